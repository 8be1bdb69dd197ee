/*
 * A Windows Forms query screen for shuttle-bus trips, derived from BaseFrm: a filter area of date,
 * combo and text editors, a banded grid whose columns repeat per leg, and a detail area of send
 * and come panels, fee spin editors and two parallel sets of check fields. Every control field has
 * no initializer and stays null until assigned, and the constructor's only step is
 * InitializeComponent, so no control may be touched before that call returns. Beside the controls,
 * each form instance keeps its own SQLiteBusiness object, a DataTable, two integer flags and a
 * DataRow reference.
 */
namespace TALTARIA
{
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraTab;
    public partial class FrmShuttleBusCostQuery : BaseFrm
    {
        /// <summary>
        /// Like every control field in this class, this CurDataSource component has no initializer,
        /// so it is null until something assigns it; reading it earlier throws a
        /// NullReferenceException on first member access.
        /// </summary>
        private CurDataSource curDataSource1;
        private PanelControl panelControl2;
        private GroupControl groupControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// date_Start and date_End are two independent DateEdit controls; nothing declared here
        /// ties them together, so an end date earlier than the start date is not rejected by these
        /// fields themselves.
        /// </summary>
        private DateEdit date_Start;
        private LabelControl labelControl2;
        private DateEdit date_End;
        private GroupControl groupControl1;
        private SimpleButton Btn_clear;
        private MemoEdit memoEdit1;
        /// <summary>
        /// Each filter label is named after the editor it captions by a shared _Sel suffix, such as
        /// lab_TRUCK_NUM_Sel beside txt_TRUCK_NUM_Sel, which helps keep a label and its editor
        /// together when the layout is edited.
        /// </summary>
        private LabelControl lab_BL_CHECK_Sel;
        /// <summary>
        /// Vehicle filter entered as free text in a TextEdit, unlike the route filter below, which
        /// is a CurComBoxGrid picker; any text, including empty, can be typed here.
        /// </summary>
        private TextEdit txt_TRUCK_NUM_Sel;
        private LabelControl lab_TRUCK_NUM_Sel;
        /// <summary>
        /// Route filter; it uses the same CurComBoxGrid type as the send-site and come-site pickers
        /// further down.
        /// </summary>
        private CurComBoxGrid cur_LINE_NAME_Sel;
        private LabelControl lab_LINE_NAME_Sel;
        private LabelControl lab_BL_LATE_Sel;
        private LabelControl lab_BL_TEMP_LINE_Sel;
        private LabelControl lab_BL_TEMP_WORK_Sel;
        private LabelControl lab_BL_TEMP_CAR_Sel;
        private PanelControl panelControl1;
        /// <summary>
        /// The tab control holds exactly the two pages declared next, xtraTabPage1 and
        /// xtraTabPage2.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        /// <summary>
        /// The BL_ combo boxes carry the same suffixes as the grid columns BL_CHECK, BL_TEMP_LINE,
        /// BL_TEMP_WORK and BL_TEMP_CAR; cbo_BL_LATE has no BL_LATE column of the same name, the
        /// lateness columns being LATE_SEND1 to LATE_COME4.
        /// </summary>
        private ComboBoxEdit cbo_BL_LATE;
        /// <summary>
        /// Come-site and send-site pickers share the CurComBoxGrid type with the route filter, each
        /// captioned by a plainly numbered label.
        /// </summary>
        private CurComBoxGrid cur_come_site;
        private LabelControl labelControl4;
        private CurComBoxGrid cur_send_site;
        private LabelControl labelControl3;
        private ComboBoxEdit cbo_BL_CHECK;
        /// <summary>
        /// A RadioGroup allows only one selected item at a time, so this control always gives a
        /// single choice rather than a combination.
        /// </summary>
        private RadioGroup rdo_type;
        private ComboBoxEdit cbo_BL_TEMP_CAR;
        private ComboBoxEdit cbo_BL_TEMP_LINE;
        private ComboBoxEdit cbo_BL_TEMP_WORK;
        /// <summary>
        /// Scrollable container for the detail area, so the many panels and groups below can exceed
        /// the visible height.
        /// </summary>
        private XtraScrollableControl xtraScrollableControl5;
        private PanelControl panelControl3;
        /// <summary>
        /// First check set: a memo for the content, a date, a text field for the person, and two
        /// CheckEdits distinguished only by the suffixes _T and _N.
        /// </summary>
        private GroupControl groupControl6;
        private MemoEdit mom_CHECK_CONTENT;
        private DateEdit date_CHECK_DATE;
        private LabelControl labelControl103;
        private TextEdit txt_CHECK_MAN;
        private LabelControl labelControl102;
        private CheckEdit cek_BL_CHECK_T;
        private CheckEdit cek_BL_CHECK_N;
        /// <summary>
        /// Second check set, field for field the same as groupControl6 with a _CHU suffix added; a
        /// change to one set's controls or handling has to be repeated for the other to keep the
        /// two in step.
        /// </summary>
        private GroupControl groupControl7;
        private MemoEdit mom_CHECK_CONTENT_CHU;
        private DateEdit date_CHECK_DATE_CHU;
        private LabelControl labelControl104;
        private TextEdit txt_CHECK_MAN_CHU;
        private LabelControl labelControl105;
        private CheckEdit cek_BL_CHECK_CHU_T;
        private CheckEdit cek_BL_CHECK_CHU_N;
        /// <summary>
        /// Fee editors are SpinEdit controls, so they hold numeric values rather than free text:
        /// three stop-site fees numbered 1 to 3, a total fine fee, and a fee.
        /// </summary>
        private GroupControl groupControl5;
        private SpinEdit txt_STOP_SITE3_FEE;
        private LabelControl labelControl100;
        private SpinEdit txt_STOP_SITE2_FEE;
        private LabelControl labelControl101;
        private SpinEdit txt_STOP_SITE1_FEE;
        private LabelControl labelControl99;
        private SpinEdit txt_TOTAL_FINE_FEE;
        private LabelControl labelControl98;
        private SpinEdit txt_FEE;
        private LabelControl labelControl97;
        private GroupControl groupControl4;
        /// <summary>
        /// Send panels exist for legs 1 to 4 (Send1, Send2, Send3, Send4); each holds two buttons,
        /// Btn_send_tu and Btn_send_tu2 with a leg suffix, for example _4 here and no suffix on
        /// Send1.
        /// </summary>
        private XtraScrollableControl Send4;
        private LabelControl labelControl282;
        private LabelControl labelControl283;
        private SimpleButton Btn_send_tu2_4;
        private SimpleButton Btn_send_tu_4;
        private LabelControl labelControl284;
        private LabelControl labelControl285;
        private LabelControl labelControl286;
        private LabelControl labelControl287;
        private LabelControl labelControl288;
        private LabelControl labelControl289;
        private LabelControl labelControl290;
        private LabelControl labelControl291;
        private LabelControl labelControl292;
        private LabelControl labelControl293;
        private LabelControl labelControl294;
        private LabelControl labelControl295;
        private LabelControl labelControl296;
        private LabelControl labelControl297;
        private LabelControl labelControl298;
        private LabelControl labelControl299;
        private LabelControl labelControl300;
        private LabelControl labelControl301;
        private LabelControl labelControl302;
        private LabelControl labelControl303;
        private LabelControl labelControl304;
        private LabelControl labelControl305;
        private LabelControl labelControl257;
        /// <summary>
        /// Come panels are Come1, Come2, Come3 and Come_End rather than Come4; each holds a single
        /// button whose suffix follows the panel, as in Btn_Come_tu1_3 here and Btn_Come_tu1_end on
        /// Come_End.
        /// </summary>
        private XtraScrollableControl Come3;
        private LabelControl labelControl226;
        private SimpleButton Btn_Come_tu1_3;
        private LabelControl labelControl227;
        private LabelControl labelControl228;
        private LabelControl labelControl229;
        private LabelControl labelControl230;
        private LabelControl labelControl231;
        private LabelControl labelControl232;
        private LabelControl labelControl233;
        private LabelControl labelControl234;
        private LabelControl labelControl235;
        private LabelControl labelControl236;
        private LabelControl labelControl237;
        private LabelControl labelControl238;
        private LabelControl labelControl239;
        private LabelControl labelControl240;
        private LabelControl labelControl241;
        private LabelControl labelControl242;
        private LabelControl labelControl243;
        private LabelControl labelControl244;
        private LabelControl labelControl245;
        private LabelControl labelControl246;
        private LabelControl labelControl247;
        private LabelControl labelControl248;
        private LabelControl labelControl249;
        private LabelControl labelControl250;
        private LabelControl labelControl251;
        private LabelControl labelControl252;
        private LabelControl labelControl253;
        private LabelControl labelControl254;
        private LabelControl labelControl255;
        private LabelControl labelControl256;
        private LabelControl labelControl225;
        /// <summary>
        /// Leg 3 send panel; same shape as Send4, with buttons Btn_send_tu2_3 and Btn_send_tu_3
        /// among its labels.
        /// </summary>
        private XtraScrollableControl Send3;
        private LabelControl labelControl201;
        private LabelControl labelControl202;
        private SimpleButton Btn_send_tu2_3;
        private SimpleButton Btn_send_tu_3;
        private LabelControl labelControl203;
        private LabelControl labelControl204;
        private LabelControl labelControl205;
        private LabelControl labelControl206;
        private LabelControl labelControl207;
        private LabelControl labelControl208;
        private LabelControl labelControl209;
        private LabelControl labelControl210;
        private LabelControl labelControl211;
        private LabelControl labelControl212;
        private LabelControl labelControl213;
        private LabelControl labelControl214;
        private LabelControl labelControl215;
        private LabelControl labelControl216;
        private LabelControl labelControl217;
        private LabelControl labelControl218;
        private LabelControl labelControl219;
        private LabelControl labelControl220;
        private LabelControl labelControl221;
        private LabelControl labelControl222;
        private LabelControl labelControl223;
        private LabelControl labelControl224;
        private LabelControl labelControl200;
        /// <summary>
        /// Leg 2 come panel, laid out like Come3 with one button, Btn_Come_tu1_2.
        /// </summary>
        private XtraScrollableControl Come2;
        private LabelControl labelControl169;
        private SimpleButton Btn_Come_tu1_2;
        private LabelControl labelControl170;
        private LabelControl labelControl171;
        private LabelControl labelControl172;
        private LabelControl labelControl173;
        private LabelControl labelControl174;
        private LabelControl labelControl175;
        private LabelControl labelControl176;
        private LabelControl labelControl177;
        private LabelControl labelControl178;
        private LabelControl labelControl179;
        private LabelControl labelControl180;
        private LabelControl labelControl181;
        private LabelControl labelControl182;
        private LabelControl labelControl183;
        private LabelControl labelControl184;
        private LabelControl labelControl185;
        private LabelControl labelControl186;
        private LabelControl labelControl187;
        private LabelControl labelControl188;
        private LabelControl labelControl189;
        private LabelControl labelControl190;
        private LabelControl labelControl191;
        private LabelControl labelControl192;
        private LabelControl labelControl193;
        private LabelControl labelControl194;
        private LabelControl labelControl195;
        private LabelControl labelControl196;
        private LabelControl labelControl197;
        private LabelControl labelControl198;
        private LabelControl labelControl199;
        private LabelControl labelControl168;
        /// <summary>
        /// Two small scrollable panels, xtraScrollableControl4 and xtraScrollableControl3, each
        /// holding only nine labels and no buttons.
        /// </summary>
        private XtraScrollableControl xtraScrollableControl4;
        private LabelControl labelControl89;
        private LabelControl labelControl90;
        private LabelControl labelControl91;
        private LabelControl labelControl92;
        private LabelControl labelControl93;
        private LabelControl labelControl94;
        private LabelControl labelControl95;
        private LabelControl labelControl96;
        private LabelControl labelControl88;
        private XtraScrollableControl xtraScrollableControl3;
        private LabelControl labelControl87;
        private LabelControl labelControl80;
        private LabelControl labelControl81;
        private LabelControl labelControl82;
        private LabelControl labelControl83;
        private LabelControl labelControl84;
        private LabelControl labelControl85;
        private LabelControl labelControl86;
        private LabelControl labelControl79;
        /// <summary>
        /// Closing come panel; its button takes the _end suffix, so code that builds control names
        /// from a leg number cannot reach it with the number pattern used by Come2 and Come3.
        /// </summary>
        private XtraScrollableControl Come_End;
        private LabelControl labelControl167;
        private LabelControl labelControl135;
        private SimpleButton Btn_Come_tu1_end;
        private LabelControl labelControl136;
        private LabelControl labelControl137;
        private LabelControl labelControl138;
        private LabelControl labelControl139;
        private LabelControl labelControl140;
        private LabelControl labelControl141;
        private LabelControl labelControl142;
        private LabelControl labelControl143;
        private LabelControl labelControl144;
        private LabelControl labelControl145;
        private LabelControl labelControl146;
        private LabelControl labelControl147;
        private LabelControl labelControl148;
        private LabelControl labelControl149;
        private LabelControl labelControl150;
        private LabelControl labelControl151;
        private LabelControl labelControl152;
        private LabelControl labelControl153;
        private LabelControl labelControl154;
        private LabelControl labelControl155;
        private LabelControl labelControl156;
        private LabelControl labelControl157;
        private LabelControl labelControl158;
        private LabelControl labelControl159;
        private LabelControl labelControl160;
        private LabelControl labelControl161;
        private LabelControl labelControl162;
        private LabelControl labelControl163;
        private LabelControl labelControl164;
        private LabelControl labelControl165;
        /// <summary>
        /// Leg 2 send panel with buttons Btn_send_tu2_2 and Btn_send_tu_2.
        /// </summary>
        private XtraScrollableControl Send2;
        private LabelControl labelControl111;
        private LabelControl labelControl112;
        private SimpleButton Btn_send_tu2_2;
        private SimpleButton Btn_send_tu_2;
        private LabelControl labelControl113;
        private LabelControl labelControl114;
        private LabelControl labelControl115;
        private LabelControl labelControl116;
        private LabelControl labelControl117;
        private LabelControl labelControl118;
        private LabelControl labelControl119;
        private LabelControl labelControl120;
        private LabelControl labelControl121;
        private LabelControl labelControl122;
        private LabelControl labelControl123;
        private LabelControl labelControl124;
        private LabelControl labelControl125;
        private LabelControl labelControl126;
        private LabelControl labelControl127;
        private LabelControl labelControl128;
        private LabelControl labelControl129;
        private LabelControl labelControl130;
        private LabelControl labelControl131;
        private LabelControl labelControl132;
        private LabelControl labelControl133;
        private LabelControl labelControl134;
        private LabelControl labelControl166;
        /// <summary>
        /// First come panel; its button Btn_Come_tu1 has no leg suffix, matching Send1's unsuffixed
        /// buttons.
        /// </summary>
        private XtraScrollableControl Come1;
        /// <summary>
        /// Declared as a LabelControl despite its txt_ prefix, so it can only display a value and
        /// the user cannot edit it the way a TextEdit field can be edited.
        /// </summary>
        private LabelControl txt_DRIVER_SCAN_DATE;
        private SimpleButton Btn_Come_tu1;
        private LabelControl labelControl110;
        private LabelControl labelControl108;
        private LabelControl labelControl77;
        private LabelControl labelControl78;
        private LabelControl labelControl75;
        private LabelControl labelControl76;
        private LabelControl labelControl74;
        private LabelControl labelControl72;
        private LabelControl labelControl73;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private LabelControl labelControl55;
        private LabelControl labelControl56;
        private LabelControl labelControl57;
        private LabelControl labelControl58;
        private LabelControl labelControl59;
        private LabelControl labelControl60;
        private LabelControl labelControl61;
        private LabelControl labelControl62;
        private LabelControl labelControl63;
        private LabelControl labelControl64;
        private LabelControl labelControl65;
        private LabelControl labelControl66;
        private LabelControl labelControl67;
        private LabelControl labelControl68;
        private LabelControl labelControl69;
        private LabelControl labelControl70;
        private LabelControl labelControl71;
        private LabelControl labelControl27;
        /// <summary>
        /// First send panel; its buttons Btn_send_tu2 and Btn_send_tu carry no suffix, while Send2
        /// to Send4 add _2, _3 and _4.
        /// </summary>
        private XtraScrollableControl Send1;
        private LabelControl labelControl106;
        private LabelControl labelControl107;
        private SimpleButton Btn_send_tu2;
        private SimpleButton Btn_send_tu;
        private LabelControl labelControl52;
        private LabelControl labelControl53;
        private LabelControl labelControl51;
        private LabelControl labelControl54;
        private LabelControl labelControl50;
        private LabelControl labelControl49;
        private LabelControl labelControl32;
        private LabelControl labelControl48;
        private LabelControl labelControl33;
        private LabelControl labelControl47;
        private LabelControl labelControl34;
        private LabelControl labelControl46;
        private LabelControl labelControl35;
        private LabelControl labelControl45;
        private LabelControl labelControl36;
        private LabelControl labelControl44;
        private LabelControl labelControl109;
        private LabelControl labelControl37;
        private LabelControl labelControl43;
        private LabelControl labelControl38;
        private LabelControl labelControl40;
        private LabelControl labelControl39;
        /// <summary>
        /// groupControl3 wraps xtraScrollableControl6, which holds twenty-four plainly numbered
        /// labels.
        /// </summary>
        private GroupControl groupControl3;
        private XtraScrollableControl xtraScrollableControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl29;
        private LabelControl labelControl6;
        private LabelControl labelControl28;
        private LabelControl labelControl7;
        private LabelControl labelControl26;
        private LabelControl labelControl10;
        private LabelControl labelControl25;
        private LabelControl labelControl9;
        private LabelControl labelControl24;
        private LabelControl labelControl8;
        private LabelControl labelControl23;
        private LabelControl labelControl13;
        private LabelControl labelControl22;
        private LabelControl labelControl12;
        private LabelControl labelControl21;
        private LabelControl labelControl11;
        private LabelControl labelControl20;
        private LabelControl labelControl16;
        private LabelControl labelControl19;
        private LabelControl labelControl15;
        private LabelControl labelControl18;
        private LabelControl labelControl14;
        private LabelControl labelControl17;
        /// <summary>
        /// Result grid; repositoryItemCheckEdit1 is a repository check editor, the kind of in-place
        /// editor a grid column uses to show a value as a check box.
        /// </summary>
        private GridControl gc2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Banded view of the grid: columns sit under GridBand headers, and each column name below
        /// matches a field of the displayed data.
        /// </summary>
        private BandedGridView gv1;
        /// <summary>
        /// Columns for the trip as a whole: list code, check flag, route, vehicle, the three
        /// temporary-use flags, total fee and the first leg's SEND_EXPLAIN_LATER.
        /// </summary>
        private BandedGridColumn LIST_CODE;
        private BandedGridColumn BL_CHECK;
        private BandedGridColumn LINE_NAME;
        private BandedGridColumn TRUCK_NUM;
        private BandedGridColumn BL_TEMP_LINE;
        private BandedGridColumn BL_TEMP_WORK;
        private BandedGridColumn BL_TEMP_CAR;
        private BandedGridColumn TOTAL_FEE;
        private BandedGridColumn SEND_EXPLAIN_LATER;
        /// <summary>
        /// Each leg n from 1 to 4 has the same eight columns: START_SITEn, ARRIVE_SITEn,
        /// PLAN_START_DATEn, START_DATEn, PLAN_ARRIVE_DATEn, ARRIVE_DATEn, LATE_SENDn and
        /// LATE_COMEn.
        /// </summary>
        private BandedGridColumn START_SITE1;
        private BandedGridColumn ARRIVE_SITE1;
        private BandedGridColumn PLAN_START_DATE1;
        private BandedGridColumn START_DATE1;
        private BandedGridColumn PLAN_ARRIVE_DATE1;
        private BandedGridColumn ARRIVE_DATE1;
        private BandedGridColumn LATE_SEND1;
        private BandedGridColumn LATE_COME1;
        private BandedGridColumn START_SITE2;
        private BandedGridColumn ARRIVE_SITE2;
        private BandedGridColumn PLAN_START_DATE2;
        private BandedGridColumn START_DATE2;
        private BandedGridColumn PLAN_ARRIVE_DATE2;
        private BandedGridColumn ARRIVE_DATE2;
        private BandedGridColumn LATE_SEND2;
        private BandedGridColumn LATE_COME2;
        private BandedGridColumn START_SITE3;
        private BandedGridColumn ARRIVE_SITE3;
        private BandedGridColumn PLAN_START_DATE3;
        private BandedGridColumn START_DATE3;
        private BandedGridColumn PLAN_ARRIVE_DATE3;
        private BandedGridColumn ARRIVE_DATE3;
        private BandedGridColumn LATE_SEND3;
        private BandedGridColumn LATE_COME3;
        private BandedGridColumn START_SITE4;
        private BandedGridColumn ARRIVE_SITE4;
        /// <summary>
        /// For leg 4 the actual dates are declared before the planned ones, unlike legs 1 to 3;
        /// field declaration order has no effect on column order, which comes only from the view's
        /// own settings.
        /// </summary>
        private BandedGridColumn START_DATE4;
        private BandedGridColumn PLAN_START_DATE4;
        private BandedGridColumn ARRIVE_DATE4;
        private BandedGridColumn PLAN_ARRIVE_DATE4;
        private BandedGridColumn LATE_SEND4;
        private BandedGridColumn LATE_COME4;
        /// <summary>
        /// Explain-later columns for legs 2 to 4; leg 1's counterpart is SEND_EXPLAIN_LATER without
        /// a number.
        /// </summary>
        private BandedGridColumn SEND_EXPLAIN_LATER2;
        private BandedGridColumn SEND_EXPLAIN_LATER3;
        private BandedGridColumn SEND_EXPLAIN_LATER4;
        /// <summary>
        /// Five bands; the timing columns for legs 1 to 4 are declared right after gridBand2 to
        /// gridBand5, but declaration order alone places no column in a band, since band membership
        /// comes from each band's own column list.
        /// </summary>
        private GridBand gridBand1;
        private GridBand gridBand2;
        /// <summary>
        /// Per-leg timing columns LATE_SEND_TIMEn, LATE_COME_TIMEn, PLAN_TIMEn and ACTUAL_TIMEn
        /// repeat for n from 1 to 4, next to the plan and actual date columns of the same leg.
        /// </summary>
        private BandedGridColumn LATE_SEND_TIME1;
        private BandedGridColumn LATE_COME_TIME1;
        private BandedGridColumn PLAN_TIME1;
        private BandedGridColumn ACTUAL_TIME1;
        private GridBand gridBand3;
        private BandedGridColumn LATE_SEND_TIME2;
        private BandedGridColumn LATE_COME_TIME2;
        private BandedGridColumn PLAN_TIME2;
        private BandedGridColumn ACTUAL_TIME2;
        private GridBand gridBand4;
        private BandedGridColumn LATE_SEND_TIME3;
        private BandedGridColumn LATE_COME_TIME3;
        private BandedGridColumn PLAN_TIME3;
        private BandedGridColumn ACTUAL_TIME3;
        private GridBand gridBand5;
        private BandedGridColumn LATE_SEND_TIME4;
        private BandedGridColumn LATE_COME_TIME4;
        private BandedGridColumn PLAN_TIME4;
        private BandedGridColumn ACTUAL_TIME4;
        /// <summary>
        /// A field initializer, so it runs before the constructor body and the SQLiteBusiness
        /// object already exists when InitializeComponent is called; each form instance gets its
        /// own object.
        /// </summary>
        private SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Starts as an empty DataTable with no columns and no rows, never null, so code can read
        /// its Rows count safely before anything fills it.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// flag and v_flag both start at 0 for every new form instance.
        /// </summary>
        private int flag = 0;
        private int v_flag = 0;
        /// <summary>
        /// row_ming starts null and stays null until assigned, so any read of it must allow for
        /// null.
        /// </summary>
        private DataRow row_ming = null;
        /// <summary>
        /// Starts null; as with the control fields, only an assignment gives it a value.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Public parameterless constructor, so the form can be created with new
        /// FrmShuttleBusCostQuery() and no arguments.
        /// </summary>
        public FrmShuttleBusCostQuery()
        {
            // Must stay the first statement: any later step that reads or sets a control depends
            // on that control having been assigned in this call.
            this.InitializeComponent();
        }
    }
}
