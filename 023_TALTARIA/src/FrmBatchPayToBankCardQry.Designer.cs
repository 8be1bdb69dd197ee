using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace TALTARIA
{
    partial class FrmBatchPayToBankCardQry
    {
        #region Windows 窗体设计器生成的代码

        #region 窗体变量

        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit textEdit8;

        private DevExpress.XtraEditors.LabelControl labelControl15;

        private DevExpress.XtraEditors.TextEdit textEdit7;

        private DevExpress.XtraEditors.LabelControl labelControl14;

        private DevExpress.XtraEditors.TextEdit textEdit6;

        private DevExpress.XtraEditors.LabelControl labelControl13;

        private DevExpress.XtraEditors.TextEdit textEdit5;

        private DevExpress.XtraEditors.LabelControl labelControl12;

        private DevExpress.XtraEditors.TextEdit textEdit4;

        private DevExpress.XtraEditors.LabelControl labelControl11;

        private DevExpress.XtraEditors.TextEdit textEdit3;

        private DevExpress.XtraEditors.LabelControl labelControl10;

        private DevExpress.XtraEditors.TextEdit textEdit1;

        private DevExpress.XtraEditors.LabelControl labelControl9;

        private DevExpress.XtraEditors.ComboBoxEdit cb_SOURCE_TYPE;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;

        private DevExpress.XtraEditors.TextEdit textEdit2;

        private DevExpress.XtraEditors.LabelControl labelControl8;

        private DevExpress.XtraEditors.ComboBoxEdit cb_PAYSIDE_TYPE;

        private DevExpress.XtraEditors.LabelControl labelControl7;

        private DevExpress.XtraEditors.ComboBoxEdit cb_BALANCE_TYPE;

        private DevExpress.XtraEditors.LabelControl labelControl6;

        private CurButtonEdit cur_SITE_NAME1;

        private DevExpress.XtraEditors.LabelControl labelControl5;

        private CurButtonEdit cur_SITE_NAME;

        private DevExpress.XtraEditors.LabelControl labelControl4;

        private DevExpress.XtraEditors.ComboBoxEdit cb_PAY_STATUS;

        private DevExpress.XtraEditors.LabelControl labelControl3;

        private DevExpress.XtraEditors.DateEdit date_End;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.DateEdit date_Begin;

        private DevExpress.XtraGrid.GridControl gc_Balance;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Balance;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BATCH_NO;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_STATUS;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_ACCOUNT;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_TYPE;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand107;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAYSIDE_TYPE;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_NUMBER;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_MONEY;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_CUR_NUMBER;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_CUR_MONEY;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_FAIL_NUMBER;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_FAIL_MONEY;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SOURCE_TYPE;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRM_MAN;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRM_DATE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRM_SITE;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_MAN;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_DATE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_SITE;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPT_DATE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPT_MAN;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPT_SITE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_REMARK;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_MAN;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_SITE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRM_REMARK;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TYPE;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FILE_NAME;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn STATUS_DATE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;


        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;

        private DevExpress.XtraGrid.GridControl gc_BalanceDetail;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_BalanceDetail;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_DETAIL_NO;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_STATUS_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPT_DATE1;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_MONEY_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ACCOUNT;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HOLDER;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK_SUB;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HPROVINCE;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HCITY;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HACCOUNT_TYPE;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPT_DATE_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPT_SITE_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OPT_MAN_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_SITE_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_MAN_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DEAL_REMARK_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn IN_BATCHNO;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SOURCE_TYPE_DETAIL;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_REFUND;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REFUND_DATE;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REFUND_REMARK;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;

        #endregion
        CurDataSource DS_Balance;
        CurDataSource DS_BalanceDetail;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            ListItem listItemXml = new ListItem();
            ListItem listItemXml1 = new ListItem();
            ListItem listItemXml2 = new ListItem();
            ListItem listItemXml3 = new ListItem();
            ListItem listItemXml4 = new ListItem();
            ListItem listItemXml5 = new ListItem();
            ListItem listItemXml6 = new ListItem();
            ListItem listItemXml7 = new ListItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cb_SOURCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_DateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cb_PAYSIDE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BALANCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE_NAME1 = new TALTARIA.CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE_NAME = new TALTARIA.CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_PAY_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.gc_Balance = new DevExpress.XtraGrid.GridControl();
            this.gv_Balance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BATCH_NO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PAY_STATUS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_ACCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PAYSIDE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_CUR_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_CUR_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BALANCE_FAIL_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_FAIL_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SOURCE_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRM_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.AUDIT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.OPT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OPT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OPT_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONFIRM_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PAY_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FILE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.STATUS_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_BalanceDetail = new DevExpress.XtraGrid.GridControl();
            this.gv_BalanceDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PAY_DETAIL_NO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PAY_STATUS_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.OPT_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BALANCE_MONEY_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HOLDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BANK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BANK_SUB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HPROVINCE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HCITY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.OPT_DATE_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OPT_SITE_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OPT_MAN_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_SITE_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CREATE_MAN_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DEAL_REMARK_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.IN_BATCHNO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SOURCE_TYPE_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_REFUND = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REFUND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand29 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REFUND_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DS_Balance = new TALTARIA.CurDataSource();
            this.DS_BalanceDetail = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SOURCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PAYSIDE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PAY_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Balance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Balance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BalanceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BalanceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Balance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_BalanceDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit8);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.textEdit7);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.textEdit6);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.textEdit5);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.textEdit4);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cb_SOURCE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cb_DateType);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cb_PAYSIDE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cb_BALANCE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cb_PAY_STATUS);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_Begin);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1370, 64);
            this.panelControl1.TabIndex = 2;
            // 
            // textEdit8
            // 
            this.textEdit8.Enabled = false;
            this.textEdit8.Location = new System.Drawing.Point(1011, 31);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F);
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit8.Size = new System.Drawing.Size(25, 12);
            this.textEdit8.TabIndex = 142;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl15.Location = new System.Drawing.Point(1041, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 141;
            this.labelControl15.Text = "处理结束";
            // 
            // textEdit7
            // 
            this.textEdit7.Enabled = false;
            this.textEdit7.Location = new System.Drawing.Point(1010, 9);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F);
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit7.Size = new System.Drawing.Size(25, 12);
            this.textEdit7.TabIndex = 140;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl14.Location = new System.Drawing.Point(1041, 8);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 139;
            this.labelControl14.Text = "处理中";
            // 
            // textEdit6
            // 
            this.textEdit6.Enabled = false;
            this.textEdit6.Location = new System.Drawing.Point(930, 31);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F);
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit6.Size = new System.Drawing.Size(25, 12);
            this.textEdit6.TabIndex = 138;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl13.Location = new System.Drawing.Point(960, 30);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 137;
            this.labelControl13.Text = "提交失败";
            // 
            // textEdit5
            // 
            this.textEdit5.Enabled = false;
            this.textEdit5.Location = new System.Drawing.Point(929, 8);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F);
            this.textEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit5.Size = new System.Drawing.Size(25, 12);
            this.textEdit5.TabIndex = 136;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl12.Location = new System.Drawing.Point(960, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 135;
            this.labelControl12.Text = "提交中";
            // 
            // textEdit4
            // 
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(858, 32);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Olive;
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F);
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit4.Size = new System.Drawing.Size(25, 12);
            this.textEdit4.TabIndex = 134;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl11.Location = new System.Drawing.Point(889, 30);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 133;
            this.labelControl11.Text = "已废除";
            // 
            // textEdit3
            // 
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(857, 7);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F);
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit3.Size = new System.Drawing.Size(25, 12);
            this.textEdit3.TabIndex = 132;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.Location = new System.Drawing.Point(887, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 131;
            this.labelControl10.Text = "已审核";
            // 
            // textEdit1
            // 
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(775, 32);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit1.Size = new System.Drawing.Size(25, 12);
            this.textEdit1.TabIndex = 130;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.Location = new System.Drawing.Point(804, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 129;
            this.labelControl9.Text = "审核失败";
            // 
            // cb_SOURCE_TYPE
            // 
            this.cb_SOURCE_TYPE.EditValue = "全部";
            this.cb_SOURCE_TYPE.Location = new System.Drawing.Point(635, 7);
            this.cb_SOURCE_TYPE.Name = "cb_SOURCE_TYPE";
            this.cb_SOURCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SOURCE_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "手工录入",
            "退款申请",
            "货款结算"});
            this.cb_SOURCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_SOURCE_TYPE.TabIndex = 128;
            this.cb_SOURCE_TYPE.Tag = "SOURCE_TYPE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(581, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 127;
            this.labelControl1.Text = "数据来源";
            // 
            // cb_DateType
            // 
            this.cb_DateType.EditValue = "创建时间";
            this.cb_DateType.Location = new System.Drawing.Point(10, 8);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "创建时间",
            "更新时间",
            "审核时间",
            "提交时间"});
            this.cb_DateType.Size = new System.Drawing.Size(73, 20);
            this.cb_DateType.TabIndex = 126;
            // 
            // textEdit2
            // 
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(774, 7);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F);
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit2.Size = new System.Drawing.Size(25, 12);
            this.textEdit2.TabIndex = 123;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.Location = new System.Drawing.Point(803, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 122;
            this.labelControl8.Text = "未审核";
            // 
            // cb_PAYSIDE_TYPE
            // 
            this.cb_PAYSIDE_TYPE.EditValue = "全部";
            this.cb_PAYSIDE_TYPE.Location = new System.Drawing.Point(646, 32);
            this.cb_PAYSIDE_TYPE.Name = "cb_PAYSIDE_TYPE";
            this.cb_PAYSIDE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_PAYSIDE_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "网点",
            "客户",
            "其它"});
            this.cb_PAYSIDE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_PAYSIDE_TYPE.TabIndex = 15;
            this.cb_PAYSIDE_TYPE.Tag = "PAYSIDE_TYPE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(581, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "收款方类型";
            // 
            // cb_BALANCE_TYPE
            // 
            this.cb_BALANCE_TYPE.EditValue = "全部";
            this.cb_BALANCE_TYPE.Location = new System.Drawing.Point(455, 33);
            this.cb_BALANCE_TYPE.Name = "cb_BALANCE_TYPE";
            this.cb_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BALANCE_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "退预付款",
            "退网点代收款",
            "退客户代收款",
            "其它"});
            this.cb_BALANCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_BALANCE_TYPE.TabIndex = 13;
            this.cb_BALANCE_TYPE.Tag = "BALANCE_TYPE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(403, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "费用类型";
            // 
            // cur_SITE_NAME1
            // 
            this.cur_SITE_NAME1.Config = null;
            this.cur_SITE_NAME1.ConnectTxt = null;
            this.cur_SITE_NAME1.Location = new System.Drawing.Point(279, 34);
            this.cur_SITE_NAME1.Name = "cur_SITE_NAME1";
            this.cur_SITE_NAME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME1.Result = null;
            this.cur_SITE_NAME1.Searchcolumn = null;
            this.cur_SITE_NAME1.Showtextcolumn = null;
            this.cur_SITE_NAME1.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME1.SourceData = null;
            this.cur_SITE_NAME1.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(215, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "收款方客户";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(87, 33);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "收款方网点";
            // 
            // cb_PAY_STATUS
            // 
            this.cb_PAY_STATUS.EditValue = "全部";
            this.cb_PAY_STATUS.Location = new System.Drawing.Point(455, 8);
            this.cb_PAY_STATUS.Name = "cb_PAY_STATUS";
            this.cb_PAY_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_PAY_STATUS.Properties.Items.AddRange(new object[] {
            "全部",
            "未审核",
            "已审核",
            "审核失败",
            "提交中",
            "提交失败",
            "处理中",
            "处理结束",
            "已废除"});
            this.cb_PAY_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_PAY_STATUS.Size = new System.Drawing.Size(120, 20);
            this.cb_PAY_STATUS.TabIndex = 7;
            this.cb_PAY_STATUS.Tag = "PAY_STATUS";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(401, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "付款状态";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(249, 8);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 4;
            this.date_End.Tag = "endDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(231, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "至";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(87, 8);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "G";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 1;
            this.date_Begin.Tag = "beginDate";
            // 
            // gc_Balance
            // 
            this.gc_Balance.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Balance.Location = new System.Drawing.Point(0, 64);
            this.gc_Balance.MainView = this.gv_Balance;
            this.gc_Balance.Name = "gc_Balance";
            this.gc_Balance.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_Balance.Size = new System.Drawing.Size(1370, 240);
            this.gc_Balance.TabIndex = 17;
            this.gc_Balance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Balance});
            // 
            // gv_Balance
            // 
            this.gv_Balance.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Balance.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Balance.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Balance.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Balance.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Balance.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Balance.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand83,
            this.gridBand84,
            this.gridBand85,
            this.gridBand107,
            this.gridBand86,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand1,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11});
            this.gv_Balance.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BATCH_NO,
            this.PAY_STATUS,
            this.BALANCE_ACCOUNT,
            this.BALANCE_TYPE,
            this.PAYSIDE_TYPE,
            this.BALANCE_NUMBER,
            this.BALANCE_MONEY,
            this.BALANCE_CUR_NUMBER,
            this.BALANCE_CUR_MONEY,
            this.BALANCE_FAIL_NUMBER,
            this.BALANCE_FAIL_MONEY,
            this.SOURCE_TYPE,
            this.CREATE_MAN,
            this.CREATE_DATE,
            this.CREATE_SITE,
            this.OPT_MAN,
            this.OPT_DATE,
            this.OPT_SITE,
            this.AUDIT_DATE,
            this.AUDIT_MAN,
            this.AUDIT_SITE,
            this.AUDIT_REMARK,
            this.CONFIRM_MAN,
            this.CONFIRM_DATE,
            this.CONFIRM_SITE,
            this.CONFIRM_REMARK,
            this.PAY_TYPE,
            this.FILE_NAME,
            this.REMARK,
            this.STATUS_DATE,
            this.MODIFIER,
            this.MODIFY_SITE,
            this.MODIFY_DATE});
            this.gv_Balance.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[ACCD_BLCENTER]  == 1  Or  [ACCD_AUDITING] == 1";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[ACCD_BLCENTER]  != 1   And   [ACCD_AUDITING] != 1";
            this.gv_Balance.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_Balance.GridControl = this.gc_Balance;
            this.gv_Balance.Name = "gv_Balance";
            this.gv_Balance.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Balance.OptionsBehavior.Editable = false;
            this.gv_Balance.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Balance.OptionsSelection.MultiSelect = true;
            this.gv_Balance.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Balance.OptionsView.ColumnAutoWidth = false;
            this.gv_Balance.OptionsView.ShowFooter = true;
            this.gv_Balance.OptionsView.ShowGroupPanel = false;
            this.gv_Balance.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Balance_FocusedRowChanged);
            // 
            // gridBand82
            // 
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.BATCH_NO);
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 122;
            // 
            // BATCH_NO
            // 
            this.BATCH_NO.Caption = "流水号";
            this.BATCH_NO.FieldName = "BATCH_NO";
            this.BATCH_NO.Name = "BATCH_NO";
            this.BATCH_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BATCH_NO", "总行数:{0}")});
            this.BATCH_NO.Visible = true;
            this.BATCH_NO.Width = 122;
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.PAY_STATUS);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 1;
            this.gridBand83.Width = 118;
            // 
            // PAY_STATUS
            // 
            this.PAY_STATUS.Caption = "付款状态";
            this.PAY_STATUS.FieldName = "PAY_STATUS";
            this.PAY_STATUS.Name = "PAY_STATUS";
            this.PAY_STATUS.Visible = true;
            this.PAY_STATUS.Width = 118;
            // 
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.BALANCE_ACCOUNT);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 2;
            this.gridBand84.Width = 143;
            // 
            // BALANCE_ACCOUNT
            // 
            this.BALANCE_ACCOUNT.Caption = "支付账号";
            this.BALANCE_ACCOUNT.FieldName = "BALANCE_ACCOUNT";
            this.BALANCE_ACCOUNT.Name = "BALANCE_ACCOUNT";
            this.BALANCE_ACCOUNT.Visible = true;
            this.BALANCE_ACCOUNT.Width = 143;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.BALANCE_TYPE);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 3;
            this.gridBand85.Width = 136;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "费用类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.Width = 136;
            // 
            // gridBand107
            // 
            this.gridBand107.Columns.Add(this.PAYSIDE_TYPE);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.VisibleIndex = 4;
            this.gridBand107.Width = 132;
            // 
            // PAYSIDE_TYPE
            // 
            this.PAYSIDE_TYPE.Caption = "收款方类型";
            this.PAYSIDE_TYPE.FieldName = "PAYSIDE_TYPE";
            this.PAYSIDE_TYPE.Name = "PAYSIDE_TYPE";
            this.PAYSIDE_TYPE.Visible = true;
            this.PAYSIDE_TYPE.Width = 132;
            // 
            // gridBand86
            // 
            this.gridBand86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand86.Caption = "总数";
            this.gridBand86.Columns.Add(this.BALANCE_NUMBER);
            this.gridBand86.Columns.Add(this.BALANCE_MONEY);
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.VisibleIndex = 5;
            this.gridBand86.Width = 168;
            // 
            // BALANCE_NUMBER
            // 
            this.BALANCE_NUMBER.Caption = "笔数";
            this.BALANCE_NUMBER.FieldName = "BALANCE_NUMBER";
            this.BALANCE_NUMBER.Name = "BALANCE_NUMBER";
            this.BALANCE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_NUMBER", "总笔数:{0}")});
            this.BALANCE_NUMBER.Visible = true;
            this.BALANCE_NUMBER.Width = 83;
            // 
            // BALANCE_MONEY
            // 
            this.BALANCE_MONEY.Caption = "金额";
            this.BALANCE_MONEY.FieldName = "BALANCE_MONEY";
            this.BALANCE_MONEY.Name = "BALANCE_MONEY";
            this.BALANCE_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_MONEY", "总金额:{0}")});
            this.BALANCE_MONEY.Visible = true;
            this.BALANCE_MONEY.Width = 85;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "成功";
            this.gridBand2.Columns.Add(this.BALANCE_CUR_NUMBER);
            this.gridBand2.Columns.Add(this.BALANCE_CUR_MONEY);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 6;
            this.gridBand2.Width = 149;
            // 
            // BALANCE_CUR_NUMBER
            // 
            this.BALANCE_CUR_NUMBER.Caption = "笔数";
            this.BALANCE_CUR_NUMBER.FieldName = "BALANCE_CUR_NUMBER";
            this.BALANCE_CUR_NUMBER.Name = "BALANCE_CUR_NUMBER";
            this.BALANCE_CUR_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_NUMBER", "总笔数:{0}")});
            this.BALANCE_CUR_NUMBER.Visible = true;
            this.BALANCE_CUR_NUMBER.Width = 68;
            // 
            // BALANCE_CUR_MONEY
            // 
            this.BALANCE_CUR_MONEY.Caption = "金额";
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "总金额:{0}")});
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.Width = 81;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "失败";
            this.gridBand3.Columns.Add(this.BALANCE_FAIL_NUMBER);
            this.gridBand3.Columns.Add(this.BALANCE_FAIL_MONEY);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 7;
            this.gridBand3.Width = 166;
            // 
            // BALANCE_FAIL_NUMBER
            // 
            this.BALANCE_FAIL_NUMBER.Caption = "笔数";
            this.BALANCE_FAIL_NUMBER.FieldName = "BALANCE_FAIL_NUMBER";
            this.BALANCE_FAIL_NUMBER.Name = "BALANCE_FAIL_NUMBER";
            this.BALANCE_FAIL_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_FAIL_NUMBER", "总笔数:{0}")});
            this.BALANCE_FAIL_NUMBER.Visible = true;
            this.BALANCE_FAIL_NUMBER.Width = 84;
            // 
            // BALANCE_FAIL_MONEY
            // 
            this.BALANCE_FAIL_MONEY.Caption = "金额";
            this.BALANCE_FAIL_MONEY.FieldName = "BALANCE_FAIL_MONEY";
            this.BALANCE_FAIL_MONEY.Name = "BALANCE_FAIL_MONEY";
            this.BALANCE_FAIL_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_FAIL_MONEY", "总金额:{0}")});
            this.BALANCE_FAIL_MONEY.Visible = true;
            this.BALANCE_FAIL_MONEY.Width = 82;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.SOURCE_TYPE);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 8;
            this.gridBand4.Width = 118;
            // 
            // SOURCE_TYPE
            // 
            this.SOURCE_TYPE.Caption = "数据来源";
            this.SOURCE_TYPE.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE.Name = "SOURCE_TYPE";
            this.SOURCE_TYPE.Visible = true;
            this.SOURCE_TYPE.Width = 118;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "创建资料";
            this.gridBand1.Columns.Add(this.CONFIRM_MAN);
            this.gridBand1.Columns.Add(this.CONFIRM_DATE);
            this.gridBand1.Columns.Add(this.CONFIRM_SITE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 9;
            this.gridBand1.Width = 335;
            // 
            // CONFIRM_MAN
            // 
            this.CONFIRM_MAN.Caption = "操作人";
            this.CONFIRM_MAN.FieldName = "CONFIRM_MAN";
            this.CONFIRM_MAN.Name = "CONFIRM_MAN";
            this.CONFIRM_MAN.Visible = true;
            this.CONFIRM_MAN.Width = 105;
            // 
            // CONFIRM_DATE
            // 
            this.CONFIRM_DATE.Caption = "操作时间";
            this.CONFIRM_DATE.FieldName = "CONFIRM_DATE";
            this.CONFIRM_DATE.Name = "CONFIRM_DATE";
            this.CONFIRM_DATE.Visible = true;
            this.CONFIRM_DATE.Width = 114;
            // 
            // CONFIRM_SITE
            // 
            this.CONFIRM_SITE.Caption = "操作网点";
            this.CONFIRM_SITE.FieldName = "CONFIRM_SITE";
            this.CONFIRM_SITE.Name = "CONFIRM_SITE";
            this.CONFIRM_SITE.Visible = true;
            this.CONFIRM_SITE.Width = 116;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "更新资料";
            this.gridBand5.Columns.Add(this.AUDIT_MAN);
            this.gridBand5.Columns.Add(this.AUDIT_DATE);
            this.gridBand5.Columns.Add(this.AUDIT_SITE);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 10;
            this.gridBand5.Width = 330;
            // 
            // AUDIT_MAN
            // 
            this.AUDIT_MAN.Caption = "操作人";
            this.AUDIT_MAN.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN.Name = "AUDIT_MAN";
            this.AUDIT_MAN.Visible = true;
            this.AUDIT_MAN.Width = 104;
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.Caption = "操作时间";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            this.AUDIT_DATE.Visible = true;
            this.AUDIT_DATE.Width = 126;
            // 
            // AUDIT_SITE
            // 
            this.AUDIT_SITE.Caption = "操作网点";
            this.AUDIT_SITE.FieldName = "AUDIT_SITE";
            this.AUDIT_SITE.Name = "AUDIT_SITE";
            this.AUDIT_SITE.Visible = true;
            this.AUDIT_SITE.Width = 100;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "审核";
            this.gridBand6.Columns.Add(this.OPT_DATE);
            this.gridBand6.Columns.Add(this.OPT_MAN);
            this.gridBand6.Columns.Add(this.OPT_SITE);
            this.gridBand6.Columns.Add(this.AUDIT_REMARK);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 11;
            this.gridBand6.Width = 511;
            // 
            // OPT_DATE
            // 
            this.OPT_DATE.Caption = "操作时间";
            this.OPT_DATE.FieldName = "OPT_DATE";
            this.OPT_DATE.Name = "OPT_DATE";
            this.OPT_DATE.Visible = true;
            this.OPT_DATE.Width = 125;
            // 
            // OPT_MAN
            // 
            this.OPT_MAN.Caption = "操作人";
            this.OPT_MAN.FieldName = "OPT_MAN";
            this.OPT_MAN.Name = "OPT_MAN";
            this.OPT_MAN.Visible = true;
            this.OPT_MAN.Width = 110;
            // 
            // OPT_SITE
            // 
            this.OPT_SITE.Caption = "操作网点";
            this.OPT_SITE.FieldName = "OPT_SITE";
            this.OPT_SITE.Name = "OPT_SITE";
            this.OPT_SITE.Visible = true;
            this.OPT_SITE.Width = 130;
            // 
            // AUDIT_REMARK
            // 
            this.AUDIT_REMARK.Caption = "不通过原因";
            this.AUDIT_REMARK.FieldName = "AUDIT_REMARK";
            this.AUDIT_REMARK.Name = "AUDIT_REMARK";
            this.AUDIT_REMARK.Visible = true;
            this.AUDIT_REMARK.Width = 146;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "提交";
            this.gridBand7.Columns.Add(this.CREATE_MAN);
            this.gridBand7.Columns.Add(this.CREATE_DATE);
            this.gridBand7.Columns.Add(this.CREATE_SITE);
            this.gridBand7.Columns.Add(this.CONFIRM_REMARK);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 12;
            this.gridBand7.Width = 472;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "操作人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.Width = 110;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "操作时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 119;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "操作网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.Width = 123;
            // 
            // CONFIRM_REMARK
            // 
            this.CONFIRM_REMARK.Caption = "结果";
            this.CONFIRM_REMARK.FieldName = "CONFIRM_REMARK";
            this.CONFIRM_REMARK.Name = "CONFIRM_REMARK";
            this.CONFIRM_REMARK.Visible = true;
            this.CONFIRM_REMARK.Width = 120;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.PAY_TYPE);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 13;
            this.gridBand8.Width = 155;
            // 
            // PAY_TYPE
            // 
            this.PAY_TYPE.Caption = "付款方式T0/T1";
            this.PAY_TYPE.FieldName = "PAY_TYPE";
            this.PAY_TYPE.Name = "PAY_TYPE";
            this.PAY_TYPE.Visible = true;
            this.PAY_TYPE.Width = 155;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.FILE_NAME);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 14;
            this.gridBand9.Width = 133;
            // 
            // FILE_NAME
            // 
            this.FILE_NAME.Caption = "文件名";
            this.FILE_NAME.FieldName = "FILE_NAME";
            this.FILE_NAME.Name = "FILE_NAME";
            this.FILE_NAME.Visible = true;
            this.FILE_NAME.Width = 133;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.REMARK);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 15;
            this.gridBand10.Width = 163;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.Width = 163;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.STATUS_DATE);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 16;
            this.gridBand11.Width = 113;
            // 
            // STATUS_DATE
            // 
            this.STATUS_DATE.Caption = "状态更新时间";
            this.STATUS_DATE.FieldName = "STATUS_DATE";
            this.STATUS_DATE.Name = "STATUS_DATE";
            this.STATUS_DATE.Visible = true;
            this.STATUS_DATE.Width = 113;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.Caption = "修改网点";
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // gc_BalanceDetail
            // 
            this.gc_BalanceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_BalanceDetail.Location = new System.Drawing.Point(0, 304);
            this.gc_BalanceDetail.MainView = this.gv_BalanceDetail;
            this.gc_BalanceDetail.Name = "gc_BalanceDetail";
            this.gc_BalanceDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4});
            this.gc_BalanceDetail.Size = new System.Drawing.Size(1370, 291);
            this.gc_BalanceDetail.TabIndex = 18;
            this.gc_BalanceDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_BalanceDetail});
            // 
            // gv_BalanceDetail
            // 
            this.gv_BalanceDetail.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_BalanceDetail.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BalanceDetail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_BalanceDetail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BalanceDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_BalanceDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_BalanceDetail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand17,
            this.gridBand21,
            this.gridBand22,
            this.gridBand23,
            this.gridBand24,
            this.gridBand25,
            this.gridBand26,
            this.gridBand27,
            this.gridBand28,
            this.gridBand29});
            this.gv_BalanceDetail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.PAY_DETAIL_NO,
            this.PAY_STATUS_DETAIL,
            this.OPT_DATE1,
            this.SITE_NAME,
            this.BALANCE_MONEY_DETAIL,
            this.ACCOUNT,
            this.HOLDER,
            this.BANK,
            this.BANK_SUB,
            this.HPROVINCE,
            this.HCITY,
            this.HACCOUNT_TYPE,
            this.CREATE_DATE_DETAIL,
            this.CREATE_SITE_DETAIL,
            this.CREATE_MAN_DETAIL,
            this.OPT_DATE_DETAIL,
            this.OPT_SITE_DETAIL,
            this.OPT_MAN_DETAIL,
            this.REMARK_DETAIL,
            this.DEAL_REMARK_DETAIL,
            this.IN_BATCHNO,
            this.SOURCE_TYPE_DETAIL,
            this.BL_REFUND,
            this.REFUND_DATE,
            this.REFUND_REMARK});
            this.gv_BalanceDetail.FixedLineWidth = 1;
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[ACCD_BLCENTER]  == 1  Or  [ACCD_AUDITING] == 1";
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[ACCD_BLCENTER]  != 1   And   [ACCD_AUDITING] != 1";
            this.gv_BalanceDetail.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
            this.gv_BalanceDetail.GridControl = this.gc_BalanceDetail;
            this.gv_BalanceDetail.Name = "gv_BalanceDetail";
            this.gv_BalanceDetail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_BalanceDetail.OptionsBehavior.Editable = false;
            this.gv_BalanceDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_BalanceDetail.OptionsSelection.MultiSelect = true;
            this.gv_BalanceDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_BalanceDetail.OptionsView.ColumnAutoWidth = false;
            this.gv_BalanceDetail.OptionsView.ShowFooter = true;
            this.gv_BalanceDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Columns.Add(this.PAY_DETAIL_NO);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 0;
            this.gridBand12.Width = 134;
            // 
            // PAY_DETAIL_NO
            // 
            this.PAY_DETAIL_NO.Caption = "明细流水号";
            this.PAY_DETAIL_NO.FieldName = "PAY_DETAIL_NO";
            this.PAY_DETAIL_NO.Name = "PAY_DETAIL_NO";
            this.PAY_DETAIL_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PAY_DETAIL_NO", "总行数:{0}")});
            this.PAY_DETAIL_NO.Visible = true;
            this.PAY_DETAIL_NO.Width = 134;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Columns.Add(this.PAY_STATUS_DETAIL);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 1;
            this.gridBand13.Width = 123;
            // 
            // PAY_STATUS_DETAIL
            // 
            this.PAY_STATUS_DETAIL.Caption = "付款状态";
            this.PAY_STATUS_DETAIL.FieldName = "PAY_STATUS";
            this.PAY_STATUS_DETAIL.Name = "PAY_STATUS_DETAIL";
            this.PAY_STATUS_DETAIL.Visible = true;
            this.PAY_STATUS_DETAIL.Width = 123;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Columns.Add(this.OPT_DATE1);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 2;
            this.gridBand14.Width = 136;
            // 
            // OPT_DATE1
            // 
            this.OPT_DATE1.Caption = "状态时间";
            this.OPT_DATE1.FieldName = "OPT_DATE";
            this.OPT_DATE1.Name = "OPT_DATE1";
            this.OPT_DATE1.Visible = true;
            this.OPT_DATE1.Width = 136;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "收款方资料";
            this.gridBand17.Columns.Add(this.SITE_NAME);
            this.gridBand17.Columns.Add(this.BALANCE_MONEY_DETAIL);
            this.gridBand17.Columns.Add(this.ACCOUNT);
            this.gridBand17.Columns.Add(this.HOLDER);
            this.gridBand17.Columns.Add(this.BANK);
            this.gridBand17.Columns.Add(this.BANK_SUB);
            this.gridBand17.Columns.Add(this.HPROVINCE);
            this.gridBand17.Columns.Add(this.HCITY);
            this.gridBand17.Columns.Add(this.HACCOUNT_TYPE);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 3;
            this.gridBand17.Width = 1142;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 117;
            // 
            // BALANCE_MONEY_DETAIL
            // 
            this.BALANCE_MONEY_DETAIL.Caption = "金额";
            this.BALANCE_MONEY_DETAIL.FieldName = "BALANCE_MONEY";
            this.BALANCE_MONEY_DETAIL.Name = "BALANCE_MONEY_DETAIL";
            this.BALANCE_MONEY_DETAIL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_MONEY", "总金额:{0}")});
            this.BALANCE_MONEY_DETAIL.Visible = true;
            this.BALANCE_MONEY_DETAIL.Width = 118;
            // 
            // ACCOUNT
            // 
            this.ACCOUNT.Caption = "银行账号";
            this.ACCOUNT.FieldName = "ACCOUNT";
            this.ACCOUNT.Name = "ACCOUNT";
            this.ACCOUNT.Visible = true;
            this.ACCOUNT.Width = 155;
            // 
            // HOLDER
            // 
            this.HOLDER.Caption = "开户人";
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.Visible = true;
            this.HOLDER.Width = 121;
            // 
            // BANK
            // 
            this.BANK.Caption = "开户银行";
            this.BANK.FieldName = "BANK";
            this.BANK.Name = "BANK";
            this.BANK.Visible = true;
            this.BANK.Width = 169;
            // 
            // BANK_SUB
            // 
            this.BANK_SUB.Caption = "开户支行";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.Width = 171;
            // 
            // HPROVINCE
            // 
            this.HPROVINCE.Caption = "开户行所在省";
            this.HPROVINCE.FieldName = "HPROVINCE";
            this.HPROVINCE.Name = "HPROVINCE";
            this.HPROVINCE.Visible = true;
            this.HPROVINCE.Width = 102;
            // 
            // HCITY
            // 
            this.HCITY.Caption = "开户行所在市";
            this.HCITY.FieldName = "HCITY";
            this.HCITY.Name = "HCITY";
            this.HCITY.Visible = true;
            this.HCITY.Width = 99;
            // 
            // HACCOUNT_TYPE
            // 
            this.HACCOUNT_TYPE.Caption = "账号类型";
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.Width = 90;
            // 
            // gridBand21
            // 
            this.gridBand21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand21.Caption = "创建资料";
            this.gridBand21.Columns.Add(this.OPT_DATE_DETAIL);
            this.gridBand21.Columns.Add(this.OPT_SITE_DETAIL);
            this.gridBand21.Columns.Add(this.OPT_MAN_DETAIL);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.VisibleIndex = 4;
            this.gridBand21.Width = 336;
            // 
            // OPT_DATE_DETAIL
            // 
            this.OPT_DATE_DETAIL.Caption = "操作时间";
            this.OPT_DATE_DETAIL.FieldName = "OPT_DATE";
            this.OPT_DATE_DETAIL.Name = "OPT_DATE_DETAIL";
            this.OPT_DATE_DETAIL.Visible = true;
            this.OPT_DATE_DETAIL.Width = 129;
            // 
            // OPT_SITE_DETAIL
            // 
            this.OPT_SITE_DETAIL.Caption = "操作网点";
            this.OPT_SITE_DETAIL.FieldName = "OPT_SITE";
            this.OPT_SITE_DETAIL.Name = "OPT_SITE_DETAIL";
            this.OPT_SITE_DETAIL.Visible = true;
            this.OPT_SITE_DETAIL.Width = 113;
            // 
            // OPT_MAN_DETAIL
            // 
            this.OPT_MAN_DETAIL.Caption = "操作人";
            this.OPT_MAN_DETAIL.FieldName = "OPT_MAN";
            this.OPT_MAN_DETAIL.Name = "OPT_MAN_DETAIL";
            this.OPT_MAN_DETAIL.Visible = true;
            this.OPT_MAN_DETAIL.Width = 94;
            // 
            // gridBand22
            // 
            this.gridBand22.Caption = "更新资料";
            this.gridBand22.Columns.Add(this.CREATE_DATE_DETAIL);
            this.gridBand22.Columns.Add(this.CREATE_SITE_DETAIL);
            this.gridBand22.Columns.Add(this.CREATE_MAN_DETAIL);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.VisibleIndex = 5;
            this.gridBand22.Width = 367;
            // 
            // CREATE_DATE_DETAIL
            // 
            this.CREATE_DATE_DETAIL.Caption = "操作时间";
            this.CREATE_DATE_DETAIL.FieldName = "CREATE_DATE";
            this.CREATE_DATE_DETAIL.Name = "CREATE_DATE_DETAIL";
            this.CREATE_DATE_DETAIL.Visible = true;
            this.CREATE_DATE_DETAIL.Width = 134;
            // 
            // CREATE_SITE_DETAIL
            // 
            this.CREATE_SITE_DETAIL.Caption = "操作网点";
            this.CREATE_SITE_DETAIL.FieldName = "CREATE_SITE";
            this.CREATE_SITE_DETAIL.Name = "CREATE_SITE_DETAIL";
            this.CREATE_SITE_DETAIL.Visible = true;
            this.CREATE_SITE_DETAIL.Width = 123;
            // 
            // CREATE_MAN_DETAIL
            // 
            this.CREATE_MAN_DETAIL.Caption = "操作人";
            this.CREATE_MAN_DETAIL.FieldName = "CREATE_MAN";
            this.CREATE_MAN_DETAIL.Name = "CREATE_MAN_DETAIL";
            this.CREATE_MAN_DETAIL.Visible = true;
            this.CREATE_MAN_DETAIL.Width = 110;
            // 
            // gridBand23
            // 
            this.gridBand23.Columns.Add(this.REMARK_DETAIL);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.VisibleIndex = 6;
            this.gridBand23.Width = 138;
            // 
            // REMARK_DETAIL
            // 
            this.REMARK_DETAIL.Caption = "备注";
            this.REMARK_DETAIL.FieldName = "REMARK";
            this.REMARK_DETAIL.Name = "REMARK_DETAIL";
            this.REMARK_DETAIL.Visible = true;
            this.REMARK_DETAIL.Width = 138;
            // 
            // gridBand24
            // 
            this.gridBand24.Columns.Add(this.DEAL_REMARK_DETAIL);
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.VisibleIndex = 7;
            this.gridBand24.Width = 128;
            // 
            // DEAL_REMARK_DETAIL
            // 
            this.DEAL_REMARK_DETAIL.Caption = "处理备注";
            this.DEAL_REMARK_DETAIL.FieldName = "DEAL_REMARK";
            this.DEAL_REMARK_DETAIL.Name = "DEAL_REMARK_DETAIL";
            this.DEAL_REMARK_DETAIL.Visible = true;
            this.DEAL_REMARK_DETAIL.Width = 128;
            // 
            // gridBand25
            // 
            this.gridBand25.Columns.Add(this.IN_BATCHNO);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.VisibleIndex = 8;
            this.gridBand25.Width = 150;
            // 
            // IN_BATCHNO
            // 
            this.IN_BATCHNO.Caption = "内部流水号";
            this.IN_BATCHNO.FieldName = "IN_BATCHNO";
            this.IN_BATCHNO.Name = "IN_BATCHNO";
            this.IN_BATCHNO.Visible = true;
            this.IN_BATCHNO.Width = 150;
            // 
            // gridBand26
            // 
            this.gridBand26.Columns.Add(this.SOURCE_TYPE_DETAIL);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.VisibleIndex = 9;
            this.gridBand26.Width = 143;
            // 
            // SOURCE_TYPE_DETAIL
            // 
            this.SOURCE_TYPE_DETAIL.Caption = "来源ID号";
            this.SOURCE_TYPE_DETAIL.FieldName = "SOURCE_TYPE";
            this.SOURCE_TYPE_DETAIL.Name = "SOURCE_TYPE_DETAIL";
            this.SOURCE_TYPE_DETAIL.Visible = true;
            this.SOURCE_TYPE_DETAIL.Width = 143;
            // 
            // gridBand27
            // 
            this.gridBand27.Columns.Add(this.BL_REFUND);
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.VisibleIndex = 10;
            this.gridBand27.Width = 152;
            // 
            // BL_REFUND
            // 
            this.BL_REFUND.Caption = "是否退票（0没退1有退）";
            this.BL_REFUND.FieldName = "BL_REFUND";
            this.BL_REFUND.Name = "BL_REFUND";
            this.BL_REFUND.Visible = true;
            this.BL_REFUND.Width = 152;
            // 
            // gridBand28
            // 
            this.gridBand28.Columns.Add(this.REFUND_DATE);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 11;
            this.gridBand28.Width = 123;
            // 
            // REFUND_DATE
            // 
            this.REFUND_DATE.Caption = "退票时间";
            this.REFUND_DATE.FieldName = "REFUND_DATE";
            this.REFUND_DATE.Name = "REFUND_DATE";
            this.REFUND_DATE.Visible = true;
            this.REFUND_DATE.Width = 123;
            // 
            // gridBand29
            // 
            this.gridBand29.Columns.Add(this.REFUND_REMARK);
            this.gridBand29.Name = "gridBand29";
            this.gridBand29.VisibleIndex = 12;
            this.gridBand29.Width = 158;
            // 
            // REFUND_REMARK
            // 
            this.REFUND_REMARK.Caption = "退票原因";
            this.REFUND_REMARK.FieldName = "REFUND_REMARK";
            this.REFUND_REMARK.Name = "REFUND_REMARK";
            this.REFUND_REMARK.Visible = true;
            this.REFUND_REMARK.Width = 158;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // DS_Balance
            // 
            this.DS_Balance.CurAddCellValueChanged = true;
            this.DS_Balance.CurAddLeave = true;
            this.DS_Balance.CurGridControl = this.gc_Balance;
            this.DS_Balance.CurGridView = this.gv_Balance;
            listItemXml.CellValue = "未审核";
            listItemXml.Color = System.Drawing.Color.Empty;
            listItemXml.Column = "PAY_STATUS";
            listItemXml.Condition = TALTARIA.condition.等于;
            listItemXml.IsToRow = true;
            listItemXml1.CellValue = "已审核";
            listItemXml1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            listItemXml1.Column = "PAY_STATUS";
            listItemXml1.Condition = TALTARIA.condition.等于;
            listItemXml1.IsToRow = true;
            listItemXml2.CellValue = "提交中";
            listItemXml2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            listItemXml2.Column = "PAY_STATUS";
            listItemXml2.Condition = TALTARIA.condition.等于;
            listItemXml2.IsToRow = true;
            listItemXml3.CellValue = "处理中";
            listItemXml3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            listItemXml3.Column = "PAY_STATUS";
            listItemXml3.Condition = TALTARIA.condition.等于;
            listItemXml3.IsToRow = true;
            listItemXml4.CellValue = "审核失败";
            listItemXml4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            listItemXml4.Column = "PAY_STATUS";
            listItemXml4.Condition = TALTARIA.condition.等于;
            listItemXml4.IsToRow = true;
            listItemXml5.CellValue = "已废除";
            listItemXml5.Color = System.Drawing.Color.Olive;
            listItemXml5.Column = "PAY_STATUS";
            listItemXml5.Condition = TALTARIA.condition.等于;
            listItemXml5.IsToRow = true;
            listItemXml6.CellValue = "提交失败";
            listItemXml6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            listItemXml6.Column = "PAY_STATUS";
            listItemXml6.Condition = TALTARIA.condition.等于;
            listItemXml6.IsToRow = true;
            listItemXml7.CellValue = "处理结束";
            listItemXml7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            listItemXml7.Column = "PAY_STATUS";
            listItemXml7.Condition = TALTARIA.condition.等于;
            listItemXml7.IsToRow = true;
            this.DS_Balance.CurItems.Add(listItemXml);
            this.DS_Balance.CurItems.Add(listItemXml1);
            this.DS_Balance.CurItems.Add(listItemXml2);
            this.DS_Balance.CurItems.Add(listItemXml3);
            this.DS_Balance.CurItems.Add(listItemXml4);
            this.DS_Balance.CurItems.Add(listItemXml5);
            this.DS_Balance.CurItems.Add(listItemXml6);
            this.DS_Balance.CurItems.Add(listItemXml7);
            this.DS_Balance.CurLockRow = true;
            this.DS_Balance.CurPanelControl = null;
            this.DS_Balance.FrmFullName = null;
            // 
            // DS_BalanceDetail
            // 
            this.DS_BalanceDetail.CurAddCellValueChanged = true;
            this.DS_BalanceDetail.CurAddLeave = true;
            this.DS_BalanceDetail.CurGridControl = this.gc_BalanceDetail;
            this.DS_BalanceDetail.CurGridView = this.gv_BalanceDetail;
            this.DS_BalanceDetail.CurLockRow = true;
            this.DS_BalanceDetail.CurPanelControl = null;
            this.DS_BalanceDetail.FrmFullName = null;
            // 
            // FrmBatchPayToBankCardQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 595);
            this.Controls.Add(this.gc_BalanceDetail);
            this.Controls.Add(this.gc_Balance);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBatchPayToBankCardQry";
            this.Text = "批量付款（到银行卡）查询";
            this.Load += new System.EventHandler(this.FrmBatchPayToBankCardQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SOURCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PAYSIDE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PAY_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Balance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Balance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_BalanceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_BalanceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Balance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_BalanceDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
