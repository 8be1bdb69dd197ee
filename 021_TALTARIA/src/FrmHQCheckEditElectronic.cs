/*
 * Sets up a grid screen whose main view, gv6, holds settlement rows that staff correct in bulk.
 * The load handler sets a default date window and reads reference tables from the local SQLite
 * store into fields. It binds those tables to the site, centre and destination pickers and to the
 * grid's combo editors, then asks the server for the fee price rows and keeps them in
 * dtElectronicPrice. The four context-menu handlers all call UPdateCheckRow, which works only on
 * the rows selected in gv6. The first handler re-queries the server once per bill code; the other
 * three copy one column into another inside each bound DataRow.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmHQCheckEditElectronic : BaseFrm
    {
        /// <summary>
        /// Only builds the designer controls; reference data, pickers and the context menu are
        /// filled later by FrmHQCheckEdit_Load.
        /// </summary>
        public FrmHQCheckEditElectronic()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rows read from the loginSiteOwner table at load; per the comment there, its code column
        /// holds the site code.
        /// </summary>
        DataTable dtSite = new DataTable();
        /// <summary>
        /// Sites of type 操作中心, read from TAB_SITE at load.
        /// </summary>
        DataTable dtCenter = new DataTable();
        /// <summary>
        /// Class rows from TAB_CLASS; their CLASS_NAME values become the items of
        /// rep_SOON_PIECE_TYPE.
        /// </summary>
        DataTable faType = new DataTable();
        /// <summary>
        /// Every TAB_SITE row, shared by the cur_PROSITE and cur_DESSITE pickers.
        /// </summary>
        DataTable allSite = new DataTable();//所有网点
        /// <summary>
        /// Despite the short comment, load fills this only with TAB_SITE rows of type 财务中心, and
        /// both centre pickers use it.
        /// </summary>
        DataTable allCenter = new DataTable();//中心
        /// <summary>
        /// GOODS_NAME values from this table fill rep_GOODS_TYPE.
        /// </summary>
        DataTable goods = new DataTable();//货物类型
        /// <summary>
        /// DISPATCH_NAME values from this table fill both the cmb_SERVICETYPE filter and the
        /// rep_DISPATCH_MODE grid editor, so the two lists match.
        /// </summary>
        DataTable dispatch = new DataTable();//派送方式
        /// <summary>
        /// Destination rows from TAB_DESTINATION, used by cur_DES.
        /// </summary>
        DataTable des = new DataTable();
        DataTable dtInfo = new DataTable();
        DataTable dtTurn = new DataTable();
        /// <summary>
        /// Starts as an empty table and is replaced only when the server price query succeeds with
        /// rows. On failure, readers find zero rows rather than null.
        /// </summary>
        DataTable dtElectronicPrice = new DataTable();
        /// <summary>
        /// Local SQLite access used for every reference table read at load.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Bulk-edit context menu. Its four item texts are added at load in the same order as
        /// cms_click1 to cms_click4.
        /// </summary>
        ContextMenuStrip cms = new ContextMenuStrip();

        #region 加载窗口
        /// <summary>
        /// Fills the date range, then the reference data, then the menu, then the server price. The
        /// pickers and combos are configured only after their tables are read, so the SQLite reads
        /// must stay ahead of the binding calls.
        /// </summary>
        private void FrmHQCheckEdit_Load(object sender, EventArgs e)
        {
            #region 填充默认起止时间
            // Start of the default window is 08:00:00 on the previous day. Opened at 10:00, the
            // range runs from 08:00:00 yesterday to 07:59:59 today, a window of 24 hours less one
            // second.
            date_Begin.Text = System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            // The end keeps today's date with a fixed 07:59:59, so the window does not depend on
            // the current hour.
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");

            #endregion

            #region 基础资料
            // The second argument is appended to the query as an extra condition, so it begins
            // with "and". Only operation-centre rows are kept.
            dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='操作中心'");
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");//code实际是网点code,不是网点编码
            // The unfiltered site list; the finance-centre list below is a subset of the same
            // table.
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            // The trailing space inside the filter string is harmless; the same TAB_SITE source is
            // filtered by type 财务中心.
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");


            // Each binding is guarded by a row count. An empty or failed read leaves that editor
            // unconfigured instead of bound to an empty source.
            if (Utility.GetRowCount(allCenter) > 0)
            {
                // Both centre pickers share the same finance-centre table.
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(allSite) > 0)
            {
                // Both site pickers share the full site list.
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_DESSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(des) > 0)
            {
                // Destinations use LocalDataType.SQLiteOneParam, while sites and centres use
                // LocalDataType.SQLite.
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(faType) > 0)
            {
                // Fills the repository combo with the CLASS_NAME column of the class table.
                Utility.SetCombox(faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", rep_GOODS_TYPE);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                // The same dispatch table feeds the top filter combo and the grid's cell editor.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);
            }
            #endregion

            #region 右键菜单
            // Only the menu name is set here; item order decides which text sits in which
            // position.
            cms.Name = "批量修改";
            // This text must match the string compared in UPdateCheckRow exactly, or the per-bill
            // server lookup is never taken.
            cms.Items.Add("运单发放刷新寄件网点", null, cms_click1);
            cms.Items.Add("签收网点刷新派件网点", null, cms_click2);
            cms.Items.Add("签收网点刷新目的地", null, cms_click3);
            // Text for cms_click4, which copies DISPATCH_SITE into DESTINATION.
            cms.Items.Add("派件站刷新目的地", null, cms_click4);
            #endregion

            // Request payload is a one-entry dictionary whose SQL key carries the whole query
            // text.
            Dictionary<string, string> SendInfo = new Dictionary<string, string>();
            // Selects price rows whose goods name is 电子子单费维护 and whose use site is 总部. The query
            // has no parameters; string.Format is called with no arguments, so the text is sent
            // exactly as written.
            SendInfo.Add("SQL", string.Format(@"SELECT *
                                          FROM TAB_STOCK_GOODS_PRICE T
                                         WHERE T.GOODS_NAME = '电子子单费维护'
                                           AND T.USE_SITE = '总部'"));
            // The dictionary is serialised as a table named BALANCE_QRY, which is the shape this
            // server method receives.
            string json = JsonConvertHelper.DicToTableJson(SendInfo, "BALANCE_QRY");
            // TransData returns the result DataSet directly, so the load handler waits for this
            // server reply before the form finishes loading.
            DataSet ds = HttpHelper.TransData(ServerName.TRY, MethodName.qryBALANCE_INTERFACE, json);
            // Success and at least one row are both required. A reply that succeeded but is empty
            // leaves dtElectronicPrice as the empty table from its initializer.
            if (Utility.IsTranOK(ds)&&Utility.GetRowCount(ds)>0)
            {
                // Only the first table of the reply is kept.
                dtElectronicPrice = ds.Tables[0];
            }
        }
        #endregion

        #region 右键方法

        /// <summary>
        /// Refreshes SEND_SITE from the waybill-issue record of each selected row's bill code. The
        /// column arguments are not read on this path.
        /// </summary>
        protected void cms_click1(object sender, EventArgs e)
        {
            // The first argument both labels the confirmation prompt and selects the remote-lookup
            // branch inside UPdateCheckRow.
            UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION");
           
        }

        protected void cms_click2(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DISPATCH_SITE for each selected row that has a non-empty
            // SIGN_SITE.
            UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE");
           
        }
        protected void cms_click3(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DESTINATION.
            UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }

        protected void cms_click4(object sender, EventArgs e)
        {
            // Copies DISPATCH_SITE into DESTINATION; it runs independently of cms_click2, so the
            // order in which staff run them changes the result.
            UPdateCheckRow("派件站刷新目的地", "DESTINATION", "DISPATCH_SITE");
        }

        /// <summary>
        /// mes is both the prompt text and the branch key. Avalue is the target column name and
        /// Bvalue the source column name in the grid's bound DataTable, so both must equal real
        /// column names. Changes land in the grid data only; nothing here writes to the server.
        /// </summary>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // With nothing selected, it warns and returns before any prompt or wait dialog.
            if (gv6.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The confirmation text embeds mes, so staff see which refresh they are about to run.
            if (XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                // Row handles are captured once, before any cell changes.
                int[] rows = gv6.GetSelectedRows();
                // The wait dialog opened here is closed at the end of the confirmed block, after
                // every selected row has been handled.
                ShowWait();
                try
                {
                // Only this exact text chooses the server lookup; every other text takes the
                // column-copy branch.
                if (mes == "运单发放刷新寄件网点")
                {
                    // Makes one server round trip per selected row, so selecting 200 rows sends
                    // 200 queries in sequence.
                    foreach (int row in rows)
                    {
                        #region 根据单号查询网点
                        // The bill code is read through the BILL_CODE column's Name, which has to
                        // equal the field name in the grid data.
                        string bilCode = gv6.GetRowCellValue(row, BILL_CODE.Name).ToString();//单号
                        Dictionary<string, string> SendInfo = new Dictionary<string, string>();
                        SendInfo.Add("BILL_CODE", bilCode);
                        // START_BOX_NO is sent with the fixed value 网点; per the call's comment,
                        // the returned USE_SITE is then a site.
                        SendInfo.Add("START_BOX_NO", "网点");
                        string Send_json = JsonConvertHelper.DicToTableJson(SendInfo, "TAB_BILL_PROVIDE_QRY");
                        // The query is built per bill code as a TAB_BILL_PROVIDE_QRY table and
                        // answered by the qryTAB_BILL_PROVIDEforBalance method.
                        DataSet dsProvide = HttpHelper.TransData(ServerName.TRY, MethodName.qryTAB_BILL_PROVIDEforBalance, Send_json); //运单发放的 use_site为网点
                        // The && order keeps each access safe: the table is read only after
                        // IsTranOK, and Rows[0] only after the count check. A failed call, no rows
                        // or a blank USE_SITE leaves that row's SEND_SITE unchanged.
                        if (Utility.IsTranOK(dsProvide) && (dsProvide.Tables[0].Rows.Count > 0) && (!string.IsNullOrWhiteSpace(dsProvide.Tables[0].Rows[0]["USE_SITE"].ToString())))
                        {
                            // Written through the view with the column object, and only the first
                            // returned row's USE_SITE is used.
                            gv6.SetRowCellValue(row, SEND_SITE, dsProvide.Tables[0].Rows[0]["USE_SITE"].ToString());
                        }
                        #endregion
                    }
                }
                else
                {
                    // For the copy path, each selected row is handled on its own, with no server
                    // calls.
                    foreach (int row in rows)
                    {
                        // GetDataRow gives the DataRow behind the handle; the null check below
                        // skips handles with no DataRow behind them.
                        DataRow dr = gv6.GetDataRow(row);
                        // An empty source value, including DBNull, which ToString turns into "",
                        // leaves the target column as it was, so blanks never overwrite existing
                        // data.
                        if (dr != null && dr[Bvalue].ToString() != "")
                        {
                            // Compares the source column name, not its value, with "1"; only then
                            // is the literal "1" written instead of a copied value.
                            if (Bvalue == "1")
                            {
                                dr[Avalue] = "1";
                            }
                            else
                            {
                                // Plain copy into the DataRow. For example, with SIGN_SITE "A" and
                                // DISPATCH_SITE "B", cms_click2 leaves DISPATCH_SITE as "A".
                                dr[Avalue] = dr[Bvalue];
                            }
                        }
                    }
                }
                }
                finally
                {
                    // Pairs with ShowWait above and closes the dialog once the selected rows have
                    // been processed, or when an error stops the loop.
                    CloseWait();
                }
                XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 报表查询
        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        #endregion

        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer-owned container for components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_FEE;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Start of the query window; load sets it as text in yyyy-MM-dd 08:00:00 form.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_Begin;
        /// <summary>
        /// End of the query window; load sets it to today at 07:59:59.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
        private DevExpress.XtraEditors.SimpleButton btn_ServerCalc;
        private DevExpress.XtraTab.XtraTabControl xtAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gc6;
        /// <summary>
        /// The settlement view whose selected rows are all that UPdateCheckRow reads and changes.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv6;
        /// <summary>
        /// Its Name supplies the bill code used as the key for the per-row server lookup.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CALC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2;
        /// <summary>
        /// The column object written by the remote refresh; in the copy branches, the same field
        /// name is used as a DataRow column.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        /// <summary>
        /// Target of cms_click2 and source of cms_click4, so running cms_click2 first changes what
        /// cms_click4 copies.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;
        /// <summary>
        /// Target column of both destination refreshes, cms_click3 and cms_click4.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_OVER_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OVER_WEIGHT_PIECE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_OVER_LONG;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN_BILL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE_FEE;
        /// <summary>
        /// Its field name is passed as Bvalue by cms_click1 but is not read on that path.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_STATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_NEXT_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        /// <summary>
        /// Source column for cms_click2 and cms_click3; rows with an empty sign site are skipped by
        /// both.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SCAN_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_INSURANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CAR_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BUILD_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl gcTrun;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvTrun;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn37;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn40;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn41;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn42;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn43;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn44;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn45;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn46;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn47;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn48;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private CurDataSource curDataSource2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit23;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit check1;
        /// <summary>
        /// Bound at load to the finance-centre list, the same source as cur_DISPCENTER.
        /// </summary>
        private CurButtonEdit cur_PRECENTER;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Bound at load to the full site list, the same source as cur_PROSITE.
        /// </summary>
        private CurButtonEdit cur_DESSITE;
        private CurButtonEdit cur_DISPCENTER;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Filled at load with the same dispatch names as the grid's dispatch-mode editor.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SERVICETYPE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Bound at load to the destination table in SQLiteOneParam mode.
        /// </summary>
        private CurButtonEdit cur_DES;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Bound at load to the full site list when that list is not empty.
        /// </summary>
        private CurButtonEdit cur_PROSITE;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btn_EditValue;
        private DevExpress.XtraEditors.ComboBoxEdit ddlFilter;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BIG_GOODS_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKONE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKONE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKONE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKTWO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKTWO_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKTWO_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKALL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKALL_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKALL_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_CheckState;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.CheckEdit chk_Check;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_UPSTAIRS_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ELECTRONIC_SUB_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand BillBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;
    }
}
