using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace TALTARIA
{
    /// <summary>
    /// 与服务器交互：POST json 到 http://{IpAddress}:{Port}/{服务名}/{方法名}，返回 DataSet
    /// （数据表在前，ErrorList 在后；失败时只返回 ErrorList）
    /// </summary>
    public class HttpHelper
    {
        public static DataSet TransData(ServerName serverName, string methodName, string json)
        {
            try
            {
                string url = string.Format("http://{0}:{1}/{2}/{3}",
                    string.IsNullOrEmpty(GlobalVariable.GlobalSystem.IpAddress) ? "127.0.0.1" : GlobalVariable.GlobalSystem.IpAddress,
                    string.IsNullOrEmpty(GlobalVariable.GlobalSystem.Port) ? "8350" : GlobalVariable.GlobalSystem.Port,
                    serverName, methodName);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.Timeout = 300000;
                byte[] body = Encoding.UTF8.GetBytes(json ?? "");
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                string result;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    result = reader.ReadToEnd();
                }
                //__COLUMNS__：各表的列，空表也带上列
                JObject obj = JObject.Parse(result);
                JToken columns = obj["__COLUMNS__"];
                obj.Remove("__COLUMNS__");
                DataSet ds = JsonConvertHelper.JsonToDataSet(obj.ToString());
                if (ds != null && columns != null)
                {
                    foreach (JProperty table in ((JObject)columns).Properties())
                    {
                        if (!ds.Tables.Contains(table.Name)) continue;
                        DataTable dt = ds.Tables[table.Name];
                        foreach (JArray col in table.Value)
                        {
                            if (!dt.Columns.Contains((string)col[0]))
                            {
                                dt.Columns.Add((string)col[0], Type.GetType((string)col[1]) ?? typeof(string));
                            }
                        }
                    }
                }
                if (ds == null)
                {
                    return ErrorResult("96", "Json转换错误");
                }
                //服务器返回的是当前数据，不是新增的行
                ds.AcceptChanges();
                return ds;
            }
            catch (Exception ex)
            {
                LogHelper.Error(string.Format("访问服务器失败:{0}/{1}", serverName, methodName), ex);
                return ErrorResult("-1", "访问服务器失败！" + ex.Message);
            }
        }

        public static DataSet TransData(string methodName, string json)
        {
            return TransData(default(ServerName), methodName, json);
        }

        /// <summary>
        /// 分页获取下载表（dic 含 TABLE_NAME 等条件），并存入本地缓存中该表对应的 CDS_NAME 表
        /// </summary>
        public static DataSet MuTranData(ServerName serverName, string methodName, string json, Dictionary<string, string> dic)
        {
            string tableName = dic["TABLE_NAME"];
            DataSet ds = TransData(serverName, methodName, JsonConvertHelper.DicToTableJson(dic, tableName + "_QRY"));
            if (Utility.IsTranOK(ds) && ds.Tables.Contains(tableName))
            {
                SQLiteBusiness sqlite = new SQLiteBusiness();
                DataTable cds = sqlite.GetSqliteData("TAB_GLOBAL_CDS", " and TABLE_NAME='" + tableName.Replace("'", "''") + "' and CDS_COMMANDTEXT='" + methodName.Replace("'", "''") + "'");
                foreach (DataRow row in cds.Rows)
                {
                    sqlite.AddNewTable(ds.Tables[tableName].Copy(), row["CDS_NAME"].ToString());
                }
            }
            return ds;
        }

        private static DataSet ErrorResult(string code, string msg)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("ErrorList");
            dt.Columns.Add("ErrorCode");
            dt.Columns.Add("ErrorMsg");
            dt.Rows.Add(code, msg);
            return ds;
        }
    }
}
