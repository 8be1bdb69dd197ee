using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 主窗体：按权限生成菜单，工具栏执行当前窗体的 新增/修改/删除/查询/保存/撤销/打印/导入/导出/关闭
    /// </summary>
    public partial class FrmMain : BaseFrm
    {
        /// <summary>
        /// 当前用户的权限（T_BASE_AUTHORITY：A_KEY 为窗体全名，A_DEFINE1..17 为按钮权限）
        /// </summary>
        public DataTable dtAuthority = new DataTable();

        private SQLiteBusiness sqlite = new SQLiteBusiness();

        /// <summary>
        /// 编辑状态：保存、撤销可用；其它状态为浏览状态
        /// </summary>
        private static readonly List<string> EditStatus = new List<string> {
            "Add", "ADD", "New", "NEW", "新增", "新建", "Modify", "MODIFY", "modify", "修改", "Edit", "EDIT", "btnEdit", "OnEdit",
            "编辑", "Editing", "更改", "Change", "BatchChange", "Update", "update", "Copy", "COPY", "copy", "OnCopy", "CopyQprice",
            "复制报价", "append", "AddV", "AddRow", "AddFirst", "AddWorkList", "NextAdd", "leaf_add", "leaf_edit", "EntryInPutNow",
            "UnSaved", "CanSave", "暂存" };

        public FrmMain()
        {
            InitializeComponent();
            btnAdd.Tag = 1; btnModify.Tag = 2; btnDelete.Tag = 3; btnSerach.Tag = 4; btnImport.Tag = 5; btnExport.Tag = 6;
            btnPrint.Tag = 7; btnSave.Tag = 11; btnRevocation.Tag = 15; btnExit.Tag = 16;
            foreach (ToolStripItem item in toolStrip1.Items)
            {
                item.Click += new EventHandler(toolButton_Click);
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            lbl_User.Text = string.Format("{0}  {1}  {2}", BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_CODE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            LoadMenu();
            ShowChild(new FrmOperationGuide(), "首页");
            SetToolStatus(null);
            //急件消息：本地有急件时弹出；同在右下角的问题件消息也弹出时，在其关闭后弹出
            FrmEmergencyBillMsg frmEmergency = null;
            if (Utility.GetRowCount(sqlite.GetSqliteData("TAB_EMERGENCY_BILL_TRACK")) > 0)
            {
                frmEmergency = new FrmEmergencyBillMsg();
                frmEmergency.Owner = this;
            }
            DataTable dtNotice = sqlite.GetSqliteData("TAB_NOTICE", " and NOTICE_NAME = '问题件'");
            if (Utility.GetRowCount(dtNotice) > 0)
            {
                FrmMessageBox frmMessage = new FrmMessageBox();
                frmMessage.Owner = this;
                if (frmEmergency != null)
                {
                    frmMessage.FormClosed += delegate { new RightBottomTip().Show(new RightBottomTipParameter(frmEmergency)); };
                }
                new RightBottomTip().Show(new RightBottomTipParameter(frmMessage));
            }
            else if (frmEmergency != null)
            {
                new RightBottomTip().Show(new RightBottomTipParameter(frmEmergency));
            }
        }

        /// <summary>
        /// 由本地权限表生成菜单：一级为菜单分组，二级为窗体
        /// </summary>
        private void LoadMenu()
        {
            DataSet ds = sqlite.GetSqliteDataSet("T_BASE_AUTHORITY", " and a_id in (select A_id from t_base_authorityrel where r_id in (Select R_ID From T_BASE_ROLEREL)) order by A_ORDERNUM");
            if (ds.Tables.Count == 0)
            {
                return;
            }
            dtAuthority = ds.Tables[0];
            foreach (DataRow group in dtAuthority.Select("A_LEVEL = '1'"))
            {
                ToolStripMenuItem groupItem = new ToolStripMenuItem(group["A_NAME"].ToString());
                foreach (DataRow row in dtAuthority.Select(string.Format("A_PARAENTID = '{0}'", group["A_ID"])))
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(row["A_NAME"].ToString());
                    item.Tag = row;
                    item.Click += new EventHandler(menuItem_Click);
                    groupItem.DropDownItems.Add(item);
                }
                if (groupItem.DropDownItems.Count > 0)
                {
                    menuStrip1.Items.Add(groupItem);
                }
            }
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            DataRow row = (DataRow)((ToolStripMenuItem)sender).Tag;
            OpenForm(row["A_KEY"].ToString(), row["A_PATH"].ToString(), row["A_NAME"].ToString());
        }

        /// <summary>
        /// 打开窗体（已打开则激活）
        /// </summary>
        public void OpenForm(string fullName, string assemblyName, string caption)
        {
            try
            {
                if (ContainMDIChild(fullName))
                {
                    foreach (Form f in this.MdiChildren)
                    {
                        if (f.GetType().ToString().ToUpper() == fullName.ToUpper())
                        {
                            f.Activate();
                        }
                    }
                    return;
                }
                Form frm = Assembly.Load(assemblyName).CreateInstance(fullName, true) as Form;
                if (frm == null)
                {
                    XtraMessageBox.Show("系统文件缺失或被破坏,请检查升级！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ShowChild(frm, caption);
            }
            catch (Exception ex)
            {
                LogHelper.Error(string.Format("打开窗体{0}出错:", fullName), ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowChild(Form frm, string caption)
        {
            frm.Text = caption;
            frm.MdiParent = this;
            BaseFrm.FrmName = frm.Name;  // 窗体 Load 中设置的工具栏状态归于该窗体（激活在 Load 之后）
            frm.FormClosed += delegate { MenuMode.MainMenu.Remove(frm.Name); };  // 关闭后再打开时从浏览状态开始
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 是否已打开该窗体
        /// </summary>
        public bool ContainMDIChild(string typeName)
        {
            foreach (Form f in this.MdiChildren)
            {
                if (f.GetType().ToString().ToUpper() == typeName.ToUpper())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 按权限行（A_DEFINE1..17 为 "1"）显示工具栏按钮
        /// </summary>
        public void ShowBtnVisible(DataRow row)
        {
            foreach (ToolStripItem item in toolStrip1.Items)
            {
                if (item.Tag is int)
                {
                    string column = "A_DEFINE" + item.Tag;
                    item.Visible = row == null || !row.Table.Columns.Contains(column) || row[column].ToString() == "1";
                }
            }
        }

        private void FrmMain_MdiChildActivate(object sender, EventArgs e)
        {
            Form child = this.ActiveMdiChild;
            if (child == null)
            {
                SetToolStatus(null);
                return;
            }
            BaseFrm.FrmName = child.Name;
            MainMenuMode mode;
            MenuMode.MainMenu.TryGetValue(BaseFrm.FrmName, out mode);
            SetToolStatus(mode);
        }

        /// <summary>
        /// 按状态设置按钮：编辑状态时保存、撤销可用，浏览状态时新增、修改、删除、查询等可用
        /// </summary>
        public override void SetMenuStatus(string FrmName, string Status)
        {
            int number;
            if (int.TryParse(Status, out number))
            {
                Status = Enum.GetName(typeof(MenuStatus), number) ?? Status;
            }
            bool edit = EditStatus.Contains(Status);
            MainMenuMode mode = new MainMenuMode();
            mode.Add = mode.Modify = mode.Delete = mode.Search = !edit;
            mode.Save = mode.Cancel = edit;
            mode.Close = true;
            MenuMode.MainMenu[FrmName ?? string.Empty] = mode;
            if (FrmName == BaseFrm.FrmName)
            {
                SetToolStatus(mode);
            }
        }

        private void SetToolStatus(MainMenuMode mode)
        {
            BaseFrm child = this.ActiveMdiChild as BaseFrm;
            if (mode == null)
            {
                mode = new MainMenuMode { Add = true, Modify = true, Delete = true, Search = true, Close = true };
            }
            DataRow right = Right(child);
            //有保存、无修改权限的窗体（录入类）：工具栏不随状态切换，各按钮一直可用
            bool saveOnly = right != null && right["A_DEFINE11"].ToString() == "1" && right["A_DEFINE2"].ToString() != "1";
            btnAdd.Enabled = child != null && (mode.Add || saveOnly);
            btnModify.Enabled = child != null && mode.Modify;
            btnDelete.Enabled = child != null && (mode.Delete || saveOnly);
            btnSerach.Enabled = btnImport.Enabled = btnExport.Enabled = btnPrint.Enabled = child != null && (mode.Search || saveOnly);
            btnSave.Enabled = child != null && (mode.Save || saveOnly);
            btnRevocation.Enabled = child != null && (mode.Cancel || saveOnly);
            btnExit.Enabled = child != null && mode.Close;
            ShowBtnVisible(right);
        }

        /// <summary>
        /// 当前窗体的权限行（没有时为 null）
        /// </summary>
        private DataRow Right(BaseFrm child)
        {
            DataRow[] rows = child == null || !dtAuthority.Columns.Contains("A_KEY") ? new DataRow[0]
                : dtAuthority.Select(string.Format("A_KEY = '{0}'", child.GetType().ToString()));
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>
        /// 工具栏：执行当前窗体的操作；操作成功（Istool 仍为 true）后切换按钮状态
        /// </summary>
        private void toolButton_Click(object sender, EventArgs e)
        {
            BaseFrm child = this.ActiveMdiChild as BaseFrm;
            int tag = (int)((ToolStripItem)sender).Tag;
            if (child == null)
            {
                return;
            }
            string key = BaseFrm.FrmName;
            MainMenuMode before;
            MenuMode.MainMenu.TryGetValue(key ?? string.Empty, out before);
            BaseFrm.Istool = true;
            try
            {
                switch (tag)
                {
                    case 1: child.Add(); break;
                    case 2: child.Modify(); break;
                    case 3: child.Delete(); break;
                    case 4: child.Serach(); break;
                    case 5: child.Import(); break;
                    case 6: child.Export(); break;
                    case 7: child.Print(); break;
                    case 11: child.Save(); break;
                    case 15: child.Revocation(); break;
                    case 16: child.Exit(); return;
                }
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("工具栏操作出错:", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            MainMenuMode after;
            MenuMode.MainMenu.TryGetValue(key ?? string.Empty, out after);
            //操作成功（删除：不论窗体是否清除 Istool，删除由保存提交）且窗体自己没有设置按钮状态时
            if ((BaseFrm.Istool || tag == 3) && key == BaseFrm.FrmName && after == before)
            {
                //删除、导入后由保存提交，保存、撤销可用（没有保存权限的窗体不进入编辑状态）
                DataRow right = Right(child);
                if ((tag == 1 || tag == 2 || tag == 3 || tag == 5) && (right == null || right["A_DEFINE11"].ToString() == "1"))
                {
                    SetMenuStatus(key, (tag == 1 ? MenuStatus.Add : MenuStatus.Modify).ToString());
                }
                else if (tag == 4 || tag == 11 || tag == 15)
                {
                    SetMenuStatus(key, MenuStatus.Save.ToString());
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnModify = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSerach = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnRevocation = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl_User = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd, this.btnModify, this.btnDelete, this.btnSerach, this.btnSave, this.btnRevocation,
            this.btnPrint, this.btnImport, this.btnExport, this.btnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1024, 25);
            this.toolStrip1.TabIndex = 1;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新增";
            this.btnModify.Name = "btnModify";
            this.btnModify.Text = "修改";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除";
            this.btnSerach.Name = "btnSerach";
            this.btnSerach.Text = "查询";
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnRevocation.Name = "btnRevocation";
            this.btnRevocation.Text = "撤销";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "导入";
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "关闭";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lbl_User });
            this.statusStrip1.Location = new System.Drawing.Point(0, 746);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip1.TabIndex = 2;
            this.lbl_User.Name = "lbl_User";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.Text = "TALTARIA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.FrmMain_MdiChildActivate);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnModify;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSerach;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnRevocation;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_User;
    }
}
