/*
 * Recalculates fees on bill rows and loads account-list rows from the server into the form's grid.
 * BindDate (reached through Serach) builds an Oracle SQL string from the filter controls, sends it
 * through HttpHelper.TransData and replaces the shared dtInfo table, which curDataSource1 then
 * shows. btn_FEE_Click needs dtInfo to hold the grid's rows: it maps each selected gv5 row back to
 * dtInfo by BILL_CODE, looks up a unit price twice and writes BILL_FEE2 and BILL_FEE1 into that
 * row. GetFee and UPdateCheckRow change single rows in place, with GetFee gated by the form's fee
 * checkboxes. EscapeSql doubles quotes in values placed inside quoted filter literals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;

namespace TALTARIA
{
    public partial class FrmSiteCheckBillEditNew : BaseFrm
    {

        /// <summary>
        /// Needs at least one selected gv5 row and an OK on the confirmation prompt. It collects
        /// the matching dtInfo rows first and then works on them. Rows whose BL_CHECKALL is "1" are
        /// skipped. The other rows are recomputed only while checkEdit29 is checked. Values are
        /// written straight into the DataRow and are not saved to the server here.
        /// </summary>
        private void btn_FEE_Click(object sender, EventArgs e)
        {
            if (gv5.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    base.ShowWait();
                    // GetSelectedRows returns grid row handles. The bill code is read through the
                    // column's Name, so that Name must match the dtInfo column name.
                    int[] selection = gv5.GetSelectedRows();

                    List<DataRow> rowList = new List<DataRow>();
                    foreach (var s in selection)
                    {

                        string billcode = gv5.GetRowCellValue(s, this.BILL_CODE.Name).ToString();
                        // EscapeSql doubles single quotes, so a code such as A'1 becomes the
                        // filter BILL_CODE = 'A''1'. When several dtInfo rows share a code, only
                        // the first is used.
                        DataRow[] sls = this.dtInfo.Select("BILL_CODE = '" + EscapeSql(billcode) + "'");
                        if (sls.Length > 0)
                        {
                            rowList.Add(sls[0]);
                        }

                    }
                   
                    foreach (DataRow rw in rowList)
                    {
                        //回单单独计算
                        if (rw["BL_CHECKALL"].ToString().Equals("1"))
                        {

                            // Rows marked BL_CHECKALL "1" keep whatever BILL_FEE1 and BILL_FEE2
                            // they already hold.
                            continue;
                           
                        }
                        else
                        {
                            if (checkEdit29.Checked) 
                            { 
                                // Both fees are zeroed before the lookups. If the price query
                                // fails or finds nothing, BILL_FEE2 stays 0 and BILL_FEE1 ends up
                                // equal to BILL_FEE, with a blank BILL_FEE counted as 0. BILL_FEE1
                                // is stored as text: for example, BILL_FEE 5 plus BILL_FEE2 4.5
                                // gives "9.5".
                                rw["BILL_FEE1"] = 0;
                                rw["BILL_FEE2"] = 0;
                                decimal dc1 = 0;
                                decimal dc2 = 0;
                                string SEND_FINANCE_CENTER = rw["SEND_FINANCE_CENTER"].ToString();
                                // The first price query is keyed on the row's SEND_FINANCE_CENTER.
                                // The condition dictionary is serialized as a table named
                                // TAB_STOCK_GOODS_PRICE_QRY and sent to the
                                // qryTAB_STOCK_GOODS_PRICE service method.
                                Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                                dicCondition.Add("GOODS_NAME", "电子子单费维护");
                                dicCondition.Add("USE_SITE", SEND_FINANCE_CENTER);

                                string jsonCondition = JsonConvertHelper.DicToTableJson(dicCondition, "TAB_STOCK_GOODS_PRICE_QRY");
                                DataSet dsInfo = HttpHelper.TransData(ServerName.Default, MethodName.qryTAB_STOCK_GOODS_PRICE, jsonCondition);

                                if (Utility.IsTranOK(dsInfo) && dsInfo.Tables[0].Rows.Count > 0)
                                {

                                    // Keeps returned rows whose GOODS_NAME contains the queried
                                    // goods name. The break after the first match means only one
                                    // SELL_PRICE is taken.
                                    var queryDoc1 = from r in dsInfo.Tables[0].AsEnumerable()
                                                    where r.Field<string>("GOODS_NAME").Contains("电子子单费维护")
                                                    select r;
                                    if (queryDoc1.Any())
                                    {
                                        foreach (DataRow temp in queryDoc1)
                                        {
                                            dc1 = Convert.ToDecimal(temp["SELL_PRICE"].ToString());
                                            break;
                                        }
                                    }

                                }


                                // The second query uses the same goods name but is keyed on the
                                // row's SEND_SITE. Only this second result feeds BILL_FEE2.
                                string DISPATCH_SITE = rw["SEND_SITE"].ToString();
                                Dictionary<string, string> dicCondition1 = new Dictionary<string, string>();
                                dicCondition1.Add("GOODS_NAME", "电子子单费维护");
                                dicCondition1.Add("USE_SITE", DISPATCH_SITE);

                                string jsonCondition1 = JsonConvertHelper.DicToTableJson(dicCondition1, "TAB_STOCK_GOODS_PRICE_QRY");
                                DataSet dsInfo1 = HttpHelper.TransData(ServerName.Default, MethodName.qryTAB_STOCK_GOODS_PRICE, jsonCondition1);

                                if (Utility.IsTranOK(dsInfo1) && dsInfo1.Tables[0].Rows.Count > 0)
                                {

                                    var queryDoc1 = from r in dsInfo1.Tables[0].AsEnumerable()
                                                    where r.Field<string>("GOODS_NAME").Contains("电子子单费维护")
                                                    select r;
                                    if (queryDoc1.Any())
                                    {
                                        foreach (DataRow temp in queryDoc1)
                                        {
                                            // The price comes from the first row of the returned
                                            // table, not from the matched row, and the loop runs
                                            // once because of the break below.
                                            dc2 = Convert.ToDecimal(dsInfo1.Tables[0].Rows[0]["SELL_PRICE"].ToString());
                                            // For whole piece counts, BILL_FEE2 is price ×
                                            // min(PIECE_NUMBER − 1, 77). With a price of 0.5: 10
                                            // pieces give 0.5 × 9 = 4.5, 1 piece gives 0, and 100
                                            // pieces give 0.5 × 77 = 38.5. 78 pieces also give 77
                                            // units, because 78 − 1 = 77.
                                            if (Convert.ToDecimal(rw["PIECE_NUMBER"].ToString())>77)
                                            {
                                                rw["BILL_FEE2"] = Convert.ToDecimal(dsInfo1.Tables[0].Rows[0]["SELL_PRICE"].ToString())*77;
                                            }
                                            else
                                            {
                                                rw["BILL_FEE2"] = Convert.ToDecimal(dsInfo1.Tables[0].Rows[0]["SELL_PRICE"].ToString()) * (Convert.ToDecimal(rw["PIECE_NUMBER"].ToString()) - 1);
                                            }
                                            break;
                                        }
                                    }

                                }
                                //计算 电子子单费用 总部费用
                                rw["BILL_FEE1"] = ((string.IsNullOrWhiteSpace(rw["BILL_FEE"].ToString()) ? 0 : Convert.ToDecimal(rw["BILL_FEE"])) + Convert.ToDecimal(rw["BILL_FEE2"])).ToString() ;

                            }  
                        }
                    }
                    // The completion message appears even when nothing was recomputed, for example
                    // when checkEdit29 is unchecked or every selected row has BL_CHECKALL "1".
                    base.CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// 计算重新费用
        /// </summary>
        /// <param name="row"></param>
        private void GetFee(DataRow row)
        {
            //回单单独计算
            string BL_CHECKALL = row["BL_CHECKALL"].ToString();
            // Both early exits happen before the CellValueChanged handler is detached, so
            // returning here keeps the handler attached exactly once.
            if (BL_CHECKALL == "1")
            {
                return;
            }
            // Rows with BL_CALC2 "1" are also left unchanged.
            string type = row["BL_CALC2"].ToString();
            if (type == "1")
            {
                return;
            }
            // The same string is passed by ref to every Calculate call below, so each call
            // receives whatever the previous call left in it.
            string retCurTimeaa = string.Empty;
            double calcResult = 0;
            // A single FeeCalc instance serves every fee type computed for this row.
            FeeCalc feeCalc = new FeeCalc();

            // gv1_CellValueChanged is detached while fee columns are written and the row is
            // committed, so those writes do not trigger it. It is attached again at the end of the
            // method.
            this.gv5.CellValueChanged -= new CellValueChangedEventHandler(this.gv1_CellValueChanged);

            string BILL_CODE = row["BILL_CODE"].ToString().Trim();
            string BILL_WEIGHT = row["SETTLEMENT_WEIGHT"].ToString();
            string FINANCE_CENTER_PRE = row["SEND_FINANCE_CENTER"].ToString().Trim();

            string CLASS = row["CLASS"].ToString();
            string DESTINATION = row["DESTINATION"].ToString().Trim().Trim();
            string PRE_STATION = row["PRE_STATION"].ToString().Trim();
            string CREATE_DATE = row["CREATE_DATE"].ToString();
            string SEND_SITE = row["SEND_SITE"].ToString().Trim();
            string PIECE_NUMBER = row["PIECE_NUMBER"].ToString();
            string SCAN_SITE3 = row["SCAN_SITE3"].ToString();
            string DESTINATION_CENTER = row["DESTINATION_CENTER"].ToString();
            string GOODS_PAYMENT = row["GOODS_PAYMENT"].ToString();
            string TOPAYMENT = row["TOPAYMENT"].ToString();
            string DISPATCH_MODE = row["DISPATCH_MODE"].ToString();
            string SCAN_SITE = row["SIGN_SITE"].ToString();

            // The current user's SITE_CODE is passed as the using-site number for every fee
            // calculation.
            string accountID = BaseInfoCommon.CurrentUser.SITE_CODE;

            //需要扣费的 分拨中心/网点编码
            string siteOrSupercode = BaseInfoCommon.CurrentUser.OWNER_SITE;




            // These base parameters are shared by every fee below. Each block sets the fee-type
            // key through the indexer, which adds or overwrites it, so only the last assignment
            // counts at each call. Start and end time are both CREATE_DATE.
            Dictionary<string, string> paramDic = new Dictionary<string, string>();

            paramDic.Add(FeeCalcParam.单号, BILL_CODE);
            paramDic.Add(FeeCalcParam.结算重量, BILL_WEIGHT);
            paramDic.Add(FeeCalcParam.使用网点编号, accountID);
            paramDic.Add(FeeCalcParam.运输方式, CLASS);
            paramDic.Add(FeeCalcParam.派件方式, DISPATCH_MODE);
            paramDic.Add(FeeCalcParam.上一站网点名称, SEND_SITE);
            paramDic.Add(FeeCalcParam.目的地或结算目的地, DESTINATION);
            paramDic.Add(FeeCalcParam.开始时间, CREATE_DATE);
            paramDic.Add(FeeCalcParam.结束时间, CREATE_DATE);
            paramDic.Add(FeeCalcParam.分拨中心, SCAN_SITE3);


            // Each checkbox gates one fee column. When a box is unchecked, that column keeps its
            // existing value rather than being zeroed.
            if (checkEdit16.Checked == true)
            {

                paramDic[FeeCalcParam.费用类型] = "中心收中转费";
                calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                row["TRANSFER_FEE"] = calcResult;
            }
            if (checkEdit7.Checked == true)
            {
                paramDic[FeeCalcParam.费用类型] = "中心收操作费";
                calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                row["REC_OPTATION_FEE"] = calcResult;
            }
            if (checkEdit17.Checked == true)
            {
                paramDic[FeeCalcParam.费用类型] = "中心收派费";
                calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                row["PAY_DISPATCH_FEE"] = calcResult;
            }
            if (checkEdit21.Checked == true)
            {
                paramDic[FeeCalcParam.费用类型] = "中心付派费";
                // The pay-dispatch fee is computed against DESTINATION_CENTER. SCAN_SITE3 is put
                // back right after, so later fee types still use the scan distribution centre.
                paramDic[FeeCalcParam.分拨中心] = DESTINATION_CENTER;
                calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                row["DISPATCH_FEE"] = calcResult;
                paramDic[FeeCalcParam.分拨中心] = SCAN_SITE3;
            }

            if (checkEdit18.Checked == true)
            {
                // Overweight fees are calculated only when BL_OVER_WEIGHT is "1", using
                // OVER_WEIGHT_PIECE as the weight. Any other flag value sets the fee to 0.
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    paramDic[FeeCalcParam.费用类型] = "中心收超重费";

                    paramDic[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();

                    calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                    row["REC_OVERWEIGHT_FEE"] = calcResult;
                }
                else
                {
                    row["REC_OVERWEIGHT_FEE"] = 0;
                }
            }
            if (checkEdit22.Checked == true)
            {
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    paramDic[FeeCalcParam.费用类型] = "中心付超重费";
                    paramDic[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                    row["PAY_OVERWEIGHT_FEE"] = calcResult;
                }
                else
                {
                    row["PAY_OVERWEIGHT_FEE"] = 0;
                }
            }
            // Restores the settlement weight, which either overweight block may have replaced with
            // OVER_WEIGHT_PIECE. Without this, the overlength and receipt fees would be computed
            // on the overweight value.
            paramDic[FeeCalcParam.结算重量] = BILL_WEIGHT;
            if (checkEdit19.Checked == true)
            {
                // The overlength and signed-receipt blocks below follow the same rule: calculate
                // when the row flag is "1", otherwise write 0.
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    paramDic[FeeCalcParam.费用类型] = "中心收超长费";
                    calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                    row["REC_OVERLENGTH_FEE"] = calcResult;
                }
                else
                {
                    row["REC_OVERLENGTH_FEE"] = 0;
                }
            }
            if (checkEdit23.Checked == true)
            {
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    paramDic[FeeCalcParam.费用类型] = "中心付超长费";
                    calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                    row["PAY_OVERLENGTH_FEE"] = calcResult;
                }
                else
                {
                    row["PAY_OVERLENGTH_FEE"] = 0;
                }
            }

            if (checkEdit24.Checked == true)
            {
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {

                    paramDic[FeeCalcParam.费用类型] = "中心收签回单费";
                    calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                    row["REC_SIGNRECEIPT_FEE"] = calcResult;
                }
                else
                {
                    row["REC_SIGNRECEIPT_FEE"] = 0;
                }
            }
            if (checkEdit25.Checked == true)
            {
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {

                    paramDic[FeeCalcParam.费用类型] = "中心付签回单费";
                    calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                    row["PAY_SIGNRECEIPT_FEE"] = calcResult;
                }
                else
                {
                    row["PAY_SIGNRECEIPT_FEE"] = 0;
                }
            }
            decimal topayAmount;
            // To-pay charges apply only when TOPAYMENT parses as a number greater than 0. For
            // these two calls the weight parameter carries the TOPAYMENT amount, and the
            // bill-number-rule key tells receive from pay. When TOPAYMENT is blank, "0" or not
            // numeric, both charges are set to 0 whatever the checkboxes say.
            if (decimal.TryParse(row["TOPAYMENT"].ToString(), out topayAmount) && topayAmount > 0)
            {
                if (checkEdit26.Checked == true)
                {

                    paramDic[FeeCalcParam.费用类型] = "中心到付款手续费";
                    paramDic[FeeCalcParam.结算重量] = TOPAYMENT;
                    paramDic[FeeCalcParam.单号规则] = "收手续费";
                    calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                    row["REC_TOPAYMENT_CHARGE"] = calcResult;
                }
                if (checkEdit27.Checked == true)
                {
                    paramDic[FeeCalcParam.费用类型] = "中心到付款手续费";
                    paramDic[FeeCalcParam.结算重量] = TOPAYMENT;
                    paramDic[FeeCalcParam.单号规则] = "付手续费";
                    calcResult = feeCalc.Calculate(paramDic, ref retCurTimeaa);
                    row["PAY_TOPAYMENT_CHARGE"] = calcResult;
                }
            }
            else
            {
                row["REC_TOPAYMENT_CHARGE"] = 0;
                row["PAY_TOPAYMENT_CHARGE"] = 0;
            }
            // Commits pending edits of gv5's focused row while the change handler is still
            // detached.
            gv5.UpdateCurrentRow();
            this.gv5.CellValueChanged += new CellValueChangedEventHandler(this.gv1_CellValueChanged);

        }

        /// <summary>
        /// 更新核查后费用
        /// </summary>
        /// <param name="Avalue">核查列</param>
        /// <param name="Bvalue">计算列</param>
        /// <param name="row">当前行</param>
        private void UPdateCheckRow(string Avalue, string Bvalue, DataRow row)
        {
            // A null row is ignored. Bvalue has two meanings: a numeric amount for the two range
            // columns, and a source column name for every other column.
            if (row != null)
            {
                // The range transfer fee is TRANSFER_FEE plus Bvalue, and unparsable text counts
                // as 0 through TryParse. For example, "3.5" plus "1.5" stores 5.
                if (Avalue == "RANGE_TRANSFER_FEE")
                {
                    double A = 0;
                    double B = 0;
                    double.TryParse(row["TRANSFER_FEE"].ToString(), out A);
                    double.TryParse(Bvalue, out B);
                    row[Avalue] = A + B;
                }
                else if (Avalue == "RANGE_DISPATCH_FEE")
                {
                    double A = 0;
                    double B = 0;
                    double.TryParse(row["DISPATCH_FEE"].ToString(), out A);
                    double.TryParse(Bvalue, out B);
                    double result = A - B;
                    row[Avalue] = result < 0 ? 0 : result;
                }
                else if (string.IsNullOrWhiteSpace(row[Bvalue].ToString()))
                {
                    // A blank source column writes 0 instead of copying the empty value.
                    row[Avalue] = 0;
                }
                else
                    row[Avalue] = row[Bvalue];
            }
        }
        /// <summary>
        /// Clearing the bill-code box makes the next BindDate use the date range and the other
        /// filters instead of the code list.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            this.mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /// <summary>
        /// Users of type 二级网点 get no query at all. For everyone else the menu status is set before
        /// BindDate runs, so it is set even when BindDate stops on a validation message.
        /// </summary>
        public override void Serach()
        {
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
            {
            }
            else
            {
                this.curDataSource1.ModifyData();
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.有结果.ToString());
                BindDate();
            }

        }
        /// <summary>
        /// The query has two modes. When the bill-code box has text, only the code list filters the
        /// rows. Otherwise a validated date range is combined with optional filters. The filters
        /// after that branch apply in both modes. A successful reply replaces dtInfo and rebinds
        /// curDataSource1.
        /// </summary>
        public void BindDate()
        {
            StringBuilder strSql = new StringBuilder();
            // The trailing where 1=1 lets every filter be appended as " AND ..." without tracking
            // whether it is the first condition.
            strSql.Append(@"SELECT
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
                            T.SCAN_SITE3,
                            T.DESTINATION_CENTER,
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
                            T.UPSTAIRS_REC_FEE,
                            T.UPSTAIRS_PAY_FEE ,T.BILL_FEE,t.BILL_FEE1,t.BILL_FEE2
                            FROM TAB_ACCOUNT_LIST T
                            LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE
                            where 1=1");

            string timeName;
            string beginTime;
            string endTime;
            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
            {
                // More than 1000 lines are rejected before any SQL is added. Utility.GetCodes
                // turns the lines into the IN list.
                if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                {
                    XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    mme_ACCD_BILLCODE.Focus();
                    return;
                }
                strSql.Append(" AND T.BILL_CODE IN (" + Utility.GetCodes(mme_ACCD_BILLCODE.Lines, 1) + ")");
            }
            else
            {


                // Maps the chosen date type to the column the range applies to, choosing between
                // the bill table alias T and the joined TAB_BILL alias B.
                timeName = string.Empty;

                if (cb_DateType.Text == "账单日期")
                {
                    timeName = "T.CREATE_DATE";
                }
                else if (cb_DateType.Text == "到件日期")
                {
                    timeName = "T.SCAN_DATE_COME";
                }
                else if (cb_DateType.Text == "寄件日期")
                {
                    timeName = "B.SEND_DATE";
                }

                else if (cb_DateType.Text == "签收日期")
                {
                    timeName = "T.SIGN_DATE";
                }
                else if (cb_DateType.Text == "录单日期")
                {
                    timeName = "T.register_date";
                }
                beginTime = this.date_Begin.Text;
                endTime = this.date_End.Text;
                if (string.IsNullOrWhiteSpace(beginTime) || string.IsNullOrWhiteSpace(endTime))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_Begin.Focus();
                    return;
                }
                // The end may be at most 31 days after the begin value, time included. An end
                // exactly 31 days later passes; one second later is rejected. An end before the
                // begin is reported first.
                DateTime dt = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                DateTime dtEnd = Convert.ToDateTime(date_End.Text);
                if (Convert.ToDateTime(endTime) < Convert.ToDateTime(beginTime))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;

                }
                if (dtEnd > dt)
                {
                    XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    date_End.Focus();
                    return;

                }

                // The editor text is placed inside to_date with the format 'yyyy-mm-dd
                // hh24:mi:ss', so that text must follow this layout. Both bounds are inclusive.
                strSql.Append(" AND " + timeName + ">=to_date('" + date_Begin.Text.Trim()
                    + "','yyyy-mm-dd hh24:mi:ss')");
                strSql.Append(" AND " + timeName + "<=to_date('" + date_End.Text.Trim()
                    + "','yyyy-mm-dd hh24:mi:ss')");

                // Each non-blank lookup control adds one equality filter, with its quotes doubled
                // by EscapeSql.
                if (!string.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                {
                    strSql.Append(" AND T.SEND_FINANCE_CENTER='" + EscapeSql(cur_PRECENTER.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_PROSITE.Text))
                {
                    strSql.Append(" AND T.SEND_SITE='" + EscapeSql(cur_PROSITE.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_DISPCENTER.Text))
                {
                    strSql.Append(" AND T.DISPATCH_FINANCE_CENTER='" + EscapeSql(cur_DISPCENTER.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_PRO.Text))
                {
                    strSql.Append(" AND T.PRE_STATION='" + EscapeSql(cur_PRO.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_NEXTSITE.Text))
                {
                    strSql.Append(" AND T.NEXT_STATION='" + EscapeSql(cur_NEXTSITE.Text) + "'");
                }
                if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                {
                    strSql.Append(" AND T.DESTINATION='" + EscapeSql(cur_DES.Text) + "'");
                }
                // The superior-site filters match sites whose SUPERIOR_SITE in tab_site equals the
                // entered value.
                if (!string.IsNullOrWhiteSpace(cur_SendSuper.Text))
                {
                    strSql.Append(" AND T.SEND_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + EscapeSql(cur_SendSuper.Text) + "')");
                }
                if (!string.IsNullOrWhiteSpace(cur_DispSuper.Text))
                {
                    strSql.Append(" AND T.DISPATCH_SITE in (select site_name from tab_site where SUPERIOR_SITE='" + EscapeSql(cur_DispSuper.Text) + "')");
                }
                if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                {
                    strSql.Append(" AND T.DISPATCH_MODE='" + EscapeSql(cmb_SERVICETYPE.Text) + "'");
                }
                // NVL counts a null flag as 0. 初审 needs only BL_CHECKONE set, 复审 needs BL_CHECKTWO
                // set without BL_CHECKALL, and 总审 needs BL_CHECKALL. Any other text adds no
                // filter.
                if (!string.IsNullOrWhiteSpace(ddl_CheckState.Text) && ddl_CheckState.Text != "全部")
                {
                    switch (ddl_CheckState.Text)
                    {
                        case "初审":
                            strSql.Append(" AND NVL(T.BL_CHECKONE,0)=1 AND NVL(T.BL_CHECKTWO,0)=0 AND NVL(T.BL_CHECKALL,0)=0 ");
                            break;
                        case "复审":
                            strSql.Append(" AND NVL(T.BL_CHECKTWO,0)=1 AND NVL(T.BL_CHECKALL,0)=0 ");
                            break;
                        case "总审":
                            strSql.Append(" AND NVL(T.BL_CHECKALL,0)=1 ");
                            break;
                    }
                }
                // Each checked box adds one fixed condition, and all of them are ANDed. Checking
                // both checkEdit1 (SEND_SITE IS NULL) and checkEdit13 (SEND_SITE IS NOT NULL)
                // therefore returns no rows.
                if (check1.Checked)
                    strSql.Append(" AND NVL(T.TOPAYMENT,0)>0");
                if (checkEdit1.Checked)
                    strSql.Append(" AND T.SEND_SITE IS NULL");
                if (checkEdit3.Checked)
                    strSql.Append(" AND T.DESTINATION IS NULL");
                if (checkEdit4.Checked)
                    strSql.Append(" AND NVL(T.TRANSFER_FEE,0)=0");
                if (checkEdit2.Checked)
                    strSql.Append(" AND NVL(T.REC_OPTATION_FEE,0)=0");
                if (checkEdit5.Checked)
                    strSql.Append(" AND NVL(T.PAY_DISPATCH_FEE,0)=0");
                if (checkEdit28.Checked)
                    strSql.Append(" AND NVL(T.DISPATCH_FEE,0)=0");


                if (checkEdit6.Checked)
                    strSql.Append(" AND NVL(T.SETTLEMENT_WEIGHT,0)=0");

                if (checkEdit15.Checked)
                    strSql.Append(" AND T.PRE_STATION IS NULL");
                if (checkEdit10.Checked)
                    strSql.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
                if (checkEdit11.Checked)
                    strSql.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
                if (checkEdit9.Checked)
                    strSql.Append(" AND NVL(T.BL_RETURN_BILL,0)=1");


                if (checkEdit8.Checked)
                    strSql.Append(" AND T.SIGN_SITE IS NOT NULL");
                if (checkEdit14.Checked)
                    strSql.Append(" AND T.PRE_STATION IS NOT NULL");
                if (checkEdit13.Checked)
                    strSql.Append(" AND T.SEND_SITE IS NOT NULL");
                // REGEXP_INSTR returning 1 means the pattern matches starting at the first
                // character of BILL_CODE. The pattern from Utility.GetMainBillRules is inserted as
                // it is.
                if (checkEdit12.Checked)
                    strSql.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + "',1,1) = 1))");
            }


            // This filter and the ones after it sit outside the bill-code branch, so they narrow
            // code-list queries too.
            if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
            {
                strSql.Append(" AND T.SCAN_SITE='" + EscapeSql(cur_ACCOUNTCENTER.Text) + "'");
            }
            if (!string.IsNullOrWhiteSpace(ddl_CheckType.Text) && ddl_CheckType.Text != "全部")
            {
                // 寄件账单 keeps rows whose SCAN_SITE is the send finance centre, and 派件账单 keeps rows
                // whose SCAN_SITE is the dispatch finance centre.
                if (ddl_CheckType.Text.Equals("寄件账单"))
                {
                    strSql.Append(" AND T.SCAN_SITE=T.SEND_FINANCE_CENTER");
                }
                if (ddl_CheckType.Text.Equals("派件账单"))
                {
                    strSql.Append(" AND T.SCAN_SITE=T.DISPATCH_FINANCE_CENTER");
                }
            }
            if (!string.IsNullOrWhiteSpace(cur_TAB_PROVINCE.Text))
            {
                // Keeps bills whose SEND_SITE is listed in TAB_SITE under the chosen area name.
                strSql.Append(" and exists(SELECT 1 FROM TAB_SITE WHERE AreA_NAME = '" + EscapeSql(cur_TAB_PROVINCE.Text) + "' and site_name = T.SEND_SITE)");
            }
            base.ShowWait();
            Dictionary<string, string> paramDic = new Dictionary<string, string>();
            // Carriage returns, tabs and newlines are removed before sending. The spaces that
            // indent the verbatim SQL remain, so column names stay separated once the line breaks
            // are gone.
            paramDic.Add("SQL", strSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string jsonCondition = JsonConvertHelper.DicToTableJson(paramDic, "BALANCE_QRY");
            DataSet dsInfo = HttpHelper.TransData(ServerName.Default, MethodName.qryBALANCE_INTERFACE, jsonCondition);
            base.CloseWait();
            if (Utility.IsTranOK(dsInfo))
            {
                if (Utility.GetRowCount(dsInfo.Tables[0]) == 0)
                {
                    // When no rows come back, the existing dtInfo is emptied in place rather than
                    // replaced.
                    this.dtInfo.Rows.Clear();
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(this.mme_ACCD_BILLCODE.Text) && this.mme_ACCD_BILLCODE.Lines != null && this.mme_ACCD_BILLCODE.Lines.Length > 0)
                    {
                        // In code-list mode the result is reordered to follow the order of the
                        // entered codes.
                        this.dtInfo = Utility.SortTable(dsInfo.Tables[0], Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
                    }
                    else
                    {
                        this.dtInfo = dsInfo.Tables[0];
                    }

                }
                // The grid filter is removed before rebinding, so the new rows are not hidden by
                // an earlier filter.
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dtInfo;
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // On a failed reply, dtInfo and the grid keep their previous contents.
                BaseFrm.Istool = false;
            }

        }


        /// <summary>
        /// Returns a table with dt's schema whose rows follow the order of pids. Empty ids are
        /// skipped, ids with no match add nothing, and an id that appears twice imports its rows
        /// twice. For example, pids B, A, B yields B's rows, then A's, then B's again.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable resultDataTable = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] dataRows = dt.Select("bill_code='" + EscapeSql(pids[i]) + "'");

                    if (dataRows.Length > 0)
                    {
                        foreach (DataRow dataRow in dataRows)
                        {
                            resultDataTable.ImportRow(dataRow);
                        }
                    }
                }
            }
            return resultDataTable;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted literal: A'B becomes A''B.
        /// Both DataTable.Select filters and the server SQL read '' as one quote. Null is returned
        /// unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
