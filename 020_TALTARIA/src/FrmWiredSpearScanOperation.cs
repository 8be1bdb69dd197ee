/*
 * Declares the controls of a scanning form derived from BaseFrm: one XtraTabControl, sixteen
 * XtraTabPage fields, and sixteen groups of fields, each sharing one name prefix (REC, SEND,
 * REC_SEND, COME, COME_DISP, DISP, PackBag, UnPackBag, Difficult, WareHouse, Self, ComeConfirm,
 * SendConfirm, ReturnSend, ReturnCome, turn). A typical group holds entry editors for scan date,
 * bill code, remark, listing code, fast type and a station, truck or courier, plus a GridControl,
 * its GridView, one GridColumn per scan attribute, and a CurDataSource. The class body holds only
 * field declarations. Every field starts as null and holds a control only once it is assigned. The
 * prefix is the only thing that ties a group's editors to its grid and data source.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq.Expressions;
using DevExpress.XtraTab;
using System.Data.SqlClient;

namespace TALTARIA
{
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
        /// <summary>
        /// gridView2 has no scan-kind prefix, and neither do gridView1 and gridView3 to gridView15.
        /// The name alone does not link any of them to a tab or a GridControl.
        /// </summary>
        GridView gridView2;

        #region BaseFrm
        /// <summary>
        /// The #region and #endregion around these views only fold them in the editor. They do not
        /// make the fields part of BaseFrm and do not change their access.
        /// </summary>
        GridView gridView3;

        GridView gridView4;
        GridView gridView5;
        GridView gridView6;
        GridView gridView7;
        GridView gridView8;
        GridView gridView9;
        GridView gridView11;
        GridView gridView12;
        GridView gridView13;
        GridView gridView14;
        GridView gridView15;

        #endregion
        /// <summary>
        /// This tab control is the one field of that type; the XtraTabPage fields throughout the
        /// class are the page type it holds. Their non-ASCII names are ordinary C# identifiers and
        /// must be written exactly as declared.
        /// </summary>
        XtraTabControl xtc_SaoMiao;
        XtraTabPage 收件扫描;
        /// <summary>
        /// REC group grid. Its column fields name the per-scan attributes (bill code, fast type,
        /// dispatch-or-send man, pre-or-next station, scan date, site, man, type, owner bag no),
        /// and REC_REMARK joins them further down.
        /// </summary>
        GridControl gc_RecScan;
        GridView gv_RecScan;
        GridColumn REC_BILL_CODE;
        GridColumn REC_FAST_TYPE;
        GridColumn REC_DISPATCH_OR_SEND_MAN;
        GridColumn REC_PRE_OR_NEXT_STATION;
        GridColumn REC_SCAN_DATE;
        GridColumn REC_SCAN_SITE;
        GridColumn REC_SCAN_MAN;
        GridColumn REC_SCAN_TYPE;
        GridColumn REC_OWNER_BAG_NO;
        GridView gridView1;
        PanelControl panelControl3;
        LabelControl labelControl5;
        LabelControl labelControl3;
        /// <summary>
        /// Editor fields spell the waybill as BILLCODE while the matching columns use BILL_CODE, so
        /// a search for one spelling will not find the other.
        /// </summary>
        TextEdit txt_REC_BILLCODE;
        LabelControl labelControl13;
        LabelControl lbl_SSC_CLASS;
        /// <summary>
        /// The SEND group is split across the class. Its grid and view are here, its station editor
        /// sits next to ube_REC_DISPATCH_OR_SEND_MAN, and its columns, editors and cds_send come
        /// further down.
        /// </summary>
        XtraTabPage 发件扫描;
        GridControl gc_SendScan;
        GridView gv_SendScan;
        PanelControl panelControl4;
        LabelControl labelControl11;
        PanelControl panelControl5;
        LabelControl labelControl14;
        XtraTabPage 到件扫描;
        XtraTabPage 派件扫描;
        PanelControl panelControl9;
        PanelControl panelControl18;
        PanelControl panelControl17;
        PanelControl panelControl8;
        /// <summary>
        /// gc_Dis, gv_Dis and BILL_CODEDis1 form a one-column grid named alongside the MemoEdit
        /// txt_DispText, cb_DisAging and sb_DisForecast. gc_Send and gc_Come below follow the same
        /// shape under their own names. They are separate from the gc_SendScan, gc_ComeScan and
        /// gc_DispScan grids.
        /// </summary>
        GridControl gc_Dis;
        GridView gv_Dis;
        GridColumn BILL_CODEDis1;
        LabelControl labelControl17;
        MemoEdit txt_DispText;
        XtraTabPage 装袋扫描;
        GridControl gc_PackBag;
        GridView gv_PackBag;
        XtraTabPage 拆袋扫描;
        PanelControl panelControl12;
        GridControl gc_BagBillDetail;
        GridView gv_BagBillDetail;
        XtraTabPage 自提件扫描;
        XtraTabPage 疑难件扫描;
        MemoEdit txt_SendText;
        GridControl gc_Send;
        GridView gv_Send;
        GridColumn BILL_CODEF;
        PanelControl panelControl23;
        PanelControl panelControl22;
        PanelControl panelControl21;
        PanelControl panelControl2;
        /// <summary>
        /// sb_, cb_ and ck_ Forecast or Aging names recur for Send, Come and Dis. The aging and
        /// state combos use the cb_ prefix, while the fast-type combos further down use cbo_.
        /// </summary>
        SimpleButton sb_SendForecast;
        ComboBoxEdit cb_SendAging;
        LabelControl labelControl7;
        ComboBoxEdit cb_BL_SendState;
        LabelControl labelControl15;
        PanelControl panelControl7;
        PanelControl panelControl26;
        PanelControl panelControl25;
        GridControl gc_Come;
        GridView gv_Come;
        GridColumn BILL_CODECome1;
        PanelControl panelControl24;
        ComboBoxEdit cb_ComeAging;
        SimpleButton sb_ComeForecast;
        LabelControl labelControl16;
        MemoEdit txt_ComeText;
        PanelControl panelControl27;
        PanelControl panelControl30;
        PanelControl panelControl31;
        PanelControl panelControl29;
        PanelControl panelControl28;
        ComboBoxEdit cb_DisAging;
        SimpleButton sb_DisForecast;
        LabelControl labelControl18;
        /// <summary>
        /// These two CurButtonEdit fields carry REC and SEND prefixes, but they are declared here
        /// rather than with the rest of their groups.
        /// </summary>
        CurButtonEdit ube_REC_DISPATCH_OR_SEND_MAN;
        CurButtonEdit ube_SEND_PRE_OR_NEXT_STATION;
        GridColumn BILL_CODE1;
        /// <summary>
        /// These pages, together with 货件留仓扫描 and 转件扫描 later on, make sixteen XtraTabPage fields,
        /// one for each prefix group.
        /// </summary>
        XtraTabPage 收件加发件扫描;
        XtraTabPage 发件确认扫描;
        XtraTabPage 回单发件扫描;
        XtraTabPage 回单到件扫描;
        XtraTabPage 到件加派件扫描;
        /// <summary>
        /// gridControl6, gridView23, gridView24 and the twelve columns gridColumn49 to gridColumn60
        /// carry generic names. Nothing in these declarations ties them to a tab.
        /// </summary>
        GridControl gridControl6;
        GridView gridView23;
        GridColumn gridColumn49;
        GridColumn gridColumn50;
        GridColumn gridColumn51;
        GridColumn gridColumn52;
        GridColumn gridColumn53;
        GridColumn gridColumn54;
        GridColumn gridColumn55;
        GridColumn gridColumn56;
        GridColumn gridColumn57;
        GridColumn gridColumn58;
        GridColumn gridColumn59;
        GridColumn gridColumn60;
        GridView gridView24;
        XtraTabPage 到件确认扫描;
        LabelControl labelControl73;
        TextEdit txt_REC_REMARK;
        TextEdit txt_REC_LISTING_CODE;
        LabelControl labelControl6;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so a Tick handler can touch these
        /// controls without marshalling.
        /// </summary>
        System.Windows.Forms.Timer timer1;
        GridColumn REC_REMARK;
        /// <summary>
        /// Each prefix group has one CurDataSource: cds_rec, cds_send, cds_rec_send and so on.
        /// Their casing varies (cds_Self, cds_SendConfirm, cds_rec), which matters when searching
        /// by name.
        /// </summary>
        CurDataSource cds_rec;
        /// <summary>
        /// REC spells the date editor SCANDATE, while most later groups use SCAN_DATE
        /// (de_REC_SEND_SCAN_DATE, de_COME_SCAN_DATE).
        /// </summary>
        DateEdit de_REC_SCANDATE;
        TextEdit txt_SEND_REMARK;
        TextEdit txt_SEND_LISTING_CODE;
        CurButtonEdit ube_SEND_TRUCK_NUM;
        LabelControl labelControl4;
        LabelControl labelControl9;
        LabelControl labelControl12;
        LabelControl labelControl74;
        LabelControl labelControl75;
        LabelControl labelControl76;
        /// <summary>
        /// A TRANSFERE_BILL_CODE TextEdit paired with a same-named CheckEdit appears in the SEND,
        /// SendConfirm and ReturnSend groups. Those three groups also have a TRANSFERE_BILL_CODE
        /// grid column.
        /// </summary>
        TextEdit txt_SEND_TRANSFERE_BILL_CODE;
        /// <summary>
        /// SEND columns add TRANSFERE_BILL_CODE and TRUCK_NUM to the attributes the REC grid lists.
        /// </summary>
        GridColumn SEND_BILL_CODE;
        GridColumn SEND_SCAN_DATE;
        GridColumn SEND_SCAN_TYPE;
        GridColumn SEND_PRE_OR_NEXT_STATION;
        GridColumn SEND_DISPATCH_OR_SEND_MAN;
        GridColumn SEND_OWNER_BAG_NO;
        GridColumn SEND_FAST_TYPE;
        GridColumn SEND_TRANSFERE_BILL_CODE;
        GridColumn SEND_TRUCK_NUM;
        GridColumn SEND_SCAN_SITE;
        GridColumn SEND_SCAN_MAN;
        /// <summary>
        /// This is the Windows Forms CheckBox, not the DevExpress CheckEdit, as are ck_ComeForecast
        /// and ck_DisForecast. The explicit private matches the default the other fields already
        /// get.
        /// </summary>
        private System.Windows.Forms.CheckBox ck_SendForecast;
        CurDataSource cds_send;
        TextEdit txt_SEND_BILLCODE;
        /// <summary>
        /// The fully qualified DevExpress.XtraEditors.CheckEdit is the same type as the bare
        /// CheckEdit used elsewhere, given the using directive. The same holds for the qualified
        /// GridView and GridColumn in the turn group.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ck_SEND_TRANSFERE_BILL_CODE;
        DateEdit de_SEND_SCANDATE;
        /// <summary>
        /// REC_SEND group grid. Its columns mirror REC, with REC_SEND_REMARK in place.
        /// </summary>
        GridControl gc_Rec_Send;
        GridView gv_Rec_Send;
        GridColumn REC_SEND_BILL_CODE;
        GridColumn REC_SEND_SCAN_DATE;
        GridColumn REC_SEND_SCAN_TYPE;
        GridColumn REC_SEND_PRE_OR_NEXT_STATION;
        GridColumn REC_SEND_DISPATCH_OR_SEND_MAN;
        GridColumn REC_SEND_OWNER_BAG_NO;
        GridColumn REC_SEND_FAST_TYPE;
        GridColumn REC_SEND_REMARK;
        GridColumn REC_SEND_SCAN_SITE;
        GridColumn REC_SEND_SCAN_MAN;
        /// <summary>
        /// Every group except turn has a ck_&lt;prefix&gt;_uptDate CheckEdit; turn has turn_Check
        /// instead. The set is REC, SEND, REC_SEND, COME, COME_DISP, DISP, PackBag, UnPackBag,
        /// Difficult, WareHouse, Self, ComeConfirm, SendConfirm, ReturnSend and ReturnCome.
        /// </summary>
        CheckEdit ck_REC_uptDate;
        CheckEdit ck_SEND_uptDate;
        PanelControl panelControl1;
        CurButtonEdit ube_REC_SEND_DISPATCH_OR_SEND_MAN;
        CheckEdit ck_REC_SEND_uptDate;
        /// <summary>
        /// ck_REC_SEND_DISPATCH_OR_SEND_MAN and ck_COME_DISP_DISPATCH_OR_SEND_MAN are CheckEdits
        /// named after the courier attribute. Each is declared next to the CurButtonEdit of the
        /// same suffix.
        /// </summary>
        CheckEdit ck_REC_SEND_DISPATCH_OR_SEND_MAN;
        TextEdit txt_REC_SEND_BILLCODE;
        TextEdit txt_REC_SEND_REMARK;
        TextEdit txt_REC_SEND_LISTING_CODE;
        LabelControl labelControl10;
        LabelControl labelControl28;
        LabelControl labelControl37;
        LabelControl labelControl38;
        LabelControl labelControl40;
        CurButtonEdit ube_REC_SEND_PRE_OR_NEXT_STATION;
        LabelControl labelControl41;
        CurDataSource cds_rec_send;
        DateEdit de_REC_SEND_SCAN_DATE;
        /// <summary>
        /// COME group grid. It has TRUCK_NUM and REMARK columns, and its editors include a truck
        /// and a station CurButtonEdit.
        /// </summary>
        GridControl gc_ComeScan;
        GridView gv_ComeScan;
        GridColumn COME_BILL_CODE;
        GridColumn COME_SCAN_DATE;
        GridColumn COME_SCAN_TYPE;
        GridColumn COME_PRE_OR_NEXT_STATION;
        GridColumn COME_DISPATCH_OR_SEND_MAN;
        GridColumn COME_OWNER_BAG_NO;
        GridColumn COME_FAST_TYPE;
        GridColumn COME_TRUCK_NUM;
        GridColumn COME_SCAN_SITE;
        GridColumn COME_SCAN_MAN;
        PanelControl panelControl6;
        DateEdit de_COME_SCAN_DATE;
        CheckEdit ck_COME_uptDate;
        TextEdit txt_COME_BILLCODE;
        private System.Windows.Forms.CheckBox ck_ComeForecast;
        TextEdit txt_COME_REMARK;
        TextEdit txt_COME_LISTING_CODE;
        CurButtonEdit ube_COME_TRUCK_NUM;
        LabelControl labelControl8;
        LabelControl labelControl19;
        LabelControl labelControl20;
        LabelControl labelControl39;
        LabelControl labelControl77;
        LabelControl labelControl78;
        CurButtonEdit ube_COME_PRE_OR_NEXT_STATION;
        LabelControl labelControl79;
        GridColumn COME_REMARK;
        CurDataSource cds_come;
        /// <summary>
        /// COME_DISP group grid. Its columns match REC_SEND's set under the COME_DISP prefix.
        /// </summary>
        GridControl gc_Come_Disp;
        GridView gv_Come_Disp;
        GridColumn COME_DISP_BILL_CODE;
        GridColumn COME_DISP_SCAN_DATE;
        GridColumn COME_DISP_SCAN_TYPE;
        GridColumn COME_DISP_PRE_OR_NEXT_STATION;
        GridColumn COME_DISP_DISPATCH_OR_SEND_MAN;
        GridColumn COME_DISP_OWNER_BAG_NO;
        GridColumn COME_DISP_FAST_TYPE;
        GridColumn COME_DISP_REMARK;
        GridColumn COME_DISP_SCAN_SITE;
        GridColumn COME_DISP_SCAN_MAN;
        PanelControl panelControl20;
        DateEdit de_COME_DISP_SCAN_DATE;
        CurButtonEdit ube_COME_DISP_DISPATCH_OR_SEND_MAN;
        CheckEdit ck_COME_DISP_uptDate;
        CheckEdit ck_COME_DISP_DISPATCH_OR_SEND_MAN;
        TextEdit txt_COME_DISP_BILLCODE;
        TextEdit txt_COME_DISP_REMARK;
        TextEdit txt_COME_DISP_LISTING_CODE;
        LabelControl labelControl42;
        LabelControl labelControl43;
        LabelControl labelControl44;
        LabelControl labelControl45;
        LabelControl labelControl46;
        CurButtonEdit ube_COME_DISP_PRE_OR_NEXT_STATION;
        LabelControl labelControl47;
        CurDataSource cds_come_disp;

        /// <summary>
        /// DISP group grid, followed by its own unprefixed gridView16 and the WinForms CheckBox
        /// ck_DisForecast.
        /// </summary>
        GridControl gc_DispScan;
        GridView gv_DispScan;
        GridColumn DISP_BILL_CODE;
        GridColumn DISP_SCAN_DATE;
        GridColumn DISP_SCAN_TYPE;
        GridColumn DISP_PRE_OR_NEXT_STATION;
        GridColumn DISP_DISPATCH_OR_SEND_MAN;
        GridColumn DISP_OWNER_BAG_NO;
        GridColumn DISP_FAST_TYPE;
        GridColumn DISP_REMARK;
        GridColumn DISP_SCAN_SITE;
        GridColumn DISP_SCAN_MAN;
        GridView gridView16;
        private System.Windows.Forms.CheckBox ck_DisForecast;
        CheckEdit ck_DISP_uptDate;
        DateEdit de_DISP_SCAN_DATE;
        TextEdit txt_DISP_REMARK;
        TextEdit txt_DISP_LISTING_CODE;
        CurButtonEdit ube_DISP_DISPATCH_OR_SEND_MAN;
        LabelControl labelControl22;
        LabelControl labelControl23;
        LabelControl labelControl24;
        LabelControl labelControl25;
        TextEdit txt_DISP_BILLCODE;
        LabelControl labelControl48;
        LabelControl labelControl80;
        CurDataSource cds_disp;

        /// <summary>
        /// PackBag editors. txt_PackBag_OWNER_BAG_NO and txt_UnPackBag_OWNER_BAG_NO are the only
        /// bag-number TextEdits in the class.
        /// </summary>
        PanelControl panelControl10;
        DateEdit de_PackBag_SCAN_DATE;
        CheckEdit ck_PackBag_uptDate;
        TextEdit txt_PackBag_BILLCODE;
        TextEdit txt_PackBag_REMARK;
        TextEdit txt_PackBag_LISTING_CODE;
        CurButtonEdit ube_PackBag_TRUCK_NUM;
        LabelControl labelControl1;
        LabelControl labelControl2;
        LabelControl labelControl26;
        LabelControl labelControl27;
        LabelControl labelControl81;
        LabelControl labelControl82;
        CurButtonEdit ube_PackBag_PRE_OR_NEXT_STATION;
        LabelControl labelControl83;
        TextEdit txt_PackBag_OWNER_BAG_NO;
        LabelControl labelControl84;
        /// <summary>
        /// PackBag columns put OWNER_BAG_NO first and add TRUCK_NUM after cds_packbag.
        /// </summary>
        GridColumn PackBag_OWNER_BAG_NO;
        GridColumn PackBag_BILL_CODE;
        GridColumn PackBag_SCAN_DATE;
        GridColumn PackBag_SCAN_TYPE;
        GridColumn PackBag_PRE_OR_NEXT_STATION;
        GridColumn PackBag_FAST_TYPE;
        GridColumn PackBag_SCAN_SITE;
        GridColumn PackBag_REMARK;
        GridColumn PackBag_SCAN_MAN;
        CurDataSource cds_packbag;
        GridColumn PackBag_TRUCK_NUM;
        PanelControl panelControl11;
        DateEdit de_UnPackBag_SCAN_DATE;
        CheckEdit ck_UnPackBag_uptDate;
        TextEdit txt_UnPackBag_OWNER_BAG_NO;
        TextEdit txt_UnPackBag_BILLCODE;
        TextEdit txt_UnPackBag_REMARK;
        TextEdit txt_UnPackBag_LISTING_CODE;
        CurButtonEdit ube_UnPackBag_TRUCK_NUM;
        LabelControl labelControl21;
        LabelControl labelControl29;
        LabelControl labelControl30;
        LabelControl labelControl31;
        LabelControl labelControl85;
        LabelControl labelControl86;
        LabelControl labelControl87;
        CurButtonEdit ube_UnPackBag_PRE_OR_NEXT_STATION;
        LabelControl labelControl88;
        GridControl gc_UnPackBag;
        GridView gv_UnPackBag;
        /// <summary>
        /// UnPackBag column names mix UnpackBag_ and UnPackBag_ casing, so both spellings are
        /// needed when searching.
        /// </summary>
        GridColumn UnpackBag_OWNER_BAG_NO;
        GridColumn UnpackBag_BILL_CODE;
        GridColumn UnpackBag_SCAN_DATE;
        GridColumn UnpackBag_SCAN_TYPE;
        GridColumn UnpackBag_PRE_OR_NEXT_STATION;
        GridColumn UnPackBag_FAST_TYPE;
        GridColumn UnPackBag_SCAN_SITE;
        GridColumn UnPackBag_SCAN_MAN;
        GridColumn UnPackBag_TRUCK_NUM;
        GridColumn UnPackBag_REMARK;
        CurDataSource cds_unpackbag;

        /// <summary>
        /// Difficult group grid. Its editors are a date, a CheckEdit, bill code, remark, listing
        /// code and the fast-type combo.
        /// </summary>
        GridControl gc_Difficult;
        GridView gv_Difficult;
        GridColumn Difficult_BILL_CODE;
        GridColumn Difficult_SCAN_DATE;
        GridColumn Difficult_SCAN_TYPE;
        GridColumn Difficult_PRE_OR_NEXT_STATION;
        GridColumn Difficult_DISPATCH_OR_SEND_MAN;
        GridColumn Difficult_OWNER_BAG_NO;
        GridColumn Difficult_FAST_TYPE;
        GridColumn Difficult_SCAN_SITE;
        GridColumn Difficult_SCAN_MAN;
        GridColumn Difficult_REMARK;
        PanelControl panelControl13;
        DateEdit de_Difficult_SCAN_DATE;
        CheckEdit ck_Difficult_uptDate;
        TextEdit txt_Difficult_BILLCODE;
        TextEdit txt_Difficult_REMARK;
        TextEdit txt_Difficult_LISTING_CODE;
        LabelControl labelControl35;
        LabelControl labelControl36;
        LabelControl labelControl90;
        LabelControl labelControl91;
        LabelControl labelControl93;
        CurDataSource cds_difficult;

        //货件留仓扫描
        XtraTabPage 货件留仓扫描;
        /// <summary>
        /// WareHouse has seven columns: bill code, scan date, scan type, remark, fast type, scan
        /// site and scan man. That is the smallest column set of any group.
        /// </summary>
        GridControl gc_WareHouse;
        GridView gv_WareHouse;
        GridColumn WareHouse_BILL_CODE;
        GridColumn WareHouse_SCAN_DATE;
        GridColumn WareHouse_SCAN_TYPE;
        GridColumn WareHouse_REMARK;
        GridColumn WareHouse_FAST_TYPE;
        GridColumn WareHouse_SCAN_SITE;
        GridColumn WareHouse_SCAN_MAN;
        PanelControl panelControl14;
        DateEdit de_WareHouse_SCAN_DATE;
        CheckEdit ck_WareHouse_uptDate;
        TextEdit txt_WareHouse_BILLCODE;
        TextEdit txt_WareHouse_LISTING_CODE;
        LabelControl labelControl32;
        LabelControl labelControl33;
        LabelControl labelControl89;
        LabelControl labelControl92;
        LabelControl labelControl94;
        CurDataSource cds_warehouse;

        /// <summary>
        /// The Self group's editors and grid are declared without a page field beside them; 自提件扫描
        /// is declared earlier.
        /// </summary>
        PanelControl panelControl15;
        DateEdit de_Self_SCAN_DATE;
        CheckEdit ck_Self_uptDate;
        TextEdit txt_Self_BILLCODE;
        TextEdit txt_Self_REMARK;
        TextEdit txt_Self_LISTING_CODE;
        LabelControl labelControl34;
        LabelControl labelControl95;
        LabelControl labelControl96;
        LabelControl labelControl97;
        LabelControl labelControl98;

        GridControl gc_Self;
        GridView gv_Self;
        GridColumn Self_BILL_CODE;
        GridColumn Self_SCAN_DATE;
        GridColumn Self_SCAN_TYPE;
        GridColumn Self_REMARK;
        GridColumn Self_FAST_TYPE;
        GridColumn Self_SCAN_SITE;
        GridColumn Self_SCAN_MAN;
        GridColumn Self_PRE_OR_NEXT_STATION;
        GridColumn Self_DISPATCH_OR_SEND_MAN;
        GridColumn Self_OWNER_BAG_NO;

        CurDataSource cds_Self;

        /// <summary>
        /// ComeConfirm group. It has truck and station CurButtonEdits, and its columns follow the
        /// COME set plus REMARK.
        /// </summary>
        PanelControl panelControl16;
        DateEdit de_ComeConfirm_SCAN_DATE;
        CheckEdit ck_ComeConfirm_uptDate;
        TextEdit txt_ComeConfirm_BILLCODE;
        TextEdit txt_ComeConfirm_REMARK;
        TextEdit txt_ComeConfirm_LISTING_CODE;
        CurButtonEdit ube_ComeConfirm_TRUCK_NUM;
        LabelControl labelControl67;
        LabelControl labelControl68;
        LabelControl labelControl70;
        LabelControl labelControl71;
        LabelControl labelControl72;
        LabelControl labelControl99;
        CurButtonEdit ube_ComeConfirm_PRE_OR_NEXT_STATION;
        LabelControl labelControl100;
        GridControl gc_ComeConfirm;
        GridView gv_ComeConfirm;
        GridColumn ComeConfirm_BILL_CODE;
        GridColumn ComeConfirm_SCAN_DATE;
        GridColumn ComeConfirm_SCAN_TYPE;
        GridColumn ComeConfirm_PRE_OR_NEXT_STATION;
        GridColumn ComeConfirm_DISPATCH_OR_SEND_MAN;
        GridColumn ComeConfirm_OWNER_BAG_NO;
        GridColumn ComeConfirm_FAST_TYPE;
        GridColumn ComeConfirm_TRUCK_NUM;
        GridColumn ComeConfirm_SCAN_SITE;
        GridColumn ComeConfirm_SCAN_MAN;
        GridColumn ComeConfirm_REMARK;
        CurDataSource cds_comeconfirm;

        //发件确认扫描
        GridControl gc_SendConfirm;
        /// <summary>
        /// SendConfirm columns repeat the SEND set and add REMARK.
        /// </summary>
        GridView gv_SendConfirm;
        GridColumn SendConfirm_BILL_CODE;
        GridColumn SendConfirm_SCAN_DATE;
        GridColumn SendConfirm_SCAN_TYPE;
        GridColumn SendConfirm_PRE_OR_NEXT_STATION;
        GridColumn SendConfirm_DISPATCH_OR_SEND_MAN;
        GridColumn SendConfirm_OWNER_BAG_NO;
        GridColumn SendConfirm_FAST_TYPE;
        GridColumn SendConfirm_TRANSFERE_BILL_CODE;
        GridColumn SendConfirm_TRUCK_NUM;
        GridColumn SendConfirm_SCAN_SITE;
        GridColumn SendConfirm_SCAN_MAN;
        GridColumn SendConfirm_REMARK;

        PanelControl panelControl19;
        DateEdit de_SendConfirm_SCAN_DATE;
        CheckEdit ck_SendConfirm_uptDate;
        TextEdit txt_SendConfirm_BILLCODE;
        TextEdit txt_SendConfirm_REMARK;
        TextEdit txt_SendConfirm_LISTING_CODE;
        CurButtonEdit ube_SendConfirm_TRUCK_NUM;
        LabelControl labelControl49;
        LabelControl labelControl50;
        LabelControl labelControl51;
        LabelControl labelControl52;
        LabelControl labelControl53;
        LabelControl labelControl54;
        CurButtonEdit ube_SendConfirm_PRE_OR_NEXT_STATION;
        LabelControl labelControl69;
        CurDataSource cds_SendConfirm;
        CheckEdit ck_SendConfirm_TRANSFERE_BILL_CODE;
        TextEdit txt_SendConfirm_TRANSFERE_BILL_CODE;

        /// <summary>
        /// ReturnSend group. Its columns are the same set as SendConfirm under the ReturnSend
        /// prefix, including TRANSFERE_BILL_CODE.
        /// </summary>
        GridControl gc_ReturnSend;
        GridView gv_ReturnSend;
        GridColumn ReturnSend_BILL_CODE;
        GridColumn ReturnSend_SCAN_DATE;
        GridColumn ReturnSend_SCAN_TYPE;
        GridColumn ReturnSend_PRE_OR_NEXT_STATION;
        GridColumn ReturnSend_DISPATCH_OR_SEND_MAN;
        GridColumn ReturnSend_OWNER_BAG_NO;
        GridColumn ReturnSend_FAST_TYPE;
        GridColumn ReturnSend_TRANSFERE_BILL_CODE;
        GridColumn ReturnSend_TRUCK_NUM;
        GridColumn ReturnSend_SCAN_SITE;
        GridColumn ReturnSend_SCAN_MAN;
        GridColumn ReturnSend_REMARK;

        PanelControl panelControl32;
        DevExpress.XtraEditors.CheckEdit ck_ReturnSend_TRANSFERE_BILL_CODE;
        TextEdit txt_ReturnSend_TRANSFERE_BILL_CODE;
        DateEdit de_ReturnSend_SCAN_DATE;
        CheckEdit ck_ReturnSend_uptDate;
        TextEdit txt_ReturnSend_BILLCODE;
        TextEdit txt_ReturnSend_REMARK;
        TextEdit txt_ReturnSend_LISTING_CODE;
        CurButtonEdit ube_ReturnSend_TRUCK_NUM;
        LabelControl labelControl55;
        LabelControl labelControl56;
        LabelControl labelControl57;
        LabelControl labelControl58;
        LabelControl labelControl59;
        LabelControl labelControl60;
        CurButtonEdit ube_ReturnSend_PRE_OR_NEXT_STATION;
        LabelControl labelControl101;

        /// <summary>
        /// ReturnCome group. Its columns are the same set as ComeConfirm under the ReturnCome
        /// prefix.
        /// </summary>
        GridControl gc_ReturnCome;
        GridView gv_ReturnCome;
        GridColumn ReturnCome_BILL_CODE;
        GridColumn ReturnCome_SCAN_DATE;
        GridColumn ReturnCome_SCAN_TYPE;
        GridColumn ReturnCome_PRE_OR_NEXT_STATION;
        GridColumn ReturnCome_DISPATCH_OR_SEND_MAN;
        GridColumn ReturnCome_OWNER_BAG_NO;
        GridColumn ReturnCome_FAST_TYPE;
        GridColumn ReturnCome_TRUCK_NUM;
        GridColumn ReturnCome_SCAN_SITE;
        GridColumn ReturnCome_SCAN_MAN;
        GridColumn ReturnCome_REMARK;

        PanelControl panelControl33;
        DateEdit de_ReturnCome_SCAN_DATE;
        CheckEdit ck_ReturnCome_uptDate;
        TextEdit txt_ReturnCome_BILLCODE;
        TextEdit txt_ReturnCome_REMARK;
        TextEdit txt_ReturnCome_LISTING_CODE;
        CurButtonEdit ube_ReturnCome_TRUCK_NUM;
        LabelControl labelControl61;
        LabelControl labelControl62;
        LabelControl labelControl63;
        LabelControl labelControl64;
        LabelControl labelControl65;
        LabelControl labelControl66;
        CurButtonEdit ube_ReturnCome_PRE_OR_NEXT_STATION;
        LabelControl labelControl102;

        /// <summary>
        /// The data sources for ReturnSend and ReturnCome are declared together here, after both
        /// groups, rather than inside each one.
        /// </summary>
        CurDataSource cds_returnsend;
        CurDataSource cds_returncome;

        /// <summary>
        /// One fast-type combo per group, in the same order as the groups. The turn group's combo
        /// is declared in its own block as turn_REC_FAST_TYPE, so it carries REC in its name.
        /// </summary>
        ComboBoxEdit cbo_REC_FAST_TYPE;
        ComboBoxEdit cbo_SEND_FAST_TYPE;
        ComboBoxEdit cbo_REC_SEND_FAST_TYPE;
        ComboBoxEdit cbo_COME_FAST_TYPE;
        ComboBoxEdit cbo_COME_DISP_FAST_TYPE;
        ComboBoxEdit cbo_DISP_FAST_TYPE;
        ComboBoxEdit cbo_PackBag_FAST_TYPE;
        ComboBoxEdit cbo_UnPackBag_FAST_TYPE;
        ComboBoxEdit cbo_Difficult_FAST_TYPE;
        ComboBoxEdit cbo_WareHouse_FAST_TYPE;
        ComboBoxEdit cbo_Self_FAST_TYPE;
        ComboBoxEdit cbo_ComeConfirm_FAST_TYPE;
        ComboBoxEdit cbo_SendConfirm_FAST_TYPE;
        ComboBoxEdit cbo_ReturnSend_FAST_TYPE;
        ComboBoxEdit cbo_ReturnCome_FAST_TYPE;

        XtraTabPage 转件扫描;
        PanelControl panelControl34;
        /// <summary>
        /// The turn group drops the ck_, txt_ and de_ prefixes used elsewhere: its editors are
        /// named turn_SCAN_DATE, turn_Check, turn_BILL_CODE, turn_REMARK and turn_LISTING_CODE.
        /// </summary>
        DevExpress.XtraEditors.ComboBoxEdit turn_REC_FAST_TYPE;
        DateEdit turn_SCAN_DATE;
        DevExpress.XtraEditors.CheckEdit turn_Check;
        TextEdit turn_BILL_CODE;
        TextEdit turn_REMARK;
        TextEdit turn_LISTING_CODE;
        LabelControl labelControl103;
        LabelControl labelControl104;
        LabelControl labelControl105;
        LabelControl labelControl106;
        LabelControl labelControl107;

        /// <summary>
        /// The turn grid's columns are gridColumn1 to gridColumn10, so the field names do not show
        /// which value each column displays.
        /// </summary>
        GridControl gc_Turn;
        DevExpress.XtraGrid.Views.Grid.GridView gv_Turn;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        CurDataSource cds_turn;
        /// <summary>
        /// cmb_LC_TYPE and cur_TRUCK_NUM use cmb_ and cur_ prefixes instead of the cbo_ and ube_
        /// used in the other groups. The grid column TRUCK_NUM carries no group prefix at all.
        /// </summary>
        DevExpress.XtraEditors.ComboBoxEdit cmb_LC_TYPE;
        DevExpress.XtraEditors.LabelControl labelControl108;
        CurButtonEdit cur_TRUCK_NUM;
        GridColumn TRUCK_NUM;
    }
}
