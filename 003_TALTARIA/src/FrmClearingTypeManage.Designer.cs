using System;
using System.Collections.Generic;
using System.Data;

namespace TALTARIA
{
    public class FrmClearingTypeManage : BaseFrm
    {
        private System.Data.DataTable dt_balanceType = new System.Data.DataTable();
        private int flag = 0;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmClearingTypeManage()
        {
            InitializeComponent();
        }

        private void FrmClearingTypeManage_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        private System.Data.DataTable CreateColumn()
        {
            return new System.Data.DataTable
            {
                Columns = 
                {
                    "BALANCE_CODE",
                    "BALANCE_TYPE",
                     {"BL_INC", Type.GetType("System.Double")},
                     {"BL_INPUT", Type.GetType("System.Double")},
                    "SUM_NAME",
                     {"BL_NEW", Type.GetType("System.Double")},
                    "DEBIT_CODE",
                    "DEBIT_NAME",
                    "CURRENT_CHECK",
                    "PROVIDE_CODE",
                    "PROVIDE_NAME",
                    "CURRENT_ACCOUNT",
                    "REMARK",
                    "SUBJECT_TYPE",
                    "FEE_TYPE",
                    "MODIFIER",
                    "MODIFIER_CODE",
                    "MODIFY_SITE",
                    "SQUARE_NAME",
                      {"BL_HIDDEN", Type.GetType("System.Double")},
                    { "BL_FINE",Type.GetType("System.Double")}
                }
            };
        }

        public override void Add()
        {
            flag = 1;
            Dictionary<string, string> addRow = new Dictionary<string, string>();
            addRow.Add("BL_INC", "0");
            addRow.Add("BL_INPUT", "0");
            curDataSource1.AddData(addRow);
            txt_BALANCE_CODE.Focus();

        }

