/*
 * Keeps twenty-two reference lists in one tabbed form. Each list has its own DataTable field, a
 * numbered CurDataSource and a GridView. The CreateColumn methods build a starting schema for each
 * table. The Bind methods fetch a whole list from the BASEDATA server, clear or replace the table,
 * rebind it and call AcceptChanges so it starts with no pending changes. Export and the tab-change
 * handler act on the selected tab page, and Exit commits open grid edits and checks every table
 * for changes before closing. The static BaseFrm.Istool and BaseFrm.FrmName values are shared with
 * the parent window and drive its menu state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 维护其他基础数据的信息
    /// </summary>
    public partial class FrmOtherData : BaseFrm
    {
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Chooses by the selected tab page's Name, so each case string must equal a page's
            // Name exactly. A page whose Name matches no case exports nothing. Every branch passes
            // the form's own Name, not the tab's, to ExportData.
            switch (this.tabInfo.SelectedTabPage.Name)
            {
                // The case order here pairs each tab with curDataSource1 to curDataSource22, in
                // the same order the Bind methods below use to link data sources to tables.
                case "运输方式":
                    this.curDataSource1.ExportData(this.Name);
                    break;
                case "班次":
                    this.curDataSource2.ExportData(this.Name);
                    break;
                case "扫描类型":
                    this.curDataSource3.ExportData(this.Name);
                    break;
                case "快件类型":
                    this.curDataSource4.ExportData(this.Name);
                    break;
                case "物品类别":
                    this.curDataSource5.ExportData(this.Name);
                    break;
                case "派送方式":
                    this.curDataSource6.ExportData(this.Name);
                    break;
                case "运单状态":
                    this.curDataSource7.ExportData(this.Name);
                    break;
                case "付款方":
                    this.curDataSource8.ExportData(this.Name);
                    break;
                case "结算方式":
                    this.curDataSource9.ExportData(this.Name);
                    break;
                case "货款状态":
                    this.curDataSource10.ExportData(this.Name);
                    break;
                case "问题类型":
                    this.curDataSource11.ExportData(this.Name);
                    break;
                case "留仓件类型":
                    this.curDataSource12.ExportData(this.Name);
                    break;
                case "库存品名":
                    this.curDataSource13.ExportData(this.Name);
                    break;
                case "签收人限制":
                    this.curDataSource14.ExportData(this.Name);
                    break;
                case "出入库物资名":
                    this.curDataSource15.ExportData(this.Name);
                    break;
                case "限制修改时间":
                    this.curDataSource16.ExportData(this.Name);
                    break;
                case "第三方支付账户":
                    this.curDataSource17.ExportData(this.Name);
                    break;
                case "消息类型": curDataSource18.ExportData(this.Name); break;
                case "查询受理类型": curDataSource19.ExportData(this.Name); break;
                case "车牌号": curDataSource20.ExportData(this.Name); break;
                case "投诉理赔类型": curDataSource21.ExportData(this.Name); break;
                case "罚款类型": curDataSource22.ExportData(this.Name); break;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // UpdateCurrentRow commits the focused row's open cell edit into its DataTable.
            // Without these calls, a value typed but not yet committed would not appear in
            // GetChanges, and the form could close without a warning. All grids are committed, not
            // just the visible one, because every tab's table is checked below.
            this.gv_Class.UpdateCurrentRow();
            this.gv_Class1.UpdateCurrentRow();
            this.gv_Scantype.UpdateCurrentRow();
            this.gv_Fasttype.UpdateCurrentRow();
            this.gv_Goodtype.UpdateCurrentRow();
            this.gv_Sendtype.UpdateCurrentRow();
            this.gv_Billstate.UpdateCurrentRow();
            this.gv_Payside.UpdateCurrentRow();
            this.gv_Paymode.UpdateCurrentRow();
            this.gv_GoodsBillState.UpdateCurrentRow();
            this.gv_Problemtype.UpdateCurrentRow();
            this.gv_Prokeeptype.UpdateCurrentRow();
            this.gv_Stockgoodsname.UpdateCurrentRow();
            this.gv_Signmancontrol.UpdateCurrentRow();
            this.gv_Stockmaterial.UpdateCurrentRow();
            this.gv_Limitmodify.UpdateCurrentRow();
            this.gv_Siteaccount.UpdateCurrentRow();
            this.gv_Noticetype.UpdateCurrentRow();
            this.gv_Proqrytype.UpdateCurrentRow();
            this.gv_Truckplate.UpdateCurrentRow();
            this.gv_Arbitrationtype.UpdateCurrentRow();
            this.gv_AMERCE_TYPE.UpdateCurrentRow();
            #region
            // DataTable.GetChanges returns a copy holding only added, modified and deleted rows,
            // or null when there are none, and that result goes to Utility.GetRowCount. The Bind
            // methods call AcceptChanges after loading, so only edits made since the last load
            // count. For example, one edited row in dt_class and one deleted row in dt_amerce give
            // iClass 1 and iAmerce 1.
            int iClass = Utility.GetRowCount(this.dt_class.GetChanges());
            int iClass1 = Utility.GetRowCount(this.dt_class1.GetChanges());
            int iScanType = Utility.GetRowCount(this.dt_scanType.GetChanges());
            int iFastType = Utility.GetRowCount(this.dt_fastType.GetChanges());
            int iGoodsType = Utility.GetRowCount(this.dt_goodsType.GetChanges());
            int iDispAtch = Utility.GetRowCount(this.dt_dispAtch.GetChanges());
            int iBillState = Utility.GetRowCount(this.dt_billState.GetChanges());
            int iPaySide = Utility.GetRowCount(this.dt_paySide.GetChanges());
            int iPayMode = Utility.GetRowCount(this.dt_payMode.GetChanges());
            int iGoodsBill = Utility.GetRowCount(this.dt_goodsBill.GetChanges());
            int iProblemType = Utility.GetRowCount(this.dt_problemType.GetChanges());
            int iKeepType = Utility.GetRowCount(this.dt_keepType.GetChanges());
            int iStockGoods = Utility.GetRowCount(this.dt_stockGoods.GetChanges());
            int iSignMan = Utility.GetRowCount(this.dt_signMan.GetChanges());
            int iStockMaterail = Utility.GetRowCount(this.dt_stockMaterail.GetChanges());
            int iLimitModify = Utility.GetRowCount(this.dt_limitModify.GetChanges());
            int iSiteAccount = Utility.GetRowCount(this.dt_siteAccount.GetChanges());
            int iNoticeType = Utility.GetRowCount(this.dt_noticeType.GetChanges());
            int iQryType = Utility.GetRowCount(this.dt_qryType.GetChanges());
            int iTruckPlate = Utility.GetRowCount(this.dt_truckPlate.GetChanges());
            int iExceotionType = Utility.GetRowCount(this.dt_exceotionType.GetChanges());
            int iAmerce = Utility.GetRowCount(this.dt_amerce.GetChanges());
            // A change in any single table is enough to trigger the prompt, and one prompt covers
            // all tabs. The user is not told which list holds the unsaved rows.
            if (iClass > 0 || iClass1 > 0 || iScanType > 0 || iFastType > 0 || iGoodsType > 0 || iDispAtch > 0 || iBillState > 0 ||
                iPaySide > 0 || iPayMode > 0 || iGoodsBill > 0 || iProblemType > 0 || iKeepType > 0 || iStockGoods > 0 || iSignMan > 0 ||
                iStockMaterail > 0 || iLimitModify > 0 || iSiteAccount > 0 || iNoticeType > 0 || iQryType > 0 || iTruckPlate > 0 || iExceotionType > 0 || iAmerce > 0)
            {
                // Cancel returns and leaves the form open with its edits in place. OK falls
                // through to Close. Nothing is saved on this path, so OK throws away the pending
                // changes.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            #endregion
            this.Close();
        }

        /// <summary>
        /// Shared edit and delete helper for any tab; the caller passes that tab's grid, data
        /// source and a mode string. "UPT" means edit, and any other string takes the delete path
        /// with a confirmation. Both successful branches return early, so the Istool reset at the
        /// end runs only when nothing was done.
        /// </summary>
        private void IsGridRowSelectCount(GridView gv, CurDataSource cs, string str)
        {
            // With no rows selected, for example on an empty grid, neither action runs and the
            // user gets a warning instead.
            if (gv.SelectedRowsCount > 0)
            {
                // The comparison is exact and case-sensitive, so "upt" or any other value is
                // treated as a delete request.
                if ("UPT" == str)
                {
                    cs.ModifyData();
                    return;
                }
                else
                {
                    // Only OK reaches DeleteData. Cancel skips the inner return and falls through
                    // to the Istool reset below.
                    if (DialogResult.OK == XtraMessageBox.Show("你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        cs.DeleteData();
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached only when no row was selected or the delete was cancelled. It tells the
            // shared toolbar state that the action did not happen.
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// Runs on every tab switch, so the newly shown list is queried again before the menu state
        /// is updated for it.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            Serach();

            // Istool is set to true after Serach returns, whatever Serach did to that flag along
            // the way. FrmName is set to this form before the parent reads it.
            BaseFrm.Istool = true;
            // The MdiParent is cast straight to BaseFrm. If the form is shown without an MDI
            // parent, or the parent is of another type, the call below throws. The PageChange
            // status is passed as text using the enum member's name.
            BaseFrm.FrmName = this.Name;
            ((BaseFrm)(this.MdiParent)).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.PageChange.ToString());
        }

        private void txt_UNIT_NUMBER_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation runs only while flag13 is non-zero; otherwise both quantity boxes accept
            // any text without checks.
            if (this.flag13 != 0)
            {
                // Trimming means input made only of spaces counts as blank in the checks below.
                string sUNIT_NUMBER = this.txt_UNIT_NUMBER.Text.Trim();  //单位数量
                string sALERT_NUMBER = this.txt_ALERT_NUMBER.Text.Trim();//预警数量
                decimal deTmp;
                // Only one field is checked per event. The unit number is checked if it has text;
                // only when it is blank is the alert number checked; when both are blank the
                // blank-unit message is shown. So with unit "5" and alert "-1", the alert value is
                // not checked here.
                if (!string.IsNullOrWhiteSpace(sUNIT_NUMBER))
                {
                    deTmp = 0;
                    // Decimal.TryParse with the current culture accepts fractions, so "2.5" passes
                    // even though the message asks for an integer. "abc" fails parsing and the
                    // field is reset.
                    if (!Decimal.TryParse(sUNIT_NUMBER, out deTmp))
                    {
                        XtraMessageBox.Show("输入错误，单位数量只能为大于或等于0的整数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txt_UNIT_NUMBER.Focus();
                        // e.Cancel is never set. Bad input is corrected by overwriting the text
                        // with "1", not by keeping focus through the validation event.
                        this.txt_UNIT_NUMBER.Text = "1";
                    }
                    else
                    {
                        // A value that parses but is negative, such as "-3", is rejected the same
                        // way and reset to "1". Zero is allowed.
                        if (deTmp < 0)
                        {
                            XtraMessageBox.Show("输入错误，单位数量只能为大于或等于0的整数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txt_UNIT_NUMBER.Focus();
                            this.txt_UNIT_NUMBER.Text = "1";
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sALERT_NUMBER))
                {
                    // This check runs only when the unit number box is blank, so the alert number
                    // is checked only in that case.
                    deTmp = 0;
                    if (!Decimal.TryParse(sALERT_NUMBER, out deTmp))
                    {
                        XtraMessageBox.Show("输入错误，预警数量只能为大于或等于0的整数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txt_ALERT_NUMBER.Focus();
                        this.txt_ALERT_NUMBER.Text = "1";
                    }
                    else
                    {
                        if (deTmp < 0)
                        {
                            XtraMessageBox.Show("输入错误，预警数量只能为大于或等于0的整数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txt_ALERT_NUMBER.Focus();
                            this.txt_ALERT_NUMBER.Text = "1";
                        }
                    }
                }
                else
                {
                    // Both boxes are blank here. The unit number is set to "1", so a later
                    // validation takes the unit branch.
                    XtraMessageBox.Show("单位数量不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txt_UNIT_NUMBER.Focus();
                    this.txt_UNIT_NUMBER.Text = "1";
                }
            }
        }
        #region DataTable 创建列
        /// <summary>
        /// 运输方式的数据列
        /// </summary>
        /// <remarks>
        /// 1,CLASS_CODE   2,CLASS_NAME
        /// </remarks>
        private void ClassCreateColumn()
        {
            // Columns added by name alone are of type string. Each _OLD column sits next to the
            // column it copies. The schema built here stays in place only while a Bind call gets
            // zero rows back; a non-empty result replaces the whole table with the server's table
            // and its columns.
            this.dt_class.Columns.Add("CLASS_CODE");
            this.dt_class.Columns.Add("CLASS_NAME");
            this.dt_class.Columns.Add("CLASS_CODE_OLD");
            this.dt_class.Columns.Add("CLASS_NAME_OLD");
        }

        /// <summary>
        /// 班次的数据列
        /// </summary>
        /// <remarks>
        /// 1,CLASS_CODE   2,CLASS_NAME
        /// </remarks>
        private void Class1CreateColumn()
        {
            this.dt_class1.Columns.Add("CLASS_CODE");
            this.dt_class1.Columns.Add("CLASS_NAME");
            this.dt_class1.Columns.Add("CLASS_CODE_OLD");
            this.dt_class1.Columns.Add("CLASS_NAME_OLD");
        }

        /// <summary>
        /// 快件类型的数据列
        /// </summary>
        /// <remarks>
        /// 1，TYPE_CODE   2,TYPE_NAME
        /// </remarks>
        private void FastTypeCreateColumn()
        {
            // The TYPE columns are added to dt_scanType here, and ScanTypeCreateColumn below adds
            // them to dt_fastType. The two column sets are identical, so both tables end up with
            // the same schema either way.
            this.dt_scanType.Columns.Add("TYPE_CODE");
            this.dt_scanType.Columns.Add("TYPE_NAME");
            this.dt_scanType.Columns.Add("TYPE_CODE_OLD");
            this.dt_scanType.Columns.Add("TYPE_NAME_OLD");
        }

        /// <summary>
        /// 扫描类型的数据列
        /// </summary>
        /// <remarks>
        /// 1，TYPE_CODE   2, TYPE_NAME
        /// </remarks>
        private void ScanTypeCreateColumn()
        {
            // Same four string columns as the method above, but applied to dt_fastType.
            this.dt_fastType.Columns.Add("TYPE_CODE");
            this.dt_fastType.Columns.Add("TYPE_NAME");
            this.dt_fastType.Columns.Add("TYPE_CODE_OLD");
            this.dt_fastType.Columns.Add("TYPE_NAME_OLD");
        }

        /// <summary>
        /// 物品类型的数据列
        /// </summary>
        /// <remarks>
        /// 1，GOODS_CODE  2, GOODS_NAME
        /// </remarks>
        private void GoodsTypeCreateColumn()
        {
            this.dt_goodsType.Columns.Add("GOODS_CODE");
            this.dt_goodsType.Columns.Add("GOODS_NAME");
            this.dt_goodsType.Columns.Add("GOODS_CODE_OLD");
            this.dt_goodsType.Columns.Add("GOODS_NAME_OLD");
        }

        /// <summary>
        /// 派送方式的数据列
        /// </summary>
        /// <remarks>
        /// 1，DISPATCH_CODE  2, DISPATCH_NAME
        /// </remarks>
        private void DispAtchCreateColumn()
        {
            this.dt_dispAtch.Columns.Add("DISPATCH_CODE");
            this.dt_dispAtch.Columns.Add("DISPATCH_NAME");
            this.dt_dispAtch.Columns.Add("DISPATCH_CODE_OLD");
            this.dt_dispAtch.Columns.Add("DISPATCH_NAME_OLD");
        }

        /// <summary>
        /// 运单状态的数据列
        /// </summary>
        /// <remarks>
        /// 1，STATE_CODE  2, STATE_NAME
        /// </remarks>
        private void BillStateCreateColumn()
        {
            this.dt_billState.Columns.Add("STATE_CODE");
            this.dt_billState.Columns.Add("STATE_NAME");
            this.dt_billState.Columns.Add("STATE_CODE_OLD");
            this.dt_billState.Columns.Add("STATE_NAME_OLD");
        }

        /// <summary>
        /// 付款方的数据列
        /// </summary>
        /// <remarks>
        /// 1，SIDE_CODE  2, SIDE_NAME
        /// </remarks>
        private void PaySideCreateColumn()
        {
            this.dt_paySide.Columns.Add("SIDE_CODE");
            this.dt_paySide.Columns.Add("SIDE_NAME");
            this.dt_paySide.Columns.Add("SIDE_CODE_OLD");
            this.dt_paySide.Columns.Add("SIDE_NAME_OLD");
        }

        /// <summary>
        /// 结算方式的数据列
        /// </summary>
        /// <remarks>
        /// 1，MODE_CODE  2, MODE_NAME
        /// </remarks>
        private void PayModeCreateColumn()
        {
            this.dt_payMode.Columns.Add("MODE_CODE");
            this.dt_payMode.Columns.Add("MODE_NAME");
            this.dt_payMode.Columns.Add("MODE_CODE_OLD");
            this.dt_payMode.Columns.Add("MODE_NAME_OLD");
        }

        /// <summary>
        /// 货款状态的数据列
        /// </summary>
        /// <remarks>
        /// 1，STATE_CODE  2, STATE_NAME
        /// </remarks>
        private void GoodsBillCreateColumn()
        {
            this.dt_goodsBill.Columns.Add("STATE_CODE");
            this.dt_goodsBill.Columns.Add("STATE_NAME");
            this.dt_goodsBill.Columns.Add("STATE_CODE_OLD");
            this.dt_goodsBill.Columns.Add("STATE_NAME_OLD");
        }

        /// <summary>
        /// 问题类型的数据列
        /// </summary>
        /// <remarks>
        /// 1，PROBLEM_CODE, 2,PROBLEM,3,PROBLEM1,4,UPLOAD_PICTURE
        /// </remarks>
        private void ProblemTypeCreateColumn()
        {
            // The three problem columns each have an _OLD twin, and UPLOAD_PICTURE has none.
            this.dt_problemType.Columns.Add("PROBLEM_CODE");
            this.dt_problemType.Columns.Add("PROBLEM");
            this.dt_problemType.Columns.Add("PROBLEM1");
            this.dt_problemType.Columns.Add("PROBLEM_CODE_OLD");
            this.dt_problemType.Columns.Add("PROBLEM_OLD");
            this.dt_problemType.Columns.Add("PROBLEM1_OLD");
            this.dt_problemType.Columns.Add("UPLOAD_PICTURE");
        }

        /// <summary>
        /// 留件类型的数据列
        /// </summary>
        /// <remarks>
        /// 1，CODE, 2,NAME
        /// </remarks>
        private void KeepTypeCreateColumn()
        {
            // Only the code has an _OLD twin here; NAME has none.
            this.dt_keepType.Columns.Add("CODE");
            this.dt_keepType.Columns.Add("NAME");
            this.dt_keepType.Columns.Add("CODE_OLD");
        }

        /// <summary>
        /// 库存品名的数据列
        /// </summary>
        /// <remarks>
        /// 1，GOODS_CODE, 2,GOODS_NAME
        /// </remarks>
        private void StockGoodsCreateColumn()
        {
            this.dt_stockGoods.Columns.Add("GOODS_CODE");
            this.dt_stockGoods.Columns.Add("GOODS_NAME");
            // BL_LIST, UNIT_NUMBER and ALERT_NUMBER are typed as double, so they hold numbers, not
            // text. The other columns are strings. UNIT_NUMBER and ALERT_NUMBER match the two text
            // boxes checked in txt_UNIT_NUMBER_Validating.
            this.dt_stockGoods.Columns.Add("BL_LIST", System.Type.GetType("System.Double"));
            this.dt_stockGoods.Columns.Add("UNIT_NUMBER", System.Type.GetType("System.Double"));
            this.dt_stockGoods.Columns.Add("GOODS_CODE_OLD");
            this.dt_stockGoods.Columns.Add("GOODS_UNIT");
            this.dt_stockGoods.Columns.Add("USE_SITE_NAME");
            this.dt_stockGoods.Columns.Add("ALERT_NUMBER", System.Type.GetType("System.Double"));
        }

        /// <summary>
        /// 签收人限制的数据列
        /// </summary>
        /// <remarks>
        /// 1，ERR_SIGN_MAN
        /// </remarks>
        private void SignManCreateColumn()
        {
            // A one-value list, so the row's only field and its _OLD copy are the whole schema.
            this.dt_signMan.Columns.Add("ERR_SIGN_MAN");
            this.dt_signMan.Columns.Add("ERR_SIGN_MAN_OLD");
        }

        /// <summary>
        /// 出入库物资名称的数据列
        /// </summary>
        /// <remarks>
        /// 1，MATERIAL_CODE, 2, MATERIAL_NAME
        /// </remarks>
        private void StockMaterailCreateColumn()
        {
            // Only the material code has an _OLD twin; the name has none.
            this.dt_stockMaterail.Columns.Add("MATERIAL_CODE");
            this.dt_stockMaterail.Columns.Add("MATERIAL_NAME");
            this.dt_stockMaterail.Columns.Add("MATERIAL_CODE_OLD");
        }

        /// <summary>
        /// 限制修改时间的数据列
        /// </summary>
        /// <remarks>
        /// 1，EXPENSE_LIMIT_DATE, 2, GUID
        /// </remarks>
        private void LimitModilyCreateColumn()
        {
            // No _OLD columns here; rows carry a GUID column next to the date.
            this.dt_limitModify.Columns.Add("EXPENSE_LIMIT_DATE");
            this.dt_limitModify.Columns.Add("GUID");
        }

        /// <summary>
        /// 第三方支付账户维护 数据列
        /// </summary>
        private void SiteAccountCreateColumn()
        {
            // Two account and validation-code pairs are kept side by side, along with who changed
            // the row and from which site.
            this.dt_siteAccount.Columns.Add("SITE_NAME");
            this.dt_siteAccount.Columns.Add("PAYMENT_TYPE");
            this.dt_siteAccount.Columns.Add("ACCOUNT_NAME");
            this.dt_siteAccount.Columns.Add("VALIDATE_CODE");
            this.dt_siteAccount.Columns.Add("ACCOUNT_NAME1");
            this.dt_siteAccount.Columns.Add("VALIDATE_CODE1");
            this.dt_siteAccount.Columns.Add("MODIFIER");
            this.dt_siteAccount.Columns.Add("MODIFIER_CODE");
            this.dt_siteAccount.Columns.Add("MODIFY_SITE");

            // Only SITE_NAME and PAYMENT_TYPE get _OLD twins; the account fields do not.
            this.dt_siteAccount.Columns.Add("SITE_NAME_OLD");
            this.dt_siteAccount.Columns.Add("PAYMENT_TYPE_OLD");
        }

        /// <summary>
        /// 消息类型 数据列
        /// </summary>
        private void NoticeTypeCreateColumn()
        {
            this.dt_noticeType.Columns.Add("NOTICE_CODE");
            this.dt_noticeType.Columns.Add("NOTICE_NAME");
            this.dt_noticeType.Columns.Add("NOTICE_CODE_OLD");
            this.dt_noticeType.Columns.Add("NOTICE_NAME_OLD");
        }

        /// <summary>
        /// 查询受理类型 数据列
        /// </summary>
        private void QryTypeCreateColumn()
        {
            this.dt_qryType.Columns.Add("TYPE_CODE");
            this.dt_qryType.Columns.Add("TYPE_NAME");
            this.dt_qryType.Columns.Add("TYPE_CODE_OLD");
            this.dt_qryType.Columns.Add("TYPE_NAME_OLD");
        }

        private void TruckPlateCreateColumn()
        {
            // The plate list carries a combined name-and-code column and two date columns, all
            // stored as strings. Only the code has an _OLD twin.
            this.dt_truckPlate.Columns.Add("TRUCK_PLATE_CODE");
            this.dt_truckPlate.Columns.Add("TRUCK_PLATE_NAME");
            this.dt_truckPlate.Columns.Add("TRUCK_PLATE_NAMECODE");
            this.dt_truckPlate.Columns.Add("TRUCK_PLATE_CREATEDATE");
            this.dt_truckPlate.Columns.Add("MODIFY_DATE");
            this.dt_truckPlate.Columns.Add("TRUCK_PLATE_CODE_OLD");
        }

        /// <summary>
        /// 投诉理赔类型
        /// </summary>
        private void ExceotionTypeCreateColumn()
        {
            // Three string columns with no _OLD twins.
            this.dt_exceotionType.Columns.Add("TYPE_CODE");
            this.dt_exceotionType.Columns.Add("TYPE_NAME");
            this.dt_exceotionType.Columns.Add("SUBJECT_TYPE");
        }
        /// <summary>
        /// 罚款类型
        /// </summary>
        private void AmerceTypeCreateColumn()
        {
            // TYPE_MONEY and the date columns are added without a type, so they are strings too.
            // CENTER_NAME, TYPE_CODE and TYPE_NAME have _OLD twins.
            this.dt_amerce.Columns.Add("CENTER_NAME");
            this.dt_amerce.Columns.Add("TYPE_CODE");
            this.dt_amerce.Columns.Add("TYPE_NAME");
            this.dt_amerce.Columns.Add("KIND_REASON");
            this.dt_amerce.Columns.Add("MODIFY_DATE");
            this.dt_amerce.Columns.Add("MODIFY_MAN");
            this.dt_amerce.Columns.Add("MODIFY_SITE");
            this.dt_amerce.Columns.Add("TYPE_MONEY");
            this.dt_amerce.Columns.Add("CREATE_DATE");
            this.dt_amerce.Columns.Add("CREATE_MAN");
            this.dt_amerce.Columns.Add("CREATE_SITE");
            this.dt_amerce.Columns.Add("CENTER_NAME_OLD");
            this.dt_amerce.Columns.Add("TYPE_CODE_OLD");
            this.dt_amerce.Columns.Add("TYPE_NAME_OLD");
        }
        #endregion

        #region  运输方式的数据
        /// <summary>
        /// 绑定类型表
        /// </summary>
        public void BindClass()
        {
            // Any exception from the request or the rebinding is caught at the end of this method
            // and does not reach the caller.
            try
            {
                // The dictionary stays empty, so the request carries no key/value criteria and
                // asks for the whole list.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_CLASS_QRY");
                // The JSON is sent to the BASEDATA server under the qryTAB_CLASS method name, and
                // the reply comes back as a DataSet whose first table holds the rows.
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_CLASS, strJson);

                if (Utility.IsTranOK(ds))
                {
                    // When there are zero rows, the existing table object keeps its columns and
                    // loses its rows. The grid then stays bound to the schema built by
                    // ClassCreateColumn.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_class.Rows.Clear();
                    }
                    else
                    {
                        // When there are rows, the field is pointed at the server's table. Its
                        // columns are whatever the server sent, and the older table is no longer
                        // referenced by the field.
                        this.dt_class = ds.Tables[0];
                    }
                }
                else
                {
                    // On a failed transfer, the method returns before rebinding. The grid keeps
                    // showing the earlier rows and filter, and Istool signals to the parent that
                    // the action did not finish.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                // Any grid filter is cleared before the new table is bound, so newly loaded rows
                // are not hidden by an old filter.
                this.curDataSource1.RemoveFilter();//去除筛选项
                curDataSource1.DataSource = this.dt_class;
                // AcceptChanges comes after binding and marks every loaded row as unchanged.
                // Without it, Exit would count freshly loaded rows as unsaved.
                dt_class.AcceptChanges();
            }
            catch (Exception ex)
            {
                // An exception from the request or the binding is logged with the list's label and
                // shown as a message. Istool is cleared just like on a failed transfer.
                BaseFrm.Istool = false;
                LogHelper.Error("运输方式查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 班次的数据
        /// <summary>
        /// 绑定类型表
        /// </summary>
        public void BindClass1()
        {
            // Same steps as BindClass, but for the second class list: qryTAB_CLASS1 fills
            // dt_class1, which is shown through curDataSource2 and reset by AcceptChanges.
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_CLASS1_QRY");
                // Uses the same BASEDATA server as the transport list, with a separate method name
                // and table label in the JSON.
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_CLASS1, strJson);

                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // With an empty result, dt_class1 keeps the columns from
                        // Class1CreateColumn.
                        this.dt_class1.Rows.Clear();
                    }
                    else
                    {
                        this.dt_class1 = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                this.curDataSource2.RemoveFilter();//去除筛选项
                curDataSource2.DataSource = this.dt_class1;
                // Marks the loaded rows as unchanged so the Exit check starts from zero for this
                // tab.
                dt_class1.AcceptChanges();
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("班次查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 扫描类型的数据

        /// <summary>
        /// 绑定扫描类型表
        /// </summary>
        public void BindScantype()
        {
            // Loads the scan types into dt_scanType, whose starting columns come from
            // FastTypeCreateColumn, and shows them through curDataSource3.
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_SCAN_TYPE, strJson);

                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // An empty result keeps the TYPE_CODE and TYPE_NAME columns already on
                        // dt_scanType.
                        this.dt_scanType.Rows.Clear();
                    }
                    else
                    {
                        this.dt_scanType = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                this.curDataSource3.RemoveFilter();//去除筛选项
                curDataSource3.DataSource = this.dt_scanType;
                dt_scanType.AcceptChanges();
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("扫描类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region  快件类型数据

        /// <summary>
        /// Loads the fast types into dt_fastType, seeded by ScanTypeCreateColumn, and shows them
        /// through curDataSource4. The flow is the same as BindClass.
        /// </summary>
        public void BindFastTypeGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_FAST_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_FAST_TYPE, strJson);

                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // With zero rows, the table object is kept so curDataSource4 still has the
                        // TYPE columns to show.
                        this.dt_fastType.Rows.Clear();
                    }
                    else
                    {
                        this.dt_fastType = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                this.curDataSource4.RemoveFilter();//去除筛选项
                curDataSource4.DataSource = this.dt_fastType;
                dt_fastType.AcceptChanges();
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("快件类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 物品类型数据
        /// <summary>
        /// Loads the goods types through qryTAB_GOODS_TYPE into dt_goodsType and shows them through
        /// curDataSource5.
        /// </summary>
        public void BindGoodTypeGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_GOODS_TYPE, strJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_goodsType.Rows.Clear();
                    }
                    else
                    {
                        // A non-empty reply replaces the GoodsTypeCreateColumn schema with the
                        // server's columns.
                        this.dt_goodsType = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                this.curDataSource5.RemoveFilter();//去除筛选项
                curDataSource5.DataSource = this.dt_goodsType;
                // Resets row states after binding, so only later edits on this tab count in Exit.
                dt_goodsType.AcceptChanges();
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("物品类型查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 派送方式数据
        /// <summary>
        /// Loads the dispatch modes through qryTAB_DISPATCH_MODE into dt_dispAtch and shows them
        /// through curDataSource6.
        /// </summary>
        public void BindSendTypeGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_DISPATCH_MODE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_DISPATCH_MODE, strJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_dispAtch.Rows.Clear();
                    }
                    else
                    {
                        this.dt_dispAtch = ds.Tables[0];
                    }
                }
                else
                {
                    // On failure, the earlier dispatch rows stay bound and unchanged.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                this.curDataSource6.RemoveFilter();//去除筛选项
                curDataSource6.DataSource = this.dt_dispAtch;
                // Marks the loaded rows as unchanged so Exit sees no pending edits on this tab.
                dt_dispAtch.AcceptChanges();
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("派送方式查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 运单状态数据
        /// <summary>
        /// Loads the waybill states through qryTAB_BILL_STATE into dt_billState, the last list
        /// loaded in this form, and shows them through curDataSource7.
        /// </summary>
        public void BindBillstate()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_STATE_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_BILL_STATE, strJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        this.dt_billState.Rows.Clear();
                    }
                    else
                    {
                        // A non-empty reply replaces the STATE_CODE and STATE_NAME schema from
                        // BillStateCreateColumn.
                        this.dt_billState = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                this.curDataSource7.RemoveFilter();//去除筛选项
                curDataSource7.DataSource = this.dt_billState;
                // Marks the loaded rows as unchanged, the same final step as every Bind method
                // here.
                dt_billState.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Errors are logged as a waybill-state query failure and shown to the user; the
                // table and its binding are left as they were when the error occurred.
                BaseFrm.Istool = false;
                LogHelper.Error("运单状态查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
