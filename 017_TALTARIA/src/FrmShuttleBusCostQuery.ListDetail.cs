/*
 * Fills a read-only detail view for one truck list: it loads the list row, then looks up the
 * latest departure and arrival scans at the origin, at up to three intermediate stops and at the
 * destination. It then sums planned and actual travel hours over all legs, shows the traffic-jam
 * and repair requests with their approval state, and copies the fees into text boxes. Every lookup
 * after the first one falls back to a row of "无" placeholders when it fails or returns nothing, so
 * the controls always show a value. The list row is kept in row_ming for use outside this method.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace TALTARIA
{
    public partial class FrmShuttleBusCostQuery : BaseFrm
    {
        /// <summary>
        /// 获取最新清单数据
        /// </summary>
        private void GetNewMing(string v_code)
        {
            // Resets the group to a fixed full height on every call; each stop section that is
            // hidden further down subtracts from this value, so the reset keeps repeated loads
            // from shrinking the group again and again.
            groupControl4.Height = 1421;
            
            // SJ_DATE is arrival minus departure in days, rounded to 2 places; for example, a
            // departure at 08:00 and an arrival at 14:00 the next day gives 1.25. NVL turns a
            // missing date into SYSDATE, and SYSDATE is constant within one statement, so a
            // missing date makes the comparison equal and the column shows '无'. The flag columns
            // with the _Z suffix turn the nullable 0/1 flags into '是' or '否'. Single quotes in the
            // code are doubled so the value stays one SQL literal.
            DataSet ds = Utility.GetQueryResult(
                            @" SELECT T.LIST_CODE,
       T.SEND_DATE,
       T.COME_DATE,
       T.TRUCK_NUM,
       T.LINE_CODE,
       T.LINE_NAME,
       T.BL_LATE,
       T.BL_TEMP_LINE,
       T.BL_TEMP_WORK,
       T.COME_SITE,
       T.SEND_SITE,
       CASE WHEN NVL(T.BL_TEMP_WORK,0) = 1 THEN '是' ELSE '否' END BL_TEMP_WORK_Z,
       CASE WHEN NVL(T.BL_TEMP_CAR,0) = 1 THEN '是' ELSE '否' END BL_TEMP_CAR_Z,
       CASE WHEN NVL(T.BL_TEMP_LINE,0) = 1 THEN '是' ELSE '否' END BL_TEMP_LINE_Z,
       CASE WHEN NVL(T.BL_LATE,0) = 1 THEN '是' ELSE '否' END BL_LATE_Z,
       T.BL_TEMP_CAR,
       T.TOTAL_FEE,
       T.TRUCK_TYPE,
       T.TRUCK_CAR_NUM,
       T.ARRIVE_TIME,
       CASE WHEN NVL(T.COME_DATE,SYSDATE) <> SYSDATE AND NVL(T.SEND_DATE,SYSDATE) <> SYSDATE THEN
            TO_CHAR(ROUND(T.COME_DATE - T.SEND_DATE, 2))
        ELSE
            '无'
        END AS SJ_DATE,
       T.FEE,
       T.STOP_SITE1_FEE,
       T.STOP_SITE2_FEE,
       T.STOP_SITE3_FEE,
       t.TOTAL_FINE_FEE,
       NVL(T.BL_CHECK_CHU,0) AS BL_CHECK_CHU,
       T.CHECK_SITE_CHU,
       T.CHECK_SITE_CODE_CHU,
       T.CHECK_MAN_CHU,
       T.CHECK_MAN_CODE_CHU,
       T.CHECK_DATE_CHU,
       NVL(T.BL_CHECK,0) AS BL_CHECK,
       T.CHECK_SITE,
       T.CHECK_SITE_CODE,
       T.CHECK_MAN,
       T.CHECK_MAN_CODE,
       T.CHECK_DATE,
       T.CHECK_CONTENT,
       T.CHECK_CONTENT_CHU,T.STOP_SITE1,T.STOP_SITE2,T.STOP_SITE3 FROM TAB_TRUCK_LIST T WHERE LIST_CODE = '" + (v_code ?? "").Replace("'", "''") + "'");

            // If the main query fails, the user is told and the method stops before any control is
            // cleared or rebound.
            if (!Utility.IsTranOK(ds))
            {
                // Utility.GetError reads the error text from the first table of the failed result,
                // and that text is added to the message.
                XtraMessageBox.Show("查询最新清单数据失败!" + Utility.GetError(ds.Tables[0]), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A list code with no matching row also stops the method, again before anything on the
            // form changes.
            if (!(Utility.GetRowCount(ds) > 0))
            {
                XtraMessageBox.Show("未查询到此清单数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the first row is used; the filter is on LIST_CODE alone, so this relies on the
            // code identifying one list.
            DataRow Ming = ds.Tables[0].Rows[0];
            
            //运单数据
            row_ming = Ming;

            // Binds the list header fields into xtraScrollableControl6 from the same row that the
            // later steps read.
            BindControlLabel(Ming, xtraScrollableControl6);

            double BL_CHECK_CHU = 0;
            double BL_CHECK = 0;

            // If TryParse fails, the out value is 0, so an unparsable flag is treated as "not
            // checked". The SQL already maps NULL to 0 with NVL.
            double.TryParse(Ming["BL_CHECK_CHU"].ToString(), out BL_CHECK_CHU);
            double.TryParse(Ming["BL_CHECK"].ToString(), out BL_CHECK);

            //清空
            Utility.ClearForm(groupControl6.Controls);
            // The two review groups are cleared before the new review values are written below, so
            // the clear cannot wipe them. The writes must stay after this call.
            Utility.ClearForm(groupControl7.Controls);

            // Groups 5 to 7 are all made read-only; this screen only displays the review state and
            // does not edit it.
            Utility.SetReadOnly(groupControl6.Controls, true);
            Utility.SetReadOnly(groupControl7.Controls, true);
            Utility.SetReadOnly(groupControl5.Controls, true);

            // The review flag has three states: 1 ticks the _T box, 2 ticks the _N box, and any
            // other value, such as 0 from NVL, leaves both unticked. The two boxes are never both
            // ticked.
            cek_BL_CHECK_CHU_T.Checked = (BL_CHECK_CHU == 1 ? true : false);
            cek_BL_CHECK_CHU_N.Checked = (BL_CHECK_CHU == 2 ? true : false);
                                               
            // The second review uses the same 1/2/other mapping as the one above, read from
            // BL_CHECK.
            cek_BL_CHECK_T.Checked = (BL_CHECK == 1 ? true : false);
            cek_BL_CHECK_N.Checked = (BL_CHECK == 2 ? true : false);

            // DBNull.ToString() returns an empty string, so a missing reviewer, date or content
            // shows as blank here rather than "无".
            txt_CHECK_MAN_CHU.Text = Ming["CHECK_MAN_CHU"].ToString();
            date_CHECK_DATE_CHU.Text = Ming["CHECK_DATE_CHU"].ToString();
            mom_CHECK_CONTENT_CHU.Text = Ming["CHECK_CONTENT_CHU"].ToString();

            txt_CHECK_MAN.Text = Ming["CHECK_MAN"].ToString();
            date_CHECK_DATE.Text = Ming["CHECK_DATE"].ToString();
            mom_CHECK_CONTENT.Text = Ming["CHECK_CONTENT"].ToString();

            // The list code is escaped once here and reused in every later query. Each site value
            // is escaped where it is formatted in.
            string listCode = Ming["LIST_CODE"].ToString().Replace("'", "''");

            // Reads the departure scan at the origin site (SEND_SITE). row_number numbers this
            // list's scans at that site by SCAN_DATE descending, and r_num = 1 keeps the latest
            // one, so a rescan replaces the earlier scan on screen.
            DataSet ds1 = Utility.GetQueryResult(string.Format
                          (@" SELECT T.* FROM (
SELECT T.SEND_CODE,
       T.SCAN_SITE,
       T.SCAN_MAN,
       T.SCAN_DATE,
       T.PLAN_SEND_DATE,
       T.CREATE_DATE,
       T.LATE_REASON,
       t.SENDSEAL_SCAN_AHEAD,
       t.SENDSEAL_SCAN_MITTERTOR,
       t.SENDSEAL_SCAN_BACK_DOOR,
       T.LOAD_SITUATION,
       row_number() over(partition by t.LIST_CODE order by t.SCAN_DATE desc) as r_num,
       T.DRIVER_SCAN_DATE,
       T.SEND_SITUATION
  FROM TAB_TRUCK_SEND T
WHERE T.LIST_CODE = '{0}' AND T.SCAN_SITE='{1}' ) T WHERE T.r_num = 1  ", listCode, Ming["SEND_SITE"].ToString().Replace("'", "''"))
    );
            //先查数据库
            if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
            {
                // A failed query and an empty result both take the else branch. No message is
                // shown for these secondary lookups.
                BindControlLabel(ds1.Tables[0].Rows[0], Send1);
                // The two tooltips show the loading situation and the departure situation text
                // from the same scan row.
                Btn_send_tu.ToolTip = ds1.Tables[0].Rows[0]["LOAD_SITUATION"].ToString();
                Btn_send_tu2.ToolTip = ds1.Tables[0].Rows[0]["SEND_SITUATION"].ToString();
            }
            else
            {
                //数据库没有，显示无
                DataTable dt = new DataTable();
                // The placeholder columns match the columns of the query above (except r_num), so
                // BindControlLabel gets the same column names whether the data is real or missing.
                // If a column is added to the query, it must be added here too.
                dt.Columns.Add("SEND_CODE");
                dt.Columns.Add("SCAN_SITE");
                dt.Columns.Add("SCAN_MAN");
                dt.Columns.Add("SCAN_DATE");
                dt.Columns.Add("PLAN_SEND_DATE");
                dt.Columns.Add("CREATE_DATE");
                dt.Columns.Add("LATE_REASON");
                dt.Columns.Add("SENDSEAL_SCAN_AHEAD");
                dt.Columns.Add("SENDSEAL_SCAN_MITTERTOR");
                dt.Columns.Add("SENDSEAL_SCAN_BACK_DOOR");
                dt.Columns.Add("LOAD_SITUATION");

                dt.Columns.Add("DRIVER_SCAN_DATE");
                dt.Columns.Add("SEND_SITUATION");

                DataRow dr = dt.NewRow();

                // Every column is set to "无" so each bound label shows that word instead of
                // staying empty.
                foreach (DataColumn dc in dt.Columns)
                {
                    dr[dc.ColumnName] = "无";
                }

                BindControlLabel(dr, Send1);

                Btn_send_tu.ToolTip = "无";
                Btn_send_tu2.ToolTip = "无";
            }
            // A stop counts as present only when the field is not blank and not "*". Either value
            // hides that stop's arrival and departure sections.
            if (!string.IsNullOrWhiteSpace(Ming["STOP_SITE1"].ToString().Trim()) && Ming["STOP_SITE1"].ToString() != "*")
            {
                // The stop's label and panel pairs are made visible again here, because a previous
                // list may have hidden them.
                labelControl27.Visible = true;
                Send2.Visible = true;
                labelControl166.Visible = true;
                Come1.Visible = true;

                // Reads the latest arrival scan at stop 1. ARRIVE_TIME is the planned arrival
                // minus the list's SEND_TIME in hours; for example, 0.5 days times 24 gives 12.
                // SJ_DATE is the actual scan time minus the list's SEND_DATE in hours, rounded to
                // 2 places.
                DataSet ds2 = Utility.GetQueryResult(string.Format
                              (@"  SELECT T.* FROM (
SELECT T.COME_CODE,
       T.SCAN_SITE,
       T.SCAN_MAN,
       T.SCAN_DATE,
       T.PLAN_COME_DATE,
       T.LATE_REASON,
       T.PARKING_SPACE,
       T.CREATE_DATE,
       T.COMESEAL_SCAN_AHEAD,
       T.COMESEAL_SCAN_MITTERTOR,
       T.COMESEAL_SCAN_BACK_DOOR,
       T.COMESEAL_ATYPISM_REASON,
       ROUND((T.PLAN_COME_DATE - L.SEND_TIME)*24,2) AS ARRIVE_TIME,
       T.LOAD_SITUATION,
       T.DRIVER_SCAN_DATE,
       ROUND((T.SCAN_DATE - L.SEND_DATE)*24, 2) AS SJ_DATE,
       row_number() over(partition by t.LIST_CODE order by t.SCAN_DATE desc) as r_num
  FROM TAB_TRUCK_COME T
  LEFT JOIN TAB_TRUCK_LIST L
  ON T.LIST_CODE = L.LIST_CODE
WHERE T.LIST_CODE = '{0}'  AND T.SCAN_SITE='{1}' ) T WHERE T.r_num = 1 ", listCode, Ming["STOP_SITE1"].ToString().Replace("'", "''"))
    );
                //先查数据库
                if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2) > 0)
                {
                    // Binds the stop 1 arrival scan into Come1; its tooltip shows the loading
                    // situation from that scan.
                    BindControlLabel(ds2.Tables[0].Rows[0], Come1);
                    Btn_Come_tu1.ToolTip = ds2.Tables[0].Rows[0]["LOAD_SITUATION"].ToString();

                }
                else
                {
                    //数据库没有，显示无
                    DataTable dt = new DataTable();
                    // The placeholder columns match the arrival query's columns (except r_num),
                    // and the same 16 names are used for every arrival section.
                    dt.Columns.Add("COME_CODE");
                    dt.Columns.Add("SCAN_SITE");
                    dt.Columns.Add("SCAN_MAN");
                    dt.Columns.Add("SCAN_DATE");
                    dt.Columns.Add("PLAN_COME_DATE");
                    dt.Columns.Add("LATE_REASON");
                    dt.Columns.Add("PARKING_SPACE");
                    dt.Columns.Add("CREATE_DATE");
                    dt.Columns.Add("COMESEAL_SCAN_AHEAD");
                    dt.Columns.Add("COMESEAL_SCAN_MITTERTOR");
                    dt.Columns.Add("COMESEAL_SCAN_BACK_DOOR");
                    dt.Columns.Add("COMESEAL_ATYPISM_REASON");
                    dt.Columns.Add("ARRIVE_TIME");
                    dt.Columns.Add("SJ_DATE");
                    dt.Columns.Add("LOAD_SITUATION");
                    dt.Columns.Add("DRIVER_SCAN_DATE");

                    DataRow dr = dt.NewRow();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        dr[dc.ColumnName] = "无";
                    }

                    BindControlLabel(dr, Come1);
                    Btn_Come_tu1.ToolTip = "无";
                }
                
                // Reads the departure scan at stop 1. This is the same query as the origin
                // departure, with the site changed to STOP_SITE1.
                DataSet ds3 = Utility.GetQueryResult(string.Format
                              (@" SELECT T.* FROM (
SELECT T.SEND_CODE,
       T.SCAN_SITE,
       T.SCAN_MAN,
       T.SCAN_DATE,
       T.PLAN_SEND_DATE,
       T.CREATE_DATE,
       T.LATE_REASON,
       t.SENDSEAL_SCAN_AHEAD,
       t.SENDSEAL_SCAN_MITTERTOR,
       t.SENDSEAL_SCAN_BACK_DOOR,
       T.LOAD_SITUATION,
       row_number() over(partition by t.LIST_CODE order by t.SCAN_DATE desc) as r_num,
       T.DRIVER_SCAN_DATE,
       T.SEND_SITUATION
  FROM TAB_TRUCK_SEND T
WHERE T.LIST_CODE = '{0}' AND T.SCAN_SITE='{1}' ) T WHERE T.r_num = 1  ", listCode, Ming["STOP_SITE1"].ToString().Replace("'", "''"))
    );
                //先查数据库
                if (Utility.IsTranOK(ds3) && Utility.GetRowCount(ds3) > 0)
                {
                    // Binds the stop 1 departure into Send2, so stop 1's arrival and departure
                    // appear as a pair.
                    BindControlLabel(ds3.Tables[0].Rows[0], Send2);
                    Btn_send_tu_2.ToolTip = ds3.Tables[0].Rows[0]["LOAD_SITUATION"].ToString();
                    Btn_send_tu2_2.ToolTip = ds3.Tables[0].Rows[0]["SEND_SITUATION"].ToString();
                }
                else
                {
                    //数据库没有，显示无
                    DataTable dt = new DataTable();
                    dt.Columns.Add("SEND_CODE");
                    dt.Columns.Add("SCAN_SITE");
                    dt.Columns.Add("SCAN_MAN");
                    dt.Columns.Add("SCAN_DATE");
                    dt.Columns.Add("PLAN_SEND_DATE");
                    dt.Columns.Add("CREATE_DATE");
                    dt.Columns.Add("LATE_REASON");
                    dt.Columns.Add("SENDSEAL_SCAN_AHEAD");
                    dt.Columns.Add("SENDSEAL_SCAN_MITTERTOR");
                    dt.Columns.Add("SENDSEAL_SCAN_BACK_DOOR");
                    dt.Columns.Add("LOAD_SITUATION");

                    dt.Columns.Add("DRIVER_SCAN_DATE");
                    dt.Columns.Add("SEND_SITUATION");

                    DataRow dr = dt.NewRow();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        dr[dc.ColumnName] = "无";
                    }

                    BindControlLabel(dr, Send2);
                    Btn_send_tu_2.ToolTip = "无";
                    Btn_send_tu2_2.ToolTip = "无"; 
                }
                

            }
            else
            {
                // When there is no stop 1, its arrival and departure sections are hidden.
                labelControl27.Visible = false;
                Send2.Visible = false;
                labelControl166.Visible = false;
                Come1.Visible = false;

                // Shortens groupControl4 by the height expression below. This depends on the reset
                // to full height at the top of the method.
                groupControl4.Height -= labelControl27.Height + Send2.Height - labelControl166.Height + Come1.Height;
            }
            // Stop 2 follows the same pattern as stop 1: it shows the sections, reads the latest
            // arrival and departure at that site, and uses placeholders when either is missing.
            if (!string.IsNullOrWhiteSpace(Ming["STOP_SITE2"].ToString().Trim()) && Ming["STOP_SITE2"].ToString() != "*")
            {
                labelControl168.Visible = true;
                Come2.Visible = true;
                labelControl200.Visible = true;
                Send3.Visible = true;

                // Unlike the stop 1 arrival query, ARRIVE_TIME here is copied from the list
                // itself. SJ_DATE is the whole list's arrival minus departure in hours (×24), so it
                // is not limited to the leg that ends at stop 2.
                DataSet ds4 = Utility.GetQueryResult(string.Format
                              (@"  SELECT T.* FROM (
SELECT T.COME_CODE,
       T.SCAN_SITE,
       T.SCAN_MAN,
       T.SCAN_DATE,
       T.PLAN_COME_DATE,
       T.LATE_REASON,
       T.PARKING_SPACE,
       T.CREATE_DATE,
       T.COMESEAL_SCAN_AHEAD,
       T.COMESEAL_SCAN_MITTERTOR,
       T.COMESEAL_SCAN_BACK_DOOR,
       T.COMESEAL_ATYPISM_REASON,
       L.ARRIVE_TIME,
       T.LOAD_SITUATION,
       T.DRIVER_SCAN_DATE,
       ROUND((L.COME_DATE - L.SEND_DATE)*24, 2) AS SJ_DATE,
       row_number() over(partition by t.LIST_CODE order by t.SCAN_DATE desc) as r_num
  FROM TAB_TRUCK_COME T
  LEFT JOIN TAB_TRUCK_LIST L
  ON T.LIST_CODE = L.LIST_CODE
WHERE T.LIST_CODE = '{0}'  AND T.SCAN_SITE='{1}' ) T WHERE T.r_num = 1 ", listCode, Ming["STOP_SITE2"].ToString().Replace("'", "''"))
    );
                //先查数据库
                if (Utility.IsTranOK(ds4) && Utility.GetRowCount(ds4) > 0)
                {
                    BindControlLabel(ds4.Tables[0].Rows[0], Come2);
                    Btn_Come_tu1_2.ToolTip = ds4.Tables[0].Rows[0]["LOAD_SITUATION"].ToString();


                }
                else
                {
                    //数据库没有，显示无
                    DataTable dt = new DataTable();
                    dt.Columns.Add("COME_CODE");
                    dt.Columns.Add("SCAN_SITE");
                    dt.Columns.Add("SCAN_MAN");
                    dt.Columns.Add("SCAN_DATE");
                    dt.Columns.Add("PLAN_COME_DATE");
                    dt.Columns.Add("LATE_REASON");
                    dt.Columns.Add("PARKING_SPACE");
                    dt.Columns.Add("CREATE_DATE");
                    dt.Columns.Add("COMESEAL_SCAN_AHEAD");
                    dt.Columns.Add("COMESEAL_SCAN_MITTERTOR");
                    dt.Columns.Add("COMESEAL_SCAN_BACK_DOOR");
                    dt.Columns.Add("COMESEAL_ATYPISM_REASON");
                    dt.Columns.Add("ARRIVE_TIME");
                    dt.Columns.Add("SJ_DATE");
                    dt.Columns.Add("LOAD_SITUATION");
                    dt.Columns.Add("DRIVER_SCAN_DATE");

                    DataRow dr = dt.NewRow();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        dr[dc.ColumnName] = "无";
                    }

                    BindControlLabel(dr, Come2);
                    Btn_Come_tu1_2.ToolTip = "无";
                }


                // Reads the latest departure scan at stop 2 and binds it into Send3, with the two
                // departure tooltips.
                DataSet ds5 = Utility.GetQueryResult(string.Format
                              (@" SELECT T.* FROM (
SELECT T.SEND_CODE,
       T.SCAN_SITE,
       T.SCAN_MAN,
       T.SCAN_DATE,
       T.PLAN_SEND_DATE,
       T.CREATE_DATE,
       T.LATE_REASON,
       t.SENDSEAL_SCAN_AHEAD,
       t.SENDSEAL_SCAN_MITTERTOR,
       t.SENDSEAL_SCAN_BACK_DOOR,
       T.LOAD_SITUATION,
       row_number() over(partition by t.LIST_CODE order by t.SCAN_DATE desc) as r_num,
       T.DRIVER_SCAN_DATE,
       T.SEND_SITUATION
  FROM TAB_TRUCK_SEND T
WHERE T.LIST_CODE = '{0}' AND T.SCAN_SITE='{1}' ) T WHERE T.r_num = 1  ", listCode, Ming["STOP_SITE2"].ToString().Replace("'", "''"))
    );
                //先查数据库
                if (Utility.IsTranOK(ds5) && Utility.GetRowCount(ds5) > 0)
                {
                    BindControlLabel(ds5.Tables[0].Rows[0], Send3);
                    Btn_send_tu_3.ToolTip = ds5.Tables[0].Rows[0]["LOAD_SITUATION"].ToString();
                    Btn_send_tu2_3.ToolTip = ds5.Tables[0].Rows[0]["SEND_SITUATION"].ToString();
                }
                else
                {
                    //数据库没有，显示无
                    DataTable dt = new DataTable();
                    dt.Columns.Add("SEND_CODE");
                    dt.Columns.Add("SCAN_SITE");
                    dt.Columns.Add("SCAN_MAN");
                    dt.Columns.Add("SCAN_DATE");
                    dt.Columns.Add("PLAN_SEND_DATE");
                    dt.Columns.Add("CREATE_DATE");
                    dt.Columns.Add("LATE_REASON");
                    dt.Columns.Add("SENDSEAL_SCAN_AHEAD");
                    dt.Columns.Add("SENDSEAL_SCAN_MITTERTOR");
                    dt.Columns.Add("SENDSEAL_SCAN_BACK_DOOR");
                    dt.Columns.Add("LOAD_SITUATION");

                    dt.Columns.Add("DRIVER_SCAN_DATE");
                    dt.Columns.Add("SEND_SITUATION");

                    DataRow dr = dt.NewRow();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        dr[dc.ColumnName] = "无";
                    }

                    BindControlLabel(dr, Send3);
                    Btn_send_tu_3.ToolTip = "无";
                    Btn_send_tu2_3.ToolTip = "无";
                }
            }
            else
            {
                // When there is no stop 2, its four label and panel controls are hidden and the
                // group is shortened by the expression below.
                labelControl168.Visible = false;
                Send3.Visible = false;
                labelControl200.Visible = false;
                Come2.Visible = false;

                groupControl4.Height -= labelControl168.Height + Send3.Height - labelControl200.Height + Come2.Height;
            }
            // Stop 3 follows the same show, query and fallback sequence, using the Come3 and Send4
            // panels.
            if (!string.IsNullOrWhiteSpace(Ming["STOP_SITE3"].ToString().Trim()) && Ming["STOP_SITE3"].ToString() != "*")
            {
                labelControl225.Visible = true;
                Come3.Visible = true;
                labelControl257.Visible = true;
                Send4.Visible = true;

                // ARRIVE_TIME is copied from the list. SJ_DATE is the whole list's arrival minus
                // departure in hours (×24), so it is not limited to the leg that ends at stop 3.
                DataSet ds6 = Utility.GetQueryResult(string.Format
                              (@"  SELECT T.* FROM (
SELECT T.COME_CODE,
       T.SCAN_SITE,
       T.SCAN_MAN,
       T.SCAN_DATE,
       T.PLAN_COME_DATE,
       T.LATE_REASON,
       T.PARKING_SPACE,
       T.CREATE_DATE,
       T.COMESEAL_SCAN_AHEAD,
       T.COMESEAL_SCAN_MITTERTOR,
       T.COMESEAL_SCAN_BACK_DOOR,
       T.COMESEAL_ATYPISM_REASON,
       L.ARRIVE_TIME,
       T.LOAD_SITUATION,
       T.DRIVER_SCAN_DATE,
       ROUND((L.COME_DATE - L.SEND_DATE)*24, 2) AS SJ_DATE,
       row_number() over(partition by t.LIST_CODE order by t.SCAN_DATE desc) as r_num
  FROM TAB_TRUCK_COME T
  LEFT JOIN TAB_TRUCK_LIST L
  ON T.LIST_CODE = L.LIST_CODE
WHERE T.LIST_CODE = '{0}'  AND T.SCAN_SITE='{1}' ) T WHERE T.r_num = 1 ", listCode, Ming["STOP_SITE3"].ToString().Replace("'", "''"))
    );
                //先查数据库
                if (Utility.IsTranOK(ds6) && Utility.GetRowCount(ds6) > 0)
                {
                    BindControlLabel(ds6.Tables[0].Rows[0], Come3);
                    Btn_Come_tu1_3.ToolTip = ds6.Tables[0].Rows[0]["LOAD_SITUATION"].ToString();
                }
                else
                {
                    //数据库没有，显示无
                    DataTable dt = new DataTable();
                    dt.Columns.Add("COME_CODE");
                    dt.Columns.Add("SCAN_SITE");
                    dt.Columns.Add("SCAN_MAN");
                    dt.Columns.Add("SCAN_DATE");
                    dt.Columns.Add("PLAN_COME_DATE");
                    dt.Columns.Add("LATE_REASON");
                    dt.Columns.Add("PARKING_SPACE");
                    dt.Columns.Add("CREATE_DATE");
                    dt.Columns.Add("COMESEAL_SCAN_AHEAD");
                    dt.Columns.Add("COMESEAL_SCAN_MITTERTOR");
                    dt.Columns.Add("COMESEAL_SCAN_BACK_DOOR");
                    dt.Columns.Add("COMESEAL_ATYPISM_REASON");
                    dt.Columns.Add("ARRIVE_TIME");
                    dt.Columns.Add("SJ_DATE");
                    dt.Columns.Add("LOAD_SITUATION");
                    dt.Columns.Add("DRIVER_SCAN_DATE");

                    DataRow dr = dt.NewRow();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        dr[dc.ColumnName] = "无";
                    }

                    BindControlLabel(dr, Come3);
                    Btn_Come_tu1_3.ToolTip = "无";
                }


                // Reads the latest departure scan at stop 3 and binds it into Send4.
                DataSet ds7 = Utility.GetQueryResult(string.Format
                              (@" SELECT T.* FROM (
SELECT T.SEND_CODE,
       T.SCAN_SITE,
       T.SCAN_MAN,
       T.SCAN_DATE,
       T.PLAN_SEND_DATE,
       T.CREATE_DATE,
       T.LATE_REASON,
       t.SENDSEAL_SCAN_AHEAD,
       t.SENDSEAL_SCAN_MITTERTOR,
       t.SENDSEAL_SCAN_BACK_DOOR,
       T.LOAD_SITUATION,
       row_number() over(partition by t.LIST_CODE order by t.SCAN_DATE desc) as r_num,
       T.DRIVER_SCAN_DATE,
       T.SEND_SITUATION
  FROM TAB_TRUCK_SEND T
WHERE T.LIST_CODE = '{0}' AND T.SCAN_SITE='{1}' ) T WHERE T.r_num = 1  ", listCode, Ming["STOP_SITE3"].ToString().Replace("'", "''"))
    );
                //先查数据库
                if (Utility.IsTranOK(ds7) && Utility.GetRowCount(ds7) > 0)
                {
                    BindControlLabel(ds7.Tables[0].Rows[0], Send4);
                    Btn_send_tu_4.ToolTip = ds7.Tables[0].Rows[0]["LOAD_SITUATION"].ToString();
                    Btn_send_tu2_4.ToolTip = ds7.Tables[0].Rows[0]["SEND_SITUATION"].ToString();
                }
                else
                {
                    //数据库没有，显示无
                    DataTable dt = new DataTable();
                    dt.Columns.Add("SEND_CODE");
                    dt.Columns.Add("SCAN_SITE");
                    dt.Columns.Add("SCAN_MAN");
                    dt.Columns.Add("SCAN_DATE");
                    dt.Columns.Add("PLAN_SEND_DATE");
                    dt.Columns.Add("CREATE_DATE");
                    dt.Columns.Add("LATE_REASON");
                    dt.Columns.Add("SENDSEAL_SCAN_AHEAD");
                    dt.Columns.Add("SENDSEAL_SCAN_MITTERTOR");
                    dt.Columns.Add("SENDSEAL_SCAN_BACK_DOOR");
                    dt.Columns.Add("LOAD_SITUATION");

                    dt.Columns.Add("DRIVER_SCAN_DATE");
                    dt.Columns.Add("SEND_SITUATION");

                    DataRow dr = dt.NewRow();

                    foreach (DataColumn dc in dt.Columns)
                    {
                        dr[dc.ColumnName] = "无";
                    }

                    BindControlLabel(dr, Send4);
                    Btn_send_tu_4.ToolTip = "无";
                    Btn_send_tu2_4.ToolTip = "无";
                }
            }
            else
            {
                // When there is no stop 3, its sections are hidden and groupControl4 is shortened.
                labelControl225.Visible = false;
                Come3.Visible = false;
                labelControl257.Visible = false;
                Send4.Visible = false;

                groupControl4.Height -= labelControl225.Height + Send4.Height - labelControl257.Height + Come3.Height;
            }

            // Reads the arrival scan at the final site (COME_SITE). The join to TAB_TRUCK_SEND
            // keeps only the departure whose next_station is this site, so both hour values
            // describe the last leg. ARRIVE_TIME is the planned arrival minus the planned
            // departure, and SJ_DATE is the arrival scan minus the departure scan, both in hours.
            DataSet ds_End = Utility.GetQueryResult(string.Format
                              (@"  SELECT T.* FROM (
SELECT T.COME_CODE,
               T.SCAN_SITE,
               T.SCAN_MAN,
               T.SCAN_DATE,
               T.PLAN_COME_DATE,
               T.LATE_REASON,
               T.PARKING_SPACE,
               T.CREATE_DATE,
               T.COMESEAL_SCAN_AHEAD,
               T.COMESEAL_SCAN_MITTERTOR,
               T.COMESEAL_SCAN_BACK_DOOR,
               T.COMESEAL_ATYPISM_REASON,
               ROUND((T.PLAN_COME_DATE - s.plan_send_date)*24,2) AS ARRIVE_TIME,
               T.LOAD_SITUATION,
               T.DRIVER_SCAN_DATE,
                ROUND((T.SCAN_DATE - s.scan_date)*24, 2) AS SJ_DATE,
               row_number() over(partition by t.LIST_CODE order by t.SCAN_DATE desc) as r_num              
          FROM TAB_TRUCK_COME T
          LEFT JOIN TAB_TRUCK_LIST L
            ON T.LIST_CODE = l.LIST_CODE
            left join tab_truck_send s
            ON T.LIST_CODE = s.LIST_CODE
WHERE T.LIST_CODE = '{0}'  AND T.SCAN_SITE='{1}' and s.next_station = '{1}' ) T WHERE T.r_num = 1 ", listCode, Ming["COME_SITE"].ToString().Replace("'", "''"))
    );
            //先查数据库
            if (Utility.IsTranOK(ds_End) && Utility.GetRowCount(ds_End) > 0)
            {
                // The destination section is always shown. Only its content changes between real
                // data and placeholders.
                BindControlLabel(ds_End.Tables[0].Rows[0], Come_End);
                Btn_Come_tu1_end.ToolTip = ds_End.Tables[0].Rows[0]["LOAD_SITUATION"].ToString();

            }
            else
            {
                //数据库没有，显示无
                DataTable dt = new DataTable();
                // The placeholder uses the same column set as the other arrival sections, so
                // Come_End binds the same way as Come1 to Come3.
                dt.Columns.Add("COME_CODE");
                dt.Columns.Add("SCAN_SITE");
                dt.Columns.Add("SCAN_MAN");
                dt.Columns.Add("SCAN_DATE");
                dt.Columns.Add("PLAN_COME_DATE");
                dt.Columns.Add("LATE_REASON");
                dt.Columns.Add("PARKING_SPACE");
                dt.Columns.Add("CREATE_DATE");
                dt.Columns.Add("COMESEAL_SCAN_AHEAD");
                dt.Columns.Add("COMESEAL_SCAN_MITTERTOR");
                dt.Columns.Add("COMESEAL_SCAN_BACK_DOOR");
                dt.Columns.Add("COMESEAL_ATYPISM_REASON");
                dt.Columns.Add("ARRIVE_TIME");
                dt.Columns.Add("SJ_DATE");
                dt.Columns.Add("LOAD_SITUATION");
                dt.Columns.Add("DRIVER_SCAN_DATE");

                DataRow dr = dt.NewRow();

                foreach (DataColumn dc in dt.Columns)
                {
                    dr[dc.ColumnName] = "无";
                }

                BindControlLabel(dr, Come_End);
                Btn_Come_tu1_end.ToolTip = "无";
            }


            /////////////////////运输时间/////////////////////
            DataSet ds_ysTime = Utility.GetQueryResult(string.Format(
                                @"  SELECT S.LIST_CODE, S.PLAN_SEND_DATE,
               S.SCAN_DATE AS DRIVER_SEND_DATE,
                C.PLAN_COME_DATE,
               C.SCAN_DATE AS DRIVER_COME_DATE,
       ROUND(TO_NUMBER( C.PLAN_COME_DATE - S.PLAN_SEND_DATE)*24, 2) AS YJ_DATE1,
       ROUND(TO_NUMBER(  C.SCAN_DATE - S.SCAN_DATE)*24, 2) AS SJ_DATE1,
C.SCAN_SITE
          FROM TAB_TRUCK_SEND S
left join TAB_TRUCK_COME C on C.LIST_CODE=S.LIST_CODE
and S.next_station = C.scan_site
         WHERE S.LIST_CODE = '{0}' ", listCode));


            // Each departure row is joined to the arrival scan at its next_station, giving one row
            // per leg with planned (YJ_DATE1) and actual (SJ_DATE1) hours. The loop adds them up;
            // for example, legs of 3.5 and 2.25 planned hours give 5.75.
            if (Utility.IsTranOK(ds_ysTime) && Utility.GetRowCount(ds_ysTime) > 0)
            {
                double yjTime = 0;
                double sjTime = 0;

                // A leg with no matching arrival has NULL hours, ToString gives an empty string,
                // and TryParse gives 0, so that leg adds nothing to the totals.
                foreach (DataRow dr in ds_ysTime.Tables[0].Rows)
                {
                    double yj, sj;
                    double.TryParse(dr["YJ_DATE1"].ToString(), out yj);
                    double.TryParse(dr["SJ_DATE1"].ToString(), out sj);
                    yjTime += yj;
                    sjTime += sj;
                }

                // A total of exactly 0 does not write to the label, so the label keeps whatever
                // text it already had.
                if (yjTime != 0)
                {
                    labelControl25.Text = yjTime.ToString();
                }

                if (sjTime != 0)
                {
                    labelControl29.Text = sjTime.ToString();
                }
            }
            else
            {
                // When no departure row exists, all four time labels show "无".
                labelControl71.Text = "无";
                labelControl73.Text = "无";
                labelControl25.Text = "无";
                labelControl29.Text = "无";
            }

            //堵车信息
            DataSet set = Utility.GetQueryResult(string.Format(@"
SELECT T.TRAFFIC_JAM_REASON,
       T.TRAFFIC_CODE,
       T.CREATE_DATE,
       CASE
         WHEN NVL(T.BL_CHECK, 0) = 1 THEN
          '通过'
         WHEN NVL(T.BL_CHECK, 0) = 2 THEN
          '驳回'
         ELSE
          '无'
       END BL_CHECK_Z
  FROM TAB_TRUCK_TRAFFIC_JAM T
WHERE T.LIST_CODE = '{0}' ", listCode));

            // Only the first traffic-jam row is bound. The query has no ORDER BY, so if there are
            // several requests, which one is shown is not fixed. BL_CHECK_Z maps 1 to '通过', 2 to
            // '驳回', and anything else, including NULL, to '无'.
            if (Utility.IsTranOK(set) && Utility.GetRowCount(set) > 0)
            {
                BindControlLabel(set.Tables[0].Rows[0], xtraScrollableControl3);
            }
            else
            {
                // The placeholder has the same four columns as the traffic-jam query, so the same
                // labels show "无".
                DataTable dt = new DataTable();
                dt.Columns.Add("TRAFFIC_JAM_REASON");
                dt.Columns.Add("TRAFFIC_CODE");
                dt.Columns.Add("CREATE_DATE");
                dt.Columns.Add("BL_CHECK_Z");

                DataRow dr = dt.NewRow();

                foreach (DataColumn dc in dt.Columns)
                {
                    dr[dc.ColumnName] = "无";
                }

                BindControlLabel(dr, xtraScrollableControl3);
            }


            //维修申请
            DataSet set1 = Utility.GetQueryResult(string.Format(@"
SELECT T.REPAIR_TYPE,
       T.VEHICLE_DAMAGE_CODE,
       T.CREATE_DATE,
       CASE
         WHEN NVL(T.BL_CHECK, 0) = 1 THEN
          '通过'
         WHEN NVL(T.BL_CHECK, 0) = 2 THEN
          '驳回'
         ELSE
          '无'
       END BL_CHECK_Z
  FROM TAB_TRUCK_VEHICLE_DAMAGE T
WHERE T.LIST_CODE = '{0}' ", listCode));

            // Repair requests follow the traffic-jam pattern: they read TAB_TRUCK_VEHICLE_DAMAGE,
            // bind only the first row into xtraScrollableControl4, and use the same approval
            // mapping.
            if (Utility.IsTranOK(set1) && Utility.GetRowCount(set1) > 0)
            {
                BindControlLabel(set1.Tables[0].Rows[0], xtraScrollableControl4);
            }
            else
            {
                // The four placeholder columns match the repair query, so a list with no repair
                // request shows "无" in every field.
                DataTable dt = new DataTable();
                dt.Columns.Add("REPAIR_TYPE");
                dt.Columns.Add("VEHICLE_DAMAGE_CODE");
                dt.Columns.Add("CREATE_DATE");
                dt.Columns.Add("BL_CHECK_Z");

                DataRow dr = dt.NewRow();

                foreach (DataColumn dc in dt.Columns)
                {
                    dr[dc.ColumnName] = "无";
                }

                BindControlLabel(dr, xtraScrollableControl4);
            }

            // The fees come straight from the list row loaded at the start. A NULL fee becomes an
            // empty text box, not "无", because DBNull.ToString() returns an empty string.
            txt_FEE.Text = Ming["FEE"].ToString();
            txt_STOP_SITE1_FEE.Text = Ming["STOP_SITE1_FEE"].ToString();
            txt_STOP_SITE2_FEE.Text = Ming["STOP_SITE2_FEE"].ToString();
            txt_STOP_SITE3_FEE.Text = Ming["STOP_SITE3_FEE"].ToString();
            txt_TOTAL_FINE_FEE.Text = Ming["TOTAL_FINE_FEE"].ToString();
        }  
        
    }
}