        public override void Modify()
        {
            if (gv_BalanceType.SelectedRowsCount > 0)
            {
                System.Data.DataRow rowSelect = gv_BalanceType.GetFocusedDataRow();
                if (rowSelect != null)
                {
                    rowSelect["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME; //修改人
                    rowSelect["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE; //修改人
                    rowSelect["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;  //修改站点
                    curDataSource1.ModifyData();
                    flag = 2;
                    txt_BALANCE_CODE.Focus();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
            }
        }

        public override void Delete()
        {
            if (gv_BalanceType.SelectedRowsCount > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    System.Data.DataRow rowSelect = gv_BalanceType.GetFocusedDataRow();
                    if (rowSelect != null)
                    {
                        rowSelect["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME; //修改人
                        rowSelect["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE; //修改人
                        rowSelect["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;  //修改站点
                        curDataSource1.DeleteData();
                        return;
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择需要删除的行！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            BaseFrm.Istool = false;
        }

        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
        }

        public override void Serach()
        {
            BindGrid();
        }

        public void BindGrid()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendFormat("SELECT * FROM TAB_BALANCE_TYPE WHERE 1=1");
                var dic = new Dictionary<string, string>();
                dic.Add("SQL", sb.ToString());
                string msg = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");

                System.Data.DataSet ds = HttpHelper.TransData(ServerName.DATABASE_QRY, MethodName.qryDATABASE_INTERFACE, msg);

                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_balanceType = ds.Tables[0];
                    }
                    else
                    {
                        dt_balanceType = CreateColumn();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_balanceType;
                dt_balanceType.AcceptChanges();
            }
            catch (Exception ex)

            {
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public override void Save()
        {
            try
            {
                txt_BALANCE_CODE.Focus();
                gv_BalanceType.UpdateCurrentRow();
                string msg = string.Empty;
                if (flag != 0)
                    msg = Validate();
                if (!msg.Equals(string.Empty))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg, "系统提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    BaseFrm.Istool = false;
                    return;
                }
                System.Data.DataSet ds = curDataSource1.CommitData("TAB_BALANCE_TYPE", "saveTAB_TABLES", "BALANCE_CODE");
                if (ds == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    txt_BALANCE_CODE.Focus();
                    BaseFrm.Istool = false;
                    return;
                }

                if (Utility.IsTranOK(ds))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    curDataSource1.SucceedData();
                    flag = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结算类型编号或名称重复！", "系统提示",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    txt_BALANCE_CODE.Focus();
                    BaseFrm.Istool = false;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败:" + Utility.GetError(ds.Tables[0]), "系统提示",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("结算类型保存报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show("UI-Error:" + ex.Message, "系统提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private string Validate()
        {
            DataRow row = gv_BalanceType.GetFocusedDataRow();
            string msg = string.Empty;
            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["BALANCE_CODE"].ToString()))
                {
                    msg = "类型编号不能为空！";
                    txt_BALANCE_CODE.Focus();
                }
                if (string.IsNullOrWhiteSpace(row["BALANCE_TYPE"].ToString()))
                {
                    msg = "类型名称不能为空！";
                    txt_BALANCE_TYPE.Focus();
                }
                if (string.IsNullOrWhiteSpace(row["SUM_NAME"].ToString()))
                {
                    msg = "统计名称不能为空！";
                    txt_SUM_NAME.Focus();
                }
            }
            return msg;
        }

        public override void Exit()
        {
            gv_BalanceType.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_balanceType.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_INC = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_INPUT = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SUM_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txt_BALANCE_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.txt_BALANCE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_BalanceType = new DevExpress.XtraGrid.GridControl();
            this.gv_BalanceType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BALANCE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_INC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_INPUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SUM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUM_NAME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_SHARE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SUM_NAME3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.BL_FINE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBL_FINE = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_INC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_INPUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUM_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BalanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BalanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBL_FINE)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.labelControl4);
            this.pc_Detail.Controls.Add(this.ck_BL_INC);
            this.pc_Detail.Controls.Add(this.checkEdit1);
            this.pc_Detail.Controls.Add(this.ck_BL_INPUT);
            this.pc_Detail.Controls.Add(this.labelControl7);
            this.pc_Detail.Controls.Add(this.labelControl6);
            this.pc_Detail.Controls.Add(this.labelControl5);
            this.pc_Detail.Controls.Add(this.txt_SUM_NAME);
            this.pc_Detail.Controls.Add(this.txt_BALANCE_TYPE);
            this.pc_Detail.Controls.Add(this.txt_BALANCE_CODE);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(0, 0);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(884, 52);
            this.pc_Detail.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(20, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(315, 18);
            this.labelControl4.TabIndex = 308;
            this.labelControl4.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // ck_BL_INC
            // 
            this.ck_BL_INC.EnterMoveNextControl = true;
            this.ck_BL_INC.Location = new System.Drawing.Point(621, 24);
            this.ck_BL_INC.Name = "ck_BL_INC";
            this.ck_BL_INC.Properties.Caption = "增加金额";
            this.ck_BL_INC.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_INC.Properties.ValueChecked = ((object)(1D));
            this.ck_BL_INC.Properties.ValueUnchecked = ((object)(0D));
            this.ck_BL_INC.Size = new System.Drawing.Size(69, 22);
            this.ck_BL_INC.TabIndex = 307;
            this.ck_BL_INC.Tag = "BL_INC";
            // 
            // ck_BL_INPUT
            // 
            this.ck_BL_INPUT.EnterMoveNextControl = true;
            this.ck_BL_INPUT.Location = new System.Drawing.Point(697, 24);
            this.ck_BL_INPUT.Name = "ck_BL_INPUT";
            this.ck_BL_INPUT.Properties.Caption = "中心输入使用";
            this.ck_BL_INPUT.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_INPUT.Properties.ValueChecked = ((object)(1D));
            this.ck_BL_INPUT.Properties.ValueUnchecked = ((object)(0D));
            this.ck_BL_INPUT.Size = new System.Drawing.Size(94, 22);
            this.ck_BL_INPUT.TabIndex = 307;
            this.ck_BL_INPUT.Tag = "BL_INPUT";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(605, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(8, 18);
            this.labelControl7.TabIndex = 193;
            this.labelControl7.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(407, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(8, 18);
            this.labelControl6.TabIndex = 192;
            this.labelControl6.Text = "*";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(214, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(8, 18);
            this.labelControl5.TabIndex = 191;
            this.labelControl5.Text = "*";
            // 
            // txt_SUM_NAME
            // 
            this.txt_SUM_NAME.Location = new System.Drawing.Point(485, 24);
            this.txt_SUM_NAME.Name = "txt_SUM_NAME";
            this.txt_SUM_NAME.Properties.MaxLength = 15;
            this.txt_SUM_NAME.Size = new System.Drawing.Size(117, 24);
            this.txt_SUM_NAME.TabIndex = 2;
            this.txt_SUM_NAME.Tag = "SUM_NAME";
            // 
            // txt_BALANCE_TYPE
            // 
            this.txt_BALANCE_TYPE.EnterMoveNextControl = true;
            this.txt_BALANCE_TYPE.Location = new System.Drawing.Point(287, 24);
            this.txt_BALANCE_TYPE.Name = "txt_BALANCE_TYPE";
            this.txt_BALANCE_TYPE.Properties.MaxLength = 15;
            this.txt_BALANCE_TYPE.Size = new System.Drawing.Size(117, 24);
            this.txt_BALANCE_TYPE.TabIndex = 1;
            this.txt_BALANCE_TYPE.Tag = "BALANCE_TYPE";
            // 
            // txt_BALANCE_CODE
            // 
            this.txt_BALANCE_CODE.EnterMoveNextControl = true;
            this.txt_BALANCE_CODE.Location = new System.Drawing.Point(71, 24);
            this.txt_BALANCE_CODE.Name = "txt_BALANCE_CODE";
            this.txt_BALANCE_CODE.Properties.MaxLength = 20;
            this.txt_BALANCE_CODE.Size = new System.Drawing.Size(140, 24);
            this.txt_BALANCE_CODE.TabIndex = 0;
            this.txt_BALANCE_CODE.Tag = "BALANCE_CODE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(435, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "统计名称";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(235, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "类型名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "类型编号";
            // 
            // gc_BalanceType
            // 
            this.gc_BalanceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BalanceType.Location = new System.Drawing.Point(0, 52);
            this.gc_BalanceType.MainView = this.gv_BalanceType;
            this.gc_BalanceType.Name = "gc_BalanceType";
            this.gc_BalanceType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repBL_FINE});
            this.gc_BalanceType.Size = new System.Drawing.Size(884, 410);
            this.gc_BalanceType.TabIndex = 2;
            this.gc_BalanceType.TabStop = false;
            this.gc_BalanceType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BalanceType});
            // 
            // gv_BalanceType
            // 
            this.gv_BalanceType.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_BalanceType.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BalanceType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BALANCE_CODE,
            this.BALANCE_TYPE,
            this.BL_INC,
            this.BL_INPUT,
            this.SUM_NAME,
            this.SUM_NAME2,
            this.BL_SHARE,
            this.SUM_NAME3,
            this.BL_FINE});
            this.gv_BalanceType.GridControl = this.gc_BalanceType;
            this.gv_BalanceType.Name = "gv_BalanceType";
            this.gv_BalanceType.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BalanceType.OptionsBehavior.Editable = false;
            this.gv_BalanceType.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_BalanceType.OptionsSelection.MultiSelect = true;
            this.gv_BalanceType.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BalanceType.OptionsView.ColumnAutoWidth = false;
            this.gv_BalanceType.OptionsView.ShowFooter = true;
            this.gv_BalanceType.OptionsView.ShowGroupPanel = false;
            // 
            // BALANCE_CODE
            // 
            this.BALANCE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_CODE.Caption = "类型编号";
            this.BALANCE_CODE.FieldName = "BALANCE_CODE";
            this.BALANCE_CODE.Name = "BALANCE_CODE";
            this.BALANCE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BALANCE_CODE", "总行数:{0}")});
            this.BALANCE_CODE.Visible = true;
            this.BALANCE_CODE.VisibleIndex = 0;
            this.BALANCE_CODE.Width = 109;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.BALANCE_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BALANCE_TYPE.Caption = "类型名称";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 1;
            this.BALANCE_TYPE.Width = 124;
            // 
            // BL_INC
            // 
            this.BL_INC.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_INC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_INC.Caption = "增加金额";
            this.BL_INC.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_INC.FieldName = "BL_INC";
            this.BL_INC.Name = "BL_INC";
            this.BL_INC.Visible = true;
            this.BL_INC.VisibleIndex = 3;
            this.BL_INC.Width = 70;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((object)(0D));
            // 
            // BL_INPUT
            // 
            this.BL_INPUT.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_INPUT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_INPUT.Caption = "中心输入使用";
            this.BL_INPUT.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_INPUT.FieldName = "BL_INPUT";
            this.BL_INPUT.Name = "BL_INPUT";
            this.BL_INPUT.Visible = true;
            this.BL_INPUT.VisibleIndex = 4;
            this.BL_INPUT.Width = 82;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit2.ValueUnchecked = ((object)(0D));
            // 
            // SUM_NAME
            // 
            this.SUM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SUM_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUM_NAME.Caption = "统计名称";
            this.SUM_NAME.FieldName = "SUM_NAME";
            this.SUM_NAME.Name = "SUM_NAME";
            this.SUM_NAME.Visible = true;
            this.SUM_NAME.VisibleIndex = 2;
            this.SUM_NAME.Width = 120;
            // 
            // SUM_NAME2
            // 
            this.SUM_NAME2.AppearanceHeader.Options.UseTextOptions = true;
            this.SUM_NAME2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUM_NAME2.Caption = "原统计标题";
            this.SUM_NAME2.Name = "SUM_NAME2";
            this.SUM_NAME2.Width = 133;
            // 
            // BL_SHARE
            // 
            this.BL_SHARE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SHARE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SHARE.Caption = "承包区分摊";
            this.BL_SHARE.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_SHARE.Name = "BL_SHARE";
            this.BL_SHARE.Width = 79;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit3.ValueUnchecked = ((object)(0D));
            // 
            // SUM_NAME3
            // 
            this.SUM_NAME3.AppearanceHeader.Options.UseTextOptions = true;
            this.SUM_NAME3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUM_NAME3.Caption = "统计标题财务";
            this.SUM_NAME3.Name = "SUM_NAME3";
            this.SUM_NAME3.Width = 121;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_BalanceType;
            this.curDataSource1.CurGridView = this.gv_BalanceType;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.pc_Detail;
            this.curDataSource1.FrmFullName = null;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EnterMoveNextControl = true;
            this.checkEdit1.Location = new System.Drawing.Point(797, 23);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "是否罚款类型";
            this.checkEdit1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit1.Properties.ValueChecked = ((object)(1D));
            this.checkEdit1.Properties.ValueUnchecked = ((object)(0D));
            this.checkEdit1.Size = new System.Drawing.Size(94, 22);
            this.checkEdit1.TabIndex = 307;
            this.checkEdit1.Tag = "BL_FINE";
            // 
            // BL_FINE
            // 
            this.BL_FINE.Caption = "是否为罚款类型";
            this.BL_FINE.ColumnEdit = this.repBL_FINE;
            this.BL_FINE.FieldName = "BL_FINE";
            this.BL_FINE.Name = "BL_FINE";
            this.BL_FINE.Visible = true;
            this.BL_FINE.VisibleIndex = 5;
            // 
            // repBL_FINE
            // 
            this.repBL_FINE.AutoHeight = false;
            this.repBL_FINE.Caption = "Check";
            this.repBL_FINE.Name = "repBL_FINE";
            this.repBL_FINE.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repBL_FINE.ValueChecked = ((object)(1D));
            this.repBL_FINE.ValueUnchecked = ((object)(0D));
            // 
            // FrmClearingTypeManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 462);
            this.Controls.Add(this.gc_BalanceType);
            this.Controls.Add(this.pc_Detail);
            this.Name = "FrmClearingTypeManage";
            this.Text = "结算类型管理";
            this.Load += new System.EventHandler(this.FrmClearingTypeManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_INC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_INPUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUM_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BALANCE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BalanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BalanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBL_FINE)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_SUM_NAME;
        private DevExpress.XtraEditors.TextEdit txt_BALANCE_TYPE;
        private DevExpress.XtraEditors.TextEdit txt_BALANCE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_BalanceType;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BalanceType;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_INPUT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_NAME2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SHARE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_NAME3;
        private TALTARIA.CurDataSource curDataSource1;
        private DevExpress.XtraEditors.CheckEdit ck_BL_INPUT;
        private DevExpress.XtraEditors.CheckEdit ck_BL_INC;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_FINE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBL_FINE;
    }
}
