using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

namespace TALTARIA
{
	public partial class FrmOtherData : BaseFrm
	{
			private void InitializeComponentPart2()
			{
				((System.ComponentModel.ISupportInitialize)this.gv_Arbitrationtype).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_Arbitrationtype).BeginInit();
				((System.Windows.Forms.Control)this.pc_Arbitrationtype).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.txt_SUPERIOR_SUBJECT.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_TYPE_CODE4.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_TYPE_NAME4.Properties).BeginInit();
				((System.Windows.Forms.Control)this.单号规则).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.panelControl49).BeginInit();
				((System.Windows.Forms.Control)this.panelControl49).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.gc_Billcoderule).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.gv_Billcoderule).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_Billcoderule).BeginInit();
				((System.Windows.Forms.Control)this.pc_Billcoderule).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.txt_BILL_TYPE_NAME.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_REMARK.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_BILL_RULE.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_BILL_TYPE_CODE.Properties).BeginInit();
				((System.Windows.Forms.Control)this.快递公司简称).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.panelControl51).BeginInit();
				((System.Windows.Forms.Control)this.panelControl51).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.gc_Expressname).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.gv_Expressname).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_Expressname).BeginInit();
				((System.Windows.Forms.Control)this.pc_Expressname).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.txt_EXPRESS_NAME.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_EXPRESS_CODE.Properties).BeginInit();
				((System.Windows.Forms.Control)this.中心预付款设置).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.panelControl53).BeginInit();
				((System.Windows.Forms.Control)this.panelControl53).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.gc_Centerpaymentconfig).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.gv_Centerpaymentconfig).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_Centerpaymentconfig).BeginInit();
				((System.Windows.Forms.Control)this.pc_Centerpaymentconfig).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)((ButtonEdit)this.cbe_AUTHORITY_GROUP).Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)((ButtonEdit)this.cbe_FINANCE_CENTER).Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_WATCH_DAYS.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_WATCH_MONEY.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_CLOSE_MONEY.Properties).BeginInit();
				((System.Windows.Forms.Control)this.转账金额限制).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.gc_TRANSFERLIMITSITE).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.gv_TRANSFERLIMITSITE).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBox1).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_Transfer).BeginInit();
				((System.Windows.Forms.Control)this.pc_Transfer).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)((ButtonEdit)this.cbe_TRANSFER_SITE).Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.cbe_BL_TYPE.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_EVERYMONTH.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_EVERTTIME.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_EVERYDAY.Properties).BeginInit();
				((System.Windows.Forms.Control)this.财务中心浮动派费节流).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.panelControl4).BeginInit();
				((System.Windows.Forms.Control)this.panelControl4).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.gc_CENTERAWARD).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.gv_CENTERAWARD).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit8).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_CenterAward).BeginInit();
				((System.Windows.Forms.Control)this.pc_CenterAward).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)((ButtonEdit)this.cbe_FINANCE_CENTER1).Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_REMARK1.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.se_AWARD_FEE.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.ck_BL_USER.Properties).BeginInit();
				((System.Windows.Forms.Control)this.快付通登记类型).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
				((System.Windows.Forms.Control)this.panelControl1).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.gc_KFTAPPLYTYPE).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.gv_KFTAPPLYTYPE).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_Kftapplytype).BeginInit();
				((System.Windows.Forms.Control)this.pc_Kftapplytype).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.cb_REMARK.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_TYPE_SMALL.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_TYPE_BIG.Properties).BeginInit();
				((System.Windows.Forms.Control)this.快付通结算类型).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.gc_KFTBALANCETYPE).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.gv_KFTBALANCETYPE).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit10).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit11).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit9).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_KftBalanceType).BeginInit();
				((System.Windows.Forms.Control)this.pc_KftBalanceType).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.se_ORDER_NUM.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.ck_BL_SHARE.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.ck_BL_INPUT.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.ck_BL_INC.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_SUM_NAME2.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_BALANCE_TYPE.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_SUM_NAME.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_BALANCE_CODE.Properties).BeginInit();
				((System.Windows.Forms.Control)this.罚款类型).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)this.gc_AMERCE_TYPE).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.gv_AMERCE_TYPE).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.pc_Amerce).BeginInit();
				((System.Windows.Forms.Control)this.pc_Amerce).SuspendLayout();
				((System.ComponentModel.ISupportInitialize)((ButtonEdit)this.cbe_CENTER_NAME5).Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_TYPE_NAME5.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_TYPE_CODE5.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_TYPE_MONEY.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.txt_KIND_REASON.Properties).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource1).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource2).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource3).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource4).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource5).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource6).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource7).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource8).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource9).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource10).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource11).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource12).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource13).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource14).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource15).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource16).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource17).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource18).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource19).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource20).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource21).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.curDataSource22).BeginInit();
				((System.ComponentModel.ISupportInitialize)this.ck_BL_SEND.Properties).BeginInit();
				base.SuspendLayout();
				((Control)this.tabInfo).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.tabInfo).Location = new System.Drawing.Point(0, 0);
				((Control)this.tabInfo).Name = "tabInfo";
				this.tabInfo.SelectedTabPage = this.运输方式;
				((Control)this.tabInfo).Size = new System.Drawing.Size(1167, 502);
				((Control)this.tabInfo).TabIndex = 1;
				this.tabInfo.TabPages.AddRange(new XtraTabPage[]
				{
					this.运输方式,
					this.班次,
					this.扫描类型,
					this.快件类型,
					this.物品类别,
					this.派送方式,
					this.运单状态,
					this.付款方,
					this.结算方式,
					this.货款状态,
					this.问题类型,
					this.留仓件类型,
					this.库存品名,
					this.签收人限制,
					this.站点基本信息,
					this.出入库物资名,
					this.限制修改时间,
					this.项目名称,
					this.第三方支付账户,
					this.消息类型,
					this.查询受理类型,
					this.一线多点网络车,
					this.车牌号,
					this.投诉理赔类型,
					this.单号规则,
					this.快递公司简称,
					this.中心预付款设置,
					this.转账金额限制,
					this.财务中心浮动派费节流,
					this.快付通登记类型,
					this.快付通结算类型,
					this.罚款类型
				});
				this.tabInfo.SelectedPageChanged += new TabPageChangedEventHandler(this.tabInfo_SelectedPageChanged);
				((Control)this.运输方式).Controls.Add(this.panelControl2);
				((Control)this.运输方式).Name = "运输方式";
				this.运输方式.Size = new System.Drawing.Size(1161, 473);
				((Control)this.运输方式).Text = "运输方式";
				((Control)this.panelControl2).Controls.Add(this.gc_Class);
				((Control)this.panelControl2).Controls.Add(this.pc_Class);
				((Control)this.panelControl2).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.panelControl2).Location = new System.Drawing.Point(0, 0);
				((Control)this.panelControl2).Name = "panelControl2";
				((Control)this.panelControl2).Size = new System.Drawing.Size(1161, 473);
				((Control)this.panelControl2).TabIndex = 1;
				((Control)this.gc_Class).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.gc_Class).Location = new System.Drawing.Point(2, 58);
				this.gc_Class.MainView = this.gv_Class;
				((Control)this.gc_Class).Name = "gc_Class";
				((Control)this.gc_Class).Size = new System.Drawing.Size(1157, 413);
				((Control)this.gc_Class).TabIndex = 3;
				this.gc_Class.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.gv_Class
				});
				this.gv_Class.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_Class.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
				this.gv_Class.Columns.AddRange(new GridColumn[]
				{
					this.CLASS_CODE,
					this.CLASS_NAME
				});
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Class).GridControl = this.gc_Class;
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Class).Name = "gv_Class";
				this.gv_Class.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_Class.OptionsBehavior.Editable = false;
				this.gv_Class.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_Class.OptionsSelection.MultiSelect = true;
				this.gv_Class.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
				this.gv_Class.OptionsView.ColumnAutoWidth = false;
				this.gv_Class.OptionsView.ShowFooter = true;
				this.gv_Class.OptionsView.ShowGroupPanel = false;
				this.CLASS_CODE.AppearanceHeader.Options.UseTextOptions = true;
				this.CLASS_CODE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.CLASS_CODE.Caption = "运输方式编号";
				this.CLASS_CODE.FieldName = "CLASS_CODE";
				this.CLASS_CODE.Name = "CLASS_CODE";
				this.CLASS_CODE.Summary.AddRange(new GridSummaryItem[]
				{
					new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CLASS_CODE", " 总行数:{0}")
				});
				this.CLASS_CODE.Visible = true;
				this.CLASS_CODE.VisibleIndex = 0;
				this.CLASS_CODE.Width = 113;
				this.CLASS_NAME.AppearanceHeader.Options.UseTextOptions = true;
				this.CLASS_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.CLASS_NAME.Caption = "运输方式名称";
				this.CLASS_NAME.FieldName = "CLASS_NAME";
				this.CLASS_NAME.Name = "CLASS_NAME";
				this.CLASS_NAME.Visible = true;
				this.CLASS_NAME.VisibleIndex = 1;
				this.CLASS_NAME.Width = 129;
				((Control)this.pc_Class).Controls.Add(this.labelControl161);
				((Control)this.pc_Class).Controls.Add(this.labelControl98);
				((Control)this.pc_Class).Controls.Add(this.labelControl97);
				((Control)this.pc_Class).Controls.Add(this.txt_CLASS_NAME);
				((Control)this.pc_Class).Controls.Add(this.labelControl2);
				((Control)this.pc_Class).Controls.Add(this.txt_CLASS_CODE);
				((Control)this.pc_Class).Controls.Add(this.labelControl1);
				((Control)this.pc_Class).Dock = System.Windows.Forms.DockStyle.Top;
				((Control)this.pc_Class).Location = new System.Drawing.Point(2, 2);
				((Control)this.pc_Class).Name = "pc_Class";
				((Control)this.pc_Class).Size = new System.Drawing.Size(1157, 56);
				((Control)this.pc_Class).TabIndex = 2;
				this.labelControl161.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl161).Location = new System.Drawing.Point(32, 5);
				((Control)this.labelControl161).Name = "labelControl161";
				((Control)this.labelControl161).Size = new System.Drawing.Size(252, 14);
				((Control)this.labelControl161).TabIndex = 44;
				((Control)this.labelControl161).Text = "数据修改、删除后需要点击保存才会修改成功！";
				this.labelControl98.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl98).Location = new System.Drawing.Point(502, 27);
				((Control)this.labelControl98).Name = "labelControl98";
				((Control)this.labelControl98).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl98).TabIndex = 196;
				((Control)this.labelControl98).Text = "*";
				this.labelControl97.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl97).Location = new System.Drawing.Point(250, 27);
				((Control)this.labelControl97).Name = "labelControl97";
				((Control)this.labelControl97).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl97).TabIndex = 195;
				((Control)this.labelControl97).Text = "*";
				((Control)this.txt_CLASS_NAME).Location = new System.Drawing.Point(359, 25);
				((Control)this.txt_CLASS_NAME).Name = "txt_CLASS_NAME";
				this.txt_CLASS_NAME.Properties.MaxLength = 15;
				((Control)this.txt_CLASS_NAME).Size = new System.Drawing.Size(140, 20);
				((Control)this.txt_CLASS_NAME).TabIndex = 1;
				((Control)this.txt_CLASS_NAME).Tag = "CLASS_NAME";
				((Control)this.labelControl2).Location = new System.Drawing.Point(284, 28);
				((Control)this.labelControl2).Name = "labelControl2";
				((Control)this.labelControl2).Size = new System.Drawing.Size(72, 14);
				((Control)this.labelControl2).TabIndex = 2;
				((Control)this.labelControl2).Text = "运输方式名称";
				this.txt_CLASS_CODE.EnterMoveNextControl = true;
				((Control)this.txt_CLASS_CODE).Location = new System.Drawing.Point(107, 25);
				((Control)this.txt_CLASS_CODE).Name = "txt_CLASS_CODE";
				this.txt_CLASS_CODE.Properties.MaxLength = 10;
				((Control)this.txt_CLASS_CODE).Size = new System.Drawing.Size(140, 20);
				((Control)this.txt_CLASS_CODE).TabIndex = 0;
				((Control)this.txt_CLASS_CODE).Tag = "CLASS_CODE";
				((Control)this.labelControl1).Location = new System.Drawing.Point(32, 28);
				((Control)this.labelControl1).Name = "labelControl1";
				((Control)this.labelControl1).Size = new System.Drawing.Size(72, 14);
				((Control)this.labelControl1).TabIndex = 0;
				((Control)this.labelControl1).Text = "运输方式编号";
				((Control)this.班次).Controls.Add(this.panelControl3);
				((Control)this.班次).Name = "班次";
				this.班次.Size = new System.Drawing.Size(1161, 473);
				((Control)this.班次).Text = "班次";
				((Control)this.panelControl3).Controls.Add(this.gc_Class1);
				((Control)this.panelControl3).Controls.Add(this.pc_Class1);
				((Control)this.panelControl3).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.panelControl3).Location = new System.Drawing.Point(0, 0);
				((Control)this.panelControl3).Name = "panelControl3";
				((Control)this.panelControl3).Size = new System.Drawing.Size(1161, 473);
				((Control)this.panelControl3).TabIndex = 2;
				((Control)this.gc_Class1).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.gc_Class1).Location = new System.Drawing.Point(2, 53);
				this.gc_Class1.MainView = this.gv_Class1;
				((Control)this.gc_Class1).Name = "gc_Class1";
				((Control)this.gc_Class1).Size = new System.Drawing.Size(1157, 418);
				((Control)this.gc_Class1).TabIndex = 3;
				this.gc_Class1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.gv_Class1
				});
				this.gv_Class1.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_Class1.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
				this.gv_Class1.Columns.AddRange(new GridColumn[]
				{
					this.CLASS_CODE1,
					this.CLASS_NAME1
				});
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Class1).GridControl = this.gc_Class1;
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Class1).Name = "gv_Class1";
				this.gv_Class1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_Class1.OptionsBehavior.Editable = false;
				this.gv_Class1.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_Class1.OptionsSelection.MultiSelect = true;
				this.gv_Class1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
				this.gv_Class1.OptionsView.ColumnAutoWidth = false;
				this.gv_Class1.OptionsView.ShowFooter = true;
				this.gv_Class1.OptionsView.ShowGroupPanel = false;
				this.CLASS_CODE1.AppearanceHeader.Options.UseTextOptions = true;
				this.CLASS_CODE1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.CLASS_CODE1.Caption = "班次编号";
				this.CLASS_CODE1.FieldName = "CLASS_CODE";
				this.CLASS_CODE1.Name = "CLASS_CODE1";
				this.CLASS_CODE1.Summary.AddRange(new GridSummaryItem[]
				{
					new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CLASS_CODE", "总行数:{0}")
				});
				this.CLASS_CODE1.Visible = true;
				this.CLASS_CODE1.VisibleIndex = 0;
				this.CLASS_CODE1.Width = 113;
				this.CLASS_NAME1.AppearanceHeader.Options.UseTextOptions = true;
				this.CLASS_NAME1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.CLASS_NAME1.Caption = "班次名称";
				this.CLASS_NAME1.FieldName = "CLASS_NAME";
				this.CLASS_NAME1.Name = "CLASS_NAME1";
				this.CLASS_NAME1.Visible = true;
				this.CLASS_NAME1.VisibleIndex = 1;
				this.CLASS_NAME1.Width = 146;
				((Control)this.pc_Class1).Controls.Add(this.labelControl100);
				((Control)this.pc_Class1).Controls.Add(this.labelControl99);
				((Control)this.pc_Class1).Controls.Add(this.txt_CLASS_NAME1);
				((Control)this.pc_Class1).Controls.Add(this.labelControl3);
				((Control)this.pc_Class1).Controls.Add(this.txt_CLASS_CODE1);
				((Control)this.pc_Class1).Controls.Add(this.labelControl4);
				((Control)this.pc_Class1).Dock = System.Windows.Forms.DockStyle.Top;
				((Control)this.pc_Class1).Location = new System.Drawing.Point(2, 2);
				((Control)this.pc_Class1).Name = "pc_Class1";
				((Control)this.pc_Class1).Size = new System.Drawing.Size(1157, 51);
				((Control)this.pc_Class1).TabIndex = 2;
				this.labelControl100.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl100).Location = new System.Drawing.Point(461, 18);
				((Control)this.labelControl100).Name = "labelControl100";
				((Control)this.labelControl100).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl100).TabIndex = 197;
				((Control)this.labelControl100).Text = "*";
				this.labelControl99.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl99).Location = new System.Drawing.Point(225, 18);
				((Control)this.labelControl99).Name = "labelControl99";
				((Control)this.labelControl99).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl99).TabIndex = 196;
				((Control)this.labelControl99).Text = "*";
				((Control)this.txt_CLASS_NAME1).Location = new System.Drawing.Point(318, 16);
				((Control)this.txt_CLASS_NAME1).Name = "txt_CLASS_NAME1";
				this.txt_CLASS_NAME1.Properties.MaxLength = 15;
				((Control)this.txt_CLASS_NAME1).Size = new System.Drawing.Size(140, 20);
				((Control)this.txt_CLASS_NAME1).TabIndex = 1;
				((Control)this.txt_CLASS_NAME1).Tag = "CLASS_NAME";
				((Control)this.labelControl3).Location = new System.Drawing.Point(266, 19);
				((Control)this.labelControl3).Name = "labelControl3";
				((Control)this.labelControl3).Size = new System.Drawing.Size(48, 14);
				((Control)this.labelControl3).TabIndex = 2;
				((Control)this.labelControl3).Text = "班次名称";
				this.txt_CLASS_CODE1.EnterMoveNextControl = true;
				((Control)this.txt_CLASS_CODE1).Location = new System.Drawing.Point(82, 16);
				((Control)this.txt_CLASS_CODE1).Name = "txt_CLASS_CODE1";
				this.txt_CLASS_CODE1.Properties.MaxLength = 10;
				((Control)this.txt_CLASS_CODE1).Size = new System.Drawing.Size(140, 20);
				((Control)this.txt_CLASS_CODE1).TabIndex = 0;
				((Control)this.txt_CLASS_CODE1).Tag = "CLASS_CODE";
				((Control)this.labelControl4).Location = new System.Drawing.Point(31, 19);
				((Control)this.labelControl4).Name = "labelControl4";
				((Control)this.labelControl4).Size = new System.Drawing.Size(48, 14);
				((Control)this.labelControl4).TabIndex = 0;
				((Control)this.labelControl4).Text = "班次编号";
				((Control)this.扫描类型).Controls.Add(this.panelControl5);
				((Control)this.扫描类型).Name = "扫描类型";
				this.扫描类型.Size = new System.Drawing.Size(1161, 473);
				((Control)this.扫描类型).Tag = "";
				((Control)this.扫描类型).Text = "扫描类型";
				((Control)this.panelControl5).Controls.Add(this.gc_Scantype);
				((Control)this.panelControl5).Controls.Add(this.pc_Scantype);
				((Control)this.panelControl5).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.panelControl5).Location = new System.Drawing.Point(0, 0);
				((Control)this.panelControl5).Name = "panelControl5";
				((Control)this.panelControl5).Size = new System.Drawing.Size(1161, 473);
				((Control)this.panelControl5).TabIndex = 2;
				((Control)this.gc_Scantype).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.gc_Scantype).Location = new System.Drawing.Point(2, 47);
				this.gc_Scantype.MainView = this.gv_Scantype;
				((Control)this.gc_Scantype).Name = "gc_Scantype";
				((Control)this.gc_Scantype).Size = new System.Drawing.Size(1157, 424);
				((Control)this.gc_Scantype).TabIndex = 3;
				this.gc_Scantype.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.gv_Scantype
				});
				this.gv_Scantype.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_Scantype.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
				this.gv_Scantype.Columns.AddRange(new GridColumn[]
				{
					this.TYPE_CODE2,
					this.TYPE_NAME2
				});
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Scantype).GridControl = this.gc_Scantype;
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Scantype).Name = "gv_Scantype";
				this.gv_Scantype.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_Scantype.OptionsBehavior.Editable = false;
				this.gv_Scantype.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_Scantype.OptionsSelection.MultiSelect = true;
				this.gv_Scantype.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
				this.gv_Scantype.OptionsView.ColumnAutoWidth = false;
				this.gv_Scantype.OptionsView.ShowFooter = true;
				this.gv_Scantype.OptionsView.ShowGroupPanel = false;
				this.TYPE_CODE2.AppearanceHeader.Options.UseTextOptions = true;
				this.TYPE_CODE2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.TYPE_CODE2.Caption = "类型编号";
				this.TYPE_CODE2.FieldName = "TYPE_CODE";
				this.TYPE_CODE2.Name = "TYPE_CODE2";
				this.TYPE_CODE2.Summary.AddRange(new GridSummaryItem[]
				{
					new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TYPE_CODE", "总行数:{0}")
				});
				this.TYPE_CODE2.Visible = true;
				this.TYPE_CODE2.VisibleIndex = 0;
				this.TYPE_CODE2.Width = 109;
				this.TYPE_NAME2.AppearanceHeader.Options.UseTextOptions = true;
				this.TYPE_NAME2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.TYPE_NAME2.Caption = "类型名称";
				this.TYPE_NAME2.FieldName = "TYPE_NAME";
				this.TYPE_NAME2.Name = "TYPE_NAME2";
				this.TYPE_NAME2.Visible = true;
				this.TYPE_NAME2.VisibleIndex = 1;
				this.TYPE_NAME2.Width = 148;
				((Control)this.pc_Scantype).Controls.Add(this.labelControl102);
				((Control)this.pc_Scantype).Controls.Add(this.labelControl101);
				((Control)this.pc_Scantype).Controls.Add(this.txt_TYPE_NAME);
				((Control)this.pc_Scantype).Controls.Add(this.labelControl5);
				((Control)this.pc_Scantype).Controls.Add(this.txt_TYPE_CODE);
				((Control)this.pc_Scantype).Controls.Add(this.labelControl6);
				((Control)this.pc_Scantype).Dock = System.Windows.Forms.DockStyle.Top;
				((Control)this.pc_Scantype).Location = new System.Drawing.Point(2, 2);
				((Control)this.pc_Scantype).Name = "pc_Scantype";
				((Control)this.pc_Scantype).Size = new System.Drawing.Size(1157, 45);
				((Control)this.pc_Scantype).TabIndex = 2;
				this.labelControl102.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl102).Location = new System.Drawing.Point(460, 18);
				((Control)this.labelControl102).Name = "labelControl102";
				((Control)this.labelControl102).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl102).TabIndex = 198;
				((Control)this.labelControl102).Text = "*";
				this.labelControl101.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl101).Location = new System.Drawing.Point(225, 17);
				((Control)this.labelControl101).Name = "labelControl101";
				((Control)this.labelControl101).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl101).TabIndex = 197;
				((Control)this.labelControl101).Text = "*";
				((Control)this.txt_TYPE_NAME).Location = new System.Drawing.Point(318, 16);
				((Control)this.txt_TYPE_NAME).Name = "txt_TYPE_NAME";
				this.txt_TYPE_NAME.Properties.MaxLength = 15;
				((Control)this.txt_TYPE_NAME).Size = new System.Drawing.Size(140, 20);
				((Control)this.txt_TYPE_NAME).TabIndex = 1;
				((Control)this.txt_TYPE_NAME).Tag = "TYPE_NAME";
				((Control)this.labelControl5).Location = new System.Drawing.Point(266, 19);
				((Control)this.labelControl5).Name = "labelControl5";
				((Control)this.labelControl5).Size = new System.Drawing.Size(48, 14);
				((Control)this.labelControl5).TabIndex = 2;
				((Control)this.labelControl5).Text = "类型名称";
				this.txt_TYPE_CODE.EnterMoveNextControl = true;
				((Control)this.txt_TYPE_CODE).Location = new System.Drawing.Point(83, 15);
				((Control)this.txt_TYPE_CODE).Name = "txt_TYPE_CODE";
				this.txt_TYPE_CODE.Properties.MaxLength = 10;
				((Control)this.txt_TYPE_CODE).Size = new System.Drawing.Size(140, 20);
				((Control)this.txt_TYPE_CODE).TabIndex = 0;
				((Control)this.txt_TYPE_CODE).Tag = "TYPE_CODE";
				((Control)this.labelControl6).Location = new System.Drawing.Point(31, 18);
				((Control)this.labelControl6).Name = "labelControl6";
				((Control)this.labelControl6).Size = new System.Drawing.Size(48, 14);
				((Control)this.labelControl6).TabIndex = 0;
				((Control)this.labelControl6).Text = "类型编号";
				((Control)this.快件类型).Controls.Add(this.panelControl7);
				((Control)this.快件类型).Name = "快件类型";
				this.快件类型.Size = new System.Drawing.Size(1161, 473);
				((Control)this.快件类型).Text = "快件类型";
				((Control)this.panelControl7).Controls.Add(this.gc_Fasttype);
				((Control)this.panelControl7).Controls.Add(this.pc_Fasttype);
				((Control)this.panelControl7).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.panelControl7).Location = new System.Drawing.Point(0, 0);
				((Control)this.panelControl7).Name = "panelControl7";
				((Control)this.panelControl7).Size = new System.Drawing.Size(1161, 473);
				((Control)this.panelControl7).TabIndex = 2;
				((Control)this.gc_Fasttype).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.gc_Fasttype).Location = new System.Drawing.Point(2, 51);
				this.gc_Fasttype.MainView = this.gv_Fasttype;
				((Control)this.gc_Fasttype).Name = "gc_Fasttype";
				((Control)this.gc_Fasttype).Size = new System.Drawing.Size(1157, 420);
				((Control)this.gc_Fasttype).TabIndex = 7;
				this.gc_Fasttype.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.gv_Fasttype
				});
				this.gv_Fasttype.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_Fasttype.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
				this.gv_Fasttype.Columns.AddRange(new GridColumn[]
				{
					this.TYPE_CODE4,
					this.TYPE_NAME4
				});
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Fasttype).GridControl = this.gc_Fasttype;
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Fasttype).Name = "gv_Fasttype";
				this.gv_Fasttype.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_Fasttype.OptionsBehavior.Editable = false;
				this.gv_Fasttype.OptionsBehavior.ReadOnly = true;
				this.gv_Fasttype.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_Fasttype.OptionsSelection.MultiSelect = true;
				this.gv_Fasttype.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
				this.gv_Fasttype.OptionsView.ColumnAutoWidth = false;
				this.gv_Fasttype.OptionsView.ShowFooter = true;
				this.gv_Fasttype.OptionsView.ShowGroupPanel = false;
				this.TYPE_CODE4.AppearanceHeader.Options.UseTextOptions = true;
				this.TYPE_CODE4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.TYPE_CODE4.Caption = "类型编号";
				this.TYPE_CODE4.FieldName = "TYPE_CODE";
				this.TYPE_CODE4.Name = "TYPE_CODE4";
				this.TYPE_CODE4.Summary.AddRange(new GridSummaryItem[]
				{
					new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TYPE_CODE", "总行数:{0}")
				});
				this.TYPE_CODE4.Visible = true;
				this.TYPE_CODE4.VisibleIndex = 0;
				this.TYPE_CODE4.Width = 111;
				this.TYPE_NAME4.AppearanceHeader.Options.UseTextOptions = true;
				this.TYPE_NAME4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.TYPE_NAME4.Caption = "类型名称";
				this.TYPE_NAME4.FieldName = "TYPE_NAME";
				this.TYPE_NAME4.Name = "TYPE_NAME4";
				this.TYPE_NAME4.Visible = true;
				this.TYPE_NAME4.VisibleIndex = 1;
				this.TYPE_NAME4.Width = 150;
				((Control)this.pc_Fasttype).Controls.Add(this.labelControl119);
				((Control)this.pc_Fasttype).Controls.Add(this.labelControl118);
				((Control)this.pc_Fasttype).Controls.Add(this.txt_TYPE_NAME1);
				((Control)this.pc_Fasttype).Controls.Add(this.labelControl8);
				((Control)this.pc_Fasttype).Controls.Add(this.txt_TYPE_CODE1);
				((Control)this.pc_Fasttype).Controls.Add(this.labelControl10);
				((Control)this.pc_Fasttype).Dock = System.Windows.Forms.DockStyle.Top;
				((Control)this.pc_Fasttype).Location = new System.Drawing.Point(2, 2);
				((Control)this.pc_Fasttype).Name = "pc_Fasttype";
				((Control)this.pc_Fasttype).Size = new System.Drawing.Size(1157, 49);
				((Control)this.pc_Fasttype).TabIndex = 0;
				this.labelControl119.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl119).Location = new System.Drawing.Point(447, 19);
				((Control)this.labelControl119).Name = "labelControl119";
				((Control)this.labelControl119).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl119).TabIndex = 197;
				((Control)this.labelControl119).Text = "*";
				this.labelControl118.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl118).Location = new System.Drawing.Point(227, 18);
				((Control)this.labelControl118).Name = "labelControl118";
				((Control)this.labelControl118).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl118).TabIndex = 196;
				((Control)this.labelControl118).Text = "*";
				((Control)this.txt_TYPE_NAME1).Location = new System.Drawing.Point(302, 16);
				((Control)this.txt_TYPE_NAME1).Name = "txt_TYPE_NAME1";
				this.txt_TYPE_NAME1.Properties.MaxLength = 15;
				((Control)this.txt_TYPE_NAME1).Size = new System.Drawing.Size(142, 20);
				((Control)this.txt_TYPE_NAME1).TabIndex = 1;
				((Control)this.txt_TYPE_NAME1).Tag = "TYPE_NAME";
				((Control)this.labelControl8).Location = new System.Drawing.Point(250, 19);
				((Control)this.labelControl8).Name = "labelControl8";
				((Control)this.labelControl8).Size = new System.Drawing.Size(48, 14);
				((Control)this.labelControl8).TabIndex = 6;
				((Control)this.labelControl8).Text = "类型名称";
				this.txt_TYPE_CODE1.EnterMoveNextControl = true;
				((Control)this.txt_TYPE_CODE1).Location = new System.Drawing.Point(83, 15);
				((Control)this.txt_TYPE_CODE1).Name = "txt_TYPE_CODE1";
				this.txt_TYPE_CODE1.Properties.MaxLength = 10;
				((Control)this.txt_TYPE_CODE1).Size = new System.Drawing.Size(142, 20);
				((Control)this.txt_TYPE_CODE1).TabIndex = 0;
				((Control)this.txt_TYPE_CODE1).Tag = "TYPE_CODE";
				((Control)this.labelControl10).Location = new System.Drawing.Point(32, 17);
				((Control)this.labelControl10).Name = "labelControl10";
				((Control)this.labelControl10).Size = new System.Drawing.Size(48, 14);
				((Control)this.labelControl10).TabIndex = 4;
				((Control)this.labelControl10).Text = "类型编号";
				((Control)this.物品类别).Controls.Add(this.panelControl9);
				((Control)this.物品类别).Name = "物品类别";
				this.物品类别.Size = new System.Drawing.Size(1161, 473);
				((Control)this.物品类别).Text = "物品类别";
				((Control)this.panelControl9).Controls.Add(this.gc_Goodtype);
				((Control)this.panelControl9).Controls.Add(this.pc_Goodtype);
				((Control)this.panelControl9).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.panelControl9).Location = new System.Drawing.Point(0, 0);
				((Control)this.panelControl9).Name = "panelControl9";
				((Control)this.panelControl9).Size = new System.Drawing.Size(1161, 473);
				((Control)this.panelControl9).TabIndex = 2;
				((Control)this.gc_Goodtype).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.gc_Goodtype).Location = new System.Drawing.Point(2, 54);
				this.gc_Goodtype.MainView = this.gv_Goodtype;
				((Control)this.gc_Goodtype).Name = "gc_Goodtype";
				((Control)this.gc_Goodtype).Size = new System.Drawing.Size(1157, 417);
				((Control)this.gc_Goodtype).TabIndex = 6;
				this.gc_Goodtype.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.gv_Goodtype
				});
				this.gv_Goodtype.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_Goodtype.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
				this.gv_Goodtype.Columns.AddRange(new GridColumn[]
				{
					this.GOODS_CODE1,
					this.GOODS_NAME1
				});
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Goodtype).GridControl = this.gc_Goodtype;
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Goodtype).Name = "gv_Goodtype";
				this.gv_Goodtype.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_Goodtype.OptionsBehavior.Editable = false;
				this.gv_Goodtype.OptionsBehavior.ReadOnly = true;
				this.gv_Goodtype.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_Goodtype.OptionsSelection.MultiSelect = true;
				this.gv_Goodtype.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
				this.gv_Goodtype.OptionsView.ColumnAutoWidth = false;
				this.gv_Goodtype.OptionsView.ShowFooter = true;
				this.gv_Goodtype.OptionsView.ShowGroupPanel = false;
				this.GOODS_CODE1.AppearanceHeader.Options.UseTextOptions = true;
				this.GOODS_CODE1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.GOODS_CODE1.Caption = "类别编号";
				this.GOODS_CODE1.FieldName = "GOODS_CODE";
				this.GOODS_CODE1.Name = "GOODS_CODE1";
				this.GOODS_CODE1.Summary.AddRange(new GridSummaryItem[]
				{
					new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GOODS_CODE", "总行数:{0}")
				});
				this.GOODS_CODE1.Visible = true;
				this.GOODS_CODE1.VisibleIndex = 0;
				this.GOODS_CODE1.Width = 112;
				this.GOODS_NAME1.AppearanceHeader.Options.UseTextOptions = true;
				this.GOODS_NAME1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.GOODS_NAME1.Caption = "类别名称";
				this.GOODS_NAME1.FieldName = "GOODS_NAME";
				this.GOODS_NAME1.Name = "GOODS_NAME1";
				this.GOODS_NAME1.Visible = true;
				this.GOODS_NAME1.VisibleIndex = 1;
				this.GOODS_NAME1.Width = 157;
				((Control)this.pc_Goodtype).Controls.Add(this.labelControl121);
				((Control)this.pc_Goodtype).Controls.Add(this.labelControl120);
				((Control)this.pc_Goodtype).Controls.Add(this.txt_GOODS_NAME1);
				((Control)this.pc_Goodtype).Controls.Add(this.labelControl9);
				((Control)this.pc_Goodtype).Controls.Add(this.txt_GOODS_CODE1);
				((Control)this.pc_Goodtype).Controls.Add(this.labelControl12);
				((Control)this.pc_Goodtype).Dock = System.Windows.Forms.DockStyle.Top;
				((Control)this.pc_Goodtype).Location = new System.Drawing.Point(2, 2);
				((Control)this.pc_Goodtype).Name = "pc_Goodtype";
				((Control)this.pc_Goodtype).Size = new System.Drawing.Size(1157, 52);
				((Control)this.pc_Goodtype).TabIndex = 5;
				this.labelControl121.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl121).Location = new System.Drawing.Point(449, 20);
				((Control)this.labelControl121).Name = "labelControl121";
				((Control)this.labelControl121).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl121).TabIndex = 198;
				((Control)this.labelControl121).Text = "*";
				this.labelControl120.Appearance.ForeColor = System.Drawing.Color.Red;
				((Control)this.labelControl120).Location = new System.Drawing.Point(230, 20);
				((Control)this.labelControl120).Name = "labelControl120";
				((Control)this.labelControl120).Size = new System.Drawing.Size(7, 14);
				((Control)this.labelControl120).TabIndex = 197;
				((Control)this.labelControl120).Text = "*";
				((Control)this.txt_GOODS_NAME1).Location = new System.Drawing.Point(304, 18);
				((Control)this.txt_GOODS_NAME1).Name = "txt_GOODS_NAME1";
				this.txt_GOODS_NAME1.Properties.MaxLength = 15;
				((Control)this.txt_GOODS_NAME1).Size = new System.Drawing.Size(142, 20);
				((Control)this.txt_GOODS_NAME1).TabIndex = 1;
				((Control)this.txt_GOODS_NAME1).Tag = "GOODS_NAME";
				((Control)this.labelControl9).Location = new System.Drawing.Point(252, 21);
				((Control)this.labelControl9).Name = "labelControl9";
				((Control)this.labelControl9).Size = new System.Drawing.Size(48, 14);
				((Control)this.labelControl9).TabIndex = 6;
				((Control)this.labelControl9).Text = "类别名称";
				this.txt_GOODS_CODE1.EnterMoveNextControl = true;
				((Control)this.txt_GOODS_CODE1).Location = new System.Drawing.Point(86, 17);
				((Control)this.txt_GOODS_CODE1).Name = "txt_GOODS_CODE1";
				this.txt_GOODS_CODE1.Properties.MaxLength = 10;
				((Control)this.txt_GOODS_CODE1).Size = new System.Drawing.Size(142, 20);
				((Control)this.txt_GOODS_CODE1).TabIndex = 0;
				((Control)this.txt_GOODS_CODE1).Tag = "GOODS_CODE";
				((Control)this.labelControl12).Location = new System.Drawing.Point(34, 20);
				((Control)this.labelControl12).Name = "labelControl12";
				((Control)this.labelControl12).Size = new System.Drawing.Size(48, 14);
				((Control)this.labelControl12).TabIndex = 4;
				((Control)this.labelControl12).Text = "类别编号";
				((Control)this.派送方式).Controls.Add(this.panelControl11);
				((Control)this.派送方式).Name = "派送方式";
				this.派送方式.Size = new System.Drawing.Size(1161, 473);
				((Control)this.派送方式).Text = "派送方式";
				((Control)this.panelControl11).Controls.Add(this.gc_Sendtype);
				((Control)this.panelControl11).Controls.Add(this.pc_Sendtype);
				((Control)this.panelControl11).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.panelControl11).Location = new System.Drawing.Point(0, 0);
				((Control)this.panelControl11).Name = "panelControl11";
				((Control)this.panelControl11).Size = new System.Drawing.Size(1161, 473);
				((Control)this.panelControl11).TabIndex = 2;
				((Control)this.gc_Sendtype).Dock = System.Windows.Forms.DockStyle.Fill;
				((Control)this.gc_Sendtype).Location = new System.Drawing.Point(2, 53);
				this.gc_Sendtype.MainView = this.gv_Sendtype;
				((Control)this.gc_Sendtype).Name = "gc_Sendtype";
				((Control)this.gc_Sendtype).Size = new System.Drawing.Size(1157, 418);
				((Control)this.gc_Sendtype).TabIndex = 5;
				this.gc_Sendtype.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
				{
					this.gv_Sendtype
				});
				this.gv_Sendtype.Appearance.FooterPanel.Options.UseTextOptions = true;
				this.gv_Sendtype.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
				this.gv_Sendtype.Columns.AddRange(new GridColumn[]
				{
					this.DISPATCH_CODE,
					this.DISPATCH_NAME
				});
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Sendtype).GridControl = this.gc_Sendtype;
				((DevExpress.XtraGrid.Views.Base.BaseView)this.gv_Sendtype).Name = "gv_Sendtype";
				this.gv_Sendtype.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
				this.gv_Sendtype.OptionsBehavior.Editable = false;
				this.gv_Sendtype.OptionsBehavior.ReadOnly = true;
				this.gv_Sendtype.OptionsCustomization.AllowQuickHideColumns = false;
				this.gv_Sendtype.OptionsSelection.MultiSelect = true;
				this.gv_Sendtype.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
				this.gv_Sendtype.OptionsView.ColumnAutoWidth = false;
				this.gv_Sendtype.OptionsView.ShowFooter = true;
				this.gv_Sendtype.OptionsView.ShowGroupPanel = false;
				this.DISPATCH_CODE.AppearanceHeader.Options.UseTextOptions = true;
				this.DISPATCH_CODE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.DISPATCH_CODE.Caption = "方式编号";
				this.DISPATCH_CODE.FieldName = "DISPATCH_CODE";
				this.DISPATCH_CODE.Name = "DISPATCH_CODE";
				this.DISPATCH_CODE.Summary.AddRange(new GridSummaryItem[]
				{
					new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DISPATCH_CODE", "总行数:{0}")
				});
				this.DISPATCH_CODE.Visible = true;
				this.DISPATCH_CODE.VisibleIndex = 0;
				this.DISPATCH_CODE.Width = 111;
				this.DISPATCH_NAME.AppearanceHeader.Options.UseTextOptions = true;
				this.DISPATCH_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				this.DISPATCH_NAME.Caption = "方式名称";
				this.DISPATCH_NAME.FieldName = "DISPATCH_NAME";
				this.DISPATCH_NAME.Name = "DISPATCH_NAME";
				this.DISPATCH_NAME.Visible = true;
				this.DISPATCH_NAME.VisibleIndex = 1;
				this.DISPATCH_NAME.Width = 149;
			}
	}
}
