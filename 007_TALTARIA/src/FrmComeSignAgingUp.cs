/*
 * Lists the arrival-signing time-limit rules for the current user's site in a banded grid, and
 * runs add, modify, delete, save, undo, export and exit through overrides of base-form actions.
 * Serach loads rows from the server into dt_data and rebinds curDataSource1, which every later
 * grid change goes through. Add, Modify and a grid double-click pass the focused row to
 * FrmComeSignAgingUpOpa as a modal dialog. Afterwards they read isSaveTure to decide between
 * keeping the row and rolling it back. Save commits pending rows and turns a server error code
 * into a duplicate-name message, and most failure paths clear Istool.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Collections.Generic;

namespace TALTARIA
{
    public class FrmComeSignAgingUp : BaseFrm
    {
        /// <summary>
        /// Public so other code can set it. Each path that opens FrmComeSignAgingUpOpa resets it to
        /// false before ShowDialog, so a value still false after the dialog closes means the edit
        /// was not confirmed.
        /// </summary>
        public bool isSaveTure = false;  //确认按钮 状态
        /// <summary>
        /// Passed to the dialog as its mode: 1 from Add, 2 from Modify or a double-click. It
        /// returns to 0 after a successful save or a Revocation.
        /// </summary>
        private int flag = 0;  //判断点击 新增1或修改2
        /// <summary>
        /// Starts as a local table whose schema CreatColumns builds. Serach may replace it with the
        /// server's table, so the dialog receives whichever instance is current when it opens.
        /// </summary>
        DataTable dt_data = new DataTable(); //装载数据

        public FrmComeSignAgingUp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载窗体
        /// </summary>
        private void FrmComeSignAgingUp_Load(object sender, EventArgs e)
        {
            // The columns are built before binding, so the grid has a schema even if the query
            // below fails or returns no rows.
            CreatColumns();
            curDataSource1.DataSource = dt_data;
            Serach();
        }
        /// <summary>
        /// 创建临时列
        /// </summary>
        private void CreatColumns()
        {
            // Columns added without a type hold strings. The flags, fees, hours and weight are
            // typed Double so the check editors (ValueChecked 1D, ValueUnchecked 0D) match their
            // values and the footer Sum summaries can add them.
            dt_data.Columns.Add("SIGN_TIME_NAME");  //时效名称
            dt_data.Columns.Add("BILL_RULE");  //单号规则
            dt_data.Columns.Add("USER_SITE");  //使用站点
            dt_data.Columns.Add("GROUP_NAME");  //分组名称
            dt_data.Columns.Add("TRANSPORT_WAY");  //运输方式
            dt_data.Columns.Add("SIGN_SITE");  //签收站点
            dt_data.Columns.Add("BL_SHOW", Type.GetType("System.Double"));  //启用
            dt_data.Columns.Add("BL_CONTAIN", Type.GetType("System.Double"));  //是否包含区间异常
            dt_data.Columns.Add("SIGN_END_DATE");  //到件统计日期日
            dt_data.Columns.Add("SIGN_END_TIME");  //到件统计时间
            dt_data.Columns.Add("SEND_END_DATE");  //发件统计日期日
            dt_data.Columns.Add("SEND_END_TIME");  //发件统计时间
            dt_data.Columns.Add("FIRST_SIGN_BEGIN");  //第一段开始时间
            dt_data.Columns.Add("FIRST_SIGN_END");  //第一段结束时间
            dt_data.Columns.Add("FIRST_SIGN_FEE", Type.GetType("System.Double"));  //第一段奖励费1
            dt_data.Columns.Add("FIRST_SIGN_FEE2", Type.GetType("System.Double")); //第一段奖励费2
            dt_data.Columns.Add("FIRST_SIGN_CENTER_FEE", Type.GetType("System.Double"));  //第一段中心截留金额
            dt_data.Columns.Add("SIGN_TIME", Type.GetType("System.Double"));  //中心到网点时效
            dt_data.Columns.Add("WEIGHT", Type.GetType("System.Double"));  //结算重量
            dt_data.Columns.Add("SECOND_SIGN_BEGIN");  //第二段开始时间
            dt_data.Columns.Add("SECOND_SIGN_END");  //第二段结束时间
            dt_data.Columns.Add("SECOND_SIGN_FEE", Type.GetType("System.Double"));  //第二段奖励费1
            dt_data.Columns.Add("SECOND_SIGN_FEE2", Type.GetType("System.Double"));  //第二段奖励费2
            dt_data.Columns.Add("SECOND_SIGN_CENTER_FEE", Type.GetType("System.Double"));  //第二段中心截留金额
            dt_data.Columns.Add("SIGN_END_INTERVAL", Type.GetType("System.Double"));  //签收天数
            dt_data.Columns.Add("SIGN_TYPE"); //签收类型
            dt_data.Columns.Add("CREATE_DATE");  //录入日期
            dt_data.Columns.Add("TRANSFER_CENTER");  //计数中心
            dt_data.Columns.Add("START_TIME");  //第一段开始时间
            dt_data.Columns.Add("END_DATE");  //第二段日期
            dt_data.Columns.Add("END_INTERVAL");  //间隔天数
            dt_data.Columns.Add("END_TIME");  //第二段时间
        }
        /// <summary>
        /// 查询操作
        /// </summary>
        public override void Serach()
        {
            try
            {
                #region 查询服务器表TAB_SIGN_TIME2（到件签收时效）
                // The query always filters on the fixed arrival-signing type and the logged-in
                // user's OWNER_SITE, so only that site's rules come back.
                Dictionary<string, string> dic_newAdd = new Dictionary<string, string>();
                dic_newAdd.Add("SIGN_TYPE", "到件签收");
                dic_newAdd.Add("USER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string strJson = JsonConvertHelper.DicToTableJson(dic_newAdd, "TAB_SIGN_TIME2_QRY");
                DataSet ds_RetAdd = HttpHelper.TransData(ServerName.CARRIERDEPART, MethodName.qryTAB_SIGN_TIME2, strJson);
                //访问Service
                if (!Utility.IsTranOK(ds_RetAdd))
                {
                    // On a failed call dt_data is left as it was, and the grid keeps showing the
                    // previous rows.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                    return;
                }

                // With zero rows the existing table is only emptied, so its schema survives.
                // Otherwise the server's table replaces dt_data wholesale and its columns replace
                // those from CreatColumns. For example, a reload that returns 0 rows after an
                // earlier load of 3 rows clears those 3 but keeps the server's columns.
                if (Utility.GetRowCount(ds_RetAdd.Tables[0])== 0)
                {
                    dt_data.Rows.Clear();
                }
                else
                {
                    dt_data = ds_RetAdd.Tables[0];
                } 

                #endregion
                // Any filter left on the data source is dropped before the table is rebound.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                // Marks every loaded row Unchanged, so Exit's GetChanges check and the next commit
                // see only edits made after this load.
                dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询到件签收时效报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 新增操作
        /// </summary>
        public override void Add()
        {
            // Adds a row through curDataSource1 with CREATE_DATE set to the current time in the
            // local culture's string format. The row focused afterwards is the one handed to the
            // dialog.
            flag = 1;
            Dictionary<string, string> dicS = new Dictionary<string, string>();
            dicS.Add("CREATE_DATE", DateTime.Now.ToString());
            curDataSource1.AddData(dicS);
            DataRow drEx = gv_ComeSignAgingUp.GetFocusedDataRow();
            if (drEx != null)
            {
                isSaveTure = false;//判断时点击确认按钮
                FrmComeSignAgingUpOpa frmAdd = new FrmComeSignAgingUpOpa(this.dt_data, drEx, flag);
                frmAdd.Owner = this;
                frmAdd.ShowDialog();
                // An unconfirmed add is rolled back with CancelData and focus returns to the first
                // row, so no empty row is left pending.
                if (!isSaveTure)
                {
                    curDataSource1.CancelData();
                    gv_ComeSignAgingUp.MoveFirst();
                    Istool = false;
                }

                // The grid is set back to read-only whether or not the dialog was confirmed, so
                // edits can only happen through the dialog.
                gv_ComeSignAgingUp.OptionsBehavior.Editable = false;
            }
            else
                Istool = false;
        }
        /// <summary>
        /// 修改操作
        /// </summary>
        public override void Modify()
        {
            flag = 2;
            // The view allows multi-cell selection, but only the focused row is edited. Unlike
            // Add, an unconfirmed edit is not rolled back here; only Istool is cleared.
            if (gv_ComeSignAgingUp.SelectedRowsCount > 0)
            {
                DataRow drEx = gv_ComeSignAgingUp.GetFocusedDataRow();
                if (drEx != null)
                {
                    isSaveTure = false;//判断时点击确认按钮
                    FrmComeSignAgingUpOpa frmEdit = new FrmComeSignAgingUpOpa(this.dt_data, drEx, flag);
                    frmEdit.Owner = this;
                    frmEdit.ShowDialog();
                    if (!isSaveTure)
                    {
                        Istool = false;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Istool = false;
            }
        }
        /// <summary>
        /// 删除操作
        /// </summary>
        public override void Delete()
        {
            // Only a confirmed delete with a focused row returns early. Every other path,
            // including choosing Cancel, reaches the Istool reset at the end.
            if (gv_ComeSignAgingUp.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    DataRow dr = gv_ComeSignAgingUp.GetFocusedDataRow();
                    if (dr!= null)
                    {
                        curDataSource1.DeleteData();
                        return;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            Istool = false;
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        public override void Save()
        {
            try
            { //1.服务器表TAB_SIGN_TIME2（到件签收时效--父表）
                // Pushes any value still in the grid's active editor into its row. Without this,
                // the last edit would be missed by CommitData.
                gv_ComeSignAgingUp.UpdateCurrentRow();
                // Commits pending rows under the table name and save method, with SIGN_TIME_NAME
                // as the key column. A null result means there were no changes to send.
                DataSet dsRet = curDataSource1.CommitData("TAB_SIGN_TIME2", MethodName.saveTAB_SIGN_TIME2, "SIGN_TIME_NAME");
                if (dsRet == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                    return;
                }

                // There are three outcomes. Success accepts the rows locally and resets flag. An
                // ErrorList whose first ErrorCode is "00001" is reported as a duplicate name.
                // Anything else is a generic save failure.
                if (Utility.IsTranOK(dsRet))  //判断调用方法是否异常
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource1.SucceedData();
                    flag = 0;
                }
                else if (Utility.GetRowCount(dsRet) > 0 && dsRet.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("时效名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("到件签收时效设置报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 撤销操作
        /// </summary>
        public override void Revocation()
        {
            // Discards all pending changes on the data source and resets the dialog mode; Istool
            // is not touched.
            flag = 0;
            curDataSource1.CancelData();
        }
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        public override void Export()
        {
            // The export is named after the form's Name, which is FrmComeSignAgingUp.
            curDataSource1.ExportData(Name);
        }
        /// <summary>
        /// Edits the focused row like Modify, then sets the parent's menu state itself. Istool
        /// becomes true and the menu goes to BrowseData, or to Modified when the dialog was not
        /// confirmed. This requires MdiParent to be a BaseFrm; a null parent would throw on the
        /// cast call.
        /// </summary>
        private void gv_ComeSignAgingUp_DoubleClick(object sender, EventArgs e)
        {
            if (gv_ComeSignAgingUp.SelectedRowsCount > 0)
            {
                flag = 2;
                DataRow drDc = gv_ComeSignAgingUp.GetFocusedDataRow();
                if (drDc != null)
                {
                    isSaveTure = false;//判断时点击确认按钮
                    FrmComeSignAgingUpOpa frmdc = new FrmComeSignAgingUpOpa(this.dt_data, drDc, flag);
                    frmdc.Owner = this;
                    frmdc.ShowDialog();
                    Istool = true;//为了撤销成功后主界面按钮状态
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.BrowseData.ToString());//控制主界面信息
                    if (!isSaveTure)//不等于真则表示 没有保存
                    {
                        ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Modified.ToString());//控制主界面信息
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Istool = false;
            }
        }

        /// <summary>
        /// 退出操作
        /// </summary>
        public override void Exit()
        {
            // Flushes the active editor first so an unfinished cell edit counts as a change. If
            // any change exists and the user picks Cancel, the form stays open.
            gv_ComeSignAgingUp.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                { return; }
            }
            this.Close();
        }

        /// <summary>
        /// Trims the date and time columns for display only; the stored values are unchanged.
        /// </summary>
        private void gv_ComeSignAgingUp_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == SIGN_END_DATE)
            {
                // Shows the first 10 characters, such as the date part of "yyyy-MM-dd HH:mm:ss". A
                // non-blank value shorter than 10 characters makes Substring throw.
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
            if (e.Column == SIGN_END_TIME)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                {
                    // A 19-character value of the form "yyyy-MM-dd HH:mm:ss" shows characters 11
                    // to 18, the "HH:mm:ss" part. Any other length shows everything after the
                    // first space. If there is no space, IndexOf returns -1, the start becomes 0,
                    // and the whole string is shown.
                    if (e.Value.ToString().Length == 19)
                    {
                        e.DisplayText = e.Value.ToString().Substring(11, 8).Trim();
                    }
                    else {
                        e.DisplayText = e.Value.ToString().Substring(e.Value.ToString().IndexOf(' ') + 1).Trim();
                    }
                }
            }
        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose only calls the
        /// base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top panel with a hint label and a read-only banded grid of 11 bands, with
        /// footer summaries counting BL_SHOW and summing weight and fees. SIGN_END_INTERVAL,
        /// SEND_END_TIME, SEND_END_DATE, ST2_ID, SIGN_SITE, BILL_RULE and SIGN_TYPE are added to
        /// the view but to no band and are never made Visible, so they carry data without showing.
        /// curDataSource1 is wired to this grid and view here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_ComeSignAgingUp = new DevExpress.XtraGrid.GridControl();
            this.gv_ComeSignAgingUp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SHOW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SIGN_TIME_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CONTAIN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_END_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand41 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand42 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FIRST_SIGN_BEGIN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FIRST_SIGN_END = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FIRST_SIGN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FIRST_SIGN_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.FIRST_SIGN_CENTER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand35 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SECOND_SIGN_BEGIN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SECOND_SIGN_END = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SECOND_SIGN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SECOND_SIGN_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SECOND_SIGN_CENTER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.TRANSPORT_WAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand31 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.USER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GROUP_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BIG_AREA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_END_INTERVAL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_END_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ST2_ID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BILL_RULE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ComeSignAgingUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ComeSignAgingUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(958, 50);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(27, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "双击表格编辑时效";
            // 
            // gc_ComeSignAgingUp
            // 
            this.gc_ComeSignAgingUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ComeSignAgingUp.Location = new System.Drawing.Point(0, 50);
            this.gc_ComeSignAgingUp.MainView = this.gv_ComeSignAgingUp;
            this.gc_ComeSignAgingUp.Name = "gc_ComeSignAgingUp";
            this.gc_ComeSignAgingUp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11});
            this.gc_ComeSignAgingUp.Size = new System.Drawing.Size(958, 429);
            this.gc_ComeSignAgingUp.TabIndex = 4;
            this.gc_ComeSignAgingUp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ComeSignAgingUp});
            // 
            // gv_ComeSignAgingUp
            // 
            this.gv_ComeSignAgingUp.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ComeSignAgingUp.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ComeSignAgingUp.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ComeSignAgingUp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ComeSignAgingUp.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand4,
            this.gridBand9,
            this.gridBand41,
            this.gridBand42,
            this.gridBand5,
            this.gridBand35,
            this.gridBand28,
            this.gridBand31,
            this.gridBand32,
            this.gridBand33});
            this.gv_ComeSignAgingUp.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.SIGN_END_INTERVAL,
            this.SEND_END_TIME,
            this.SEND_END_DATE,
            this.ST2_ID,
            this.BL_SHOW,
            this.SIGN_TIME_NAME,
            this.BL_CONTAIN,
            this.SIGN_END_DATE,
            this.SIGN_END_TIME,
            this.SIGN_TIME,
            this.WEIGHT,
            this.FIRST_SIGN_BEGIN,
            this.FIRST_SIGN_END,
            this.FIRST_SIGN_FEE,
            this.FIRST_SIGN_FEE2,
            this.FIRST_SIGN_CENTER_FEE,
            this.SECOND_SIGN_BEGIN,
            this.SECOND_SIGN_END,
            this.SECOND_SIGN_FEE,
            this.SECOND_SIGN_FEE2,
            this.SECOND_SIGN_CENTER_FEE,
            this.TRANSPORT_WAY,
            this.SIGN_SITE,
            this.USER_SITE,
            this.GROUP_NAME,
            this.BILL_RULE,
            this.SIGN_TYPE,
            this.BIG_AREA});
            this.gv_ComeSignAgingUp.GridControl = this.gc_ComeSignAgingUp;
            this.gv_ComeSignAgingUp.Name = "gv_ComeSignAgingUp";
            this.gv_ComeSignAgingUp.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ComeSignAgingUp.OptionsBehavior.Editable = false;
            this.gv_ComeSignAgingUp.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ComeSignAgingUp.OptionsSelection.MultiSelect = true;
            this.gv_ComeSignAgingUp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ComeSignAgingUp.OptionsView.ColumnAutoWidth = false;
            this.gv_ComeSignAgingUp.OptionsView.ShowFooter = true;
            this.gv_ComeSignAgingUp.OptionsView.ShowGroupPanel = false;
            this.gv_ComeSignAgingUp.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_ComeSignAgingUp_CustomColumnDisplayText);
            this.gv_ComeSignAgingUp.DoubleClick += new System.EventHandler(this.gv_ComeSignAgingUp_DoubleClick);
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.BL_SHOW);
            this.gridBand2.Columns.Add(this.SIGN_TIME_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 173;
            // 
            // BL_SHOW
            // 
            this.BL_SHOW.Caption = "启用";
            this.BL_SHOW.ColumnEdit = this.repositoryItemCheckEdit10;
            this.BL_SHOW.FieldName = "BL_SHOW";
            this.BL_SHOW.Name = "BL_SHOW";
            this.BL_SHOW.OptionsColumn.AllowEdit = false;
            this.BL_SHOW.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_SHOW", "记录数：{0}")});
            this.BL_SHOW.Visible = true;
            this.BL_SHOW.Width = 87;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            this.repositoryItemCheckEdit10.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit10.ValueChecked = 1D;
            this.repositoryItemCheckEdit10.ValueUnchecked = 0D;
            // 
            // SIGN_TIME_NAME
            // 
            this.SIGN_TIME_NAME.Caption = "时效名称";
            this.SIGN_TIME_NAME.FieldName = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Name = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.OptionsColumn.AllowEdit = false;
            this.SIGN_TIME_NAME.Visible = true;
            this.SIGN_TIME_NAME.Width = 86;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Columns.Add(this.BL_CONTAIN);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 1;
            this.gridBand4.Width = 75;
            // 
            // BL_CONTAIN
            // 
            this.BL_CONTAIN.Caption = "包含";
            this.BL_CONTAIN.ColumnEdit = this.repositoryItemCheckEdit11;
            this.BL_CONTAIN.FieldName = "BL_CONTAIN";
            this.BL_CONTAIN.Name = "BL_CONTAIN";
            this.BL_CONTAIN.OptionsColumn.AllowEdit = false;
            this.BL_CONTAIN.Visible = true;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = 1D;
            this.repositoryItemCheckEdit11.ValueUnchecked = 0D;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "到件统计";
            this.gridBand9.Columns.Add(this.SIGN_END_DATE);
            this.gridBand9.Columns.Add(this.SIGN_END_TIME);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 2;
            this.gridBand9.Width = 261;
            // 
            // SIGN_END_DATE
            // 
            this.SIGN_END_DATE.Caption = "日期";
            this.SIGN_END_DATE.FieldName = "SIGN_END_DATE";
            this.SIGN_END_DATE.Name = "SIGN_END_DATE";
            this.SIGN_END_DATE.OptionsColumn.AllowEdit = false;
            this.SIGN_END_DATE.Visible = true;
            this.SIGN_END_DATE.Width = 131;
            // 
            // SIGN_END_TIME
            // 
            this.SIGN_END_TIME.Caption = "时间";
            this.SIGN_END_TIME.FieldName = "SIGN_END_TIME";
            this.SIGN_END_TIME.Name = "SIGN_END_TIME";
            this.SIGN_END_TIME.OptionsColumn.AllowEdit = false;
            this.SIGN_END_TIME.Visible = true;
            this.SIGN_END_TIME.Width = 130;
            // 
            // gridBand41
            // 
            this.gridBand41.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand41.Columns.Add(this.SIGN_TIME);
            this.gridBand41.Name = "gridBand41";
            this.gridBand41.VisibleIndex = 3;
            this.gridBand41.Width = 145;
            // 
            // SIGN_TIME
            // 
            this.SIGN_TIME.Caption = "中心到网点时效（小时）";
            this.SIGN_TIME.FieldName = "SIGN_TIME";
            this.SIGN_TIME.Name = "SIGN_TIME";
            this.SIGN_TIME.OptionsColumn.AllowEdit = false;
            this.SIGN_TIME.Visible = true;
            this.SIGN_TIME.Width = 145;
            // 
            // gridBand42
            // 
            this.gridBand42.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand42.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand42.Columns.Add(this.WEIGHT);
            this.gridBand42.Name = "gridBand42";
            this.gridBand42.VisibleIndex = 4;
            this.gridBand42.Width = 109;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.Caption = "结算重量（包含）";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.OptionsColumn.AllowEdit = false;
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量：{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.Width = 109;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "第一签收段";
            this.gridBand5.Columns.Add(this.FIRST_SIGN_BEGIN);
            this.gridBand5.Columns.Add(this.FIRST_SIGN_END);
            this.gridBand5.Columns.Add(this.FIRST_SIGN_FEE);
            this.gridBand5.Columns.Add(this.FIRST_SIGN_FEE2);
            this.gridBand5.Columns.Add(this.FIRST_SIGN_CENTER_FEE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 5;
            this.gridBand5.Width = 695;
            // 
            // FIRST_SIGN_BEGIN
            // 
            this.FIRST_SIGN_BEGIN.Caption = "开始时间";
            this.FIRST_SIGN_BEGIN.FieldName = "FIRST_SIGN_BEGIN";
            this.FIRST_SIGN_BEGIN.Name = "FIRST_SIGN_BEGIN";
            this.FIRST_SIGN_BEGIN.OptionsColumn.AllowEdit = false;
            this.FIRST_SIGN_BEGIN.Visible = true;
            this.FIRST_SIGN_BEGIN.Width = 151;
            // 
            // FIRST_SIGN_END
            // 
            this.FIRST_SIGN_END.Caption = "结束时间";
            this.FIRST_SIGN_END.FieldName = "FIRST_SIGN_END";
            this.FIRST_SIGN_END.Name = "FIRST_SIGN_END";
            this.FIRST_SIGN_END.OptionsColumn.AllowEdit = false;
            this.FIRST_SIGN_END.Visible = true;
            this.FIRST_SIGN_END.Width = 142;
            // 
            // FIRST_SIGN_FEE
            // 
            this.FIRST_SIGN_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.FIRST_SIGN_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FIRST_SIGN_FEE.Caption = "奖励费(结算重量以内)";
            this.FIRST_SIGN_FEE.FieldName = "FIRST_SIGN_FEE";
            this.FIRST_SIGN_FEE.Name = "FIRST_SIGN_FEE";
            this.FIRST_SIGN_FEE.OptionsColumn.AllowEdit = false;
            this.FIRST_SIGN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FIRST_SIGN_FEE", "总费用：{0}")});
            this.FIRST_SIGN_FEE.Visible = true;
            this.FIRST_SIGN_FEE.Width = 135;
            // 
            // FIRST_SIGN_FEE2
            // 
            this.FIRST_SIGN_FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.FIRST_SIGN_FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FIRST_SIGN_FEE2.Caption = "奖励费(结算重量以上)";
            this.FIRST_SIGN_FEE2.FieldName = "FIRST_SIGN_FEE2";
            this.FIRST_SIGN_FEE2.Name = "FIRST_SIGN_FEE2";
            this.FIRST_SIGN_FEE2.OptionsColumn.AllowEdit = false;
            this.FIRST_SIGN_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FIRST_SIGN_FEE2", "总费用：{0}")});
            this.FIRST_SIGN_FEE2.Visible = true;
            this.FIRST_SIGN_FEE2.Width = 147;
            // 
            // FIRST_SIGN_CENTER_FEE
            // 
            this.FIRST_SIGN_CENTER_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.FIRST_SIGN_CENTER_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FIRST_SIGN_CENTER_FEE.Caption = "中心截留金额";
            this.FIRST_SIGN_CENTER_FEE.FieldName = "FIRST_SIGN_CENTER_FEE";
            this.FIRST_SIGN_CENTER_FEE.Name = "FIRST_SIGN_CENTER_FEE";
            this.FIRST_SIGN_CENTER_FEE.OptionsColumn.AllowEdit = false;
            this.FIRST_SIGN_CENTER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FIRST_SIGN_CENTER_FEE", "总金额：{0}")});
            this.FIRST_SIGN_CENTER_FEE.Visible = true;
            this.FIRST_SIGN_CENTER_FEE.Width = 120;
            // 
            // gridBand35
            // 
            this.gridBand35.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand35.Caption = "第二签收段";
            this.gridBand35.Columns.Add(this.SECOND_SIGN_BEGIN);
            this.gridBand35.Columns.Add(this.SECOND_SIGN_END);
            this.gridBand35.Columns.Add(this.SECOND_SIGN_FEE);
            this.gridBand35.Columns.Add(this.SECOND_SIGN_FEE2);
            this.gridBand35.Columns.Add(this.SECOND_SIGN_CENTER_FEE);
            this.gridBand35.Name = "gridBand35";
            this.gridBand35.VisibleIndex = 6;
            this.gridBand35.Width = 682;
            // 
            // SECOND_SIGN_BEGIN
            // 
            this.SECOND_SIGN_BEGIN.Caption = "开始时间";
            this.SECOND_SIGN_BEGIN.FieldName = "SECOND_SIGN_BEGIN";
            this.SECOND_SIGN_BEGIN.Name = "SECOND_SIGN_BEGIN";
            this.SECOND_SIGN_BEGIN.OptionsColumn.AllowEdit = false;
            this.SECOND_SIGN_BEGIN.Visible = true;
            this.SECOND_SIGN_BEGIN.Width = 138;
            // 
            // SECOND_SIGN_END
            // 
            this.SECOND_SIGN_END.Caption = "结束时间";
            this.SECOND_SIGN_END.FieldName = "SECOND_SIGN_END";
            this.SECOND_SIGN_END.Name = "SECOND_SIGN_END";
            this.SECOND_SIGN_END.OptionsColumn.AllowEdit = false;
            this.SECOND_SIGN_END.Visible = true;
            this.SECOND_SIGN_END.Width = 144;
            // 
            // SECOND_SIGN_FEE
            // 
            this.SECOND_SIGN_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SECOND_SIGN_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SECOND_SIGN_FEE.Caption = "奖励费(结算重量以内)";
            this.SECOND_SIGN_FEE.FieldName = "SECOND_SIGN_FEE";
            this.SECOND_SIGN_FEE.Name = "SECOND_SIGN_FEE";
            this.SECOND_SIGN_FEE.OptionsColumn.AllowEdit = false;
            this.SECOND_SIGN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SECOND_SIGN_FEE", "总费用：{0}")});
            this.SECOND_SIGN_FEE.Visible = true;
            this.SECOND_SIGN_FEE.Width = 161;
            // 
            // SECOND_SIGN_FEE2
            // 
            this.SECOND_SIGN_FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.SECOND_SIGN_FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SECOND_SIGN_FEE2.Caption = "奖励费(结算重量以上)";
            this.SECOND_SIGN_FEE2.FieldName = "SECOND_SIGN_FEE2";
            this.SECOND_SIGN_FEE2.Name = "SECOND_SIGN_FEE2";
            this.SECOND_SIGN_FEE2.OptionsColumn.AllowEdit = false;
            this.SECOND_SIGN_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SECOND_SIGN_FEE2", "总费用：{0}")});
            this.SECOND_SIGN_FEE2.Visible = true;
            this.SECOND_SIGN_FEE2.Width = 152;
            // 
            // SECOND_SIGN_CENTER_FEE
            // 
            this.SECOND_SIGN_CENTER_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SECOND_SIGN_CENTER_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SECOND_SIGN_CENTER_FEE.Caption = "中心截留金额";
            this.SECOND_SIGN_CENTER_FEE.FieldName = "SECOND_SIGN_CENTER_FEE";
            this.SECOND_SIGN_CENTER_FEE.Name = "SECOND_SIGN_CENTER_FEE";
            this.SECOND_SIGN_CENTER_FEE.OptionsColumn.AllowEdit = false;
            this.SECOND_SIGN_CENTER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SECOND_SIGN_CENTER_FEE", "总金额：{0}")});
            this.SECOND_SIGN_CENTER_FEE.Visible = true;
            this.SECOND_SIGN_CENTER_FEE.Width = 87;
            // 
            // gridBand28
            // 
            this.gridBand28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand28.Columns.Add(this.TRANSPORT_WAY);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 7;
            this.gridBand28.Width = 85;
            // 
            // TRANSPORT_WAY
            // 
            this.TRANSPORT_WAY.Caption = "运输方式";
            this.TRANSPORT_WAY.FieldName = "TRANSPORT_WAY";
            this.TRANSPORT_WAY.Name = "TRANSPORT_WAY";
            this.TRANSPORT_WAY.OptionsColumn.AllowEdit = false;
            this.TRANSPORT_WAY.Visible = true;
            this.TRANSPORT_WAY.Width = 85;
            // 
            // gridBand31
            // 
            this.gridBand31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand31.Columns.Add(this.USER_SITE);
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.VisibleIndex = 8;
            this.gridBand31.Width = 102;
            // 
            // USER_SITE
            // 
            this.USER_SITE.Caption = "使用站点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.OptionsColumn.AllowEdit = false;
            this.USER_SITE.Visible = true;
            this.USER_SITE.Width = 102;
            // 
            // gridBand32
            // 
            this.gridBand32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand32.Columns.Add(this.GROUP_NAME);
            this.gridBand32.Name = "gridBand32";
            this.gridBand32.VisibleIndex = 9;
            this.gridBand32.Width = 93;
            // 
            // GROUP_NAME
            // 
            this.GROUP_NAME.Caption = "分组名称";
            this.GROUP_NAME.FieldName = "GROUP_NAME";
            this.GROUP_NAME.Name = "GROUP_NAME";
            this.GROUP_NAME.OptionsColumn.AllowEdit = false;
            this.GROUP_NAME.Visible = true;
            this.GROUP_NAME.Width = 93;
            // 
            // gridBand33
            // 
            this.gridBand33.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand33.Columns.Add(this.BIG_AREA);
            this.gridBand33.Name = "gridBand33";
            this.gridBand33.VisibleIndex = 10;
            this.gridBand33.Width = 64;
            // 
            // BIG_AREA
            // 
            this.BIG_AREA.Caption = "大区";
            this.BIG_AREA.FieldName = "BIG_AREA";
            this.BIG_AREA.Name = "BIG_AREA";
            this.BIG_AREA.OptionsColumn.AllowEdit = false;
            this.BIG_AREA.Visible = true;
            this.BIG_AREA.Width = 64;
            // 
            // SIGN_END_INTERVAL
            // 
            this.SIGN_END_INTERVAL.Caption = "签收结束天数";
            this.SIGN_END_INTERVAL.FieldName = "SIGN_END_INTERVAL";
            this.SIGN_END_INTERVAL.Name = "SIGN_END_INTERVAL";
            // 
            // SEND_END_TIME
            // 
            this.SEND_END_TIME.Caption = "发件统计时间";
            this.SEND_END_TIME.FieldName = "SEND_END_TIME";
            this.SEND_END_TIME.Name = "SEND_END_TIME";
            // 
            // SEND_END_DATE
            // 
            this.SEND_END_DATE.Caption = "发件统计日期";
            this.SEND_END_DATE.FieldName = "SEND_END_DATE";
            this.SEND_END_DATE.Name = "SEND_END_DATE";
            // 
            // ST2_ID
            // 
            this.ST2_ID.Caption = "ST2_ID";
            this.ST2_ID.FieldName = "ST2_ID";
            this.ST2_ID.Name = "ST2_ID";
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收站点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            // 
            // BILL_RULE
            // 
            this.BILL_RULE.Caption = "单号规则";
            this.BILL_RULE.FieldName = "BILL_RULE";
            this.BILL_RULE.Name = "BILL_RULE";
            // 
            // SIGN_TYPE
            // 
            this.SIGN_TYPE.Caption = "签收类型";
            this.SIGN_TYPE.FieldName = "SIGN_TYPE";
            this.SIGN_TYPE.Name = "SIGN_TYPE";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = "1";
            this.repositoryItemCheckEdit4.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = "1";
            this.repositoryItemCheckEdit5.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = "1";
            this.repositoryItemCheckEdit7.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = "1";
            this.repositoryItemCheckEdit8.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = 1D;
            this.repositoryItemCheckEdit9.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ComeSignAgingUp;
            this.curDataSource1.CurGridView = this.gv_ComeSignAgingUp;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmComeSignAgingUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 479);
            this.Controls.Add(this.gc_ComeSignAgingUp);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmComeSignAgingUp";
            this.Text = "到件签收时效设置";
            this.Load += new System.EventHandler(this.FrmComeSignAgingUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ComeSignAgingUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ComeSignAgingUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_ComeSignAgingUp;
        /// <summary>
        /// The view whose focused row drives Add, Modify, Delete and the double-click edit; it is
        /// also the one curDataSource1 is bound to.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_ComeSignAgingUp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SHOW;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONTAIN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// These two column fields are compared by reference in CustomColumnDisplayText, so
        /// renaming or replacing them changes which cells get trimmed.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_END_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FIRST_SIGN_BEGIN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FIRST_SIGN_END;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FIRST_SIGN_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FIRST_SIGN_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FIRST_SIGN_CENTER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SECOND_SIGN_BEGIN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SECOND_SIGN_END;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SECOND_SIGN_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SECOND_SIGN_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SECOND_SIGN_CENTER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSPORT_WAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn USER_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GROUP_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BIG_AREA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ST2_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        /// <summary>
        /// Every add, delete, commit, cancel, filter removal and export in this form goes through
        /// this object.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_RULE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_END_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_END_INTERVAL;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand41;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand42;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand35;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand31;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
    }
}
