namespace TALTARIA
{
    partial class FrmHQCheckEditOne
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition12 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition13 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition14 = new DevExpress.XtraGrid.StyleFormatCondition();
            ((DevExpress.Utils.AppearanceObject)(this.checkEdit7.Properties.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.checkEdit7.Properties.Appearance)).Options.UseForeColor = true;
            this.checkEdit7.Properties.Caption = "总部收超重费";
            this.checkEdit7.Size = new System.Drawing.Size(106, 22);
            this.checkEdit7.TabIndex = 351;
            this.checkEdit7.Tag = "";
            this.checkEdit8.EditValue = true;
            this.checkEdit8.Location = new System.Drawing.Point(6, 43);
            this.checkEdit8.Name = "checkEdit8";
            ((DevExpress.Utils.AppearanceObject)(this.checkEdit8.Properties.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.checkEdit8.Properties.Appearance)).Options.UseForeColor = true;
            this.checkEdit8.Properties.Caption = "总部收转运费";
            this.checkEdit8.Size = new System.Drawing.Size(97, 22);
            this.checkEdit8.TabIndex = 350;
            this.checkEdit8.Tag = "";
            this.checkEdit13.EditValue = true;
            this.checkEdit13.Location = new System.Drawing.Point(6, 104);
            this.checkEdit13.Name = "checkEdit13";
            ((DevExpress.Utils.AppearanceObject)(this.checkEdit13.Properties.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.checkEdit13.Properties.Appearance)).Options.UseForeColor = true;
            this.checkEdit13.Properties.Caption = "总部收签回单费";
            this.checkEdit13.Size = new System.Drawing.Size(106, 22);
            this.checkEdit13.TabIndex = 349;
            this.checkEdit13.Tag = "";
            this.checkEdit14.EditValue = true;
            this.checkEdit14.Location = new System.Drawing.Point(6, 2);
            this.checkEdit14.Name = "checkEdit14";
            ((DevExpress.Utils.AppearanceObject)(this.checkEdit14.Properties.Appearance)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.Utils.AppearanceObject)(this.checkEdit14.Properties.Appearance)).Options.UseForeColor = true;
            this.checkEdit14.Properties.Caption = "总部收中转费";
            this.checkEdit14.Size = new System.Drawing.Size(106, 22);
            this.checkEdit14.TabIndex = 348;
            this.checkEdit14.Tag = "";
            this.panelControl4.Controls.Add(this.ddl_CheckState);
            this.panelControl4.Controls.Add(this.labelControl14);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.checkEdit25);
            this.panelControl4.Controls.Add(this.checkEdit24);
            this.panelControl4.Controls.Add(this.panelControl6);
            this.panelControl4.Controls.Add(this.checkEdit9);
            this.panelControl4.Controls.Add(this.checkEdit10);
            this.panelControl4.Controls.Add(this.checkEdit11);
            this.panelControl4.Controls.Add(this.checkEdit12);
            this.panelControl4.Controls.Add(this.checkEdit6);
            this.panelControl4.Controls.Add(this.checkEdit5);
            this.panelControl4.Controls.Add(this.checkEdit4);
            this.panelControl4.Controls.Add(this.checkEdit3);
            this.panelControl4.Controls.Add(this.checkEdit1);
            this.panelControl4.Controls.Add(this.check1);
            this.panelControl4.Controls.Add(this.cur_PRECENTER);
            this.panelControl4.Controls.Add(this.labelControl10);
            this.panelControl4.Controls.Add(this.cur_DESSITE);
            this.panelControl4.Controls.Add(this.cur_DISPCENTER);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.cmb_SERVICETYPE);
            this.panelControl4.Controls.Add(this.labelControl12);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.cur_DES);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.cur_PROSITE);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(362, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(584, 208);
            this.panelControl4.TabIndex = 331;
            this.ddl_CheckState.EditValue = "全部";
            this.ddl_CheckState.Location = new System.Drawing.Point(66, 101);
            this.ddl_CheckState.Name = "ddl_CheckState";
            this.ddl_CheckState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_CheckState.Properties.Items.AddRange(new object[] {
				"全部",
				"初审",
				"复审",
				"总审"});
            this.ddl_CheckState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_CheckState.Size = new System.Drawing.Size(100, 24);
            this.ddl_CheckState.TabIndex = 360;
            this.labelControl14.Location = new System.Drawing.Point(12, 105);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 18);
            this.labelControl14.TabIndex = 361;
            this.labelControl14.Text = "审核状态";
            this.labelControl3.Location = new System.Drawing.Point(23, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 18);
            this.labelControl3.TabIndex = 356;
            this.labelControl3.Text = "目的地";
            this.checkEdit25.Location = new System.Drawing.Point(350, 134);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "只查寄件财务中心等于派件财务中心";
            this.checkEdit25.Size = new System.Drawing.Size(228, 22);
            this.checkEdit25.TabIndex = 355;
            this.checkEdit25.Tag = "";
            this.checkEdit24.Location = new System.Drawing.Point(350, 112);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "只查寄件财务中心不等于派件财务中心";
            this.checkEdit24.Size = new System.Drawing.Size(231, 22);
            this.checkEdit24.TabIndex = 354;
            this.checkEdit24.Tag = "";
            this.panelControl6.Controls.Add(this.btn_EditValue);
            this.panelControl6.Controls.Add(this.ddlFilter);
            this.panelControl6.Controls.Add(this.labelControl11);
            this.panelControl6.Controls.Add(this.txtValue);
            this.panelControl6.Location = new System.Drawing.Point(5, 128);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(332, 30);
            this.panelControl6.TabIndex = 353;
            this.btn_EditValue.Location = new System.Drawing.Point(266, 3);
            this.btn_EditValue.Name = "btn_EditValue";
            this.btn_EditValue.Size = new System.Drawing.Size(55, 24);
            this.btn_EditValue.TabIndex = 344;
            this.btn_EditValue.Text = "修改";
            this.btn_EditValue.Click += new System.EventHandler(this.btn_EditValue_Click);
            this.ddlFilter.Location = new System.Drawing.Point(59, 4);
            this.ddlFilter.Name = "ddlFilter";
            this.ddlFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddlFilter.Properties.Items.AddRange(new object[] {
				"目的地",
				"上一站",
				"下一站",
				"重量",
				"快件类型",
				"派送方式",
				"备注"});
            this.ddlFilter.Size = new System.Drawing.Size(100, 24);
            this.ddlFilter.TabIndex = 341;
            this.labelControl11.Location = new System.Drawing.Point(5, 7);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 18);
            this.labelControl11.TabIndex = 340;
            this.labelControl11.Text = "批量修改";
            this.txtValue.Location = new System.Drawing.Point(160, 4);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(100, 24);
            this.txtValue.TabIndex = 342;
            this.checkEdit9.Location = new System.Drawing.Point(475, 70);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "只查签回单";
            this.checkEdit9.Size = new System.Drawing.Size(81, 22);
            this.checkEdit9.TabIndex = 352;
            this.checkEdit9.Tag = "";
            this.checkEdit10.Location = new System.Drawing.Point(475, 49);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "只查超重";
            this.checkEdit10.Size = new System.Drawing.Size(70, 22);
            this.checkEdit10.TabIndex = 351;
            this.checkEdit10.Tag = "";
            this.checkEdit11.Location = new System.Drawing.Point(475, 28);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "只查超长";
            this.checkEdit11.Size = new System.Drawing.Size(70, 22);
            this.checkEdit11.TabIndex = 350;
            this.checkEdit11.Tag = "";
            this.checkEdit12.Location = new System.Drawing.Point(475, 8);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "只查主单";
            this.checkEdit12.Size = new System.Drawing.Size(70, 22);
            this.checkEdit12.TabIndex = 349;
            this.checkEdit12.Tag = "";
            this.checkEdit6.Location = new System.Drawing.Point(475, 91);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "只查重量为空";
            this.checkEdit6.Size = new System.Drawing.Size(106, 22);
            this.checkEdit6.TabIndex = 348;
            this.checkEdit6.Tag = "";
            this.checkEdit5.Location = new System.Drawing.Point(350, 91);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "只查派件费为空";
            this.checkEdit5.Size = new System.Drawing.Size(106, 22);
            this.checkEdit5.TabIndex = 347;
            this.checkEdit5.Tag = "";
            this.checkEdit4.Location = new System.Drawing.Point(350, 68);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "只查中转费为空";
            this.checkEdit4.Size = new System.Drawing.Size(106, 22);
            this.checkEdit4.TabIndex = 346;
            this.checkEdit4.Tag = "";
            this.checkEdit3.Location = new System.Drawing.Point(350, 47);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "只查目的地为空";
            this.checkEdit3.Size = new System.Drawing.Size(106, 22);
            this.checkEdit3.TabIndex = 345;
            this.checkEdit3.Tag = "";
            this.checkEdit1.Location = new System.Drawing.Point(350, 26);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "只查寄件网点为空";
            this.checkEdit1.Size = new System.Drawing.Size(120, 22);
            this.checkEdit1.TabIndex = 344;
            this.checkEdit1.Tag = "";
            this.check1.Location = new System.Drawing.Point(350, 6);
            this.check1.Name = "check1";
            this.check1.Properties.Caption = "只查到付";
            this.check1.Size = new System.Drawing.Size(70, 22);
            this.check1.TabIndex = 342;
            this.check1.Tag = "";
            this.cur_PRECENTER.Config = ((System.Collections.Generic.Dictionary<string, string>)(null));
            this.cur_PRECENTER.ConnectTxt = null;
            this.cur_PRECENTER.Location = new System.Drawing.Point(226, 22);
            this.cur_PRECENTER.Name = "cur_PRECENTER";
            this.cur_PRECENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRECENTER.Result = null;
            this.cur_PRECENTER.Searchcolumn = null;
            this.cur_PRECENTER.Showtextcolumn = null;
            this.cur_PRECENTER.Size = new System.Drawing.Size(100, 24);
            this.cur_PRECENTER.SourceData = null;
            this.cur_PRECENTER.TabIndex = 330;
            this.labelControl10.Location = new System.Drawing.Point(13, 51);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 18);
            this.labelControl10.TabIndex = 339;
            this.labelControl10.Text = "目的网点";
            this.cur_DESSITE.Config = ((System.Collections.Generic.Dictionary<string, string>)(null));
            this.cur_DESSITE.ConnectTxt = null;
            this.cur_DESSITE.Location = new System.Drawing.Point(66, 48);
            this.cur_DESSITE.Name = "cur_DESSITE";
            this.cur_DESSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DESSITE.Result = null;
            this.cur_DESSITE.Searchcolumn = null;
            this.cur_DESSITE.Showtextcolumn = null;
            this.cur_DESSITE.Size = new System.Drawing.Size(100, 24);
            this.cur_DESSITE.SourceData = null;
            this.cur_DESSITE.TabIndex = 333;
            this.cur_DISPCENTER.Config = ((System.Collections.Generic.Dictionary<string, string>)(null));
            this.cur_DISPCENTER.ConnectTxt = null;
            this.cur_DISPCENTER.Location = new System.Drawing.Point(226, 47);
            this.cur_DISPCENTER.Name = "cur_DISPCENTER";
            this.cur_DISPCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DISPCENTER.Result = null;
            this.cur_DISPCENTER.Searchcolumn = null;
            this.cur_DISPCENTER.Showtextcolumn = null;
            this.cur_DISPCENTER.Size = new System.Drawing.Size(100, 24);
            this.cur_DISPCENTER.SourceData = null;
            this.cur_DISPCENTER.TabIndex = 332;
            this.labelControl9.Location = new System.Drawing.Point(13, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.TabIndex = 338;
            this.labelControl9.Text = "寄件网点";
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(226, 76);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 24);
            this.cmb_SERVICETYPE.TabIndex = 335;
            this.labelControl12.Location = new System.Drawing.Point(173, 80);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 18);
            this.labelControl12.TabIndex = 341;
            this.labelControl12.Text = "服务方式";
            this.labelControl4.Location = new System.Drawing.Point(173, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 336;
            this.labelControl4.Text = "寄件中心";
            this.cur_DES.Config = ((System.Collections.Generic.Dictionary<string, string>)(null));
            this.cur_DES.ConnectTxt = null;
            this.cur_DES.Location = new System.Drawing.Point(66, 75);
            this.cur_DES.Name = "cur_DES";
            this.cur_DES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DES.Result = null;
            this.cur_DES.Searchcolumn = null;
            this.cur_DES.Showtextcolumn = null;
            this.cur_DES.Size = new System.Drawing.Size(100, 24);
            this.cur_DES.SourceData = null;
            this.cur_DES.TabIndex = 334;
            this.labelControl6.Location = new System.Drawing.Point(172, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 337;
            this.labelControl6.Text = "派件中心";
            this.cur_PROSITE.Config = ((System.Collections.Generic.Dictionary<string, string>)(null));
            this.cur_PROSITE.ConnectTxt = null;
            this.cur_PROSITE.Location = new System.Drawing.Point(66, 22);
            this.cur_PROSITE.Name = "cur_PROSITE";
            this.cur_PROSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PROSITE.Result = null;
            this.cur_PROSITE.Searchcolumn = null;
            this.cur_PROSITE.Showtextcolumn = null;
            this.cur_PROSITE.Size = new System.Drawing.Size(100, 24);
            this.cur_PROSITE.SourceData = null;
            this.cur_PROSITE.TabIndex = 331;
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Controls.Add(this.btn_ServerCalc);
            this.panelControl3.Controls.Add(this.btn_FEE);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(162, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(200, 208);
            this.panelControl3.TabIndex = 330;
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Location = new System.Drawing.Point(8, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(187, 106);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "时间范围(31天以内)";
            this.labelControl2.Location = new System.Drawing.Point(13, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 187;
            this.labelControl2.Text = "类型";
            this.cb_DateType.EditValue = "账单日期";
            this.cb_DateType.Location = new System.Drawing.Point(43, 27);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
				"账单日期",
				"签收日期",
				"寄件日期",
				"签收日期",
				"录单日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(140, 24);
            this.cb_DateType.TabIndex = 186;
            this.labelControl1.Location = new System.Drawing.Point(14, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 18);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "结束";
            this.labelControl21.Location = new System.Drawing.Point(13, 56);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(30, 18);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "开始";
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(43, 53);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 24);
            this.date_Begin.TabIndex = 1;
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(43, 77);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 24);
            this.date_End.TabIndex = 2;
            this.btn_ServerCalc.Location = new System.Drawing.Point(88, 119);
            this.btn_ServerCalc.Name = "btn_ServerCalc";
            this.btn_ServerCalc.Size = new System.Drawing.Size(75, 23);
            this.btn_ServerCalc.TabIndex = 304;
            this.btn_ServerCalc.Text = "服务器算费";
            this.btn_ServerCalc.Click += new System.EventHandler(this.btn_ServerCalc_Click);
            this.btn_FEE.Location = new System.Drawing.Point(11, 118);
            this.btn_FEE.Name = "btn_FEE";
            this.btn_FEE.Size = new System.Drawing.Size(71, 24);
            this.btn_FEE.TabIndex = 1;
            this.btn_FEE.Text = "计算费用";
            this.btn_FEE.Click += new System.EventHandler(this.btn_FEE_Click);
            this.panelControl2.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl2.Controls.Add(this.usbtn_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(160, 208);
            this.panelControl2.TabIndex = 0;
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 180);
            this.mme_ACCD_BILLCODE.TabIndex = 2;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            this.usbtn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.usbtn_Clear.Location = new System.Drawing.Point(2, 2);
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(156, 24);
            this.usbtn_Clear.TabIndex = 1;
            this.usbtn_Clear.Text = "清空单号";
            this.usbtn_Clear.Click += new System.EventHandler(this.usbtn_Clear_Click);
            this.xtAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtAll.Location = new System.Drawing.Point(0, 212);
            this.xtAll.Name = "xtAll";
            this.xtAll.SelectedTabPage = this.xtraTabPage4;
            this.xtAll.Size = new System.Drawing.Size(1244, 284);
            this.xtAll.TabIndex = 23;
            this.xtAll.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtraTabPage4,
				this.xtraTabPage5});
            this.xtraTabPage4.Controls.Add(this.gc7);
            this.xtraTabPage4.Controls.Add(this.panelControl9);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1238, 251);
            this.xtraTabPage4.Text = "全国账单";
            this.gc7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc7.Location = new System.Drawing.Point(0, 33);
            this.gc7.MainView = this.gv5;
            this.gc7.Name = "gc7";
            this.gc7.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemCheckEdit1,
				this.repositoryItemCheckEdit4,
				this.repositoryItemCheckEdit5,
				this.repositoryItemCheckEdit6,
				this.repositoryItemCheckEdit7,
				this.repositoryItemCheckEdit8,
				this.repositoryItemCheckEdit9,
				this.rep_DESTINATION,
				this.rep_CREATE_DATE,
				this.rep_PIECE_NUMBER,
				this.rep_SETTLEMENT_WEIGHT,
				this.rep_SOON_PIECE_TYPE,
				this.rep_GOODS_TYPE,
				this.rep_DISPATCH_MODE,
				this.rep_TOPAYMENT,
				this.rep_GOODS_PAYMENT,
				this.rep_SEND_FINANCE_CENTER,
				this.rep_SEND_SITE,
				this.rep_TRANSFER_FEE,
				this.rep_NET_MANAGE_FEE2,
				this.rep_SCAN_FEE,
				this.rep_PDA_TRANSFER_FEE,
				this.rep_PDA_DISP_FEE,
				this.rep_INSURANCE,
				this.rep_CAR_FEE,
				this.rep_REC_TOPAYMENT_CHARGE,
				this.rep_BUILD_FEE,
				this.rep_DISPATCH_SITE,
				this.rep_DISPATCH_FEE,
				this.rep_PAY_TOPAYMENT_CHARGE,
				this.rep_NEXT_STATION,
				this.rep_BILL_WEIGHT,
				this.rep_BL_CALC2,
				this.repositoryItemCheckEdit2,
				this.repositoryItemCheckEdit18,
				this.repositoryItemCheckEdit19,
				this.repositoryItemCheckEdit20,
				this.repositoryItemCheckEdit24,
				this.repositoryItemCheckEdit25});
            this.gc7.Size = new System.Drawing.Size(1238, 218);
            this.gc7.TabIndex = 20;
            this.gc7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gv5});
            this.gv5.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv5.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)(this.gv5.Appearance)).FooterPanel.Options.UseTextOptions = true;
            ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)(this.gv5.Appearance)).FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)(this.gv5.Appearance)).HeaderPanel.Options.UseTextOptions = true;
            ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)(this.gv5.Appearance)).HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv5.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
				this.gridBand82,
				this.gridBand83,
				this.gridBand12,
				this.gridBand13,
				this.gridBand30,
				this.gridBand17,
				this.gridBand10,
				this.gridBand2,
				this.gridBand11,
				this.BillBand,
				this.gridBand4,
				this.gridBand7,
				this.gridBand8,
				this.gridBand15,
				this.gridBand1,
				this.gridBand3,
				this.gridBand22,
				this.gridBand28,
				this.gridBand29});
            this.gv5.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
				this.BILL_CODE,
				this.CREATE_DATE,
				this.DESTINATION,
				this.PIECE_NUMBER,
				this.SETTLEMENT_WEIGHT,
				this.CLASS,
				this.GOODS_TYPE,
				this.DISPATCH_MODE,
				this.TOPAYMENT,
				this.GOODS_PAYMENT,
				this.SEND_FINANCE_CENTER,
				this.SEND_SITE,
				this.SIGN_SITE,
				this.DISPATCH_FINANCE_CENTER,
				this.DISPATCH_SITE,
				this.BL_CALC2,
				this.PRE_STATION,
				this.PRE_FINANCE_CENTER,
				this.NEXT_STATION,
				this.NEXT_FINANCE_CENTER,
				this.SCAN_SITE,
				this.REMARK,
				this.MODIFIER,
				this.MODIFIER_CODE,
				this.MODIFY_DATE,
				this.MODIFY_SITE,
				this.BL_LOCK,
				this.BL_OVER_WEIGHT,
				this.OVER_WEIGHT_PIECE,
				this.BL_OVER_LONG,
				this.BL_UPSTAIRS_FEE,
				this.BL_RETURN_BILL,
				this.INSURANCE_FEE,
				this.BIG_GOODS_FEE,
				this.REC_TRANSFER_FEE,
				this.REC_DISPATCH_FEE,
				this.REC_OVERWEIGHT_FEE,
				this.REC_OVERLENGTH_FEE,
				this.UPSTAIRS_REC_FEE,
				this.REC_SIGNRECEIPT_FEE,
				this.REC_TOPAYMENT_CHARGE,
				this.PAY_TRANSFER_FEE,
				this.PAY_OVERWEIGHT_FEE,
				this.PAY_OVERLENGTH_FEE,
				this.UPSTAIRS_PAY_FEE,
				this.PAY_SIGNRECEIPT_FEE,
				this.PAY_CAR_FEE,
				this.PAY_TOPAYMENT_CHARGE,
				this.bandedGridColumn1,
				this.bandedGridColumn2,
				this.bandedGridColumn3,
				this.BL_CHECKONE,
				this.BL_CHECKTWO,
				this.BL_CHECKALL,
				this.CHECKONE_MAN,
				this.CHECKTWO_MAN,
				this.CHECKALL_MAN,
				this.CHECKONE_DATE,
				this.CHECKTWO_DATE,
				this.CHECKALL_DATE,
				this.PAY_DISPATCH_FEE,
				this.REC_OPTATION_FEE,
				this.JFJF_ZB_S,
				this.PFJF_ZB_S,
				this.SCAN_SITE_DISP,
				this.SCAN_SITE_SEND,
				this.TRUNK_LINE_FEE});
            this.gv5.FixedLineWidth = 1;
            styleFormatCondition12.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            styleFormatCondition12.Appearance.Options.UseBackColor = true;
            styleFormatCondition12.ApplyToRow = true;
            styleFormatCondition12.Column = this.BL_CHECKONE;
            styleFormatCondition12.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition12.Value1 = 1D;
            styleFormatCondition13.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition13.Appearance.Options.UseBackColor = true;
            styleFormatCondition13.ApplyToRow = true;
            styleFormatCondition13.Column = this.BL_CHECKTWO;
            styleFormatCondition13.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition13.Value1 = 1D;
            styleFormatCondition14.Appearance.BackColor = System.Drawing.Color.Lime;
            styleFormatCondition14.Appearance.Options.UseBackColor = true;
            styleFormatCondition14.ApplyToRow = true;
            styleFormatCondition14.Column = this.BL_CHECKALL;
            styleFormatCondition14.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition14.Value1 = 1D;
            this.gv5.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
				styleFormatCondition12,
				styleFormatCondition13,
				styleFormatCondition14});
            this.gv5.GridControl = this.gc7;
            this.gv5.Name = "gv5";
            this.gv5.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv5.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv5.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv5.OptionsSelection.MultiSelect = true;
            this.gv5.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv5.OptionsView.ColumnAutoWidth = false;
            this.gv5.OptionsView.ShowFooter = true;
            this.gv5.OptionsView.ShowGroupPanel = false;
            this.gv5.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv4_RowClick);
            this.gv5.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv4_RowCellClick);
            this.gv5.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gv4_ShowingEditor);
            this.gv5.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv1_CellValueChanged);
            this.gv5.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv1_BeforeLeaveRow);
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BILL_CODE);
            this.gridBand82.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 113;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
				 new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 113;
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.CREATE_DATE);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 1;
            this.gridBand83.Width = 137;
            this.CREATE_DATE.Caption = "账单时间";
            this.CREATE_DATE.ColumnEdit = this.rep_CREATE_DATE;
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 137;
            this.rep_CREATE_DATE.AutoHeight = false;
            this.rep_CREATE_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.rep_CREATE_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.rep_CREATE_DATE.DisplayFormat.FormatString = "G";
            this.rep_CREATE_DATE.EditFormat.FormatString = "G";
            this.rep_CREATE_DATE.Mask.EditMask = "G";
            this.rep_CREATE_DATE.Name = "rep_CREATE_DATE";
            this.gridBand12.Columns.Add(this.SCAN_SITE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 2;
            this.gridBand12.Width = 131;
            this.SCAN_SITE.Caption = "账单中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 131;
            this.gridBand13.Columns.Add(this.BL_CALC2);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 3;
            this.gridBand13.Width = 75;
            this.BL_CALC2.Caption = "手工算费";
            this.BL_CALC2.ColumnEdit = this.rep_BL_CALC2;
            this.BL_CALC2.FieldName = "BL_CALC2";
            this.BL_CALC2.Name = "BL_CALC2";
            this.BL_CALC2.Visible = true;
            this.rep_BL_CALC2.AutoHeight = false;
            this.rep_BL_CALC2.Caption = "Check";
        }
    }
}
