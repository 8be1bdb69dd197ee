namespace TALTARIA
{
    partial class FrmHeadquartersAuditComplaint
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_ExceptionCheck1 = new DevExpress.XtraGrid.GridControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.memoBLL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.gv_ExceptionCheck1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEXCEPTIONID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEXCEPTION_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEXCEPTIONSITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEXCEPTION_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEXCEPTIONSITE_SIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPAY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMINUS_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAUDIT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAUDIT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Bill_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SEND_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PIECE_NUMBER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_WEIGHT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODSNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODS_PAYMENT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_daishoujine = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SENDINFO = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_INFO = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.memoQUESTION = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ckBL_AGREE1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckBL_NO_AGREE1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ckBL_AGREE2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckBL_NO_AGREE2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtCENTER_MAN_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.memoCENTER_DISPOSE_RESULT = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ckBL_CHECK = new DevExpress.XtraEditors.CheckEdit();
            this.ckBL_NO_CHECK = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textAUDIT_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textAUDIT_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.memoCENTER_CHECK_RESULT = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtEXCEPT_APPEAL_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtEXCEPT_APPEAL_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.memoEXCEPTIONSITE_APPEAL = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.ckBL_AUDIT = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtAUDIT_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtAUDIT_DATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.momoAUDIT_NOTE = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_ExceptionCheck1);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "投诉列表";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "总部审核";
            // 
            // gc_ExceptionCheck1
            // 
            this.gc_ExceptionCheck1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ExceptionCheck1.Name = "gc_ExceptionCheck1";
            this.gc_ExceptionCheck1.MainView = this.gv_ExceptionCheck1;
            this.gc_ExceptionCheck1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ExceptionCheck1});
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.memoBLL_CODE);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1100, 80);
            // 
            // memoBLL_CODE
            // 
            this.memoBLL_CODE.Location = new System.Drawing.Point(10, 8);
            this.memoBLL_CODE.Name = "memoBLL_CODE";
            this.memoBLL_CODE.Size = new System.Drawing.Size(200, 64);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(215, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 23);
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(300, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "开始时间";
            // 
            // date_Start
            // 
            this.date_Start.Location = new System.Drawing.Point(375, 10);
            this.date_Start.Name = "date_Start";
            this.date_Start.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(540, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "结束时间";
            // 
            // date_End
            // 
            this.date_End.Location = new System.Drawing.Point(615, 10);
            this.date_End.Name = "date_End";
            this.date_End.Size = new System.Drawing.Size(150, 21);
            // 
            // gv_ExceptionCheck1
            // 
            this.gv_ExceptionCheck1.Name = "gv_ExceptionCheck1";
            this.gv_ExceptionCheck1.GridControl = this.gc_ExceptionCheck1;
            this.gv_ExceptionCheck1.OptionsBehavior.Editable = false;
            this.gv_ExceptionCheck1.OptionsView.ColumnAutoWidth = false;
            this.gv_ExceptionCheck1.OptionsView.ShowGroupPanel = false;
            this.gv_ExceptionCheck1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_ExceptionCheck1_RowClick);
            this.gv_ExceptionCheck1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEXCEPTIONID,
            this.gcEXCEPTION_DATE,
            this.gcEXCEPTIONSITE,
            this.gcBILL_CODE,
            this.gcEXCEPTION_TYPE,
            this.gcEXCEPTIONSITE_SIDE,
            this.gcPAY_SITE,
            this.gcMINUS_SITE,
            this.gcSTATUS,
            this.gcAUDIT_MAN,
            this.gcAUDIT_DATE});
            // 
            // gcEXCEPTIONID
            // 
            this.gcEXCEPTIONID.Caption = "投诉编号";
            this.gcEXCEPTIONID.FieldName = "EXCEPTIONID";
            this.gcEXCEPTIONID.Name = "gcEXCEPTIONID";
            this.gcEXCEPTIONID.Visible = true;
            this.gcEXCEPTIONID.Width = 90;
            // 
            // gcEXCEPTION_DATE
            // 
            this.gcEXCEPTION_DATE.Caption = "投诉时间";
            this.gcEXCEPTION_DATE.FieldName = "EXCEPTION_DATE";
            this.gcEXCEPTION_DATE.Name = "gcEXCEPTION_DATE";
            this.gcEXCEPTION_DATE.Visible = true;
            this.gcEXCEPTION_DATE.Width = 90;
            // 
            // gcEXCEPTIONSITE
            // 
            this.gcEXCEPTIONSITE.Caption = "投诉网点";
            this.gcEXCEPTIONSITE.FieldName = "EXCEPTIONSITE";
            this.gcEXCEPTIONSITE.Name = "gcEXCEPTIONSITE";
            this.gcEXCEPTIONSITE.Visible = true;
            this.gcEXCEPTIONSITE.Width = 90;
            // 
            // gcBILL_CODE
            // 
            this.gcBILL_CODE.Caption = "运单编号";
            this.gcBILL_CODE.FieldName = "BILL_CODE";
            this.gcBILL_CODE.Name = "gcBILL_CODE";
            this.gcBILL_CODE.Visible = true;
            this.gcBILL_CODE.Width = 90;
            // 
            // gcEXCEPTION_TYPE
            // 
            this.gcEXCEPTION_TYPE.Caption = "投诉类型";
            this.gcEXCEPTION_TYPE.FieldName = "EXCEPTION_TYPE";
            this.gcEXCEPTION_TYPE.Name = "gcEXCEPTION_TYPE";
            this.gcEXCEPTION_TYPE.Visible = true;
            this.gcEXCEPTION_TYPE.Width = 90;
            // 
            // gcEXCEPTIONSITE_SIDE
            // 
            this.gcEXCEPTIONSITE_SIDE.Caption = "被投诉网点";
            this.gcEXCEPTIONSITE_SIDE.FieldName = "EXCEPTIONSITE_SIDE";
            this.gcEXCEPTIONSITE_SIDE.Name = "gcEXCEPTIONSITE_SIDE";
            this.gcEXCEPTIONSITE_SIDE.Visible = true;
            this.gcEXCEPTIONSITE_SIDE.Width = 90;
            // 
            // gcPAY_SITE
            // 
            this.gcPAY_SITE.Caption = "实赔网点";
            this.gcPAY_SITE.FieldName = "PAY_SITE";
            this.gcPAY_SITE.Name = "gcPAY_SITE";
            this.gcPAY_SITE.Visible = true;
            this.gcPAY_SITE.Width = 90;
            // 
            // gcMINUS_SITE
            // 
            this.gcMINUS_SITE.Caption = "实扣网点";
            this.gcMINUS_SITE.FieldName = "MINUS_SITE";
            this.gcMINUS_SITE.Name = "gcMINUS_SITE";
            this.gcMINUS_SITE.Visible = true;
            this.gcMINUS_SITE.Width = 90;
            // 
            // gcSTATUS
            // 
            this.gcSTATUS.Caption = "状态";
            this.gcSTATUS.FieldName = "STATUS";
            this.gcSTATUS.Name = "gcSTATUS";
            this.gcSTATUS.Visible = true;
            this.gcSTATUS.Width = 90;
            // 
            // gcAUDIT_MAN
            // 
            this.gcAUDIT_MAN.Caption = "审核人";
            this.gcAUDIT_MAN.FieldName = "AUDIT_MAN";
            this.gcAUDIT_MAN.Name = "gcAUDIT_MAN";
            this.gcAUDIT_MAN.Visible = true;
            this.gcAUDIT_MAN.Width = 90;
            // 
            // gcAUDIT_DATE
            // 
            this.gcAUDIT_DATE.Caption = "审核时间";
            this.gcAUDIT_DATE.FieldName = "AUDIT_DATE";
            this.gcAUDIT_DATE.Name = "gcAUDIT_DATE";
            this.gcAUDIT_DATE.Visible = true;
            this.gcAUDIT_DATE.Width = 90;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.panelControl9);
            this.panelControl2.Controls.Add(this.panelControl7);
            this.panelControl2.Controls.Add(this.panelControl15);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl11);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.AutoScroll = true;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.momoAUDIT_NOTE);
            this.panelControl11.Controls.Add(this.labelControl29);
            this.panelControl11.Controls.Add(this.txtAUDIT_DATE);
            this.panelControl11.Controls.Add(this.labelControl28);
            this.panelControl11.Controls.Add(this.txtAUDIT_MAN);
            this.panelControl11.Controls.Add(this.labelControl27);
            this.panelControl11.Controls.Add(this.ckBL_AUDIT);
            this.panelControl11.Controls.Add(this.labelControl26);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1100, 100);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.memoEXCEPTIONSITE_APPEAL);
            this.panelControl5.Controls.Add(this.labelControl25);
            this.panelControl5.Controls.Add(this.txtEXCEPT_APPEAL_DATE);
            this.panelControl5.Controls.Add(this.labelControl24);
            this.panelControl5.Controls.Add(this.txtEXCEPT_APPEAL_MAN);
            this.panelControl5.Controls.Add(this.labelControl23);
            this.panelControl5.Controls.Add(this.btnDown);
            this.panelControl5.Controls.Add(this.simpleButton6);
            this.panelControl5.Controls.Add(this.simpleButton5);
            this.panelControl5.Controls.Add(this.simpleButton4);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1100, 110);
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add(this.memoCENTER_CHECK_RESULT);
            this.panelControl15.Controls.Add(this.labelControl22);
            this.panelControl15.Controls.Add(this.textAUDIT_DATE);
            this.panelControl15.Controls.Add(this.labelControl21);
            this.panelControl15.Controls.Add(this.textAUDIT_MAN);
            this.panelControl15.Controls.Add(this.labelControl20);
            this.panelControl15.Controls.Add(this.ckBL_NO_CHECK);
            this.panelControl15.Controls.Add(this.ckBL_CHECK);
            this.panelControl15.Controls.Add(this.labelControl19);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(1100, 90);
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.memoCENTER_DISPOSE_RESULT);
            this.panelControl7.Controls.Add(this.labelControl18);
            this.panelControl7.Controls.Add(this.txtCENTER_MAN_2);
            this.panelControl7.Controls.Add(this.labelControl17);
            this.panelControl7.Controls.Add(this.ckBL_NO_AGREE2);
            this.panelControl7.Controls.Add(this.ckBL_AGREE2);
            this.panelControl7.Controls.Add(this.labelControl16);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1100, 70);
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.ckBL_NO_AGREE1);
            this.panelControl9.Controls.Add(this.ckBL_AGREE1);
            this.panelControl9.Controls.Add(this.labelControl15);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1100, 36);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.memoQUESTION);
            this.panelControl4.Controls.Add(this.labelControl14);
            this.panelControl4.Controls.Add(this.txt_DISPATCH_INFO);
            this.panelControl4.Controls.Add(this.labelControl13);
            this.panelControl4.Controls.Add(this.txt_SENDINFO);
            this.panelControl4.Controls.Add(this.labelControl12);
            this.panelControl4.Controls.Add(this.textEdit6);
            this.panelControl4.Controls.Add(this.labelControl11);
            this.panelControl4.Controls.Add(this.txt_daishoujine);
            this.panelControl4.Controls.Add(this.labelControl10);
            this.panelControl4.Controls.Add(this.txt_GOODS_PAYMENT);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.txt_GOODSNAME);
            this.panelControl4.Controls.Add(this.labelControl8);
            this.panelControl4.Controls.Add(this.txt_WEIGHT);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.txt_PIECE_NUMBER);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.txt_DISPATCH_SITE);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.txt_SEND_SITE);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.txt_Bill_Code);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1100, 150);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "运单编号";
            // 
            // txt_Bill_Code
            // 
            this.txt_Bill_Code.Location = new System.Drawing.Point(83, 8);
            this.txt_Bill_Code.Name = "txt_Bill_Code";
            this.txt_Bill_Code.Size = new System.Drawing.Size(150, 21);
            this.txt_Bill_Code.Tag = "BILL_CODE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(250, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "寄件网点";
            // 
            // txt_SEND_SITE
            // 
            this.txt_SEND_SITE.Location = new System.Drawing.Point(325, 8);
            this.txt_SEND_SITE.Name = "txt_SEND_SITE";
            this.txt_SEND_SITE.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(490, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "派件网点";
            // 
            // txt_DISPATCH_SITE
            // 
            this.txt_DISPATCH_SITE.Location = new System.Drawing.Point(565, 8);
            this.txt_DISPATCH_SITE.Name = "txt_DISPATCH_SITE";
            this.txt_DISPATCH_SITE.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(730, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "件数";
            // 
            // txt_PIECE_NUMBER
            // 
            this.txt_PIECE_NUMBER.Location = new System.Drawing.Point(805, 8);
            this.txt_PIECE_NUMBER.Name = "txt_PIECE_NUMBER";
            this.txt_PIECE_NUMBER.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "重量";
            // 
            // txt_WEIGHT
            // 
            this.txt_WEIGHT.Location = new System.Drawing.Point(83, 36);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(250, 39);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "物品名称";
            // 
            // txt_GOODSNAME
            // 
            this.txt_GOODSNAME.Location = new System.Drawing.Point(325, 36);
            this.txt_GOODSNAME.Name = "txt_GOODSNAME";
            this.txt_GOODSNAME.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(490, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "保价金额";
            // 
            // txt_GOODS_PAYMENT
            // 
            this.txt_GOODS_PAYMENT.Location = new System.Drawing.Point(565, 36);
            this.txt_GOODS_PAYMENT.Name = "txt_GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(730, 39);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "包装";
            // 
            // txt_daishoujine
            // 
            this.txt_daishoujine.Location = new System.Drawing.Point(805, 36);
            this.txt_daishoujine.Name = "txt_daishoujine";
            this.txt_daishoujine.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 67);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "体积";
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(83, 64);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(250, 67);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "寄件信息";
            // 
            // txt_SENDINFO
            // 
            this.txt_SENDINFO.Location = new System.Drawing.Point(325, 64);
            this.txt_SENDINFO.Name = "txt_SENDINFO";
            this.txt_SENDINFO.Size = new System.Drawing.Size(390, 21);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(250, 95);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "收件信息";
            // 
            // txt_DISPATCH_INFO
            // 
            this.txt_DISPATCH_INFO.Location = new System.Drawing.Point(325, 92);
            this.txt_DISPATCH_INFO.Name = "txt_DISPATCH_INFO";
            this.txt_DISPATCH_INFO.Size = new System.Drawing.Size(390, 21);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 123);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "问题描述";
            // 
            // memoQUESTION
            // 
            this.memoQUESTION.Location = new System.Drawing.Point(83, 120);
            this.memoQUESTION.Name = "memoQUESTION";
            this.memoQUESTION.Size = new System.Drawing.Size(630, 24);
            this.memoQUESTION.Tag = "QUESTION";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 10);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "总部初审：";
            // 
            // ckBL_AGREE1
            // 
            this.ckBL_AGREE1.Location = new System.Drawing.Point(90, 8);
            this.ckBL_AGREE1.Name = "ckBL_AGREE1";
            this.ckBL_AGREE1.Size = new System.Drawing.Size(75, 19);
            this.ckBL_AGREE1.Tag = "BL_AGREE1";
            this.ckBL_AGREE1.Properties.Caption = "同意";
            this.ckBL_AGREE1.CheckedChanged += new System.EventHandler(this.ckBL_AGREE1_CheckedChanged);
            // 
            // ckBL_NO_AGREE1
            // 
            this.ckBL_NO_AGREE1.Location = new System.Drawing.Point(170, 8);
            this.ckBL_NO_AGREE1.Name = "ckBL_NO_AGREE1";
            this.ckBL_NO_AGREE1.Size = new System.Drawing.Size(75, 19);
            this.ckBL_NO_AGREE1.Tag = "BL_NO_AGREE1";
            this.ckBL_NO_AGREE1.Properties.Caption = "不同意";
            this.ckBL_NO_AGREE1.CheckedChanged += new System.EventHandler(this.ckBL_NO_AGREE1_CheckedChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 10);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "总部处理：";
            // 
            // ckBL_AGREE2
            // 
            this.ckBL_AGREE2.Location = new System.Drawing.Point(90, 8);
            this.ckBL_AGREE2.Name = "ckBL_AGREE2";
            this.ckBL_AGREE2.Size = new System.Drawing.Size(75, 19);
            this.ckBL_AGREE2.Tag = "BL_AGREE2";
            this.ckBL_AGREE2.Properties.Caption = "同意";
            this.ckBL_AGREE2.CheckedChanged += new System.EventHandler(this.ckBL_AGREE2_CheckedChanged);
            // 
            // ckBL_NO_AGREE2
            // 
            this.ckBL_NO_AGREE2.Location = new System.Drawing.Point(170, 8);
            this.ckBL_NO_AGREE2.Name = "ckBL_NO_AGREE2";
            this.ckBL_NO_AGREE2.Size = new System.Drawing.Size(75, 19);
            this.ckBL_NO_AGREE2.Tag = "BL_NO_AGREE2";
            this.ckBL_NO_AGREE2.Properties.Caption = "不同意";
            this.ckBL_NO_AGREE2.CheckedChanged += new System.EventHandler(this.ckBL_NO_AGREE2_CheckedChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 39);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "处理人";
            // 
            // txtCENTER_MAN_2
            // 
            this.txtCENTER_MAN_2.Location = new System.Drawing.Point(63, 36);
            this.txtCENTER_MAN_2.Name = "txtCENTER_MAN_2";
            this.txtCENTER_MAN_2.Size = new System.Drawing.Size(100, 21);
            this.txtCENTER_MAN_2.Tag = "CENTER_MAN_2";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(260, 9);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "处理意见";
            // 
            // memoCENTER_DISPOSE_RESULT
            // 
            this.memoCENTER_DISPOSE_RESULT.Location = new System.Drawing.Point(320, 6);
            this.memoCENTER_DISPOSE_RESULT.Name = "memoCENTER_DISPOSE_RESULT";
            this.memoCENTER_DISPOSE_RESULT.Size = new System.Drawing.Size(500, 56);
            this.memoCENTER_DISPOSE_RESULT.Tag = "CENTER_DISPOSE_RESULT";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 10);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "总部仲裁：";
            // 
            // ckBL_CHECK
            // 
            this.ckBL_CHECK.Location = new System.Drawing.Point(90, 8);
            this.ckBL_CHECK.Name = "ckBL_CHECK";
            this.ckBL_CHECK.Size = new System.Drawing.Size(75, 19);
            this.ckBL_CHECK.Tag = "BL_CHECK";
            this.ckBL_CHECK.Properties.Caption = "成立";
            this.ckBL_CHECK.CheckedChanged += new System.EventHandler(this.ckBL_CHECK_CheckedChanged);
            // 
            // ckBL_NO_CHECK
            // 
            this.ckBL_NO_CHECK.Location = new System.Drawing.Point(170, 8);
            this.ckBL_NO_CHECK.Name = "ckBL_NO_CHECK";
            this.ckBL_NO_CHECK.Size = new System.Drawing.Size(75, 19);
            this.ckBL_NO_CHECK.Tag = "BL_NO_CHECK";
            this.ckBL_NO_CHECK.Properties.Caption = "不成立";
            this.ckBL_NO_CHECK.CheckedChanged += new System.EventHandler(this.ckBL_NO_CHECK_CheckedChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 39);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "仲裁人";
            // 
            // textAUDIT_MAN
            // 
            this.textAUDIT_MAN.Location = new System.Drawing.Point(63, 36);
            this.textAUDIT_MAN.Name = "textAUDIT_MAN";
            this.textAUDIT_MAN.Size = new System.Drawing.Size(100, 21);
            this.textAUDIT_MAN.Tag = "CENTER_CHECK_MAN";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 65);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "仲裁时间";
            // 
            // textAUDIT_DATE
            // 
            this.textAUDIT_DATE.Location = new System.Drawing.Point(63, 62);
            this.textAUDIT_DATE.Name = "textAUDIT_DATE";
            this.textAUDIT_DATE.Size = new System.Drawing.Size(100, 21);
            this.textAUDIT_DATE.Tag = "CENTER_CHECK_DATE";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(260, 9);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "仲裁意见";
            // 
            // memoCENTER_CHECK_RESULT
            // 
            this.memoCENTER_CHECK_RESULT.Location = new System.Drawing.Point(320, 6);
            this.memoCENTER_CHECK_RESULT.Name = "memoCENTER_CHECK_RESULT";
            this.memoCENTER_CHECK_RESULT.Size = new System.Drawing.Size(500, 76);
            this.memoCENTER_CHECK_RESULT.Tag = "CENTER_CHECK_RESULT";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(8, 6);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(100, 24);
            this.simpleButton4.Text = "被投诉反馈";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click_1);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(113, 6);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(100, 24);
            this.simpleButton5.Text = "投诉方申诉";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click_1);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(218, 6);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(100, 24);
            this.simpleButton6.Text = "被投诉方申诉";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click_1);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(323, 6);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(90, 24);
            this.btnDown.Text = "下载附件";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 41);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "申诉人";
            // 
            // txtEXCEPT_APPEAL_MAN
            // 
            this.txtEXCEPT_APPEAL_MAN.Location = new System.Drawing.Point(83, 38);
            this.txtEXCEPT_APPEAL_MAN.Name = "txtEXCEPT_APPEAL_MAN";
            this.txtEXCEPT_APPEAL_MAN.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 69);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Text = "申诉时间";
            // 
            // txtEXCEPT_APPEAL_DATE
            // 
            this.txtEXCEPT_APPEAL_DATE.Location = new System.Drawing.Point(83, 66);
            this.txtEXCEPT_APPEAL_DATE.Name = "txtEXCEPT_APPEAL_DATE";
            this.txtEXCEPT_APPEAL_DATE.Size = new System.Drawing.Size(150, 21);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(260, 41);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Text = "申诉内容";
            // 
            // memoEXCEPTIONSITE_APPEAL
            // 
            this.memoEXCEPTIONSITE_APPEAL.Location = new System.Drawing.Point(320, 38);
            this.memoEXCEPTIONSITE_APPEAL.Name = "memoEXCEPTIONSITE_APPEAL";
            this.memoEXCEPTIONSITE_APPEAL.Size = new System.Drawing.Size(500, 64);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 10);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Text = "总部审核：";
            // 
            // ckBL_AUDIT
            // 
            this.ckBL_AUDIT.Location = new System.Drawing.Point(90, 8);
            this.ckBL_AUDIT.Name = "ckBL_AUDIT";
            this.ckBL_AUDIT.Size = new System.Drawing.Size(75, 19);
            this.ckBL_AUDIT.Tag = "BL_AUDIT";
            this.ckBL_AUDIT.Properties.Caption = "审核通过";
            this.ckBL_AUDIT.CheckedChanged += new System.EventHandler(this.ckBL_AUDIT_CheckedChanged_1);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 39);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "审核人";
            // 
            // txtAUDIT_MAN
            // 
            this.txtAUDIT_MAN.Location = new System.Drawing.Point(63, 36);
            this.txtAUDIT_MAN.Name = "txtAUDIT_MAN";
            this.txtAUDIT_MAN.Size = new System.Drawing.Size(100, 21);
            this.txtAUDIT_MAN.Tag = "AUDIT_MAN";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(8, 67);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Text = "审核时间";
            // 
            // txtAUDIT_DATE
            // 
            this.txtAUDIT_DATE.Location = new System.Drawing.Point(63, 64);
            this.txtAUDIT_DATE.Name = "txtAUDIT_DATE";
            this.txtAUDIT_DATE.Size = new System.Drawing.Size(100, 21);
            this.txtAUDIT_DATE.Tag = "AUDIT_DATE";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(260, 9);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Text = "审核意见";
            // 
            // momoAUDIT_NOTE
            // 
            this.momoAUDIT_NOTE.Location = new System.Drawing.Point(320, 6);
            this.momoAUDIT_NOTE.Name = "momoAUDIT_NOTE";
            this.momoAUDIT_NOTE.Size = new System.Drawing.Size(500, 86);
            this.momoAUDIT_NOTE.Tag = "AUDIT_NOTE";
            // 
            // FrmHeadquartersAuditComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Name = "FrmHeadquartersAuditComplaint";
            this.Text = "总部客服审核";
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gc_ExceptionCheck1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit memoBLL_CODE;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ExceptionCheck1;
        private DevExpress.XtraGrid.Columns.GridColumn gcEXCEPTIONID;
        private DevExpress.XtraGrid.Columns.GridColumn gcEXCEPTION_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn gcEXCEPTIONSITE;
        private DevExpress.XtraGrid.Columns.GridColumn gcBILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn gcEXCEPTION_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn gcEXCEPTIONSITE_SIDE;
        private DevExpress.XtraGrid.Columns.GridColumn gcPAY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn gcMINUS_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn gcSTATUS;
        private DevExpress.XtraGrid.Columns.GridColumn gcAUDIT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn gcAUDIT_DATE;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_Bill_Code;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_PIECE_NUMBER;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_WEIGHT;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_GOODSNAME;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_GOODS_PAYMENT;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_daishoujine;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit txt_SENDINFO;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit txt_DISPATCH_INFO;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.MemoEdit memoQUESTION;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit ckBL_AGREE1;
        private DevExpress.XtraEditors.CheckEdit ckBL_NO_AGREE1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit ckBL_AGREE2;
        private DevExpress.XtraEditors.CheckEdit ckBL_NO_AGREE2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtCENTER_MAN_2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.MemoEdit memoCENTER_DISPOSE_RESULT;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit ckBL_CHECK;
        private DevExpress.XtraEditors.CheckEdit ckBL_NO_CHECK;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textAUDIT_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textAUDIT_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.MemoEdit memoCENTER_CHECK_RESULT;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtEXCEPT_APPEAL_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtEXCEPT_APPEAL_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.MemoEdit memoEXCEPTIONSITE_APPEAL;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit ckBL_AUDIT;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtAUDIT_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtAUDIT_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.MemoEdit momoAUDIT_NOTE;
    }
}
