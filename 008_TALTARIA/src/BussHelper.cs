/*
 * Moves files between this program and HTTP servers. GetUrl builds the base service address from
 * the static ipAddress and port, filling in defaults when they are blank. Several methods rewrite
 * that address's last segment to reach upload or download endpoints. Host and credential values
 * come from the T_BASE_SYSPARAM table through GetSysParam and are cached in the static FileServer,
 * FileUser and FilePassword properties: the HttpDownLoad overloads fill them on first need, while
 * DownloadAuthorizedFile reads them as they stand. Every method that catches an error rethrows a
 * new exception holding only the original message, and the WebClient-based ones log it through
 * LogHelper first.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

namespace TALTARIA
{
    /// <summary>
    /// 业务的通用类
    /// </summary>
    public static class BussHelper
    {
        /// <summary>
        /// Host, with optional port, that DownloadAuthorizedFile puts in its URL; it is shared
        /// static state filled lazily from the FtpServer system parameter by the HttpDownLoad
        /// overloads.
        /// </summary>
        public static string FileServer { get; set; }

        /// <summary>
        /// User name sent in the Basic Authorization header by the HttpDownLoad overloads and
        /// DownloadAuthorizedFile; it is loaded from the FtpUser parameter.
        /// </summary>
        public static string FileUser { get; set; }

        /// <summary>
        /// Password paired with FileUser in the Basic header; it is loaded from the FtpPassword
        /// parameter.
        /// </summary>
        public static string FilePassword { get; set; }

        /// <summary>
        /// Host of the base service. GetUrl writes a built-in default here when it is blank, and
        /// the two-argument HttpDownLoad reads it directly, so it is blank there unless it was set
        /// or GetUrl ran first.
        /// </summary>
        public static string ipAddress { get; set; }

        /// <summary>
        /// Port of the base service, kept as text; GetUrl writes a default into it when it is
        /// blank.
        /// </summary>
        public static string port { get; set; }

        /// <summary>
        /// 获取调用服务的Url
        /// </summary>
        public static string GetUrl()
        {
            // Defaults are stored back into the static properties, so later calls and every other
            // reader of ipAddress see the defaulted value.
            if (string.IsNullOrWhiteSpace(ipAddress))
            {
                ipAddress = "203.0.113.4";
            }
            if (string.IsNullOrWhiteSpace(port))
            {
                port = "8350";
            }

            return string.Format(@"http://{0}:{1}/{2}", ipAddress, port, "PeltaLioServer/basedata");
        }

        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="key">关键字</param>
        private static string GetSysParam(string key)
        {
            // Stays empty when the table is missing or empty, when no row has the key, or when no
            // Server host answers a ping.
            string value = string.Empty;
            SQLiteBusiness sqlite = new SQLiteBusiness();
            // Reads the whole parameter table on each call; rows are matched on SM_KEY and the
            // result is taken from SM_VALUE.
            var dtop = sqlite.GetSqliteData("T_BASE_SYSPARAM", "");//系统参数
            if (dtop != null && dtop.Rows.Count > 0)
            {
                var pingop = dtop.Select(string.Format("SM_KEY='{0}'", key));
                if (pingop.Length > 0)
                {
                    // For the Server key, several rows may be listed. Each candidate host is
                    // pinged in turn, and the one with the lowest successful round-trip time wins,
                    // while hosts that do not reply are skipped.
                    if (key == "Server")
                    {
                        long PingTime = 0;
                        foreach (var pop in pingop)
                        {
                            var pingSender = new System.Net.NetworkInformation.Ping();
                            System.Net.NetworkInformation.PingReply reply = pingSender.Send(pop["SM_VALUE"].ToString());
                            // The first success sets the baseline because value is still empty,
                            // and later successes replace it only when strictly faster. Example:
                            // replies of 30 ms, a failure, 12 ms and 12 ms pick the third row.
                            if (reply.Status == System.Net.NetworkInformation.IPStatus.Success && value == string.Empty)
                            {
                                PingTime = reply.RoundtripTime;
                                value = pop["SM_VALUE"].ToString();
                            }
                            else if (reply.Status == System.Net.NetworkInformation.IPStatus.Success && reply.RoundtripTime < PingTime)
                            {
                                PingTime = reply.RoundtripTime;
                                value = pop["SM_VALUE"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // Every other key takes the value of the first matching row.
                        value = pingop[0]["SM_VALUE"].ToString();
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        public static string UploadFile(string localFilePath, string destFileName, string destFilePath)
        {
            // The result is the server's response body decoded as UTF-8.
            string ret = string.Empty;
            try
            {
                WebClient webClient = new WebClient();
                webClient.Encoding = System.Text.Encoding.UTF8;
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                string url = GetUrl();
                // Ends the URL in upload? so the query parameters can be appended directly after
                // it.
                url = url.Replace("basedata", "upload?");
                // Backslashes in the destination path become forward slashes before escaping, so
                // a\b is sent as a%2Fb; the file name is escaped the same way.
                url = string.Format(@"{0}DestFileName={1}&FilePath={2}&FileKey={3}",
                                        url,
                                        Uri.EscapeDataString(destFileName),
                                        Uri.EscapeDataString(destFilePath.Replace("\\","/")),
                                        "FILE_KEY_PLACEHOLDER");

                // The call blocks until the server answers, and an error status reaches the catch
                // below as a WebException.
                byte[] arr = webClient.UploadFile(url, "POST", localFilePath);
                ret = System.Text.Encoding.UTF8.GetString(arr);
            }
            catch (Exception ex)
            {
                // The logged exception keeps its stack trace and type; the rethrown one is a plain
                // Exception carrying only the message.
                LogHelper.Error("上传文件出错，方法名：", ex);
                throw new Exception(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 按照路径下载文件
        /// </summary>
        public static void DownloadFile(string filepath, string savePath)
        {
            string ret = string.Empty;
            try
            {
                WebClient webClient = new WebClient();
                webClient.Encoding = System.Text.Encoding.UTF8;
                // The base URL is the same one uploads use, with basedata swapped for down? and
                // the escaped server path passed in the path query parameter.
                string url = GetUrl();
                url = url.Replace("basedata", "down?");

                url = string.Format(@"{0}path={1}",
                    url,
                    Uri.EscapeDataString(filepath.Replace(@"\","/")));

                // WebClient.DownloadFile writes the response straight to savePath, replacing any
                // existing file.
                webClient.DownloadFile(new Uri(url), savePath);
            }
            catch (Exception ex)
            {
                LogHelper.Error("方法DownloadFile下载文件出错", ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 按照路径下载文件
        /// </summary>
        public static void DownloadFileNew(string filepath, string savePath)
        {
            string ret = string.Empty;
            try
            {
                WebClient webClient = new WebClient();
                webClient.Encoding = System.Text.Encoding.UTF8;
                string url = GetSysParam("NobillUrl2");
                url = string.Format(@"{0}{1}",
                    url,
                    filepath.Replace(@"\", "/"));

                webClient.DownloadFile(new Uri(url), savePath);
            }
            catch (Exception ex)
            {
                LogHelper.Error("方法DownloadFileNew下载文件出错", ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 直接网络下载URL方式
        /// </summary>
        public static bool HttpDownLoadUrl(string url,string savePath)
        {
            // Fetches any URL without credentials and streams the body to savePath. It returns
            // true on success and throws otherwise, so callers never receive false.
            HttpWebRequest myre = null;
            bool ret = false;
            try
            {
                myre = (HttpWebRequest)WebRequest.Create(url);

                // savePath is created or truncated before the request is sent, so a failed request
                // still leaves an empty or partial file behind.
                using (FileStream down = new FileStream(savePath, FileMode.Create))
                using (HttpWebResponse response = (HttpWebResponse)myre.GetResponse())
                {
                    Stream downStream = response.GetResponseStream();
                    int bufferSize = 10000;
                    byte[] data = new byte[bufferSize];
                    while (true)
                    {
                        // Copies in chunks of up to 10000 bytes until Read reports 0 at the end of
                        // the stream.
                        int readLen = downStream.Read(data, 0, bufferSize);
                        if (readLen == -1 || readLen == 0)
                        {
                            break;
                        }
                        down.Write(data, 0, readLen);
                    }
                    ret = true;
                    down.Flush();
                    down.Close();
                }
            }
            catch (WebException ex)
            {
                // The new WebException keeps the type but not the Status or Response of the
                // original.
                ret = false;
                throw new WebException(ex.Message);
            }
            catch (Exception ex)
            {
                ret = false;
                throw new Exception(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// 直接网络下载方式
        /// </summary>
        public static bool HttpDownLoad(string file, string savePath)
        {
            // Downloads file from port 8077 on ipAddress using Basic credentials. It returns false
            // without sending any request when the credentials are still blank after the parameter
            // lookup.
            HttpWebRequest myre = null;
            bool ret = false;
            try
            {
                // All three values are reloaded together whenever any one of them is blank; once
                // all are set, they stay cached for the life of the process.
                if (string.IsNullOrWhiteSpace(FileServer) || string.IsNullOrWhiteSpace(FileUser) || string.IsNullOrWhiteSpace(FilePassword))
                {
                    FileServer = GetSysParam("FtpServer");
                    FileUser = GetSysParam("FtpUser");
                    FilePassword = GetSysParam("FtpPassword");
                }


                // FileServer must be non-blank for the request to go ahead, although this URL does
                // not use it.
                if (!string.IsNullOrWhiteSpace(FileServer) && !string.IsNullOrWhiteSpace(FileUser) && !string.IsNullOrWhiteSpace(FilePassword))
                {
                    string url = "http://" + ipAddress + ":8077/download/" + file;
                    myre = (HttpWebRequest)WebRequest.Create(url);
                    myre.ContentType = "application/x-www-form-urlencoded";
                    myre.Credentials = CredentialCache.DefaultCredentials;

                    // Basic scheme: base64 of user:password in ASCII, sent with the first request.
                    // Example: user a with password b gives a:b, which encodes to YTpi.
                    string authorization = Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Format("{0}:{1}", FileUser, FilePassword)));
                    myre.Headers.Add("Authorization", "Basic " + authorization);
                    using (FileStream down = new FileStream(savePath, FileMode.Create))
                    using (HttpWebResponse response = (HttpWebResponse)myre.GetResponse())
                    {
                        Stream downStream = response.GetResponseStream();
                        int bufferSize = 10000;
                        byte[] data = new byte[bufferSize];
                        while (true)
                        {
                            int readLen = downStream.Read(data, 0, bufferSize);
                            if (readLen == -1 || readLen == 0)
                            {
                                break;
                            }
                            down.Write(data, 0, readLen);
                        }
                        ret = true;
                        down.Flush();
                        down.Close();
                    }
                }
            }
            catch (WebException ex)
            {
                ret = false;
                throw new WebException(ex.Message);
            }
            catch (Exception ex)
            {
                ret = false;
                throw new Exception(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// 直接网络下载方式
        /// </summary>
        public static bool HttpDownLoad(string file, string savePath, string ipPort)
        {
            // Same flow as the two-argument overload, except that the URL is ipPort followed
            // directly by file. ipPort must therefore supply the scheme, host, port and any path
            // prefix, including its trailing slash.
            HttpWebRequest myre = null;
            bool ret = false;
            try
            {
                if (string.IsNullOrWhiteSpace(FileServer) || string.IsNullOrWhiteSpace(FileUser) || string.IsNullOrWhiteSpace(FilePassword))
                {
                    FileServer = GetSysParam("FtpServer");
                    FileUser = GetSysParam("FtpUser");
                    FilePassword = GetSysParam("FtpPassword");
                }


                if (!string.IsNullOrWhiteSpace(FileServer) && !string.IsNullOrWhiteSpace(FileUser) && !string.IsNullOrWhiteSpace(FilePassword))
                {
                    string url = ipPort + file;
                    myre = (HttpWebRequest)WebRequest.Create(url);
                    myre.ContentType = "application/x-www-form-urlencoded";
                    myre.Credentials = CredentialCache.DefaultCredentials;

                    string authorization = Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Format("{0}:{1}", FileUser, FilePassword)));
                    myre.Headers.Add("Authorization", "Basic " + authorization);
                    using (FileStream down = new FileStream(savePath, FileMode.Create))
                    using (HttpWebResponse response = (HttpWebResponse)myre.GetResponse())
                    {
                        Stream downStream = response.GetResponseStream();
                        int bufferSize = 10000;
                        byte[] data = new byte[bufferSize];
                        while (true)
                        {
                            int readLen = downStream.Read(data, 0, bufferSize);
                            if (readLen == -1 || readLen == 0)
                            {
                                break;
                            }
                            down.Write(data, 0, readLen);
                        }
                        ret = true;
                        down.Flush();
                        down.Close();
                    }
                }
            }
            catch (WebException ex)
            {
                ret = false;
                throw new WebException(ex.Message);
            }
            catch (Exception ex)
            {
                ret = false;
                throw new Exception(ex.Message);
            }
            return ret;
        }
        /// <summary>
        /// 按照路径下载文件
        /// </summary>
        public static void DownloadAuthorizedFile(string filepath, string savePath)
        {
            // Uses FileServer, FileUser and FilePassword exactly as they currently stand and never
            // loads them, so it relies on an earlier HttpDownLoad call or a direct assignment to
            // fill them.
            string ret = string.Empty;
            try
            {
                WebClient webClient = new WebClient();
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                webClient.Credentials = CredentialCache.DefaultCredentials;
                string authorization = Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Format("{0}:{1}", FileUser, FilePassword)));
                webClient.Headers.Add("Authorization", "Basic " + authorization);
                webClient.Encoding = System.Text.Encoding.UTF8;
                // FileServer is taken as host[:port], and the path, with backslashes turned into
                // slashes, is appended unescaped after /down/.
                string url = string.Format(@"http://{0}/down/{1}",
                    FileServer,
                    filepath.Replace(@"\", "/"));

                webClient.DownloadFile(new Uri(url), savePath);
            }
            catch (Exception ex)
            {
                LogHelper.Error("下载文件出错", ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        public static string UploadFile(string serverPath, string localFilePath, string destFileName, string destFilePath)
        {
            string ret = string.Empty;
            try
            {
                WebClient webClient = new WebClient();
                webClient.Encoding = System.Text.Encoding.UTF8;
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                string url = string.Format(@"{0}/{1}DestFileName={2}&FilePath={3}&FileKey={4}",
                    serverPath,
                    "PeltaLioServer/upload?",
                    Uri.EscapeDataString(destFileName),
                    Uri.EscapeDataString(destFilePath.Replace("\\", "/")),
                    "FILE_KEY_PLACEHOLDER");

                byte[] arr = webClient.UploadFile(url, "POST", localFilePath);
                ret = System.Text.Encoding.UTF8.GetString(arr);
            }
            catch (Exception ex)
            {
                LogHelper.Error("上传文件出错，方法名：", ex);
                throw new Exception(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        public static string UploadFileDLL(string serverPath, string localFilePath, string destFileName, string destFilePath)
        {
            // Sends the same request as the four-argument UploadFile, with FileType=DLL added at
            // the end of the query.
            string ret = string.Empty;
            try
            {
                WebClient webClient = new WebClient();
                webClient.Encoding = System.Text.Encoding.UTF8;
                webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                string url = string.Format(@"{0}/{1}DestFileName={2}&FilePath={3}&FileKey={4}&FileType={5}",
                    serverPath,
                    "PeltaLioServer/upload?",
                    Uri.EscapeDataString(destFileName),
                    Uri.EscapeDataString(destFilePath.Replace("\\", "/")),
                    "FILE_KEY_PLACEHOLDER",
                     "DLL");

                byte[] arr = webClient.UploadFile(url, "POST", localFilePath);
                ret = System.Text.Encoding.UTF8.GetString(arr);
            }
            catch (Exception ex)
            {
                LogHelper.Error("上传文件出错，方法名：", ex);
                throw new Exception(ex.Message);
            }

            return ret;
        }
    }


}
