// Part of the server stand-in (stubs/TransServer), not of the project: runs the Oracle SQL text that the screens send
// in a request's SQL field on the stand-in's SQLite tables. The Oracle forms that the screens use are rewritten into
// SQLite's (START WITH … CONNECT BY PRIOR as a recursive query, ROWNUM as LIMIT, date arithmetic, division of numbers,
// IS NULL that also takes '', SYSDATE, WM_CONCAT) or registered as SQLite functions (NVL, DECODE, TO_DATE, TO_CHAR, TO_NUMBER, TRUNC, ROUND,
// REGEXP_INSTR and the server's own F_SITE_TYPE, F_SITE_FB_CENTER, F_GET_NODEINFO). Dates are kept as text
// "yyyy-MM-dd HH:mm:ss", and TO_DATE gives that form, so that they compare; numbers kept as text compare as numbers (NUMTEXT).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace TransServer
{
    public static class OracleSql
    {
        const string DateForm = "yyyy-MM-dd HH:mm:ss";
        static readonly StringComparer IC = StringComparer.OrdinalIgnoreCase;
        /// <summary>words that end no operand and name no column</summary>
        static readonly HashSet<string> Keywords = new HashSet<string>(("SELECT FROM WHERE AND OR NOT WHEN THEN ELSE CASE IN IS LIKE BETWEEN ON AS BY " +
            "GROUP ORDER HAVING UNION ALL DISTINCT EXISTS PRIOR WITH START CONNECT JOIN LEFT RIGHT INNER OUTER FULL CROSS DESC ASC LIMIT " +
            "ESCAPE NOCYCLE OVER PARTITION INTERSECT EXCEPT NULL END").Split(' '), IC);

        /// <summary>the connection the server's own functions read (F_SITE_TYPE …), and a CONNECT BY that looped</summary>
        [ThreadStatic] public static SqliteConnection Conn;
        [ThreadStatic] public static bool Looped;

        class Node
        {
            public string Text;        // a token; null for a group in parentheses
            public List<Node> Kids;
            public bool Quoted => Text != null && Text.Length > 0 && (Text[0] == '\'' || Text[0] == '"');
            public bool Word => Text != null && Text.Length > 0 && (char.IsLetter(Text[0]) || Text[0] == '_');
            public bool Is(string s) => Text != null && Text.Equals(s, StringComparison.OrdinalIgnoreCase);
            public override string ToString() => Text ?? "(" + Render(Kids) + ")";
        }

        static bool registered;

        public static void Register()
        {
            if (registered) return;
            registered = true;
            foreach (Type t in typeof(OracleSql).GetNestedTypes(System.Reflection.BindingFlags.NonPublic))
                if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
        }

        /// <summary>Oracle SQL → SQLite SQL</summary>
        public static string ToSqlite(string sql)
        {
            int i = 0;
            return Render(Level(Parse(sql, ref i, false)));
        }

        // ---------------------------------------------------------------- tokens

        static List<Node> Parse(string s, ref int i, bool inner)
        {
            List<Node> list = new List<Node>();
            while (i < s.Length)
            {
                char c = s[i], d = i + 1 < s.Length ? s[i + 1] : '\0';
                int b = i;
                if (char.IsWhiteSpace(c)) i++;
                else if (c == '/' && d == '*') i = s.IndexOf("*/", i + 2) < 0 ? s.Length : s.IndexOf("*/", i + 2) + 2;
                else if (c == '-' && d == '-') i = s.IndexOf('\n', i) < 0 ? s.Length : s.IndexOf('\n', i);
                else if (c == '(') { i++; list.Add(new Node { Kids = Parse(s, ref i, true) }); }
                else if (c == ')' && inner) { i++; return list; }
                else
                {
                    if (c == '\'' || c == '"')
                    {
                        for (i++; i < s.Length; i++)
                            if (s[i] == c) { if (i + 1 < s.Length && s[i + 1] == c) i++; else break; }
                        i++;
                    }
                    else if (char.IsDigit(c) || c == '.' && char.IsDigit(d))
                        while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    else if (char.IsLetter(c) || c == '_')
                        while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                    else i += new[] { "||", "<=", ">=", "<>", "!=" }.Contains(s.Substring(i, Math.Min(2, s.Length - i))) ? 2 : 1;
                    string text = s.Substring(b, Math.Min(i, s.Length) - b);
                    Node last = list.LastOrDefault();
                    // < = and the like, written apart, as Oracle reads them
                    if (last != null && last.Text != null && new[] { "<=", ">=", "!=", "<>" }.Contains(last.Text + text)) last.Text += text;
                    else list.Add(new Node { Text = text });
                }
            }
            return list;
        }

        static string Render(List<Node> nodes) => string.Join(" ", nodes.Select(n => n.ToString()));

        static List<Node> Nodes(string sql)
        {
            int i = 0;
            return Parse(sql, ref i, false);
        }

        static Node Group(IEnumerable<Node> kids) => new Node { Kids = kids.ToList() };

        // ---------------------------------------------------------------- rewrites, inner groups first

        static List<Node> Level(List<Node> n)
        {
            foreach (Node g in n.Where(x => x.Kids != null)) g.Kids = Level(g.Kids);
            for (int i = 0; i < n.Count; i++)
            {
                if (n[i].Is("SYSDATE")) { n[i] = new Node { Text = "__SYSDATE" }; n.Insert(i + 1, Group(new Node[0])); }
                else if (n[i].Is("WM_CONCAT")) n[i] = new Node { Text = "GROUP_CONCAT" };
            }
            Compound(n);
            for (int i = 1; i < n.Count; i++)
                if (n[i].Is("/") && Ends(n[i - 1]))
                {
                    n.InsertRange(i, Nodes("* 1.0"));   // Oracle divides numbers, not integers
                    i += 2;
                }
            IsNull(n);
            DateArithmetic(n);
            RowNum(n);
            return ConnectBy(n);
        }

        /// <summary>(SELECT …) UNION (SELECT …): SQLite takes the members of a compound query without parentheses</summary>
        static void Compound(List<Node> n)
        {
            for (int i = n.Count - 1; i >= 0; i--)
            {
                if (!(n[i].Is("UNION") || n[i].Is("INTERSECT"))) continue;
                int r = i + 1 < n.Count && n[i + 1].Is("ALL") ? i + 2 : i + 1;
                foreach (int j in new[] { r, i - 1 })
                    if (j >= 0 && j < n.Count && n[j].Kids != null && n[j].Kids.Count > 0 && n[j].Kids[0].Is("SELECT"))
                    {
                        List<Node> kids = n[j].Kids;
                        n.RemoveAt(j);
                        n.InsertRange(j, kids);
                    }
            }
        }

        /// <summary>An operand ends here (a value, a column, a call, a group, CASE … END).</summary>
        static bool Ends(Node x) => x.Kids != null || x.Quoted || x.Text.Length > 0 && char.IsDigit(x.Text[0]) || x.Is("END") || x.Is("NULL")
            || x.Word && !Keywords.Contains(x.Text);

        /// <summary>start of the operand that ends at j (a column a.b, a call f(…), a group, CASE … END), or -1</summary>
        static int Back(List<Node> n, int j)
        {
            if (j < 0 || !Ends(n[j])) return -1;
            if (n[j].Is("END"))
            {
                for (int k = j - 1, depth = 1; k >= 0; k--)
                {
                    if (n[k].Is("END")) depth++;
                    else if (n[k].Is("CASE") && --depth == 0) return k;
                }
                return -1;
            }
            int a = j;
            if (n[a].Kids != null && a > 0 && n[a - 1].Word && !Keywords.Contains(n[a - 1].Text)) a--;
            while (a >= 2 && n[a - 1].Is(".") && n[a - 2].Word) a -= 2;
            return a;
        }

        /// <summary>index after the operand that starts at i, or -1</summary>
        static int Forward(List<Node> n, int i)
        {
            if (i >= n.Count) return -1;
            if (n[i].Is("-") || n[i].Is("+")) return Forward(n, i + 1);
            if (n[i].Is("CASE"))
            {
                for (int k = i + 1, depth = 1; k < n.Count; k++)
                {
                    if (n[k].Is("CASE")) depth++;
                    else if (n[k].Is("END") && --depth == 0) return k + 1;
                }
                return -1;
            }
            if (!Ends(n[i])) return -1;
            int b = i + 1;
            while (b + 1 < n.Count && n[b].Is(".") && (n[b + 1].Word || n[b + 1].Is("*"))) b += 2;
            if (n[i].Word && b < n.Count && n[b].Kids != null) b++;
            return b;
        }

        /// <summary>x IS [NOT] NULL also holds for '' (Oracle keeps '' as NULL)</summary>
        static void IsNull(List<Node> n)
        {
            for (int i = 1; i + 1 < n.Count; i++)
            {
                if (!n[i].Is("IS")) continue;
                bool not = n[i + 1].Is("NOT");
                if (!n[i + (not ? 2 : 1)].Is("NULL")) continue;
                int a = Back(n, i - 1);
                if (a < 0) continue;
                List<Node> x = n.GetRange(a, i - a);
                n.RemoveRange(a, i - a + (not ? 3 : 2));
                n.InsertRange(a, new[] { new Node { Text = "IFNULL" }, Group(x.Concat(Nodes(", ''"))) }.Concat(Nodes(not ? "<> ''" : "= ''")));
            }
        }

        /// <summary>a ± b where a or b is a date (a column …DATE/…TIME, TO_DATE, SYSDATE): __DADD/__DSUB, which
        /// add days to a date and give the days between two dates as Oracle does, else add numbers</summary>
        static void DateArithmetic(List<Node> n)
        {
            for (int k = 1; k + 1 < n.Count; k++)
            {
                if (!(n[k].Is("-") || n[k].Is("+")) || !Ends(n[k - 1])) continue;
                int a = Back(n, k - 1);
                while (a >= 2 && (n[a - 1].Is("*") || n[a - 1].Is("/")) && Back(n, a - 2) >= 0) a = Back(n, a - 2);
                int b = Forward(n, k + 1);
                while (b > 0 && b + 1 < n.Count && (n[b].Is("*") || n[b].Is("/")) && Forward(n, b + 1) > 0) b = Forward(n, b + 1);
                if (a < 0 || b < 0) continue;
                List<Node> x = n.GetRange(a, k - a), y = n.GetRange(k + 1, b - k - 1);
                if (!x.Concat(y).Any(Dated)) continue;
                string f = n[k].Is("-") ? "__DSUB" : "__DADD";
                n.RemoveRange(a, b - a);
                n.InsertRange(a, new[] { new Node { Text = f }, Group(x.Concat(Nodes(",")).Concat(y)) });
                k = a + 1;
            }
        }

        static bool Dated(Node x) => x.Kids != null ? x.Kids.Any(Dated)
            : x.Word && !x.Quoted && Regex.IsMatch(x.Text, "DATE|TIME", RegexOptions.IgnoreCase);

        /// <summary>ROWNUM &lt; n, ROWNUM &lt;= n, ROWNUM = 1: a LIMIT of this query</summary>
        static void RowNum(List<Node> n)
        {
            for (int i = 0; i + 2 < n.Count; i++)
            {
                if (!n[i].Is("ROWNUM") || !long.TryParse(n[i + 2].Text, out long v)) continue;
                long limit = n[i + 1].Is("<") ? v - 1 : n[i + 1].Is("<=") || n[i + 1].Is("=") && v == 1 ? v : -1;
                if (limit < 0) continue;
                n.RemoveRange(i, 3);
                n.InsertRange(i, Nodes("1 = 1"));
                n.AddRange(Nodes("LIMIT " + limit));
            }
        }

        /// <summary>SELECT … FROM T [a] [WHERE w] START WITH s CONNECT BY c → the rows of T that a recursive query
        /// reaches from s through c (PRIOR x names the parent row's x); a loop sets Looped, as Oracle refuses it</summary>
        static List<Node> ConnectBy(List<Node> n)
        {
            int start = n.FindIndex(x => x.Is("START")), connect = n.FindIndex(x => x.Is("CONNECT"));
            if (connect < 0 || !n[0].Is("SELECT") || connect + 1 >= n.Count || !n[connect + 1].Is("BY")) return n;
            int from = n.FindIndex(x => x.Is("FROM")), where = n.FindIndex(x => x.Is("WHERE"));
            int clauses = new[] { where, start, connect }.Where(x => x > from).Min();
            int tail = n.FindIndex(Math.Max(start, connect), x => x.Is("ORDER") || x.Is("GROUP"));
            if (tail < 0) tail = n.Count;
            List<Node> table = n.GetRange(from + 1, clauses - from - 1);
            if (from < 0 || table.Count == 0 || table.Any(x => x.Kids != null || x.Is(","))) return n;
            string alias = table.Count > 1 && table[table.Count - 1].Word && !table[table.Count - 2].Is(".") ? table[table.Count - 1].Text : null;
            string t = Render(alias == null ? table : table.GetRange(0, table.Count - 1)), q = alias ?? "__c";
            Func<int, int, List<Node>> clause = (b, e) => b < 0 ? new List<Node>() : n.GetRange(b, (new[] { where, start, connect, tail }.Where(x => x > b).Min()) - b);
            List<Node> w = where > 0 ? clause(where + 1, 0).ToList() : null;
            List<Node> s = start > 0 ? clause(start + 2, 0) : Nodes("1 = 1");
            List<Node> c = Qualify(clause(connect + 2, 0).Where(x => !x.Is("NOCYCLE")).ToList(), q, alias);
            string sql = Render(n.GetRange(0, from)) + " FROM " + t + " " + q + " WHERE " + q + ".rowid IN (WITH RECURSIVE __h(__rid, __lv) AS (SELECT " + q + ".rowid, 1 FROM "
                + t + " " + q + " WHERE " + Render(s) + " UNION ALL SELECT " + q + ".rowid, __h.__lv + 1 FROM __h JOIN " + t + " __p ON __p.rowid = __h.__rid JOIN " + t + " " + q
                + " ON " + Render(c) + " WHERE __LOOP(__h.__lv) = 0) SELECT __rid FROM __h)" + (w == null ? "" : " AND (" + Render(w) + ")") + " " + Render(n.GetRange(tail, n.Count - tail));
            return Nodes(sql);
        }

        /// <summary>PRIOR x → __p.x (the parent row); a plain column → q.x (the child row)</summary>
        static List<Node> Qualify(List<Node> n, string q, string alias)
        {
            List<Node> r = new List<Node>();
            for (int i = 0; i < n.Count; i++)
            {
                Node x = n[i];
                bool prior = x.Is("PRIOR");
                if (prior) x = n[++i];
                if (x.Kids != null) { r.Add(Group(Qualify(x.Kids, q, alias))); continue; }
                bool qualified = i + 2 < n.Count && n[i + 1].Is(".");
                bool column = x.Word && !Keywords.Contains(x.Text) && !(i > 0 && n[i - 1].Is(".")) && !(i + 1 < n.Count && n[i + 1].Kids != null);
                if (qualified && prior) { r.AddRange(Nodes("__p")); continue; }
                if (qualified && x.Text.Equals(alias, StringComparison.OrdinalIgnoreCase)) { r.Add(new Node { Text = q }); continue; }
                if (column && !qualified) r.AddRange(Nodes((prior ? "__p" : q) + " . "));
                r.Add(x);
            }
            return r;
        }

        // ---------------------------------------------------------------- values

        static bool Null(object v) => v == null || v is DBNull || v is string s && s.Length == 0;

        static string Str(object v) => Null(v) ? null : v is double d ? d.ToString("0.###############", CultureInfo.InvariantCulture)
            : v is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : v.ToString();

        static bool Num(object v, out double d)
        {
            d = 0;
            if (v is long || v is int || v is double || v is decimal) { d = Convert.ToDouble(v, CultureInfo.InvariantCulture); return true; }
            return v is string s && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
        }

        static object Number(double d) => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? (object)(long)d : d;

        static readonly string[] DateForms = { DateForm, "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm", "yyyy/M/d H:mm:ss", "yyyy/M/d", "yyyy-MM-ddTHH:mm:ss" };

        static bool Date(object v, out DateTime d)
        {
            d = default(DateTime);
            return v is string s && DateTime.TryParseExact(s.Trim(), DateForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        /// <summary>an Oracle date mask (yyyy-mm-dd hh24:mi:ss) as a .NET format</summary>
        static string Mask(string m)
        {
            return Regex.Replace(m, "YYYY|YY|MM|DD|HH24|HH12|HH|MI|SS|\"[^\"]*\"", x =>
            {
                switch (x.Value.ToUpperInvariant())
                {
                    case "YYYY": return "yyyy";
                    case "YY": return "yy";
                    case "MM": return "MM";
                    case "DD": return "dd";
                    case "HH24": return "HH";
                    case "HH": case "HH12": return "hh";
                    case "MI": return "mm";
                    case "SS": return "ss";
                    default: return "'" + x.Value.Trim('"') + "'";
                }
            }, RegexOptions.IgnoreCase);
        }

        // ---------------------------------------------------------------- functions

        [SqliteFunction(Name = "__SYSDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        class SysDate : SqliteFunction
        {
            public override object Invoke(object[] a) => DateTime.Now.ToString(DateForm);
        }

        /// <summary>NVL(a, b): b where a is NULL or ''; a number where b is one, so that NVL(x, 0) = 0 compares as Oracle does</summary>
        [SqliteFunction(Name = "NVL", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Nvl : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return a[1];
                return a[0] is string && (a[1] is long || a[1] is double) && Num(a[0], out double d) ? Number(d) : a[0];
            }
        }

        /// <summary>DECODE(x, v1, r1, …, [default]); NULL matches NULL</summary>
        [SqliteFunction(Name = "DECODE", Arguments = -1, FuncType = FunctionType.Scalar)]
        class Decode : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                for (int i = 1; i + 1 < a.Length; i += 2)
                    if (Null(a[0]) && Null(a[i]) || !Null(a[0]) && !Null(a[i]) && Same(a[0], a[i])) return a[i + 1];
                return a.Length % 2 == 0 ? a[a.Length - 1] : DBNull.Value;
            }
        }

        static bool Same(object x, object y) => Num(x, out double a) && Num(y, out double b) ? a == b : Str(x) == Str(y);

        /// <summary>TO_DATE(text[, mask]) → "yyyy-MM-dd HH:mm:ss"</summary>
        [SqliteFunction(Name = "TO_DATE", Arguments = -1, FuncType = FunctionType.Scalar)]
        class ToDate : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return DBNull.Value;
                string s = Str(a[0]).Trim();
                if (a.Length > 1 && !Null(a[1]) && DateTime.TryParseExact(s, Mask(Str(a[1])), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime d)
                    || Date(s, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    return d.ToString(DateForm);
                throw new FormatException("ORA-01861: literal does not match format string: " + s);
            }
        }

        /// <summary>TO_CHAR(date, mask), TO_CHAR(value)</summary>
        [SqliteFunction(Name = "TO_CHAR", Arguments = -1, FuncType = FunctionType.Scalar)]
        class ToChar : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return DBNull.Value;
                if (a.Length > 1 && !Null(a[1]) && Date(a[0], out DateTime d)) return d.ToString(Mask(Str(a[1])), CultureInfo.InvariantCulture);
                return Str(a[0]);
            }
        }

        /// <summary>ROUND(number[, places]) as Oracle gives it: a whole number without ".0" (in place of SQLite's own)</summary>
        [SqliteFunction(Name = "ROUND", Arguments = 2, FuncType = FunctionType.Scalar)]
        class Round : SqliteFunction
        {
            public override object Invoke(object[] a) => Null(a[0]) || !Num(a[0], out double v) ? DBNull.Value
                : Number(Math.Round(v, a.Length > 1 && Num(a[1], out double p) ? (int)p : 0, MidpointRounding.AwayFromZero));
        }

        [SqliteFunction(Name = "ROUND", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Round1 : Round { }

        [SqliteFunction(Name = "TO_NUMBER", Arguments = 1, FuncType = FunctionType.Scalar)]
        class ToNumber : SqliteFunction
        {
            public override object Invoke(object[] a) => Null(a[0]) ? DBNull.Value : Num(a[0], out double d) ? Number(d)
                : throw new FormatException("ORA-01722: invalid number: " + Str(a[0]));
        }

        /// <summary>TRUNC(date[, 'MM'|'YYYY']) → the day (month, year) it begins; TRUNC(number[, places])</summary>
        [SqliteFunction(Name = "TRUNC", Arguments = -1, FuncType = FunctionType.Scalar)]
        class Trunc : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return DBNull.Value;
                if (Date(a[0], out DateTime d))
                {
                    string unit = a.Length > 1 ? (Str(a[1]) ?? "").ToUpperInvariant() : "DD";
                    d = unit.StartsWith("Y") ? new DateTime(d.Year, 1, 1) : unit.StartsWith("M") ? new DateTime(d.Year, d.Month, 1) : d.Date;
                    return d.ToString(DateForm);
                }
                if (!Num(a[0], out double v)) return a[0];
                double p = Math.Pow(10, a.Length > 1 && Num(a[1], out double n) ? n : 0);
                return Number(Math.Truncate(v * p) / p);
            }
        }

        /// <summary>a + b: days added to a date, else numbers</summary>
        [SqliteFunction(Name = "__DADD", Arguments = 2, FuncType = FunctionType.Scalar)]
        class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0]) || Null(a[1])) return DBNull.Value;
                if (Date(a[0], out DateTime d) && Num(a[1], out double n) || Date(a[1], out d) && Num(a[0], out n)) return d.AddDays(n).ToString(DateForm);
                return Num(a[0], out double x) && Num(a[1], out double y) ? Number(x + y) : DBNull.Value;
            }
        }

        /// <summary>a - b: the days between two dates, days taken from a date, else numbers</summary>
        [SqliteFunction(Name = "__DSUB", Arguments = 2, FuncType = FunctionType.Scalar)]
        class DateSub : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0]) || Null(a[1])) return DBNull.Value;
                if (Date(a[0], out DateTime d))
                    return Date(a[1], out DateTime e) ? (d - e).TotalDays : Num(a[1], out double n) ? d.AddDays(-n).ToString(DateForm) : (object)DBNull.Value;
                return Num(a[0], out double x) && Num(a[1], out double y) ? Number(x - y) : DBNull.Value;
            }
        }

        /// <summary>REGEXP_INSTR(text, pattern[, position[, occurrence]]): where the match begins (1-based), 0 for none</summary>
        [SqliteFunction(Name = "REGEXP_INSTR", Arguments = -1, FuncType = FunctionType.Scalar)]
        class RegexpInstr : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0]) || Null(a[1])) return DBNull.Value;
                string s = Str(a[0]);
                int pos = a.Length > 2 && Num(a[2], out double p) ? (int)p : 1, occ = a.Length > 3 && Num(a[3], out double o) ? (int)o : 1;
                Match m = new Regex(Str(a[1])).Match(s, Math.Min(Math.Max(pos - 1, 0), s.Length));
                for (int i = 1; i < occ && m.Success; i++) m = m.NextMatch();
                return m.Success ? m.Index + 1L : 0L;
            }
        }

        /// <summary>NUMTEXT, the collation of the stand-in's text columns (but codes, see Server.TypeOf): two numbers compare as
        /// numbers, as in Oracle's NUMBER columns ('6.0' &lt; '10', '1' = 1.0); '' comes first, other text after the numbers, by its characters</summary>
        [SqliteFunction(Name = "NUMTEXT", FuncType = FunctionType.Collation)]
        class NumText : SqliteFunction
        {
            public override int Compare(string x, string y)
            {
                bool a = Dec(x, out decimal p), b = Dec(y, out decimal q);
                return a && b ? p.CompareTo(q) : a != b && x != "" && y != "" ? (a ? -1 : 1) : string.CompareOrdinal(x, y);
            }

            static bool Dec(string s, out decimal d)
            {
                d = 0;
                return Regex.IsMatch(s, "^[+-]?([0-9]+[.]?[0-9]*|[.][0-9]+)$") && decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            }
        }

        /// <summary>a CONNECT BY deeper than any site tree: a loop in the data</summary>
        [SqliteFunction(Name = "__LOOP", Arguments = 1, FuncType = FunctionType.Scalar)]
        class Loop : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (!Num(a[0], out double lv) || lv < 200) return 0L;
                Looped = true;
                return 1L;
            }
        }

        // the server's own functions, over the stand-in's TAB_SITE and TAB_RUNNING_LINE_NODE_INFO

        static Dictionary<string, string> Row(string sql, object key)
        {
            using (SqliteCommand cmd = Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Parameters.Add(new SqliteParameter("@p0", key));
                using (SqliteDataReader r = cmd.ExecuteReader())
                    return r.Read() ? Enumerable.Range(0, r.FieldCount).ToDictionary(i => r.GetName(i), i => r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture), IC) : null;
            }
        }

        /// <summary>F_SITE_TYPE(site): the site's type (一级网点, 中心 …)</summary>
        [SqliteFunction(Name = "F_SITE_TYPE", Arguments = 1, FuncType = FunctionType.Scalar)]
        class SiteType : SqliteFunction
        {
            public override object Invoke(object[] a) => Null(a[0]) ? null : Row("SELECT TYPE FROM TAB_SITE WHERE SITE_NAME = @p0", Str(a[0]))?["TYPE"];
        }

        /// <summary>F_SITE_FB_CENTER(site): the centre (分拨中心) the site belongs to: itself or its first superior of type 中心</summary>
        [SqliteFunction(Name = "F_SITE_FB_CENTER", Arguments = 1, FuncType = FunctionType.Scalar)]
        class SiteCenter : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var seen = new HashSet<string>();
                for (string site = Str(a[0]); site != null && seen.Add(site);)
                {
                    Dictionary<string, string> r = Row("SELECT TYPE, SUPERIOR_SITE FROM TAB_SITE WHERE SITE_NAME = @p0", site);
                    if (r == null) return null;
                    if (r["TYPE"] == "中心") return site;
                    site = string.IsNullOrEmpty(r["SUPERIOR_SITE"]) ? null : r["SUPERIOR_SITE"];
                }
                return null;
            }
        }

        /// <summary>F_GET_NODEINFO(site code, '1'|'2') of a running line's node: '2' the last superior its chain reaches (最终上级网点),
        /// '1' its level (网点级别: 1 for a node without superior, 2 under it …)</summary>
        [SqliteFunction(Name = "F_GET_NODEINFO", Arguments = 2, FuncType = FunctionType.Scalar)]
        class NodeInfo : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var seen = new HashSet<string>();
                string code = Str(a[0]), top = null;
                while (code != null && seen.Add(code))
                {
                    Dictionary<string, string> r = Row("SELECT SITE_NAME, SUPER_SITE, SUPER_SITE_CODE FROM TAB_RUNNING_LINE_NODE_INFO WHERE SITE_CODE = @p0", code);
                    if (r == null) break;
                    top = string.IsNullOrEmpty(r["SUPER_SITE"]) ? r["SITE_NAME"] : r["SUPER_SITE"];
                    code = string.IsNullOrEmpty(r["SUPER_SITE_CODE"]) ? null : r["SUPER_SITE_CODE"];
                }
                return Str(a[1]) == "2" ? top : (object)(long)seen.Count;
            }
        }
    }
}
