/*
 * Converts between ADO.NET tables, string dictionaries and JSON text, and reads whole streams as
 * UTF-8 text. Most DicToTableJson overloads build one JSON object by joining strings: each table
 * name becomes a key for its serialized rows, and a final "BaseInfo" key holds a one-element array
 * of name/value pairs read by reflection from BaseInfoCommon.CurrentUser. MassDataSetConvertJson
 * builds the same shape for a DataSet by asking MassDataTableConvertJson for one "name":[rows]
 * fragment per table. StreamConvertDataSet and JsonToDataSet parse such text back into a DataSet,
 * and ToList maps DataTable rows onto objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using System.Reflection;
using System.Linq;

namespace TALTARIA
{
    /// <summary>
    /// <para>功能：转换Datatable 为Json字符</para>
    /// </summary>
    public static class JsonConvertHelper  
    {
        /// <summary>
        /// 将DataTable转换成Model泛型集合
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<TResult> ToList<TResult>(this DataTable dt) where TResult : class,new()
        {
            // Matching properties are found once, before the row loop, so each row only copies
            // values; a property with no column of the same name is never touched.
            Type type = typeof (TResult);
            List<PropertyInfo> prlist = new List<PropertyInfo>();
            Array.ForEach(type.GetProperties(),p =>
                                                   {
                                                       if (dt.Columns.IndexOf(p.Name) != -1)
                                                           prlist.Add(p);
                                                   });
            // An empty table yields an empty list, not null.
            List<TResult> oblist = new List<TResult>();
            foreach (DataRow row in dt.Rows)
            {
                TResult ob = new TResult();
                prlist.ForEach(p =>
                {
                    // DBNull cells are skipped, so the property keeps whatever the parameterless
                    // constructor gave it. SetValue takes the raw cell object, so the column type
                    // must be assignable to the property type, or reflection throws.
                    if (row[p.Name] != DBNull.Value)
                        p.SetValue(ob, row[p.Name], null);
                });
                oblist.Add(ob);
            }
            return oblist;
        }
        /// <summary>
        /// 反序列化
        /// 将Json 字符串反序列化为指定类型对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public static T MassDeserializeFromJson<T>(String strJson)
        {
            try
            {
                // With NullValueHandling.Ignore a JSON null is not applied, so the member keeps
                // its default instead of being set to null.
                return JsonConvert.DeserializeObject<T>(strJson, new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
            }
            catch (Exception ex)
            {
                // The failure is logged and then passed on to the caller; nothing is returned on
                // error.
                LogHelper.Error("客户端组装Json传输消息异常", ex);
                throw ex;
            }
        }
        /// <summary>
        /// 单张表的Dictionary<string, string>组装JSON(先回退一:属性值，后添加属性名称:属性值)
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="tablename">如Auth_User</param>
        /// <returns></returns>
        public static string DicToTableJson(Dictionary<string, string> dic, string tablename)
        {
            // Only properties with a non-null value go into this dictionary, and every value is
            // flattened with ToString, so BaseInfo holds strings only.
            Dictionary<string, string> baseInfoDic = new Dictionary<string, string>();
            Type t = typeof(BaseInfoModel);
            object obj = Activator.CreateInstance(t);//通过type创建一个属性类
            PropertyInfo[] Propertys = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);//得到属性集合
            if (Propertys.Length > 0)//将属性值赋值到object中
            {
                foreach (PropertyInfo p in Propertys)//遍历
                {
                    // Properties come from the BaseInfoModel type but are read from CurrentUser,
                    // so CurrentUser must be a BaseInfoModel instance or reflection throws.
                    object objs = p.GetValue(BaseInfoCommon.CurrentUser, null);//设置值
                    if (objs != null)
                    {
                        baseInfoDic.Add(p.Name, objs.ToString());
                    }
                }
            }

            string baseInfo = JsonConvert.SerializeObject(baseInfoDic);
            // The one dictionary is wrapped as a single-row array, so for dic {"Id":"1"} and
            // tablename Auth_User the result is {"Auth_User":[{"Id":"1"}],"BaseInfo":[{...}]}.
            string dicJson = "[" + JsonConvert.SerializeObject(dic) + "]";
            string json = "{\"" + tablename + "\":" + dicJson + ",\"BaseInfo\":[" + baseInfo + "]}";

            return json;
        }

        /// <summary>
        /// 多张表的Dictionary<string, Dictionary<string, string>>组装JSON(先回退一:属性值，后添加属性名称:属性值)
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="tablename">如Auth_User</param>
        /// <returns></returns>
        public static string DicToTableJson(Dictionary<string, Dictionary<string, Dictionary<string, string>>> dic, string tablename)
        {
            // The same CurrentUser reflection as the single-dictionary overload builds the
            // BaseInfo pairs here.
            Dictionary<string, string> baseInfoDic = new Dictionary<string, string>();
            Type t = typeof(BaseInfoModel);
            object obj = Activator.CreateInstance(t);//通过type创建一个属性类
            PropertyInfo[] Propertys = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);//得到属性集合
            if (Propertys.Length > 0)//将属性值赋值到object中
            {
                foreach (PropertyInfo p in Propertys)//遍历
                {
                    object objs = p.GetValue(BaseInfoCommon.CurrentUser, null);//设置值
                    if (objs != null)
                    {
                        baseInfoDic.Add(p.Name, objs.ToString());
                    }
                }
            }

            string baseInfo = JsonConvert.SerializeObject(baseInfoDic);
            // The three-level dictionary serializes as nested objects, and the whole thing becomes
            // the one element of the table's array: {"T":[{"k":{"k2":{...}}}],"BaseInfo":[...]}.
            string dicJson = JsonConvert.SerializeObject(dic);
            string json = "{\"" + tablename + "\":[" + dicJson + "],\"BaseInfo\":[" + baseInfo + "]}";

            return json;
        }

        /// <summary>
        /// 传输单张表1个事务多条记录处理的Dictionary<string, string>组装JSON
        /// </summary>
        /// <param name="list"></param>
        /// <param name="tableName">如dbo.Auth_User</param>
        /// <returns></returns>
        public static string DicToTableJson(List<Dictionary<string, string>> list, string tableName)
        {
            // BaseInfo is built from CurrentUser in the same way as the single-dictionary
            // overload.
            Dictionary<string, string> baseInfoDic = new Dictionary<string, string>();
            Type t = typeof(BaseInfoModel);
            object obj = Activator.CreateInstance(t);//通过type创建一个属性类
            PropertyInfo[] Propertys = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);//得到属性集合
            if (Propertys.Length > 0)//将属性值赋值到object中
            {
                foreach (PropertyInfo p in Propertys)//遍历
                {
                    object objs = p.GetValue(BaseInfoCommon.CurrentUser, null);//设置值
                    if (objs != null)
                    {
                        baseInfoDic.Add(p.Name, objs.ToString());
                    }
                }
            }
            string baseInfo = JsonConvert.SerializeObject(baseInfoDic);
            string listJson = JsonConvert.SerializeObject(list);
            // No brackets are added because the list already serializes as a JSON array of row
            // objects.
            string json = "{\"" + tableName + "\":" + listJson + ",\"BaseInfo\":[" + baseInfo + "]}";
            return json;
        }

        /// <summary>
        /// 添加系统基础信息+两张表带主键关系的Dictionary组装json
        /// </summary>
        /// <param name="dic">主表</param>
        /// <param name="tableName1"></param>
        /// <param name="list2">从表</param>
        /// <param name="tableName2"></param>
        /// <returns></returns>
        public static string DicToTableJson(Dictionary<string, string> dic, string tableName1, List<Dictionary<string, string>> list2, string tableName2)
        {
            // The master dictionary becomes a one-row array and the detail list is used as-is; the
            // object is left open so BaseInfo can be appended.
            string summaryJson = JsonConvert.SerializeObject(dic);
            string detailsJson= JsonConvert.SerializeObject(list2);
            string tableJson = "{\""+tableName1+"\":["+summaryJson+"],";
                   tableJson += "\"" + tableName2 + "\":" + detailsJson + "";

            // BaseInfo is collected only after both tables are serialized, but it still comes from
            // the same CurrentUser reflection.
            Dictionary<string, string> baseInfoDic = new Dictionary<string, string>();
            Type t = typeof(BaseInfoModel);
            object obj = Activator.CreateInstance(t);//通过type创建一个属性类
            PropertyInfo[] Propertys = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);//得到属性集合
            if (Propertys.Length > 0)//将属性值赋值到object中
            {
                foreach (PropertyInfo p in Propertys)//遍历
                {
                    object objs = p.GetValue(BaseInfoCommon.CurrentUser, null);//设置值
                    if (objs != null)
                    {
                        baseInfoDic.Add(p.Name, objs.ToString());
                    }
                }
            }
            string baseInfo = JsonConvert.SerializeObject(baseInfoDic);
            // This appends the BaseInfo key and the closing brace that the table part above left
            // out.
            tableJson = tableJson + ",\"BaseInfo\":[" + baseInfo + "]}";

            return tableJson;
        }

        /// <summary>
        /// 添加系统基础信息+两张表带主键关系的List组装json
        /// </summary>
        /// <param name="list1">主表</param>
        /// <param name="tableName1"></param>
        /// <param name="list2">从表</param>
        /// <param name="tableName2"></param>
        /// <returns></returns>
        public static string DicToTableJson(List<Dictionary<string, string>> list1, string tableName1, List<Dictionary<string, string>> list2, string tableName2)
        {
            // The BaseInfo pairs come from CurrentUser exactly as in the other overloads.
            Dictionary<string, string> baseInfoDic = new Dictionary<string, string>();
            Type t = typeof(BaseInfoModel);
            object obj = Activator.CreateInstance(t);//通过type创建一个属性类
            PropertyInfo[] Propertys = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);//得到属性集合
            if (Propertys.Length > 0)//将属性值赋值到object中
            {
                foreach (PropertyInfo p in Propertys)//遍历
                {
                    object objs = p.GetValue(BaseInfoCommon.CurrentUser, null);//设置值
                    if (objs != null)
                    {
                        baseInfoDic.Add(p.Name, objs.ToString());
                    }
                }
            }
            string baseInfo = JsonConvert.SerializeObject(baseInfoDic);
            string listJson1 = JsonConvert.SerializeObject(list1);
            string listJson2 = JsonConvert.SerializeObject(list2);
            // For lists A and B the result is {"T1":[A rows],"T2":[B rows],"BaseInfo":[{...}]},
            // with keys in parameter order.
            string json1 = "{\"" + tableName1 + "\":" + listJson1 + ",";
            string json = json1 + "\"" + tableName2 + "\":" + listJson2 + ",\"BaseInfo\":[" + baseInfo + "]}";
       
            return json;
        }

        /// <summary>
        /// 添加系统基础信息+三张表带主键关系的List组装json
        /// </summary>
        /// <param name="list1">主表</param>
        /// <param name="tableName1"></param>
        /// <param name="list2">从表</param>
        /// <param name="tableName2"></param>
        /// <param name="list3">从表</param>
        /// <param name="tableName3"></param>
        /// <returns></returns>
        public static string DicToTableJson(List<Dictionary<string, string>> list1, string tableName1, List<Dictionary<string, string>> list2, string tableName2, List<Dictionary<string, string>> list3, string tableName3)
        {
            // The same CurrentUser reflection supplies BaseInfo for the three-table form.
            Dictionary<string, string> baseInfoDic = new Dictionary<string, string>();
            Type t = typeof(BaseInfoModel);
            object obj = Activator.CreateInstance(t);//通过type创建一个属性类
            PropertyInfo[] Propertys = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);//得到属性集合
            if (Propertys.Length > 0)//将属性值赋值到object中
            {
                foreach (PropertyInfo p in Propertys)//遍历
                {
                    object objs = p.GetValue(BaseInfoCommon.CurrentUser, null);//设置值
                    if (objs != null)
                    {
                        baseInfoDic.Add(p.Name, objs.ToString());
                    }
                }
            }
            string baseInfo = JsonConvert.SerializeObject(baseInfoDic);
            string listJson1 = JsonConvert.SerializeObject(list1);
            string listJson2 = JsonConvert.SerializeObject(list2);
            string listJson3 = JsonConvert.SerializeObject(list3);
            // Each table key is joined in turn with a trailing comma, so BaseInfo is always the
            // last key.
            string json1 = "{\"" + tableName1 + "\":" + listJson1 + ",";
            string json2 = json1 + "\"" + tableName2 + "\":" + listJson2 + ",";
            string json = json2 + "\"" + tableName3 + "\":" + listJson3 + ",\"BaseInfo\":[" + baseInfo + "]}";

            return json;
        }

        /// <summary>
        /// 服务器端DataSet多张DataTable组成DataSet组装Json(先不添加主要信息)
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static string MassDataSetConvertJson(DataSet ds)
        {
            string json = string.Empty;
            try
            {
                // BaseInfo is collected first, so a reflection failure here falls into the
                // ErrorList handling below.
                Dictionary<string, string> objDic = new Dictionary<string, string>();
                Type t = typeof(BaseInfoModel);//创建BaseInfoModel类
                object obj = Activator.CreateInstance(t);//通过type创建一个属性类
                PropertyInfo[] Propertys = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);//得到属性集合
                if (Propertys.Length > 0)//将属性值赋值到object中
                {
                    foreach (PropertyInfo p in Propertys)//遍历
                    {
                        object objs = p.GetValue(BaseInfoCommon.CurrentUser, null);//设置值
                        if (objs != null)
                        {
                            objDic.Add(p.Name, objs.ToString());
                        }
                    }
                }
                string baseInfoJson = JsonConvert.SerializeObject(objDic);


                json = "{";
                // Each fragment is followed by a comma, and the trailing one is trimmed
                // afterwards.
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    json = json + MassDataTableConvertJson(ds.Tables[i]) + ",";
                }
                json = json.TrimEnd(',');
                // The separator comma is added only when tables exist: tables A and B give
                // {"A":[...],"B":[...],"BaseInfo":[...]}, an empty DataSet gives
                // {"BaseInfo":[...]}.
                json = json + (ds.Tables.Count > 0 ? "," : "") + "\"BaseInfo\":[" + baseInfoJson + "]}";
            }
            catch (Exception ex)
            {
                LogHelper.Error("服务器端组装Json异常", ex);
                // Error output is only possible if the DataSet has an ErrorList table with at
                // least one row. Otherwise, including when ds is null, the exception is rethrown
                // unchanged.
                if (ds == null || ds.Tables["ErrorList"] == null || ds.Tables["ErrorList"].Rows.Count == 0)
                {
                    throw;
                }
                // Row 0 is overwritten in place, so the caller's DataSet is changed; the table
                // must have ErrorCode and ErrorMsg columns or this line throws out of the handler.
                ds.Tables["ErrorList"].Rows[0]["ErrorCode"] = "96";
                ds.Tables["ErrorList"].Rows[0]["ErrorMsg"] = "Json转换错误";
                // The error reply holds only the ErrorList table, without BaseInfo.
                json = "{" + MassDataTableConvertJson(ds.Tables["ErrorList"]) + "}";
            }
            return json;
        }

        /// <summary>
        /// 服务器端Datatable组装Json(先不添加主要信息)
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string MassDataTableConvertJson(DataTable dt)
        {
            Utility.DataTableTrim(dt);//空格处理
            string json = string.Empty;
            try
            {
                // The result is a bare "name":[...] fragment, not a full object, so callers must
                // add the braces. Rows are indented, null cells are kept as null, and dates use
                // yyyy-MM-dd HH:mm:ss.
                json = "\"" + dt.TableName + "\":" + JsonConvert.SerializeObject(dt, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Include, DateFormatString = "yyyy-MM-dd HH:mm:ss" });
            }
            catch (Exception ex)
            {
                // Any serialization error is passed straight to the caller, which
                // MassDataSetConvertJson catches.
                throw ex;
            }
            return json;
        }

        /// <summary>
        /// 接收string 转为dataset
        /// </summary>
        /// <param name="getStr"></param>
        /// <returns></returns>
        public static DataSet StreamConvertDataSet(Stream getStr)
        {
            DataSet ds = new DataSet();
            StringBuilder strReceive = new StringBuilder();
            try
            {
                int receResult = 2048;
                // The char buffer is sized with GetMaxCharCount for the full byte buffer, so one
                // decode of a 2048-byte chunk always fits.
                byte[] recBytes = new byte[2048];
                // One stateful Decoder serves the whole stream, so a multi-byte UTF-8 character
                // split across two reads is completed on the next call rather than garbled.
                Decoder decoder = Encoding.UTF8.GetDecoder();
                char[] recChars = new char[Encoding.UTF8.GetMaxCharCount(recBytes.Length)];
                while (true)
                {
                    // Read returns 0 only at the end of the stream, which ends the loop.
                    receResult = getStr.Read(recBytes, 0, recBytes.Length);
                    if (receResult > 0)
                    {
                        strReceive.Append(recChars, 0, decoder.GetChars(recBytes, 0, receResult, recChars, 0));
                        Array.Clear(recBytes, 0, recBytes.Length);
                    }
                    else
                    {
                        // The final call with flush set to true emits any bytes the decoder was
                        // still holding from the last chunk.
                        strReceive.Append(recChars, 0, decoder.GetChars(recBytes, 0, 0, recChars, 0, true));
                        break;
                    }
                }
                // The text is expected to be an object whose keys are table names with arrays of
                // row objects, the shape MassDataSetConvertJson produces.
                ds = JsonConvert.DeserializeObject<DataSet>(strReceive.ToString().Trim());//将字符串转换为json
            }
            catch (Exception e)
            {
                // The error is logged and rethrown with its stack intact, so callers still see the
                // original exception.
                LogHelper.Error("StreamConvertString(Stream stream):", e);
                throw;
            }
            return ds;
        }

        /// <summary>
        /// 接收stream转为string
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static string StreamConvertString(Stream stream)
        {
            try
            {
                StringBuilder strReceive = new StringBuilder();
                // This uses the same chunked UTF-8 decoding as StreamConvertDataSet, but returns
                // the trimmed text without parsing it.
                int receResult = 2048;
                byte[] recBytes = new byte[2048];
                Decoder decoder = Encoding.UTF8.GetDecoder();
                char[] recChars = new char[Encoding.UTF8.GetMaxCharCount(recBytes.Length)];
                while (true)
                {
                    // A zero-byte read marks the end of the stream and triggers the final flush.
                    receResult = stream.Read(recBytes, 0, recBytes.Length);
                    if (receResult > 0)
                    {
                        strReceive.Append(recChars, 0, decoder.GetChars(recBytes, 0, receResult, recChars, 0));
                        Array.Clear(recBytes, 0, recBytes.Length);
                    }
                    else
                    {
                        strReceive.Append(recChars, 0, decoder.GetChars(recBytes, 0, 0, recChars, 0, true));
                        break;
                    }
                }
                return strReceive.ToString().Trim();
            }
            catch (Exception e)
            {
                LogHelper.Error("StreamConvertString(Stream stream):", e);
                throw;
            }
        }

        /// <summary>
        /// 单张表的DataTable组装JSON(先回退一:属性值，后添加属性名称:属性值)
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="tablename">如Auth_User</param>
        /// <returns></returns>
        public static string DicToTableJson(DataTable dt, string tablename)
        {
            // Unlike MassDataTableConvertJson, the key is the tablename argument rather than
            // dt.TableName, and serialization uses Json.NET defaults: no indenting and no custom
            // date format.
            Utility.DataTableTrim(dt);//空格处理
            Dictionary<string, string> baseInfoDic = new Dictionary<string, string>();
            Type t = typeof(BaseInfoModel);
            object obj = Activator.CreateInstance(t);//通过type创建一个属性类
            PropertyInfo[] Propertys = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);//得到属性集合
            if (Propertys.Length > 0)//将属性值赋值到object中
            {
                foreach (PropertyInfo p in Propertys)//遍历
                {
                    // BaseInfo is read from CurrentUser the same way as in the dictionary
                    // overloads.
                    object objs = p.GetValue(BaseInfoCommon.CurrentUser, null);//设置值
                    if (objs != null)
                    {
                        baseInfoDic.Add(p.Name, objs.ToString());
                    }
                }
            }
            string baseInfo = JsonConvert.SerializeObject(baseInfoDic);
            string dicJson = JsonConvert.SerializeObject(dt);
            string json = "{\"" + tablename + "\":" + dicJson + ",\"BaseInfo\":[" + baseInfo + "]}";
            return json;
        }

        /// <summary>
        /// Returns only the rows array with no table key or BaseInfo, using the same indenting,
        /// null and date settings as MassDataTableConvertJson.
        /// </summary>
        public static string ConvertDataTableToJson(DataTable dt)
        {
            string json = JsonConvert.SerializeObject(dt, Formatting.Indented, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Include,
                DateFormatString = "yyyy-MM-dd HH:mm:ss"
            });//将DataTable转为Json
            return json;
        }

        /// <summary>
        /// 将json字符串转换为DataSet集合
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static DataSet JsonToDataSet(string json)
        {
            DataSet ds = null;
            try
            {
                // A parse failure leaves ds null unless the retry below succeeds.
                ds = JsonConvert.DeserializeObject<DataSet>(json);
            }
            //非常规字符问题
            catch (JsonReaderException)
            {
                // The retry doubles every backslash so that invalid escapes become literal
                // backslashes; for example a\q becomes a\\q. A second failure is thrown from
                // inside the handler and is not caught by the clause below.
                json = json.Replace("\\", "\\\\");
                ds = JsonConvert.DeserializeObject<DataSet>(json);
            }
            catch (Exception ex)
            {
                // Any other failure is logged with the full input text, and null is returned
                // instead of throwing.
                LogHelper.Error("json转dataset失败, json:" + json, ex);
            }
            return ds;
        }

    }
}
