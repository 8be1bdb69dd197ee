
namespace TALTARIA
{
    partial class FrmRoleOpa
    {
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tl_ROLE_AUTHORITY = new DevExpress.XtraTreeList.TreeList();
            this.A_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.AUTHORITY_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.A_LEVEL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sb_ReturnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.sb_AllSelect = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ck_DisDel = new DevExpress.XtraEditors.CheckEdit();
            this.sb_NoAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_All = new DevExpress.XtraEditors.SimpleButton();
            this.ck_DisPower = new DevExpress.XtraEditors.CheckEdit();
            this.ck_DisAdd = new DevExpress.XtraEditors.CheckEdit();
            this.ck_DisQuery = new DevExpress.XtraEditors.CheckEdit();
            this.ck_DisEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtR_Name = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Rolename = new DevExpress.XtraEditors.LabelControl();
            this.txtR_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Dep = new DevExpress.XtraEditors.LabelControl();
            this.cbx_R_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_R_CENTER_NAME = new CurButtonEdit();
            this.lbl_SiteName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_ROLE_AUTHORITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_R_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_R_CENTER_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tl_ROLE_AUTHORITY);
            this.panelControl1.Controls.Add(this.sb_ReturnSelect);
            this.panelControl1.Controls.Add(this.sb_AllSelect);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(454, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(314, 412);
            this.panelControl1.TabIndex = 26;
            // 
            // tl_ROLE_AUTHORITY
            // 
            this.tl_ROLE_AUTHORITY.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.A_ID,
            this.AUTHORITY_NAME,
            this.A_LEVEL});
            this.tl_ROLE_AUTHORITY.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tl_ROLE_AUTHORITY.Location = new System.Drawing.Point(2, 41);
            this.tl_ROLE_AUTHORITY.Name = "tl_ROLE_AUTHORITY";
            this.tl_ROLE_AUTHORITY.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowCheckBoxes = true;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowColumns = false;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowHorzLines = false;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowIndicator = false;
            this.tl_ROLE_AUTHORITY.OptionsView.ShowVertLines = false;
            this.tl_ROLE_AUTHORITY.Size = new System.Drawing.Size(310, 369);
            this.tl_ROLE_AUTHORITY.TabIndex = 3;
            this.tl_ROLE_AUTHORITY.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tl_ROLE_AUTHORITY_AfterFocusNode);
            this.tl_ROLE_AUTHORITY.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.tl_ROLE_AUTHORITY_BeforeCheckNode);
            this.tl_ROLE_AUTHORITY.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tl_ROLE_AUTHORITY_AfterCheckNode);
            // 
            // A_ID
            // 
            this.A_ID.Caption = "A_ID";
            this.A_ID.FieldName = "A_ID";
            this.A_ID.MinWidth = 86;
            this.A_ID.Name = "A_ID";
            this.A_ID.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.A_ID.Width = 145;
            // 
            // AUTHORITY_NAME
            // 
            this.AUTHORITY_NAME.Caption = "权限";
            this.AUTHORITY_NAME.FieldName = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.MinWidth = 86;
            this.AUTHORITY_NAME.Name = "AUTHORITY_NAME";
            this.AUTHORITY_NAME.OptionsColumn.AllowEdit = false;
            this.AUTHORITY_NAME.Visible = true;
            this.AUTHORITY_NAME.VisibleIndex = 0;
            this.AUTHORITY_NAME.Width = 146;
            // 
            // A_LEVEL
            // 
            this.A_LEVEL.Caption = "A_LEVEL";
            this.A_LEVEL.FieldName = "A_LEVEL";
            this.A_LEVEL.Name = "A_LEVEL";
            // 
            // sb_ReturnSelect
            // 
            this.sb_ReturnSelect.Location = new System.Drawing.Point(110, 9);
            this.sb_ReturnSelect.Name = "sb_ReturnSelect";
            this.sb_ReturnSelect.Size = new System.Drawing.Size(82, 26);
            this.sb_ReturnSelect.TabIndex = 4;
            this.sb_ReturnSelect.Text = "反选";
            this.sb_ReturnSelect.Click += new System.EventHandler(this.sb_ReturnSelect_Click);
            // 
            // sb_AllSelect
            // 
            this.sb_AllSelect.Location = new System.Drawing.Point(14, 9);
            this.sb_AllSelect.Name = "sb_AllSelect";
            this.sb_AllSelect.Size = new System.Drawing.Size(82, 26);
            this.sb_AllSelect.TabIndex = 4;
            this.sb_AllSelect.Text = "全选";
            this.sb_AllSelect.Click += new System.EventHandler(this.sb_AllSelect_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ck_DisDel);
            this.groupControl1.Controls.Add(this.sb_NoAll);
            this.groupControl1.Controls.Add(this.sb_All);
            this.groupControl1.Controls.Add(this.ck_DisPower);
            this.groupControl1.Controls.Add(this.ck_DisAdd);
            this.groupControl1.Controls.Add(this.ck_DisQuery);
            this.groupControl1.Controls.Add(this.ck_DisEdit);
            this.groupControl1.Location = new System.Drawing.Point(60, 251);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(378, 106);
            this.groupControl1.TabIndex = 106;
            this.groupControl1.Text = "页面操作权限";
            // 
            // ck_DisDel
            // 
            this.ck_DisDel.Location = new System.Drawing.Point(212, 58);
            this.ck_DisDel.Name = "ck_DisDel";
            this.ck_DisDel.Properties.Caption = "禁止删除";
            this.ck_DisDel.Size = new System.Drawing.Size(87, 19);
            this.ck_DisDel.TabIndex = 94;
            this.ck_DisDel.Tag = "A_DELINDEX";
            this.ck_DisDel.CheckedChanged += new System.EventHandler(this.btn_CheckedChanged);
            // 
            // sb_NoAll
            // 
            this.sb_NoAll.Location = new System.Drawing.Point(90, 29);
            this.sb_NoAll.Name = "sb_NoAll";
            this.sb_NoAll.Size = new System.Drawing.Size(71, 24);
            this.sb_NoAll.TabIndex = 4;
            this.sb_NoAll.Text = "反选";
            this.sb_NoAll.Click += new System.EventHandler(this.sb_NoAll_Click);
            // 
            // sb_All
            // 
            this.sb_All.Location = new System.Drawing.Point(8, 29);
            this.sb_All.Name = "sb_All";
            this.sb_All.Size = new System.Drawing.Size(70, 23);
            this.sb_All.TabIndex = 4;
            this.sb_All.Text = "全选";
            this.sb_All.Click += new System.EventHandler(this.sb_All_Click);
            // 
            // ck_DisPower
            // 
            this.ck_DisPower.Location = new System.Drawing.Point(9, 58);
            this.ck_DisPower.Name = "ck_DisPower";
            this.ck_DisPower.Properties.Caption = "禁止权限发放";
            this.ck_DisPower.Size = new System.Drawing.Size(104, 19);
            this.ck_DisPower.TabIndex = 97;
            this.ck_DisPower.Tag = "A_LIMITSEND";
            this.ck_DisPower.CheckedChanged += new System.EventHandler(this.btn_CheckedChanged);
            // 
            // ck_DisAdd
            // 
            this.ck_DisAdd.Location = new System.Drawing.Point(119, 58);
            this.ck_DisAdd.Name = "ck_DisAdd";
            this.ck_DisAdd.Properties.Caption = "禁止添加";
            this.ck_DisAdd.Size = new System.Drawing.Size(87, 19);
            this.ck_DisAdd.TabIndex = 93;
            this.ck_DisAdd.Tag = "A_ADDINDEX";
            this.ck_DisAdd.CheckedChanged += new System.EventHandler(this.btn_CheckedChanged);
            // 
            // ck_DisQuery
            // 
            this.ck_DisQuery.Location = new System.Drawing.Point(265, 30);
            this.ck_DisQuery.Name = "ck_DisQuery";
            this.ck_DisQuery.Properties.Caption = "禁止查询";
            this.ck_DisQuery.Size = new System.Drawing.Size(78, 19);
            this.ck_DisQuery.TabIndex = 96;
            this.ck_DisQuery.Tag = "A_QUERYINDEX";
            this.ck_DisQuery.CheckedChanged += new System.EventHandler(this.btn_CheckedChanged);
            // 
            // ck_DisEdit
            // 
            this.ck_DisEdit.Location = new System.Drawing.Point(176, 30);
            this.ck_DisEdit.Name = "ck_DisEdit";
            this.ck_DisEdit.Properties.Caption = "禁止修改";
            this.ck_DisEdit.Size = new System.Drawing.Size(77, 19);
            this.ck_DisEdit.TabIndex = 95;
            this.ck_DisEdit.Tag = "A_UPDATAINDEX";
            this.ck_DisEdit.CheckedChanged += new System.EventHandler(this.btn_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(441, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 105;
            this.labelControl1.Text = "*";
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(356, 372);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(82, 29);
            this.btn_Close.TabIndex = 102;
            this.btn_Close.Text = "关\u3000闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(267, 373);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(82, 29);
            this.btn_save.TabIndex = 101;
            this.btn_save.Text = "保\u3000存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(33, 71);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 103;
            this.labelControl11.Text = "备注";
            // 
            // txtR_Name
            // 
            this.txtR_Name.EnterMoveNextControl = true;
            this.txtR_Name.Location = new System.Drawing.Point(60, 11);
            this.txtR_Name.Name = "txtR_Name";
            this.txtR_Name.Properties.MaxLength = 50;
            this.txtR_Name.Size = new System.Drawing.Size(378, 20);
            this.txtR_Name.TabIndex = 99;
            this.txtR_Name.Tag = "R_NAME";
            // 
            // lbl_Rolename
            // 
            this.lbl_Rolename.Location = new System.Drawing.Point(9, 14);
            this.lbl_Rolename.Name = "lbl_Rolename";
            this.lbl_Rolename.Size = new System.Drawing.Size(48, 14);
            this.lbl_Rolename.TabIndex = 104;
            this.lbl_Rolename.Text = "角色名称";
            // 
            // txtR_Remark
            // 
            this.txtR_Remark.EnterMoveNextControl = true;
            this.txtR_Remark.Location = new System.Drawing.Point(60, 63);
            this.txtR_Remark.Name = "txtR_Remark";
            this.txtR_Remark.Properties.MaxLength = 200;
            this.txtR_Remark.Size = new System.Drawing.Size(378, 182);
            this.txtR_Remark.TabIndex = 100;
            this.txtR_Remark.Tag = "R_REMARK";
            this.txtR_Remark.UseOptimizedRendering = true;
            // 
            // lbl_Dep
            // 
            this.lbl_Dep.Location = new System.Drawing.Point(8, 40);
            this.lbl_Dep.Name = "lbl_Dep";
            this.lbl_Dep.Size = new System.Drawing.Size(48, 14);
            this.lbl_Dep.TabIndex = 234;
            this.lbl_Dep.Text = "角色类型";
            // 
            // cbx_R_TYPE
            // 
            this.cbx_R_TYPE.EnterMoveNextControl = true;
            this.cbx_R_TYPE.Location = new System.Drawing.Point(60, 37);
            this.cbx_R_TYPE.Name = "cbx_R_TYPE";
            this.cbx_R_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_R_TYPE.Properties.Items.AddRange(new object[] {
            "总部",
            "财务中心",
            "分拨中心",
            "网点"});
            this.cbx_R_TYPE.Properties.MaxLength = 15;
            this.cbx_R_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_R_TYPE.Size = new System.Drawing.Size(140, 20);
            this.cbx_R_TYPE.TabIndex = 233;
            this.cbx_R_TYPE.Tag = "R_TYPE";
            // 
            // cbe_R_CENTER_NAME
            // 
            this.cbe_R_CENTER_NAME.Config = null;
            this.cbe_R_CENTER_NAME.ConnectTxt = null;
            this.cbe_R_CENTER_NAME.Location = new System.Drawing.Point(298, 36);
            this.cbe_R_CENTER_NAME.Name = "cbe_R_CENTER_NAME";
            this.cbe_R_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_R_CENTER_NAME.Result = null;
            this.cbe_R_CENTER_NAME.Searchcolumn = null;
            this.cbe_R_CENTER_NAME.Showtextcolumn = null;
            this.cbe_R_CENTER_NAME.Size = new System.Drawing.Size(140, 20);
            this.cbe_R_CENTER_NAME.SourceData = null;
            this.cbe_R_CENTER_NAME.TabIndex = 239;
            this.cbe_R_CENTER_NAME.Tag = "R_CENTER_NAME";
            // 
            // lbl_SiteName
            // 
            this.lbl_SiteName.Location = new System.Drawing.Point(223, 38);
            this.lbl_SiteName.Name = "lbl_SiteName";
            this.lbl_SiteName.Size = new System.Drawing.Size(72, 14);
            this.lbl_SiteName.TabIndex = 238;
            this.lbl_SiteName.Text = "所属财务中心";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(203, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 105;
            this.labelControl2.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(441, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 105;
            this.labelControl3.Text = "*";
            // 
            // FrmRoleOpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 412);
            this.Controls.Add(this.cbe_R_CENTER_NAME);
            this.Controls.Add(this.lbl_SiteName);
            this.Controls.Add(this.lbl_Dep);
            this.Controls.Add(this.cbx_R_TYPE);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txtR_Name);
            this.Controls.Add(this.lbl_Rolename);
            this.Controls.Add(this.txtR_Remark);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmRoleOpa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "角色操作";
            this.Load += new System.EventHandler(this.FrmRoleOpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_ROLE_AUTHORITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_DisEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtR_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_R_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_R_CENTER_NAME.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList tl_ROLE_AUTHORITY;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn AUTHORITY_NAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn A_LEVEL;
        private DevExpress.XtraEditors.SimpleButton sb_ReturnSelect;
        private DevExpress.XtraEditors.SimpleButton sb_AllSelect;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit ck_DisDel;
        private DevExpress.XtraEditors.SimpleButton sb_NoAll;
        private DevExpress.XtraEditors.SimpleButton sb_All;
        private DevExpress.XtraEditors.CheckEdit ck_DisPower;
        private DevExpress.XtraEditors.CheckEdit ck_DisAdd;
        private DevExpress.XtraEditors.CheckEdit ck_DisQuery;
        private DevExpress.XtraEditors.CheckEdit ck_DisEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtR_Name;
        private DevExpress.XtraEditors.LabelControl lbl_Rolename;
        private DevExpress.XtraEditors.MemoEdit txtR_Remark;
        private DevExpress.XtraEditors.LabelControl lbl_Dep;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_R_TYPE;
        private CurButtonEdit cbe_R_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl lbl_SiteName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
