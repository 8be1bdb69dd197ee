/*
 * Batches changes to the return-bill number (回单号) of existing waybills, then submits them in one
 * request. The operator types a waybill code and presses Enter. The first lookup fetches the
 * waybill from ServerName.PKP and puts its current return number into the second box. After that
 * number is edited, pressing Enter on the waybill box again re-fetches the waybill and, if the
 * number changed, appends an old/new row to dtbase through SourceReturnBill. ReturnCodeNEW, kept
 * in step with the return box, decides which of these two steps the next Enter performs. Save
 * posts the whole table, and Exit warns while rows are unsaved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// Save, Delete, Revocation, Export and Exit override BaseFrm members and are not called from
    /// inside this class.
    /// </summary>
    public class FrmReturnBillEdit : BaseFrm
    {       
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_ReturnBill;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraGrid.GridControl gc_ReturnBillEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ReturnBillEdit;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE_NEW;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_SITE;
        private CurDataSource SourceReturnBill;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Local batch of edits: the data source behind the grid, and the table that Save
        /// serialises.
        /// </summary>
        DataTable dtbase = new DataTable();
        /// <summary>
        /// Doubles as the state flag: empty means the next Enter is a first lookup, non-empty means
        /// the next Enter compares and adds a row.
        /// </summary>
        string ReturnCodeNEW = string.Empty;
        /// <summary>
        /// Return number read from the server just before AddRow, so it fills the row's "before"
        /// column.
        /// </summary>
        string ReturnCodeOld = string.Empty;
        public FrmReturnBillEdit()
        {
            InitializeComponent();
        }

        private void txt_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup; an empty waybill box does nothing.
            if (e.KeyCode == Keys.Enter)
            {
                #region 检验运单是否合法

                if (txt_BILL_CODE.Text.Trim() != string.Empty)
                {
                    // The rule check runs on the untrimmed text, while the query below uses the
                    // trimmed text.
                    if (System.Text.RegularExpressions.Regex.IsMatch(txt_BILL_CODE.Text, Utility.GetMainBillRules()) == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("运单编号规则错误，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Handled = true; return;
                    }

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("BILL_CODE", txt_BILL_CODE.Text.Trim());
                    string sendJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");
                    //查询数据
                    DataSet ds = HttpHelper.TransData(ServerName.PKP, MethodName.qryTAB_BILL, sendJson);
                    if (Utility.IsTranOK(ds))
                    {
                        if (Utility.GetRowCount(ds) > 0)
                        {
                            // A non-empty ReturnCodeNEW means a number was loaded or typed
                            // earlier, so this Enter tries to commit.
                            if (string.IsNullOrWhiteSpace(ReturnCodeNEW) == false)//录入第二个运单号
                            {
                                if (string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["R_BILLCODE"].ToString()) == false)//新的运单号的回单号不为空，需要先保存
                                {
                                    // Example: the server holds R1 and the box holds R2, so
                                    // ReturnCodeOld becomes R1 and a row R1→R2 is added. If the
                                    // box still says R1, no row is added and focus returns to the
                                    // return box.
                                    if (ReturnCodeNEW.Equals(ds.Tables[0].Rows[0]["R_BILLCODE"].ToString()) == false)
                                    {
                                        ReturnCodeOld = ds.Tables[0].Rows[0]["R_BILLCODE"].ToString();
                                        AddRow();
                                    }
                                    else//回单编号未更改，仍为旧号
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("回单编号没有修改，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        txt_ReturnBill.Focus();
                                    }                                   
                                }
                                else //新的运单号的回单号为空，直接保存
                                {

                                    // The waybill has no stored return number, so the typed value
                                    // alone decides; ReturnCodeOld stays empty and the row's
                                    // "before" column is blank.
                                    if (string.IsNullOrWhiteSpace(txt_ReturnBill.Text) == false)
                                    {
                                        AddRow();
                                    }
                                    else { txt_ReturnBill.Focus(); }
                                }
                            }
                            else //首次录入运单号，带出原回单号
                            {                              
                                // Setting the box text raises EditValueChanged, which sets
                                // ReturnCodeNEW again from the trimmed text. If the stored number
                                // is empty, the flag stays empty and the next Enter repeats this
                                // first lookup until something is typed.
                                ReturnCodeNEW = ds.Tables[0].Rows[0]["R_BILLCODE"].ToString();
                                txt_ReturnBill.Text = ds.Tables[0].Rows[0]["R_BILLCODE"].ToString();
                                txt_ReturnBill.Focus();
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("该运单没有相应的录单记录，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txt_BILL_CODE.Focus();
                            txt_BILL_CODE.SelectAll();
                        }
                    }
                    else { DevExpress.XtraEditors.XtraMessageBox.Show("运单查询失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                }

                #endregion
            }
            // Every key reaching this handler, not only Enter, is marked handled.
            e.Handled = true;
        }     

        /// <summary>
        /// Leaving the return box with a rule-breaking number pulls focus back. Otherwise focus
        /// goes to the waybill box, where the next Enter commits.
        /// </summary>
        private void txt_ReturnBill_Leave(object sender, EventArgs e)
        {
            //回单编号不为空
            if (string.IsNullOrWhiteSpace(txt_ReturnBill.Text) == false)
            {
                //校验回单规则
                if (System.Text.RegularExpressions.Regex.IsMatch(txt_ReturnBill.Text, Utility.GetReturnBillRules()) == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("回单编号规则错误请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_ReturnBill.Focus();
                    return;
                }
            }
            txt_BILL_CODE.Focus();
        } 

        private void FrmReturnBillEdit_Load(object sender, EventArgs e)
        {
            // Columns.Add(name) creates string columns. The names must match the grid FieldNames
            // and the keys AddRow supplies.
            dtbase.Columns.Add("BILL_CODE");
            dtbase.Columns.Add("MODIFIER");
            dtbase.Columns.Add("MODIFY_DATE");
            dtbase.Columns.Add("MODIFIER_CODE");
            dtbase.Columns.Add("MODIFY_SITE");
            dtbase.Columns.Add("R_BILLCODE");
            dtbase.Columns.Add("R_BILLCODE_NEW");
            SourceReturnBill.DataSource = dtbase;
            // Sets an empty baseline, so Exit's GetChanges reports only rows added after load.
            dtbase.AcceptChanges();
        }

        /// <summary>
        /// Builds one change record from the current waybill code, the two return numbers and the
        /// logged-in user. It then resets the entry state.
        /// </summary>
        public void AddRow()
        {
            Dictionary<string, string> RowData = new Dictionary<string, string>();
            RowData.Add("BILL_CODE", txt_BILL_CODE.Text.Trim());
            RowData.Add("R_BILLCODE", ReturnCodeOld);
            RowData.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            // Local time formatted with the current culture, stored as text.
            RowData.Add("MODIFY_DATE", DateTime.Now.ToString());
            RowData.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            RowData.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            RowData.Add("R_BILLCODE_NEW", ReturnCodeNEW);

            this.SourceReturnBill.AddData(RowData);
            //增加新的记录后清空数据
            txt_BILL_CODE.Text = string.Empty;
            txt_ReturnBill.Text = string.Empty;
            ReturnCodeNEW = string.Empty;
            ReturnCodeOld = string.Empty;
            txt_BILL_CODE.Focus();           
        }

        private void txt_ReturnBill_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps ReturnCodeNEW equal to whatever the return box shows, including values set
            // from code.
            ReturnCodeNEW = txt_ReturnBill.Text.Trim();
        }       

        /// <summary>
        /// Behaves exactly like Delete, removing the selected grid rows through SourceReturnBill.
        /// </summary>
        public override void Revocation()
        {
            if (gv_ReturnBillEdit.SelectedRowsCount > 0)
            {
                this.SourceReturnBill.DeleteData();
            }
        }
        public override void Delete()
        {
            if (gv_ReturnBillEdit.SelectedRowsCount > 0)
            {
                this.SourceReturnBill.DeleteData();
            }
        }
        public override void Save()
        {
            dtbase.GetChanges();
            //数据不为空
            if (Utility.GetRowCount(dtbase) > 0)
            {
                string sendJson = JsonConvertHelper.DicToTableJson(dtbase, "TAB_BILL_UPT");
                DataSet ds = HttpHelper.TransData(ServerName.PKP, MethodName.saveTAB_BILL_uptReceiptCode, sendJson);
                if (Utility.IsTranOK(ds))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On success the batch is emptied and re-baselined. On failure the rows are
                    // kept, so Save can be retried.
                    dtbase.Clear();
                    dtbase.AcceptChanges();
                    txt_BILL_CODE.Text = string.Empty;
                    txt_ReturnBill.Text = string.Empty;
                    txt_BILL_CODE.Focus();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有需要保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_ReturnBill.Focus();
            }
        }
        public override void Exit()
        {
            // Changes are counted since the last AcceptChanges, which happens at load or after a
            // successful save. Choosing Cancel keeps the form open.
            if (Utility.GetRowCount(dtbase.GetChanges()) > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("本地有修改数据尚未保存，是否要离开？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// Rejects a new return number that already exists as a goods-bill code on the server or as
        /// a new number in the local batch. Rejection only refocuses the box and shows a message;
        /// e.Cancel is left unchanged.
        /// </summary>
        private void txt_ReturnBill_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //回单编号输入框不为空
            if (string.IsNullOrWhiteSpace(txt_ReturnBill.Text.Trim()) == false)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("GOODS_CODE", txt_ReturnBill.Text.Trim());
                string sendJson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODSBILL_QRY");

                //提交请求，并得到结果
                DataSet ds = HttpHelper.TransData(ServerName.PKP, MethodName.qryTAB_GOODSBILL, sendJson);

                //查询传输成功
                if (Utility.IsTranOK(ds))
                {                    
                    //查询结果不为空
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        txt_ReturnBill.Focus();
                        DevExpress.XtraEditors.XtraMessageBox.Show("货单编号已存在数据库，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                //本地已有记录时检查新回单号是否重复
                if (Utility.GetRowCount(dtbase) > 0)
                {
                    // Single quotes are doubled for the DataTable filter syntax; for example, A'1
                    // becomes R_BILLCODE_NEW='A''1'. This check uses the untrimmed text.
                    DataRow[] dr = dtbase.Select("R_BILLCODE_NEW='" + txt_ReturnBill.Text.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        txt_ReturnBill.Focus();
                        DevExpress.XtraEditors.XtraMessageBox.Show("货单编号已存在本地，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        public override void Export()
        {
            // The form's Name is passed to SourceReturnBill.ExportData.
            SourceReturnBill.ExportData(this.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both text boxes move focus on Enter (EnterMoveNextControl). The grid shows only the
        /// three code columns and keeps the modifier columns hidden. The footer counts rows by
        /// BILL_CODE.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_ReturnBill = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.gc_ReturnBillEdit = new DevExpress.XtraGrid.GridControl();
            this.gv_ReturnBillEdit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_BILLCODE_NEW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SourceReturnBill = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReturnBillEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ReturnBillEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceReturnBill)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_ReturnBill);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_BILL_CODE);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(876, 63);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_ReturnBill
            // 
            this.txt_ReturnBill.EnterMoveNextControl = true;
            this.txt_ReturnBill.Location = new System.Drawing.Point(350, 16);
            this.txt_ReturnBill.Name = "txt_ReturnBill";
            this.txt_ReturnBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ReturnBill.Properties.Appearance.Options.UseFont = true;
            this.txt_ReturnBill.Size = new System.Drawing.Size(191, 26);
            this.txt_ReturnBill.TabIndex = 104;
            this.txt_ReturnBill.Tag = "";
            this.txt_ReturnBill.EditValueChanged += new System.EventHandler(this.txt_ReturnBill_EditValueChanged);
            this.txt_ReturnBill.Leave += new System.EventHandler(this.txt_ReturnBill_Leave);
            this.txt_ReturnBill.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ReturnBill_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(290, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 19);
            this.labelControl1.TabIndex = 103;
            this.labelControl1.Text = "回单号";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.EnterMoveNextControl = true;
            this.txt_BILL_CODE.Location = new System.Drawing.Point(83, 16);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BILL_CODE.Properties.Appearance.Options.UseFont = true;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(191, 26);
            this.txt_BILL_CODE.TabIndex = 102;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BILL_CODE_KeyDown);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Location = new System.Drawing.Point(23, 20);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 19);
            this.labelControl18.TabIndex = 101;
            this.labelControl18.Text = "运单号";
            // 
            // gc_ReturnBillEdit
            // 
            this.gc_ReturnBillEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ReturnBillEdit.Location = new System.Drawing.Point(0, 63);
            this.gc_ReturnBillEdit.MainView = this.gv_ReturnBillEdit;
            this.gc_ReturnBillEdit.Name = "gc_ReturnBillEdit";
            this.gc_ReturnBillEdit.Size = new System.Drawing.Size(876, 514);
            this.gc_ReturnBillEdit.TabIndex = 1;
            this.gc_ReturnBillEdit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ReturnBillEdit});
            // 
            // gv_ReturnBillEdit
            // 
            this.gv_ReturnBillEdit.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ReturnBillEdit.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ReturnBillEdit.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ReturnBillEdit.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ReturnBillEdit.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ReturnBillEdit.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ReturnBillEdit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.R_BILLCODE,
            this.R_BILLCODE_NEW,
            this.MODIFIER,
            this.MODIFY_DATE,
            this.MODIFIER_CODE,
            this.MODIFY_SITE});
            this.gv_ReturnBillEdit.GridControl = this.gc_ReturnBillEdit;
            this.gv_ReturnBillEdit.Name = "gv_ReturnBillEdit";
            this.gv_ReturnBillEdit.OptionsView.ColumnAutoWidth = false;
            this.gv_ReturnBillEdit.OptionsView.ShowFooter = true;
            this.gv_ReturnBillEdit.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_CODE.Caption = "运单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 145;
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.AppearanceHeader.Options.UseTextOptions = true;
            this.R_BILLCODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.R_BILLCODE.Caption = "回单号（更新前）";
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Visible = true;
            this.R_BILLCODE.VisibleIndex = 1;
            this.R_BILLCODE.Width = 158;
            // 
            // R_BILLCODE_NEW
            // 
            this.R_BILLCODE_NEW.AppearanceHeader.Options.UseTextOptions = true;
            this.R_BILLCODE_NEW.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.R_BILLCODE_NEW.Caption = "回单号（更新后）";
            this.R_BILLCODE_NEW.FieldName = "R_BILLCODE_NEW";
            this.R_BILLCODE_NEW.Name = "R_BILLCODE_NEW";
            this.R_BILLCODE_NEW.Visible = true;
            this.R_BILLCODE_NEW.VisibleIndex = 2;
            this.R_BILLCODE_NEW.Width = 153;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            // 
            // MODIFIER_CODE
            // 
            this.MODIFIER_CODE.Caption = "修改人编号";
            this.MODIFIER_CODE.FieldName = "MODIFIER_CODE";
            this.MODIFIER_CODE.Name = "MODIFIER_CODE";
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            // 
            // SourceReturnBill
            // 
            this.SourceReturnBill.CurAddCellValueChanged = false;
            this.SourceReturnBill.CurAddLeave = false;
            this.SourceReturnBill.CurGridControl = this.gc_ReturnBillEdit;
            this.SourceReturnBill.CurGridView = this.gv_ReturnBillEdit;
            this.SourceReturnBill.CurLockRow = false;
            this.SourceReturnBill.CurPanelControl = null;
            this.SourceReturnBill.FrmFullName = null;
            // 
            // FrmReturnBillEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 577);
            this.Controls.Add(this.gc_ReturnBillEdit);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmReturnBillEdit";
            this.Text = "回单编辑";
            this.Load += new System.EventHandler(this.FrmReturnBillEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReturnBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ReturnBillEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ReturnBillEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceReturnBill)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
