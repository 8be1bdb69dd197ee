using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace TALTARIA
{
	partial class FrmHQCheckEditTwo
	{
		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponentPart2()
		{
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition8 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition9 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition10 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.checkEdit13.Properties.Caption = "总部收签回单费";
            this.checkEdit13.Size = new System.Drawing.Size(106, 22);
            this.checkEdit13.TabIndex = 349;
            this.checkEdit13.Tag = "";
            this.checkEdit14.EditValue = true;
            this.checkEdit14.Location = new System.Drawing.Point(6, 6);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.checkEdit14.Properties.Appearance.Options.UseForeColor = true;
            this.checkEdit14.Properties.Caption = "总部收中转费";
            this.checkEdit14.Size = new System.Drawing.Size(106, 22);
            this.checkEdit14.TabIndex = 348;
            this.checkEdit14.Tag = "";
            // 
            // panelControl4
            // 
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
            this.panelControl4.Size = new System.Drawing.Size(584, 195);
            this.panelControl4.TabIndex = 331;
            // 
            // ddl_CheckState
            // 
            this.ddl_CheckState.EditValue = "全部";
            this.ddl_CheckState.Location = new System.Drawing.Point(66, 100);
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
            this.ddl_CheckState.TabIndex = 362;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 104);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 18);
            this.labelControl14.TabIndex = 363;
            this.labelControl14.Text = "审核状态";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 18);
            this.labelControl3.TabIndex = 356;
            this.labelControl3.Text = "目的地";
            // 
            // checkEdit25
            // 
            this.checkEdit25.Location = new System.Drawing.Point(350, 134);
            this.checkEdit25.Name = "checkEdit25";
            this.checkEdit25.Properties.Caption = "只查寄件财务中心等于派件财务中心";
            this.checkEdit25.Size = new System.Drawing.Size(228, 22);
            this.checkEdit25.TabIndex = 355;
            this.checkEdit25.Tag = "";
            // 
            // checkEdit24
            // 
            this.checkEdit24.Location = new System.Drawing.Point(350, 112);
            this.checkEdit24.Name = "checkEdit24";
            this.checkEdit24.Properties.Caption = "只查寄件财务中心不等于派件财务中心";
            this.checkEdit24.Size = new System.Drawing.Size(231, 22);
            this.checkEdit24.TabIndex = 354;
            this.checkEdit24.Tag = "";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btn_EditValue);
            this.panelControl6.Controls.Add(this.ddlFilter);
            this.panelControl6.Controls.Add(this.labelControl11);
            this.panelControl6.Controls.Add(this.txtValue);
            this.panelControl6.Location = new System.Drawing.Point(5, 128);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(332, 30);
            this.panelControl6.TabIndex = 353;
            // 
            // btn_EditValue
            // 
            this.btn_EditValue.Location = new System.Drawing.Point(266, 3);
            this.btn_EditValue.Name = "btn_EditValue";
            this.btn_EditValue.Size = new System.Drawing.Size(55, 24);
            this.btn_EditValue.TabIndex = 344;
            this.btn_EditValue.Text = "修改";
            this.btn_EditValue.Click += new System.EventHandler(this.btn_EditValue_Click);
            // 
            // ddlFilter
            // 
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
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(5, 7);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 18);
            this.labelControl11.TabIndex = 340;
            this.labelControl11.Text = "批量修改";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(160, 4);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(100, 24);
            this.txtValue.TabIndex = 342;
            // 
            // checkEdit9
            // 
            this.checkEdit9.Location = new System.Drawing.Point(475, 70);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "只查签回单";
            this.checkEdit9.Size = new System.Drawing.Size(81, 22);
            this.checkEdit9.TabIndex = 352;
            this.checkEdit9.Tag = "";
            // 
            // checkEdit10
            // 
            this.checkEdit10.Location = new System.Drawing.Point(475, 49);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "只查超重";
            this.checkEdit10.Size = new System.Drawing.Size(70, 22);
            this.checkEdit10.TabIndex = 351;
            this.checkEdit10.Tag = "";
            // 
            // checkEdit11
            // 
            this.checkEdit11.Location = new System.Drawing.Point(475, 28);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "只查超长";
            this.checkEdit11.Size = new System.Drawing.Size(70, 22);
            this.checkEdit11.TabIndex = 350;
            this.checkEdit11.Tag = "";
            // 
            // checkEdit12
            // 
            this.checkEdit12.Location = new System.Drawing.Point(475, 8);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "只查主单";
            this.checkEdit12.Size = new System.Drawing.Size(70, 22);
            this.checkEdit12.TabIndex = 349;
            this.checkEdit12.Tag = "";
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(475, 91);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "只查重量为空";
            this.checkEdit6.Size = new System.Drawing.Size(106, 22);
            this.checkEdit6.TabIndex = 348;
            this.checkEdit6.Tag = "";
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(350, 91);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "只查派件费为空";
            this.checkEdit5.Size = new System.Drawing.Size(106, 22);
            this.checkEdit5.TabIndex = 347;
            this.checkEdit5.Tag = "";
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(350, 68);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "只查中转费为空";
            this.checkEdit4.Size = new System.Drawing.Size(106, 22);
            this.checkEdit4.TabIndex = 346;
            this.checkEdit4.Tag = "";
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(350, 47);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "只查目的地为空";
            this.checkEdit3.Size = new System.Drawing.Size(106, 22);
            this.checkEdit3.TabIndex = 345;
            this.checkEdit3.Tag = "";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(350, 26);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "只查寄件网点为空";
            this.checkEdit1.Size = new System.Drawing.Size(120, 22);
            this.checkEdit1.TabIndex = 344;
            this.checkEdit1.Tag = "";
            // 
            // check1
            // 
            this.check1.Location = new System.Drawing.Point(350, 6);
            this.check1.Name = "check1";
            this.check1.Properties.Caption = "只查到付";
            this.check1.Size = new System.Drawing.Size(70, 22);
            this.check1.TabIndex = 342;
            this.check1.Tag = "";
            // 
            // cur_PRECENTER
            // 
            this.cur_PRECENTER.Config = null;
            this.cur_PRECENTER.ConnectTxt = null;
            this.cur_PRECENTER.Location = new System.Drawing.Point(226, 21);
            this.cur_PRECENTER.Name = "cur_PRECENTER";
            this.cur_PRECENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRECENTER.Result = null;
            this.cur_PRECENTER.Searchcolumn = null;
            this.cur_PRECENTER.Showtextcolumn = null;
            this.cur_PRECENTER.Size = new System.Drawing.Size(100, 24);
            this.cur_PRECENTER.SourceData = null;
            this.cur_PRECENTER.TabIndex = 330;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 50);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 18);
            this.labelControl10.TabIndex = 339;
            this.labelControl10.Text = "目的网点";
            // 
            // cur_DESSITE
            // 
            this.cur_DESSITE.Config = null;
            this.cur_DESSITE.ConnectTxt = null;
            this.cur_DESSITE.Location = new System.Drawing.Point(66, 47);
            this.cur_DESSITE.Name = "cur_DESSITE";
            this.cur_DESSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DESSITE.Result = null;
            this.cur_DESSITE.Searchcolumn = null;
            this.cur_DESSITE.Showtextcolumn = null;
            this.cur_DESSITE.Size = new System.Drawing.Size(100, 24);
            this.cur_DESSITE.SourceData = null;
            this.cur_DESSITE.TabIndex = 333;
            // 
            // cur_DISPCENTER
            // 
            this.cur_DISPCENTER.Config = null;
            this.cur_DISPCENTER.ConnectTxt = null;
            this.cur_DISPCENTER.Location = new System.Drawing.Point(226, 46);
            this.cur_DISPCENTER.Name = "cur_DISPCENTER";
            this.cur_DISPCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DISPCENTER.Result = null;
            this.cur_DISPCENTER.Searchcolumn = null;
            this.cur_DISPCENTER.Showtextcolumn = null;
            this.cur_DISPCENTER.Size = new System.Drawing.Size(100, 24);
            this.cur_DISPCENTER.SourceData = null;
            this.cur_DISPCENTER.TabIndex = 332;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 24);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.TabIndex = 338;
            this.labelControl9.Text = "寄件网点";
            // 
            // cmb_SERVICETYPE
            // 
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(226, 75);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 24);
            this.cmb_SERVICETYPE.TabIndex = 335;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(173, 79);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 18);
            this.labelControl12.TabIndex = 341;
            this.labelControl12.Text = "服务方式";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(173, 24);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 336;
            this.labelControl4.Text = "寄件中心";
            // 
            // cur_DES
            // 
            this.cur_DES.Config = null;
            this.cur_DES.ConnectTxt = null;
            this.cur_DES.Location = new System.Drawing.Point(66, 74);
            this.cur_DES.Name = "cur_DES";
            this.cur_DES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DES.Result = null;
            this.cur_DES.Searchcolumn = null;
            this.cur_DES.Showtextcolumn = null;
            this.cur_DES.Size = new System.Drawing.Size(100, 24);
            this.cur_DES.SourceData = null;
            this.cur_DES.TabIndex = 334;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(172, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 337;
            this.labelControl6.Text = "派件中心";
            // 
            // cur_PROSITE
            // 
            this.cur_PROSITE.Config = null;
            this.cur_PROSITE.ConnectTxt = null;
            this.cur_PROSITE.Location = new System.Drawing.Point(66, 21);
            this.cur_PROSITE.Name = "cur_PROSITE";
            this.cur_PROSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PROSITE.Result = null;
            this.cur_PROSITE.Searchcolumn = null;
            this.cur_PROSITE.Showtextcolumn = null;
            this.cur_PROSITE.Size = new System.Drawing.Size(100, 24);
            this.cur_PROSITE.SourceData = null;
            this.cur_PROSITE.TabIndex = 331;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Controls.Add(this.btn_ServerCalc);
            this.panelControl3.Controls.Add(this.btn_FEE);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(162, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(200, 195);
            this.panelControl3.TabIndex = 330;
            // 
            // groupControl1
            // 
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
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 187;
            this.labelControl2.Text = "类型";
            // 
            // cb_DateType
            // 
            this.cb_DateType.DesignModeDataSource = null;
            this.cb_DateType.EditValue = "账单日期";
            this.cb_DateType.Location = new System.Drawing.Point(43, 27);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "账单日期",
            "签收日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(140, 24);
            this.cb_DateType.TabIndex = 186;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 18);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "结束";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(13, 56);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(30, 18);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.DesignModeDataSource = null;
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(43, 53);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 24);
            this.date_Begin.TabIndex = 1;
            // 
            // date_End
            // 
            this.date_End.DesignModeDataSource = null;
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(43, 77);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 24);
            this.date_End.TabIndex = 2;
            // 
            // btn_ServerCalc
            // 
            this.btn_ServerCalc.Location = new System.Drawing.Point(88, 119);
            this.btn_ServerCalc.Name = "btn_ServerCalc";
            this.btn_ServerCalc.Size = new System.Drawing.Size(75, 23);
            this.btn_ServerCalc.TabIndex = 304;
            this.btn_ServerCalc.Text = "服务器算费";
            this.btn_ServerCalc.Click += new System.EventHandler(this.btn_ServerCalc_Click);
            // 
            // btn_FEE
            // 
            this.btn_FEE.Location = new System.Drawing.Point(11, 118);
            this.btn_FEE.Name = "btn_FEE";
            this.btn_FEE.Size = new System.Drawing.Size(71, 24);
            this.btn_FEE.TabIndex = 1;
            this.btn_FEE.Text = "计算费用";
            this.btn_FEE.Click += new System.EventHandler(this.btn_FEE_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl2.Controls.Add(this.usbtn_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(160, 195);
            this.panelControl2.TabIndex = 0;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 167);
            this.mme_ACCD_BILLCODE.TabIndex = 2;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            
            // 
            // usbtn_Clear
            // 
            this.usbtn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.usbtn_Clear.Location = new System.Drawing.Point(2, 2);
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(156, 24);
            this.usbtn_Clear.TabIndex = 1;
            this.usbtn_Clear.Text = "清空单号";
            this.usbtn_Clear.Click += new System.EventHandler(this.usbtn_Clear_Click);
            // 
            // xtAll
            // 
            this.xtAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtAll.Location = new System.Drawing.Point(0, 199);
            this.xtAll.Name = "xtAll";
            this.xtAll.SelectedTabPage = this.xtraTabPage4;
            this.xtAll.Size = new System.Drawing.Size(1280, 334);
            this.xtAll.TabIndex = 24;
            this.xtAll.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gc6);
            this.xtraTabPage4.Controls.Add(this.panelControl9);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1274, 301);
            this.xtraTabPage4.Text = "全国账单";
            // 
            // gc6
            // 
            this.gc6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc6.Location = new System.Drawing.Point(0, 33);
            this.gc6.MainView = this.gv5;
            this.gc6.Name = "gc6";
            this.gc6.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.gc6.Size = new System.Drawing.Size(1274, 268);
            this.gc6.TabIndex = 20;
            this.gc6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv5});
            // 
            // gv5
            // 
            this.gv5.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv5.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv5.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv5.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.BL_OVER_WEIGHT,
            this.OVER_WEIGHT_PIECE,
            this.BL_LOCK,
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
            this.REC_CAR_FEE,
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
            this.PFJF_ZB_S,
            this.JFJF_ZB_S,
            this.SCAN_SITE_SEND,
            this.SCAN_SITE_DISP,
            this.TRUNK_LINE_FEE});
            this.gv5.FixedLineWidth = 1;
            styleFormatCondition8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition8.Appearance.Options.UseBackColor = true;
            styleFormatCondition8.ApplyToRow = true;
            styleFormatCondition8.Column = this.BL_CHECKONE;
            styleFormatCondition8.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition8.Value1 = 1D;
            styleFormatCondition9.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition9.Appearance.Options.UseBackColor = true;
            styleFormatCondition9.ApplyToRow = true;
            styleFormatCondition9.Column = this.BL_CHECKTWO;
            styleFormatCondition9.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition9.Value1 = 1D;
            styleFormatCondition10.Appearance.BackColor = System.Drawing.Color.Lime;
            styleFormatCondition10.Appearance.Options.UseBackColor = true;
            styleFormatCondition10.ApplyToRow = true;
            styleFormatCondition10.Column = this.BL_CHECKALL;
            styleFormatCondition10.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition10.Value1 = 1D;
            this.gv5.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition8,
            styleFormatCondition9,
            styleFormatCondition10});
            this.gv5.GridControl = this.gc6;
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
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 113;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "账单时间";
            this.CREATE_DATE.ColumnEdit = this.rep_CREATE_DATE;
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.OptionsColumn.AllowEdit = false;
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 137;
            // 
            // rep_CREATE_DATE
            // 
            this.rep_CREATE_DATE.AutoHeight = false;
            this.rep_CREATE_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.rep_CREATE_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.rep_CREATE_DATE.DisplayFormat.FormatString = "G";
            this.rep_CREATE_DATE.EditFormat.FormatString = "G";
            this.rep_CREATE_DATE.Mask.EditMask = "G";
            this.rep_CREATE_DATE.Name = "rep_CREATE_DATE";
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "账单中心";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.Width = 131;
            // 
            // BL_CALC2
            // 
            this.BL_CALC2.Caption = "手工算费";
            this.BL_CALC2.ColumnEdit = this.rep_BL_CALC2;
            this.BL_CALC2.FieldName = "BL_CALC2";
            this.BL_CALC2.Name = "BL_CALC2";
            this.BL_CALC2.Visible = true;
            // 
            // rep_BL_CALC2
            // 
            this.rep_BL_CALC2.AutoHeight = false;
            this.rep_BL_CALC2.Caption = "Check";
            this.rep_BL_CALC2.Name = "rep_BL_CALC2";
            this.rep_BL_CALC2.ValueChecked = 1D;
            this.rep_BL_CALC2.ValueUnchecked = 0D;
            // 
            // BL_LOCK
            // 
            this.BL_LOCK.Caption = "锁定标识";
            this.BL_LOCK.ColumnEdit = this.repositoryItemCheckEdit25;
            this.BL_LOCK.FieldName = "BL_LOCK";
            this.BL_LOCK.Name = "BL_LOCK";
            this.BL_LOCK.Visible = true;
            // 
            // repositoryItemCheckEdit25
            // 
            this.repositoryItemCheckEdit25.AutoHeight = false;
            this.repositoryItemCheckEdit25.Caption = "Check";
            this.repositoryItemCheckEdit25.Name = "repositoryItemCheckEdit25";
            this.repositoryItemCheckEdit25.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit25.ValueChecked = 1D;
            this.repositoryItemCheckEdit25.ValueUnchecked = 0D;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.ColumnEdit = this.rep_SEND_SITE;
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 130;
            // 
            // rep_SEND_SITE
            // 
            this.rep_SEND_SITE.AutoHeight = false;
            this.rep_SEND_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_SITE.Name = "rep_SEND_SITE";
            this.rep_SEND_SITE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rep_SEND_SITE_ButtonClick);
            this.rep_SEND_SITE.Validating += new System.ComponentModel.CancelEventHandler(this.rep_SEND_SITE_Validating);
            // 
            // SCAN_SITE_SEND
            // 
            this.SCAN_SITE_SEND.AppearanceHeader.Options.UseTextOptions = true;
            this.SCAN_SITE_SEND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SCAN_SITE_SEND.Caption = "寄件分拨中心";
            this.SCAN_SITE_SEND.FieldName = "SCAN_SITE_SEND";
            this.SCAN_SITE_SEND.Name = "SCAN_SITE_SEND";
            this.SCAN_SITE_SEND.OptionsColumn.AllowEdit = false;
            this.SCAN_SITE_SEND.Visible = true;
        }

		#endregion
	}
}
