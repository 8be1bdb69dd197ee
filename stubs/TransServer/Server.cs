// Stand-in for the company's back-end server, which is not part of this project.
// POST /{ServerName}/{method} with a JSON body of request tables (T_QRY, T_ADD, T_UPT, T_DEL, T, BaseInfo);
// the reply is a DataSet in Json.NET form (data table first, then ErrorList) plus "__COLUMNS__".
// Data is kept in a SQLite file (Mono.Data.Sqlite); an empty file is filled from the seed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TransServer
{
    public class Server
    {
        static readonly StringComparison IC = StringComparison.OrdinalIgnoreCase;
        static readonly string[] Ops = { "_DEL", "_UPT", "_ADD", "" };
        readonly string dbPath, seedPath, filesDir;
        readonly int port;
        readonly Dictionary<string, string[]> keys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string[]> altKeys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        // __FIXED__: tables that keep the columns the seeds gave them (a save's other fields are dropped, as the real
        // tables have no such columns); __SERIAL__: the column an added row gets numbered in (the largest number + 1)
        // when it brings none, as the real table numbers it; __DEFAULTS__: values an added row gets when it brings none
        readonly HashSet<string> fixedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> serials = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, JObject> defaults = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        // __GROUPS__: tables whose rows come as groups (the sites of one relation, by its id column): a save's _UPT or _DEL
        // rows stand for their whole group, so its kept rows go first and the _UPT rows are then added
        readonly Dictionary<string, string[]> groups = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        // __FIELDS__: per table, request fields that name no column and the columns they stand for (see Query)
        readonly Dictionary<string, JObject> fields = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        // __METHODS__: per query method, the rows its name says it gives (see Query)
        readonly Dictionary<string, JObject> methods = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        // __SAVES__: per table and op as a save names them (TAB_PROBLEM_ADD), what the server does with each saved row besides
        // storing it: Oracle statements run after it, {NAME} bound to the row's field NAME, else the login user's (BaseInfo), else NULL
        readonly Dictionary<string, string[]> saves = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        bool seeding;
        readonly Dictionary<string, List<string[]>> colCache = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);
        SqliteConnection conn;
        HttpListener listener;
        Thread thread;

        class DuplicateKeyException : Exception { }

        public Server(string dbPath, string seedPath, int port)
        {
            this.dbPath = Path.GetFullPath(dbPath);
            this.seedPath = seedPath;
            this.port = port;
            filesDir = Path.Combine(Path.GetDirectoryName(this.dbPath), "files");
        }

        public void Start()
        {
            OracleSql.Register();
            conn = new SqliteConnection("Data Source=" + dbPath);
            conn.Open();
            // seed.json, then each part's seed.NNN.json beside it (menu rows and data of that part's screens)
            var seeds = new List<JObject>();
            if (File.Exists(seedPath))
                foreach (string f in new[] { seedPath }.Concat(Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(seedPath)), "seed.*.json").OrderBy(x => x)))
                    seeds.Add((JObject)Parse(File.ReadAllText(f, Encoding.UTF8)));
            foreach (JObject seed in seeds)
                if (seed["__KEYS__"] is JObject k)
                    foreach (JProperty p in k.Properties()) keys[p.Name] = p.Value.Select(v => (string)v).ToArray();
            foreach (JObject seed in seeds)
            {
                if (seed["__FIXED__"] is JArray fx) foreach (JToken n in fx) fixedTables.Add((string)n);
                if (seed["__SERIAL__"] is JObject sr) foreach (JProperty p in sr.Properties()) serials[p.Name] = (string)p.Value;
                if (seed["__DEFAULTS__"] is JObject df) foreach (JProperty p in df.Properties()) defaults[p.Name] = (JObject)p.Value;
                if (seed["__METHODS__"] is JObject md) foreach (JProperty p in md.Properties()) methods[p.Name] = (JObject)p.Value;
                if (seed["__SAVES__"] is JObject sv) foreach (JProperty p in sv.Properties()) saves[p.Name] = p.Value.Select(v => (string)v).ToArray();
                if (seed["__ALTKEYS__"] is JObject ak) foreach (JProperty p in ak.Properties()) altKeys[p.Name] = p.Value.Select(v => (string)v).ToArray();
                if (seed["__FIELDS__"] is JObject fd)
                    foreach (JProperty p in fd.Properties())
                    {
                        if (!fields.ContainsKey(p.Name)) fields[p.Name] = new JObject();
                        fields[p.Name].Merge(p.Value);
                    }
                if (seed["__GROUPS__"] is JObject gr) foreach (JProperty p in gr.Properties()) groups[p.Name] = p.Value.Select(v => (string)v).ToArray();
            }
            if (Convert.ToInt64(Scalar("SELECT COUNT(*) FROM sqlite_master WHERE type='table'")) == 0)
            {
                Exec("BEGIN");
                seeding = true;
                // a part's seed row with the key of an earlier one replaces it
                for (int i = 0; i < seeds.Count; i++)
                    foreach (JProperty t in seeds[i].Properties().Where(p => !p.Name.StartsWith("__")))
                        foreach (JObject row in Rows(t.Value)) Apply(i == 0 ? "_INS" : "", t.Name, row);
                seeding = false;
                Exec("COMMIT");
            }
            // Oracle's one-row table DUAL
            Exec("CREATE TABLE IF NOT EXISTS DUAL (DUMMY TEXT)");
            Exec("INSERT INTO DUAL SELECT 'X' WHERE NOT EXISTS (SELECT 1 FROM DUAL)");
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Stop();
            listener.Close();
            thread.Join(5000);
            conn.Close();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { break; }
                try { Serve(ctx); }
                catch (Exception ex) { Console.WriteLine(ex); try { ctx.Response.Abort(); } catch { } }
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string path = Uri.UnescapeDataString(req.Url.AbsolutePath).TrimStart('/');
            byte[] body;
            using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); body = ms.ToArray(); }
            if (req.HttpMethod == "GET")
            {
                string file = Path.Combine(filesDir, path.StartsWith("download/", IC) ? path.Substring(9) : path);
                Console.WriteLine("GET {0} {1}", path, File.Exists(file) ? 200 : 404);
                // the map and area-search web pages are services outside this project: a plain page stands in for them
                if (path.StartsWith("MapInterface/", IC) || path.StartsWith("NewSearchPaiSongWeb/", IC))
                    Send(ctx, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes("<html><body><p>" + WebUtility.HtmlEncode(path) + "</p><p>地图服务的替身页面 (stand-in page)</p></body></html>"));
                else if (File.Exists(file)) Send(ctx, 200, "application/octet-stream", File.ReadAllBytes(file));
                else Send(ctx, 404, "text/plain", Encoding.ASCII.GetBytes("404"));
            }
            else if (path.EndsWith("PeltaLioServer/upload", IC))
            {
                string dir = Path.Combine(filesDir, (req.QueryString["FilePath"] ?? "").Replace('\\', '/').Trim('/'));
                Directory.CreateDirectory(dir);
                File.WriteAllBytes(Path.Combine(dir, req.QueryString["DestFileName"]), FilePart(body, req.ContentType));
                Console.WriteLine("upload {0}", Path.Combine(dir, req.QueryString["DestFileName"]));
                Send(ctx, 200, "text/plain", Encoding.ASCII.GetBytes("1"));
            }
            else
            {
                string[] parts = path.Split('/');
                string method = parts[parts.Length - 1];
                JObject reply = Handle(method, Encoding.UTF8.GetString(body));
                Console.WriteLine("{0} {1}/{2} {3} {4}", DateTime.Now.ToString("HH:mm:ss"), parts.Length > 1 ? parts[0] : "", method,
                    reply["ErrorList"][0]["ErrorCode"], reply["ErrorList"][0]["ErrorMsg"].ToString().Replace("\r\n", " "));
                Send(ctx, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(reply.ToString(Formatting.None)));
            }
        }

        static void Send(HttpListenerContext ctx, int status, string type, byte[] data)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        /// <summary>multipart/form-data 的第一个部分（WebClient.UploadFile 的格式）；不是 multipart 时为整个请求体</summary>
        static byte[] FilePart(byte[] body, string contentType)
        {
            int b = (contentType ?? "").IndexOf("boundary=", IC);
            if (b < 0) return body;
            string boundary = contentType.Substring(b + 9).Split(';')[0].Trim('"', ' ');
            int start = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0) + 4;
            int end = IndexOf(body, Encoding.ASCII.GetBytes("\r\n--" + boundary), start);
            return start < 4 || end < 0 ? body : body.Skip(start).Take(end - start).ToArray();
        }

        static int IndexOf(byte[] data, byte[] find, int from)
        {
            for (int i = from; i <= data.Length - find.Length; i++)
            {
                int j = 0;
                while (j < find.Length && data[i + j] == find[j]) j++;
                if (j == find.Length) return i;
            }
            return -1;
        }

        // ---------------------------------------------------------------- requests

        JObject Handle(string method, string body)
        {
            try
            {
                JToken tok = string.IsNullOrWhiteSpace(body) ? new JObject() : Parse(body);
                JObject req = tok as JObject ?? new JObject(new JProperty(Strip(method, "save") + "_ADD", tok));
                List<JProperty> tables = req.Properties().Where(p => p.Name != "BaseInfo").ToList();
                if (method == "Get_Login") return Login(req);
                bool save = method.StartsWith("save", IC) || tables.Any(p => Op(p.Name) != "" && Op(p.Name) != "_QRY");
                return save ? Save(method, tables, Rows(req["BaseInfo"]).FirstOrDefault() ?? new JObject()) : Query(method, tables);
            }
            catch (DuplicateKeyException) { return Error("00001", "主键重复"); }
            catch (Exception ex) { return Error("500", ex.Message); }
        }

        JObject Query(string method, List<JProperty> tables)
        {
            JObject reply = new JObject(), cols = new JObject();
            foreach (JProperty p in tables.Where(p => Op(p.Name) == "_QRY"))
            {
                string t = p.Name.Substring(0, p.Name.Length - 4);
                JObject row = Rows(p.Value).FirstOrDefault() ?? new JObject();
                if (t.Equals("TAB_SEQUENCE", IC)) { AddTable(reply, cols, t, Sequence((string)row["SEQUENCE_NAME"] ?? "")); continue; }
                // a request's SQL text runs on the stand-in's tables (Oracle forms rewritten, see OracleSql)
                string text = Text(Value(Field(row, "SQL") ?? JValue.CreateNull()));
                if (text != "") { AddTable(reply, cols, t, RunSql(text)); continue; }
                // __METHODS__: a method whose name says which rows it gives: FROM (their table, else the request's),
                // WHERE (an Oracle condition), IGNORE (request fields that pick no rows there), SQL (an Oracle query over
                // T_ROWS, the matching rows, that answers instead: a method's totals), FIELDS (as __FIELDS__, for it alone)
                JObject how = methods.TryGetValue(method, out JObject mo) ? mo : new JObject();
                string src = (string)how["FROM"] ?? t;
                HashSet<string> names = new HashSet<string>(Columns(src).Select(c => c[0]), StringComparer.OrdinalIgnoreCase);
                HashSet<string> ignore = new HashSet<string>((how["IGNORE"] ?? new JArray()).Select(x => (string)x), StringComparer.OrdinalIgnoreCase);
                JObject fmap = fields.TryGetValue(src, out JObject fm) ? (JObject)fm.DeepClone() : new JObject();
                if (how["FIELDS"] is JObject own) fmap.Merge(own);
                var where = row.Properties().Where(f => names.Contains(f.Name) && !ignore.Contains(f.Name) && fmap[f.Name] == null && Text(Value(f.Value)) != "")
                    .Select(f => new KeyValuePair<string, object>(f.Name, Value(f.Value))).ToList();
                // request fields that name no column: timeColumn with beginDate/endDate (a range, both ends kept; a bare end
                // date keeps its whole day), qrySql (a condition in Oracle SQL), and the scan kind that a qryTAB_SCAN_RECORD_REC/SEND/COME/DISP/OTHER method names (收件/发件/到件/派件
                // and their 回单 kinds, or any other)
                List<string> more = new List<string>();
                List<object> args = new List<object>();
                // a WHERE's {NAME} is the login user's field (the request's BaseInfo: {OWNER_SITE}, the login site)
                JObject user = Rows(p.Parent["BaseInfo"]).FirstOrDefault() ?? new JObject();
                if (how["WHERE"] != null) more.Add("(" + Bind((string)how["WHERE"], n => Text(Value(Field(user, n) ?? JValue.CreateNull())), args) + ")");
                foreach (JProperty range in row.Properties().Where(f => f.Name.Equals("timeColumn", IC) && Text(Value(f.Value)) != ""))
                {
                    string tc = Text(Value(range.Value));
                    if (!names.Contains(tc)) throw new Exception("ORA-00904: \"" + tc + "\": invalid identifier");
                    foreach (string end in new[] { "beginDate", "endDate" })
                    {
                        string d = Text(Value(Field(row, end) ?? JValue.CreateNull())).Trim();
                        if (d == "") continue;
                        if (DateTime.TryParse(d, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime v))
                            d = (end == "endDate" && v == v.Date && d.Length <= 10 ? v.AddDays(1).AddSeconds(-1) : v).ToString("yyyy-MM-dd HH:mm:ss");
                        more.Add("CAST(" + Q(tc) + " AS TEXT) " + (end == "beginDate" ? ">=" : "<=") + " {" + args.Count + "}");
                        args.Add(d);
                    }
                }
                string qrySql = Text(Value(Field(row, "qrySql") ?? JValue.CreateNull()));
                if (qrySql.Trim() != "") more.Add("(" + Lit(OracleSql.ToSqlite(qrySql)) + ")");
                Match kind = Regex.Match(method, "^qryTAB_SCAN_RECORD_(REC|SEND|COME|DISP|OTHER)$", RegexOptions.IgnoreCase);
                if (kind.Success && names.Contains("SCAN_TYPE"))
                {
                    string[] kinds = { "收件", "发件", "到件", "派件" };
                    int n = Array.IndexOf(new[] { "REC", "SEND", "COME", "DISP" }, kind.Groups[1].Value.ToUpperInvariant());
                    more.Add(n >= 0 ? "SUBSTR(SCAN_TYPE, -2) = '" + kinds[n] + "'" : "IFNULL(SUBSTR(SCAN_TYPE, -2), '') NOT IN ('" + string.Join("','", kinds) + "')");
                }
                // __FIELDS__: a request field that stands for columns of T (SITE_NAME for a complaint's two sites): a row matches
                // where one of them holds the value, and with isManyCodes1 "2" (a centre's user) also a site under it; or for a
                // condition (an Oracle one, whose {0} is the field's value: GOODS_PAYMENT "1" for an amount above 0)
                foreach (JProperty f in row.Properties().Where(f => fmap[f.Name] != null && !ignore.Contains(f.Name) && Text(Value(f.Value)) != ""))
                {
                    if (fmap[f.Name].Type == JTokenType.String)
                    {
                        // {0} is the field's value, {NAME} another request field's
                        more.Add("(" + Bind((string)fmap[f.Name], n => n == "0" ? Text(Value(f.Value)) : Text(Value(Field(row, n) ?? JValue.CreateNull())), args) + ")");
                        continue;
                    }
                    IEnumerable<string> vals = Text(Value(f.Value)).Split(',').Select(v => v.Trim()).Where(v => v != "");
                    if (Text(Value(Field(row, "isManyCodes1") ?? JValue.CreateNull())) == "2") vals = SitesUnder(vals);
                    string list = string.Join(",", vals.Select(v => { args.Add(v); return "{" + (args.Count - 1) + "}"; }));
                    more.Add("(" + string.Join(" OR ", fmap[f.Name].Select(c => (string)c).Where(names.Contains).Select(c => "CAST(" + Q(c) + " AS TEXT) IN (" + list + ")").DefaultIfEmpty("0")) + ")");
                }
                // qry<T>OfMAX<COL>: one row, column MAX<COL> = the number after the largest COL of the matching rows,
                // which the callers use as the new key ("0" when there is none)
                int of = method.IndexOf("OfMAX", StringComparison.Ordinal);
                if (of > 0)
                {
                    string c = method.Substring(of + 5);
                    string max = Select(src, where).Rows.Select(r => Text(Value(r[c] ?? ""))).Where(v => v != "").DefaultIfEmpty("0").Max();
                    if (max != "0" && max.All(char.IsDigit)) max = (long.Parse(max) + 1).ToString().PadLeft(max.Length, '0');
                    AddTable(reply, cols, t, new Tab { Rows = { new JObject(new JProperty("MAX" + c, max)) }, Cols = { new[] { "MAX" + c, "TEXT" } } });
                    continue;
                }
                Tab found = Select(src, where, true, string.Join(" AND ", more), args.ToArray(), (string)how["SQL"]);
                // qry…_COUNT answers how many rows match
                if (method.EndsWith("_COUNT", StringComparison.OrdinalIgnoreCase))
                {
                    AddTable(reply, cols, t, new Tab { Rows = { new JObject(new JProperty("COUNT", found.Rows.Count.ToString())) }, Cols = { new[] { "COUNT", "TEXT" } } });
                    continue;
                }
                // the cache's loginSiteOwner (qrydownloadTAB_SITE): the login site and every site under it, through SUPERIOR_SITE or SUPERIOR_FINANCE_CENTER
                if (method.Equals("qrydownloadTAB_SITE", IC))
                {
                    var owned = new HashSet<string>(found.Rows.Select(r => (string)r["SITE_NAME"]));
                    found.Rows.AddRange(Select(src, null).Rows.Where(r => SitesUnder(owned).Contains((string)r["SITE_NAME"]) && !owned.Contains((string)r["SITE_NAME"])));
                }
                // the key columns also come as K_OLD, which a save of a changed key sends back (see Apply)
                if (keys.TryGetValue(src, out string[] k))
                    foreach (string c in k.Where(c => !names.Contains(c + "_OLD") && found.Cols.Any(x => x[0].Equals(c, IC))))
                    {
                        string[] col = found.Cols.First(x => x[0].Equals(c, IC));
                        found.Cols.Add(new[] { col[0] + "_OLD", col[1] });
                        foreach (JObject r in found.Rows) r[col[0] + "_OLD"] = r[col[0]];
                    }
                AddTable(reply, cols, t, found);
            }
            if (!reply.HasValues) AddTable(reply, cols, Strip(Strip(method, "qry"), "download"), Select("", null));
            return Finish(reply, cols);
        }

        JObject Save(string method, List<JProperty> tables, JObject user)
        {
            Exec("BEGIN");
            try
            {
                foreach (string op in Ops)
                    foreach (JProperty p in tables.Where(p => Op(p.Name) == op))
                    {
                        string t = p.Name.Substring(0, p.Name.Length - op.Length);
                        string[] g = null;
                        bool group = (op == "_UPT" || op == "_DEL") && groups.TryGetValue(t, out g) && Columns(t).Count > 0;
                        if (group)
                            foreach (List<KeyValuePair<string, object>> m in Rows(p.Value).Select(r => g.Select(c => Pair(c, Value(Field(r, c) ?? JValue.CreateNull()))).ToList()).ToList())
                                if (m.All(x => Text(x.Value) != "")) Run("DELETE FROM " + Q(t), m);
                        foreach (JObject row in Rows(p.Value))
                        {
                            Apply(group && op == "_UPT" ? "" : op, t, row);
                            if (saves.TryGetValue(t + op, out string[] then)) foreach (string sql in then) AfterSave(sql, row, user);
                        }
                    }
                Exec("COMMIT");
            }
            catch
            {
                Exec("ROLLBACK");
                colCache.Clear();
                throw;
            }
            string first = tables.Count > 0 ? tables[0].Name.Substring(0, tables[0].Name.Length - Op(tables[0].Name).Length) : Strip(method, "save");
            JObject reply = new JObject(), cols = new JObject();
            // a bulk …ReEData save lists the rows that failed first: none; any other save answers with ErrorList alone
            if (method.EndsWith("ReEData", IC)) AddTable(reply, cols, first, new Tab { Cols = Columns(first) });
            return Finish(reply, cols);
        }

        /// <summary>__SAVES__: an Oracle statement run after a saved row, its {NAME} bound to the row's field NAME, else the login user's (BaseInfo)</summary>
        void AfterSave(string oracle, JObject row, JObject user)
        {
            var ps = new List<object>();
            string sql = string.Format(Bind(oracle, n => Value(Field(row, n) ?? Field(user, n) ?? JValue.CreateNull()), ps), ps.Select((a, i) => (object)("@p" + i)).ToArray());
            Console.WriteLine("SQL " + sql);
            OracleSql.Conn = conn;
            Exec(sql, ps.ToArray());
        }

        JObject Login(JObject req)
        {
            JObject reply = new JObject(), cols = new JObject();
            AddTable(reply, cols, "time", new Tab
            {
                Rows = { new JObject(new JProperty("NOW", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))) },
                Cols = { new[] { "NOW", "TEXT" } }
            });
            JObject q = req["TAB_EMPLOYEE_QRY"] == null ? null : Rows(req["TAB_EMPLOYEE_QRY"]).FirstOrDefault();
            if (q != null && q["EMPLOYEE_CODE"] != null)
            {
                Tab emp = Select("TAB_EMPLOYEE", new List<KeyValuePair<string, object>> { Pair("EMPLOYEE_CODE", (string)q["EMPLOYEE_CODE"]) });
                if (emp.Rows.Count == 0 || (string)emp.Rows[0]["E_PWD"] != (string)q["E_PWD"]) return Error("401", "用户名或密码错误");
                AddTable(reply, cols, "TAB_EMPLOYEE", emp);
                AddTable(reply, cols, "TAB_SITE", Select("TAB_SITE", new List<KeyValuePair<string, object>> { Pair("SITE_NAME", (string)emp.Rows[0]["OWNER_SITE"]) }));
            }
            return Finish(reply, cols);
        }

        /// <summary>the sites and every site under them, through SUPERIOR_SITE or SUPERIOR_FINANCE_CENTER</summary>
        HashSet<string> SitesUnder(IEnumerable<string> roots)
        {
            var owned = new HashSet<string>(roots);
            List<JObject> sites = Select("TAB_SITE", null).Rows;
            int n;
            do
            {
                n = owned.Count;
                foreach (JObject r in sites.Where(r => owned.Contains((string)r["SUPERIOR_SITE"] ?? "") || owned.Contains((string)r["SUPERIOR_FINANCE_CENTER"] ?? "")))
                    owned.Add((string)r["SITE_NAME"]);
            } while (n != owned.Count);
            return owned;
        }

        Tab Sequence(string name)
        {
            Exec("CREATE TABLE IF NOT EXISTS TAB_SEQUENCE (SEQUENCE_NAME TEXT, SEQUENCE_VALUE NUMERIC)");
            colCache.Remove("TAB_SEQUENCE");
            object cur = Scalar("SELECT CAST(SEQUENCE_VALUE AS INTEGER) FROM TAB_SEQUENCE WHERE SEQUENCE_NAME = @p0", name);
            long next = cur == null || cur is DBNull ? 1 : Convert.ToInt64(cur) + 1;
            Exec(cur == null ? "INSERT INTO TAB_SEQUENCE (SEQUENCE_VALUE, SEQUENCE_NAME) VALUES (@p0, @p1)"
                : "UPDATE TAB_SEQUENCE SET SEQUENCE_VALUE = @p0 WHERE SEQUENCE_NAME = @p1", next, name);
            return new Tab { Rows = { new JObject(new JProperty("SEQUENCE_VALUE", (decimal)next)) }, Cols = { new[] { "SEQUENCE_VALUE", "NUMERIC" } } };
        }

        // ---------------------------------------------------------------- replies

        class Tab
        {
            public List<JObject> Rows = new List<JObject>();
            public List<string[]> Cols = new List<string[]>();
        }

        static void AddTable(JObject reply, JObject cols, string name, Tab tab)
        {
            reply[name] = new JArray(tab.Rows);
            cols[name] = new JArray(tab.Cols.Select(c => new JArray(c[0], IsNumeric(c[1]) ? "System.Decimal" : "System.String")));
        }

        static JObject Finish(JObject reply, JObject cols)
        {
            reply["ErrorList"] = new JArray(new JObject(new JProperty("ErrorCode", "200"), new JProperty("ErrorMsg", "")));
            cols["ErrorList"] = new JArray(new JArray("ErrorCode", "System.String"), new JArray("ErrorMsg", "System.String"));
            reply["__COLUMNS__"] = cols;
            return reply;
        }

        static JObject Error(string code, string msg)
        {
            string[] names = { "ErrorCode", "ErrorMsg", "ForeignKey", "Result_sql", "ErrorFields" };
            return new JObject(
                new JProperty("ErrorList", new JArray(new JObject(names.Select((n, i) => new JProperty(n, i == 0 ? code : i == 1 ? msg : ""))))),
                new JProperty("__COLUMNS__", new JObject(new JProperty("ErrorList", new JArray(names.Select(n => new JArray(n, "System.String")))))));
        }

        // ---------------------------------------------------------------- tables

        /// <summary>op: _DEL, _UPT, _ADD, "" (upsert) or _INS (seed: plain insert)</summary>
        void Apply(string op, string t, JObject row)
        {
            if (op == "_ADD" && defaults.TryGetValue(t, out JObject dflt))
                foreach (JProperty d in dflt.Properties())
                    if (Text(Value(Field(row, d.Name) ?? JValue.CreateNull())) == "") row[d.Name] = d.Value;
            // an added row that brings its key GUID empty (服务器生成) gets a new one, as the server makes it
            if (op == "_ADD" && Field(row, "GUID") is JToken g && Text(Value(g)) == "" && (KeyColumns(t) ?? new[] { "GUID" }).Contains("GUID", StringComparer.OrdinalIgnoreCase))
                g.Replace(Guid.NewGuid().ToString("N").ToUpperInvariant());
            if (op == "_ADD" && serials.TryGetValue(t, out string sc) && Columns(t).Count > 0 && Text(Value(Field(row, sc) ?? JValue.CreateNull())) == "")
                row[sc] = Convert.ToInt64(Scalar("SELECT IFNULL(MAX(CAST(" + Q(sc) + " AS INTEGER)), 0) + 1 FROM " + Q(t)));
            // a date as the client's culture writes it (12/19/2026 11:02:44) is kept as the stand-in keeps dates, as a DATE column would
            foreach (JProperty f in row.Properties().Where(f => Regex.IsMatch(f.Name, "DATE|TIME", RegexOptions.IgnoreCase) && f.Value.Type == JTokenType.String).ToList())
                if (Regex.IsMatch((string)f.Value, @"^\s*\d{1,4}[-/.]\d{1,2}[-/.]\d{1,4}(\s|T|$)") && DateTime.TryParse((string)f.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d))
                    f.Value = d.ToString("yyyy-MM-dd HH:mm:ss");
            List<JProperty> data = row.Properties().Where(f => !IsOld(t, row, f.Name)).ToList();
            if (!seeding && fixedTables.Contains(t) && Columns(t).Count > 0)
                data = data.Where(f => Columns(t).Any(c => c[0].Equals(f.Name, IC))).ToList();
            // a delete adds no columns: the client's own fields stay out
            if (op == "_DEL" && Columns(t).Count > 0) data = data.Where(f => Columns(t).Any(c => c[0].Equals(f.Name, IC))).ToList();
            EnsureTable(t, data);
            var match = new List<KeyValuePair<string, object>>();
            string[] kc = KeyColumns(t);
            // __ALTKEYS__: the key of a save that brings none of the table's own key columns (a stock row by its name)
            if (kc != null && kc.All(k => Field(row, k) == null) && altKeys.TryGetValue(t, out string[] ak) && ak.All(k => Field(row, k) != null)) kc = ak;
            foreach (string k in kc ?? data.Select(f => f.Name).ToArray())
            {
                JToken o = op == "_UPT" ? Field(row, k + "_OLD") : null;
                JToken v = o != null && Text(Value(o)) != "" ? o : Field(row, k);
                if (v != null) match.Add(Pair(k, Value(v)));
            }
            // a delete that brings part of its key empty deletes by the rest (FM_QEID alone: all the formulas of a deleted quote)
            if (op == "_DEL" && kc != null && match.Any(m => Text(m.Value) != "")) match.RemoveAll(m => Text(m.Value) == "");
            bool exists = op != "_INS" && match.Count > 0 && Count(t, match) > 0;
            if (op == "_ADD" && exists) throw new DuplicateKeyException();
            if (op == "_INS" || op == "_ADD" || op == "" && !exists)
            {
                if (data.Count > 0)
                    Exec(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", Q(t), string.Join(",", data.Select(f => Q(f.Name))),
                        string.Join(",", data.Select((f, i) => "@p" + i))), data.Select(f => Value(f.Value)).ToArray());
            }
            else if (match.Count == 0) return;
            else if (op == "_DEL") Run("DELETE FROM " + Q(t), match);
            else if (data.Count > 0)
                Run("UPDATE " + Q(t) + " SET " + string.Join(",", data.Select((f, i) => Q(f.Name) + "=@p" + i)), match,
                    data.Select(f => Value(f.Value)).ToList());
        }

        void EnsureTable(string t, List<JProperty> data)
        {
            List<string[]> cols = Columns(t);
            if (data.Count == 0) return;
            if (cols.Count == 0)
                Exec(string.Format("CREATE TABLE {0} ({1})", Q(t), string.Join(",", data.Select(f => Q(f.Name) + " " + TypeOf(f)))));
            else
                foreach (JProperty f in data.Where(f => !cols.Any(c => c[0].Equals(f.Name, IC))))
                    Exec(string.Format("ALTER TABLE {0} ADD COLUMN {1} {2}", Q(t), Q(f.Name), TypeOf(f)));
            colCache.Remove(t);
        }

        /// <summary>列名与声明类型（表不存在时为空）</summary>
        List<string[]> Columns(string t)
        {
            if (colCache.TryGetValue(t, out List<string[]> cols)) return cols;
            cols = new List<string[]>();
            using (SqliteCommand cmd = Command("PRAGMA table_info(" + Q(t) + ")", new object[0]))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read()) cols.Add(new[] { Convert.ToString(r["name"]), Convert.ToString(r["type"]) });
            return colCache[t] = cols;
        }

        /// <summary>__KEYS__ of the seed, else GUID, ID, PREFIX_ID, BILL_CODE; null = all columns</summary>
        string[] KeyColumns(string t)
        {
            if (keys.TryGetValue(t, out string[] k)) return k;
            List<string> names = Columns(t).Select(c => c[0]).ToList();
            Func<string, bool> has = n => names.Any(c => c.Equals(n, IC));
            string key = new[] { "GUID", "ID" }.FirstOrDefault(has)
                ?? names.Where(c => c.IndexOf('_') > 0).Select(c => c.Substring(0, c.IndexOf('_')) + "_ID").FirstOrDefault(has)
                ?? (has("BILL_CODE") ? "BILL_CODE" : null);
            return key == null ? null : new[] { key };
        }

        bool IsOld(string t, JObject row, string name)
        {
            if (!name.EndsWith("_OLD", IC)) return false;
            string b = name.Substring(0, name.Length - 4);
            return Field(row, b) != null || Columns(t).Any(c => c[0].Equals(b, IC));
        }

        /// <summary>rows of t matching where (lists: a value "a,b" also matches a and b) and the SQL condition more, whose {i} is args[i];
        /// of (an Oracle query over T_ROWS, the matching rows) answers instead where it is given</summary>
        Tab Select(string t, List<KeyValuePair<string, object>> where, bool lists = false, string more = "", object[] args = null, string of = null)
        {
            args = args ?? new object[0];
            Tab tab = new Tab { Cols = new List<string[]>(Columns(t)) };
            if (tab.Cols.Count == 0) return tab;
            List<object> ps = new List<object>();
            string sql = "SELECT " + string.Join(",", tab.Cols.Select(c => "CAST(" + Q(c[0]) + " AS TEXT)")) + " FROM " + Q(t) + Where(where, ps, lists);
            if (!string.IsNullOrEmpty(more))
            {
                sql += (sql.EndsWith(Q(t)) ? " WHERE " : " AND ") + string.Format(more, args.Select((a, i) => (object)("@p" + (ps.Count + i))).ToArray());
                ps.AddRange(args);
            }
            if (of != null) return RunSql(null, "WITH T_ROWS(" + string.Join(",", tab.Cols.Select(c => Q(c[0]))) + ") AS (" + sql + ") " + OracleSql.ToSqlite(of), ps.ToArray());
            using (SqliteCommand cmd = Command(sql, ps.ToArray()))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    JObject row = new JObject();
                    for (int i = 0; i < tab.Cols.Count; i++)
                    {
                        string s = r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture);
                        if (!IsNumeric(tab.Cols[i][1])) row[tab.Cols[i][0]] = s;
                        else row[tab.Cols[i][0]] = decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal d)
                            ? new JValue(d) : JValue.CreateNull();
                    }
                    tab.Rows.Add(row);
                }
            return tab;
        }

        long Count(string t, List<KeyValuePair<string, object>> where)
        {
            List<object> ps = new List<object>();
            return Convert.ToInt64(Scalar("SELECT COUNT(*) FROM " + Q(t) + Where(where, ps), ps.ToArray()));
        }

        void Run(string sql, List<KeyValuePair<string, object>> where, List<object> ps = null)
        {
            ps = ps ?? new List<object>();
            sql += Where(where, ps);
            Exec(sql, ps.ToArray());
        }

        /// <summary>值按文本比较（数字列的数字按数值，见 TypeOf）</summary>
        static string Where(List<KeyValuePair<string, object>> where, List<object> ps, bool lists = false)
        {
            if (where == null || where.Count == 0) return "";
            return " WHERE " + string.Join(" AND ", where.Select(w =>
            {
                ps.Add(w.Value is DBNull ? (object)DBNull.Value : Text(w.Value));
                string c = "CAST(" + Q(w.Key) + " AS TEXT) IS @p" + (ps.Count - 1);
                if (!lists || !Text(w.Value).Contains(",")) return c;
                string[] items = Text(w.Value).Split(',').Select(v => v.Trim()).Where(v => v != "").ToArray();
                ps.AddRange(items);
                return "(" + c + " OR CAST(" + Q(w.Key) + " AS TEXT) IN (" + string.Join(",", items.Select((v, i) => "@p" + (ps.Count - items.Length + i))) + "))";
            }));
        }

        /// <summary>a result column's name as Oracle gives it: upper-case, an expression without blanks</summary>
        static string Name(string n) => (n.Contains("(") ? Regex.Replace(n, @"\s+", "") : n).Replace("__SYSDATE()", "SYSDATE").ToUpperInvariant();

        /// <summary>runs a request's Oracle SQL text; its columns come back upper-case, as Oracle names them, numbers as numbers</summary>
        Tab RunSql(string oracle, string sql = null, params object[] ps)
        {
            sql = sql ?? OracleSql.ToSqlite(oracle);
            Console.WriteLine("SQL " + sql);
            OracleSql.Conn = conn;
            OracleSql.Looped = false;
            Tab tab = new Tab();
            List<object[]> rows = new List<object[]>();
            using (SqliteCommand cmd = Command(sql, ps))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++) tab.Cols.Add(new[] { Name(r.GetName(i)), "" });
                while (r.Read())
                {
                    object[] v = new object[r.FieldCount];
                    for (int i = 0; i < v.Length; i++) v[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(v);
                }
            }
            if (OracleSql.Looped) throw new Exception("ORA-01436: CONNECT BY loop in user data");
            for (int i = 0; i < tab.Cols.Count; i++)
                tab.Cols[i][1] = rows.Any(v => v[i] != null) && rows.All(v => v[i] == null || v[i] is long || v[i] is int || v[i] is double || v[i] is decimal) ? "NUMERIC" : "TEXT";
            foreach (object[] v in rows)
            {
                JObject row = new JObject();
                for (int i = 0; i < v.Length; i++)
                    row[tab.Cols[i][0]] = v[i] == null ? JValue.CreateNull() : IsNumeric(tab.Cols[i][1]) ? new JValue(Convert.ToDecimal(v[i], CultureInfo.InvariantCulture))
                        : new JValue(Text(v[i]));
                tab.Rows.Add(row);
            }
            return tab;
        }

        // ---------------------------------------------------------------- helpers

        SqliteCommand Command(string sql, object[] ps)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < ps.Length; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, ps[i] ?? DBNull.Value));
            return cmd;
        }

        void Exec(string sql, params object[] ps)
        {
            using (SqliteCommand cmd = Command(sql, ps)) cmd.ExecuteNonQuery();
        }

        object Scalar(string sql, params object[] ps)
        {
            using (SqliteCommand cmd = Command(sql, ps)) return cmd.ExecuteScalar();
        }

        static JToken Parse(string json)
        {
            using (JsonTextReader r = new JsonTextReader(new StringReader(json)) { FloatParseHandling = FloatParseHandling.Decimal })
                return JToken.ReadFrom(r);
        }

        static IEnumerable<JObject> Rows(JToken v)
        {
            return v is JArray a ? a.OfType<JObject>() : v is JObject o ? new[] { o } : Enumerable.Empty<JObject>();
        }

        /// <summary>JSON 值 → SQLite 值：数字保持数字，日期为 "yyyy-MM-dd HH:mm:ss"，其余为文本</summary>
        static object Value(JToken v)
        {
            switch (v.Type)
            {
                case JTokenType.Null: case JTokenType.Undefined: return DBNull.Value;
                case JTokenType.Integer: case JTokenType.Float: return ((JValue)v).Value;
                case JTokenType.Date: return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
                case JTokenType.String: return (string)v;
                case JTokenType.Object: case JTokenType.Array: return v.ToString(Formatting.None);
                default: return v.ToString();
            }
        }

        static string Text(object v)
        {
            return v is DBNull ? "" : v is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : v.ToString();
        }

        /// <summary>a column's type: NUMERIC for a number, else TEXT, whose numbers compare as numbers (OracleSql's NUMTEXT) but in
        /// a code, id, number (…_NO), phone or account, whose text alone counts ('001' is not '1')</summary>
        static string TypeOf(JProperty f) => f.Value.Type == JTokenType.Integer || f.Value.Type == JTokenType.Float ? "NUMERIC"
            : Regex.IsMatch(f.Name, "CODE|ID$|_NO$|PHONE|MOBILE|ACCOUNT", RegexOptions.IgnoreCase) ? "TEXT" : "TEXT COLLATE NUMTEXT";
        static bool IsNumeric(string type) => type.Equals("NUMERIC", IC);
        static JToken Field(JObject row, string name) => row.GetValue(name, IC);
        static KeyValuePair<string, object> Pair(string k, object v) => new KeyValuePair<string, object>(k, v ?? DBNull.Value);
        /// <summary>Oracle text whose {NAME}s are bound: SQLite text as a string.Format pattern, each {n} the index in args of value(NAME)</summary>
        static string Bind(string oracle, Func<string, object> value, List<object> args)
        {
            var used = new List<string>();
            string sql = Lit(OracleSql.ToSqlite(Regex.Replace(oracle, @"\{(\w+)\}", x => { used.Add(x.Groups[1].Value); return "__ARG" + (used.Count - 1) + "__"; })));
            return Regex.Replace(sql, @"__ARG(\d+)__", x => { args.Add(value(used[int.Parse(x.Groups[1].Value)])); return "{" + (args.Count - 1) + "}"; });
        }
        /// <summary>SQL text inside a string.Format pattern</summary>
        static string Lit(string sql) => sql.Replace("{", "{{").Replace("}", "}}");
        static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        static string Strip(string s, string prefix) => s.StartsWith(prefix, IC) ? s.Substring(prefix.Length) : s;

        static string Op(string name)
        {
            return new[] { "_QRY", "_ADD", "_UPT", "_DEL" }.FirstOrDefault(s => name.EndsWith(s, IC)) ?? "";
        }
    }
}
