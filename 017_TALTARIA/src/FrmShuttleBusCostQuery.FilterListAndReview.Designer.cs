// Plain designer for FrmShuttleBusCostQuery: InitializeComponentPart3..6 hold the later part of its layout and
// are called from here; this part creates the controls and lays out the filter area, the list grid and the
// review groups, which those parts do not cover.
namespace TALTARIA
{
    partial class FrmShuttleBusCostQuery
    {
        private void InitializeComponent()
        {
            this.curDataSource1 = new CurDataSource();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.Btn_clear = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.lab_BL_CHECK_Sel = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NUM_Sel = new DevExpress.XtraEditors.TextEdit();
            this.lab_TRUCK_NUM_Sel = new DevExpress.XtraEditors.LabelControl();
            this.cur_LINE_NAME_Sel = new CurComBoxGrid();
            this.lab_LINE_NAME_Sel = new DevExpress.XtraEditors.LabelControl();
            this.lab_BL_LATE_Sel = new DevExpress.XtraEditors.LabelControl();
            this.lab_BL_TEMP_LINE_Sel = new DevExpress.XtraEditors.LabelControl();
            this.lab_BL_TEMP_WORK_Sel = new DevExpress.XtraEditors.LabelControl();
            this.lab_BL_TEMP_CAR_Sel = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cbo_BL_LATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cur_come_site = new CurComBoxGrid();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cur_send_site = new CurComBoxGrid();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_BL_CHECK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdo_type = new DevExpress.XtraEditors.RadioGroup();
            this.cbo_BL_TEMP_CAR = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_BL_TEMP_LINE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_BL_TEMP_WORK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraScrollableControl5 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.mom_CHECK_CONTENT = new DevExpress.XtraEditors.MemoEdit();
            this.date_CHECK_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl103 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CHECK_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl102 = new DevExpress.XtraEditors.LabelControl();
            this.cek_BL_CHECK_T = new DevExpress.XtraEditors.CheckEdit();
            this.cek_BL_CHECK_N = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.mom_CHECK_CONTENT_CHU = new DevExpress.XtraEditors.MemoEdit();
            this.date_CHECK_DATE_CHU = new DevExpress.XtraEditors.DateEdit();
            this.labelControl104 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CHECK_MAN_CHU = new DevExpress.XtraEditors.TextEdit();
            this.labelControl105 = new DevExpress.XtraEditors.LabelControl();
            this.cek_BL_CHECK_CHU_T = new DevExpress.XtraEditors.CheckEdit();
            this.cek_BL_CHECK_CHU_N = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.txt_STOP_SITE3_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl100 = new DevExpress.XtraEditors.LabelControl();
            this.txt_STOP_SITE2_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.txt_STOP_SITE1_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl99 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TOTAL_FINE_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl98 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl97 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.Send4 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl282 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl283 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_send_tu2_4 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_send_tu_4 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl284 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl285 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl286 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl287 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl288 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl289 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl290 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl291 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl292 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl293 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl294 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl295 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl296 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl297 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl298 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl299 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl300 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl301 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl302 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl303 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl304 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl305 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl257 = new DevExpress.XtraEditors.LabelControl();
            this.Come3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl226 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Come_tu1_3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl227 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl228 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl229 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl230 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl231 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl232 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl233 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl234 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl235 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl236 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl237 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl238 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl239 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl240 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl241 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl242 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl243 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl244 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl245 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl246 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl247 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl248 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl249 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl250 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl251 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl252 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl253 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl254 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl255 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl256 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl225 = new DevExpress.XtraEditors.LabelControl();
            this.Send3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl201 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl202 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_send_tu2_3 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_send_tu_3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl203 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl204 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl205 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl206 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl207 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl208 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl209 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl210 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl211 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl212 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl213 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl214 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl215 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl216 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl217 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl218 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl219 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl220 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl221 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl222 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl223 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl224 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl200 = new DevExpress.XtraEditors.LabelControl();
            this.Come2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl169 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Come_tu1_2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl170 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl171 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl172 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl173 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl174 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl175 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl176 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl177 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl178 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl179 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl180 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl181 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl182 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl183 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl184 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl185 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl186 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl187 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl188 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl189 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl190 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl191 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl192 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl193 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl194 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl195 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl196 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl197 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl198 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl199 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl168 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl89 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl94 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl95 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl88 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.Come_End = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl167 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl135 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Come_tu1_end = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl136 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl137 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl138 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl139 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl140 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl141 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl142 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl143 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl144 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl145 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl146 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl147 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl148 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl149 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl150 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl151 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl152 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl153 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl154 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl155 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl156 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl157 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl158 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl159 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl160 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl161 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl162 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl163 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl164 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl165 = new DevExpress.XtraEditors.LabelControl();
            this.Send2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl111 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl112 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_send_tu2_2 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_send_tu_2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl113 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl114 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl115 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl116 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl117 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl118 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl119 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl120 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl121 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl122 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl123 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl124 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl125 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl126 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl127 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl128 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl129 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl130 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl131 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl132 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl133 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl134 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl166 = new DevExpress.XtraEditors.LabelControl();
            this.Come1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.txt_DRIVER_SCAN_DATE = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Come_tu1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl110 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl108 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Send1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl107 = new DevExpress.XtraEditors.LabelControl();
            this.Btn_send_tu2 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_send_tu = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl109 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl6 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.gc2 = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gv1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.LIST_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_CHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LINE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_TEMP_LINE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_TEMP_WORK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_TEMP_CAR = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TOTAL_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_EXPLAIN_LATER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ARRIVE_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_START_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_ARRIVE_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ARRIVE_DATE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_SEND1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_COME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_SITE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ARRIVE_SITE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_START_DATE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_DATE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_ARRIVE_DATE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ARRIVE_DATE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_SEND2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_COME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ARRIVE_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_START_DATE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_DATE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_ARRIVE_DATE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ARRIVE_DATE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_SEND3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_COME3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_SITE4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ARRIVE_SITE4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.START_DATE4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_START_DATE4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ARRIVE_DATE4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_ARRIVE_DATE4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_SEND4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_COME4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_EXPLAIN_LATER2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_EXPLAIN_LATER3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_EXPLAIN_LATER4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.LATE_SEND_TIME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_COME_TIME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_TIME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACTUAL_TIME1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.LATE_SEND_TIME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_COME_TIME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_TIME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACTUAL_TIME2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.LATE_SEND_TIME3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_COME_TIME3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_TIME3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACTUAL_TIME3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.LATE_SEND_TIME4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.LATE_COME_TIME4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PLAN_TIME4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACTUAL_TIME4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_TEMP_CAR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_TEMP_LINE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_TEMP_WORK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_LATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_come_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_send_site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_CHECK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUM_Sel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_LINE_NAME_Sel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraScrollableControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mom_CHECK_CONTENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_CHECK_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_CHECK_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CHECK_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cek_BL_CHECK_T.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cek_BL_CHECK_N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mom_CHECK_CONTENT_CHU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_CHECK_DATE_CHU.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_CHECK_DATE_CHU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CHECK_MAN_CHU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cek_BL_CHECK_CHU_T.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cek_BL_CHECK_CHU_N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE3_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE2_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE1_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOTAL_FINE_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.xtraScrollableControl4.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            this.Come_End.SuspendLayout();
            this.Send4.SuspendLayout();
            this.Come3.SuspendLayout();
            this.Send3.SuspendLayout();
            this.Come2.SuspendLayout();
            this.Send2.SuspendLayout();
            this.Come1.SuspendLayout();
            this.Send1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.xtraScrollableControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc2
            // 
            this.gc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc2.Location = new System.Drawing.Point(0, 0);
            this.gc2.MainView = this.gv1;
            this.gc2.Name = "gc2";
            this.gc2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc2.Size = new System.Drawing.Size(1612, 590);
            this.gc2.TabIndex = 0;
            this.gc2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv1});
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // gv1
            // 
            this.gv1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.gv1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.LIST_CODE,
            this.BL_CHECK,
            this.LINE_NAME,
            this.TRUCK_NUM,
            this.BL_TEMP_LINE,
            this.BL_TEMP_WORK,
            this.BL_TEMP_CAR,
            this.TOTAL_FEE,
            this.START_SITE1,
            this.ARRIVE_SITE1,
            this.PLAN_START_DATE1,
            this.START_DATE1,
            this.LATE_SEND1,
            this.LATE_SEND_TIME1,
            this.PLAN_ARRIVE_DATE1,
            this.ARRIVE_DATE1,
            this.LATE_COME1,
            this.LATE_COME_TIME1,
            this.PLAN_TIME1,
            this.ACTUAL_TIME1,
            this.SEND_EXPLAIN_LATER,
            this.START_SITE2,
            this.ARRIVE_SITE2,
            this.PLAN_START_DATE2,
            this.START_DATE2,
            this.LATE_SEND2,
            this.LATE_SEND_TIME2,
            this.PLAN_ARRIVE_DATE2,
            this.ARRIVE_DATE2,
            this.LATE_COME2,
            this.LATE_COME_TIME2,
            this.PLAN_TIME2,
            this.ACTUAL_TIME2,
            this.SEND_EXPLAIN_LATER2,
            this.START_SITE3,
            this.ARRIVE_SITE3,
            this.PLAN_START_DATE3,
            this.START_DATE3,
            this.LATE_SEND3,
            this.LATE_SEND_TIME3,
            this.PLAN_ARRIVE_DATE3,
            this.ARRIVE_DATE3,
            this.LATE_COME3,
            this.LATE_COME_TIME3,
            this.PLAN_TIME3,
            this.ACTUAL_TIME3,
            this.SEND_EXPLAIN_LATER3,
            this.START_SITE4,
            this.ARRIVE_SITE4,
            this.PLAN_START_DATE4,
            this.START_DATE4,
            this.LATE_SEND4,
            this.LATE_SEND_TIME4,
            this.PLAN_ARRIVE_DATE4,
            this.ARRIVE_DATE4,
            this.LATE_COME4,
            this.LATE_COME_TIME4,
            this.PLAN_TIME4,
            this.ACTUAL_TIME4,
            this.SEND_EXPLAIN_LATER4});
            this.gv1.GridControl = this.gc2;
            this.gv1.Name = "gv1";
            this.gv1.OptionsBehavior.Editable = false;
            this.gv1.OptionsView.ColumnAutoWidth = false;
            this.gv1.OptionsView.ShowGroupPanel = false;
            this.gv1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick);
            // 
            // LIST_CODE
            // 
            this.LIST_CODE.Caption = "清单编号";
            this.LIST_CODE.FieldName = "LIST_CODE";
            this.LIST_CODE.Name = "LIST_CODE";
            this.LIST_CODE.Visible = true;
            this.LIST_CODE.Width = 110;
            // 
            // BL_CHECK
            // 
            this.BL_CHECK.Caption = "已审核";
            this.BL_CHECK.FieldName = "BL_CHECK";
            this.BL_CHECK.Name = "BL_CHECK";
            this.BL_CHECK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CHECK.Visible = true;
            this.BL_CHECK.Width = 80;
            // 
            // LINE_NAME
            // 
            this.LINE_NAME.Caption = "线路名称";
            this.LINE_NAME.FieldName = "LINE_NAME";
            this.LINE_NAME.Name = "LINE_NAME";
            this.LINE_NAME.Visible = true;
            this.LINE_NAME.Width = 110;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.Width = 80;
            // 
            // BL_TEMP_LINE
            // 
            this.BL_TEMP_LINE.Caption = "临时线路";
            this.BL_TEMP_LINE.FieldName = "BL_TEMP_LINE";
            this.BL_TEMP_LINE.Name = "BL_TEMP_LINE";
            this.BL_TEMP_LINE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_TEMP_LINE.Visible = true;
            this.BL_TEMP_LINE.Width = 80;
            // 
            // BL_TEMP_WORK
            // 
            this.BL_TEMP_WORK.Caption = "临时加班";
            this.BL_TEMP_WORK.FieldName = "BL_TEMP_WORK";
            this.BL_TEMP_WORK.Name = "BL_TEMP_WORK";
            this.BL_TEMP_WORK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_TEMP_WORK.Visible = true;
            this.BL_TEMP_WORK.Width = 80;
            // 
            // BL_TEMP_CAR
            // 
            this.BL_TEMP_CAR.Caption = "外调车辆";
            this.BL_TEMP_CAR.FieldName = "BL_TEMP_CAR";
            this.BL_TEMP_CAR.Name = "BL_TEMP_CAR";
            this.BL_TEMP_CAR.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_TEMP_CAR.Visible = true;
            this.BL_TEMP_CAR.Width = 80;
            // 
            // TOTAL_FEE
            // 
            this.TOTAL_FEE.Caption = "总费用";
            this.TOTAL_FEE.FieldName = "TOTAL_FEE";
            this.TOTAL_FEE.Name = "TOTAL_FEE";
            this.TOTAL_FEE.Visible = true;
            this.TOTAL_FEE.Width = 80;
            // 
            // START_SITE1
            // 
            this.START_SITE1.Caption = "发车网点";
            this.START_SITE1.FieldName = "START_SITE1";
            this.START_SITE1.Name = "START_SITE1";
            this.START_SITE1.Visible = true;
            this.START_SITE1.Width = 80;
            // 
            // ARRIVE_SITE1
            // 
            this.ARRIVE_SITE1.Caption = "到达网点";
            this.ARRIVE_SITE1.FieldName = "ARRIVE_SITE1";
            this.ARRIVE_SITE1.Name = "ARRIVE_SITE1";
            this.ARRIVE_SITE1.Visible = true;
            this.ARRIVE_SITE1.Width = 80;
            // 
            // PLAN_START_DATE1
            // 
            this.PLAN_START_DATE1.Caption = "计划发车时间";
            this.PLAN_START_DATE1.FieldName = "PLAN_START_DATE1";
            this.PLAN_START_DATE1.Name = "PLAN_START_DATE1";
            this.PLAN_START_DATE1.Visible = true;
            this.PLAN_START_DATE1.Width = 130;
            // 
            // START_DATE1
            // 
            this.START_DATE1.Caption = "实际发车时间";
            this.START_DATE1.FieldName = "START_DATE1";
            this.START_DATE1.Name = "START_DATE1";
            this.START_DATE1.Visible = true;
            this.START_DATE1.Width = 130;
            // 
            // LATE_SEND1
            // 
            this.LATE_SEND1.Caption = "是否晚发";
            this.LATE_SEND1.FieldName = "LATE_SEND1";
            this.LATE_SEND1.Name = "LATE_SEND1";
            this.LATE_SEND1.Visible = true;
            this.LATE_SEND1.Width = 80;
            // 
            // LATE_SEND_TIME1
            // 
            this.LATE_SEND_TIME1.Caption = "晚发(小时)";
            this.LATE_SEND_TIME1.FieldName = "LATE_SEND_TIME1";
            this.LATE_SEND_TIME1.Name = "LATE_SEND_TIME1";
            this.LATE_SEND_TIME1.Visible = true;
            this.LATE_SEND_TIME1.Width = 80;
            // 
            // PLAN_ARRIVE_DATE1
            // 
            this.PLAN_ARRIVE_DATE1.Caption = "计划到达时间";
            this.PLAN_ARRIVE_DATE1.FieldName = "PLAN_ARRIVE_DATE1";
            this.PLAN_ARRIVE_DATE1.Name = "PLAN_ARRIVE_DATE1";
            this.PLAN_ARRIVE_DATE1.Visible = true;
            this.PLAN_ARRIVE_DATE1.Width = 130;
            // 
            // ARRIVE_DATE1
            // 
            this.ARRIVE_DATE1.Caption = "实际到达时间";
            this.ARRIVE_DATE1.FieldName = "ARRIVE_DATE1";
            this.ARRIVE_DATE1.Name = "ARRIVE_DATE1";
            this.ARRIVE_DATE1.Visible = true;
            this.ARRIVE_DATE1.Width = 130;
            // 
            // LATE_COME1
            // 
            this.LATE_COME1.Caption = "是否晚到";
            this.LATE_COME1.FieldName = "LATE_COME1";
            this.LATE_COME1.Name = "LATE_COME1";
            this.LATE_COME1.Visible = true;
            this.LATE_COME1.Width = 80;
            // 
            // LATE_COME_TIME1
            // 
            this.LATE_COME_TIME1.Caption = "晚到(小时)";
            this.LATE_COME_TIME1.FieldName = "LATE_COME_TIME1";
            this.LATE_COME_TIME1.Name = "LATE_COME_TIME1";
            this.LATE_COME_TIME1.Visible = true;
            this.LATE_COME_TIME1.Width = 80;
            // 
            // PLAN_TIME1
            // 
            this.PLAN_TIME1.Caption = "计划时长(小时)";
            this.PLAN_TIME1.FieldName = "PLAN_TIME1";
            this.PLAN_TIME1.Name = "PLAN_TIME1";
            this.PLAN_TIME1.Visible = true;
            this.PLAN_TIME1.Width = 80;
            // 
            // ACTUAL_TIME1
            // 
            this.ACTUAL_TIME1.Caption = "实际时长(小时)";
            this.ACTUAL_TIME1.FieldName = "ACTUAL_TIME1";
            this.ACTUAL_TIME1.Name = "ACTUAL_TIME1";
            this.ACTUAL_TIME1.Visible = true;
            this.ACTUAL_TIME1.Width = 80;
            // 
            // SEND_EXPLAIN_LATER
            // 
            this.SEND_EXPLAIN_LATER.Caption = "晚点说明";
            this.SEND_EXPLAIN_LATER.FieldName = "SEND_EXPLAIN_LATER";
            this.SEND_EXPLAIN_LATER.Name = "SEND_EXPLAIN_LATER";
            this.SEND_EXPLAIN_LATER.Visible = true;
            this.SEND_EXPLAIN_LATER.Width = 80;
            // 
            // START_SITE2
            // 
            this.START_SITE2.Caption = "发车网点";
            this.START_SITE2.FieldName = "START_SITE2";
            this.START_SITE2.Name = "START_SITE2";
            this.START_SITE2.Visible = true;
            this.START_SITE2.Width = 80;
            // 
            // ARRIVE_SITE2
            // 
            this.ARRIVE_SITE2.Caption = "到达网点";
            this.ARRIVE_SITE2.FieldName = "ARRIVE_SITE2";
            this.ARRIVE_SITE2.Name = "ARRIVE_SITE2";
            this.ARRIVE_SITE2.Visible = true;
            this.ARRIVE_SITE2.Width = 80;
            // 
            // PLAN_START_DATE2
            // 
            this.PLAN_START_DATE2.Caption = "计划发车时间";
            this.PLAN_START_DATE2.FieldName = "PLAN_START_DATE2";
            this.PLAN_START_DATE2.Name = "PLAN_START_DATE2";
            this.PLAN_START_DATE2.Visible = true;
            this.PLAN_START_DATE2.Width = 130;
            // 
            // START_DATE2
            // 
            this.START_DATE2.Caption = "实际发车时间";
            this.START_DATE2.FieldName = "START_DATE2";
            this.START_DATE2.Name = "START_DATE2";
            this.START_DATE2.Visible = true;
            this.START_DATE2.Width = 130;
            // 
            // LATE_SEND2
            // 
            this.LATE_SEND2.Caption = "是否晚发";
            this.LATE_SEND2.FieldName = "LATE_SEND2";
            this.LATE_SEND2.Name = "LATE_SEND2";
            this.LATE_SEND2.Visible = true;
            this.LATE_SEND2.Width = 80;
            // 
            // LATE_SEND_TIME2
            // 
            this.LATE_SEND_TIME2.Caption = "晚发(小时)";
            this.LATE_SEND_TIME2.FieldName = "LATE_SEND_TIME2";
            this.LATE_SEND_TIME2.Name = "LATE_SEND_TIME2";
            this.LATE_SEND_TIME2.Visible = true;
            this.LATE_SEND_TIME2.Width = 80;
            // 
            // PLAN_ARRIVE_DATE2
            // 
            this.PLAN_ARRIVE_DATE2.Caption = "计划到达时间";
            this.PLAN_ARRIVE_DATE2.FieldName = "PLAN_ARRIVE_DATE2";
            this.PLAN_ARRIVE_DATE2.Name = "PLAN_ARRIVE_DATE2";
            this.PLAN_ARRIVE_DATE2.Visible = true;
            this.PLAN_ARRIVE_DATE2.Width = 130;
            // 
            // ARRIVE_DATE2
            // 
            this.ARRIVE_DATE2.Caption = "实际到达时间";
            this.ARRIVE_DATE2.FieldName = "ARRIVE_DATE2";
            this.ARRIVE_DATE2.Name = "ARRIVE_DATE2";
            this.ARRIVE_DATE2.Visible = true;
            this.ARRIVE_DATE2.Width = 130;
            // 
            // LATE_COME2
            // 
            this.LATE_COME2.Caption = "是否晚到";
            this.LATE_COME2.FieldName = "LATE_COME2";
            this.LATE_COME2.Name = "LATE_COME2";
            this.LATE_COME2.Visible = true;
            this.LATE_COME2.Width = 80;
            // 
            // LATE_COME_TIME2
            // 
            this.LATE_COME_TIME2.Caption = "晚到(小时)";
            this.LATE_COME_TIME2.FieldName = "LATE_COME_TIME2";
            this.LATE_COME_TIME2.Name = "LATE_COME_TIME2";
            this.LATE_COME_TIME2.Visible = true;
            this.LATE_COME_TIME2.Width = 80;
            // 
            // PLAN_TIME2
            // 
            this.PLAN_TIME2.Caption = "计划时长(小时)";
            this.PLAN_TIME2.FieldName = "PLAN_TIME2";
            this.PLAN_TIME2.Name = "PLAN_TIME2";
            this.PLAN_TIME2.Visible = true;
            this.PLAN_TIME2.Width = 80;
            // 
            // ACTUAL_TIME2
            // 
            this.ACTUAL_TIME2.Caption = "实际时长(小时)";
            this.ACTUAL_TIME2.FieldName = "ACTUAL_TIME2";
            this.ACTUAL_TIME2.Name = "ACTUAL_TIME2";
            this.ACTUAL_TIME2.Visible = true;
            this.ACTUAL_TIME2.Width = 80;
            // 
            // SEND_EXPLAIN_LATER2
            // 
            this.SEND_EXPLAIN_LATER2.Caption = "晚点说明";
            this.SEND_EXPLAIN_LATER2.FieldName = "SEND_EXPLAIN_LATER2";
            this.SEND_EXPLAIN_LATER2.Name = "SEND_EXPLAIN_LATER2";
            this.SEND_EXPLAIN_LATER2.Visible = true;
            this.SEND_EXPLAIN_LATER2.Width = 80;
            // 
            // START_SITE3
            // 
            this.START_SITE3.Caption = "发车网点";
            this.START_SITE3.FieldName = "START_SITE3";
            this.START_SITE3.Name = "START_SITE3";
            this.START_SITE3.Visible = true;
            this.START_SITE3.Width = 80;
            // 
            // ARRIVE_SITE3
            // 
            this.ARRIVE_SITE3.Caption = "到达网点";
            this.ARRIVE_SITE3.FieldName = "ARRIVE_SITE3";
            this.ARRIVE_SITE3.Name = "ARRIVE_SITE3";
            this.ARRIVE_SITE3.Visible = true;
            this.ARRIVE_SITE3.Width = 80;
            // 
            // PLAN_START_DATE3
            // 
            this.PLAN_START_DATE3.Caption = "计划发车时间";
            this.PLAN_START_DATE3.FieldName = "PLAN_START_DATE3";
            this.PLAN_START_DATE3.Name = "PLAN_START_DATE3";
            this.PLAN_START_DATE3.Visible = true;
            this.PLAN_START_DATE3.Width = 130;
            // 
            // START_DATE3
            // 
            this.START_DATE3.Caption = "实际发车时间";
            this.START_DATE3.FieldName = "START_DATE3";
            this.START_DATE3.Name = "START_DATE3";
            this.START_DATE3.Visible = true;
            this.START_DATE3.Width = 130;
            // 
            // LATE_SEND3
            // 
            this.LATE_SEND3.Caption = "是否晚发";
            this.LATE_SEND3.FieldName = "LATE_SEND3";
            this.LATE_SEND3.Name = "LATE_SEND3";
            this.LATE_SEND3.Visible = true;
            this.LATE_SEND3.Width = 80;
            // 
            // LATE_SEND_TIME3
            // 
            this.LATE_SEND_TIME3.Caption = "晚发(小时)";
            this.LATE_SEND_TIME3.FieldName = "LATE_SEND_TIME3";
            this.LATE_SEND_TIME3.Name = "LATE_SEND_TIME3";
            this.LATE_SEND_TIME3.Visible = true;
            this.LATE_SEND_TIME3.Width = 80;
            // 
            // PLAN_ARRIVE_DATE3
            // 
            this.PLAN_ARRIVE_DATE3.Caption = "计划到达时间";
            this.PLAN_ARRIVE_DATE3.FieldName = "PLAN_ARRIVE_DATE3";
            this.PLAN_ARRIVE_DATE3.Name = "PLAN_ARRIVE_DATE3";
            this.PLAN_ARRIVE_DATE3.Visible = true;
            this.PLAN_ARRIVE_DATE3.Width = 130;
            // 
            // ARRIVE_DATE3
            // 
            this.ARRIVE_DATE3.Caption = "实际到达时间";
            this.ARRIVE_DATE3.FieldName = "ARRIVE_DATE3";
            this.ARRIVE_DATE3.Name = "ARRIVE_DATE3";
            this.ARRIVE_DATE3.Visible = true;
            this.ARRIVE_DATE3.Width = 130;
            // 
            // LATE_COME3
            // 
            this.LATE_COME3.Caption = "是否晚到";
            this.LATE_COME3.FieldName = "LATE_COME3";
            this.LATE_COME3.Name = "LATE_COME3";
            this.LATE_COME3.Visible = true;
            this.LATE_COME3.Width = 80;
            // 
            // LATE_COME_TIME3
            // 
            this.LATE_COME_TIME3.Caption = "晚到(小时)";
            this.LATE_COME_TIME3.FieldName = "LATE_COME_TIME3";
            this.LATE_COME_TIME3.Name = "LATE_COME_TIME3";
            this.LATE_COME_TIME3.Visible = true;
            this.LATE_COME_TIME3.Width = 80;
            // 
            // PLAN_TIME3
            // 
            this.PLAN_TIME3.Caption = "计划时长(小时)";
            this.PLAN_TIME3.FieldName = "PLAN_TIME3";
            this.PLAN_TIME3.Name = "PLAN_TIME3";
            this.PLAN_TIME3.Visible = true;
            this.PLAN_TIME3.Width = 80;
            // 
            // ACTUAL_TIME3
            // 
            this.ACTUAL_TIME3.Caption = "实际时长(小时)";
            this.ACTUAL_TIME3.FieldName = "ACTUAL_TIME3";
            this.ACTUAL_TIME3.Name = "ACTUAL_TIME3";
            this.ACTUAL_TIME3.Visible = true;
            this.ACTUAL_TIME3.Width = 80;
            // 
            // SEND_EXPLAIN_LATER3
            // 
            this.SEND_EXPLAIN_LATER3.Caption = "晚点说明";
            this.SEND_EXPLAIN_LATER3.FieldName = "SEND_EXPLAIN_LATER3";
            this.SEND_EXPLAIN_LATER3.Name = "SEND_EXPLAIN_LATER3";
            this.SEND_EXPLAIN_LATER3.Visible = true;
            this.SEND_EXPLAIN_LATER3.Width = 80;
            // 
            // START_SITE4
            // 
            this.START_SITE4.Caption = "发车网点";
            this.START_SITE4.FieldName = "START_SITE4";
            this.START_SITE4.Name = "START_SITE4";
            this.START_SITE4.Visible = true;
            this.START_SITE4.Width = 80;
            // 
            // ARRIVE_SITE4
            // 
            this.ARRIVE_SITE4.Caption = "到达网点";
            this.ARRIVE_SITE4.FieldName = "ARRIVE_SITE4";
            this.ARRIVE_SITE4.Name = "ARRIVE_SITE4";
            this.ARRIVE_SITE4.Visible = true;
            this.ARRIVE_SITE4.Width = 80;
            // 
            // PLAN_START_DATE4
            // 
            this.PLAN_START_DATE4.Caption = "计划发车时间";
            this.PLAN_START_DATE4.FieldName = "PLAN_START_DATE4";
            this.PLAN_START_DATE4.Name = "PLAN_START_DATE4";
            this.PLAN_START_DATE4.Visible = true;
            this.PLAN_START_DATE4.Width = 130;
            // 
            // START_DATE4
            // 
            this.START_DATE4.Caption = "实际发车时间";
            this.START_DATE4.FieldName = "START_DATE4";
            this.START_DATE4.Name = "START_DATE4";
            this.START_DATE4.Visible = true;
            this.START_DATE4.Width = 130;
            // 
            // LATE_SEND4
            // 
            this.LATE_SEND4.Caption = "是否晚发";
            this.LATE_SEND4.FieldName = "LATE_SEND4";
            this.LATE_SEND4.Name = "LATE_SEND4";
            this.LATE_SEND4.Visible = true;
            this.LATE_SEND4.Width = 80;
            // 
            // LATE_SEND_TIME4
            // 
            this.LATE_SEND_TIME4.Caption = "晚发(小时)";
            this.LATE_SEND_TIME4.FieldName = "LATE_SEND_TIME4";
            this.LATE_SEND_TIME4.Name = "LATE_SEND_TIME4";
            this.LATE_SEND_TIME4.Visible = true;
            this.LATE_SEND_TIME4.Width = 80;
            // 
            // PLAN_ARRIVE_DATE4
            // 
            this.PLAN_ARRIVE_DATE4.Caption = "计划到达时间";
            this.PLAN_ARRIVE_DATE4.FieldName = "PLAN_ARRIVE_DATE4";
            this.PLAN_ARRIVE_DATE4.Name = "PLAN_ARRIVE_DATE4";
            this.PLAN_ARRIVE_DATE4.Visible = true;
            this.PLAN_ARRIVE_DATE4.Width = 130;
            // 
            // ARRIVE_DATE4
            // 
            this.ARRIVE_DATE4.Caption = "实际到达时间";
            this.ARRIVE_DATE4.FieldName = "ARRIVE_DATE4";
            this.ARRIVE_DATE4.Name = "ARRIVE_DATE4";
            this.ARRIVE_DATE4.Visible = true;
            this.ARRIVE_DATE4.Width = 130;
            // 
            // LATE_COME4
            // 
            this.LATE_COME4.Caption = "是否晚到";
            this.LATE_COME4.FieldName = "LATE_COME4";
            this.LATE_COME4.Name = "LATE_COME4";
            this.LATE_COME4.Visible = true;
            this.LATE_COME4.Width = 80;
            // 
            // LATE_COME_TIME4
            // 
            this.LATE_COME_TIME4.Caption = "晚到(小时)";
            this.LATE_COME_TIME4.FieldName = "LATE_COME_TIME4";
            this.LATE_COME_TIME4.Name = "LATE_COME_TIME4";
            this.LATE_COME_TIME4.Visible = true;
            this.LATE_COME_TIME4.Width = 80;
            // 
            // PLAN_TIME4
            // 
            this.PLAN_TIME4.Caption = "计划时长(小时)";
            this.PLAN_TIME4.FieldName = "PLAN_TIME4";
            this.PLAN_TIME4.Name = "PLAN_TIME4";
            this.PLAN_TIME4.Visible = true;
            this.PLAN_TIME4.Width = 80;
            // 
            // ACTUAL_TIME4
            // 
            this.ACTUAL_TIME4.Caption = "实际时长(小时)";
            this.ACTUAL_TIME4.FieldName = "ACTUAL_TIME4";
            this.ACTUAL_TIME4.Name = "ACTUAL_TIME4";
            this.ACTUAL_TIME4.Visible = true;
            this.ACTUAL_TIME4.Width = 80;
            // 
            // SEND_EXPLAIN_LATER4
            // 
            this.SEND_EXPLAIN_LATER4.Caption = "晚点说明";
            this.SEND_EXPLAIN_LATER4.FieldName = "SEND_EXPLAIN_LATER4";
            this.SEND_EXPLAIN_LATER4.Name = "SEND_EXPLAIN_LATER4";
            this.SEND_EXPLAIN_LATER4.Visible = true;
            this.SEND_EXPLAIN_LATER4.Width = 80;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "班车信息";
            this.gridBand1.Columns.Add(this.LIST_CODE);
            this.gridBand1.Columns.Add(this.BL_CHECK);
            this.gridBand1.Columns.Add(this.LINE_NAME);
            this.gridBand1.Columns.Add(this.TRUCK_NUM);
            this.gridBand1.Columns.Add(this.BL_TEMP_LINE);
            this.gridBand1.Columns.Add(this.BL_TEMP_WORK);
            this.gridBand1.Columns.Add(this.BL_TEMP_CAR);
            this.gridBand1.Columns.Add(this.TOTAL_FEE);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "第一段";
            this.gridBand2.Columns.Add(this.START_SITE1);
            this.gridBand2.Columns.Add(this.ARRIVE_SITE1);
            this.gridBand2.Columns.Add(this.PLAN_START_DATE1);
            this.gridBand2.Columns.Add(this.START_DATE1);
            this.gridBand2.Columns.Add(this.LATE_SEND1);
            this.gridBand2.Columns.Add(this.LATE_SEND_TIME1);
            this.gridBand2.Columns.Add(this.PLAN_ARRIVE_DATE1);
            this.gridBand2.Columns.Add(this.ARRIVE_DATE1);
            this.gridBand2.Columns.Add(this.LATE_COME1);
            this.gridBand2.Columns.Add(this.LATE_COME_TIME1);
            this.gridBand2.Columns.Add(this.PLAN_TIME1);
            this.gridBand2.Columns.Add(this.ACTUAL_TIME1);
            this.gridBand2.Columns.Add(this.SEND_EXPLAIN_LATER);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "第二段";
            this.gridBand3.Columns.Add(this.START_SITE2);
            this.gridBand3.Columns.Add(this.ARRIVE_SITE2);
            this.gridBand3.Columns.Add(this.PLAN_START_DATE2);
            this.gridBand3.Columns.Add(this.START_DATE2);
            this.gridBand3.Columns.Add(this.LATE_SEND2);
            this.gridBand3.Columns.Add(this.LATE_SEND_TIME2);
            this.gridBand3.Columns.Add(this.PLAN_ARRIVE_DATE2);
            this.gridBand3.Columns.Add(this.ARRIVE_DATE2);
            this.gridBand3.Columns.Add(this.LATE_COME2);
            this.gridBand3.Columns.Add(this.LATE_COME_TIME2);
            this.gridBand3.Columns.Add(this.PLAN_TIME2);
            this.gridBand3.Columns.Add(this.ACTUAL_TIME2);
            this.gridBand3.Columns.Add(this.SEND_EXPLAIN_LATER2);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "第三段";
            this.gridBand4.Columns.Add(this.START_SITE3);
            this.gridBand4.Columns.Add(this.ARRIVE_SITE3);
            this.gridBand4.Columns.Add(this.PLAN_START_DATE3);
            this.gridBand4.Columns.Add(this.START_DATE3);
            this.gridBand4.Columns.Add(this.LATE_SEND3);
            this.gridBand4.Columns.Add(this.LATE_SEND_TIME3);
            this.gridBand4.Columns.Add(this.PLAN_ARRIVE_DATE3);
            this.gridBand4.Columns.Add(this.ARRIVE_DATE3);
            this.gridBand4.Columns.Add(this.LATE_COME3);
            this.gridBand4.Columns.Add(this.LATE_COME_TIME3);
            this.gridBand4.Columns.Add(this.PLAN_TIME3);
            this.gridBand4.Columns.Add(this.ACTUAL_TIME3);
            this.gridBand4.Columns.Add(this.SEND_EXPLAIN_LATER3);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "第四段";
            this.gridBand5.Columns.Add(this.START_SITE4);
            this.gridBand5.Columns.Add(this.ARRIVE_SITE4);
            this.gridBand5.Columns.Add(this.PLAN_START_DATE4);
            this.gridBand5.Columns.Add(this.START_DATE4);
            this.gridBand5.Columns.Add(this.LATE_SEND4);
            this.gridBand5.Columns.Add(this.LATE_SEND_TIME4);
            this.gridBand5.Columns.Add(this.PLAN_ARRIVE_DATE4);
            this.gridBand5.Columns.Add(this.ARRIVE_DATE4);
            this.gridBand5.Columns.Add(this.LATE_COME4);
            this.gridBand5.Columns.Add(this.LATE_COME_TIME4);
            this.gridBand5.Columns.Add(this.PLAN_TIME4);
            this.gridBand5.Columns.Add(this.ACTUAL_TIME4);
            this.gridBand5.Columns.Add(this.SEND_EXPLAIN_LATER4);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurGridControl = this.gc2;
            this.curDataSource1.CurGridView = this.gv1;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1618, 122);
            this.panelControl1.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.rdo_type);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.date_Start);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.date_End);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(250, 118);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "日期";
            // 
            // rdo_type
            // 
            this.rdo_type.EditValue = 0;
            this.rdo_type.Location = new System.Drawing.Point(10, 26);
            this.rdo_type.Name = "rdo_type";
            this.rdo_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "发车时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "到车时间")});
            this.rdo_type.Size = new System.Drawing.Size(230, 26);
            this.rdo_type.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "开始时间:";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(70, 59);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(170, 20);
            this.date_Start.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "结束时间:";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(70, 87);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(170, 20);
            this.date_End.TabIndex = 4;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.memoEdit1);
            this.groupControl1.Controls.Add(this.Btn_clear);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(252, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 118);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "清单编号(每行一个)";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(2, 22);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(196, 71);
            this.memoEdit1.TabIndex = 0;
            // 
            // Btn_clear
            // 
            this.Btn_clear.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Btn_clear.Location = new System.Drawing.Point(2, 93);
            this.Btn_clear.Name = "Btn_clear";
            this.Btn_clear.Size = new System.Drawing.Size(196, 23);
            this.Btn_clear.TabIndex = 1;
            this.Btn_clear.Text = "清空";
            this.Btn_clear.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lab_LINE_NAME_Sel);
            this.panelControl2.Controls.Add(this.cur_LINE_NAME_Sel);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.cur_send_site);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.cur_come_site);
            this.panelControl2.Controls.Add(this.lab_TRUCK_NUM_Sel);
            this.panelControl2.Controls.Add(this.txt_TRUCK_NUM_Sel);
            this.panelControl2.Controls.Add(this.lab_BL_CHECK_Sel);
            this.panelControl2.Controls.Add(this.cbo_BL_CHECK);
            this.panelControl2.Controls.Add(this.lab_BL_LATE_Sel);
            this.panelControl2.Controls.Add(this.cbo_BL_LATE);
            this.panelControl2.Controls.Add(this.lab_BL_TEMP_LINE_Sel);
            this.panelControl2.Controls.Add(this.cbo_BL_TEMP_LINE);
            this.panelControl2.Controls.Add(this.lab_BL_TEMP_WORK_Sel);
            this.panelControl2.Controls.Add(this.cbo_BL_TEMP_WORK);
            this.panelControl2.Controls.Add(this.lab_BL_TEMP_CAR_Sel);
            this.panelControl2.Controls.Add(this.cbo_BL_TEMP_CAR);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(452, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1164, 118);
            this.panelControl2.TabIndex = 2;
            // 
            // lab_LINE_NAME_Sel
            // 
            this.lab_LINE_NAME_Sel.Location = new System.Drawing.Point(8, 17);
            this.lab_LINE_NAME_Sel.Name = "lab_LINE_NAME_Sel";
            this.lab_LINE_NAME_Sel.Size = new System.Drawing.Size(40, 14);
            this.lab_LINE_NAME_Sel.TabIndex = 0;
            this.lab_LINE_NAME_Sel.Text = "线路:";
            // 
            // cur_LINE_NAME_Sel
            // 
            this.cur_LINE_NAME_Sel.Location = new System.Drawing.Point(68, 14);
            this.cur_LINE_NAME_Sel.Name = "cur_LINE_NAME_Sel";
            this.cur_LINE_NAME_Sel.Size = new System.Drawing.Size(120, 20);
            this.cur_LINE_NAME_Sel.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(198, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "发车网点:";
            // 
            // cur_send_site
            // 
            this.cur_send_site.Location = new System.Drawing.Point(258, 14);
            this.cur_send_site.Name = "cur_send_site";
            this.cur_send_site.Size = new System.Drawing.Size(120, 20);
            this.cur_send_site.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(388, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "到达网点:";
            // 
            // cur_come_site
            // 
            this.cur_come_site.Location = new System.Drawing.Point(448, 14);
            this.cur_come_site.Name = "cur_come_site";
            this.cur_come_site.Size = new System.Drawing.Size(120, 20);
            this.cur_come_site.TabIndex = 5;
            // 
            // lab_TRUCK_NUM_Sel
            // 
            this.lab_TRUCK_NUM_Sel.Location = new System.Drawing.Point(8, 53);
            this.lab_TRUCK_NUM_Sel.Name = "lab_TRUCK_NUM_Sel";
            this.lab_TRUCK_NUM_Sel.Size = new System.Drawing.Size(52, 14);
            this.lab_TRUCK_NUM_Sel.TabIndex = 6;
            this.lab_TRUCK_NUM_Sel.Text = "车牌号:";
            // 
            // txt_TRUCK_NUM_Sel
            // 
            this.txt_TRUCK_NUM_Sel.Location = new System.Drawing.Point(68, 50);
            this.txt_TRUCK_NUM_Sel.Name = "txt_TRUCK_NUM_Sel";
            this.txt_TRUCK_NUM_Sel.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NUM_Sel.TabIndex = 7;
            // 
            // lab_BL_CHECK_Sel
            // 
            this.lab_BL_CHECK_Sel.Location = new System.Drawing.Point(198, 53);
            this.lab_BL_CHECK_Sel.Name = "lab_BL_CHECK_Sel";
            this.lab_BL_CHECK_Sel.Size = new System.Drawing.Size(64, 14);
            this.lab_BL_CHECK_Sel.TabIndex = 8;
            this.lab_BL_CHECK_Sel.Text = "审核状态:";
            // 
            // cbo_BL_CHECK
            // 
            this.cbo_BL_CHECK.EditValue = "全部";
            this.cbo_BL_CHECK.Location = new System.Drawing.Point(258, 50);
            this.cbo_BL_CHECK.Name = "cbo_BL_CHECK";
            this.cbo_BL_CHECK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_BL_CHECK.Properties.Items.AddRange(new object[] {
            "全部",
            "已审核",
            "未审核"});
            this.cbo_BL_CHECK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_BL_CHECK.Size = new System.Drawing.Size(120, 20);
            this.cbo_BL_CHECK.TabIndex = 9;
            // 
            // lab_BL_LATE_Sel
            // 
            this.lab_BL_LATE_Sel.Location = new System.Drawing.Point(388, 53);
            this.lab_BL_LATE_Sel.Name = "lab_BL_LATE_Sel";
            this.lab_BL_LATE_Sel.Size = new System.Drawing.Size(64, 14);
            this.lab_BL_LATE_Sel.TabIndex = 10;
            this.lab_BL_LATE_Sel.Text = "是否晚点:";
            // 
            // cbo_BL_LATE
            // 
            this.cbo_BL_LATE.EditValue = "全部";
            this.cbo_BL_LATE.Location = new System.Drawing.Point(448, 50);
            this.cbo_BL_LATE.Name = "cbo_BL_LATE";
            this.cbo_BL_LATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_BL_LATE.Properties.Items.AddRange(new object[] {
            "全部",
            "已晚点",
            "未晚点"});
            this.cbo_BL_LATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_BL_LATE.Size = new System.Drawing.Size(120, 20);
            this.cbo_BL_LATE.TabIndex = 11;
            // 
            // lab_BL_TEMP_LINE_Sel
            // 
            this.lab_BL_TEMP_LINE_Sel.Location = new System.Drawing.Point(8, 89);
            this.lab_BL_TEMP_LINE_Sel.Name = "lab_BL_TEMP_LINE_Sel";
            this.lab_BL_TEMP_LINE_Sel.Size = new System.Drawing.Size(64, 14);
            this.lab_BL_TEMP_LINE_Sel.TabIndex = 12;
            this.lab_BL_TEMP_LINE_Sel.Text = "临时线路:";
            // 
            // cbo_BL_TEMP_LINE
            // 
            this.cbo_BL_TEMP_LINE.EditValue = "全部";
            this.cbo_BL_TEMP_LINE.Location = new System.Drawing.Point(68, 86);
            this.cbo_BL_TEMP_LINE.Name = "cbo_BL_TEMP_LINE";
            this.cbo_BL_TEMP_LINE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_BL_TEMP_LINE.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cbo_BL_TEMP_LINE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_BL_TEMP_LINE.Size = new System.Drawing.Size(120, 20);
            this.cbo_BL_TEMP_LINE.TabIndex = 13;
            // 
            // lab_BL_TEMP_WORK_Sel
            // 
            this.lab_BL_TEMP_WORK_Sel.Location = new System.Drawing.Point(198, 89);
            this.lab_BL_TEMP_WORK_Sel.Name = "lab_BL_TEMP_WORK_Sel";
            this.lab_BL_TEMP_WORK_Sel.Size = new System.Drawing.Size(64, 14);
            this.lab_BL_TEMP_WORK_Sel.TabIndex = 14;
            this.lab_BL_TEMP_WORK_Sel.Text = "临时加班:";
            // 
            // cbo_BL_TEMP_WORK
            // 
            this.cbo_BL_TEMP_WORK.EditValue = "全部";
            this.cbo_BL_TEMP_WORK.Location = new System.Drawing.Point(258, 86);
            this.cbo_BL_TEMP_WORK.Name = "cbo_BL_TEMP_WORK";
            this.cbo_BL_TEMP_WORK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_BL_TEMP_WORK.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cbo_BL_TEMP_WORK.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_BL_TEMP_WORK.Size = new System.Drawing.Size(120, 20);
            this.cbo_BL_TEMP_WORK.TabIndex = 15;
            // 
            // lab_BL_TEMP_CAR_Sel
            // 
            this.lab_BL_TEMP_CAR_Sel.Location = new System.Drawing.Point(388, 89);
            this.lab_BL_TEMP_CAR_Sel.Name = "lab_BL_TEMP_CAR_Sel";
            this.lab_BL_TEMP_CAR_Sel.Size = new System.Drawing.Size(64, 14);
            this.lab_BL_TEMP_CAR_Sel.TabIndex = 16;
            this.lab_BL_TEMP_CAR_Sel.Text = "外调车辆:";
            // 
            // cbo_BL_TEMP_CAR
            // 
            this.cbo_BL_TEMP_CAR.EditValue = "全部";
            this.cbo_BL_TEMP_CAR.Location = new System.Drawing.Point(448, 86);
            this.cbo_BL_TEMP_CAR.Name = "cbo_BL_TEMP_CAR";
            this.cbo_BL_TEMP_CAR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_BL_TEMP_CAR.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cbo_BL_TEMP_CAR.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_BL_TEMP_CAR.Size = new System.Drawing.Size(120, 20);
            this.cbo_BL_TEMP_CAR.TabIndex = 17;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 122);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1618, 628);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1612, 599);
            this.xtraTabPage1.Text = "班车列表";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtraScrollableControl5);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1612, 599);
            this.xtraTabPage2.Text = "班车明细";
            // 
            // xtraScrollableControl5
            // 
            this.xtraScrollableControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl5.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl5.Name = "xtraScrollableControl5";
            this.xtraScrollableControl5.Size = new System.Drawing.Size(1612, 599);
            this.xtraScrollableControl5.TabIndex = 0;
            this.xtraScrollableControl5.Controls.Add(this.panelControl3);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.groupControl6);
            this.panelControl3.Controls.Add(this.groupControl7);
            this.panelControl3.Controls.Add(this.groupControl5);
            this.panelControl3.Controls.Add(this.groupControl4);
            this.panelControl3.Controls.Add(this.groupControl3);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1595, 1865);
            this.panelControl3.TabIndex = 0;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.cek_BL_CHECK_CHU_T);
            this.groupControl7.Controls.Add(this.cek_BL_CHECK_CHU_N);
            this.groupControl7.Controls.Add(this.labelControl105);
            this.groupControl7.Controls.Add(this.txt_CHECK_MAN_CHU);
            this.groupControl7.Controls.Add(this.labelControl104);
            this.groupControl7.Controls.Add(this.date_CHECK_DATE_CHU);
            this.groupControl7.Controls.Add(this.mom_CHECK_CONTENT_CHU);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl7.Location = new System.Drawing.Point(0, 1645);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(1595, 110);
            this.groupControl7.TabIndex = 104;
            this.groupControl7.Text = "初审信息";
            // 
            // cek_BL_CHECK_CHU_T
            // 
            this.cek_BL_CHECK_CHU_T.Location = new System.Drawing.Point(12, 34);
            this.cek_BL_CHECK_CHU_T.Name = "cek_BL_CHECK_CHU_T";
            this.cek_BL_CHECK_CHU_T.Properties.Caption = "通过";
            this.cek_BL_CHECK_CHU_T.Size = new System.Drawing.Size(70, 19);
            this.cek_BL_CHECK_CHU_T.TabIndex = 0;
            // 
            // cek_BL_CHECK_CHU_N
            // 
            this.cek_BL_CHECK_CHU_N.Location = new System.Drawing.Point(90, 34);
            this.cek_BL_CHECK_CHU_N.Name = "cek_BL_CHECK_CHU_N";
            this.cek_BL_CHECK_CHU_N.Properties.Caption = "驳回";
            this.cek_BL_CHECK_CHU_N.Size = new System.Drawing.Size(70, 19);
            this.cek_BL_CHECK_CHU_N.TabIndex = 1;
            // 
            // labelControl105
            // 
            this.labelControl105.Location = new System.Drawing.Point(180, 37);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(52, 14);
            this.labelControl105.TabIndex = 2;
            this.labelControl105.Text = "审核人:";
            // 
            // txt_CHECK_MAN_CHU
            // 
            this.txt_CHECK_MAN_CHU.Location = new System.Drawing.Point(230, 34);
            this.txt_CHECK_MAN_CHU.Name = "txt_CHECK_MAN_CHU";
            this.txt_CHECK_MAN_CHU.Size = new System.Drawing.Size(120, 20);
            this.txt_CHECK_MAN_CHU.TabIndex = 3;
            // 
            // labelControl104
            // 
            this.labelControl104.Location = new System.Drawing.Point(370, 37);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(64, 14);
            this.labelControl104.TabIndex = 4;
            this.labelControl104.Text = "审核时间:";
            // 
            // date_CHECK_DATE_CHU
            // 
            this.date_CHECK_DATE_CHU.EditValue = null;
            this.date_CHECK_DATE_CHU.Location = new System.Drawing.Point(430, 34);
            this.date_CHECK_DATE_CHU.Name = "date_CHECK_DATE_CHU";
            this.date_CHECK_DATE_CHU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_CHECK_DATE_CHU.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_CHECK_DATE_CHU.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_CHECK_DATE_CHU.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_CHECK_DATE_CHU.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_CHECK_DATE_CHU.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_CHECK_DATE_CHU.Size = new System.Drawing.Size(160, 20);
            this.date_CHECK_DATE_CHU.TabIndex = 5;
            // 
            // mom_CHECK_CONTENT_CHU
            // 
            this.mom_CHECK_CONTENT_CHU.Location = new System.Drawing.Point(610, 28);
            this.mom_CHECK_CONTENT_CHU.Name = "mom_CHECK_CONTENT_CHU";
            this.mom_CHECK_CONTENT_CHU.Size = new System.Drawing.Size(500, 70);
            this.mom_CHECK_CONTENT_CHU.TabIndex = 6;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.cek_BL_CHECK_T);
            this.groupControl6.Controls.Add(this.cek_BL_CHECK_N);
            this.groupControl6.Controls.Add(this.labelControl102);
            this.groupControl6.Controls.Add(this.txt_CHECK_MAN);
            this.groupControl6.Controls.Add(this.labelControl103);
            this.groupControl6.Controls.Add(this.date_CHECK_DATE);
            this.groupControl6.Controls.Add(this.mom_CHECK_CONTENT);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl6.Location = new System.Drawing.Point(0, 1755);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(1595, 110);
            this.groupControl6.TabIndex = 105;
            this.groupControl6.Text = "审核信息";
            // 
            // cek_BL_CHECK_T
            // 
            this.cek_BL_CHECK_T.Location = new System.Drawing.Point(12, 34);
            this.cek_BL_CHECK_T.Name = "cek_BL_CHECK_T";
            this.cek_BL_CHECK_T.Properties.Caption = "通过";
            this.cek_BL_CHECK_T.Size = new System.Drawing.Size(70, 19);
            this.cek_BL_CHECK_T.TabIndex = 0;
            // 
            // cek_BL_CHECK_N
            // 
            this.cek_BL_CHECK_N.Location = new System.Drawing.Point(90, 34);
            this.cek_BL_CHECK_N.Name = "cek_BL_CHECK_N";
            this.cek_BL_CHECK_N.Properties.Caption = "驳回";
            this.cek_BL_CHECK_N.Size = new System.Drawing.Size(70, 19);
            this.cek_BL_CHECK_N.TabIndex = 1;
            // 
            // labelControl102
            // 
            this.labelControl102.Location = new System.Drawing.Point(180, 37);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(52, 14);
            this.labelControl102.TabIndex = 2;
            this.labelControl102.Text = "审核人:";
            // 
            // txt_CHECK_MAN
            // 
            this.txt_CHECK_MAN.Location = new System.Drawing.Point(230, 34);
            this.txt_CHECK_MAN.Name = "txt_CHECK_MAN";
            this.txt_CHECK_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_CHECK_MAN.TabIndex = 3;
            // 
            // labelControl103
            // 
            this.labelControl103.Location = new System.Drawing.Point(370, 37);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(64, 14);
            this.labelControl103.TabIndex = 4;
            this.labelControl103.Text = "审核时间:";
            // 
            // date_CHECK_DATE
            // 
            this.date_CHECK_DATE.EditValue = null;
            this.date_CHECK_DATE.Location = new System.Drawing.Point(430, 34);
            this.date_CHECK_DATE.Name = "date_CHECK_DATE";
            this.date_CHECK_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_CHECK_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_CHECK_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_CHECK_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_CHECK_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_CHECK_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_CHECK_DATE.Size = new System.Drawing.Size(160, 20);
            this.date_CHECK_DATE.TabIndex = 5;
            // 
            // mom_CHECK_CONTENT
            // 
            this.mom_CHECK_CONTENT.Location = new System.Drawing.Point(610, 28);
            this.mom_CHECK_CONTENT.Name = "mom_CHECK_CONTENT";
            this.mom_CHECK_CONTENT.Size = new System.Drawing.Size(500, 70);
            this.mom_CHECK_CONTENT.TabIndex = 6;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.txt_STOP_SITE3_FEE);
            this.groupControl5.Controls.Add(this.labelControl100);
            this.groupControl5.Controls.Add(this.txt_STOP_SITE2_FEE);
            this.groupControl5.Controls.Add(this.labelControl101);
            this.groupControl5.Controls.Add(this.txt_STOP_SITE1_FEE);
            this.groupControl5.Controls.Add(this.labelControl99);
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
