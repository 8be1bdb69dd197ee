/*
 * Sets up a review form for shipment fee records: the constructor builds its controls, and the
 * Load handler fills them from a local SQLite cache through a single SQLiteBusiness instance. Load
 * runs in a fixed order. It presets the date pickers, reads eight lookup tables into the DataTable
 * fields, then binds each table that has at least one row to the header pickers and to the grid's
 * repository combo boxes. Last, it adds four captions to the form's ContextMenuStrip. Three
 * protected handlers each pass one of those captions, with a target and a source column name, to
 * UPdateCheckRow. The lookup tables are read only once, when the form loads, so the pickers show
 * the cache as it stood at that moment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
namespace TALTARIA
{
    public partial class FrmHQCheckEditTwo : BaseFrm
    {
        /// <summary>
        /// Layout containers that hold the filter area, the buttons and the tab control with its
        /// two grids; the logic below does not read them.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        /// <summary>
        /// Plain CheckEdit toggles created with the form; the Load handler and the menu handlers
        /// never read their values.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        /// <summary>
        /// btn_EditValue, ddlFilter and txtValue are created with the form; the logic below does
        /// not touch them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_EditValue;
        private DevExpress.XtraEditors.ComboBoxEdit ddlFilter;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit check1;
        /// <summary>
        /// cur_PRECENTER and cur_DISPCENTER get their rows from the same allCenter table in Load,
        /// so both pickers always offer the same list.
        /// </summary>
        private CurButtonEdit cur_PRECENTER;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// cur_DESSITE and cur_PROSITE are both bound to allSite in Load, so they list the same
        /// sites.
        /// </summary>
        private CurButtonEdit cur_DESSITE;
        private CurButtonEdit cur_DISPCENTER;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Header combo for delivery mode, filled in Load from the DISPATCH_NAME column of the
        /// dispatch table, the same source as the grid editor rep_DISPATCH_MODE.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SERVICETYPE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// The one picker Load binds with LocalDataType.Destination rather than
        /// LocalDataType.Sqlite, using the des table.
        /// </summary>
        private CurButtonEdit cur_DES;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cur_PROSITE;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Date-type selector; Load leaves its items and value as InitializeComponent set them.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Load presets this picker to the previous calendar day at 08:00:00.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_Begin;
        /// <summary>
        /// Load presets this picker to the current calendar day at 07:59:59, so together with
        /// date_Begin it covers one second short of 24 hours.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.SimpleButton btn_ServerCalc;
        private DevExpress.XtraEditors.SimpleButton btn_FEE;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Multi-line box for bill codes, next to the usbtn_Clear button; Load does not prefill it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        /// <summary>
        /// Tab control holding the main record grid gc6 and the second grid gcTrun.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Main grid and its banded view; the banded columns declared after it, such as BILL_CODE,
        /// SEND_SITE and SIGN_SITE, belong to this view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CALC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2;
        /// <summary>
        /// Shares its name with the "SEND_SITE" literal that cms_click1 passes to UPdateCheckRow.
        /// That literal is a string, so renaming this column will not update it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        /// <summary>
        /// Shares its name with the "DISPATCH_SITE" literal that cms_click2 passes to
        /// UPdateCheckRow.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;
        /// <summary>
        /// Shares its name with the "DESTINATION" literal that cms_click3 passes to UPdateCheckRow.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        /// <summary>
        /// Repository combo that Load fills from the CLASS_NAME column of TAB_CLASS. Because it is
        /// a repository item, every grid cell that uses it shows the same list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        /// <summary>
        /// Repository combo that Load fills from the GOODS_NAME column of TAB_GOODS_CODES; it stays
        /// unfilled if that table is empty.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
        /// <summary>
        /// Repository combo that Load fills from the same dispatch table as cmb_SERVICETYPE, so the
        /// grid cells and the header filter offer the same delivery-mode names.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_OVER_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OVER_WEIGHT_PIECE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_OVER_LONG;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN_BILL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_OVERWEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_OVERLENGTH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_SIGNRECEIPT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BIG_GOODS_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_OVERWEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_OVERLENGTH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_SIGNRECEIPT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT_CHARGE;
        /// <summary>
        /// Shares its name with the "PRE_STATION" literal that cms_click1 passes as its second
        /// column name.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_STATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_NEXT_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        /// <summary>
        /// Shares its name with the "SIGN_SITE" literal; both cms_click2 and cms_click3 pass it as
        /// their second column name.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        /// <summary>
        /// BL_CHECKONE, BL_CHECKTWO and BL_CHECKALL each come with a matching _MAN and _DATE
        /// column, giving three flag, person and time groups in the grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKONE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKONE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKONE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKTWO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKTWO_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKTWO_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKALL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKALL_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKALL_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SCAN_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_INSURANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CAR_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BUILD_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        /// <summary>
        /// Second grid, on its own tab; its banded view gvTrun has its own bands, columns and
        /// repository items, separate from gv5.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcTrun;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvTrun;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn37;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn40;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn41;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn42;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn43;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn44;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn45;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn46;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn47;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn48;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        /// <summary>
        /// Check-state combo in the filter area; Load does not fill its items.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ddl_CheckState;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.CheckEdit chk_Check;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_UPSTAIRS_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn UPSTAIRS_REC_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn UPSTAIRS_PAY_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_DISPATCH_FEE;
        /// <summary>
        /// sb_nolock and sb_lock are created with the form beside the BL_LOCK grid column; Load
        /// does not use them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sb_nolock;
        private DevExpress.XtraEditors.SimpleButton sb_lock;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_LOCK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn JFJF_ZB_S;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PFJF_ZB_S;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE_SEND;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE_DISP;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand30;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand BillBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRUNK_LINE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand band3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;
        /// <summary>
        /// Container for components that must be disposed with the form; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region
        /// <summary>
        /// Each lookup field starts as an empty DataTable, so it is non-null even before Load runs.
        /// Load then replaces it with whatever GetSqliteData returns. dtSite is read from
        /// loginSiteOwner with no filter.
        /// </summary>
        DataTable dtSite = new System.Data.DataTable();
        /// <summary>
        /// Rows of TAB_SITE filtered by a TYPE value different from the one used for allCenter.
        /// Load reads this table, but its guarded block binds nothing.
        /// </summary>
        DataTable dtCenter = new System.Data.DataTable();
        /// <summary>
        /// TAB_CLASS rows; their CLASS_NAME column feeds rep_SOON_PIECE_TYPE.
        /// </summary>
        DataTable faType = new System.Data.DataTable();
        /// <summary>
        /// Every TAB_SITE row with no filter; it feeds both cur_PROSITE and cur_DESSITE.
        /// </summary>
        DataTable allSite = new System.Data.DataTable();
        /// <summary>
        /// TAB_SITE rows filtered by TYPE; they feed both centre pickers, cur_PRECENTER and
        /// cur_DISPCENTER.
        /// </summary>
        DataTable allCenter = new System.Data.DataTable();
        /// <summary>
        /// TAB_GOODS_CODES rows; their GOODS_NAME column feeds rep_GOODS_TYPE.
        /// </summary>
        DataTable goods = new System.Data.DataTable();
        /// <summary>
        /// TAB_DISPATCH_MODE rows; their DISPATCH_NAME column feeds both cmb_SERVICETYPE and
        /// rep_DISPATCH_MODE.
        /// </summary>
        DataTable dispatch = new System.Data.DataTable();
        /// <summary>
        /// TAB_DESTINATION rows, bound to cur_DES with LocalDataType.Destination.
        /// </summary>
        DataTable des = new System.Data.DataTable();
        /// <summary>
        /// dtInfo and dtTurn start empty, and Load does not refill them.
        /// </summary>
        System.Data.DataTable dtInfo = new System.Data.DataTable();
        System.Data.DataTable dtTurn = new System.Data.DataTable();
        /// <summary>
        /// One helper per form instance; all eight Load queries go through it, one after another on
        /// the UI thread.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Created together with the form but filled only in Load. Its items are added there and
        /// never cleared, so the list stays correct only while Load runs once per form instance.
        /// </summary>
        System.Windows.Forms.ContextMenuStrip cms = new System.Windows.Forms.ContextMenuStrip();
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
         #endregion
        /// <summary>
        /// InitializeComponent creates every control declared above. Load and the menu handlers
        /// depend on those controls existing, so none of them may be touched before this call.
        /// </summary>
        public FrmHQCheckEditTwo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads. Each step below assumes the controls from
        /// InitializeComponent already exist. The queries run before any binding, so every picker
        /// is configured only from tables already fully read. A table with zero rows is skipped,
        /// and its picker keeps whatever configuration it already had.
        /// </summary>
        private void FrmHQCheckEditTwo_Load(object sender, EventArgs e)
        {
            // Only the date part comes from DateTime.Now; the clock part is fixed text in the
            // format string. Example: opened on day D at 10:30, the begin picker reads D-1
            // 08:00:00. Opened on D at 06:00 or at 23:00, it reads the same value, because the
            // time of day is never used.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            // Pairs with the line above: on day D the end picker reads D 07:59:59. The window
            // depends only on the calendar day, so opening the form after 08:00 gives a range that
            // ends earlier that morning.
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // The second argument is a SQL text fragment that begins with " and " and filters
            // TYPE. The TYPE value here differs from the one used for allCenter a few lines below.
            dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='操作中心'");
            // Read with no filter argument, unlike the TAB_SITE queries around it.
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            // Same table as dtCenter and allSite, but filtered to a different TYPE. Its rows feed
            // both centre pickers below.
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            // Each binding is guarded by a row count greater than zero. If the cache has no rows
            // for a table, the matching picker is left unconfigured rather than given an empty
            // list.
            if (Utility.GetRowCount(allCenter) > 0)
            {
                // The centre pickers are both handed the same allCenter table, so the same rows
                // back both lists.
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(allSite) > 0)
            {
                // The site pickers are both handed allSite, the unfiltered site table, unlike the
                // centre pickers, which get the filtered allCenter.
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_DESSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                
            }
            if (Utility.GetRowCount(dtCenter) > 0)
            {
            }
            if (Utility.GetRowCount(des) > 0)
            {
               // Destination data goes through LocalDataType.Destination, the only call here that
               // does not use LocalDataType.Sqlite.
               cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(faType) > 0)
            {
                // Fills the grid repository combo from the CLASS_NAME column; every grid cell that
                // uses rep_SOON_PIECE_TYPE shows this list.
                Utility.SetCombox(faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", rep_GOODS_TYPE);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                // The dispatch table is bound twice, first to the header combo and then to the
                // grid editor. Both use DISPATCH_NAME, so a filter value and a cell value come
                // from the same set of names.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);
            }
            #region 右键批量修改
            // Builds the right-click menu after the lookups. The items are added in this order and
            // keep indices 0 to 3. The first three captions are repeated word for word as the
            // first argument in cms_click1, cms_click2 and cms_click3, so a caption changed here
            // must also be changed there.
            cms.Name = "批量修改";
            cms.Items.Add("运单发放刷新寄件网点", null, cms_click1);
            cms.Items.Add("签收网点刷新派件网点", null, cms_click2);
            cms.Items.Add("签收网点刷新目的地", null, cms_click3);
            cms.Items.Add("派件站刷新目的地", null, cms_click4);
            #endregion
        }
        /// <summary>
        /// Passes the first menu caption with the column names SEND_SITE and PRE_STATION to
        /// UPdateCheckRow. The names are string literals, not references to the column fields, so
        /// the compiler will not catch a mismatch after a rename.
        /// </summary>
        protected void cms_click1(object sender, EventArgs e)
        {
            UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }
        /// <summary>
        /// Passes the second menu caption with DISPATCH_SITE and SIGN_SITE; the caption must match
        /// the second item added in Load.
        /// </summary>
        protected void cms_click2(object sender, EventArgs e)
        {
            UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE");
        }
        /// <summary>
        /// Passes the third menu caption with DESTINATION and SIGN_SITE. It shares SIGN_SITE with
        /// cms_click2 and differs from it only in the target column.
        /// </summary>
        protected void cms_click3(object sender, EventArgs e)
        {
            UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }
    }
}
