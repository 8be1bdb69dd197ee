using System;
using System.Linq;
using System.Data;

namespace TALTARIA
{
    public class MQHelper
    {
        private static Apache.NMS.IConnectionFactory _factory = null;

        public static Apache.NMS.IConnection GetConnection()
        {
            Apache.NMS.IConnection con = null;
            string serverAddress = string.Empty;
            string username = string.Empty;
            string userpassword = string.Empty;

            try 
            {
                username =  "<MQ_USERNAME>";
                userpassword = "<MQ_PASSWORD>";
                serverAddress =  "203.0.113.10";
                Apache.NMS.IConnectionFactory factory = GetFactory(serverAddress);
                if (factory != null)
                {
                    con = factory.CreateConnection(username, userpassword);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("创建MQ连接对象出错!server:" + serverAddress + ",username:" + username, ex);
            }

            return con;
        }

        private static Apache.NMS.IConnectionFactory GetFactory(string ipAddress)
        {
            if (_factory != null)
                return _factory;

            string server = "tcp://{0}:61616";
            server = string.Format(server, ipAddress);
            
            _factory = new Apache.NMS.ActiveMQ.ConnectionFactory(server);
            return _factory;
        }

        private static string GetSysParam(string key)
        {
            string value = string.Empty;
            SQLiteBusiness bus = new SQLiteBusiness();
            DataSet ds = bus.GetSqliteDataSet("T_BASE_SYSPARAM", "");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dtParam = ds.Tables[0];
                DataRow[] rows = dtParam.Select(string.Format("SM_KEY='{0}'", key));
                if (rows.Length > 0)
                {
                    if (key == "Server")
                    {
                        long minDelay = 0;
                        foreach (DataRow r in rows)
                        {
                            try 
                            {
                                System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
                                System.Net.NetworkInformation.PingReply result = p.Send(r["SM_VALUE"].ToString());
                                if (result.Status == System.Net.NetworkInformation.IPStatus.Success && minDelay == 0)
                                {
                                    minDelay = result.RoundtripTime;
                                    value = r["SM_VALUE"].ToString();
                                }
                                else if(result.Status == System.Net.NetworkInformation.IPStatus.Success && result.RoundtripTime<minDelay)
                                {
                                    minDelay = result.RoundtripTime;
                                    value = r["SM_VALUE"].ToString();
                                }
                            }
                            catch (Exception ex) { }
                        }
                    }
                    else 
                    {
                        value = rows[0]["SM_VALUE"].ToString();
                    }
                }
            }
            return value;
        }

        private static string GetServerAddress()
        {
            string server = BussHelper.ipAddress;
            if (string.IsNullOrEmpty(server)) 
            {
                server = "203.0.113.20";
            }
            return server;
        }
    }
}
