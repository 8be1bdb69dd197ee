/*
 * Implements a DevExpress Windows Forms screen for checking and batch-editing waybill records
 * shown in the banded grid gv4. On load it sets a default query window and pins the accounting
 * center for users outside headquarters. It then reads lookup tables from the local SQLite cache
 * and binds them to the button editors and combo boxes. It also builds an eight-item context menu;
 * each item calls UPdateCheckRow with a message, a target column, and either a source column or
 * the literal "1". UPdateCheckRow works only on the selected grid rows: one action fills SEND_SITE
 * from a remote service call per bill, and the others copy or set values directly in each row's
 * DataRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;


namespace TALTARIA
{
    public partial class FrmCheckEditOne : BaseFrm
    {
        private PanelControl panelControl1;
        private PanelControl panelControl3;
        private PanelControl panelControl7;
        private GroupControl groupControl2;
        private CheckEdit checkEdit27;
        private CheckEdit checkEdit25;
        private CheckEdit checkEdit26;
        private CheckEdit checkEdit24;
        private CheckEdit checkEdit23;
        private CheckEdit checkEdit19;
        private CheckEdit checkEdit22;
        private CheckEdit checkEdit18;
        private CheckEdit checkEdit21;
        private CheckEdit checkEdit20;
        private CheckEdit checkEdit17;
        private CheckEdit checkEdit16;
        private PanelControl panelControl6;
        private CheckEdit checkEdit10;
        private CheckEdit check1;
        private CheckEdit checkEdit13;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit14;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit15;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit12;
        private CheckEdit checkEdit11;
        private PanelControl panelControl5;
        private PanelControl panelControl8;
        private SimpleButton btn_EditValue;
        private ComboBoxEdit ddlFilter;
        private LabelControl labelControl3;
        private TextEdit txtValue;
        private LabelControl labelControl10;
        private LabelControl labelControl5;
        private CurButtonEdit cur_PROSITE;
        private CurButtonEdit cur_PRECENTER;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        private LabelControl labelControl7;
        private CurButtonEdit cur_DISPCENTER;
        private CurButtonEdit cur_SendSuper;
        private LabelControl labelControl8;
        private CurButtonEdit cur_ACCOUNTCENTER;
        private LabelControl labelControl9;
        private CurButtonEdit cur_PRO;
        private CurButtonEdit cur_NEXTSITE;
        private LabelControl labelControl11;
        private CurButtonEdit cur_DES;
        private ComboBoxEdit cmb_SERVICETYPE;
        private LabelControl labelControl12;
        private PanelControl panelControl4;
        private GroupControl groupControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl21;
        private DateEdit date_Begin;
        private DateEdit date_End;
        private ComboBoxEdit cb_DateType;
        private SimpleButton btn_ServerCalc;
        private SimpleButton btn_FEE;
        private TextEdit textEdit4;
        private PanelControl panelControl2;
        private MemoEdit mme_ACCD_BILLCODE;
        private SimpleButton usbtn_Clear;
        private GridControl gc7;
        /// <summary>
        /// Banded view over the waybill data; UPdateCheckRow reads its selection and writes into
        /// its rows by column name.
        /// </summary>
        private BandedGridView gv4;
        /// <summary>
        /// Its Name is passed to GetRowCellValue to read each selected row's bill code for the
        /// remote lookup.
        /// </summary>
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn CREATE_DATE;
        private RepositoryItemDateEdit rep_CREATE_DATE;
        private BandedGridColumn SCAN_SITE;
        private BandedGridColumn SCAN_SITE3;
        private BandedGridColumn DESTINATION_CENTER;
        /// <summary>
        /// Target column that the remote-lookup menu action writes through the view with
        /// SetRowCellValue.
        /// </summary>
        private BandedGridColumn SEND_SITE;
        private RepositoryItemButtonEdit rep_SEND_SITE;
        private BandedGridColumn SEND_FINANCE_CENTER;
        private RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private BandedGridColumn DISPATCH_SITE;
        private RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private BandedGridColumn DESTINATION;
        private RepositoryItemButtonEdit rep_DESTINATION;
        private BandedGridColumn SIGN_SITE;
        private BandedGridColumn PIECE_NUMBER;
        private RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private BandedGridColumn SETTLEMENT_WEIGHT;
        private RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private BandedGridColumn CLASS;
        private RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private BandedGridColumn GOODS_TYPE;
        private RepositoryItemComboBox rep_GOODS_TYPE;
        private BandedGridColumn DISPATCH_MODE;
        private RepositoryItemComboBox rep_DISPATCH_MODE;
        private BandedGridColumn TOPAYMENT;
        private RepositoryItemSpinEdit rep_TOPAYMENT;
        private BandedGridColumn BL_OVER_WEIGHT;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private BandedGridColumn OVER_WEIGHT_PIECE;
        private BandedGridColumn BL_OVER_LONG;
        private RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private BandedGridColumn BL_RETURN_BILL;
        private RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private BandedGridColumn TRANSFER_FEE;
        private RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private BandedGridColumn REC_OPTATION_FEE;
        private BandedGridColumn PAY_DISPATCH_FEE;
        private BandedGridColumn REC_OVERWEIGHT_FEE;
        private BandedGridColumn REC_OVERLENGTH_FEE;
        private BandedGridColumn REC_SIGNRECEIPT_FEE;
        private BandedGridColumn INSURANCE;
        private RepositoryItemSpinEdit rep_INSURANCE;
        private BandedGridColumn NET_MANAGE_FEE;
        private BandedGridColumn REC_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private BandedGridColumn DISPATCH_FEE;
        private RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private BandedGridColumn PAY_OVERWEIGHT_FEE;
        private BandedGridColumn PAY_OVERLENGTH_FEE;
        private BandedGridColumn PAY_SIGNRECEIPT_FEE;
        private BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private BandedGridColumn PRE_STATION;
        private RepositoryItemButtonEdit btn_PreStation;
        private BandedGridColumn PRE_FINANCE_CENTER;
        private BandedGridColumn NEXT_STATION;
        private RepositoryItemButtonEdit rep_NEXT_STATION;
        private BandedGridColumn NEXT_FINANCE_CENTER;
        private BandedGridColumn BL_CALC2;
        private RepositoryItemCheckEdit rep_BL_CALC2;
        private BandedGridColumn MODIFIER;
        private BandedGridColumn MODIFY_SITE;
        private BandedGridColumn MODIFY_DATE;
        private BandedGridColumn REMARK;
        private BandedGridColumn BL_CHECKONE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BandedGridColumn CHECKONE_MAN;
        private BandedGridColumn CHECKONE_DATE;
        private BandedGridColumn BL_CHECKTWO;
        private BandedGridColumn CHECKTWO_MAN;
        private BandedGridColumn CHECKTWO_DATE;
        private BandedGridColumn BL_CHECKALL;
        private BandedGridColumn CHECKALL_MAN;
        private BandedGridColumn CHECKALL_DATE;
        private BandedGridColumn BILL_WEIGHT;
        private RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private BandedGridColumn SUM_FEE;
        private BandedGridColumn MODIFIER_CODE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private RepositoryItemSpinEdit rep_SCAN_FEE;
        private RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private RepositoryItemSpinEdit rep_CAR_FEE;
        private RepositoryItemSpinEdit rep_BUILD_FEE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private CurDataSource curDataSource1;
        private ComboBoxEdit ddl_CheckState;
        private LabelControl labelControl14;
        private PanelControl panelControl9;
        private CheckEdit chk_Check;
        private ComboBoxEdit ddl_CheckType;
        private LabelControl labelControl15;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit7;
        private LabelControl labelControl13;
        private CurButtonEdit cur_DispSuper;
        private CheckEdit checkEdit28;
        private CheckEdit checkEdit5;
        private BandedGridColumn BL_SIGNCOME;
        private LabelControl labelControl16;
        private CurButtonEdit cur_TAB_PROVINCE;
        private BandedGridColumn BL_UPSTAIRS_FEE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private BandedGridColumn UPSTAIRS_REC_FEE;
        private BandedGridColumn UPSTAIRS_PAY_FEE;
        private CurButtonEdit cur_DISPATCH_SITE;
        private LabelControl labelControl17;
        private BandedGridColumn BL_LOCK;
        private SimpleButton sb_nolock;
        private SimpleButton sb_lock;
        private RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private BandedGridColumn JFJF_ZX_S;
        private BandedGridColumn PFJF_ZX_S;
        private CheckEdit ck_PFJF_ZX_S;
        private CheckEdit ck_JFJF_ZX_S;
        private CheckEdit checkEdit29;
        private BandedGridColumn TRUNK_LINE_FEE;
        private RepositoryItemSpinEdit repTRUNK_LINE_FEE;
        private BandedGridColumn DISCOUNT_TRANSFER_FEE;
        private CheckEdit checkEdit30;
        private CheckEdit checkEdit31;
        private GridBand gridBand82;
        private GridBand gridBand83;
        private GridBand gridBand13;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand BillBand;
        private GridBand gridBand4;
        private BandedGridColumn DISCOUNT_TRUNK_LINE_FEE;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private GridBand gridBand12;
        private GridBand gridBand10;
        private GridBand gridBand3;
        private GridBand gridBand5;
        private GridBand gridBand6;

        /// <summary>
        /// Filled in Load from the "loginSiteOwner" cache table.
        /// </summary>
        DataTable dtSite = new DataTable();
        /// <summary>
        /// Sites whose TYPE is '中心'; bound to the two superior-center editors cur_SendSuper and
        /// cur_DispSuper.
        /// </summary>
        DataTable dtCenter = new DataTable();
        DataTable faType = new DataTable();
        /// <summary>
        /// Every cached site; bound to cur_PROSITE, cur_PRO, cur_NEXTSITE and cur_DISPATCH_SITE.
        /// </summary>
        DataTable allSite = new DataTable();
        /// <summary>
        /// Sites whose TYPE is '财务中心'; bound to the pre-center, dispatch-center and
        /// accounting-center editors.
        /// </summary>
        DataTable allCenter = new DataTable();
        DataTable goods = new DataTable();
        DataTable dispatch = new DataTable();
        DataTable des = new DataTable();
        DataTable range = new DataTable();
        DataTable area = new DataTable();
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Source of every lookup table loaded in Load; each read comes from the local cache, not
        /// from the server.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Batch-edit menu whose items are wired to handlers by index, so the order items are added
        /// in Load decides which handler each item runs.
        /// </summary>
        ContextMenuStrip cms = new ContextMenuStrip();
        private IContainer components = null;
        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmCheckEditOne()
        {
            // Creates and lays out all the designer controls declared above, so it must run before
            // Load touches any of them.
            InitializeComponent();
        }

        #endregion

        #region 事件

        /// <summary>
        /// FrmCheckEditOne_Load页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckEditOne_Load(object sender, EventArgs e)
        {
            //默认查询时间
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            // Default window runs from 08:00:00 the previous day to 07:59:59 today. Opened at any
            // time on a day D, it covers D-1 08:00:00 through D 07:59:59, one full day less one
            // second.
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // Any user whose owner site is not headquarters ("总部") gets their own site as the
            // accounting center and cannot change it. Headquarters users keep the editor free.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                cur_ACCOUNTCENTER.Enabled=false;
            }

            // The optional second argument is a filter clause starting with "and", so the same
            // cache table yields centers, financial centers or all sites.
            dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='中心'");//单位中心
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");//当前网点
            allSite = sqlitehelper.GetSqliteData("TAB_SITE"); //所有网点
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");//所有目的地
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");//所有中心
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");//所有品类
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");//托寄物
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");//托寄方式
            range = sqlitehelper.GetSqliteData("TAB_RANGE"); //派送范围
            area = sqlitehelper.GetSqliteData("TAB_AREA");//省

            // Each binding is guarded by a row count, so an empty cache table leaves that editor
            // unconfigured instead of bound to no choices.
            if (Utility.GetRowCount(allCenter) > 0)
            {
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_ACCOUNTCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(allSite) > 0)
            {
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_PRO.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_NEXTSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dtCenter) > 0)
            {
                cur_SendSuper.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
                cur_DispSuper.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(allSite) > 0)
            {
                cur_DISPATCH_SITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(faType) > 0)
            {
                // SetCombox fills the combo items from the named column; here it feeds the grid's
                // class editor.
                Utility.SetCombox(faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", rep_GOODS_TYPE);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                // The dispatch-mode table feeds both the service-type filter combo and the grid's
                // in-cell dispatch-mode editor.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);
            }
            if (Utility.GetRowCount(area) > 0)
            {
                cur_TAB_PROVINCE.SetButtonEditConfig(area, LocalDataType.TAB_AREA);
            }

            // These captions also serve as the mes strings sent to UPdateCheckRow. The
            // "运单发放刷新寄件网点" text in particular must match exactly, because UPdateCheckRow compares
            // against it to choose the remote-lookup path.
            cms.Name = "批量修改";
            cms.Items.Add("上一站刷新寄件网点");
            cms.Items.Add("运单发放刷新寄件网点");
            cms.Items.Add("下一站刷新派件网点");
            cms.Items.Add("签收网点刷新派件网点");
            cms.Items.Add("签收网点刷新目的地");
            cms.Items.Add("派件站刷新目的地");
            cms.Items.Add("标识为已退到付");
            cms.Items.Add("标识为已付派件费");

            // Handlers are bound by item index 0–7. Inserting or reordering an item above would
            // attach the wrong action to a caption.
            this.cms.Items[0].Click += new System.EventHandler(this.cms_click1);
            this.cms.Items[1].Click += new System.EventHandler(this.cms_click2);
            this.cms.Items[2].Click += new System.EventHandler(this.cms_click3);
            this.cms.Items[3].Click += new System.EventHandler(this.cms_click4);
            this.cms.Items[4].Click += new System.EventHandler(this.cms_click5);
            this.cms.Items[5].Click += new System.EventHandler(this.cms_click6);
            this.cms.Items[6].Click += new System.EventHandler(this.cms_click7);
            this.cms.Items[7].Click += new System.EventHandler(this.cms_click8);
        
        }

        /// <summary>
        /// 上一站刷新寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click1(object sender, EventArgs e)
        {
            // Copies PRE_STATION into SEND_SITE on each selected row whose PRE_STATION is not
            // empty.
            this.UPdateCheckRow("上一站刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }
        /// <summary>
        /// 运单发放刷新寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click2(object sender, EventArgs e)
        {
            // The column names passed here are not used. This mes selects the remote-lookup path,
            // which fills SEND_SITE from the service's USE_SITE value instead.
            this.UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }
        /// <summary>
        /// 下一站刷新派件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click3(object sender, EventArgs e)
        {
            // Copies NEXT_STATION into DISPATCH_SITE where NEXT_STATION is not empty.
            this.UPdateCheckRow("下一站刷新派件网点", "DISPATCH_SITE", "NEXT_STATION");
        }

        /// <summary>
        /// 签收网点刷新派件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click4(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DISPATCH_SITE where SIGN_SITE is not empty.
            this.UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE");
        }
        /// <summary>
        /// 签收网点刷新目的地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click5(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DESTINATION where SIGN_SITE is not empty.
            this.UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }
        /// <summary>
        /// 派件站刷新目的地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click6(object sender, EventArgs e)
        {
            // Copies DISPATCH_SITE into DESTINATION where DISPATCH_SITE is not empty.
            this.UPdateCheckRow("派件站刷新目的地", "DESTINATION", "DISPATCH_SITE");
        }
        /// <summary>
        /// 标识为已退到付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click7(object sender, EventArgs e)
        {
            // "1" is a sentinel: instead of naming a source column, it tells UPdateCheckRow to
            // write the literal "1" into BL_RETURN_TOPAYMENT on every selected row.
            this.UPdateCheckRow("标识为已退到付", "BL_RETURN_TOPAYMENT", "1");
        }
        /// <summary>
        /// 标识为已付派件费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click8(object sender, EventArgs e)
        {
            // Same sentinel path, setting BL_SIGNCOME to "1" on each selected row.
            this.UPdateCheckRow("标识为已付派件费", "BL_SIGNCOME", "1");
        }

        /// <summary>
        /// mes is both the confirmation text and the path selector. Avalue is the column to write.
        /// Bvalue is either the column to copy from or "1" for a fixed flag value.
        /// </summary>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // Stops rows from repositioning while cells change, so the row handles captured from
            // the selection keep pointing at the same records during the loop.
            this.gv4.OptionsBehavior.ImmediateUpdateRowPosition = false;
            // With nothing selected, it warns and returns before any change is made.
            if (this.gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Nothing is modified unless the user confirms with OK.
            if (XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // Selected row handles are captured once, before any edit can alter the selection.
                int[] rows = gv4.GetSelectedRows();

                // The wait indicator is closed in the finally block, so it disappears on both
                // success and error.
                ShowWait();
                try
                {
                int row;
                // Exact string match on mes. Only the waybill-issue action takes this per-bill
                // service path.
                if (mes == "运单发放刷新寄件网点")
                {
                    foreach (int item in rows)
                    {
                        row = item;
                        string billCode = gv4.GetRowCellValue(row, BILL_CODE.Name).ToString();
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("BILL_CODE", billCode);
                        // The request pairs the bill code with the fixed START_BOX_NO criterion
                        // "网点".
                        dic.Add("START_BOX_NO", "网点");

                        // Serializes the two criteria as table-shaped JSON under the name
                        // TAB_BILL_PROVIDE_QRY, the form TransData sends.
                        string sendData = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_PROVIDE_QRY");

                        // One HTTP round trip per selected row, so large selections make this loop
                        // proportionally slower.
                        DataSet ds = HttpHelper.TransData(ServerName.BBSSERVER, MethodName.qryTAB_BILL_PROVIDEforBalance, sendData);
                        // Only the first returned row is used. SEND_SITE changes only when the
                        // call succeeded, returned at least one row, and USE_SITE is not blank;
                        // otherwise the row is left as it was.
                        if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0 && !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["USE_SITE"].ToString()))
                        {
                            // Written through the view, so the grid sees the change immediately
                            // for this row handle.
                            gv4.SetRowCellValue(row, SEND_SITE, ds.Tables[0].Rows[0]["USE_SITE"].ToString());

                        }

                    }
                }
                else
                {  
                    foreach (int item in rows)
                    {
                        row = item;
                        // GetDataRow gives the backing DataRow for the handle. A null result is
                        // skipped by the check below.
                        DataRow dr=gv4.GetDataRow(row);
                        // A row is updated when the sentinel is used or the source cell's text is
                        // not empty. Example: PRE_STATION "" leaves SEND_SITE untouched, while
                        // PRE_STATION "A01" sets SEND_SITE to "A01".
                        if(dr!=null&&(Bvalue=="1"||dr[Bvalue].ToString()!=""))
                        {
                           if(Bvalue=="1")
                           {
                               dr[Avalue]="1";
                           }
                           else
                           {
                               // Copies the raw cell value straight into the DataRow, bypassing
                               // the view, which is why RefreshData is called afterwards.
                               dr[Avalue] = dr[Bvalue];
                           }
                            
                        }

                    }
                
                }


              
                }
                catch
                {
                    // On failure it restores row repositioning before rethrowing; finally still
                    // closes the wait indicator.
                    this.gv4.OptionsBehavior.ImmediateUpdateRowPosition = true;
                    throw;
                }
                finally
                {
                    CloseWait();
                }
                // Reported after the loop regardless of how many remote lookups returned a usable
                // USE_SITE.
                XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Redraws the grid from its data so values written directly into DataRows become
            // visible.
            gv4.RefreshData();
            // Re-enables row repositioning, letting sorting and filtering move the edited rows
            // again.
            this.gv4.OptionsBehavior.ImmediateUpdateRowPosition = true;
        
        }

        #endregion
    }
}
