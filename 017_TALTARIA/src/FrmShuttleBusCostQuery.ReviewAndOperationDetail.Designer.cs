#region

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;

// ReSharper disable InconsistentNaming

#endregion

namespace TALTARIA
{
    /// <summary>
    /// 班车费用查询
    /// </summary>
    public partial class FrmShuttleBusCostQuery : BaseFrm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShuttleBusCostQuery));
            this.groupControl5.Controls.Add(this.txt_TOTAL_FINE_FEE);
            this.groupControl5.Controls.Add(this.labelControl98);
            this.groupControl5.Controls.Add(this.txt_FEE);
            this.groupControl5.Controls.Add(this.labelControl97);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.Location = new System.Drawing.Point(0, 1555);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(1595, 90);
            this.groupControl5.TabIndex = 103;
            this.groupControl5.Text = "审核内容";
            // 
            // txt_STOP_SITE3_FEE
            // 
            this.txt_STOP_SITE3_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_STOP_SITE3_FEE.Location = new System.Drawing.Point(751, 34);
            this.txt_STOP_SITE3_FEE.Name = "txt_STOP_SITE3_FEE";
            this.txt_STOP_SITE3_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_STOP_SITE3_FEE.Size = new System.Drawing.Size(116, 20);
            this.txt_STOP_SITE3_FEE.TabIndex = 88;
            this.txt_STOP_SITE3_FEE.Tag = "STOP_SITE3_FEE";
            // 
            // labelControl100
            // 
            this.labelControl100.Location = new System.Drawing.Point(678, 37);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(67, 14);
            this.labelControl100.TabIndex = 87;
            this.labelControl100.Text = "经停3班车费";
            // 
            // txt_STOP_SITE2_FEE
            // 
            this.txt_STOP_SITE2_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_STOP_SITE2_FEE.Location = new System.Drawing.Point(537, 34);
            this.txt_STOP_SITE2_FEE.Name = "txt_STOP_SITE2_FEE";
            this.txt_STOP_SITE2_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_STOP_SITE2_FEE.Size = new System.Drawing.Size(116, 20);
            this.txt_STOP_SITE2_FEE.TabIndex = 86;
            this.txt_STOP_SITE2_FEE.Tag = "STOP_SITE2_FEE";
            // 
            // labelControl101
            // 
            this.labelControl101.Location = new System.Drawing.Point(464, 37);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(67, 14);
            this.labelControl101.TabIndex = 85;
            this.labelControl101.Text = "经停2班车费";
            // 
            // txt_STOP_SITE1_FEE
            // 
            this.txt_STOP_SITE1_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_STOP_SITE1_FEE.Location = new System.Drawing.Point(307, 34);
            this.txt_STOP_SITE1_FEE.Name = "txt_STOP_SITE1_FEE";
            this.txt_STOP_SITE1_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_STOP_SITE1_FEE.Size = new System.Drawing.Size(116, 20);
            this.txt_STOP_SITE1_FEE.TabIndex = 84;
            this.txt_STOP_SITE1_FEE.Tag = "STOP_SITE1_FEE";
            // 
            // labelControl99
            // 
            this.labelControl99.Location = new System.Drawing.Point(237, 37);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(67, 14);
            this.labelControl99.TabIndex = 83;
            this.labelControl99.Text = "经停1班车费";
            // 
            // txt_TOTAL_FINE_FEE
            // 
            this.txt_TOTAL_FINE_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TOTAL_FINE_FEE.Location = new System.Drawing.Point(67, 60);
            this.txt_TOTAL_FINE_FEE.Name = "txt_TOTAL_FINE_FEE";
            this.txt_TOTAL_FINE_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TOTAL_FINE_FEE.Size = new System.Drawing.Size(116, 20);
            this.txt_TOTAL_FINE_FEE.TabIndex = 82;
            this.txt_TOTAL_FINE_FEE.Tag = "TOTAL_FINE_FEE";
            // 
            // labelControl98
            // 
            this.labelControl98.Location = new System.Drawing.Point(13, 63);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(48, 14);
            this.labelControl98.TabIndex = 81;
            this.labelControl98.Text = "延误罚款";
            // 
            // txt_FEE
            // 
            this.txt_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FEE.Location = new System.Drawing.Point(67, 34);
            this.txt_FEE.Name = "txt_FEE";
            this.txt_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FEE.Size = new System.Drawing.Size(116, 20);
            this.txt_FEE.TabIndex = 80;
            this.txt_FEE.Tag = "FEE";
            // 
            // labelControl97
            // 
            this.labelControl97.Location = new System.Drawing.Point(25, 37);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(36, 14);
            this.labelControl97.TabIndex = 79;
            this.labelControl97.Text = "班车费";
            // 
            // groupControl4
            // 
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.xtraScrollableControl4);
            this.groupControl4.Controls.Add(this.labelControl88);
            this.groupControl4.Controls.Add(this.xtraScrollableControl3);
            this.groupControl4.Controls.Add(this.labelControl79);
            this.groupControl4.Controls.Add(this.Come_End);
            this.groupControl4.Controls.Add(this.labelControl167);
            this.groupControl4.Controls.Add(this.Send4);
            this.groupControl4.Controls.Add(this.labelControl257);
            this.groupControl4.Controls.Add(this.Come3);
            this.groupControl4.Controls.Add(this.labelControl225);
            this.groupControl4.Controls.Add(this.Send3);
            this.groupControl4.Controls.Add(this.labelControl200);
            this.groupControl4.Controls.Add(this.Come2);
            this.groupControl4.Controls.Add(this.labelControl168);
            this.groupControl4.Controls.Add(this.Send2);
            this.groupControl4.Controls.Add(this.labelControl166);
            this.groupControl4.Controls.Add(this.Come1);
            this.groupControl4.Controls.Add(this.labelControl27);
            this.groupControl4.Controls.Add(this.Send1);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Location = new System.Drawing.Point(0, 134);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(1595, 1421);
            this.groupControl4.TabIndex = 102;
            this.groupControl4.Text = "操作详情";
            // 
            // xtraScrollableControl4
            // 
            this.xtraScrollableControl4.Controls.Add(this.labelControl89);
            this.xtraScrollableControl4.Controls.Add(this.labelControl90);
            this.xtraScrollableControl4.Controls.Add(this.labelControl91);
            this.xtraScrollableControl4.Controls.Add(this.labelControl92);
            this.xtraScrollableControl4.Controls.Add(this.labelControl93);
            this.xtraScrollableControl4.Controls.Add(this.labelControl94);
            this.xtraScrollableControl4.Controls.Add(this.labelControl95);
            this.xtraScrollableControl4.Controls.Add(this.labelControl96);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(2, 1381);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(1591, 28);
            this.xtraScrollableControl4.TabIndex = 60;
            // 
            // labelControl89
            // 
            this.labelControl89.Location = new System.Drawing.Point(734, 6);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(12, 14);
            this.labelControl89.TabIndex = 85;
            this.labelControl89.Tag = "BL_CHECK_Z";
            this.labelControl89.Text = "无";
            // 
            // labelControl90
            // 
            this.labelControl90.Location = new System.Drawing.Point(19, 6);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(52, 14);
            this.labelControl90.TabIndex = 78;
            this.labelControl90.Text = "车损报备:";
            // 
            // labelControl91
            // 
            this.labelControl91.Location = new System.Drawing.Point(235, 6);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(64, 14);
            this.labelControl91.TabIndex = 79;
            this.labelControl91.Text = "报备流水号:";
            // 
            // labelControl92
            // 
            this.labelControl92.Location = new System.Drawing.Point(441, 6);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(52, 14);
            this.labelControl92.TabIndex = 80;
            this.labelControl92.Text = "报备日期:";
            // 
            // labelControl93
            // 
            this.labelControl93.Location = new System.Drawing.Point(499, 6);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(12, 14);
            this.labelControl93.TabIndex = 84;
            this.labelControl93.Tag = "CREATE_DATE";
            this.labelControl93.Text = "无";
            // 
            // labelControl94
            // 
            this.labelControl94.Location = new System.Drawing.Point(305, 6);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(12, 14);
            this.labelControl94.TabIndex = 83;
            this.labelControl94.Tag = "VEHICLE_DAMAGE_CODE";
            this.labelControl94.Text = "无";
            // 
            // labelControl95
            // 
            this.labelControl95.Location = new System.Drawing.Point(676, 6);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(52, 14);
            this.labelControl95.TabIndex = 81;
            this.labelControl95.Text = "审核状态:";
            // 
            // labelControl96
            // 
            this.labelControl96.Location = new System.Drawing.Point(77, 6);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(12, 14);
            this.labelControl96.TabIndex = 82;
            this.labelControl96.Tag = "REPAIR_TYPE";
            this.labelControl96.Text = "无";
            // 
            // labelControl88
            // 
            this.labelControl88.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl88.Location = new System.Drawing.Point(2, 1367);
            this.labelControl88.Name = "labelControl88";
            this.labelControl88.Size = new System.Drawing.Size(9808, 14);
            this.labelControl88.TabIndex = 59;
            this.labelControl88.Text = resources.GetString("labelControl88.Text");
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.labelControl87);
            this.xtraScrollableControl3.Controls.Add(this.labelControl80);
            this.xtraScrollableControl3.Controls.Add(this.labelControl81);
            this.xtraScrollableControl3.Controls.Add(this.labelControl82);
            this.xtraScrollableControl3.Controls.Add(this.labelControl83);
            this.xtraScrollableControl3.Controls.Add(this.labelControl84);
            this.xtraScrollableControl3.Controls.Add(this.labelControl85);
            this.xtraScrollableControl3.Controls.Add(this.labelControl86);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(2, 1341);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(1591, 26);
            this.xtraScrollableControl3.TabIndex = 58;
            // 
            // labelControl87
            // 
            this.labelControl87.Location = new System.Drawing.Point(734, 6);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(12, 14);
            this.labelControl87.TabIndex = 77;
            this.labelControl87.Tag = "BL_CHECK_Z";
            this.labelControl87.Text = "无";
            // 
            // labelControl80
            // 
            this.labelControl80.Location = new System.Drawing.Point(19, 6);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(52, 14);
            this.labelControl80.TabIndex = 46;
            this.labelControl80.Text = "堵车报备:";
            // 
            // labelControl81
            // 
            this.labelControl81.Location = new System.Drawing.Point(235, 6);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(64, 14);
            this.labelControl81.TabIndex = 47;
            this.labelControl81.Text = "报备流水号:";
            // 
            // labelControl82
            // 
            this.labelControl82.Location = new System.Drawing.Point(441, 6);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(52, 14);
            this.labelControl82.TabIndex = 48;
            this.labelControl82.Text = "报备日期:";
            // 
            // labelControl83
            // 
            this.labelControl83.Location = new System.Drawing.Point(499, 6);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(12, 14);
            this.labelControl83.TabIndex = 52;
            this.labelControl83.Tag = "CREATE_DATE";
            this.labelControl83.Text = "无";
            // 
            // labelControl84
            // 
            this.labelControl84.Location = new System.Drawing.Point(305, 6);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Size = new System.Drawing.Size(12, 14);
            this.labelControl84.TabIndex = 51;
            this.labelControl84.Tag = "TRAFFIC_CODE";
            this.labelControl84.Text = "无";
            // 
            // labelControl85
            // 
            this.labelControl85.Location = new System.Drawing.Point(676, 6);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(52, 14);
            this.labelControl85.TabIndex = 49;
            this.labelControl85.Text = "审核状态:";
            // 
            // labelControl86
            // 
            this.labelControl86.Location = new System.Drawing.Point(77, 6);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(12, 14);
            this.labelControl86.TabIndex = 50;
            this.labelControl86.Tag = "TRAFFIC_JAM_REASON";
            this.labelControl86.Text = "无";
            // 
            // labelControl79
            // 
            this.labelControl79.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl79.Location = new System.Drawing.Point(2, 1327);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(9808, 14);
            this.labelControl79.TabIndex = 57;
            this.labelControl79.Text = resources.GetString("labelControl79.Text");
            // 
            // Come_End
            // 
            this.Come_End.Controls.Add(this.labelControl135);
            this.Come_End.Controls.Add(this.Btn_Come_tu1_end);
            this.Come_End.Controls.Add(this.labelControl136);
            this.Come_End.Controls.Add(this.labelControl137);
            this.Come_End.Controls.Add(this.labelControl138);
            this.Come_End.Controls.Add(this.labelControl139);
            this.Come_End.Controls.Add(this.labelControl140);
            this.Come_End.Controls.Add(this.labelControl141);
            this.Come_End.Controls.Add(this.labelControl142);
            this.Come_End.Controls.Add(this.labelControl143);
            this.Come_End.Controls.Add(this.labelControl144);
            this.Come_End.Controls.Add(this.labelControl145);
            this.Come_End.Controls.Add(this.labelControl146);
            this.Come_End.Controls.Add(this.labelControl147);
            this.Come_End.Controls.Add(this.labelControl148);
            this.Come_End.Controls.Add(this.labelControl149);
            this.Come_End.Controls.Add(this.labelControl150);
            this.Come_End.Controls.Add(this.labelControl151);
            this.Come_End.Controls.Add(this.labelControl152);
            this.Come_End.Controls.Add(this.labelControl153);
            this.Come_End.Controls.Add(this.labelControl154);
            this.Come_End.Controls.Add(this.labelControl155);
            this.Come_End.Controls.Add(this.labelControl156);
            this.Come_End.Controls.Add(this.labelControl157);
            this.Come_End.Controls.Add(this.labelControl158);
            this.Come_End.Controls.Add(this.labelControl159);
            this.Come_End.Controls.Add(this.labelControl160);
            this.Come_End.Controls.Add(this.labelControl161);
            this.Come_End.Controls.Add(this.labelControl162);
            this.Come_End.Controls.Add(this.labelControl163);
            this.Come_End.Controls.Add(this.labelControl164);
            this.Come_End.Controls.Add(this.labelControl165);
            this.Come_End.Dock = System.Windows.Forms.DockStyle.Top;
            this.Come_End.Location = new System.Drawing.Point(2, 1162);
            this.Come_End.Name = "Come_End";
            this.Come_End.Size = new System.Drawing.Size(1591, 165);
            this.Come_End.TabIndex = 102;
            // 
            // labelControl135
            // 
            this.labelControl135.Location = new System.Drawing.Point(523, 73);
            this.labelControl135.Name = "labelControl135";
            this.labelControl135.Size = new System.Drawing.Size(12, 14);
            this.labelControl135.TabIndex = 56;
            this.labelControl135.Tag = "DRIVER_SCAN_DATE";
            this.labelControl135.Text = "无";
            // 
            // Btn_Come_tu1_end
            // 
            this.Btn_Come_tu1_end.AccessibleName = "";
            this.Btn_Come_tu1_end.Location = new System.Drawing.Point(734, 68);
            this.Btn_Come_tu1_end.Name = "Btn_Come_tu1_end";
            this.Btn_Come_tu1_end.Size = new System.Drawing.Size(75, 23);
            this.Btn_Come_tu1_end.TabIndex = 83;
            this.Btn_Come_tu1_end.Text = "查看图片";
            // 
            // labelControl136
            // 
            this.labelControl136.Location = new System.Drawing.Point(441, 73);
            this.labelControl136.Name = "labelControl136";
            this.labelControl136.Size = new System.Drawing.Size(76, 14);
            this.labelControl136.TabIndex = 55;
            this.labelControl136.Text = "司机发车时间:";
            // 
            // labelControl137
            // 
            this.labelControl137.Location = new System.Drawing.Point(676, 73);
            this.labelControl137.Name = "labelControl137";
            this.labelControl137.Size = new System.Drawing.Size(52, 14);
            this.labelControl137.TabIndex = 82;
            this.labelControl137.Text = "装载状况:";
            // 
            // labelControl138
            // 
            this.labelControl138.Location = new System.Drawing.Point(19, 141);
            this.labelControl138.Name = "labelControl138";
            this.labelControl138.Size = new System.Drawing.Size(88, 14);
            this.labelControl138.TabIndex = 80;
            this.labelControl138.Text = "封签不一致原因:";
            // 
            // labelControl139
            // 
            this.labelControl139.Location = new System.Drawing.Point(113, 141);
            this.labelControl139.Name = "labelControl139";
            this.labelControl139.Size = new System.Drawing.Size(12, 14);
            this.labelControl139.TabIndex = 81;
            this.labelControl139.Tag = "COMESEAL_ATYPISM_REASON";
            this.labelControl139.Text = "无";
            // 
            // labelControl140
            // 
            this.labelControl140.Location = new System.Drawing.Point(235, 73);
            this.labelControl140.Name = "labelControl140";
            this.labelControl140.Size = new System.Drawing.Size(76, 14);
            this.labelControl140.TabIndex = 78;
            this.labelControl140.Text = "到车晚点说明:";
            // 
            // labelControl141
            // 
            this.labelControl141.Location = new System.Drawing.Point(317, 73);
            this.labelControl141.Name = "labelControl141";
            this.labelControl141.Size = new System.Drawing.Size(12, 14);
            this.labelControl141.TabIndex = 79;
            this.labelControl141.Tag = "LATE_REASON";
            this.labelControl141.Text = "无";
            // 
            // labelControl142
            // 
            this.labelControl142.Location = new System.Drawing.Point(734, 6);
            this.labelControl142.Name = "labelControl142";
            this.labelControl142.Size = new System.Drawing.Size(12, 14);
            this.labelControl142.TabIndex = 77;
            this.labelControl142.Tag = "PARKING_SPACE";
            this.labelControl142.Text = "无";
            // 
            // labelControl143
            // 
            this.labelControl143.Location = new System.Drawing.Point(676, 38);
            this.labelControl143.Name = "labelControl143";
            this.labelControl143.Size = new System.Drawing.Size(76, 14);
            this.labelControl143.TabIndex = 75;
            this.labelControl143.Text = "实际行程时长:";
            // 
            // labelControl144
            // 
            this.labelControl144.Location = new System.Drawing.Point(758, 38);
            this.labelControl144.Name = "labelControl144";
            this.labelControl144.Size = new System.Drawing.Size(12, 14);
            this.labelControl144.TabIndex = 76;
            this.labelControl144.Tag = "SJ_DATE";
            this.labelControl144.Text = "无";
            // 
            // labelControl145
            // 
            this.labelControl145.Location = new System.Drawing.Point(19, 6);
            this.labelControl145.Name = "labelControl145";
            this.labelControl145.Size = new System.Drawing.Size(40, 14);
            this.labelControl145.TabIndex = 54;
            this.labelControl145.Text = "流水号:";
            // 
            // labelControl146
            // 
            this.labelControl146.Location = new System.Drawing.Point(533, 107);
            this.labelControl146.Name = "labelControl146";
            this.labelControl146.Size = new System.Drawing.Size(12, 14);
            this.labelControl146.TabIndex = 74;
            this.labelControl146.Tag = "COMESEAL_SCAN_BACK_DOOR";
            this.labelControl146.Text = "无";
            // 
            // labelControl147
            // 
            this.labelControl147.Location = new System.Drawing.Point(19, 38);
            this.labelControl147.Name = "labelControl147";
            this.labelControl147.Size = new System.Drawing.Size(76, 14);
            this.labelControl147.TabIndex = 55;
            this.labelControl147.Text = "实际到仓时间:";
            // 
            // labelControl148
            // 
            this.labelControl148.Location = new System.Drawing.Point(441, 107);
            this.labelControl148.Name = "labelControl148";
            this.labelControl148.Size = new System.Drawing.Size(88, 14);
            this.labelControl148.TabIndex = 73;
            this.labelControl148.Text = "封签号（后侧）:";
            // 
            // labelControl149
            // 
            this.labelControl149.Location = new System.Drawing.Point(19, 73);
            this.labelControl149.Name = "labelControl149";
            this.labelControl149.Size = new System.Drawing.Size(52, 14);
            this.labelControl149.TabIndex = 56;
            this.labelControl149.Text = "登记时间:";
            // 
            // labelControl150
            // 
            this.labelControl150.Location = new System.Drawing.Point(235, 6);
            this.labelControl150.Name = "labelControl150";
            this.labelControl150.Size = new System.Drawing.Size(52, 14);
            this.labelControl150.TabIndex = 57;
            this.labelControl150.Text = "到车中心:";
            // 
            // labelControl151
            // 
            this.labelControl151.Location = new System.Drawing.Point(327, 107);
            this.labelControl151.Name = "labelControl151";
            this.labelControl151.Size = new System.Drawing.Size(12, 14);
            this.labelControl151.TabIndex = 72;
            this.labelControl151.Tag = "COMESEAL_SCAN_MITTERTOR";
            this.labelControl151.Text = "无";
            // 
            // labelControl152
            // 
            this.labelControl152.Location = new System.Drawing.Point(235, 38);
            this.labelControl152.Name = "labelControl152";
            this.labelControl152.Size = new System.Drawing.Size(76, 14);
            this.labelControl152.TabIndex = 58;
            this.labelControl152.Text = "计划到仓时间:";
            // 
            // labelControl153
            // 
            this.labelControl153.Location = new System.Drawing.Point(101, 107);
            this.labelControl153.Name = "labelControl153";
            this.labelControl153.Size = new System.Drawing.Size(12, 14);
            this.labelControl153.TabIndex = 71;
            this.labelControl153.Tag = "COMESEAL_SCAN_AHEAD";
            this.labelControl153.Text = "无";
            // 
            // labelControl154
            // 
            this.labelControl154.Location = new System.Drawing.Point(19, 107);
            this.labelControl154.Name = "labelControl154";
            this.labelControl154.Size = new System.Drawing.Size(76, 14);
            this.labelControl154.TabIndex = 59;
            this.labelControl154.Text = "封签号（后）:";
            // 
            // labelControl155
            // 
            this.labelControl155.Location = new System.Drawing.Point(317, 38);
            this.labelControl155.Name = "labelControl155";
            this.labelControl155.Size = new System.Drawing.Size(12, 14);
            this.labelControl155.TabIndex = 70;
            this.labelControl155.Tag = "PLAN_COME_DATE";
            this.labelControl155.Text = "无";
            // 
            // labelControl156
            // 
            this.labelControl156.Location = new System.Drawing.Point(441, 6);
            this.labelControl156.Name = "labelControl156";
            this.labelControl156.Size = new System.Drawing.Size(40, 14);
            this.labelControl156.TabIndex = 60;
            this.labelControl156.Text = "到车人:";
            // 
            // labelControl157
            // 
            this.labelControl157.Location = new System.Drawing.Point(484, 6);
            this.labelControl157.Name = "labelControl157";
            this.labelControl157.Size = new System.Drawing.Size(12, 14);
            this.labelControl157.TabIndex = 69;
            this.labelControl157.Tag = "SCAN_MAN";
            this.labelControl157.Text = "无";
            // 
            // labelControl158
            // 
            this.labelControl158.Location = new System.Drawing.Point(441, 38);
            this.labelControl158.Name = "labelControl158";
            this.labelControl158.Size = new System.Drawing.Size(76, 14);
            this.labelControl158.TabIndex = 61;
            this.labelControl158.Text = "预计行程时长:";
            // 
            // labelControl159
            // 
            this.labelControl159.Location = new System.Drawing.Point(293, 6);
            this.labelControl159.Name = "labelControl159";
            this.labelControl159.Size = new System.Drawing.Size(12, 14);
            this.labelControl159.TabIndex = 68;
            this.labelControl159.Tag = "SCAN_SITE";
            this.labelControl159.Text = "无";
            // 
            // labelControl160
            // 
            this.labelControl160.Location = new System.Drawing.Point(235, 107);
            this.labelControl160.Name = "labelControl160";
            this.labelControl160.Size = new System.Drawing.Size(88, 14);
            this.labelControl160.TabIndex = 62;
            this.labelControl160.Text = "封签号（前侧）:";
            // 
            // labelControl161
            // 
            this.labelControl161.Location = new System.Drawing.Point(77, 73);
            this.labelControl161.Name = "labelControl161";
            this.labelControl161.Size = new System.Drawing.Size(12, 14);
            this.labelControl161.TabIndex = 67;
            this.labelControl161.Tag = "CREATE_DATE";
            this.labelControl161.Text = "无";
            // 
            // labelControl162
            // 
            this.labelControl162.Location = new System.Drawing.Point(676, 6);
            this.labelControl162.Name = "labelControl162";
            this.labelControl162.Size = new System.Drawing.Size(52, 14);
            this.labelControl162.TabIndex = 63;
            this.labelControl162.Text = "到车仓位:";
            // 
            // labelControl163
            // 
            this.labelControl163.Location = new System.Drawing.Point(101, 38);
            this.labelControl163.Name = "labelControl163";
            this.labelControl163.Size = new System.Drawing.Size(12, 14);
            this.labelControl163.TabIndex = 65;
            this.labelControl163.Tag = "SCAN_DATE";
            this.labelControl163.Text = "无";
            // 
            // labelControl164
            // 
            this.labelControl164.Location = new System.Drawing.Point(65, 6);
            this.labelControl164.Name = "labelControl164";
            this.labelControl164.Size = new System.Drawing.Size(12, 14);
            this.labelControl164.TabIndex = 64;
            this.labelControl164.Tag = "COME_CODE";
            this.labelControl164.Text = "无";
            // 
            // labelControl165
            // 
            this.labelControl165.Location = new System.Drawing.Point(523, 38);
            this.labelControl165.Name = "labelControl165";
            this.labelControl165.Size = new System.Drawing.Size(12, 14);
            this.labelControl165.TabIndex = 66;
            this.labelControl165.Tag = "ARRIVE_TIME";
            this.labelControl165.Text = "无";
            // 
            // labelControl167
            // 
            this.labelControl167.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl167.Location = new System.Drawing.Point(2, 1148);
            this.labelControl167.Name = "labelControl167";
            this.labelControl167.Size = new System.Drawing.Size(9808, 14);
            this.labelControl167.TabIndex = 104;
            this.labelControl167.Text = resources.GetString("labelControl167.Text");
            // 
            // Send4
            // 
            this.Send4.Controls.Add(this.labelControl282);
            this.Send4.Controls.Add(this.labelControl283);
            this.Send4.Controls.Add(this.Btn_send_tu2_4);
            this.Send4.Controls.Add(this.Btn_send_tu_4);
            this.Send4.Controls.Add(this.labelControl284);
            this.Send4.Controls.Add(this.labelControl285);
            this.Send4.Controls.Add(this.labelControl286);
            this.Send4.Controls.Add(this.labelControl287);
            this.Send4.Controls.Add(this.labelControl288);
            this.Send4.Controls.Add(this.labelControl289);
            this.Send4.Controls.Add(this.labelControl290);
            this.Send4.Controls.Add(this.labelControl291);
            this.Send4.Controls.Add(this.labelControl292);
            this.Send4.Controls.Add(this.labelControl293);
            this.Send4.Controls.Add(this.labelControl294);
            this.Send4.Controls.Add(this.labelControl295);
            this.Send4.Controls.Add(this.labelControl296);
            this.Send4.Controls.Add(this.labelControl297);
            this.Send4.Controls.Add(this.labelControl298);
            this.Send4.Controls.Add(this.labelControl299);
            this.Send4.Controls.Add(this.labelControl300);
            this.Send4.Controls.Add(this.labelControl301);
            this.Send4.Controls.Add(this.labelControl302);
            this.Send4.Controls.Add(this.labelControl303);
            this.Send4.Controls.Add(this.labelControl304);
            this.Send4.Controls.Add(this.labelControl305);
            this.Send4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Send4.Location = new System.Drawing.Point(2, 1009);
            this.Send4.Name = "Send4";
            this.Send4.Size = new System.Drawing.Size(1591, 139);
            this.Send4.TabIndex = 103;
            // 
            // labelControl282
            // 
            this.labelControl282.Location = new System.Drawing.Point(758, 47);
            this.labelControl282.Name = "labelControl282";
            this.labelControl282.Size = new System.Drawing.Size(12, 14);
            this.labelControl282.TabIndex = 56;
            this.labelControl282.Tag = "DRIVER_SCAN_DATE";
            this.labelControl282.Text = "无";
            // 
            // labelControl283
            // 
            this.labelControl283.Location = new System.Drawing.Point(676, 47);
            this.labelControl283.Name = "labelControl283";
            this.labelControl283.Size = new System.Drawing.Size(76, 14);
            this.labelControl283.TabIndex = 55;
            this.labelControl283.Text = "司机发车时间:";
            // 
            // Btn_send_tu2_4
            // 
            this.Btn_send_tu2_4.AccessibleName = "";
            this.Btn_send_tu2_4.Location = new System.Drawing.Point(499, 73);
            this.Btn_send_tu2_4.Name = "Btn_send_tu2_4";
            this.Btn_send_tu2_4.Size = new System.Drawing.Size(75, 23);
            this.Btn_send_tu2_4.TabIndex = 54;
            this.Btn_send_tu2_4.Text = "查看图片";
            // 
            // Btn_send_tu_4
            // 
            this.Btn_send_tu_4.AccessibleName = "";
            this.Btn_send_tu_4.Location = new System.Drawing.Point(734, 10);
            this.Btn_send_tu_4.Name = "Btn_send_tu_4";
            this.Btn_send_tu_4.Size = new System.Drawing.Size(75, 23);
            this.Btn_send_tu_4.TabIndex = 54;
            this.Btn_send_tu_4.Text = "查看图片";
            // 
            // labelControl284
            // 
            this.labelControl284.Location = new System.Drawing.Point(19, 15);
            this.labelControl284.Name = "labelControl284";
            this.labelControl284.Size = new System.Drawing.Size(40, 14);
            this.labelControl284.TabIndex = 28;
            this.labelControl284.Text = "流水号:";
            // 
            // labelControl285
            // 
            this.labelControl285.Location = new System.Drawing.Point(533, 116);
            this.labelControl285.Name = "labelControl285";
            this.labelControl285.Size = new System.Drawing.Size(12, 14);
            this.labelControl285.TabIndex = 53;
            this.labelControl285.Tag = "SENDSEAL_SCAN_BACK_DOOR";
            this.labelControl285.Text = "无";
            // 
            // labelControl286
            // 
            this.labelControl286.Location = new System.Drawing.Point(19, 47);
            this.labelControl286.Name = "labelControl286";
            this.labelControl286.Size = new System.Drawing.Size(76, 14);
            this.labelControl286.TabIndex = 29;
            this.labelControl286.Text = "实际发车时间:";
            // 
            // labelControl287
            // 
            this.labelControl287.Location = new System.Drawing.Point(441, 116);
            this.labelControl287.Name = "labelControl287";
            this.labelControl287.Size = new System.Drawing.Size(88, 14);
            this.labelControl287.TabIndex = 52;
            this.labelControl287.Text = "封签号（后侧）:";
            // 
            // labelControl288
            // 
            this.labelControl288.Location = new System.Drawing.Point(19, 82);
            this.labelControl288.Name = "labelControl288";
            this.labelControl288.Size = new System.Drawing.Size(76, 14);
            this.labelControl288.TabIndex = 30;
            this.labelControl288.Text = "发车晚点说明:";
            // 
            // labelControl289
            // 
            this.labelControl289.Location = new System.Drawing.Point(235, 15);
            this.labelControl289.Name = "labelControl289";
            this.labelControl289.Size = new System.Drawing.Size(52, 14);
            this.labelControl289.TabIndex = 31;
            this.labelControl289.Text = "发车中心:";
            // 
            // labelControl290
            // 
            this.labelControl290.Location = new System.Drawing.Point(327, 116);
            this.labelControl290.Name = "labelControl290";
            this.labelControl290.Size = new System.Drawing.Size(12, 14);
            this.labelControl290.TabIndex = 48;
            this.labelControl290.Tag = "SENDSEAL_SCAN_MITTERTOR";
            this.labelControl290.Text = "无";
            // 
            // labelControl291
            // 
            this.labelControl291.Location = new System.Drawing.Point(235, 47);
            this.labelControl291.Name = "labelControl291";
            this.labelControl291.Size = new System.Drawing.Size(76, 14);
            this.labelControl291.TabIndex = 32;
            this.labelControl291.Text = "计划发车时间:";
            // 
            // labelControl292
            // 
            this.labelControl292.Location = new System.Drawing.Point(101, 116);
            this.labelControl292.Name = "labelControl292";
            this.labelControl292.Size = new System.Drawing.Size(12, 14);
            this.labelControl292.TabIndex = 47;
            this.labelControl292.Tag = "SENDSEAL_SCAN_AHEAD";
            this.labelControl292.Text = "无";
            // 
            // labelControl293
            // 
            this.labelControl293.Location = new System.Drawing.Point(19, 116);
            this.labelControl293.Name = "labelControl293";
            this.labelControl293.Size = new System.Drawing.Size(76, 14);
            this.labelControl293.TabIndex = 33;
            this.labelControl293.Text = "封签号（后）:";
            // 
            // labelControl294
            // 
            this.labelControl294.Location = new System.Drawing.Point(317, 47);
            this.labelControl294.Name = "labelControl294";
            this.labelControl294.Size = new System.Drawing.Size(12, 14);
            this.labelControl294.TabIndex = 46;
            this.labelControl294.Tag = "PLAN_SEND_DATE";
            this.labelControl294.Text = "无";
            // 
            // labelControl295
            // 
            this.labelControl295.Location = new System.Drawing.Point(441, 15);
            this.labelControl295.Name = "labelControl295";
            this.labelControl295.Size = new System.Drawing.Size(40, 14);
            this.labelControl295.TabIndex = 34;
            this.labelControl295.Text = "发车人:";
            // 
            // labelControl296
            // 
            this.labelControl296.Location = new System.Drawing.Point(484, 15);
            this.labelControl296.Name = "labelControl296";
            this.labelControl296.Size = new System.Drawing.Size(12, 14);
            this.labelControl296.TabIndex = 45;
            this.labelControl296.Tag = "SCAN_MAN";
            this.labelControl296.Text = "无";
            // 
            // labelControl297
            // 
            this.labelControl297.Location = new System.Drawing.Point(441, 47);
            this.labelControl297.Name = "labelControl297";
            this.labelControl297.Size = new System.Drawing.Size(52, 14);
            this.labelControl297.TabIndex = 35;
            this.labelControl297.Text = "登记时间:";
            // 
            // labelControl298
            // 
            this.labelControl298.Location = new System.Drawing.Point(293, 15);
            this.labelControl298.Name = "labelControl298";
            this.labelControl298.Size = new System.Drawing.Size(12, 14);
            this.labelControl298.TabIndex = 44;
            this.labelControl298.Tag = "SCAN_SITE";
            this.labelControl298.Text = "无";
            // 
            // labelControl299
            // 
            this.labelControl299.Location = new System.Drawing.Point(235, 116);
            this.labelControl299.Name = "labelControl299";
            this.labelControl299.Size = new System.Drawing.Size(88, 14);
            this.labelControl299.TabIndex = 36;
            this.labelControl299.Text = "封签号（前侧）:";
            // 
            // labelControl300
            // 
            this.labelControl300.Location = new System.Drawing.Point(441, 78);
            this.labelControl300.Name = "labelControl300";
            this.labelControl300.Size = new System.Drawing.Size(52, 14);
            this.labelControl300.TabIndex = 37;
            this.labelControl300.Text = "发车状况:";
            // 
            // labelControl301
            // 
            this.labelControl301.Location = new System.Drawing.Point(101, 82);
            this.labelControl301.Name = "labelControl301";
            this.labelControl301.Size = new System.Drawing.Size(12, 14);
            this.labelControl301.TabIndex = 43;
            this.labelControl301.Tag = "LATE_REASON";
            this.labelControl301.Text = "无";
            // 
            // labelControl302
            // 
            this.labelControl302.Location = new System.Drawing.Point(676, 15);
            this.labelControl302.Name = "labelControl302";
            this.labelControl302.Size = new System.Drawing.Size(52, 14);
            this.labelControl302.TabIndex = 37;
            this.labelControl302.Text = "装载状况:";
            // 
            // labelControl303
            // 
            this.labelControl303.Location = new System.Drawing.Point(101, 47);
            this.labelControl303.Name = "labelControl303";
            this.labelControl303.Size = new System.Drawing.Size(12, 14);
            this.labelControl303.TabIndex = 41;
            this.labelControl303.Tag = "SCAN_DATE";
            this.labelControl303.Text = "无";
            // 
            // labelControl304
            // 
            this.labelControl304.Location = new System.Drawing.Point(65, 15);
            this.labelControl304.Name = "labelControl304";
            this.labelControl304.Size = new System.Drawing.Size(12, 14);
            this.labelControl304.TabIndex = 40;
            this.labelControl304.Tag = "SEND_CODE";
            this.labelControl304.Text = "无";
            // 
            // labelControl305
            // 
            this.labelControl305.Location = new System.Drawing.Point(499, 47);
            this.labelControl305.Name = "labelControl305";
            this.labelControl305.Size = new System.Drawing.Size(12, 14);
            this.labelControl305.TabIndex = 42;
            this.labelControl305.Tag = "CREATE_DATE";
            this.labelControl305.Text = "无";
            // 
            // labelControl257
            // 
            this.labelControl257.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl257.Location = new System.Drawing.Point(2, 995);
            this.labelControl257.Name = "labelControl257";
            this.labelControl257.Size = new System.Drawing.Size(9808, 14);
            this.labelControl257.TabIndex = 108;
            this.labelControl257.Text = resources.GetString("labelControl257.Text");
            // 
            // Come3
            // 
            this.Come3.Controls.Add(this.labelControl226);
            this.Come3.Controls.Add(this.Btn_Come_tu1_3);
            this.Come3.Controls.Add(this.labelControl227);
            this.Come3.Controls.Add(this.labelControl228);
            this.Come3.Controls.Add(this.labelControl229);
            this.Come3.Controls.Add(this.labelControl230);
            this.Come3.Controls.Add(this.labelControl231);
            this.Come3.Controls.Add(this.labelControl232);
            this.Come3.Controls.Add(this.labelControl233);
            this.Come3.Controls.Add(this.labelControl234);
            this.Come3.Controls.Add(this.labelControl235);
            this.Come3.Controls.Add(this.labelControl236);
            this.Come3.Controls.Add(this.labelControl237);
            this.Come3.Controls.Add(this.labelControl238);
            this.Come3.Controls.Add(this.labelControl239);
            this.Come3.Controls.Add(this.labelControl240);
            this.Come3.Controls.Add(this.labelControl241);
            this.Come3.Controls.Add(this.labelControl242);
        }
    }
}
