/*
 * Turns a billing request into a fee: it finds one quote row for the request, adjusts the weight
 * by that quote's weight rule, and looks up the formula whose weight band contains the adjusted
 * weight. It then evaluates that formula with the weight in place of w and raises the result to
 * the quote's minimum price. The dictionary overload reads its query text from t_finance_calcsql
 * and fills ?KEY placeholders from the dictionary. When nothing matches it retries with the
 * destination, then both sites, set to 全部, restoring the two site keys on every path that does not
 * throw. The typed overload builds its T_FINANCE_QPRICE query itself. Both overloads send every
 * query through the one sqlExec field and report failure as a return of 0 with a message in
 * ExecMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace TALTARIA
{
    /// <summary>
    /// 费用计算类,用于对费用包括运输费、劳务费以及杂项费进行统一的计算管理
    /// </summary>
    public class FeeCalc
    {
        //SqlExec 本地数据库连接
        private SQLiteBusiness sqlExec = new SQLiteBusiness();
        /// <summary>
        /// 费用计算，成功返回运费
        /// </summary>
        /// <param name="DisParam">参数列表，使用key/value的字典类型</param>
        /// <param name="ExecMsg">ref参数，输出计算过程中的错误信息</param>
        /// <returns>如果成功返回运费，否则返回0</returns>
        public double Calculate(Dictionary<string, string> DisParam, ref string ExecMsg)
        {
            // ExecMsg is cleared first, so a message left by an earlier call does not survive a
            // successful calculation.
            ExecMsg = string.Empty;
            //单号
            string BillCode = string.Empty;
            //结算重量
            double Weight = 0;
            //考核目的地
            string DisSite = string.Empty;
            //使用网点编号
            string UserSiteCode = string.Empty;
            //费用类型
            string FeeType = string.Empty;
            //运输方式
            string ClassWay = string.Empty;
            //开始时间
            string StartTime = string.Empty;
            //上一站网点
            string SendSite = string.Empty;
            //派送方式-针对中转费等按派送方式计价的
            string soontype = string.Empty;
            //获取参数
            foreach (string Key in DisParam.Keys)
            {
                // Keys are matched by substring and tested in this order, but each value is read
                // back with the exact constant key. A key such as QSA_SITECODE, which contains
                // QSA_SITE, therefore makes the loop read DisParam["QSA_SITE"]. Only the first
                // matching test applies to a given key.
                if (Key.Contains(FeeCalcParam.单号))
                {
                    BillCode = DisParam[FeeCalcParam.单号].ToString();
                }
                else if (Key.Contains(FeeCalcParam.结算重量))
                {
                    // double.Parse uses the current culture and throws FormatException on
                    // non-numeric text; this overload has no try/catch, so the exception reaches
                    // the caller.
                    Weight = double.Parse(DisParam[FeeCalcParam.结算重量].ToString());
                }
                else if (Key.Contains(FeeCalcParam.目的地或结算目的地))
                {
                    DisSite = DisParam[FeeCalcParam.目的地或结算目的地].ToString();
                }
                else if (Key.Contains(FeeCalcParam.使用网点编号))
                {
                    UserSiteCode = DisParam[FeeCalcParam.使用网点编号].ToString();
                }
                else if (Key.Contains(FeeCalcParam.费用类型))
                {
                    FeeType = DisParam[FeeCalcParam.费用类型].ToString();
                }
                else if (Key.Contains(FeeCalcParam.运输方式))
                {
                    ClassWay = DisParam[FeeCalcParam.运输方式].ToString();
                }
                else if (Key.Contains(FeeCalcParam.开始时间))
                {
                    StartTime = DisParam[FeeCalcParam.开始时间].ToString();
                }
                else if (Key.Contains(FeeCalcParam.上一站网点名称))
                {
                    SendSite = DisParam[FeeCalcParam.上一站网点名称].ToString();
                }
                else if (Key.Contains(FeeCalcParam.派件方式))
                {
                    // An empty or absent delivery type leaves soontype empty, and
                    // string.Contains("") is true, so the delivery-type filters below then keep
                    // every row.
                    soontype = DisParam[FeeCalcParam.派件方式].ToString();
                }

            }
            // Both site keys must be present, since the indexer throws KeyNotFoundException
            // otherwise. Their original values are kept here so the fallback queries, which
            // overwrite them with 全部, can put them back.
            string disparamdissite = DisParam["QDA_SITE"].ToString();//目的网点
            string disparamsendsite = DisParam["QSA_SITE"].ToString();//寄件网点
            //获取报价
            DataRow testrow = null;
            //获取数据库中的报价配置信息
            DataSet mydataset = sqlExec.GetSqlExec(" select calc_type,cds_commandtext,cds_desc from t_finance_calcsql where calc_type='" + SqlSafe(DisParam[FeeCalcParam.费用类型].ToString()) + "' ");
            // With no template row nothing below runs, testrow stays null and the method ends with
            // 查询不到报价信息.
            if (mydataset.Tables.Count > 0 && mydataset.Tables[0].Rows.Count > 0)
            {
                //若班车司机进行路由录入的时候，怠件分拨场地时取到的网点为空时，执行异常
                if(string.IsNullOrWhiteSpace(DisParam[FeeCalcParam.运输方式]))
                {
                    // A blank transport mode is replaced by 汽运 before the placeholders are filled;
                    // this write stays in the caller's dictionary after the call returns.
                    DisParam[FeeCalcParam.运输方式]="汽运";
                }
                string cond = string.Empty;
                string value = string.Empty;
                // v1, v2 and v3 start as the same unfilled template so each attempt fills a fresh
                // copy: v1 with the caller's sites, v2 with QDA_SITE set to 全部, v3 with both sites
                // set to 全部.
                string v1 = mydataset.Tables[0].Rows[0]["cds_commandtext"].ToString();
                string v2 = v1;//存放目的网点为空
                string v3 = v1;//终极改变
                foreach(string dskey in DisParam.Keys)
                {
                    // Each placeholder is the key with a leading ?, replaced as plain text in the
                    // dictionary's enumeration order. Where one key is a prefix of another, as
                    // QSA_SITE is of QSA_SITECODE, the template's ?QSA_SITECODE stays whole only
                    // if the longer key is replaced first. Replacing ?QSA_SITE first turns it into
                    // the value followed by CODE.
                    cond = "?"+dskey;
                    // Values pass through SqlSafe, so a value a'b is written as a''b. Whether a
                    // placeholder sits inside quotes is decided by the stored template.
                    value = SqlSafe(DisParam[dskey].ToString());
                    v1 = v1.Replace(cond,value);
                }
                // First attempt: the quote query filled with the request's own destination and
                // sending site.
                DataSet ds = sqlExec.GetSqlExec(v1);
                #region 报价查询
                //正常报价查询 matchfee
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    List<DataRow> pricelist = new List<DataRow>();
                    string s2 = string.Empty;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // A quote with a blank QE_SOONTYPE counts as 派送. A row is kept when its
                        // delivery type contains soontype as a substring.
                        s2 = row["QE_SOONTYPE"].ToString();
                        if(string.IsNullOrWhiteSpace(s2))
                        {
                            s2="派送";
                        }
                        if (s2.Contains(soontype))
                        {
                            pricelist.Add(row);
                        }
                        else
                        {
                            // In this first pass only, 中转费 and 操作费 keep rows whatever their
                            // delivery type; the two fallback passes have no such exception.
                            if(FeeType.Contains("中转费") || FeeType.Contains("操作费"))
                            {
                                pricelist.Add(row);
                            }
                        }
                    }
                    string product = string.Empty;
                    // For 货款手续费 and 到付款手续费 the goods type is not checked. The loop overwrites
                    // testrow on each row, so the last kept row wins, and an empty list leaves
                    // testrow null.
                    if (FeeType.Contains("货款手续费")||FeeType.Contains("到付款手续费"))
                    {
                        //根据使用网点直接从明细表里面查询的无货款与到货款的情况
                        foreach (DataRow row in pricelist)
                        {
                            testrow = row;
                        }
                    }
                    else
                    {
                        // bl1 is not changed in this loop, so every kept row with a blank goods
                        // type overwrites testrow. The result is the first row whose goods-type
                        // list contains the bill-code prefix. Failing that, it is the last row
                        // with a blank goods type. Failing that, it is null, because rows listing
                        // only other prefixes never assign.
                        bool quote = false;//判断是否已经有符合的产品类型的报价
                        bool bl1 = false;//判断若在第二次循环的中是否已经为通用报价赋值
                        foreach (DataRow row in pricelist)
                        {
                            product = row["QE_GOODSTYPE"].ToString();
                            // Trimming ; first means "AB;CD;" splits into AB and CD with no empty
                            // trailing entry.
                            product = product.Trim(';');
                            if (!string.IsNullOrWhiteSpace(product))
                            {
                                // Splitting on the single character ; acts as a plain split, since
                                // IgnoreCase has no letters to affect; the Equals test below is
                                // case-sensitive.
                                string[] strarray = System.Text.RegularExpressions.Regex.Split(product, ";", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                foreach(string spro in strarray)
                                {
                                    // The product code is the bill code's first two characters, so
                                    // with QE_GOODSTYPE AB;CD and bill code CD123 the second entry
                                    // matches. A bill code shorter than two characters, including
                                    // the empty default when no BILLCODE key is given, throws
                                    // ArgumentOutOfRangeException here. Only rows with a non-blank
                                    // goods type reach this test.
                                    if (spro.Equals(BillCode.Substring(0, 2)))
                                    {
                                        testrow = row;
                                        quote = true;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                if (bl1 == false)
                                {
                                    testrow = row;
                                }
                            }
                            // A match also ends the outer loop, so a later blank-goods-type row
                            // cannot replace a matched row.
                            if (quote)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    cond = string.Empty;
                    // Second attempt: the destination becomes 全部 while the sending site keeps the
                    // caller's value. The key is written before the loop over Keys starts, so the
                    // dictionary is not changed during that enumeration.
                    DisParam["QDA_SITE"] = "全部";
                    foreach (string dskey in DisParam.Keys)
                    {
                        cond = "?" + dskey;
                        value = SqlSafe(DisParam[dskey].ToString());
                        v2 = v2.Replace(cond, value);
                    }
                    DataSet ds2 = sqlExec.GetSqlExec(v2);
                    #region 报价查询
                    //正常报价查询 matchfee
                    if (ds2 != null && ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                    {
                        List<DataRow> pricelist = new List<DataRow>();
                        string s2 = string.Empty;
                        foreach (DataRow row in ds2.Tables[0].Rows)
                        {
                            s2 = row["QE_SOONTYPE"].ToString();
                            if (string.IsNullOrWhiteSpace(s2))
                            {
                                s2 = "派送";
                            }
                            // Only rows whose delivery type contains soontype are kept in this
                            // pass, whatever the fee type.
                            if (s2.Contains(soontype))
                            {
                                pricelist.Add(row);
                            }
                        }
                        string product = string.Empty;
                        if (FeeType.Contains("货款手续费") || FeeType.Contains("到付款手续费"))
                        {
                            //根据使用网点直接从明细表里面查询的无货款与到货款的情况
                            foreach (DataRow row in pricelist)
                            {
                                testrow = row;
                            }
                        }
                        else
                        {
                            bool quote = false;//判断是否已经有符合的产品类型的报价
                            bool bl1 = false;//判断若在第二次循环的中是否已经为通用报价赋值
                            // Same selection rule as the first pass: the first prefix match,
                            // otherwise the last blank-goods-type row.
                            foreach (DataRow row in pricelist)
                            {
                                product = row["QE_GOODSTYPE"].ToString();
                                product = product.Trim(';');
                                if (!string.IsNullOrWhiteSpace(product))
                                {
                                    string[] strarray = System.Text.RegularExpressions.Regex.Split(product, ";", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                    foreach (string spro in strarray)
                                    {
                                        if (spro.Equals(BillCode.Substring(0, 2)))
                                        {
                                            testrow = row;
                                            quote = true;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    if (bl1 == false)
                                    {
                                        testrow = row;
                                    }
                                }
                                if (quote)
                                {
                                    break;
                                }
                            }
                        }
                        // The caller's destination is put back once a quote row has been chosen
                        // from the second attempt.
                        DisParam["QDA_SITE"] = disparamdissite;
                    }
                    else//两次查询也查不到响应的报价
                    {
                        cond = string.Empty;
                        // Third attempt: both the destination and the sending site are filled with
                        // 全部.
                        DisParam["QDA_SITE"] = "全部";
                        DisParam["QSA_SITE"] = "全部";
                        foreach (string dskey in DisParam.Keys)
                        {
                            cond = "?" + dskey;
                            value = SqlSafe(DisParam[dskey].ToString());
                            v3 = v3.Replace(cond, value);
                        }
                        DataSet ds3 = sqlExec.GetSqlExec(v3);
                        #region 报价查询
                        //正常报价查询 matchfee
                        if (ds3 != null && ds3.Tables.Count > 0 && ds3.Tables[0].Rows.Count > 0)
                        {
                            List<DataRow> pricelist = new List<DataRow>();
                            string s2 = string.Empty;
                            foreach (DataRow row in ds3.Tables[0].Rows)
                            {
                                s2 = row["QE_SOONTYPE"].ToString();
                                if (string.IsNullOrWhiteSpace(s2))
                                {
                                    s2 = "派送";
                                }
                                if (s2.Contains(soontype))
                                {
                                    pricelist.Add(row);
                                }
                            }
                            string product = string.Empty;
                            if (FeeType.Contains("货款手续费") || FeeType.Contains("到付款手续费"))
                            {
                                //根据使用网点直接从明细表里面查询的无货款与到货款的情况
                                foreach (DataRow row in pricelist)
                                {
                                    testrow = row;
                                }
                            }
                            else
                            {
                                bool quote = false;//判断是否已经有符合的产品类型的报价
                                bool bl1 = false;//判断若在第二次循环的中是否已经为通用报价赋值
                                foreach (DataRow row in pricelist)
                                {
                                    product = row["QE_GOODSTYPE"].ToString();
                                    product = product.Trim(';');
                                    if (!string.IsNullOrWhiteSpace(product))
                                    {
                                        string[] strarray = System.Text.RegularExpressions.Regex.Split(product, ";", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                        foreach (string spro in strarray)
                                        {
                                            if (spro.Equals(BillCode.Substring(0, 2)))
                                            {
                                                testrow = row;
                                                quote = true;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (bl1 == false)
                                        {
                                            testrow = row;
                                        }
                                    }
                                    if (quote)
                                    {
                                        break;
                                    }
                                }
                            }
                            DisParam["QDA_SITE"] = disparamdissite;
                            DisParam["QSA_SITE"] = disparamsendsite;
                        }
                        else
                        {
                            // Both sites are restored before the failure return, so the caller's
                            // dictionary again holds its own site values.
                            DisParam["QDA_SITE"] = disparamdissite;
                            DisParam["QSA_SITE"] = disparamsendsite;
                            ExecMsg = "本地数据库查询不到报价信息";
                            return 0;
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            // testrow is null when no template row exists or when the filters and the goods-type
            // selection kept nothing.
            if (testrow != null)
            {
                //重量处理
                string weightType = testrow["QE_WEIGHTTYPE"].ToString();
                // A blank rule becomes 实际重量, which matches none of the branches below, so the
                // weight is used as given; any unrecognised rule text behaves the same.
                if (string.IsNullOrWhiteSpace(weightType)) { weightType = "实际重量"; };
                // ChinaRound rounds halves up and returns 0 for negatives: 2.5 becomes 3, 2.4
                // becomes 2, and -1.2 becomes 0.
                if (weightType.Equals("四舍五入"))
                {
                    //四舍五入
                    Weight = ChinaRound(Weight, 0);
                }
                else if (weightType.Equals("进位舍位"))
                {
                    //进位舍位
                    string Carries = testrow["QE_CARRIESNUM"].ToString();
                    string Discards = testrow["QE_DISCARDSNUM"].ToString();
                    // xs is the fractional part computed in floating point, so a weight of 2.3
                    // gives 0.2999999999999998. A threshold equal to the fraction can therefore
                    // fall on either side.
                    double xs = Weight - Math.Truncate(Weight);
                    // Only one threshold is applied. A non-blank carry threshold is used, and the
                    // discard threshold is then ignored.
                    if (!string.IsNullOrWhiteSpace(Carries))
                    {
                        double cnum = 0;
                        // With a carry threshold of 0.3, weight 2.4 has xs 0.4 ≥ 0.3 and becomes
                        // 3, while 2.2 stays 2.2. If the text does not parse, cnum stays 0 and
                        // every weight goes through Math.Ceiling, which leaves whole numbers
                        // unchanged.
                        if (double.TryParse(Carries, out cnum))
                        {
                            if (xs >= cnum)
                            {
                                Weight = Math.Ceiling(Weight);
                            }
                        }
                        else
                        {
                            if (xs >= cnum)
                            {
                                Weight = Math.Ceiling(Weight);
                            }
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(Discards))
                    {
                        double cnum = 0;
                        // With a discard threshold of 0.3, weight 2.2 becomes 2 and 2.6 stays 2.6.
                        // An unparsable threshold leaves cnum at 0, which only floors whole
                        // numbers and so changes nothing.
                        if (double.TryParse(Discards, out cnum))
                        {
                            if (xs <= cnum)
                            {
                                Weight = Math.Floor(Weight);
                            }
                        }
                        else
                        {
                            if (xs <= cnum)
                            {
                                Weight = Math.Floor(Weight);
                            }
                        }
                    }

                }
                else if (weightType.Equals("0.5进位"))
                {
                    //0.5进位
                    double xs = Weight - Math.Truncate(Weight);
                    // Fractions up to 0.5 go to the half and larger ones to the next whole number:
                    // 2.3 becomes 2.5, 2.5 stays 2.5 and 2.7 becomes 3. Whole weights are
                    // unchanged.
                    if (xs > 0)
                    {
                        if (xs > 0.5)
                        {
                            xs = 1;
                        }
                        else
                        {
                            xs = 0.5;
                        }
                    }
                    Weight = Math.Truncate(Weight) + xs;
                }
                else if (weightType.Equals("进舍取中间"))
                {
                    //进舍取中间
                    double xs = Weight - Math.Truncate(Weight);
                    double jh = 0;//进数
                    // A blank or unparsable carry or discard threshold leaves jh or qj at 0.
                    double.TryParse(testrow["QE_CARRIESNUM"].ToString(), out jh);
                    double qj = 0;//取舍数
                    double.TryParse(testrow["QE_DISCARDSNUM"].ToString(), out qj);
                    // With jh 0.7 and qj 0.3, weight 2.8 becomes 3, 2.2 becomes 2 and 2.5 becomes
                    // 2.5. With both thresholds at 0, any fraction above 0 goes up. A whole weight
                    // such as 2 then fails the first two tests and becomes 2.5.
                    if (xs > jh)
                    {
                        //进1
                        Weight = Math.Truncate(Weight) + 1;
                    }
                    else if (xs < qj)
                    {
                        //舍1
                        Weight = Math.Truncate(Weight);
                    }
                    else if (xs <= jh && xs >= qj)
                    {
                        //0.5
                        Weight = Math.Truncate(Weight) + 0.5;
                    }
                }
                else if (weightType.Equals("1进位"))
                {
                    //1进位
                    double xs = Weight - Math.Truncate(Weight);
                    // Any fraction above zero goes to the next whole number, as Math.Ceiling does
                    // for positive weights: 2.01 becomes 3.
                    if (xs > 0)
                    {
                        Weight = Math.Truncate(Weight) + 1;
                    }
                }
                else if (weightType.Equals("小数进1"))
                {
                    Weight = Math.Ceiling(Weight);
                }
                else if (weightType.Equals("二八进位"))
                {
                    //20进0，80进1，中间进0.5
                    double xs = Math.Round(Weight - Math.Truncate(Weight), 6);
                    // xs was rounded to six places, so a weight of 2.2 yields exactly 0.2 rather
                    // than 0.20000000000000018 and counts as ≤ 0.2. As a result 2.2 becomes 2, 2.5
                    // becomes 2.5 and 2.8 becomes 3.
                    if (xs <= 0.2)
                    {
                        Weight = Math.Truncate(Weight);
                    }
                    else if (0.2 < xs && xs < 0.8)
                    {
                        Weight = Math.Truncate(Weight) + 0.5;
                    }
                    else if (0.8 <= xs)
                    {
                        Weight = Math.Truncate(Weight) + 1;
                    }
                }
                //调用显示表达式
                StringBuilder sqlscript = new StringBuilder();
                sqlscript.Append(" SELECT   FM_ID, FM_NAME, FM_TEXT, FM_BEGINWEIGHT, FM_ENDWEIGHT, FM_EXPRESSION, FM_TYPE,");
                sqlscript.Append(" FM_MODEL, FM_FLAG, FM_REMARK, UPDATESTATUS, FM_QEID, FM_QENAME, QUOTE_ID, QE_USERSITENAME ");
                // The formula must belong to the chosen quote (FM_QEID = QE_ID) and be flagged 1.
                // Its band has an exclusive lower bound and an inclusive upper bound, so a weight
                // of 5 falls in a 0–5 band, not in 5–10. Weight.ToString() writes the weight with
                // the current culture's decimal separator.
                sqlscript.Append(" FROM      T_FINANCE_FORMULAS WHERE   (FM_FLAG = 1) AND (FM_QEID = '" + testrow["QE_ID"].ToString() + "')  AND (FM_BEGINWEIGHT < '" + Weight.ToString() + "') AND (FM_ENDWEIGHT >='" + Weight.ToString() + "')");

                DataSet DtDataSource = sqlExec.GetSqlExec(sqlscript.ToString());
                // When several formula rows match, only the first returned row is used.
                if (DtDataSource.Tables[0].Rows.Count > 0)
                {
                    string Conditionstring = DtDataSource.Tables[0].Rows[0]["FM_TEXT"].ToString();
                    if (!string.IsNullOrWhiteSpace(Conditionstring))
                    {
                        // Every lowercase w in the formula text is replaced by the weight, so
                        // w*2+5 with weight 3.5 becomes 3.5*2+5.
                        Conditionstring = Conditionstring.Replace("w", Weight.ToString());
                        DataTable dtt = new DataTable();
                        ExecMsg = string.Empty;
                        //按照运价表达式计算运费
                        double currfee = Math.Round(double.Parse(dtt.Compute(Conditionstring, "").ToString()), 2, MidpointRounding.AwayFromZero);
                        // A blank or zero QE_LEASTPRICE means no minimum; otherwise the fee is
                        // raised to it, so a computed 8.4 with a minimum of 10 returns 10.
                        // decimal.Parse throws on non-numeric text here, before the TryParse below
                        // runs.
                        if (!string.IsNullOrWhiteSpace(testrow["QE_LEASTPRICE"].ToString()) && decimal.Parse(testrow["QE_LEASTPRICE"].ToString()) != 0)
                        {
                            double Leastprice = 0;
                            double.TryParse(testrow["QE_LEASTPRICE"].ToString(), out Leastprice);
                            currfee = currfee > Leastprice ? currfee : Leastprice;
                        }
                        return currfee;
                    }
                    else
                    {
                        ExecMsg = "表达式为空,报价ID为 " + testrow["QE_ID"].ToString();
                        return 0;
                    }
                }
                else
                {
                    ExecMsg = "查询不到表达式,报价ID为 " + testrow["QE_ID"].ToString();
                    return 0;
                }
            }
            else
            {
                ExecMsg = "查询不到报价信息";
                return 0;
            }
        }
        /// <summary>
        /// 费用计算，成功返回运费
        /// </summary>
        /// <param name="BillCode">单号</param>
        /// <param name="Weight">结算重量</param>
        /// <param name="ScanSiteCode">使用网点编号</param>
        /// <param name="FeeType">费用类型</param>
        /// <param name="ClassMode">运输方式</param>
        /// <param name="SendSite">寄件网点</param>
        /// <param name="Dispatch">结算目的地</param>
        /// <param name="ScanDate">扫描日期</param>
        /// <param name="ExecMsg">ref参数，输出计算过程中的错误信息</param>
        /// <returns>如果成功返回运费，否则返回0</returns>
        public double Calculate(string BillCode, double Weight, string ScanSiteCode, string FeeType, string ClassMode, string SendSite, string Dispatch, DateTime ScanDate, ref string ExecMsg)
        {
            // Required inputs are checked first, and each failure returns 0 with its own message.
            // ClassMode is not checked, and BillCode is only used when a candidate quote lists
            // goods types.
            if (string.IsNullOrWhiteSpace(FeeType))
            {
                ExecMsg = "费用类型为空";
                return 0;
            }
            if (string.IsNullOrWhiteSpace(ScanSiteCode))
            {
                ExecMsg = "使用网点编号为空";
                return 0;
            }
            if (string.IsNullOrWhiteSpace(ScanDate.ToString()))
            {
                ExecMsg = "扫描日期为空";
                return 0;
            }
            if (string.IsNullOrWhiteSpace(SendSite))
            {
                ExecMsg = "寄件网点为空";
                return 0;
            }
            if (string.IsNullOrWhiteSpace(Dispatch))
            {
                ExecMsg = "结算目的地为空";
                return 0;
            }
            StringBuilder sql = new StringBuilder();
            // Candidate quotes are enabled rows (QE_STARTUP = '1') for the fee type and the using
            // site; the conditions appended below narrow them further.
            sql.Append("SELECT   QE_ID, QE_SITECENTERCODE, QE_SITECENTER, QE_FEETYPE, QE_WEIGHTTYPE, QE_SOONTYPE, QE_CARRIESNUM, QE_DISCARDSNUM, QE_CLASS, QE_STARTUP, QE_LEASTPRICE, QE_PRICETYPE, QE_USERSITECODE, QE_USERSITENAME, QSA_QSRID, QDA_QDRID, QE_GOODSTYPE, QE_STARTDATE, QE_ENDDATE  FROM  T_FINANCE_QPRICE ");
            sql.Append(" WHERE 1=1  AND (QE_STARTUP = '1') ");
            sql.Append(" AND (QE_FEETYPE = '" + SqlSafe(FeeType) + "') ");
            sql.Append(" AND (QE_USERSITECODE = '" + SqlSafe(ScanSiteCode) + "') ");
            // A null ClassMode adds no transport-mode condition, so quotes of every mode stay
            // candidates.
            if (ClassMode != null)
            {
                //物料费
                if (FeeType.Equals("物料费"))
                {
                    // For 物料费, QE_CLASS and QE_SOONTYPE act as the lower and upper bounds of a
                    // text range that must contain ClassMode. Other fee types need QE_CLASS equal
                    // to ClassMode.
                    sql.Append(" AND (QE_CLASS <= '" + SqlSafe(ClassMode) + "') AND (QE_SOONTYPE >='" + SqlSafe(ClassMode) + "' )");
                }
                else
                {
                    sql.Append(" AND (QE_CLASS = '" + SqlSafe(ClassMode) + "') ");
                }
            }
            // The scan time must lie inside the quote's validity window, both ends inclusive. The
            // yyyy-MM-dd HH:mm:ss format makes text order follow time order when the stored dates
            // use the same format.
            sql.Append(" AND (QE_STARTDATE <= '" + ScanDate.ToString("yyyy-MM-dd HH:mm:ss") + "') AND (QE_ENDDATE >= '" + ScanDate.ToString("yyyy-MM-dd HH:mm:ss") + "') ");
            // The quote's destination relation must be one linked to an area containing the
            // destination site. The fee-type test sits in the LEFT JOIN condition, so an area
            // whose relation has another fee type yields a NULL id. Because IN never matches NULL,
            // only relations of this fee type remain.
            sql.Append(" AND (QDA_QDRID IN (SELECT   r.QDR_ID FROM      T_FINANCE_DISAREA p LEFT OUTER JOIN T_FINANCE_DISPRELATION r ON p.QDA_QDRID = r.QDR_ID AND r.QDR_FEETYPE = '" + SqlSafe(FeeType) + "' WHERE   (p.QDA_SITE = '" + SqlSafe(Dispatch) + "'))) ");
            // The same rule applies to the sending site through the send-area tables.
            sql.Append(" AND (QSA_QSRID IN (SELECT   a.QSR_ID FROM      T_FINANCE_SENDAREA d LEFT OUTER JOIN T_FINANCE_SENDRELATION a ON d.QSA_QSRID = a.QSR_ID AND a.QSR_FEETYPE = '" + SqlSafe(FeeType) + "' WHERE   (d.QSA_SITE = '" + SqlSafe(SendSite) + "'))) ");

            // Everything after validation runs inside try, so any exception ends with 0 and the
            // exception's message in ExecMsg.
            try
            {
                DataSet ds = sqlExec.GetSqlExec(sql.ToString());
                DataRow expression = null;
                //正常报价查询 matchfee
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string product = string.Empty;
                    bool quote = false;//判断是否已经有符合的产品类型的报价
                    bool bl1 = false;//判断若在第二次循环的中是否已经为通用报价赋值
                    // Selection uses the same goods-type rule as the dictionary overload but has
                    // no delivery-type filter. The goods type is not trimmed first, so a trailing
                    // ; gives an empty entry, which never equals a two-character prefix.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        product = row["QE_GOODSTYPE"].ToString();
                        if (!string.IsNullOrWhiteSpace(product))
                        {
                            string[] strarray = System.Text.RegularExpressions.Regex.Split(product, ";", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                            foreach (string spro in strarray)
                            {
                                if (spro.Equals(BillCode.Substring(0, 2)))
                                {
                                    expression = row;
                                    quote = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            if (bl1 == false)
                            {
                                expression = row;
                            }
                        }
                        if (quote)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    ExecMsg = "本地数据库查询不到报价信息";
                    return 0;
                }
                if (expression != null)
                {
                    // A blank rule is not renamed here, but it still matches no branch, so the
                    // weight is used unchanged.
                    string weightType = expression["QE_WEIGHTTYPE"].ToString();
                    // For weights of at most 50 outside 香港, 澳门 and 台湾, a matching
                    // T_BASE_QUOTELIMIT row disables rounding. The row must share the using site,
                    // fee type and transport mode, have a weight above this one, and have the scan
                    // time strictly between its dates. For example, weight 3.2 against a limit row
                    // of 5 is billed as 3.2. A null ClassMode is written as empty text.
                    if (Weight <= 50 && !Dispatch.Equals("香港") && !Dispatch.Equals("澳门") && !Dispatch.Equals("台湾"))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(" select QL_ID from  T_BASE_QUOTELIMIT ");
                        sb.Append("where use_site='" + SqlSafe(ScanSiteCode) + "' and fee_type='" + SqlSafe(FeeType) + "' and class1='" + SqlSafe(ClassMode) + "' and weight>'" + Weight + "' and start_date<'" + ScanDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + ScanDate.ToString("yyyy-MM-dd HH:mm:ss") + "'<end_date");
                        DataSet dslimit = sqlExec.GetSqlExec(sb.ToString());
                        if (dslimit.Tables[0].Rows.Count > 0)
                        {
                            weightType = "实际重量";
                        }
                    }
                    //重量处理
                    if (weightType.Equals("四舍五入"))
                    {
                        //四舍五入
                        Weight = ChinaRound(Weight, 0);
                    }
                    else if (weightType.Equals("进位舍位"))
                    {
                        //进位舍位
                        string Carries = expression["QE_CARRIESNUM"].ToString();
                        // The carry and discard thresholds follow the same rules as in the
                        // dictionary overload: a non-blank carry threshold wins and the discard
                        // threshold is then ignored.
                        string Discards = expression["QE_DISCARDSNUM"].ToString();
                        double xs = Weight - Math.Truncate(Weight);
                        if (!string.IsNullOrWhiteSpace(Carries))
                        {
                            double cnum = 0;
                            if (double.TryParse(Carries, out cnum))
                            {
                                if (xs >= cnum)
                                {
                                    Weight = Math.Ceiling(Weight);
                                }
                            }
                            else
                            {
                                if (xs >= cnum)
                                {
                                    Weight = Math.Ceiling(Weight);
                                }
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(Discards))
                        {
                            double cnum = 0;
                            if (double.TryParse(Discards, out cnum))
                            {
                                if (xs <= cnum)
                                {
                                    Weight = Math.Floor(Weight);
                                }
                            }
                            else
                            {
                                if (xs <= cnum)
                                {
                                    Weight = Math.Floor(Weight);
                                }
                            }
                        }

                    }
                    else if (weightType.Equals("0.5进位"))
                    {
                        //0.5进位
                        double xs = Weight - Math.Truncate(Weight);
                        if (xs > 0)
                        {
                            if (xs > 0.5)
                            {
                                xs = 1;
                            }
                            else
                            {
                                xs = 0.5;
                            }
                        }
                        Weight = Math.Truncate(Weight) + xs;
                    }
                    else if (weightType.Equals("进舍取中间"))
                    {
                        //进舍取中间
                        double xs = Weight - Math.Truncate(Weight);
                        double jh = 0;//进数
                        double.TryParse(expression["QE_CARRIESNUM"].ToString(), out jh);
                        double qj = 0;//取舍数
                        double.TryParse(expression["QE_DISCARDSNUM"].ToString(), out qj);
                        if (xs > jh)
                        {
                            //进1
                            Weight = Math.Truncate(Weight) + 1;
                        }
                        else if (xs < qj)
                        {
                            //舍1
                            Weight = Math.Truncate(Weight);
                        }
                        else if (xs <= jh && xs >= qj)
                        {
                            //0.5
                            Weight = Math.Truncate(Weight) + 0.5;
                        }
                    }
                    else if (weightType.Equals("1进位"))
                    {
                        //1进位
                        double xs = Weight - Math.Truncate(Weight);
                        if (xs > 0)
                        {
                            Weight = Math.Truncate(Weight) + 1;
                        }
                    }
                    else if (weightType.Equals("小数进1"))
                    {
                        Weight = Math.Ceiling(Weight);
                    }
                    else if (weightType.Equals("二八进位"))
                    {
                        //20进0，80进1，中间进0.5
                        double xs = Math.Round(Weight - Math.Truncate(Weight), 6);
                        if (xs <= 0.2)
                        {
                            Weight = Math.Truncate(Weight);
                        }
                        else if (0.2 < xs && xs < 0.8)
                        {
                            Weight = Math.Truncate(Weight) + 0.5;
                        }
                        else if (0.8 <= xs)
                        {
                            Weight = Math.Truncate(Weight) + 1;
                        }
                    }
                    //调用显示表达式
                    StringBuilder sqlscript = new StringBuilder();
                    sqlscript.Append(" SELECT   FM_ID, FM_NAME, FM_TEXT, FM_BEGINWEIGHT, FM_ENDWEIGHT, FM_EXPRESSION, FM_TYPE,");
                    sqlscript.Append(" FM_MODEL, FM_FLAG, FM_REMARK, UPDATESTATUS, FM_QEID, FM_QENAME, QUOTE_ID, QE_USERSITENAME ");
                    // The formula lookup is the same as in the dictionary overload: exclusive
                    // lower bound, inclusive upper bound, and the first matching row is used.
                    sqlscript.Append(" FROM      T_FINANCE_FORMULAS WHERE   (FM_FLAG = 1) AND (FM_QEID = '" + expression["QE_ID"].ToString() + "')  AND (FM_BEGINWEIGHT < '" + Weight.ToString() + "') AND (FM_ENDWEIGHT >='" + Weight.ToString() + "')");

                    DataSet DtDataSource = sqlExec.GetSqlExec(sqlscript.ToString());
                    if (DtDataSource.Tables[0].Rows.Count > 0)
                    {
                        string Conditionstring = DtDataSource.Tables[0].Rows[0]["FM_TEXT"].ToString();
                        if (!string.IsNullOrWhiteSpace(Conditionstring))
                        {
                            Conditionstring = Conditionstring.Replace("w", Weight.ToString());
                            DataTable dtt = new DataTable();
                            ExecMsg = string.Empty;
                            //按照运价表达式计算运费
                            double currfee = Math.Round(double.Parse(dtt.Compute(Conditionstring, "").ToString()), 2, MidpointRounding.AwayFromZero);
                            double Leastprice = 0;
                            // Here QE_LEASTPRICE is read with TryParse, so non-numeric text means
                            // no minimum instead of an exception; a minimum of zero is also
                            // ignored.
                            if (double.TryParse(expression["QE_LEASTPRICE"].ToString(), out Leastprice) && Leastprice != 0)
                            {
                                currfee = currfee > Leastprice ? currfee : Leastprice;
                            }
                            return currfee;
                        }
                        else
                        {
                            ExecMsg = "表达式为空,报价ID为 " + expression["QE_ID"].ToString();
                            return 0;
                        }
                    }
                    else
                    {
                        ExecMsg = "查询不到表达式,报价ID为 " + expression["QE_ID"].ToString();
                        return 0;
                    }
                }
                else
                {
                    ExecMsg = "查询不到报价信息";
                    return 0;
                }
            }
            catch(Exception ex)
            {
                // Database, parsing and expression errors all end here, with a fee of 0 and the
                // exception's message in ExecMsg.
                ExecMsg=ex.Message;
                return 0;
            }
        }


        /// <summary>
        /// String字符串替换方法，可以循环替换
        /// </summary>
        /// <param name="DicStr">字典类型，包换新老字符串对照</param>
        /// <param name="SourceStr">需要被替换的字符串</param>
        /// <returns>替换后的字符串</returns>
        private string StrReplace(List<Dictionary<string, string>> DicStr, string SourceStr)
        {
            string TrgString = string.Empty;
            string RepStr = string.Empty;
            string OriStr = string.Empty;
            foreach (Dictionary<string, string> OldNewDic in DicStr)
            {
                TrgString = string.Empty;
                RepStr = string.Empty;
                OriStr = string.Empty;
                // Each dictionary in the list must hold NewChar and OldChar keys, or the indexer
                // throws KeyNotFoundException.
                RepStr = OldNewDic["NewChar"].ToString();
                OriStr = OldNewDic["OldChar"].ToString();
                TrgString = SourceStr.Replace(OriStr, RepStr);
            }
            return TrgString;
        }

        /// <summary>
        /// 公司自定义的四舍五入
        /// </summary>
        /// <param name="values">需要处理的数值</param>
        /// <param name="decimals">保留的小数位数</param>
        /// <returns>处理后的数值，负数返回0</returns>
        private double ChinaRound(double values, int decimals)
        {
            //判断是负数的话，则返回零
            if (values < 0)
            {
                // Negative input gives 0 rather than a rounded negative value.
                return 0;
            }
            else
            {
                // AwayFromZero makes halves round up for positive values, so 2.5 becomes 3, where
                // the default Math.Round would give 2.
                return Math.Round(values, decimals, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// C#中算术表达式求值
        /// </summary>
        /// <param name="expression">表达式</param>
        /// <returns>计算结果，失败返回0</returns>
        private double ExpressCalc(string expression)
        {
            object result = null;
            CSharpCodeProvider codeProvider = new CSharpCodeProvider();
            CompilerParameters cp = new CompilerParameters(new String[] { "System.dll" });
            StringBuilder sb = new StringBuilder("using System;class CalcExp{public static object Calc(){ return \"expression\";}}");
            sb.Replace("\"expression\"", expression);
            string source = sb.ToString();
            CompilerResults cr = codeProvider.CompileAssemblyFromSource(cp, source);
            if (cr.Errors.HasErrors)
            {
                result = null;
            }
            else
            {
                System.Reflection.Assembly a = cr.CompiledAssembly;
                Type t = a.GetType("CalcExp");
                result = t.InvokeMember("Calc", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, null);
            }
            if (result == null)
                return 0;
            else
                return double.Parse(result.ToString());

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlSafe(string value)
        {
            // Doubles each single quote, so a'b becomes a''b, which a single-quoted SQL literal
            // reads back as a'b. Null comes back as null, and concatenating null into the query
            // text adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
