/*
 * Turns a semicolon-separated list of site names typed by the user into rows of a public result
 * table that the caller reads after the dialog closes. The mode string given to the constructor
 * picks the source: "send" loads sites from the local SQLite table TAB_SITE, while "disp" fetches
 * destinations through a server call. Load fills the lookup table and clones its schema into
 * dtSend or dtDisp. The Validating event and the OK button both rebuild the result rows, and only
 * a successful OK sets flag so that FormClosed keeps them.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmAddSendSite : Form
    {
        /// <summary>
        /// Holds the mode. With any value other than "send" or "disp", Load fills nothing and
        /// validation adds no rows but still returns true.
        /// </summary>
        private string strType = string.Empty;
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_siteAll = new DataTable();
        private DataTable dt_dispSite = new DataTable();

        /// <summary>
        /// Stays null unless TAB_SITE returned at least one row, so the caller has to check for
        /// null.
        /// </summary>
        public DataTable dtSend = null;

        public DataTable dtDisp = null;

        /// <summary>
        /// Set to 1 only after OK passes validation. FormClosed empties the result table whenever
        /// it is still 0.
        /// </summary>
        private int flag = 0;

        public FrmAddSendSite()
        {
            InitializeComponent();
        }

        public FrmAddSendSite(string Type)
        {
            InitializeComponent();
            strType = Type;
        }

        /// <summary>
        /// Empty or whitespace-only text returns true and leaves the result tables untouched.
        /// Otherwise the table is rebuilt, and validation stops with a message and false at the
        /// first name not found.
        /// </summary>
        protected bool ValdateSendSite()
        {
            if (!string.IsNullOrWhiteSpace(txtSendSite.Text))
            {
                // The trim drops only the outer separators, so "A;B;" gives ["A","B"], but "A;;B"
                // still yields an empty entry that gets looked up.
                string strCheckIt = txtSendSite.Text.Trim(';');

                string[] strArray = strCheckIt.Split(';');

                if (strArray.Length > 0)
                {
                    if (dtSend != null)
                    {
                        // Clearing first makes each run replace the rows instead of appending,
                        // because both Validating and OK call this method.
                        dtSend.Clear();
                    }

                    if (dtDisp != null)
                    {
                        dtDisp.Clear();
                    }
                    List<string> arrySite = new List<string>();

                    foreach (var item in strArray)
                    {
                        // Doubling single quotes keeps a name that contains an apostrophe from
                        // breaking the Select filter expression.
                        string filterValue = item.Replace("'", "''");

                        if ("send".Equals(strType))
                        {
                            DataRow[] rows = dt_siteAll.Select(" SITE_NAME='" + filterValue + "'");

                            if (rows != null && rows.Length > 0)
                            {
                                // The raw item is compared, so "A;A" adds only one row.
                                if (arrySite.Contains(item))
                                {
                                    continue;
                                }

                                // Reached only when the lookup found a row, and that implies Load
                                // already created dtSend from a non-empty table.
                                var dr_send_site = dtSend.NewRow();

                                dr_send_site["SITE_NAME"] = rows[0]["SITE_NAME"].ToString();

                                dr_send_site["SITE_CODE"] = rows[0]["SITE_CODE"].ToString();

                                dtSend.Rows.Add(dr_send_site);

                                arrySite.Add(item);
                            }
                            else
                            {
                                XtraMessageBox.Show("详细：" + item + "寄件网点不存在", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                                return false;
                            }
                        }

                        if ("disp".Equals(strType))
                        {
                            DataRow[] rows = dt_dispSite.Select(" DESTINATION_NAME='" + filterValue + "'");

                            if (rows != null && rows.Length > 0)
                            {
                                if (arrySite.Contains(item))
                                {
                                    continue;
                                }

                                var dr_disp_site = dtDisp.NewRow();

                                // Only the name is copied, so any other columns cloned from the
                                // server schema stay null.
                                dr_disp_site["DESTINATION_NAME"] = rows[0]["DESTINATION_NAME"].ToString();

                                dtDisp.Rows.Add(dr_disp_site);

                                arrySite.Add(item);
                            }
                            else
                            {
                                XtraMessageBox.Show("详细：" + item + "派件网点不存在", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!ValdateSendSite())
            {
                txtSendSite.Focus();
                return;
            }
            flag = 1;
            this.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Empties only the result table of the current mode before closing.
            if ("send".Equals(strType))
            {
                if (dtSend != null) dtSend.Clear();
            }
            else
            {
                if (dtDisp != null) dtDisp.Clear();
            }
            this.Close();
        }

        //窗体加载加载数据
        private void FrmAddSendSite_Load(object sender, EventArgs e)
        {
            if ("send".Equals(strType))
            {
                dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE", "");

                if (Utility.GetRowCount(dt_siteAll) > 0)
                {
                    dtSend = dt_siteAll.Clone();
                }
            }

            if ("disp".Equals(strType))
            {
                var webParams = new Dictionary<string, string>();

                string sParam = JsonConvertHelper.DicToTableJson(webParams, "TAB_DESTINATION_QRY");

                // The parameter dictionary is empty, so the query carries no filter. If the call
                // fails or returns no rows, dtDisp stays null.
                var m_result = HttpHelper.TransData(ServerName.netTcpFastMrNetServer, MethodName.qryTAB_DESTINATION, sParam);

                if (Utility.IsTranOK(m_result) && Utility.GetRowCount(m_result) > 0)
                {
                    dt_dispSite = m_result.Tables[0];

                    dtDisp = dt_dispSite.Clone();
                }
            }
        }

        private void txtSendSite_Validating(object sender, CancelEventArgs e)
        {
            // e.Cancel is left unset, so focus can still move away after the message box is shown.
            if (!ValdateSendSite())
            {
                txtSendSite.Focus();
            }
        }

        private void FrmAddSendSite_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing by any route other than a successful OK, including the title bar, discards
            // the rows.
            if (flag != 1)
            {
                if ("send".Equals(strType))
                {
                    if (dtSend != null) dtSend.Clear();
                }
                else
                {
                    if (dtDisp != null) dtDisp.Clear();
                }
            }
        }
    }
}
