using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace TALTARIA
{
	public partial class FrmOtherData : BaseFrm
	{
		private void InitializeComponentPart5()
		{
			this.date_EXPENSE_LIMIT_DATE.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			this.date_EXPENSE_LIMIT_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_EXPENSE_LIMIT_DATE.Properties.EditFormat.FormatType = FormatType.DateTime;
			this.date_EXPENSE_LIMIT_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.date_EXPENSE_LIMIT_DATE.Size = new Size(140, 20);
			this.date_EXPENSE_LIMIT_DATE.TabIndex = 0;
			this.date_EXPENSE_LIMIT_DATE.Tag = "EXPENSE_LIMIT_DATE";
			this.项目名称.Controls.Add(this.panelControl35);
			this.项目名称.Name = "项目名称";
			this.项目名称.PageVisible = false;
			this.项目名称.Size = new Size(1161, 473);
			this.项目名称.Text = "项目名称";
			this.panelControl35.Controls.Add(this.gc_Project);
			this.panelControl35.Controls.Add(this.pc_Project);
			this.panelControl35.Dock = DockStyle.Fill;
			this.panelControl35.Location = new Point(0, 0);
			this.panelControl35.Name = "panelControl35";
			this.panelControl35.Size = new Size(1161, 473);
			this.panelControl35.TabIndex = 4;
			this.gc_Project.Dock = DockStyle.Fill;
			this.gc_Project.Location = new Point(2, 53);
			this.gc_Project.MainView = this.gv_Project;
			this.gc_Project.Name = "gc_Project";
			this.gc_Project.Size = new Size(1157, 418);
			this.gc_Project.TabIndex = 3;
			this.gc_Project.ViewCollection.AddRange(new BaseView[]
			{
				this.gv_Project
			});
			this.gv_Project.Columns.AddRange(new GridColumn[]
			{
				this.PROJECT_CODE,
				this.PROJECT_NAME
			});
			this.gv_Project.GridControl = this.gc_Project;
			this.gv_Project.Name = "gv_Project";
			this.gv_Project.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.gv_Project.OptionsBehavior.Editable = false;
			this.gv_Project.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv_Project.OptionsSelection.MultiSelect = true;
			this.gv_Project.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.gv_Project.OptionsView.ColumnAutoWidth = false;
			this.gv_Project.OptionsView.ShowFooter = true;
			this.gv_Project.OptionsView.ShowGroupPanel = false;
			this.PROJECT_CODE.AppearanceHeader.Options.UseTextOptions = true;
			this.PROJECT_CODE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.PROJECT_CODE.Caption = "项目编号";
			this.PROJECT_CODE.FieldName = "PROJECT_CODE";
			this.PROJECT_CODE.Name = "PROJECT_CODE";
			this.PROJECT_CODE.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PROJECT_CODE", "记录数：{0}")
			});
			this.PROJECT_CODE.Visible = true;
			this.PROJECT_CODE.VisibleIndex = 0;
			this.PROJECT_CODE.Width = 120;
			this.PROJECT_NAME.AppearanceHeader.Options.UseTextOptions = true;
			this.PROJECT_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.PROJECT_NAME.Caption = "项目名称";
			this.PROJECT_NAME.FieldName = "PROJECT_NAME";
			this.PROJECT_NAME.Name = "PROJECT_NAME";
			this.PROJECT_NAME.Visible = true;
			this.PROJECT_NAME.VisibleIndex = 1;
			this.PROJECT_NAME.Width = 140;
			this.pc_Project.Controls.AddRange(new Control[]
			{
				this.labelControl85,
				this.labelControl84,
				this.txt_PROJECT_NAME,
				this.labelControl36,
				this.txt_PROJECT_CODE,
				this.labelControl38
			});
			this.pc_Project.Dock = DockStyle.Top;
			this.pc_Project.Location = new Point(2, 2);
			this.pc_Project.Name = "pc_Project";
			this.pc_Project.Size = new Size(1157, 51);
			this.pc_Project.TabIndex = 2;
			this.labelControl85.Appearance.ForeColor = Color.Red;
			this.labelControl85.Location = new Point(458, 17);
			this.labelControl85.Name = "labelControl85";
			this.labelControl85.Size = new Size(7, 14);
			this.labelControl85.TabIndex = 195;
			this.labelControl85.Text = "*";
			this.labelControl84.Appearance.ForeColor = Color.Red;
			this.labelControl84.Location = new Point(234, 17);
			this.labelControl84.Name = "labelControl84";
			this.labelControl84.Size = new Size(7, 14);
			this.labelControl84.TabIndex = 194;
			this.labelControl84.Text = "*";
			this.txt_PROJECT_NAME.Location = new Point(315, 15);
			this.txt_PROJECT_NAME.Name = "txt_PROJECT_NAME";
			this.txt_PROJECT_NAME.Size = new Size(140, 20);
			this.txt_PROJECT_NAME.TabIndex = 1;
			this.txt_PROJECT_NAME.Tag = "PROJECT_NAME";
			this.labelControl36.Location = new Point(264, 18);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new Size(48, 14);
			this.labelControl36.TabIndex = 2;
			this.labelControl36.Text = "项目名称";
			this.txt_PROJECT_CODE.EnterMoveNextControl = true;
			this.txt_PROJECT_CODE.Location = new Point(91, 15);
			this.txt_PROJECT_CODE.Name = "txt_PROJECT_CODE";
			this.txt_PROJECT_CODE.Size = new Size(140, 20);
			this.txt_PROJECT_CODE.TabIndex = 0;
			this.txt_PROJECT_CODE.Tag = "PROJECT_CODE";
			this.labelControl38.Location = new Point(40, 18);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new Size(48, 14);
			this.labelControl38.TabIndex = 0;
			this.labelControl38.Text = "项目编号";
			this.第三方支付账户.Controls.Add(this.panelControl37);
			this.第三方支付账户.Name = "第三方支付账户";
			this.第三方支付账户.Size = new Size(1161, 473);
			this.第三方支付账户.Text = "第三方支付账户";
			this.panelControl37.Controls.Add(this.gc_Siteaccount);
			this.panelControl37.Controls.Add(this.pc_Siteaccount);
			this.panelControl37.Dock = DockStyle.Fill;
			this.panelControl37.Location = new Point(0, 0);
			this.panelControl37.Name = "panelControl37";
			this.panelControl37.Size = new Size(1161, 473);
			this.panelControl37.TabIndex = 4;
			this.gc_Siteaccount.Dock = DockStyle.Fill;
			this.gc_Siteaccount.Location = new Point(2, 75);
			this.gc_Siteaccount.MainView = this.gv_Siteaccount;
			this.gc_Siteaccount.Name = "gc_Siteaccount";
			this.gc_Siteaccount.Size = new Size(1157, 396);
			this.gc_Siteaccount.TabIndex = 3;
			this.gc_Siteaccount.ViewCollection.AddRange(new BaseView[]
			{
				this.gv_Siteaccount
			});
			this.gv_Siteaccount.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gv_Siteaccount.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.gv_Siteaccount.Columns.AddRange(new GridColumn[]
			{
				this.SITE_NAME1,
				this.PAYMENT_TYPE,
				this.ACCOUNT_NAME,
				this.ACCOUNT_NAME1,
				this.VALIDATE_CODE,
				this.VALIDATE_CODE1
			});
			this.gv_Siteaccount.GridControl = this.gc_Siteaccount;
			this.gv_Siteaccount.Name = "gv_Siteaccount";
			this.gv_Siteaccount.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.gv_Siteaccount.OptionsBehavior.Editable = false;
			this.gv_Siteaccount.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv_Siteaccount.OptionsSelection.MultiSelect = true;
			this.gv_Siteaccount.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.gv_Siteaccount.OptionsView.ColumnAutoWidth = false;
			this.gv_Siteaccount.OptionsView.ShowFooter = true;
			this.gv_Siteaccount.OptionsView.ShowGroupPanel = false;
			this.SITE_NAME1.AppearanceHeader.Options.UseTextOptions = true;
			this.SITE_NAME1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.SITE_NAME1.Caption = "站点名称";
			this.SITE_NAME1.FieldName = "SITE_NAME";
			this.SITE_NAME1.Name = "SITE_NAME1";
			this.SITE_NAME1.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "总行数:{0}")
			});
			this.SITE_NAME1.Visible = true;
			this.SITE_NAME1.VisibleIndex = 0;
			this.SITE_NAME1.Width = 140;
			this.PAYMENT_TYPE.AppearanceHeader.Options.UseTextOptions = true;
			this.PAYMENT_TYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.PAYMENT_TYPE.Caption = "类型";
			this.PAYMENT_TYPE.FieldName = "PAYMENT_TYPE";
			this.PAYMENT_TYPE.Name = "PAYMENT_TYPE";
			this.PAYMENT_TYPE.Visible = true;
			this.PAYMENT_TYPE.VisibleIndex = 1;
			this.PAYMENT_TYPE.Width = 95;
			this.ACCOUNT_NAME.AppearanceHeader.Options.UseTextOptions = true;
			this.ACCOUNT_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.ACCOUNT_NAME.Caption = "账户";
			this.ACCOUNT_NAME.FieldName = "ACCOUNT_NAME";
			this.ACCOUNT_NAME.Name = "ACCOUNT_NAME";
			this.ACCOUNT_NAME.Visible = true;
			this.ACCOUNT_NAME.VisibleIndex = 2;
			this.ACCOUNT_NAME.Width = 100;
			this.ACCOUNT_NAME1.AppearanceHeader.Options.UseTextOptions = true;
			this.ACCOUNT_NAME1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.ACCOUNT_NAME1.Caption = "账户1";
			this.ACCOUNT_NAME1.FieldName = "ACCOUNT_NAME1";
			this.ACCOUNT_NAME1.Name = "ACCOUNT_NAME1";
			this.ACCOUNT_NAME1.Visible = true;
			this.ACCOUNT_NAME1.VisibleIndex = 3;
			this.ACCOUNT_NAME1.Width = 100;
			this.VALIDATE_CODE.AppearanceHeader.Options.UseTextOptions = true;
			this.VALIDATE_CODE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.VALIDATE_CODE.Caption = "验证码";
			this.VALIDATE_CODE.FieldName = "VALIDATE_CODE";
			this.VALIDATE_CODE.Name = "VALIDATE_CODE";
			this.VALIDATE_CODE.Visible = true;
			this.VALIDATE_CODE.VisibleIndex = 4;
			this.VALIDATE_CODE.Width = 120;
			this.VALIDATE_CODE1.AppearanceHeader.Options.UseTextOptions = true;
			this.VALIDATE_CODE1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.VALIDATE_CODE1.Caption = "验证码1";
			this.VALIDATE_CODE1.FieldName = "VALIDATE_CODE1";
			this.VALIDATE_CODE1.Name = "VALIDATE_CODE1";
			this.VALIDATE_CODE1.Visible = true;
			this.VALIDATE_CODE1.VisibleIndex = 5;
			this.VALIDATE_CODE1.Width = 120;
			this.pc_Siteaccount.Controls.AddRange(new Control[]
			{
				this.cbe_SITE_NAME1,
				this.labelControl134,
				this.labelControl133,
				this.labelControl132,
				this.labelControl86,
				this.txt_ACCOUNT_NAME1,
				this.labelControl43,
				this.txt_VALIDATE_CODE1,
				this.labelControl44,
				this.txt_ACCOUNT_NAME,
				this.labelControl42,
				this.txt_VALIDATE_CODE,
				this.labelControl41,
				this.labelControl39,
				this.labelControl40,
				this.txt_PAYMENT_TYPE
			});
			this.pc_Siteaccount.Dock = DockStyle.Top;
			this.pc_Siteaccount.Location = new Point(2, 2);
			this.pc_Siteaccount.Name = "pc_Siteaccount";
			this.pc_Siteaccount.Size = new Size(1157, 73);
			this.pc_Siteaccount.TabIndex = 2;
			this.cbe_SITE_NAME1.Config = null;
			this.cbe_SITE_NAME1.ConnectTxt = null;
			this.cbe_SITE_NAME1.EnterMoveNextControl = true;
			this.cbe_SITE_NAME1.Location = new Point(90, 13);
			this.cbe_SITE_NAME1.Name = "cbe_SITE_NAME1";
			this.cbe_SITE_NAME1.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.cbe_SITE_NAME1.Properties.MaxLength = 15;
			this.cbe_SITE_NAME1.Result = null;
			this.cbe_SITE_NAME1.Searchcolumn = null;
			this.cbe_SITE_NAME1.Showtextcolumn = null;
			this.cbe_SITE_NAME1.Size = new Size(140, 20);
			this.cbe_SITE_NAME1.SourceData = null;
			this.cbe_SITE_NAME1.TabIndex = 0;
			this.cbe_SITE_NAME1.Tag = "SITE_NAME";
			this.labelControl134.Appearance.ForeColor = Color.Red;
			this.labelControl134.Location = new Point(837, 18);
			this.labelControl134.Name = "labelControl134";
			this.labelControl134.Size = new Size(7, 14);
			this.labelControl134.TabIndex = 195;
			this.labelControl134.Text = "*";
			this.labelControl133.Appearance.ForeColor = Color.Red;
			this.labelControl133.Location = new Point(636, 18);
			this.labelControl133.Name = "labelControl133";
			this.labelControl133.Size = new Size(7, 14);
			this.labelControl133.TabIndex = 195;
			this.labelControl133.Text = "*";
			this.labelControl132.Appearance.ForeColor = Color.Red;
			this.labelControl132.Location = new Point(442, 18);
			this.labelControl132.Name = "labelControl132";
			this.labelControl132.Size = new Size(7, 14);
			this.labelControl132.TabIndex = 195;
			this.labelControl132.Text = "*";
			this.labelControl86.Appearance.ForeColor = Color.Red;
			this.labelControl86.Location = new Point(234, 15);
			this.labelControl86.Name = "labelControl86";
			this.labelControl86.Size = new Size(7, 14);
			this.labelControl86.TabIndex = 195;
			this.labelControl86.Text = "*";
			this.txt_ACCOUNT_NAME1.EnterMoveNextControl = true;
			this.txt_ACCOUNT_NAME1.Location = new Point(91, 45);
			this.txt_ACCOUNT_NAME1.Name = "txt_ACCOUNT_NAME1";
			this.txt_ACCOUNT_NAME1.Properties.MaxLength = 15;
			this.txt_ACCOUNT_NAME1.Size = new Size(140, 20);
			this.txt_ACCOUNT_NAME1.TabIndex = 4;
			this.txt_ACCOUNT_NAME1.Tag = "ACCOUNT_NAME1";
			this.labelControl43.Location = new Point(253, 48);
			this.labelControl43.Name = "labelControl43";
			this.labelControl43.Size = new Size(43, 14);
			this.labelControl43.TabIndex = 10;
			this.labelControl43.Text = "验证码1";
			this.txt_VALIDATE_CODE1.Location = new Point(299, 45);
			this.txt_VALIDATE_CODE1.Name = "txt_VALIDATE_CODE1";
			this.txt_VALIDATE_CODE1.Properties.MaxLength = 16;
			this.txt_VALIDATE_CODE1.Size = new Size(140, 20);
			this.txt_VALIDATE_CODE1.TabIndex = 5;
			this.txt_VALIDATE_CODE1.Tag = "VALIDATE_CODE1";
			this.labelControl44.Location = new Point(56, 48);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new Size(31, 14);
			this.labelControl44.TabIndex = 8;
			this.labelControl44.Text = "账户1";
			this.txt_ACCOUNT_NAME.EnterMoveNextControl = true;
			this.txt_ACCOUNT_NAME.Location = new Point(493, 16);
			this.txt_ACCOUNT_NAME.Name = "txt_ACCOUNT_NAME";
			this.txt_ACCOUNT_NAME.Properties.MaxLength = 16;
			this.txt_ACCOUNT_NAME.Size = new Size(140, 20);
			this.txt_ACCOUNT_NAME.TabIndex = 2;
			this.txt_ACCOUNT_NAME.Tag = "ACCOUNT_NAME";
			this.labelControl42.Location = new Point(655, 19);
			this.labelControl42.Name = "labelControl42";
			this.labelControl42.Size = new Size(36, 14);
			this.labelControl42.TabIndex = 6;
			this.labelControl42.Text = "验证码";
			this.txt_VALIDATE_CODE.EnterMoveNextControl = true;
			this.txt_VALIDATE_CODE.Location = new Point(694, 16);
			this.txt_VALIDATE_CODE.Name = "txt_VALIDATE_CODE";
			this.txt_VALIDATE_CODE.Properties.MaxLength = 50;
			this.txt_VALIDATE_CODE.Size = new Size(140, 20);
			this.txt_VALIDATE_CODE.TabIndex = 3;
			this.txt_VALIDATE_CODE.Tag = "VALIDATE_CODE";
			this.labelControl41.Location = new Point(465, 19);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new Size(24, 14);
			this.labelControl41.TabIndex = 4;
			this.labelControl41.Text = "账户";
			this.labelControl39.Location = new Point(271, 18);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Size = new Size(24, 14);
			this.labelControl39.TabIndex = 2;
			this.labelControl39.Text = "类型";
			this.labelControl40.Location = new Point(39, 15);
			this.labelControl40.Name = "labelControl40";
			this.labelControl40.Size = new Size(48, 14);
			this.labelControl40.TabIndex = 0;
			this.labelControl40.Text = "站点名称";
			this.txt_PAYMENT_TYPE.EditValue = "财付通";
			this.txt_PAYMENT_TYPE.EnterMoveNextControl = true;
			this.txt_PAYMENT_TYPE.Location = new Point(299, 15);
			this.txt_PAYMENT_TYPE.Name = "txt_PAYMENT_TYPE";
			this.txt_PAYMENT_TYPE.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.txt_PAYMENT_TYPE.Properties.Items.AddRange(new object[]
			{
				"财付通",
				"支付宝"
			});
			this.txt_PAYMENT_TYPE.Properties.MaxLength = 15;
			this.txt_PAYMENT_TYPE.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.txt_PAYMENT_TYPE.Size = new Size(140, 20);
			this.txt_PAYMENT_TYPE.TabIndex = 1;
			this.txt_PAYMENT_TYPE.Tag = "PAYMENT_TYPE";
			this.消息类型.Controls.Add(this.panelControl39);
			this.消息类型.Name = "消息类型";
			this.消息类型.Size = new Size(1161, 473);
			this.消息类型.Text = "消息类型";
			this.panelControl39.Controls.Add(this.gc_Noticetype);
			this.panelControl39.Controls.Add(this.pc_Noticetype);
			this.panelControl39.Dock = DockStyle.Fill;
			this.panelControl39.Location = new Point(0, 0);
			this.panelControl39.Name = "panelControl39";
			this.panelControl39.Size = new Size(1161, 473);
			this.panelControl39.TabIndex = 5;
			this.gc_Noticetype.Dock = DockStyle.Fill;
			this.gc_Noticetype.Location = new Point(2, 53);
			this.gc_Noticetype.MainView = this.gv_Noticetype;
			this.gc_Noticetype.Name = "gc_Noticetype";
			this.gc_Noticetype.Size = new Size(1157, 418);
			this.gc_Noticetype.TabIndex = 3;
			this.gc_Noticetype.ViewCollection.AddRange(new BaseView[]
			{
				this.gv_Noticetype
			});
			this.gv_Noticetype.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gv_Noticetype.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.gv_Noticetype.Columns.AddRange(new GridColumn[]
			{
				this.NOTICE_CODE,
				this.NOTICE_NAME
			});
			this.gv_Noticetype.GridControl = this.gc_Noticetype;
			this.gv_Noticetype.Name = "gv_Noticetype";
			this.gv_Noticetype.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.gv_Noticetype.OptionsBehavior.Editable = false;
			this.gv_Noticetype.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv_Noticetype.OptionsSelection.MultiSelect = true;
			this.gv_Noticetype.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.gv_Noticetype.OptionsView.ColumnAutoWidth = false;
			this.gv_Noticetype.OptionsView.ShowFooter = true;
			this.gv_Noticetype.OptionsView.ShowGroupPanel = false;
			this.NOTICE_CODE.AppearanceHeader.Options.UseTextOptions = true;
			this.NOTICE_CODE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.NOTICE_CODE.Caption = "消息编码";
			this.NOTICE_CODE.FieldName = "NOTICE_CODE";
			this.NOTICE_CODE.Name = "NOTICE_CODE";
			this.NOTICE_CODE.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "NOTICE_CODE", "总行数:{0}")
			});
			this.NOTICE_CODE.Visible = true;
			this.NOTICE_CODE.VisibleIndex = 0;
			this.NOTICE_CODE.Width = 120;
			this.NOTICE_NAME.AppearanceHeader.Options.UseTextOptions = true;
			this.NOTICE_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.NOTICE_NAME.Caption = "消息类型";
			this.NOTICE_NAME.FieldName = "NOTICE_NAME";
			this.NOTICE_NAME.Name = "NOTICE_NAME";
			this.NOTICE_NAME.Visible = true;
			this.NOTICE_NAME.VisibleIndex = 1;
			this.NOTICE_NAME.Width = 100;
			this.pc_Noticetype.Controls.AddRange(new Control[]
			{
				this.labelControl88,
				this.labelControl87,
				this.txt_NOTICE_NAME,
				this.labelControl45,
				this.txt_NOTICE_CODE,
				this.labelControl46
			});
			this.pc_Noticetype.Dock = DockStyle.Top;
			this.pc_Noticetype.Location = new Point(2, 2);
			this.pc_Noticetype.Name = "pc_Noticetype";
			this.pc_Noticetype.Size = new Size(1157, 51);
			this.pc_Noticetype.TabIndex = 2;
			this.labelControl88.Appearance.ForeColor = Color.Red;
			this.labelControl88.Location = new Point(459, 17);
			this.labelControl88.Name = "labelControl88";
			this.labelControl88.Size = new Size(7, 14);
			this.labelControl88.TabIndex = 196;
			this.labelControl88.Text = "*";
			this.labelControl87.Appearance.ForeColor = Color.Red;
			this.labelControl87.Location = new Point(232, 17);
			this.labelControl87.Name = "labelControl87";
			this.labelControl87.Size = new Size(7, 14);
			this.labelControl87.TabIndex = 195;
			this.labelControl87.Text = "*";
			this.txt_NOTICE_NAME.Location = new Point(317, 15);
			this.txt_NOTICE_NAME.Name = "txt_NOTICE_NAME";
			this.txt_NOTICE_NAME.Properties.MaxLength = 50;
			this.txt_NOTICE_NAME.Size = new Size(140, 20);
			this.txt_NOTICE_NAME.TabIndex = 1;
			this.txt_NOTICE_NAME.Tag = "NOTICE_NAME";
			this.labelControl45.Location = new Point(266, 18);
			this.labelControl45.Name = "labelControl45";
			this.labelControl45.Size = new Size(48, 14);
			this.labelControl45.TabIndex = 2;
			this.labelControl45.Text = "消息类型";
			this.txt_NOTICE_CODE.EnterMoveNextControl = true;
			this.txt_NOTICE_CODE.Location = new Point(89, 15);
			this.txt_NOTICE_CODE.Name = "txt_NOTICE_CODE";
			this.txt_NOTICE_CODE.Properties.MaxLength = 15;
			this.txt_NOTICE_CODE.Size = new Size(140, 20);
			this.txt_NOTICE_CODE.TabIndex = 0;
			this.txt_NOTICE_CODE.Tag = "NOTICE_CODE";
			this.labelControl46.Location = new Point(38, 18);
			this.labelControl46.Name = "labelControl46";
			this.labelControl46.Size = new Size(48, 14);
			this.labelControl46.TabIndex = 0;
			this.labelControl46.Text = "消息编号";
			this.查询受理类型.Controls.Add(this.panelControl41);
			this.查询受理类型.Name = "查询受理类型";
			this.查询受理类型.Size = new Size(1161, 473);
			this.查询受理类型.Text = "查询受理类型";
			this.panelControl41.Controls.Add(this.gc_Proqrytype);
			this.panelControl41.Controls.Add(this.pc_Proqrytype);
			this.panelControl41.Dock = DockStyle.Fill;
			this.panelControl41.Location = new Point(0, 0);
			this.panelControl41.Name = "panelControl41";
			this.panelControl41.Size = new Size(1161, 473);
			this.panelControl41.TabIndex = 5;
			this.gc_Proqrytype.Dock = DockStyle.Fill;
			this.gc_Proqrytype.Location = new Point(2, 47);
			this.gc_Proqrytype.MainView = this.gv_Proqrytype;
			this.gc_Proqrytype.Name = "gc_Proqrytype";
			this.gc_Proqrytype.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemCheckEdit5
			});
			this.gc_Proqrytype.Size = new Size(1157, 424);
			this.gc_Proqrytype.TabIndex = 3;
			this.gc_Proqrytype.ViewCollection.AddRange(new BaseView[]
			{
				this.gv_Proqrytype
			});
			this.gv_Proqrytype.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gv_Proqrytype.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
			this.gv_Proqrytype.Columns.AddRange(new GridColumn[]
			{
				this.TYPE_CODE1,
				this.TYPE_NAME3,
				this.SUPERIOR_TYPE,
				this.BL_OPEN
			});
			this.gv_Proqrytype.GridControl = this.gc_Proqrytype;
			this.gv_Proqrytype.Name = "gv_Proqrytype";
			this.gv_Proqrytype.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.gv_Proqrytype.OptionsBehavior.Editable = false;
			this.gv_Proqrytype.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv_Proqrytype.OptionsSelection.MultiSelect = true;
			this.gv_Proqrytype.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.gv_Proqrytype.OptionsView.ColumnAutoWidth = false;
			this.gv_Proqrytype.OptionsView.ShowFooter = true;
			this.gv_Proqrytype.OptionsView.ShowGroupPanel = false;
			this.TYPE_CODE1.AppearanceHeader.Options.UseTextOptions = true;
			this.TYPE_CODE1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.TYPE_CODE1.Caption = "类型编号";
			this.TYPE_CODE1.FieldName = "TYPE_CODE";
			this.TYPE_CODE1.Name = "TYPE_CODE1";
			this.TYPE_CODE1.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TYPE_CODE", "总行数:{0}")
			});
			this.TYPE_CODE1.Visible = true;
			this.TYPE_CODE1.VisibleIndex = 0;
			this.TYPE_CODE1.Width = 120;
			this.TYPE_NAME3.AppearanceHeader.Options.UseTextOptions = true;
			this.TYPE_NAME3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.TYPE_NAME3.Caption = "类型名称";
			this.TYPE_NAME3.FieldName = "TYPE_NAME";
			this.TYPE_NAME3.Name = "TYPE_NAME3";
			this.TYPE_NAME3.Visible = true;
			this.TYPE_NAME3.VisibleIndex = 1;
			this.TYPE_NAME3.Width = 100;
			this.SUPERIOR_TYPE.AppearanceHeader.Options.UseTextOptions = true;
			this.SUPERIOR_TYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.SUPERIOR_TYPE.Caption = "所属大类";
			this.SUPERIOR_TYPE.Name = "SUPERIOR_TYPE";
			this.SUPERIOR_TYPE.Width = 100;
			this.BL_OPEN.AppearanceHeader.Options.UseTextOptions = true;
			this.BL_OPEN.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.BL_OPEN.Caption = "启用";
			this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit5;
			this.BL_OPEN.Name = "BL_OPEN";
			this.BL_OPEN.Width = 67;
			this.repositoryItemCheckEdit5.AutoHeight = false;
			this.repositoryItemCheckEdit5.Caption = "Check";
			this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
			this.repositoryItemCheckEdit5.NullStyle = StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit5.ValueChecked = 1.0;
			this.repositoryItemCheckEdit5.ValueUnchecked = 0.0;
			this.pc_Proqrytype.Controls.AddRange(new Control[]
			{
				this.labelControl117,
				this.labelControl116,
				this.txt_TYPE_NAME3,
				this.labelControl47,
				this.txt_TYPE_CODE3,
				this.labelControl48
			});
			this.pc_Proqrytype.Dock = DockStyle.Top;
			this.pc_Proqrytype.Location = new Point(2, 2);
			this.pc_Proqrytype.Name = "pc_Proqrytype";
			this.pc_Proqrytype.Size = new Size(1157, 45);
			this.pc_Proqrytype.TabIndex = 2;
			this.labelControl117.Appearance.ForeColor = Color.Red;
			this.labelControl117.Location = new Point(468, 17);
			this.labelControl117.Name = "labelControl117";
			this.labelControl117.Size = new Size(7, 14);
			this.labelControl117.TabIndex = 196;
			this.labelControl117.Text = "*";
			this.labelControl116.Appearance.ForeColor = Color.Red;
			this.labelControl116.Location = new Point(234, 17);
			this.labelControl116.Name = "labelControl116";
			this.labelControl116.Size = new Size(7, 14);
			this.labelControl116.TabIndex = 195;
			this.labelControl116.Text = "*";
			this.txt_TYPE_NAME3.EnterMoveNextControl = true;
			this.txt_TYPE_NAME3.Location = new Point(325, 15);
			this.txt_TYPE_NAME3.Name = "txt_TYPE_NAME3";
			this.txt_TYPE_NAME3.Properties.MaxLength = 15;
			this.txt_TYPE_NAME3.Size = new Size(140, 20);
			this.txt_TYPE_NAME3.TabIndex = 1;
			this.txt_TYPE_NAME3.Tag = "TYPE_NAME";
			this.labelControl47.Location = new Point(274, 18);
			this.labelControl47.Name = "labelControl47";
			this.labelControl47.Size = new Size(48, 14);
			this.labelControl47.TabIndex = 2;
			this.labelControl47.Text = "类型名称";
			this.txt_TYPE_CODE3.EnterMoveNextControl = true;
			this.txt_TYPE_CODE3.Location = new Point(91, 15);
			this.txt_TYPE_CODE3.Name = "txt_TYPE_CODE3";
			this.txt_TYPE_CODE3.Properties.MaxLength = 10;
			this.txt_TYPE_CODE3.Size = new Size(140, 20);
			this.txt_TYPE_CODE3.TabIndex = 0;
			this.txt_TYPE_CODE3.Tag = "TYPE_CODE";
			this.labelControl48.Location = new Point(40, 18);
			this.labelControl48.Name = "labelControl48";
			this.labelControl48.Size = new Size(48, 14);
			this.labelControl48.TabIndex = 0;
			this.labelControl48.Text = "类型编号";
			this.一线多点网络车.Controls.Add(this.panelControl43);
			this.一线多点网络车.Name = "一线多点网络车";
			this.一线多点网络车.PageVisible = false;
			this.一线多点网络车.Size = new Size(1161, 473);
			this.一线多点网络车.Text = "一线多点网络车";
			this.panelControl43.Controls.Add(this.gridControl22);
			this.panelControl43.Controls.Add(this.panelControl44);
			this.panelControl43.Dock = DockStyle.Fill;
			this.panelControl43.Location = new Point(0, 0);
			this.panelControl43.Name = "panelControl43";
			this.panelControl43.Size = new Size(1161, 473);
			this.panelControl43.TabIndex = 6;
			this.gridControl22.Dock = DockStyle.Fill;
			this.gridControl22.Location = new Point(2, 116);
			this.gridControl22.MainView = this.gridView22;
			this.gridControl22.Name = "gridControl22";
			this.gridControl22.Size = new Size(1157, 355);
			this.gridControl22.TabIndex = 3;
			this.gridControl22.ViewCollection.AddRange(new BaseView[]
			{
				this.gridView22
			});
			this.gridView22.Columns.AddRange(new GridColumn[]
			{
				this.gridColumn52,
				this.gridColumn53,
				this.gridColumn54,
				this.gridColumn55,
				this.gridColumn56,
				this.gridColumn57,
				this.gridColumn58
			});
			this.gridView22.GridControl = this.gridControl22;
			this.gridView22.Name = "gridView22";
			this.gridView22.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.gridView22.OptionsBehavior.Editable = false;
			this.gridView22.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView22.OptionsSelection.MultiSelect = true;
			this.gridView22.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.gridView22.OptionsView.ColumnAutoWidth = false;
			this.gridView22.OptionsView.ShowFooter = true;
			this.gridView22.OptionsView.ShowGroupPanel = false;
			this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn52.Caption = "所属财务中心";
			this.gridColumn52.Name = "gridColumn52";
			this.gridColumn52.Visible = true;
			this.gridColumn52.VisibleIndex = 0;
			this.gridColumn52.Width = 120;
			this.gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn53.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn53.Caption = "线路片区";
			this.gridColumn53.Name = "gridColumn53";
			this.gridColumn53.Visible = true;
			this.gridColumn53.VisibleIndex = 1;
			this.gridColumn53.Width = 100;
			this.gridColumn54.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn54.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn54.Caption = "班次";
			this.gridColumn54.Name = "gridColumn54";
			this.gridColumn54.Visible = true;
			this.gridColumn54.VisibleIndex = 2;
			this.gridColumn54.Width = 100;
			this.gridColumn55.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn55.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn55.Caption = "车线成员网点";
			this.gridColumn55.Name = "gridColumn55";
			this.gridColumn55.Visible = true;
			this.gridColumn55.VisibleIndex = 3;
			this.gridColumn55.Width = 100;
			this.gridColumn56.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn56.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn56.Caption = "罚款网点";
			this.gridColumn56.Name = "gridColumn56";
			this.gridColumn56.Visible = true;
			this.gridColumn56.VisibleIndex = 4;
			this.gridColumn56.Width = 100;
			this.gridColumn57.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn57.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn57.Caption = "分拨员责任网点";
			this.gridColumn57.Name = "gridColumn57";
			this.gridColumn57.Visible = true;
			this.gridColumn57.VisibleIndex = 5;
			this.gridColumn57.Width = 120;
			this.gridColumn58.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn58.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.gridColumn58.Caption = "备注";
			this.gridColumn58.Name = "gridColumn58";
			this.gridColumn58.Visible = true;
			this.gridColumn58.VisibleIndex = 6;
			this.gridColumn58.Width = 100;
			this.panelControl44.Controls.AddRange(new Control[]
			{
				this.curButtonEdit2,
				this.curButtonEdit1,
				this.labelControl59,
				this.memoEdit1,
				this.labelControl58,
				this.labelControl57,
				this.labelControl56,
				this.textEdit52,
				this.labelControl55,
				this.labelControl54,
				this.labelControl53,
				this.comboBoxEdit1,
				this.labelControl52,
				this.textEdit50,
				this.labelControl50,
				this.textEdit51,
				this.labelControl51
			});
			this.panelControl44.Dock = DockStyle.Top;
			this.panelControl44.Location = new Point(2, 2);
			this.panelControl44.Name = "panelControl44";
			this.panelControl44.Size = new Size(1157, 114);
			this.panelControl44.TabIndex = 2;
			this.curButtonEdit2.Config = null;
			this.curButtonEdit2.ConnectTxt = null;
			this.curButtonEdit2.Location = new Point(320, 44);
			this.curButtonEdit2.Name = "curButtonEdit2";
			this.curButtonEdit2.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.curButtonEdit2.Result = null;
			this.curButtonEdit2.Searchcolumn = null;
			this.curButtonEdit2.Showtextcolumn = null;
			this.curButtonEdit2.Size = new Size(140, 20);
			this.curButtonEdit2.SourceData = null;
			this.curButtonEdit2.TabIndex = 17;
			this.curButtonEdit1.Config = null;
			this.curButtonEdit1.ConnectTxt = null;
			this.curButtonEdit1.Location = new Point(91, 44);
			this.curButtonEdit1.Name = "curButtonEdit1";
			this.curButtonEdit1.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.curButtonEdit1.Result = null;
			this.curButtonEdit1.Searchcolumn = null;
			this.curButtonEdit1.Showtextcolumn = null;
			this.curButtonEdit1.Size = new Size(140, 20);
			this.curButtonEdit1.SourceData = null;
			this.curButtonEdit1.TabIndex = 17;
			this.labelControl59.Appearance.ForeColor = Color.Red;
			this.labelControl59.Location = new Point(741, 5);
			this.labelControl59.Name = "labelControl59";
			this.labelControl59.Size = new Size(120, 14);
			this.labelControl59.TabIndex = 16;
			this.labelControl59.Text = "网点之间请用逗号分开";
			this.memoEdit1.EnterMoveNextControl = true;
			this.memoEdit1.Location = new Point(741, 23);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new Size(190, 78);
			this.memoEdit1.TabIndex = 6;
			this.memoEdit1.UseOptimizedRendering = true;
			this.labelControl58.Location = new Point(713, 83);
			this.labelControl58.Name = "labelControl58";
			this.labelControl58.Size = new Size(24, 14);
			this.labelControl58.TabIndex = 14;
			this.labelControl58.Text = "检查";
			this.labelControl57.Location = new Point(666, 55);
			this.labelControl57.Name = "labelControl57";
			this.labelControl57.Size = new Size(72, 14);
			this.labelControl57.TabIndex = 13;
			this.labelControl57.Text = "添加使用网点";
		}
	}
}
