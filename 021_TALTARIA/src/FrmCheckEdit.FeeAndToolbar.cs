/*
 * Recalculates, queries, edits and saves per-waybill fee records in the bill-review grid gv4,
 * whose rows come from the shared table dtInfo bound through curDataSource1. Serach checks the
 * user's type, puts the data source into modify mode and calls BindDate. BindDate builds an Oracle
 * SQL string from the filter controls, sends it to the COST server and binds the returned table.
 * GetFee recomputes selected fee columns of one row through FeeCalc, and UPdateCheckRow derives or
 * copies single column values. Save sends only the changed columns of modified rows back to the
 * server, and Istool is set false on each failure path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    /// <summary>
    /// 账单统计
    /// </summary>
    public partial class FrmCheckEdit : BaseFrm
    {
        /// <summary>
        /// Recomputes the fee columns of one grid row. Each checked fee checkbox puts its fee type
        /// into one shared parameter dictionary, calls FeeCalc.Calculate and writes the result into
        /// that fee's column. A few blocks swap the weight or center parameter for their own call
        /// and restore it before later blocks run, so the order of the blocks matters.
        /// </summary>
        private void GetFee(DataRow row)
        {
            string vcByCall2 = row["BL_CALC2"].ToString();

            // A row whose BL_CALC2 is "1" is left as it is. Any other value, including an empty
            // string or DBNull, leads to a full recalculation.
            if (vcByCall2 == "1")
            {
                return;
            }

            //重新计算
            string err = string.Empty;
            double down = 0;
            FeeCalc feecalc = new FeeCalc();
            // Detaches the cell-change handler so the many cell writes below do not fire
            // gv1_CellValueChanged. It is attached again after the row is committed at the end.
            gv4.CellValueChanged -= gv1_CellValueChanged;

            string vcBillNo = row["BILL_CODE"].ToString().Trim();

            string vcWeight = row["SETTLEMENT_WEIGHT"].ToString();


            string vcArrSite = row["SEND_FINANCE_CENTER"].ToString().Trim();
            string vcTransitType = row["CLASS"].ToString();
            string vcResultArrSite = row["DESTINATION"].ToString().Trim().Trim();
            string vcSendSite = row["PRE_STATION"].ToString().Trim();
            string vcSendDate = row["CREATE_DATE"].ToString();

            string vcSendOrgCode = row["SEND_SITE"].ToString().Trim();
            string vcCount = row["PIECE_NUMBER"].ToString();
            string wlzx = row["SCAN_SITE3"].ToString();

            string desccenter = row["DESTINATION_CENTER"].ToString();
            string goodpayament = row["GOODS_PAYMENT"].ToString();
            string topaymeny = row["TOPAYMENT"].ToString();
            string psfs = row["DISPATCH_MODE"].ToString();
            string signsite = row["SIGN_SITE"].ToString();
            // bl is true only when SIGN_SITE holds non-whitespace text. It decides whether the
            // dispatch surcharge is calculated or set to "0".
            bool bl = !string.IsNullOrWhiteSpace(row["SIGN_SITE"].ToString());
            // Plain string comparison of SCAN_SITE with DISPATCH_FINANCE_CENTER. When they differ,
            // the PFJF_ZX_S block below is skipped and its column keeps its old value.
            bool isSamePS = row["SCAN_SITE"].ToString().Equals(row["DISPATCH_FINANCE_CENTER"].ToString());

            string userNO = BaseInfoCommon.CurrentUser.SITE_CODE;
            string targetOrgNO = BaseInfoCommon.CurrentUser.OWNER_SITE;

            // Base parameters shared by every fee call. The start and end time both carry the
            // row's CREATE_DATE, and 分拨中心 starts as SCAN_SITE3, the sending site's superior site
            // from the query.
            Dictionary<String, String> dic = new Dictionary<String, String>();
            dic.Add(FeeCalcParam.单号, vcBillNo);
            dic.Add(FeeCalcParam.结算重量, vcWeight);
            dic.Add(FeeCalcParam.使用网点编号, userNO);
            dic.Add(FeeCalcParam.运输方式, vcTransitType);
            dic.Add(FeeCalcParam.派件方式, psfs);
            dic.Add(FeeCalcParam.上一站网点名称, vcSendOrgCode);
            dic.Add(FeeCalcParam.目的地或结算目的地, vcResultArrSite);
            dic.Add(FeeCalcParam.开始时间, vcSendDate);
            dic.Add(FeeCalcParam.结束时间, vcSendDate);
            dic.Add(FeeCalcParam.分拨中心, wlzx);
            // Blocks set the fee type through the indexer, so each calculation overwrites the
            // previous fee type in the same dictionary.
            if (checkEdit16.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心收中转费";
                down = feecalc.Calculate(dic, ref err);
                row["TRANSFER_FEE"] = down;
            }
            // The discount result goes into DISCOUNT_TRANSFER_FEE and, when positive, multiplies
            // whatever TRANSFER_FEE holds at that moment. For example, a transfer fee of 2.0 and a
            // discount of 0.8 give 1.6. If checkEdit16 is not checked, the stored column value is
            // multiplied instead of a fresh one.
            if (checkEdit30.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心优惠中转费";
                down = feecalc.Calculate(dic, ref err);
                row["DISCOUNT_TRANSFER_FEE"] = down;
                double tam = 0;
                // An empty or non-numeric TRANSFER_FEE leaves tam at 0, so the product written
                // back is 0.
                double.TryParse(row["TRANSFER_FEE"].ToString(), out tam);
                if (down > 0)
                    row["TRANSFER_FEE"] = tam * down;
            }
            if (checkEdit29.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心收干线费";
                down = feecalc.Calculate(dic, ref err);
                row["TRUNK_LINE_FEE"] = down;
            }
            // Same rule as the transfer discount: a positive trunk-line discount multiplies the
            // current TRUNK_LINE_FEE, and a discount of 0 or less leaves it unchanged.
            if (checkEdit31.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心优惠干线费";
                down = feecalc.Calculate(dic, ref err);
                row["DISCOUNT_TRUNK_LINE_FEE"] = down;
                double tam = 0;
                double.TryParse(row["TRUNK_LINE_FEE"].ToString(), out tam);
                if (down > 0)
                    row["TRUNK_LINE_FEE"] = tam * down;
            }
            if (ck_JFJF_ZX_S.Checked)
            {
                dic[FeeCalcParam.费用类型] = "寄件附加费";
                down = feecalc.Calculate(dic, ref err);
                row["JFJF_ZX_S"] = down;
            }

            // Runs only when the surcharge box is checked and the scan site is the dispatch
            // finance center. Inside, an unsigned row gets "0" and no calculator call is made.
            if (ck_PFJF_ZX_S.Checked && isSamePS == true)
            {
                if (bl)
                {
                    dic[FeeCalcParam.费用类型] = "派件附件费";
                    down = feecalc.Calculate(dic, ref err);
                    row["PFJF_ZX_S"] = down;
                }
                else
                { row["PFJF_ZX_S"] = "0"; }
            }
            if (checkEdit7.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心收操作费";
                down = feecalc.Calculate(dic, ref err);
                row["REC_OPTATION_FEE"] = down;
            }
            if (checkEdit17.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心收派费";
                down = feecalc.Calculate(dic, ref err);
                row["PAY_DISPATCH_FEE"] = down;
            }
            // The pay-dispatch fee is priced against the row's DESTINATION_CENTER instead of
            // SCAN_SITE3. The center is put back right after the call, so later fees use the
            // original center.
            if (checkEdit21.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心付派费";
                dic[FeeCalcParam.分拨中心] = desccenter;
                down = feecalc.Calculate(dic, ref err);
                row["DISPATCH_FEE"] = down;
                dic[FeeCalcParam.分拨中心] = wlzx;
            }
            if (checkEdit18.Checked)
            {
                // The overweight fee runs only when BL_OVER_WEIGHT is "1", and it sends
                // OVER_WEIGHT_PIECE in place of the settlement weight. Any other flag value writes
                // 0 without a calculator call.
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心收超重费";
                    dic[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    down = feecalc.Calculate(dic, ref err);
                    row["REC_OVERWEIGHT_FEE"] = down;
                }
                else
                { row["REC_OVERWEIGHT_FEE"] = 0; }
            }
            if (checkEdit22.Checked)
            {
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心付超重费";
                    dic[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    down = feecalc.Calculate(dic, ref err);
                    row["PAY_OVERWEIGHT_FEE"] = down;
                }
                else
                { row["PAY_OVERWEIGHT_FEE"] = 0; }
            }
            // Restores the settlement weight that the overweight blocks may have replaced, so the
            // overlength and signed-receipt fees are priced on SETTLEMENT_WEIGHT.
            dic[FeeCalcParam.结算重量] = vcWeight;
            if (checkEdit19.Checked)
            {
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心收超长费";
                    down = feecalc.Calculate(dic, ref err);
                    row["REC_OVERLENGTH_FEE"] = down;
                }
                else
                { row["REC_OVERLENGTH_FEE"] = 0; }
            }
            if (checkEdit23.Checked)
            {

                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心付超长费";
                    down = feecalc.Calculate(dic, ref err);
                    row["PAY_OVERLENGTH_FEE"] = down;
                }
                else
                { row["PAY_OVERLENGTH_FEE"] = 0; }
            }
            if (checkEdit24.Checked)
            {

                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心收签回单费";
                    down = feecalc.Calculate(dic, ref err);
                    row["REC_SIGNRECEIPT_FEE"] = down;
                }
                else
                { row["REC_SIGNRECEIPT_FEE"] = 0; }
            }
            if (checkEdit25.Checked)
            {
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心付签回单费";
                    down = feecalc.Calculate(dic, ref err);
                    row["PAY_SIGNRECEIPT_FEE"] = down;
                }
                else
                { row["PAY_SIGNRECEIPT_FEE"] = 0; }
            }


            decimal topayAmount = 0;
            // To-payment charges are computed only when TOPAYMENT parses as a decimal greater than
            // 0. In that case the weight parameter carries the to-pay amount (for example "100"),
            // and 单号规则 tells receive ("收手续费") from pay ("付手续费"). A zero, empty or unparsable
            // amount zeroes both charge columns even when their boxes are unchecked.
            if (decimal.TryParse(row["TOPAYMENT"].ToString(), out topayAmount) && topayAmount > (decimal)0)
            {

                if (checkEdit26.Checked)
                {
                    dic[FeeCalcParam.费用类型] = "中心到付款手续费";
                    dic[FeeCalcParam.结算重量] = topaymeny;
                    dic[FeeCalcParam.单号规则] = "收手续费";
                    down = feecalc.Calculate(dic, ref err);
                    row["REC_TOPAYMENT_CHARGE"] = down;
                }
                if (checkEdit27.Checked)
                {
                    dic[FeeCalcParam.费用类型] = "中心到付款手续费";
                    dic[FeeCalcParam.结算重量] = topaymeny;
                    dic[FeeCalcParam.单号规则] = "付手续费";
                    down = feecalc.Calculate(dic, ref err);
                    row["PAY_TOPAYMENT_CHARGE"] = down;
                }
            }
            else
            {
                row["REC_TOPAYMENT_CHARGE"] = 0;
                row["PAY_TOPAYMENT_CHARGE"] = 0;
            }

            // Commits the edited current row of gv4 before the handler is reattached.
            gv4.UpdateCurrentRow();
            gv4.CellValueChanged += gv1_CellValueChanged;
        }


        /// <summary>
        /// 修改费用
        /// </summary>
        /// <param name="Avalue"></param>
        /// <param name="Bvalue"></param>
        /// <param name="row"></param>
        private void UPdateCheckRow(string Avalue, string Bvalue, DataRow row)
        {
            // Sets column Avalue from Bvalue. For the two RANGE_ columns, Bvalue is a number as
            // text; for any other column, Bvalue is the name of a source column. A null row does
            // nothing.
            if (row != null)
            {
                // RANGE_TRANSFER_FEE is TRANSFER_FEE plus Bvalue, for example 3 + "1.5" = 4.5.
                // Either part that does not parse counts as 0.
                if (Avalue == "RANGE_TRANSFER_FEE")
                {
                    double dvalueA = 0;
                    double dvalueB = 0;
                    double.TryParse(row["TRANSFER_FEE"].ToString(), out dvalueA);
                    double.TryParse(Bvalue, out dvalueB);
                    row[Avalue] = (dvalueA + dvalueB);
                }
                else if (Avalue == "RANGE_DISPATCH_FEE")
                {
                    // RANGE_DISPATCH_FEE is DISPATCH_FEE minus Bvalue, floored at 0. For example,
                    // 2 − 5 gives −3, so 0 is stored.
                    double dvalueA = 0;
                    double dvalueB = 0;
                    double.TryParse(row["DISPATCH_FEE"].ToString(), out dvalueA);
                    double.TryParse(Bvalue, out dvalueB);
                    double dresult = dvalueA - dvalueB;
                    row[Avalue] = dresult < 0 ? 0 : dresult;
                }
                else if (string.IsNullOrWhiteSpace(row[Bvalue].ToString()))
                {
                    // A blank source column is written as 0 rather than copied as an empty value.
                    row[Avalue] = 0;
                }
                else
                {
                    // The raw source value, DBNull included, is copied without conversion.
                    row[Avalue] = row[Bvalue];
                }
            }
        }

        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Only users whose TYPE is 财务中心 or 总部 can query. Everyone else returns silently
            // without any message.
            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心") && !BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
                return;
            // The data source is switched to modify mode and the menu status set to Query before
            // the data is reloaded.
            curDataSource1.ModifyData();
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Query.ToString());
            BindDate();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void BindDate()
        {
            // Builds the whole query as one SQL string. Filter values are put in as literals, and
            // the text is sent to the server rather than run locally.
            StringBuilder sql = new StringBuilder();
            sql.Append(@"SELECT
                            T.BILL_CODE,
                            T.CREATE_DATE,
                            T.DESTINATION,
                            T.PIECE_NUMBER,
                            T.SETTLEMENT_WEIGHT,
                            T.CLASS,
                            T.GOODS_TYPE,
                            T.DISPATCH_MODE,
                            T.TOPAYMENT,
                            T.GOODS_PAYMENT,
                            T.BL_RETURN,
                            T.SEND_FINANCE_CENTER,
                            B.SEND_DATE,
                            T.SEND_SITE,
                            T.SIGN_SITE,
                            T.INSURANCE,
                            T.DISPATCH_FINANCE_CENTER,
                            T.DISPATCH_SITE,
                            T.BL_CALC2,
                            T.PRE_STATION,
                            T.PRE_FINANCE_CENTER,
                            T.NEXT_STATION,
                            T.NEXT_FINANCE_CENTER,
                            T.BL_NECHECK,
                            T.SCAN_SITE,
                            T.BILL_WEIGHT,
                            T.REMARK,
                            T.MODIFIER,
                            T.MODIFIER_CODE,
                            T.MODIFY_DATE,
                            T.MODIFY_SITE,
                            T.BL_CALC,
                            T.BL_OVER_LONG,
                            T.BL_OVER_WEIGHT,
                            T.OVER_WEIGHT_PIECE,
                            T.BL_RETURN_BILL,
                            C.SUPERIOR_SITE AS SCAN_SITE3,
                            B.DESTINATION_CENTER,
                            T.TRANSFER_FEE,
                            T.REC_TOPAYMENT_CHARGE,
                            T.PAY_TOPAYMENT_CHARGE,
                            T.DISPATCH_FEE,
                            T.PAY_DISPATCH_FEE,
                            T.REC_OVERWEIGHT_FEE,
                            T.REC_OVERLENGTH_FEE,
                            T.PAY_OVERWEIGHT_FEE,
                            T.PAY_OVERLENGTH_FEE,
                            T.REC_SIGNRECEIPT_FEE,
                            T.PAY_SIGNRECEIPT_FEE,
                            T.REC_OPTATION_FEE,
                            T.NET_MANAGE_FEE,
                            T.BL_CHECKONE,
                            T.BL_CHECKTWO,
                            T.BL_CHECKALL,
                            T.CHECKONE_MAN,
                            T.CHECKONE_DATE,
                            T.CHECKTWO_MAN,
                            T.CHECKTWO_DATE,
                            T.CHECKALL_MAN,
                            T.CHECKALL_DATE,
                            T.BL_SIGNCOME,
                            T.BL_RETURN_TOPAYMENT,
                            T.BL_SIGN,
                            B.BL_UPSTAIRS_FEE,
                            T.UPSTAIRS_REC_FEE,T.BL_LOCK,
                            T.UPSTAIRS_PAY_FEE ,
                            T.JFJF_ZX_S,
                            T.PFJF_ZX_S,
                            T.DISCOUNT_TRANSFER_FEE,
                            T.DISCOUNT_TRUNK_LINE_FEE,
                            T.TRUNK_LINE_FEE
                            FROM TAB_ACCOUNT_LIST T
                            LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                            LEFT JOIN TAB_SITE C
                                ON C.SITE_NAME = B.SEND_SITE
                            where 1=1");
            string sDate;
            string eDate;
            DateTime sDate31;
            DateTime eDate31;

            // A bill-code list takes precedence: the date range and every filter in the else
            // branch are skipped. The account-center, bill-type and province filters after that
            // branch apply in both modes.
            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
            {
                // Lines counts raw text lines, blank ones included, and more than 1000 is refused.
                // Oracle rejects IN lists longer than 1000 items.
                if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                {
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mme_ACCD_BILLCODE.Focus();
                    return;
                }
                sql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
            }
            else
            {
                string Where = string.Empty;

                // Maps the date-type combo text to the column the date range filters on.
                if (cb_DateType.Text == "账单日期")
                {
                    Where = "T.CREATE_DATE";
                }
                else if (cb_DateType.Text == "到件日期")
                {
                    Where = "T.SCAN_DATE_COME";
                }
                else if (cb_DateType.Text == "寄件日期")
                {
                    Where = "B.SEND_DATE";
                }
                else if (cb_DateType.Text == "签收日期")
                {
                    Where = "T.SIGN_DATE";
                }
                else if (cb_DateType.Text == "录单日期")
                {
                    Where = "T.register_date";
                }


                sDate = date_Begin.Text;
                eDate = date_End.Text;
                if (string.IsNullOrWhiteSpace(sDate) || string.IsNullOrWhiteSpace(eDate))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_Begin.Focus();
                    return;
                }
                // The window check adds 31 days to the start. For example, a start of day 1 00:00
                // allows an end up to day 32 00:00, and anything later is refused.
                sDate31 = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                eDate31 = Convert.ToDateTime(date_End.Text);
                // An end earlier than the start is refused before the 31-day check runs.
                if (Convert.ToDateTime(eDate) < Convert.ToDateTime(sDate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }

                if (eDate31 > sDate31)
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_End.Focus();
                    return;
                }
                else
                {
                    // Dates go in as the control text parsed with to_date in the 'yyyy-mm-dd
                    // hh24:mi:ss' format, so the text must match that pattern.
                    sql.Append(" AND " + Where + ">=to_date('" + date_Begin.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                    sql.Append(" AND " + Where + "<=to_date('" + date_End.Text.Trim() + "','yyyy-mm-dd hh24:mi:ss')");
                }

                if (!string.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                {
                    // Single quotes in the text filters are doubled so that each value stays one
                    // SQL string literal.
                    sql.Append(" AND T.SEND_FINANCE_CENTER='" + cur_PRECENTER.Text.Replace("'", "''") + "'");
                }

                if (!string.IsNullOrWhiteSpace(cur_PROSITE.Text))
                {
                    sql.Append(" AND T.SEND_SITE='" + cur_PROSITE.Text.Replace("'", "''") + "'");
                }

                if (!string.IsNullOrWhiteSpace(cur_DISPCENTER.Text))
                {
                    sql.Append(" AND T.DISPATCH_FINANCE_CENTER='" + cur_DISPCENTER.Text.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_PRO.Text))
                {
                    sql.Append(" AND T.PRE_STATION='" + cur_PRO.Text.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_NEXTSITE.Text))
                {
                    sql.Append(" AND T.NEXT_STATION='" + cur_NEXTSITE.Text.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                {
                    sql.Append(" AND T.DESTINATION='" + cur_DES.Text.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_SendSuper.Text))
                {
                    sql.Append(" AND T.SEND_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + cur_SendSuper.Text.Replace("'", "''") + "')");
                }

                if (!string.IsNullOrWhiteSpace(cur_DispSuper.Text))
                {
                    sql.Append(" AND T.DISPATCH_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + cur_DispSuper.Text.Replace("'", "''") + "')");
                }

                if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                {
                    sql.Append(" AND T.DISPATCH_MODE='" + cmb_SERVICETYPE.Text.Replace("'", "''") + "'");
                }

                if (!string.IsNullOrWhiteSpace(ddl_CheckState.Text) && ddl_CheckState.Text != "全部")
                {
                    // The review states do not overlap. 初审 means first check only, 复审 means second
                    // check without final, and 总审 means the final check is set. NVL treats a null
                    // flag as 0.
                    switch (ddl_CheckState.Text)
                    {
                        case "初审":
                            sql.Append(" AND NVL(T.BL_CHECKONE,0)=1 AND NVL(T.BL_CHECKTWO,0)=0 AND NVL(T.BL_CHECKALL,0)=0 ");
                            break;
                        case "复审":
                            sql.Append(" AND NVL(T.BL_CHECKTWO,0)=1 AND NVL(T.BL_CHECKALL,0)=0 ");
                            break;
                        case "总审":
                            sql.Append(" AND NVL(T.BL_CHECKALL,0)=1 ");
                            break;
                    }
                }

                // Each checked box below adds one more AND condition, so checking several boxes
                // narrows the result.
                if (check1.Checked)
                    sql.Append(" AND NVL(T.TOPAYMENT,0)>0");

                if (checkEdit1.Checked)
                    sql.Append(" AND T.SEND_SITE IS NULL");
                if (checkEdit3.Checked)
                    sql.Append(" AND T.DESTINATION IS NULL");
                if (checkEdit4.Checked)
                    sql.Append(" AND NVL(T.TRANSFER_FEE,0)=0");
                if (checkEdit2.Checked)
                    sql.Append(" AND NVL(T.REC_OPTATION_FEE,0)=0");
                if (checkEdit5.Checked)
                    sql.Append(" AND NVL(T.PAY_DISPATCH_FEE,0)=0");
                if (checkEdit28.Checked)
                    sql.Append(" AND NVL(T.DISPATCH_FEE,0)=0");
                if (checkEdit6.Checked)
                    sql.Append(" AND NVL(T.SETTLEMENT_WEIGHT,0)=0");
                if (checkEdit15.Checked)
                    sql.Append(" AND T.PRE_STATION IS NULL");
                if (checkEdit10.Checked)
                    sql.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
                if (checkEdit11.Checked)
                    sql.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
                if (checkEdit9.Checked)
                    sql.Append(" AND NVL(T.BL_RETURN_BILL,0)=1");
                if (checkEdit8.Checked)
                    sql.Append(" AND T.SIGN_SITE IS NOT NULL");
                if (checkEdit14.Checked)
                    sql.Append(" AND T.PRE_STATION IS NOT NULL");
                if (checkEdit13.Checked)
                    sql.Append(" AND T.SEND_SITE IS NOT NULL");
                // Keeps only bill codes where the pattern from Utility.GetMainBillRules matches at
                // position 1. That pattern is inserted into the SQL without quote escaping.
                if (checkEdit12.Checked)
                    sql.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");

            }
            if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
            {
                sql.Append(" AND T.SCAN_SITE='" + cur_ACCOUNTCENTER.Text.Replace("'", "''") + "'");
            }
            // 寄件账单 keeps rows scanned at their send finance center, and 派件账单 keeps rows scanned at
            // their dispatch finance center. Any other text adds no condition.
            if (!string.IsNullOrWhiteSpace(ddl_CheckType.Text) && ddl_CheckType.Text != "全部")
            {
                if (ddl_CheckType.Text.Equals("寄件账单"))
                {
                    sql.Append(" AND T.SCAN_SITE=T.SEND_FINANCE_CENTER");
                }
                if (ddl_CheckType.Text.Equals("派件账单"))
                {
                    sql.Append(" AND T.SCAN_SITE=T.DISPATCH_FINANCE_CENTER");
                }
            }

            if (!string.IsNullOrWhiteSpace(cur_TAB_PROVINCE.Text))
            {
                sql.Append(@" and exists(SELECT 1 FROM TAB_SITE WHERE AreA_NAME = '" + cur_TAB_PROVINCE.Text.Replace("'", "''") + @"' and site_name = T.SEND_SITE)");
            }


            ShowWait();
            var dic = new Dictionary<string, string>();
            // Carriage returns, tabs and line feeds are stripped, and the statement is sent under
            // the key SQL inside a BALANCE_QRY table payload.
            dic.Add("SQL", sql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));

            string jsondata = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.COST, MethodName.qryBALANCE_INTERFACE, jsondata);

            CloseWait();

            if (Utility.IsTranOK(ds))
            {
                // An empty result clears the rows of the existing dtInfo instead of replacing the
                // table.
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    dtInfo.Rows.Clear();
                }
                else
                {
                    //排序
                    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                    {
                        // For a bill-code search, the rows are reordered to follow the order of
                        // the codes the user typed.
                        dtInfo = Utility.SortTable(ds.Tables[0],
                                                    Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','),
                                                    "BILL_CODE");
                    }
                    else
                    {

                        dtInfo = ds.Tables[0];
                    }
                }
                // Any grid filter is removed before the new table is bound.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // On a failed call the grid keeps its previous data, and Istool is set false.
                Istool = false;
            }
        }

        /// <summary>
        /// Returns a copy with dt's schema whose rows follow the order of pids. Empty ids and ids
        /// with no match are skipped, each matching row is imported, and an id listed twice imports
        /// its rows twice.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable dt2 = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] drs = dt.Select("bill_code='" + pids[i] + "'");
                    if (drs.Length > 0)
                    {

                        foreach (DataRow dr in drs)
                            dt2.ImportRow(dr);
                    }
                }
            }
            return dt2;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moves focus off the grid and commits the current row so the cell being edited
            // reaches dtInfo before its changes are collected.
            cur_PRECENTER.Focus();
            gv4.UpdateCurrentRow();

            try
            {
                // Only rows in the Modified state are sent. Added or deleted rows are not part of
                // this save.
                DataTable dilatationdt = dtInfo.GetChanges(DataRowState.Modified);

                if (Utility.GetRowCount(dilatationdt) > 0)
                {
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    foreach (DataRow dr in dilatationdt.Rows)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        foreach (DataColumn dc in dilatationdt.Columns)
                        {
                            // BILL_CODE and SCAN_SITE are sent for each row so the server can find
                            // the record.
                            if (dc.ColumnName.Equals("BILL_CODE") || dc.ColumnName.Equals("SCAN_SITE"))
                            {
                                dic.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
                            }
                            // A column is sent only when its current value differs from the
                            // original. For example, a row whose TRANSFER_FEE went from 5 to 6
                            // sends BILL_CODE, SCAN_SITE, TRANSFER_FEE "6" and the four modifier
                            // fields.
                            if (!dr[dc.ColumnName, DataRowVersion.Current].Equals(dr[dc.ColumnName, DataRowVersion.Original]))
                            {
                                dic.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
                            }
                        }
                        // Stamps each row with the current user, owner site and local time in
                        // 'yyyy-MM-dd HH:mm:ss' format.
                        dic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        dic.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        dic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        list.Add(dic);
                    }
                    ShowWait();
                    string jsondata = JsonConvertHelper.DicToTableJson(list, "TAB_ACCOUNT_LIST_UPT");
                    // All changed rows go to saveTAB_TABLES in one batch, under the table name
                    // TAB_ACCOUNT_LIST_UPT.
                    DataSet ds = HttpHelper.TransData(ServerName.COST, "saveTAB_TABLES", jsondata);

                    CloseWait();

                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Only a successful save calls SucceedData. On failure the changes stay
                        // pending and can be saved again.
                        curDataSource1.SucceedData();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                }
                else
                {
                    // No modified rows means no server call, and Istool is set false.
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the save is logged and its message shown, and Istool is set
                // false.
                LogHelper.Error("账单编辑保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
                return;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Discards pending edits and restores the default editor mode that Modify switched to
            // MouseDown.
            curDataSource1.CancelData();
            gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Commits the current row first so that an open edit counts as an unsaved change.
            // Added, deleted and modified rows all trigger the warning, and Cancel keeps the form
            // open.
            gv4.UpdateCurrentRow();

            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }

            this.Close();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public override void Modify()
        {
            // Editing needs at least one selected row. The grid then opens editors on the first
            // mouse click.
            if (gv4.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
            else
            {
                Istool = false;
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports the bound data, named after the form's Name.
            curDataSource1.ExportData(this.Name);
        }

        private bool validateCheck()
        {

            return false;
        }
    }
}
