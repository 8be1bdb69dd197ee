/*
 * Sets up a form with two tabbed DevExpress banded grids and a filter panel of date edits, picker
 * boxes, a combo box, check boxes and buttons. On load it sets a default time window and reads
 * several lookup tables through one SQLiteBusiness helper. It then feeds those tables into the
 * employee, contract and destination pickers and the service-type combo box. When the signed-in
 * user's own row in the employee table has the type '承包区', the two action buttons are hidden and
 * the contract picker is fixed to that user's name. The clear button only empties the
 * mme_ACCD_BILLCODE memo. InitializeComponent in the constructor creates every control, so it must
 * run before the load handler touches any of them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmContractTwoSiteAccount : BaseFrm
    {
        /// <summary>
        /// The tab control holds the tabSend and tabDisp pages. Each page is a separate place for
        /// one of the two banded grids declared below.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabSend;
        private DevExpress.XtraTab.XtraTabPage tabDisp;
        /// <summary>
        /// Two CurDataSource instances are declared alongside the grids. The handlers in this file
        /// never read or assign them, so any binding to a grid is set up elsewhere.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        /// <summary>
        /// First grid and its banded view. The BandedGridColumn fields that follow are its columns,
        /// and the rep_ fields are DevExpress repository editors (date, button, combo, spin and
        /// check) that columns can use as in-cell editors.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Send1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Send;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        /// <summary>
        /// Repository items are shared editor templates: one item can serve several columns.
        /// Changing an item's settings therefore affects every column that uses it, not only the
        /// column declared next to it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REGISTER_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FREIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_OVER_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OVER_WEIGHT_PIECE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_OVER_LONG;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN_BILL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_PAY_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_REC_OVERWEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_REC_OVERLENGTH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_REC_SIGNRECEIPT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_MAN1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_MAN2;
        /// <summary>
        /// Each RANGE_ column has a matching column of the same name with a trailing 2. If a column
        /// is renamed, keep its partner in step so the pairing stays readable.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_OVERWEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_OVERLENGTH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_SIGNRECEIPT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_TRANSFER_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_DISPATCH_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_OVERWEIGHT_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_OVERLENGTH_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_SIGNRECEIPT_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE_COME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_STATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_NEXT_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CALC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SIGN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ck_BL_PRE_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SCAN_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_INSURANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CAR_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BUILD_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// Second grid with its own banded view. Most of its columns carry generic
        /// bandedGridColumnN names, so look at each column's FieldName in the designer code to see
        /// which data field it shows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Disp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Disp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_UNDERLING_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        /// <summary>
        /// These named columns follow the same TWO_ and RANGE_ naming as the first grid, with
        /// RANGE_ columns again paired with a trailing-2 column.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_PAY_OVERWEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_PAY_OVERLENGTH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_PAY_SIGNRECEIPT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_MAN2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_OVERWEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_OVERLENGTH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_SIGNRECEIPT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_DISPATCH_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_OVERWEIGHT_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_OVERLENGTH_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_SIGNRECEIPT_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn38;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn40;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn41;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn42;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn43;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn44;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn45;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn46;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn47;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn48;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn49;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn50;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn51;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn52;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit15;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_REC_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_CHARGE2;
        /// <summary>
        /// GridBand objects are the header groups of a banded view. Columns sit inside bands, so
        /// moving a column between bands changes the header it appears under, not its data.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_PAY_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_PAY_CHARGE2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        /// <summary>
        /// Filter panel controls. The memo holds text that usbtn_Clear empties, the two DateEdits
        /// receive the default window in the load handler, and the CurButtonEdit pickers and the
        /// combo box are filled from lookup tables there.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// date_Begin and date_End are set from formatted strings in the load handler rather than
        /// from DateTime values. Any code that reads them back should therefore expect the fixed
        /// 08:00:00 and 07:59:59 times.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// These three pickers get their data only from SetButtonEditConfig in the load handler. If
        /// the matching table comes back with no rows, that picker is left unconfigured.
        /// </summary>
        private CurButtonEdit cur_EMP;
        private CurButtonEdit cur_CONTRACT;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cur_DES;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Its item list is built from the DISPATCH_NAME column of the dispatch table in the load
        /// handler. It stays empty when that table has no rows.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SERVICETYPE;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SIGNSTATUS;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// The load handler hides both of these buttons for users whose employee type is '承包区'.
        /// Other users keep them at whatever visibility the designer gave them.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_fee;
        private DevExpress.XtraEditors.SimpleButton btn_ServerCalc;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit ck_mall;
        private DevExpress.XtraEditors.CheckEdit ck_qianhuidan;
        private DevExpress.XtraEditors.CheckEdit ck_chaochang;
        private DevExpress.XtraEditors.CheckEdit ck_chaozhong;
        private DevExpress.XtraEditors.CheckEdit ck_daofu;
        private DevExpress.XtraEditors.CheckEdit ck_addpaijian;
        private DevExpress.XtraEditors.CheckEdit ck_addzhongzhuang;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit ck_Sdaofu;
        private DevExpress.XtraEditors.CheckEdit ck_Sqianhuidan;
        private DevExpress.XtraEditors.CheckEdit ck_Schaochang;
        private DevExpress.XtraEditors.CheckEdit ck_Schaozhong;
        private DevExpress.XtraEditors.CheckEdit ck_Spaijian;
        private DevExpress.XtraEditors.CheckEdit ck_Szhongzhuang;
        private DevExpress.XtraEditors.CheckEdit ck_Fdaofu;
        private DevExpress.XtraEditors.CheckEdit ck_Fqianhuidan;
        private DevExpress.XtraEditors.CheckEdit ck_Fchaochang;
        private DevExpress.XtraEditors.CheckEdit ck_Fchaozhong;
        private DevExpress.XtraEditors.CheckEdit ck_Fpaijian;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_REC_OPTATION_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_OPTATION_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_REC_OPTATION_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TWO_LINE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_LINE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RANGE_TWO_LINE_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;

        /// <summary>
        /// Every lookup table starts as an empty DataTable, so each field holds an object before
        /// the load handler replaces it with the helper's result. dtInfo1 and dtInfo2 are not
        /// reassigned in this file.
        /// </summary>
        DataTable dtSite = new DataTable();
        DataTable dtEmp = new DataTable();

        DataTable allSite = new DataTable();
        DataTable faType = new DataTable();
        DataTable dispatch = new DataTable();
        DataTable des = new DataTable();
        /// <summary>
        /// Holds the employees that match the extra '承包区' condition. It feeds cur_CONTRACT, while
        /// dtEmp, the unfiltered employee set, feeds cur_EMP and the current-user check.
        /// </summary>
        DataTable dtEmpC = new DataTable();
        DataTable dtInfo1 = new DataTable();
        DataTable dtInfo2 = new DataTable();
        /// <summary>
        /// A single helper instance per form supplies every lookup table by source name. The load
        /// handler calls GetSqliteData once for each source it needs.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// This is the standard designer container for components that the form disposes of with
        /// itself. It stays null until designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds the designer controls. No data is loaded until the load
        /// handler runs, so code that reads the grids or pickers must wait until then.
        /// </summary>
        public FrmContractTwoSiteAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the default filter window, loads the lookup tables and then changes control state.
        /// The employee table must be loaded before the current-user lookup, and the lookup must
        /// come before the pickers are configured, so reordering these steps would check the user
        /// against an empty table.
        /// </summary>
        private void FrmContractTwoSiteAccount_Load(object sender, EventArgs e)
        {
            // The format string fixes the time part, so the current clock time is dropped. For
            // example, opening the form at any hour gives a window from 08:00:00 yesterday to
            // 07:59:59 today: one day minus one second, with no overlap when the same default is
            // used on consecutive days.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // These calls load the employee and site tables linked to the signed-in site, then the
            // site, destination, class and dispatch-mode tables, each by its source name.
            dtEmp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            // This uses the same source as dtEmp but passes an added condition text, so only
            // employees of type '承包区' should come back for the contract picker.
            dtEmpC = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", "and EMPLOYEE_TYPE='承包区'");
            // Finds the signed-in user's row in dtEmp by matching EMPLOYEE_CODE. The code is
            // inserted into the filter text as it is, between single quotes. An empty result
            // leaves every control as the designer set it.
            DataRow[] dr = dtEmp.Select("EMPLOYEE_CODE='"+BaseInfoCommon.CurrentUser.EMPLOYEE_CODE+"'");
            if (dr.Length>0)
            {
                // Only the first matching row is checked. For a user of type '承包区', the
                // calculation and fee buttons are hidden and the contract picker is disabled and
                // filled with the user's own name, which fixes the contract filter to that user.
                if (dr[0]["EMPLOYEE_TYPE"].ToString()=="承包区")
                {
                    btn_ServerCalc.Visible = false;
                    btn_fee.Visible = false;
                    // The picker is disabled before its text is set, and SetButtonEditConfig for
                    // cur_CONTRACT runs after this block. A maintainer moving these steps should
                    // check that configuring the picker does not replace the name written here.
                    cur_CONTRACT.Enabled = false;
                    cur_CONTRACT.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                }
            }
            // Each picker or combo box is configured only when its table reports at least one row.
            // With zero rows, the control keeps its designer defaults and no error is raised.
            if (Utility.GetRowCount (dtEmpC )>0)
            {
                // The filtered employee table goes to the contract picker under the TAB_EMPLOYEE
                // data type. The same data type is passed for cur_EMP below, but with the full
                // employee table.
                cur_CONTRACT.SetButtonEditConfig(dtEmpC, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(dtEmp) > 0)
            {
                cur_EMP .SetButtonEditConfig(dtEmp, LocalDataType.TAB_EMPLOYEE);

            }
            if (Utility.GetRowCount(des) > 0)
            {
                // The destination picker uses the TAB_DESTINATION data type with the des table
                // loaded above.
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);

            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                // Fills the service-type combo box with the DISPATCH_NAME value from each row of
                // the dispatch-mode table.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);

            }
        }

        /// <summary>
        /// Only the bill code memo is reset. The dates, pickers, combo box and check boxes keep
        /// their current values.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }
    }
}
