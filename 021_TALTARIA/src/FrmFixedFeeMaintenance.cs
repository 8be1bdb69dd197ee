/*
 * Maintains daily fixed fees per site. On load, the form fills the center, site and area pickers
 * from local SQLite tables and gives dtInfo an empty schema. Serach then builds an SQL query from
 * the filter controls and binds the result to the banded grid through curDataSource1. The header
 * check boxes set one CHECK column on every loaded row at once. Save stamps the modified rows with
 * the current user and time, then posts them to the UserPayment server. dtInfo is the shared
 * state: its row states decide what Save sends and whether Exit asks before closing.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmFixedFeeMaintenance : BaseFrm
    {
        /// <summary>
        /// Holds the grid rows. It is replaced by the query's result table whenever a search
        /// returns rows, so the columns from CreateColumn only shape it until then.
        /// </summary>
        DataTable dtInfo = new DataTable();
        DataTable dtSite = new DataTable();
        DataTable dtCenter = new DataTable();
        DataTable dtArea = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmFixedFeeMaintenance()
        {
            InitializeComponent();
        }

        private void FrmFixedFeeMaintenance_Load(object sender, EventArgs e)
        {
            // The site and center pickers are both filled from the same loginSiteOwner data. Each
            // picker is configured only when its table has rows, so an empty cache leaves it
            // unconfigured.
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            dtArea = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            dtCenter = sqlitehelper.GetSqliteData("loginSiteOwner");

            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_SITE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(dtCenter) > 0)
            {
                cur_CENTER.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(dtArea) > 0)
            {
                this.curArea.SetButtonEditConfig(dtArea, LocalDataType.TAB_PROVINCE);
            }

            // The center picker starts on the user's superior finance center. Outside headquarters
            // (总部) the picker is locked, so every search stays on that center.
            cur_CENTER.BindText(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                cur_CENTER.Enabled = false;
            } 
            CreateColumn();
        }

        /// <summary>
        /// Gives dtInfo a schema before any search, so the grid and the check-box handler have
        /// named columns. The CHECK fields are double because the grid's check editor maps checked
        /// to 1 and unchecked to 0 as doubles.
        /// </summary>
        private void CreateColumn()
        {
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("BL_NOT_INPUT");
            dtInfo.Columns.Add("TYPE");
            dtInfo.Columns.Add("FEE1", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE2", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE3", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE4", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE5", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE6", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE7", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE8", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE9", Type.GetType("System.Double"));
            dtInfo.Columns.Add("FEE21", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK1", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK2", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK3", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK4", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK5", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK6", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK7", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK8", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK9", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK10", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK20", Type.GetType("System.Double"));
            dtInfo.Columns.Add("CHECK21", Type.GetType("System.Double"));
            dtInfo.Columns.Add("MODIFIER");
            dtInfo.Columns.Add("MODIFY_DATE");
            dtInfo.Columns.Add("MODIFY_SITE");
        }
        private void BindGrid()
        {

            try
            {
                StringBuilder sb = new StringBuilder();
                // The base query returns fee rows with their site's enabled flag and type. It
                // keeps only sites that also have a balance account under the same center. WHERE
                // 1=1 lets each filter below be appended with AND.
                sb.AppendFormat(@"SELECT T.*,S.BL_NOT_INPUT,S.TYPE FROM TAB_BALANCE_FEE T LEFT JOIN TAB_SITE S ON S.SITE_NAME=T.SITE_NAME 
                                  JOIN TAB_BALANCE_ACCOUNT A ON T.SITE_NAME = A.SITE_NAME AND T.CENTER_NAME = A.CENTER_NAME WHERE 1=1 ");

                if (!string.IsNullOrWhiteSpace(cur_CENTER.Text))
                {
                    // Typed text is trimmed and its single quotes are doubled before it goes into
                    // the SQL literal.
                    sb.Append(" and t.CENTER_NAME='" + this.cur_CENTER.Text.Trim().Replace("'", "''") + "'");
                }
                else
                {
                    // With no center chosen, the filter falls back to the user's own site and
                    // every site below it in the TAB_SITE hierarchy, walked with a CONNECT BY tree
                    // query. A null owner site becomes an empty string.
                    string ownerSite = (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''");
                    sb.Append(string.Format(@" and t.CENTER_NAME in (SELECT SITE_NAME
                                   FROM TAB_SITE
                                  START WITH SITE_NAME ='{0}'
                                 CONNECT BY PRIOR SITE_NAME = (CASE SITE_NAME
                                               WHEN '{0}' THEN
                                                ''
                                               ELSE
                                                SUPERIOR_SITE
                                             END))", ownerSite));
                }

                if (!string.IsNullOrWhiteSpace(cur_SITE.Text))
                {
                    sb.Append(" and t.SITE_NAME='" + this.cur_SITE.Text.Trim().Replace("'", "''") + "'");
                }

                if (!string.IsNullOrWhiteSpace(curArea.Text))
                {
                    sb.AppendFormat(" AND S.PROVINCE='{0}'", curArea.Text.Replace("'", "''"));
                }

                if (!string.IsNullOrWhiteSpace(cb_BL_NOT_INPUT.Text) && !cb_BL_NOT_INPUT.Text.Equals("全部"))
                {
                    // 是 maps to 0 and 否 to 1, and a null flag counts as 0. This matches the grid's
                    // enabled editor, where 0 shows as checked. For example, choosing 否 appends
                    // nvl(S.BL_NOT_INPUT,0)=1, and 全部 adds no condition.
                    sb.AppendFormat(" AND nvl(S.BL_NOT_INPUT,0)={0}", cb_BL_NOT_INPUT.Text.Equals("是") ? 0 : 1);
                }

                if (ck_NotShowTwoSiteType.Checked)
                {
                    sb.Append(" AND S.TYPE <> '二级网点'");
                }

                // This condition is added on every search, so only sites with a balance account
                // whose BL_OPEN is 1 are listed.
                sb.Append(@"AND EXISTS (SELECT 1
                              FROM TAB_BALANCE_ACCOUNT A
                             WHERE A.SITE_NAME = T.SITE_NAME
                               AND NVL(A.BL_OPEN, 0) = 1)");

                DataSet ds = Utility.GetQueryResult(sb.ToString());
                if (Utility.IsTranOK(ds))
                {
                    // An empty result keeps the existing table and only clears its rows, so its
                    // schema stays in place. Otherwise the result table replaces dtInfo.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                        dtInfo = ds.Tables[0];

                    // Any grid filter is removed before rebinding. AcceptChanges then marks the
                    // loaded rows as unchanged, so Save and Exit see only edits made afterwards.
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = dtInfo;
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！" + Utility.GetError(ds.Tables[0]), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ModifyData runs after BindGrid, so it works on the freshly bound dtInfo.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
            curDataSource1.ModifyData();
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        public override void Revocation()
        {
            curDataSource1.CancelData();
        }
        public override void Exit()
        {
            // Commits the row being edited so its pending change appears in GetChanges. Choosing
            // Cancel in the prompt keeps the form open.
            this.gv_Recharge.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (System.Windows.Forms.DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }

        public override void Save()
        {
            // Moving focus to the site picker takes focus out of the grid before changes are
            // collected.
            cur_SITE.Focus();
            Istool = false;

            try
            {
                // Only rows in the Modified state are sent; added or deleted rows are not part of
                // this table.
                DataTable dtChanges = dtInfo.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dtChanges) <= 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                foreach (DataRow dr in dtChanges.Rows)
                {
                    // GetChanges returns a copy, so the audit values go only into the data being
                    // sent, not into dtInfo's rows.
                    dr["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["MODIFY_DATE"] = DateTime.Now.ToString();
                    dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }

                // The changes are serialised under the TAB_BALANCE_FEE_UPT name and posted to the
                // saveTAB_TABLES action. On success, AcceptChanges clears the modified state so
                // the same edits are not sent again. On failure, the edits stay pending and can be
                // saved again.
                string data = JsonConvertHelper.DicToTableJson(dtChanges, "TAB_BALANCE_FEE_UPT");

                DataSet ds = HttpHelper.TransData(ServerName.UserPayment, "saveTAB_TABLES", data);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！" + Utility.GetError(ds.Tables[0]), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("开通预付款保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// One CheckedChanged handler serves every fee check box. The box's Name picks the CHECK
        /// column; for example, checkBox7 maps to CHECK7. Every loaded row then gets 1 when the box
        /// is checked or 0 when it is cleared. These writes mark the rows as modified, so Save
        /// sends them and Exit warns about them.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ckBox = sender as CheckBox;
            if (ckBox != null)
            {
                string fieldName = null;
                switch (ckBox.Name)
                {
                    case "checkBox1":
                        fieldName = "CHECK1";
                        break;

                    case "checkBox2":
                        fieldName = "CHECK2";
                        break;

                    case "checkBox3":
                        fieldName = "CHECK3";
                        break;

                    case "checkBox4":
                        fieldName = "CHECK4";
                        break;

                    case "checkBox5":
                        fieldName = "CHECK5";
                        break;

                    case "checkBox6":
                        fieldName = "CHECK6";
                        break;

                    case "checkBox7":
                        fieldName = "CHECK7";
                        break;

                    case "checkBox8":
                        fieldName = "CHECK8";
                        break;

                    case "checkBox9":
                        fieldName = "CHECK9";
                        break;

                    case "checkBox10":
                        fieldName = "CHECK10";
                        break;

                    case "checkBox20":
                        fieldName = "CHECK20";
                        break;

                    case "checkBox21":
                        fieldName = "CHECK21";
                        break;
                }

                // Before the first search dtInfo has no rows, so toggling a box changes nothing.
                if (Utility.GetRowCount(dtInfo) > 0)
                {
                    foreach (DataRow dr in dtInfo.Rows)
                    {
                        dr[fieldName] = ckBox.Checked ? 1 : 0;
                    }
                }
            }
        }

    }

}
