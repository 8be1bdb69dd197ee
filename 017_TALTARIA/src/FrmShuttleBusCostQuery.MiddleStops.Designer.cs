using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;

namespace TALTARIA
{
    public partial class FrmShuttleBusCostQuery:BaseFrm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShuttleBusCostQuery));
            
            //
            // Come3
            //
            this.Come3.Controls.Add(this.labelControl243);
            this.Come3.Controls.Add(this.labelControl244);
            this.Come3.Controls.Add(this.labelControl245);
            this.Come3.Controls.Add(this.labelControl246);
            this.Come3.Controls.Add(this.labelControl247);
            this.Come3.Controls.Add(this.labelControl248);
            this.Come3.Controls.Add(this.labelControl249);
            this.Come3.Controls.Add(this.labelControl250);
            this.Come3.Controls.Add(this.labelControl251);
            this.Come3.Controls.Add(this.labelControl252);
            this.Come3.Controls.Add(this.labelControl253);
            this.Come3.Controls.Add(this.labelControl254);
            this.Come3.Controls.Add(this.labelControl255);
            this.Come3.Controls.Add(this.labelControl256);
            this.Come3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Come3.Location = new System.Drawing.Point(2, 833);
            this.Come3.Name = "Come3";
            this.Come3.Size = new System.Drawing.Size(1591, 162);
            this.Come3.TabIndex = 102;
            
            //
            // labelControl226
            //
            this.labelControl226.Location = new System.Drawing.Point(523, 73);
            this.labelControl226.Name = "labelControl226";
            this.labelControl226.Size = new System.Drawing.Size(12, 14);
            this.labelControl226.TabIndex = 56;
            this.labelControl226.Tag = "DRIVER_SCAN_DATE";
            this.labelControl226.Text = "无";
            
            //
            // Btn_Come_tu1_3
            //
            this.Btn_Come_tu1_3.AccessibleName = "";
            this.Btn_Come_tu1_3.Location = new System.Drawing.Point(734, 68);
            this.Btn_Come_tu1_3.Name = "Btn_Come_tu1_3";
            this.Btn_Come_tu1_3.Size = new System.Drawing.Size(75, 23);
            this.Btn_Come_tu1_3.TabIndex = 83;
            this.Btn_Come_tu1_3.Text = "查看图片";
            
            //
            // labelControl227
            //
            this.labelControl227.Location = new System.Drawing.Point(441, 73);
            this.labelControl227.Name = "labelControl227";
            this.labelControl227.Size = new System.Drawing.Size(76, 14);
            this.labelControl227.TabIndex = 55;
            this.labelControl227.Text = "司机发车时间:";
            
            //
            // labelControl228
            //
            this.labelControl228.Location = new System.Drawing.Point(676, 73);
            this.labelControl228.Name = "labelControl228";
            this.labelControl228.Size = new System.Drawing.Size(52, 14);
            this.labelControl228.TabIndex = 82;
            this.labelControl228.Text = "装载状况:";
            
            //
            // labelControl229
            //
            this.labelControl229.Location = new System.Drawing.Point(19, 141);
            this.labelControl229.Name = "labelControl229";
            this.labelControl229.Size = new System.Drawing.Size(88, 14);
            this.labelControl229.TabIndex = 80;
            this.labelControl229.Text = "封签不一致原因:";
            
            //
            // labelControl230
            //
            this.labelControl230.Location = new System.Drawing.Point(113, 141);
            this.labelControl230.Name = "labelControl230";
            this.labelControl230.Size = new System.Drawing.Size(12, 14);
            this.labelControl230.TabIndex = 81;
            this.labelControl230.Tag = "COMESEAL_ATYPISM_REASON";
            this.labelControl230.Text = "无";
            
            //
            // labelControl231
            //
            this.labelControl231.Location = new System.Drawing.Point(235, 73);
            this.labelControl231.Name = "labelControl231";
            this.labelControl231.Size = new System.Drawing.Size(76, 14);
            this.labelControl231.TabIndex = 78;
            this.labelControl231.Text = "到车晚点说明:";
            
            //
            // labelControl232
            //
            this.labelControl232.Location = new System.Drawing.Point(317, 73);
            this.labelControl232.Name = "labelControl232";
            this.labelControl232.Size = new System.Drawing.Size(12, 14);
            this.labelControl232.TabIndex = 79;
            this.labelControl232.Tag = "LATE_REASON";
            this.labelControl232.Text = "无";
            
            //
            // labelControl233
            //
            this.labelControl233.Location = new System.Drawing.Point(734, 6);
            this.labelControl233.Name = "labelControl233";
            this.labelControl233.Size = new System.Drawing.Size(12, 14);
            this.labelControl233.TabIndex = 77;
            this.labelControl233.Tag = "PARKING_SPACE";
            this.labelControl233.Text = "无";
            
            //
            // labelControl234
            //
            this.labelControl234.Location = new System.Drawing.Point(676, 38);
            this.labelControl234.Name = "labelControl234";
            this.labelControl234.Size = new System.Drawing.Size(76, 14);
            this.labelControl234.TabIndex = 75;
            this.labelControl234.Text = "实际行程时长:";
            
            //
            // labelControl235
            //
            this.labelControl235.Location = new System.Drawing.Point(758, 38);
            this.labelControl235.Name = "labelControl235";
            this.labelControl235.Size = new System.Drawing.Size(12, 14);
            this.labelControl235.TabIndex = 76;
            this.labelControl235.Tag = "SJ_DATE";
            this.labelControl235.Text = "无";
            
            //
            // labelControl236
            //
            this.labelControl236.Location = new System.Drawing.Point(19, 6);
            this.labelControl236.Name = "labelControl236";
            this.labelControl236.Size = new System.Drawing.Size(40, 14);
            this.labelControl236.TabIndex = 54;
            this.labelControl236.Text = "流水号:";
            
            //
            // labelControl237
            //
            this.labelControl237.Location = new System.Drawing.Point(533, 107);
            this.labelControl237.Name = "labelControl237";
            this.labelControl237.Size = new System.Drawing.Size(12, 14);
            this.labelControl237.TabIndex = 74;
            this.labelControl237.Tag = "COMESEAL_SCAN_BACK_DOOR";
            this.labelControl237.Text = "无";
            
            //
            // labelControl238
            //
            this.labelControl238.Location = new System.Drawing.Point(19, 38);
            this.labelControl238.Name = "labelControl238";
            this.labelControl238.Size = new System.Drawing.Size(76, 14);
            this.labelControl238.TabIndex = 55;
            this.labelControl238.Text = "实际到仓时间:";
            
            //
            // labelControl239
            //
            this.labelControl239.Location = new System.Drawing.Point(441, 107);
            this.labelControl239.Name = "labelControl239";
            this.labelControl239.Size = new System.Drawing.Size(88, 14);
            this.labelControl239.TabIndex = 73;
            this.labelControl239.Text = "封签号（后侧）:";
            
            //
            // labelControl240
            //
            this.labelControl240.Location = new System.Drawing.Point(19, 73);
            this.labelControl240.Name = "labelControl240";
            this.labelControl240.Size = new System.Drawing.Size(52, 14);
            this.labelControl240.TabIndex = 56;
            this.labelControl240.Text = "登记时间:";
            
            //
            // labelControl241
            //
            this.labelControl241.Location = new System.Drawing.Point(235, 6);
            this.labelControl241.Name = "labelControl241";
            this.labelControl241.Size = new System.Drawing.Size(52, 14);
            this.labelControl241.TabIndex = 57;
            this.labelControl241.Text = "到车中心:";
            
            //
            // labelControl242
            //
            this.labelControl242.Location = new System.Drawing.Point(327, 107);
            this.labelControl242.Name = "labelControl242";
            this.labelControl242.Size = new System.Drawing.Size(12, 14);
            this.labelControl242.TabIndex = 72;
            this.labelControl242.Tag = "COMESEAL_SCAN_MITTERTOR";
            this.labelControl242.Text = "无";
            
            //
            // labelControl243
            //
            this.labelControl243.Location = new System.Drawing.Point(235, 38);
            this.labelControl243.Name = "labelControl243";
            this.labelControl243.Size = new System.Drawing.Size(76, 14);
            this.labelControl243.TabIndex = 58;
            this.labelControl243.Text = "计划到仓时间:";
            
            //
            // labelControl244
            //
            this.labelControl244.Location = new System.Drawing.Point(101, 107);
            this.labelControl244.Name = "labelControl244";
            this.labelControl244.Size = new System.Drawing.Size(12, 14);
            this.labelControl244.TabIndex = 71;
            this.labelControl244.Tag = "COMESEAL_SCAN_AHEAD";
            this.labelControl244.Text = "无";
            
            //
            // labelControl245
            //
            this.labelControl245.Location = new System.Drawing.Point(19, 107);
            this.labelControl245.Name = "labelControl245";
            this.labelControl245.Size = new System.Drawing.Size(76, 14);
            this.labelControl245.TabIndex = 59;
            this.labelControl245.Text = "封签号（后）:";
            
            //
            // labelControl246
            //
            this.labelControl246.Location = new System.Drawing.Point(317, 38);
            this.labelControl246.Name = "labelControl246";
            this.labelControl246.Size = new System.Drawing.Size(12, 14);
            this.labelControl246.TabIndex = 70;
            this.labelControl246.Tag = "PLAN_COME_DATE";
            this.labelControl246.Text = "无";
            
            //
            // labelControl247
            //
            this.labelControl247.Location = new System.Drawing.Point(441, 6);
            this.labelControl247.Name = "labelControl247";
            this.labelControl247.Size = new System.Drawing.Size(40, 14);
            this.labelControl247.TabIndex = 60;
            this.labelControl247.Text = "到车人:";
            
            //
            // labelControl248
            //
            this.labelControl248.Location = new System.Drawing.Point(484, 6);
            this.labelControl248.Name = "labelControl248";
            this.labelControl248.Size = new System.Drawing.Size(12, 14);
            this.labelControl248.TabIndex = 69;
            this.labelControl248.Tag = "SCAN_MAN";
            this.labelControl248.Text = "无";
            
            //
            // labelControl249
            //
            this.labelControl249.Location = new System.Drawing.Point(441, 38);
            this.labelControl249.Name = "labelControl249";
            this.labelControl249.Size = new System.Drawing.Size(76, 14);
            this.labelControl249.TabIndex = 61;
            this.labelControl249.Text = "预计行程时长:";
            
            //
            // labelControl250
            //
            this.labelControl250.Location = new System.Drawing.Point(293, 6);
            this.labelControl250.Name = "labelControl250";
            this.labelControl250.Size = new System.Drawing.Size(12, 14);
            this.labelControl250.TabIndex = 68;
            this.labelControl250.Tag = "SCAN_SITE";
            this.labelControl250.Text = "无";
            
            //
            // labelControl251
            //
            this.labelControl251.Location = new System.Drawing.Point(235, 107);
            this.labelControl251.Name = "labelControl251";
            this.labelControl251.Size = new System.Drawing.Size(88, 14);
            this.labelControl251.TabIndex = 62;
            this.labelControl251.Text = "封签号（前侧）:";
            
            //
            // labelControl252
            //
            this.labelControl252.Location = new System.Drawing.Point(77, 73);
            this.labelControl252.Name = "labelControl252";
            this.labelControl252.Size = new System.Drawing.Size(12, 14);
            this.labelControl252.TabIndex = 67;
            this.labelControl252.Tag = "CREATE_DATE";
            this.labelControl252.Text = "无";
            
            //
            // labelControl253
            //
            this.labelControl253.Location = new System.Drawing.Point(676, 6);
            this.labelControl253.Name = "labelControl253";
            this.labelControl253.Size = new System.Drawing.Size(52, 14);
            this.labelControl253.TabIndex = 63;
            this.labelControl253.Text = "到车仓位:";
            
            //
            // labelControl254
            //
            this.labelControl254.Location = new System.Drawing.Point(101, 38);
            this.labelControl254.Name = "labelControl254";
            this.labelControl254.Size = new System.Drawing.Size(12, 14);
            this.labelControl254.TabIndex = 65;
            this.labelControl254.Tag = "SCAN_DATE";
            this.labelControl254.Text = "无";
            
            //
            // labelControl255
            //
            this.labelControl255.Location = new System.Drawing.Point(65, 6);
            this.labelControl255.Name = "labelControl255";
            this.labelControl255.Size = new System.Drawing.Size(12, 14);
            this.labelControl255.TabIndex = 64;
            this.labelControl255.Tag = "COME_CODE";
            this.labelControl255.Text = "无";
            
            //
            // labelControl256
            //
            this.labelControl256.Location = new System.Drawing.Point(523, 38);
            this.labelControl256.Name = "labelControl256";
            this.labelControl256.Size = new System.Drawing.Size(12, 14);
            this.labelControl256.TabIndex = 66;
            this.labelControl256.Tag = "ARRIVE_TIME";
            this.labelControl256.Text = "无";
            
            //
            // labelControl225
            //
            this.labelControl225.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl225.Location = new System.Drawing.Point(2, 819);
            this.labelControl225.Name = "labelControl225";
            this.labelControl225.Size = new System.Drawing.Size(9808, 14);
            this.labelControl225.TabIndex = 107;
            this.labelControl225.Text = resources.GetString("labelControl225.Text");
            
            //
            // Send3
            //
            this.Send3.Controls.Add(this.labelControl201);
            this.Send3.Controls.Add(this.labelControl202);
            this.Send3.Controls.Add(this.Btn_send_tu2_3);
            this.Send3.Controls.Add(this.Btn_send_tu_3);
            this.Send3.Controls.Add(this.labelControl203);
            this.Send3.Controls.Add(this.labelControl204);
            this.Send3.Controls.Add(this.labelControl205);
            this.Send3.Controls.Add(this.labelControl206);
            this.Send3.Controls.Add(this.labelControl207);
            this.Send3.Controls.Add(this.labelControl208);
            this.Send3.Controls.Add(this.labelControl209);
            this.Send3.Controls.Add(this.labelControl210);
            this.Send3.Controls.Add(this.labelControl211);
            this.Send3.Controls.Add(this.labelControl212);
            this.Send3.Controls.Add(this.labelControl213);
            this.Send3.Controls.Add(this.labelControl214);
            this.Send3.Controls.Add(this.labelControl215);
            this.Send3.Controls.Add(this.labelControl216);
            this.Send3.Controls.Add(this.labelControl217);
            this.Send3.Controls.Add(this.labelControl218);
            this.Send3.Controls.Add(this.labelControl219);
            this.Send3.Controls.Add(this.labelControl220);
            this.Send3.Controls.Add(this.labelControl221);
            this.Send3.Controls.Add(this.labelControl222);
            this.Send3.Controls.Add(this.labelControl223);
            this.Send3.Controls.Add(this.labelControl224);
            this.Send3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Send3.Location = new System.Drawing.Point(2, 680);
            this.Send3.Name = "Send3";
            this.Send3.Size = new System.Drawing.Size(1591, 139);
            this.Send3.TabIndex = 102;
            
            //
            // labelControl201
            //
            this.labelControl201.Location = new System.Drawing.Point(758, 47);
            this.labelControl201.Name = "labelControl201";
            this.labelControl201.Size = new System.Drawing.Size(12, 14);
            this.labelControl201.TabIndex = 56;
            this.labelControl201.Tag = "DRIVER_SCAN_DATE";
            this.labelControl201.Text = "无";
            
            //
            // labelControl202
            //
            this.labelControl202.Location = new System.Drawing.Point(676, 47);
            this.labelControl202.Name = "labelControl202";
            this.labelControl202.Size = new System.Drawing.Size(76, 14);
            this.labelControl202.TabIndex = 55;
            this.labelControl202.Text = "司机发车时间:";
            
            //
            // Btn_send_tu2_3
            //
            this.Btn_send_tu2_3.AccessibleName = "";
            this.Btn_send_tu2_3.Location = new System.Drawing.Point(499, 73);
            this.Btn_send_tu2_3.Name = "Btn_send_tu2_3";
            this.Btn_send_tu2_3.Size = new System.Drawing.Size(75, 23);
            this.Btn_send_tu2_3.TabIndex = 54;
            this.Btn_send_tu2_3.Text = "查看图片";
            
            //
            // Btn_send_tu_3
            //
            this.Btn_send_tu_3.AccessibleName = "";
            this.Btn_send_tu_3.Location = new System.Drawing.Point(734, 10);
            this.Btn_send_tu_3.Name = "Btn_send_tu_3";
            this.Btn_send_tu_3.Size = new System.Drawing.Size(75, 23);
            this.Btn_send_tu_3.TabIndex = 54;
            this.Btn_send_tu_3.Text = "查看图片";
            
            //
            // labelControl203
            //
            this.labelControl203.Location = new System.Drawing.Point(19, 15);
            this.labelControl203.Name = "labelControl203";
            this.labelControl203.Size = new System.Drawing.Size(40, 14);
            this.labelControl203.TabIndex = 28;
            this.labelControl203.Text = "流水号:";
            
            //
            // labelControl204
            //
            this.labelControl204.Location = new System.Drawing.Point(533, 116);
            this.labelControl204.Name = "labelControl204";
            this.labelControl204.Size = new System.Drawing.Size(12, 14);
            this.labelControl204.TabIndex = 53;
            this.labelControl204.Tag = "SENDSEAL_SCAN_BACK_DOOR";
            this.labelControl204.Text = "无";
            
            //
            // labelControl205
            //
            this.labelControl205.Location = new System.Drawing.Point(19, 47);
            this.labelControl205.Name = "labelControl205";
            this.labelControl205.Size = new System.Drawing.Size(76, 14);
            this.labelControl205.TabIndex = 29;
            this.labelControl205.Text = "实际发车时间:";
            
            //
            // labelControl206
            //
            this.labelControl206.Location = new System.Drawing.Point(441, 116);
            this.labelControl206.Name = "labelControl206";
            this.labelControl206.Size = new System.Drawing.Size(88, 14);
            this.labelControl206.TabIndex = 52;
            this.labelControl206.Text = "封签号（后侧）:";
            
            //
            // labelControl207
            //
            this.labelControl207.Location = new System.Drawing.Point(19, 82);
            this.labelControl207.Name = "labelControl207";
            this.labelControl207.Size = new System.Drawing.Size(76, 14);
            this.labelControl207.TabIndex = 30;
            this.labelControl207.Text = "发车晚点说明:";
            
            //
            // labelControl208
            //
            this.labelControl208.Location = new System.Drawing.Point(235, 15);
            this.labelControl208.Name = "labelControl208";
            this.labelControl208.Size = new System.Drawing.Size(52, 14);
            this.labelControl208.TabIndex = 31;
            this.labelControl208.Text = "发车中心:";
            
            //
            // labelControl209
            //
            this.labelControl209.Location = new System.Drawing.Point(327, 116);
            this.labelControl209.Name = "labelControl209";
            this.labelControl209.Size = new System.Drawing.Size(12, 14);
            this.labelControl209.TabIndex = 48;
            this.labelControl209.Tag = "SENDSEAL_SCAN_MITTERTOR";
            this.labelControl209.Text = "无";
            
            //
            // labelControl210
            //
            this.labelControl210.Location = new System.Drawing.Point(235, 47);
            this.labelControl210.Name = "labelControl210";
            this.labelControl210.Size = new System.Drawing.Size(76, 14);
            this.labelControl210.TabIndex = 32;
            this.labelControl210.Text = "计划发车时间:";
            
            //
            // labelControl211
            //
            this.labelControl211.Location = new System.Drawing.Point(101, 116);
            this.labelControl211.Name = "labelControl211";
            this.labelControl211.Size = new System.Drawing.Size(12, 14);
            this.labelControl211.TabIndex = 47;
            this.labelControl211.Tag = "SENDSEAL_SCAN_AHEAD";
            this.labelControl211.Text = "无";
            
            //
            // labelControl212
            //
            this.labelControl212.Location = new System.Drawing.Point(19, 116);
            this.labelControl212.Name = "labelControl212";
            this.labelControl212.Size = new System.Drawing.Size(76, 14);
            this.labelControl212.TabIndex = 33;
            this.labelControl212.Text = "封签号（后）:";
            
            //
            // labelControl213
            //
            this.labelControl213.Location = new System.Drawing.Point(317, 47);
            this.labelControl213.Name = "labelControl213";
            this.labelControl213.Size = new System.Drawing.Size(12, 14);
            this.labelControl213.TabIndex = 46;
            this.labelControl213.Tag = "PLAN_SEND_DATE";
            this.labelControl213.Text = "无";
            
            //
            // labelControl214
            //
            this.labelControl214.Location = new System.Drawing.Point(441, 15);
            this.labelControl214.Name = "labelControl214";
            this.labelControl214.Size = new System.Drawing.Size(40, 14);
            this.labelControl214.TabIndex = 34;
            this.labelControl214.Text = "发车人:";
            
            //
            // labelControl215
            //
            this.labelControl215.Location = new System.Drawing.Point(484, 15);
            this.labelControl215.Name = "labelControl215";
            this.labelControl215.Size = new System.Drawing.Size(12, 14);
            this.labelControl215.TabIndex = 45;
            this.labelControl215.Tag = "SCAN_MAN";
            this.labelControl215.Text = "无";
            
            //
            // labelControl216
            //
            this.labelControl216.Location = new System.Drawing.Point(441, 47);
            this.labelControl216.Name = "labelControl216";
            this.labelControl216.Size = new System.Drawing.Size(52, 14);
            this.labelControl216.TabIndex = 35;
            this.labelControl216.Text = "登记时间:";
            
            //
            // labelControl217
            //
            this.labelControl217.Location = new System.Drawing.Point(293, 15);
            this.labelControl217.Name = "labelControl217";
            this.labelControl217.Size = new System.Drawing.Size(12, 14);
            this.labelControl217.TabIndex = 44;
            this.labelControl217.Tag = "SCAN_SITE";
            this.labelControl217.Text = "无";
            
            //
            // labelControl218
            //
            this.labelControl218.Location = new System.Drawing.Point(235, 116);
            this.labelControl218.Name = "labelControl218";
            this.labelControl218.Size = new System.Drawing.Size(88, 14);
            this.labelControl218.TabIndex = 36;
            this.labelControl218.Text = "封签号（前侧）:";
            
            //
            // labelControl219
            //
            this.labelControl219.Location = new System.Drawing.Point(441, 78);
            this.labelControl219.Name = "labelControl219";
            this.labelControl219.Size = new System.Drawing.Size(52, 14);
            this.labelControl219.TabIndex = 37;
            this.labelControl219.Text = "发车状况:";
            
            //
            // labelControl220
            //
            this.labelControl220.Location = new System.Drawing.Point(101, 82);
            this.labelControl220.Name = "labelControl220";
            this.labelControl220.Size = new System.Drawing.Size(12, 14);
            this.labelControl220.TabIndex = 43;
            this.labelControl220.Tag = "LATE_REASON";
            this.labelControl220.Text = "无";
            
            //
            // labelControl221
            //
            this.labelControl221.Location = new System.Drawing.Point(676, 15);
            this.labelControl221.Name = "labelControl221";
            this.labelControl221.Size = new System.Drawing.Size(52, 14);
            this.labelControl221.TabIndex = 37;
            this.labelControl221.Text = "装载状况:";
            
            //
            // labelControl222
            //
            this.labelControl222.Location = new System.Drawing.Point(101, 47);
            this.labelControl222.Name = "labelControl222";
            this.labelControl222.Size = new System.Drawing.Size(12, 14);
            this.labelControl222.TabIndex = 41;
            this.labelControl222.Tag = "SCAN_DATE";
            this.labelControl222.Text = "无";
            
            //
            // labelControl223
            //
            this.labelControl223.Location = new System.Drawing.Point(65, 15);
            this.labelControl223.Name = "labelControl223";
            this.labelControl223.Size = new System.Drawing.Size(12, 14);
            this.labelControl223.TabIndex = 40;
            this.labelControl223.Tag = "SEND_CODE";
            this.labelControl223.Text = "无";
            
            //
            // labelControl224
            //
            this.labelControl224.Location = new System.Drawing.Point(499, 47);
            this.labelControl224.Name = "labelControl224";
            this.labelControl224.Size = new System.Drawing.Size(12, 14);
            this.labelControl224.TabIndex = 42;
            this.labelControl224.Tag = "CREATE_DATE";
            this.labelControl224.Text = "无";
            
            //
            // labelControl200
            //
            this.labelControl200.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl200.Location = new System.Drawing.Point(2, 666);
            this.labelControl200.Name = "labelControl200";
            this.labelControl200.Size = new System.Drawing.Size(9808, 14);
            this.labelControl200.TabIndex = 106;
            this.labelControl200.Text = resources.GetString("labelControl200.Text");
            
            //
            // Come2
            //
            this.Come2.Controls.Add(this.labelControl169);
            this.Come2.Controls.Add(this.Btn_Come_tu1_2);
            this.Come2.Controls.Add(this.labelControl170);
            this.Come2.Controls.Add(this.labelControl171);
            this.Come2.Controls.Add(this.labelControl172);
            this.Come2.Controls.Add(this.labelControl173);
            this.Come2.Controls.Add(this.labelControl174);
            this.Come2.Controls.Add(this.labelControl175);
            this.Come2.Controls.Add(this.labelControl176);
            this.Come2.Controls.Add(this.labelControl177);
            this.Come2.Controls.Add(this.labelControl178);
            this.Come2.Controls.Add(this.labelControl179);
            this.Come2.Controls.Add(this.labelControl180);
            this.Come2.Controls.Add(this.labelControl181);
            this.Come2.Controls.Add(this.labelControl182);
            this.Come2.Controls.Add(this.labelControl183);
            this.Come2.Controls.Add(this.labelControl184);
            this.Come2.Controls.Add(this.labelControl185);
            this.Come2.Controls.Add(this.labelControl186);
            this.Come2.Controls.Add(this.labelControl187);
            this.Come2.Controls.Add(this.labelControl188);
            this.Come2.Controls.Add(this.labelControl189);
            this.Come2.Controls.Add(this.labelControl190);
            this.Come2.Controls.Add(this.labelControl191);
            this.Come2.Controls.Add(this.labelControl192);
            this.Come2.Controls.Add(this.labelControl193);
            this.Come2.Controls.Add(this.labelControl194);
            this.Come2.Controls.Add(this.labelControl195);
            this.Come2.Controls.Add(this.labelControl196);
            this.Come2.Controls.Add(this.labelControl197);
            this.Come2.Controls.Add(this.labelControl198);
            this.Come2.Controls.Add(this.labelControl199);
            this.Come2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Come2.Location = new System.Drawing.Point(2, 501);
            this.Come2.Name = "Come2";
            this.Come2.Size = new System.Drawing.Size(1591, 165);
            this.Come2.TabIndex = 101;
            
            //
            // labelControl169
            //
            this.labelControl169.Location = new System.Drawing.Point(523, 73);
            this.labelControl169.Name = "labelControl169";
            this.labelControl169.Size = new System.Drawing.Size(12, 14);
            this.labelControl169.TabIndex = 56;
            this.labelControl169.Tag = "DRIVER_SCAN_DATE";
            this.labelControl169.Text = "无";
            
            //
            // Btn_Come_tu1_2
            //
            this.Btn_Come_tu1_2.AccessibleName = "";
            this.Btn_Come_tu1_2.Location = new System.Drawing.Point(734, 68);
            this.Btn_Come_tu1_2.Name = "Btn_Come_tu1_2";
            this.Btn_Come_tu1_2.Size = new System.Drawing.Size(75, 23);
            this.Btn_Come_tu1_2.TabIndex = 83;
            this.Btn_Come_tu1_2.Text = "查看图片";
            
            //
            // labelControl170
            //
            this.labelControl170.Location = new System.Drawing.Point(441, 73);
            this.labelControl170.Name = "labelControl170";
            this.labelControl170.Size = new System.Drawing.Size(76, 14);
            this.labelControl170.TabIndex = 55;
            this.labelControl170.Text = "司机发车时间:";
            
            //
            // labelControl171
            //
            this.labelControl171.Location = new System.Drawing.Point(676, 73);
            this.labelControl171.Name = "labelControl171";
            this.labelControl171.Size = new System.Drawing.Size(52, 14);
            this.labelControl171.TabIndex = 82;
            this.labelControl171.Text = "装载状况:";
            
            //
            // labelControl172
            //
            this.labelControl172.Location = new System.Drawing.Point(19, 141);
            this.labelControl172.Name = "labelControl172";
            this.labelControl172.Size = new System.Drawing.Size(88, 14);
            this.labelControl172.TabIndex = 80;
            this.labelControl172.Text = "封签不一致原因:";
            
            //
            // labelControl173
            //
            this.labelControl173.Location = new System.Drawing.Point(113, 141);
            this.labelControl173.Name = "labelControl173";
            this.labelControl173.Size = new System.Drawing.Size(12, 14);
            this.labelControl173.TabIndex = 81;
            this.labelControl173.Tag = "COMESEAL_ATYPISM_REASON";
            this.labelControl173.Text = "无";
            
            //
            // labelControl174
            //
            this.labelControl174.Location = new System.Drawing.Point(235, 73);
            this.labelControl174.Name = "labelControl174";
            this.labelControl174.Size = new System.Drawing.Size(76, 14);
            this.labelControl174.TabIndex = 78;
            this.labelControl174.Text = "到车晚点说明:";
            
            //
            // labelControl175
            //
            this.labelControl175.Location = new System.Drawing.Point(317, 73);
            this.labelControl175.Name = "labelControl175";
            this.labelControl175.Size = new System.Drawing.Size(12, 14);
            this.labelControl175.TabIndex = 79;
            this.labelControl175.Tag = "LATE_REASON";
            this.labelControl175.Text = "无";
            
            //
            // labelControl176
            //
            this.labelControl176.Location = new System.Drawing.Point(734, 6);
            this.labelControl176.Name = "labelControl176";
            this.labelControl176.Size = new System.Drawing.Size(12, 14);
            this.labelControl176.TabIndex = 77;
            this.labelControl176.Tag = "PARKING_SPACE";
            this.labelControl176.Text = "无";
            
            //
            // labelControl177
            //
            this.labelControl177.Location = new System.Drawing.Point(676, 38);
            this.labelControl177.Name = "labelControl177";
            this.labelControl177.Size = new System.Drawing.Size(76, 14);
            this.labelControl177.TabIndex = 75;
            this.labelControl177.Text = "实际行程时长:";
            
            //
            // labelControl178
            //
            this.labelControl178.Location = new System.Drawing.Point(758, 38);
            this.labelControl178.Name = "labelControl178";
            this.labelControl178.Size = new System.Drawing.Size(12, 14);
            this.labelControl178.TabIndex = 76;
            this.labelControl178.Tag = "SJ_DATE";
            this.labelControl178.Text = "无";
            
            //
            // labelControl179
            //
            this.labelControl179.Location = new System.Drawing.Point(19, 6);
            this.labelControl179.Name = "labelControl179";
            this.labelControl179.Size = new System.Drawing.Size(40, 14);
            this.labelControl179.TabIndex = 54;
            this.labelControl179.Text = "流水号:";
            
            //
            // labelControl180
            //
            this.labelControl180.Location = new System.Drawing.Point(533, 107);
            this.labelControl180.Name = "labelControl180";
            this.labelControl180.Size = new System.Drawing.Size(12, 14);
            this.labelControl180.TabIndex = 74;
            this.labelControl180.Tag = "COMESEAL_SCAN_BACK_DOOR";
            this.labelControl180.Text = "无";
            
            //
            // labelControl181
            //
            this.labelControl181.Location = new System.Drawing.Point(19, 38);
            this.labelControl181.Name = "labelControl181";
            this.labelControl181.Size = new System.Drawing.Size(76, 14);
            this.labelControl181.TabIndex = 55;
            this.labelControl181.Text = "实际到仓时间:";
            
            //
            // labelControl182
            //
            this.labelControl182.Location = new System.Drawing.Point(441, 107);
            this.labelControl182.Name = "labelControl182";
            this.labelControl182.Size = new System.Drawing.Size(88, 14);
            this.labelControl182.TabIndex = 73;
            this.labelControl182.Text = "封签号（后侧）:";
            
            //
            // labelControl183
            //
            this.labelControl183.Location = new System.Drawing.Point(19, 73);
            this.labelControl183.Name = "labelControl183";
            this.labelControl183.Size = new System.Drawing.Size(52, 14);
            this.labelControl183.TabIndex = 56;
            this.labelControl183.Text = "登记时间:";
            
            //
            // labelControl184
            //
            this.labelControl184.Location = new System.Drawing.Point(235, 6);
            this.labelControl184.Name = "labelControl184";
            this.labelControl184.Size = new System.Drawing.Size(52, 14);
            this.labelControl184.TabIndex = 57;
            this.labelControl184.Text = "到车中心:";
            
            //
            // labelControl185
            //
            this.labelControl185.Location = new System.Drawing.Point(327, 107);
            this.labelControl185.Name = "labelControl185";
            this.labelControl185.Size = new System.Drawing.Size(12, 14);
            this.labelControl185.TabIndex = 72;
            this.labelControl185.Tag = "COMESEAL_SCAN_MITTERTOR";
            this.labelControl185.Text = "无";
            
            //
            // labelControl186
            //
            this.labelControl186.Location = new System.Drawing.Point(235, 38);
            this.labelControl186.Name = "labelControl186";
            this.labelControl186.Size = new System.Drawing.Size(76, 14);
            this.labelControl186.TabIndex = 58;
            this.labelControl186.Text = "计划到仓时间:";
            
            //
            // labelControl187
            //
            this.labelControl187.Location = new System.Drawing.Point(101, 107);
            this.labelControl187.Name = "labelControl187";
            this.labelControl187.Size = new System.Drawing.Size(12, 14);
            this.labelControl187.TabIndex = 71;
            this.labelControl187.Tag = "COMESEAL_SCAN_AHEAD";
            this.labelControl187.Text = "无";
            
            //
            // labelControl188
            //
            this.labelControl188.Location = new System.Drawing.Point(19, 107);
            this.labelControl188.Name = "labelControl188";
            this.labelControl188.Size = new System.Drawing.Size(76, 14);
            this.labelControl188.TabIndex = 59;
            this.labelControl188.Text = "封签号（后）:";
            
            //
            // labelControl189
            //
            this.labelControl189.Location = new System.Drawing.Point(317, 38);
            this.labelControl189.Name = "labelControl189";
            this.labelControl189.Size = new System.Drawing.Size(12, 14);
            this.labelControl189.TabIndex = 70;
            this.labelControl189.Tag = "PLAN_COME_DATE";
            this.labelControl189.Text = "无";
            
            //
            // labelControl190
            //
            this.labelControl190.Location = new System.Drawing.Point(441, 6);
            this.labelControl190.Name = "labelControl190";
            this.labelControl190.Size = new System.Drawing.Size(40, 14);
            this.labelControl190.TabIndex = 60;
            this.labelControl190.Text = "到车人:";
            
            //
            // labelControl191
            //
            this.labelControl191.Location = new System.Drawing.Point(484, 6);
            this.labelControl191.Name = "labelControl191";
            this.labelControl191.Size = new System.Drawing.Size(12, 14);
            this.labelControl191.TabIndex = 69;
            this.labelControl191.Tag = "SCAN_MAN";
            this.labelControl191.Text = "无";
            
            //
            // labelControl192
            //
            this.labelControl192.Location = new System.Drawing.Point(441, 38);
            this.labelControl192.Name = "labelControl192";
            this.labelControl192.Size = new System.Drawing.Size(76, 14);
            this.labelControl192.TabIndex = 61;
            this.labelControl192.Text = "预计行程时长:";
            
            //
            // labelControl193
            //
            this.labelControl193.Location = new System.Drawing.Point(293, 6);
            this.labelControl193.Name = "labelControl193";
            this.labelControl193.Size = new System.Drawing.Size(12, 14);
            this.labelControl193.TabIndex = 68;
            this.labelControl193.Tag = "SCAN_SITE";
            this.labelControl193.Text = "无";
            
            //
            // labelControl194
            //
            this.labelControl194.Location = new System.Drawing.Point(235, 107);
            this.labelControl194.Name = "labelControl194";
            this.labelControl194.Size = new System.Drawing.Size(88, 14);
            this.labelControl194.TabIndex = 62;
            this.labelControl194.Text = "封签号（前侧）:";
            
            //
            // labelControl195
            //
            this.labelControl195.Location = new System.Drawing.Point(77, 73);
            this.labelControl195.Name = "labelControl195";
            this.labelControl195.Size = new System.Drawing.Size(12, 14);
            this.labelControl195.TabIndex = 67;
            this.labelControl195.Tag = "CREATE_DATE";
            this.labelControl195.Text = "无";
            
            //
            // labelControl196
            //
            this.labelControl196.Location = new System.Drawing.Point(676, 6);
            this.labelControl196.Name = "labelControl196";
            this.labelControl196.Size = new System.Drawing.Size(52, 14);
            this.labelControl196.TabIndex = 63;
            this.labelControl196.Text = "到车仓位:";
            
            //
            // labelControl197
            //
            this.labelControl197.Location = new System.Drawing.Point(101, 38);
            this.labelControl197.Name = "labelControl197";
            this.labelControl197.Size = new System.Drawing.Size(12, 14);
            this.labelControl197.TabIndex = 65;
            this.labelControl197.Tag = "SCAN_DATE";
            this.labelControl197.Text = "无";
            
            //
            // labelControl198
            //
            this.labelControl198.Location = new System.Drawing.Point(65, 6);
            this.labelControl198.Name = "labelControl198";
            this.labelControl198.Size = new System.Drawing.Size(12, 14);
            this.labelControl198.TabIndex = 64;
            this.labelControl198.Tag = "COME_CODE";
            this.labelControl198.Text = "无";
            
            //
            // labelControl199
            //
            this.labelControl199.Location = new System.Drawing.Point(523, 38);
            this.labelControl199.Name = "labelControl199";
            this.labelControl199.Size = new System.Drawing.Size(12, 14);
            this.labelControl199.TabIndex = 66;
            this.labelControl199.Tag = "ARRIVE_TIME";
            this.labelControl199.Text = "无";
            
            //
            // labelControl168
            //
            this.labelControl168.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl168.Location = new System.Drawing.Point(2, 487);
            this.labelControl168.Name = "labelControl168";
            this.labelControl168.Size = new System.Drawing.Size(9808, 14);
            this.labelControl168.TabIndex = 105;
            this.labelControl168.Text = resources.GetString("labelControl168.Text");
            
            //
            // Send2
            //
            this.Send2.Controls.Add(this.labelControl111);
            this.Send2.Controls.Add(this.labelControl112);
            this.Send2.Controls.Add(this.Btn_send_tu2_2);
            this.Send2.Controls.Add(this.Btn_send_tu_2);
            this.Send2.Controls.Add(this.labelControl113);
            this.Send2.Controls.Add(this.labelControl114);
            this.Send2.Controls.Add(this.labelControl115);
            this.Send2.Controls.Add(this.labelControl116);
            this.Send2.Controls.Add(this.labelControl117);
            this.Send2.Controls.Add(this.labelControl118);
            this.Send2.Controls.Add(this.labelControl119);
            this.Send2.Controls.Add(this.labelControl120);
            this.Send2.Controls.Add(this.labelControl121);
            this.Send2.Controls.Add(this.labelControl122);
            this.Send2.Controls.Add(this.labelControl123);
            this.Send2.Controls.Add(this.labelControl124);
            this.Send2.Controls.Add(this.labelControl125);
            this.Send2.Controls.Add(this.labelControl126);
            this.Send2.Controls.Add(this.labelControl127);
            this.Send2.Controls.Add(this.labelControl128);
            this.Send2.Controls.Add(this.labelControl129);
            this.Send2.Controls.Add(this.labelControl130);
            this.Send2.Controls.Add(this.labelControl131);
            this.Send2.Controls.Add(this.labelControl132);
            this.Send2.Controls.Add(this.labelControl133);
            this.Send2.Controls.Add(this.labelControl134);
            this.Send2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Send2.Location = new System.Drawing.Point(2, 354);
            this.Send2.Name = "Send2";
            this.Send2.Size = new System.Drawing.Size(1591, 133);
            this.Send2.TabIndex = 101;
            
            //
            // labelControl111
            //
            this.labelControl111.Location = new System.Drawing.Point(758, 47);
            this.labelControl111.Name = "labelControl111";
            this.labelControl111.Size = new System.Drawing.Size(12, 14);
            this.labelControl111.TabIndex = 56;
            this.labelControl111.Tag = "DRIVER_SCAN_DATE";
            this.labelControl111.Text = "无";
            
            //
            // labelControl112
            //
            this.labelControl112.Location = new System.Drawing.Point(676, 47);
            this.labelControl112.Name = "labelControl112";
            this.labelControl112.Size = new System.Drawing.Size(76, 14);
            this.labelControl112.TabIndex = 55;
            this.labelControl112.Text = "司机发车时间:";
            
            //
            // Btn_send_tu2_2
            //
            this.Btn_send_tu2_2.AccessibleName = "";
            this.Btn_send_tu2_2.Location = new System.Drawing.Point(499, 73);
            this.Btn_send_tu2_2.Name = "Btn_send_tu2_2";
            this.Btn_send_tu2_2.Size = new System.Drawing.Size(75, 23);
            this.Btn_send_tu2_2.TabIndex = 54;
            this.Btn_send_tu2_2.Text = "查看图片";
            
            //
            // Btn_send_tu_2
            //
            this.Btn_send_tu_2.AccessibleName = "";
            this.Btn_send_tu_2.Location = new System.Drawing.Point(734, 10);
            this.Btn_send_tu_2.Name = "Btn_send_tu_2";
            this.Btn_send_tu_2.Size = new System.Drawing.Size(75, 23);
            this.Btn_send_tu_2.TabIndex = 54;
            this.Btn_send_tu_2.Text = "查看图片";
            
            //
            // labelControl113
            //
            this.labelControl113.Location = new System.Drawing.Point(19, 15);
            this.labelControl113.Name = "labelControl113";
            this.labelControl113.Size = new System.Drawing.Size(40, 14);
            this.labelControl113.TabIndex = 28;
            this.labelControl113.Text = "流水号:";
            
            //
            // labelControl114
            //
            this.labelControl114.Location = new System.Drawing.Point(533, 116);
            this.labelControl114.Name = "labelControl114";
            this.labelControl114.Size = new System.Drawing.Size(12, 14);
            this.labelControl114.TabIndex = 53;
            this.labelControl114.Tag = "SENDSEAL_SCAN_BACK_DOOR";
            this.labelControl114.Text = "无";
            
            //
            // labelControl115
            //
            this.labelControl115.Location = new System.Drawing.Point(19, 47);
            this.labelControl115.Name = "labelControl115";
            this.labelControl115.Size = new System.Drawing.Size(76, 14);
            this.labelControl115.TabIndex = 29;
            this.labelControl115.Text = "实际发车时间:";
            
            //
            // labelControl116
            //
            this.labelControl116.Location = new System.Drawing.Point(441, 116);
            this.labelControl116.Name = "labelControl116";
            this.labelControl116.Size = new System.Drawing.Size(88, 14);
            this.labelControl116.TabIndex = 52;
            this.labelControl116.Text = "封签号（后侧）:";
            
            //
            // labelControl117
            //
            this.labelControl117.Location = new System.Drawing.Point(19, 82);
            this.labelControl117.Name = "labelControl117";
            this.labelControl117.Size = new System.Drawing.Size(76, 14);
        }
    }
}
