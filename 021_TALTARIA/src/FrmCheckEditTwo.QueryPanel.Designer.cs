namespace TALTARIA
{
    partial class FrmCheckEditTwo
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.checkEdit13.TabIndex = 268;
            this.checkEdit13.Tag = "";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(13, 33);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "只查寄件网点为空";
            this.checkEdit1.Size = new System.Drawing.Size(120, 22);
            this.checkEdit1.TabIndex = 255;
            this.checkEdit1.Tag = "";
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(135, 153);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "上一站不为空";
            this.checkEdit14.Size = new System.Drawing.Size(101, 22);
            this.checkEdit14.TabIndex = 267;
            this.checkEdit14.Tag = "";
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(13, 56);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "只查目的地为空";
            this.checkEdit3.Size = new System.Drawing.Size(106, 22);
            this.checkEdit3.TabIndex = 256;
            this.checkEdit3.Tag = "";
            // 
            // checkEdit15
            // 
            this.checkEdit15.Location = new System.Drawing.Point(13, 176);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "上一站为空";
            this.checkEdit15.Size = new System.Drawing.Size(86, 22);
            this.checkEdit15.TabIndex = 266;
            this.checkEdit15.Tag = "";
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(13, 79);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "只查中转费为空";
            this.checkEdit4.Size = new System.Drawing.Size(106, 22);
            this.checkEdit4.TabIndex = 257;
            this.checkEdit4.Tag = "";
            // 
            // checkEdit8
            // 
            this.checkEdit8.Location = new System.Drawing.Point(135, 106);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "只查签收";
            this.checkEdit8.Size = new System.Drawing.Size(70, 22);
            this.checkEdit8.TabIndex = 264;
            this.checkEdit8.Tag = "";
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(13, 153);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "只查重量为空";
            this.checkEdit6.Size = new System.Drawing.Size(106, 22);
            this.checkEdit6.TabIndex = 259;
            this.checkEdit6.Tag = "";
            // 
            // checkEdit9
            // 
            this.checkEdit9.Location = new System.Drawing.Point(135, 81);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "只查签回单";
            this.checkEdit9.Size = new System.Drawing.Size(81, 22);
            this.checkEdit9.TabIndex = 263;
            this.checkEdit9.Tag = "";
            // 
            // checkEdit12
            // 
            this.checkEdit12.Location = new System.Drawing.Point(135, 12);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "只查主单";
            this.checkEdit12.Size = new System.Drawing.Size(70, 22);
            this.checkEdit12.TabIndex = 260;
            this.checkEdit12.Tag = "";
            // 
            // checkEdit11
            // 
            this.checkEdit11.Location = new System.Drawing.Point(135, 35);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "只查超长";
            this.checkEdit11.Size = new System.Drawing.Size(70, 22);
            this.checkEdit11.TabIndex = 261;
            this.checkEdit11.Tag = "";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.cur_TAB_PROVINCE);
            this.panelControl5.Controls.Add(this.labelControl16);
            this.panelControl5.Controls.Add(this.labelControl13);
            this.panelControl5.Controls.Add(this.cur_DispSuper);
            this.panelControl5.Controls.Add(this.ddl_CheckType);
            this.panelControl5.Controls.Add(this.labelControl15);
            this.panelControl5.Controls.Add(this.ddl_CheckState);
            this.panelControl5.Controls.Add(this.labelControl14);
            this.panelControl5.Controls.Add(this.panelControl8);
            this.panelControl5.Controls.Add(this.labelControl10);
            this.panelControl5.Controls.Add(this.labelControl5);
            this.panelControl5.Controls.Add(this.cur_PROSITE);
            this.panelControl5.Controls.Add(this.cur_PRECENTER);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.labelControl4);
            this.panelControl5.Controls.Add(this.labelControl7);
            this.panelControl5.Controls.Add(this.cur_DISPCENTER);
            this.panelControl5.Controls.Add(this.cur_SendSuper);
            this.panelControl5.Controls.Add(this.labelControl8);
            this.panelControl5.Controls.Add(this.cur_ACCOUNTCENTER);
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Controls.Add(this.cur_PRO);
            this.panelControl5.Controls.Add(this.cur_NEXTSITE);
            this.panelControl5.Controls.Add(this.labelControl11);
            this.panelControl5.Controls.Add(this.cur_DES);
            this.panelControl5.Controls.Add(this.cmb_SERVICETYPE);
            this.panelControl5.Controls.Add(this.labelControl12);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(213, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(350, 239);
            this.panelControl5.TabIndex = 270;
            // 
            // cur_TAB_PROVINCE
            // 
            this.cur_TAB_PROVINCE.Config = null;
            this.cur_TAB_PROVINCE.ConnectTxt = null;
            this.cur_TAB_PROVINCE.Location = new System.Drawing.Point(236, 5);
            this.cur_TAB_PROVINCE.Name = "cur_TAB_PROVINCE";
            this.cur_TAB_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_TAB_PROVINCE.Result = null;
            this.cur_TAB_PROVINCE.Searchcolumn = null;
            this.cur_TAB_PROVINCE.Showtextcolumn = null;
            this.cur_TAB_PROVINCE.Size = new System.Drawing.Size(100, 24);
            this.cur_TAB_PROVINCE.SourceData = null;
            this.cur_TAB_PROVINCE.TabIndex = 373;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(206, 7);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(30, 18);
            this.labelControl16.TabIndex = 368;
            this.labelControl16.Text = "省份";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(182, 129);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 18);
            this.labelControl13.TabIndex = 362;
            this.labelControl13.Text = "派件分拨";
            // 
            // cur_DispSuper
            // 
            this.cur_DispSuper.Config = null;
            this.cur_DispSuper.ConnectTxt = null;
            this.cur_DispSuper.Location = new System.Drawing.Point(236, 126);
            this.cur_DispSuper.Name = "cur_DispSuper";
            this.cur_DispSuper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DispSuper.Result = null;
            this.cur_DispSuper.Searchcolumn = null;
            this.cur_DispSuper.Showtextcolumn = null;
            this.cur_DispSuper.Size = new System.Drawing.Size(100, 24);
            this.cur_DispSuper.SourceData = null;
            this.cur_DispSuper.TabIndex = 361;
            // 
            // ddl_CheckType
            // 
            this.ddl_CheckType.EditValue = "全部";
            this.ddl_CheckType.Location = new System.Drawing.Point(67, 153);
            this.ddl_CheckType.Name = "ddl_CheckType";
            this.ddl_CheckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_CheckType.Properties.Items.AddRange(new object[] {
            "全部",
            "寄件账单",
            "派件账单"});
            this.ddl_CheckType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_CheckType.Size = new System.Drawing.Size(100, 24);
            this.ddl_CheckType.TabIndex = 359;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 157);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 18);
            this.labelControl15.TabIndex = 360;
            this.labelControl15.Text = "账单类型";
            // 
            // ddl_CheckState
            // 
            this.ddl_CheckState.EditValue = "全部";
            this.ddl_CheckState.Location = new System.Drawing.Point(67, 129);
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
            this.ddl_CheckState.TabIndex = 357;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(13, 133);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 18);
            this.labelControl14.TabIndex = 358;
            this.labelControl14.Text = "审核状态";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btn_EditValue);
            this.panelControl8.Controls.Add(this.ddlFilter);
            this.panelControl8.Controls.Add(this.labelControl3);
            this.panelControl8.Controls.Add(this.txtValue);
            this.panelControl8.Location = new System.Drawing.Point(13, 177);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(332, 30);
            this.panelControl8.TabIndex = 354;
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
            "快件类型",
            "派送方式",
            "备注",
            "寄件平级分拨中心",
            "目的平级分拨中心"});
            this.ddlFilter.Size = new System.Drawing.Size(100, 24);
            this.ddlFilter.TabIndex = 341;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 340;
            this.labelControl3.Text = "批量修改";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(160, 4);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(100, 24);
            this.txtValue.TabIndex = 342;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(13, 105);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 18);
            this.labelControl10.TabIndex = 194;
            this.labelControl10.Text = "寄件分拨";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(194, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 18);
            this.labelControl5.TabIndex = 180;
            this.labelControl5.Text = "上一站";
            // 
            // cur_PROSITE
            // 
            this.cur_PROSITE.Config = null;
            this.cur_PROSITE.ConnectTxt = null;
            this.cur_PROSITE.Location = new System.Drawing.Point(236, 29);
            this.cur_PROSITE.Name = "cur_PROSITE";
            this.cur_PROSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PROSITE.Result = null;
            this.cur_PROSITE.Searchcolumn = null;
            this.cur_PROSITE.Showtextcolumn = null;
            this.cur_PROSITE.Size = new System.Drawing.Size(100, 24);
            this.cur_PROSITE.SourceData = null;
            this.cur_PROSITE.TabIndex = 1;
            // 
            // cur_PRECENTER
            // 
            this.cur_PRECENTER.Config = null;
            this.cur_PRECENTER.ConnectTxt = null;
            this.cur_PRECENTER.Location = new System.Drawing.Point(67, 5);
            this.cur_PRECENTER.Name = "cur_PRECENTER";
            this.cur_PRECENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRECENTER.Result = null;
            this.cur_PRECENTER.Searchcolumn = null;
            this.cur_PRECENTER.Showtextcolumn = null;
            this.cur_PRECENTER.Size = new System.Drawing.Size(100, 24);
            this.cur_PRECENTER.SourceData = null;
            this.cur_PRECENTER.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 182;
            this.labelControl6.Text = "派件中心";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 178;
            this.labelControl4.Text = "寄件中心";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(194, 105);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(45, 18);
            this.labelControl7.TabIndex = 183;
            this.labelControl7.Text = "下一站";
            // 
            // cur_DISPCENTER
            // 
            this.cur_DISPCENTER.Config = null;
            this.cur_DISPCENTER.ConnectTxt = null;
            this.cur_DISPCENTER.Location = new System.Drawing.Point(67, 51);
            this.cur_DISPCENTER.Name = "cur_DISPCENTER";
            this.cur_DISPCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DISPCENTER.Result = null;
            this.cur_DISPCENTER.Searchcolumn = null;
            this.cur_DISPCENTER.Showtextcolumn = null;
            this.cur_DISPCENTER.Size = new System.Drawing.Size(100, 24);
            this.cur_DISPCENTER.SourceData = null;
            this.cur_DISPCENTER.TabIndex = 2;
            // 
            // cur_SendSuper
            // 
            this.cur_SendSuper.Config = null;
            this.cur_SendSuper.ConnectTxt = null;
            this.cur_SendSuper.Location = new System.Drawing.Point(67, 102);
            this.cur_SendSuper.Name = "cur_SendSuper";
            this.cur_SendSuper.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SendSuper.Result = null;
            this.cur_SendSuper.Searchcolumn = null;
            this.cur_SendSuper.Showtextcolumn = null;
            this.cur_SendSuper.Size = new System.Drawing.Size(100, 24);
            this.cur_SendSuper.SourceData = null;
            this.cur_SendSuper.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 190;
            this.labelControl8.Text = "对账中心";
            // 
            // cur_ACCOUNTCENTER
            // 
            this.cur_ACCOUNTCENTER.Config = null;
            this.cur_ACCOUNTCENTER.ConnectTxt = null;
            this.cur_ACCOUNTCENTER.Location = new System.Drawing.Point(67, 28);
            this.cur_ACCOUNTCENTER.Name = "cur_ACCOUNTCENTER";
            this.cur_ACCOUNTCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_ACCOUNTCENTER.Result = null;
            this.cur_ACCOUNTCENTER.Searchcolumn = null;
            this.cur_ACCOUNTCENTER.Showtextcolumn = null;
            this.cur_ACCOUNTCENTER.Size = new System.Drawing.Size(100, 24);
            this.cur_ACCOUNTCENTER.SourceData = null;
            this.cur_ACCOUNTCENTER.TabIndex = 4;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(182, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.TabIndex = 192;
            this.labelControl9.Text = "寄件网点";
            // 
            // cur_PRO
            // 
            this.cur_PRO.Config = null;
            this.cur_PRO.ConnectTxt = null;
            this.cur_PRO.Location = new System.Drawing.Point(236, 75);
            this.cur_PRO.Name = "cur_PRO";
            this.cur_PRO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_PRO.Result = null;
            this.cur_PRO.Searchcolumn = null;
            this.cur_PRO.Showtextcolumn = null;
            this.cur_PRO.Size = new System.Drawing.Size(100, 24);
            this.cur_PRO.SourceData = null;
            this.cur_PRO.TabIndex = 5;
            // 
            // cur_NEXTSITE
            // 
            this.cur_NEXTSITE.Config = null;
            this.cur_NEXTSITE.ConnectTxt = null;
            this.cur_NEXTSITE.Location = new System.Drawing.Point(236, 101);
            this.cur_NEXTSITE.Name = "cur_NEXTSITE";
            this.cur_NEXTSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_NEXTSITE.Result = null;
            this.cur_NEXTSITE.Searchcolumn = null;
            this.cur_NEXTSITE.Showtextcolumn = null;
            this.cur_NEXTSITE.Size = new System.Drawing.Size(100, 24);
            this.cur_NEXTSITE.SourceData = null;
            this.cur_NEXTSITE.TabIndex = 6;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(194, 56);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(45, 18);
            this.labelControl11.TabIndex = 196;
            this.labelControl11.Text = "目的地";
            // 
            // cur_DES
            // 
            this.cur_DES.Config = null;
            this.cur_DES.ConnectTxt = null;
            this.cur_DES.Location = new System.Drawing.Point(236, 52);
            this.cur_DES.Name = "cur_DES";
            this.cur_DES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DES.Result = null;
            this.cur_DES.Searchcolumn = null;
            this.cur_DES.Showtextcolumn = null;
            this.cur_DES.Size = new System.Drawing.Size(100, 24);
            this.cur_DES.SourceData = null;
            this.cur_DES.TabIndex = 7;
            // 
            // cmb_SERVICETYPE
            // 
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(67, 75);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 24);
            this.cmb_SERVICETYPE.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 79);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 18);
            this.labelControl12.TabIndex = 200;
            this.labelControl12.Text = "服务方式";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.groupControl1);
            this.panelControl4.Controls.Add(this.btn_ServerCalc);
            this.panelControl4.Controls.Add(this.btn_FEE);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(211, 239);
            this.panelControl4.TabIndex = 269;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Location = new System.Drawing.Point(12, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(191, 100);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "时间范围(31天以内)";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 18);
            this.labelControl2.TabIndex = 185;
            this.labelControl2.Text = "类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 18);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "结束";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(12, 54);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(30, 18);
            this.labelControl21.TabIndex = 19;
            this.labelControl21.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(42, 51);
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
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(42, 75);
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
            // 
            // cb_DateType
            // 
            this.cb_DateType.EditValue = "账单日期";
            this.cb_DateType.Location = new System.Drawing.Point(42, 25);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "账单日期",
            "到件日期",
            "寄件日期",
            "签收日期",
            "录单日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(140, 24);
            this.cb_DateType.TabIndex = 0;
            // 
            // btn_ServerCalc
            // 
            this.btn_ServerCalc.Location = new System.Drawing.Point(91, 155);
            this.btn_ServerCalc.Name = "btn_ServerCalc";
            this.btn_ServerCalc.Size = new System.Drawing.Size(75, 23);
            this.btn_ServerCalc.TabIndex = 253;
            this.btn_ServerCalc.Text = "服务器算费";
            this.btn_ServerCalc.Click += new System.EventHandler(this.btn_ServerCalc_Click);
            // 
            // btn_FEE
            // 
            this.btn_FEE.Location = new System.Drawing.Point(14, 155);
            this.btn_FEE.Name = "btn_FEE";
            this.btn_FEE.Size = new System.Drawing.Size(71, 24);
            this.btn_FEE.TabIndex = 1;
            this.btn_FEE.Text = "计算费用";
            this.btn_FEE.Click += new System.EventHandler(this.btn_FEE_Click);
            // 
            // textEdit4
            // 
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(7, 173);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit4.Size = new System.Drawing.Size(23, 24);
            this.textEdit4.TabIndex = 250;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl2.Controls.Add(this.usbtn_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(160, 243);
            this.panelControl2.TabIndex = 0;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 215);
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
            // gc6
            // 
            this.gc6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc6.Location = new System.Drawing.Point(0, 280);
            this.gc6.MainView = this.gv4;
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
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.btn_PreStation,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13});
            this.gc6.Size = new System.Drawing.Size(1282, 244);
            this.gc6.TabIndex = 20;
            this.gc6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv4});
            // 
            // gv4
            // 
            this.gv4.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv4.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv4.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv4.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv4.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv4.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand83,
            this.gridBand13,
            this.gridBand1,
            this.gridBand2,
            this.BillBand,
            this.gridBand4,
            this.gridBand7,
            this.gridBand8,
            this.gridBand12,
            this.gridBand10,
            this.gridBand3,
            this.gridBand5,
            this.gridBand6});
            this.gv4.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.CREATE_DATE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.CLASS,
            this.GOODS_TYPE,
            this.DISPATCH_MODE,
            this.TOPAYMENT,
            this.SEND_FINANCE_CENTER,
            this.SEND_SITE,
            this.TRANSFER_FEE,
            this.REC_OPTATION_FEE,
            this.SIGN_SITE,
            this.INSURANCE,
            this.NET_MANAGE_FEE,
            this.REC_TOPAYMENT_CHARGE,
            this.PAY_TOPAYMENT_CHARGE,
            this.DISPATCH_FINANCE_CENTER,
            this.DISPATCH_SITE,
            this.DISPATCH_FEE,
            this.BL_CALC2,
            this.PRE_STATION,
            this.PRE_FINANCE_CENTER,
            this.NEXT_STATION,
            this.NEXT_FINANCE_CENTER,
            this.SCAN_SITE,
            this.BILL_WEIGHT,
            this.REMARK,
            this.SUM_FEE,
            this.MODIFIER,
            this.MODIFIER_CODE,
            this.MODIFY_DATE,
            this.MODIFY_SITE,
            this.PAY_DISPATCH_FEE,
            this.REC_OVERWEIGHT_FEE,
            this.REC_OVERLENGTH_FEE,
            this.REC_SIGNRECEIPT_FEE,
            this.UPSTAIRS_REC_FEE,
            this.PAY_OVERWEIGHT_FEE,
            this.PAY_OVERLENGTH_FEE,
            this.PAY_SIGNRECEIPT_FEE,
            this.UPSTAIRS_PAY_FEE,
            this.BL_LOCK,
            this.BL_OVER_WEIGHT,
            this.BL_OVER_LONG,
            this.BL_UPSTAIRS_FEE,
            this.BL_RETURN_BILL,
            this.OVER_WEIGHT_PIECE,
            this.SCAN_SITE3,
            this.DESTINATION_CENTER,
            this.BL_CHECKONE,
            this.BL_CHECKTWO,
            this.BL_CHECKALL,
            this.CHECKONE_MAN,
            this.CHECKTWO_MAN,
            this.CHECKALL_MAN,
            this.CHECKONE_DATE,
            this.CHECKTWO_DATE,
            this.CHECKALL_DATE,
            this.BL_SIGNCOME,
            this.JFJF_ZX_S,
            this.PFJF_ZX_S,
            this.TRUNK_LINE_FEE,
            this.DISCOUNT_TRANSFER_FEE,
            this.DISCOUNT_TRUNK_LINE_FEE});
            this.gv4.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.BL_CHECKONE;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 1D;
            styleFormatCondition2.Appearance.BackColor = global::System.Drawing.Color.Yellow;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.BL_CHECKTWO;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = 1D;
            styleFormatCondition3.Appearance.BackColor = global::System.Drawing.Color.Lime;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.BL_CHECKALL;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = 1D;
            this.gv4.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.gv4.GridControl = this.gc6;
            this.gv4.Name = "gv4";
            this.gv4.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv4.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv4.OptionsSelection.MultiSelect = true;
            this.gv4.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv4.OptionsView.ColumnAutoWidth = false;
            this.gv4.OptionsView.ShowFooter = true;
            this.gv4.OptionsView.ShowGroupPanel = false;
            this.gv4.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv4_RowCellClick);
            this.gv4.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gv4_ShowingEditor);
            this.gv4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv1_CellValueChanged);
            this.gv4.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv1_BeforeLeaveRow);
            // 
            // gridBand82
            // 
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BILL_CODE);
            this.gridBand82.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 113;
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
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.CREATE_DATE);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 1;
            this.gridBand83.Width = 137;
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
            this.rep_CREATE_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
        }
    }
}
