/*
 * Lets the user type a semicolon-separated list of site names and looks each one up in a table of
 * known sites, collecting the matches into a public result table for the caller. The type given to
 * the constructor, "send" or "disp", picks both the source and the result. On load, "send" reads
 * local SQLite site rows and "disp" queries the remote destination service, and the matching
 * result table is created with the source's columns but no rows. Validating the text box rebuilds
 * the result from scratch, and an unknown name shows a message and keeps focus in the box. Closing
 * by any path other than OK empties the result table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmAddSendSite : BaseFrm
    {
        /// <summary>
        /// Either "send" or "disp". With any other value, as from the parameterless constructor,
        /// Load fetches nothing and validation accepts any text.
        /// </summary>
        String strType = string.Empty;

        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_siteAll = new DataTable();
        private DataTable dt_dispSite = new DataTable();
        /// <summary>
        /// These are read by the caller after the form closes. They stay null when the source table
        /// has no rows.
        /// </summary>
        public DataTable dtSend = null;
        public DataTable dtDisp = null;
        /// <summary>
        /// Only OK sets this to 1, so FormClosed can tell an accepted close from Cancel or the
        /// window's close box.
        /// </summary>
        private int flag = 0;

        public FrmAddSendSite()
        {
            InitializeComponent();
        }

        public FrmAddSendSite(String Type)
        {
            InitializeComponent();
            this.strType = Type;
        }

        private void textEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!ValdateSendSite())
            {
                e.Cancel = true;
                txtSendSite.Focus();
            }
        }


        private void FrmAddSendSite_Load(object sender, EventArgs e)
        {
            if ("send".Equals(this.strType))
            {
                this.dt_siteAll = this.sqlitehelper.GetSqliteData("T_BASE_SITE_ALL", " and UPDATESTATUS!=1");
                if (Utility.GetRowCount(dt_siteAll) > 0)
                {
                   dtSend = dt_siteAll.Clone();
                }
            }
            if ("disp".Equals(this.strType))
            {
                Dictionary<string, string> dic_Qury = new Dictionary<string, string>();
                string request = JsonConvertHelper.DicToTableJson(dic_Qury, "TAB_DESTINATION_QRY");
                DataSet ds_Result = HttpHelper.TransData(ServerName.K9, MethodName.qryTAB_DESTINATION, request);
                if (Utility.IsTranOK(ds_Result) && Utility.GetRowCount(ds_Result) > 0)
                {
                    this.dt_dispSite = ds_Result.Tables[0];
                    dtDisp = dt_dispSite.Clone();
                }
            }
        }

        protected Boolean ValdateSendSite()
        {
            if (!string.IsNullOrWhiteSpace(txtSendSite.Text))
            {
                string sites = txtSendSite.Text;
                // Trimming the outer semicolons drops an empty first or last entry, so "A;B;"
                // becomes ["A","B"]. Entries themselves are not trimmed, and an empty middle entry
                // as in "A;;B" matches no row and fails.
                string strSites = sites.Trim(';');
                string[] s = strSites.Split(';');
                if (s.Length > 0)
                {
                    // Clearing first means each validation rebuilds the result instead of adding
                    // to rows from an earlier pass.
                    if (dtSend != null) { dtSend.Clear(); }
                    if (dtDisp != null) { dtDisp.Clear(); }
                    List<string> strSite = new List<string>();
                    foreach (string siteName in s)
                    {
                        // Doubling single quotes keeps a name that contains an apostrophe a valid
                        // string literal inside the Select filter expression.
                        string filterName = siteName.Replace("'", "''");
                        if ("send".Equals(this.strType))
                        {
                            DataRow[] drw = dt_siteAll.Select(" SITE_NAME='" + filterName + "'");
                            if (drw != null && drw.Length > 0)
                            {
                                // A name typed twice is added only once. The list tracks names as
                                // typed, not as stored.
                                if (strSite.Contains(siteName))
                                {
                                    continue;
                                }
                                // Only SITE_NAME and SITE_CODE are filled in. Any other columns
                                // cloned from the source stay empty.
                                DataRow rw = dtSend.NewRow();
                                rw["SITE_NAME"] = drw[0]["SITE_NAME"].ToString();
                                rw["SITE_CODE"] = drw[0]["SITE_CODE"].ToString();
                                dtSend.Rows.Add(rw);
                                strSite.Add(siteName);
                            }
                            else
                            {
                                XtraMessageBox.Show("详细：" + siteName + "寄件网点不存在", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Returning false makes the Validating handler cancel, so focus
                                // stays in the text box.
                                return false;
                            }
                        }

                        if ("disp".Equals(this.strType))
                        {
                            // If the service result has no DESTINATION_NAME column, drw is null
                            // and every name is reported as missing.
                            DataRow[] drw = dt_dispSite.Columns.Contains("DESTINATION_NAME") ? dt_dispSite.Select(" DESTINATION_NAME='" + filterName + "'") : null;
                            if (drw != null && drw.Length > 0)
                            {
                                if (strSite.Contains(siteName))
                                {
                                    continue;
                                }
                                DataRow rw = dtDisp.NewRow();
                                rw["DESTINATION_NAME"] = drw[0]["DESTINATION_NAME"].ToString();
                                dtDisp.Rows.Add(rw);
                                strSite.Add(siteName);
                            }
                            else
                            {
                                XtraMessageBox.Show("详细：" + siteName + "派件网点不存在", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            // The flag must be set before Close, because Close raises FormClosed, which checks it.
            flag = 1;
            this.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The Cancel button does not cause validation, so this runs even when the text holds
            // unknown names. FormClosed then clears the same table again, since flag is still 0.
            if ("send".Equals(this.strType))
            {
                if (dtSend != null) { dtSend.Clear(); }
            }
            else
            {
                if (dtDisp != null) { dtDisp.Clear(); }
            }
            this.Close();
        }

        private void FrmAddSendSite_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close other than OK, including the window's close box, empties the result so the
            // caller sees no sites.
            if (flag != 1)
            {
                if ("send".Equals(this.strType))
                {
                    if (dtSend != null) { dtSend.Clear(); }
                }
                else
                {
                    if (dtDisp != null) { dtDisp.Clear(); }
                }
            }
        }
    }
}
