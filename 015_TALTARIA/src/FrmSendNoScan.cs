/*
 * Runs two server queries that compare scans and shows each result in its own grid, with the row
 * count in the group caption. The first query lists site arrivals that have no centre dispatch;
 * the second lists centre dispatches that have no site arrival. Load sets both date ranges to the
 * current day and fills the site pickers from local SQLite data. Serach checks both ranges and the
 * previous-station picker, then for each query builds a parameter dictionary, turns it into table
 * JSON and sends it through HttpHelper. The two export buttons each pass one grid's data source to
 * ExportData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmSendNoScan : BaseFrm
    {
        public FrmSendNoScan()
        {
            InitializeComponent();         
        }
        /// <summary>
        /// Only used in Load, to read the site lists.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// dt_site holds loginSiteOwner rows whose TYPE is 中心; dt_sitelogin holds every row.
        /// </summary>
        DataTable dt_site = new DataTable();
        DataTable dt_sitelogin = new DataTable();
        DataTable dt_emp = new DataTable();
        DataTable dt_fasttype = new DataTable();
        /// <summary>
        /// Either replaced by the server's table or emptied in place on each search, and bound to
        /// the first and second grids.
        /// </summary>
        DataTable dt_SendNoCome = new DataTable();
        DataTable dt_SendCome = new DataTable();
        DataTable dt_ComeNoSend = new DataTable();

        private void FrmScanCompare_Load(object sender, EventArgs e)
        {
            // Both ranges run from 00:00:00 to 23:59:59 of today, set as text in the mask format
            // the date editors use.
            date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            date_Begin1.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End1.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner", " AND TYPE= '中心'");
            dt_sitelogin = sqlitehelper.GetSqliteData("loginSiteOwner", "");
            // Each picker is configured only when its table has rows, so an empty table leaves
            // that picker without lookup data.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cur_PRE_OR_NEXT_STATION1.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);              
            }
            if (Utility.GetRowCount(dt_sitelogin) > 0)
            {                           
                cur_SCAN_SITE1.SetButtonEditConfig(dt_sitelogin, LocalDataType.TAB_SITE);    
                cur_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_sitelogin, LocalDataType.TAB_SITE);   
            }
            
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                date_Begin.Focus();
                Dictionary<string, string> paramDic = new Dictionary<string, string>();

                // Each check shows a message, focuses the editor at fault and returns before any
                // request is sent; text that Convert.ToDateTime cannot parse throws into the catch
                // below.
                if (string.IsNullOrWhiteSpace(date_Begin.Text) || string.IsNullOrWhiteSpace(date_End.Text))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_Begin.Focus();
                    return;
                }

                if (Convert.ToDateTime(date_End.Text) < Convert.ToDateTime(date_Begin.Text))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_End.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(date_Begin1.Text) || string.IsNullOrWhiteSpace(date_End1.Text))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_Begin1.Focus();
                    return;
                }

                if (Convert.ToDateTime(date_End1.Text) < Convert.ToDateTime(date_Begin1.Text))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_End1.Focus();
                    return;
                }

                // Required because this value is sent in both requests, as SCAN_SITE1 and in the
                // second request also as SCAN_SITE.
                if (string.IsNullOrWhiteSpace(cur_PRE_OR_NEXT_STATION1.Text))
                {
                    XtraMessageBox.Show("上一站不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cur_PRE_OR_NEXT_STATION1.Focus();
                    return;
                }


                paramDic.Add("timeColumn", "SCAN_DATE");//快件扫描查询的时间参数必传的节点
                // The keys come from the Tags of the centre-side editors ("beginDate"/"endDate"),
                // but the values come from the site-side range, so both requests use the same key
                // names with different ranges.
                paramDic.Add(date_Begin.Tag.ToString(), date_Begin1.Text);//开始时间
                paramDic.Add(date_End.Tag.ToString(), date_End1.Text);//结束时间
                paramDic.Add("SCAN_SITE", cur_SCAN_SITE1.Text);//扫描网点
                paramDic.Add("PRE_OR_NEXT_STATION",  cur_PRE_OR_NEXT_STATION1.Text);
                paramDic.Add("SCAN_SITE1", cur_PRE_OR_NEXT_STATION1.Text);

                // The "qryType" key is sent only when the box is checked and is left out
                // otherwise.
                if (ck_isPattern.Checked)
                {
                    paramDic.Add(ck_isPattern.Tag.ToString(), "1");
                }

                String TabJson = JsonConvertHelper.DicToTableJson(paramDic, "TAB_SCAN_QRY");

                ShowWait();
                DataSet dsRes = HttpHelper.TransData(ServerName.QUERY, MethodName.qryCOME_NO_SCAN, TabJson);

                if (Utility.IsTranOK(dsRes))
                {
                    // An empty result clears the rows of the table that is already bound instead
                    // of binding the server's table; a non-empty result replaces the reference.
                    // For example, 12 rows give the caption "（12条）".
                    if (Utility.GetRowCount(dsRes.Tables[0]) == 0)
                    {
                        dt_SendNoCome.Rows.Clear();
                    }
                    else
                    {
                        dt_SendNoCome = dsRes.Tables[0];
                    }
                    DS_SendNoCome.RemoveFilter();
                    DS_SendNoCome.DataSource = dt_SendNoCome;
                    dt_SendNoCome.AcceptChanges();
                    gc1.Text = "有网点到件无中心发件记录（" + dt_SendNoCome.Rows.Count.ToString() + "条）";

                }
                else
                {
                    // A failed first query stops here, so the second request is never sent.
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }

                // The dictionary is cleared before reuse because Add throws on a duplicate key.
                paramDic.Clear();

                paramDic.Add("timeColumn", "SCAN_DATE");//快件扫描查询的时间参数必传的节点
                paramDic.Add(date_Begin.Tag.ToString(), date_Begin.Text);//开始时间
                paramDic.Add(date_End.Tag.ToString(), date_End.Text);//结束时间
                // For the dispatch query, the scan site is the previous-station (centre) value and
                // the next station is the centre-side picker.
                paramDic.Add("SCAN_SITE", cur_PRE_OR_NEXT_STATION1.Text);//扫描网点
                paramDic.Add("PRE_OR_NEXT_STATION", cur_PRE_OR_NEXT_STATION.Text);
                paramDic.Add("SCAN_SITE1", cur_PRE_OR_NEXT_STATION1.Text);

                if (ck_isPattern.Checked)
                {
                    paramDic.Add(ck_isPattern.Tag.ToString(), "1");
                }

                TabJson = JsonConvertHelper.DicToTableJson(paramDic, "TAB_SCAN_QRY");


                DataSet dsRes1 = HttpHelper.TransData(ServerName.QUERY, MethodName.qrySEND_NO_SCAN, TabJson);
                // The wait dialog closes as soon as the second response arrives, before it is
                // checked.
                CloseWait();
                if (Utility.IsTranOK(dsRes1))
                {
                    if (Utility.GetRowCount(dsRes1.Tables[0]) == 0)
                    {
                        dt_SendCome.Rows.Clear();
                    }
                    else
                    {
                        dt_SendCome = dsRes1.Tables[0];
                    }
                    DS_SendCome.RemoveFilter();
                    DS_SendCome.DataSource = dt_SendCome;
                    dt_SendCome.AcceptChanges();
                    gc2.Text = "有中心发件无网点到件记录（" + dt_SendCome.Rows.Count.ToString() + "条）";

                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
                
              
            }
            catch (Exception ex)
            {
                // Any exception, including a bad date, closes the wait dialog, sets Istool to
                // false, logs the message and shows it.
                CloseWait();
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Exit()
        {
            this.Close();
        }

        private void cur_PRE_OR_NEXT_STATION_Leave(object sender, EventArgs e)
        {
            // Leaving the next-station picker copies its text into the site-side scan site, so the
            // arrival query follows the chosen next station.
            cur_SCAN_SITE1.Text = cur_PRE_OR_NEXT_STATION.Text;
        }


        private void btn_SitesendCentercome_Click(object sender, EventArgs e)
        {
            // This button exports the first grid; btn_CentercomeSitesend exports the second.
            DS_SendNoCome.ExportData(this.Name);
        }

        private void btn_CentercomeSitesend_Click(object sender, EventArgs e)
        {
            DS_SendCome.ExportData(this.Name);
        }

    }
}
