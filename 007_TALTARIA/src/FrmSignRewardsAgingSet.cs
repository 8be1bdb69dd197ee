/*
 * Maintains the sign-reward time-limit records in a grid above which a panel of editors shows one
 * record for entry. On load, a local table gets its column schema, is handed to
 * curDataSource_SingAgingSet and is filled by a server query. The toolbar overrides Add, Modify,
 * Delete, Save, Revocation and Export all delegate row handling to that data source. flag records
 * whether an add or an edit is pending, so Save knows to validate the panel first. Failed checks
 * and failed saves set Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmSignRewardsAgingSet : BaseFrm
    {
        //数据源
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 0 means no add or edit is pending; it returns to 0 only after a successful save or a
        /// Revocation.
        /// </summary>
        int flag = 0;//操作标识 增加1,修改2
        /// <summary>
        /// Holds the grid rows. BindGrid replaces it with the server's table whenever that table
        /// has rows.
        /// </summary>
        DataTable dt_tive = new DataTable();
       
       
        #region 窗体初始化
        /// <summary>
        /// 签收奖励时效设置
        /// </summary>
        public FrmSignRewardsAgingSet()
        {
            InitializeComponent();
        }
        #endregion

        private void FrmSignRewardsAgingSet_Load(object sender, EventArgs e)
        {
            // The schema must exist before the table is handed to the data source. That way an
            // empty server reply still leaves every column that the grid and panel fields name.
            CreateColumns();
            curDataSource_SingAgingSet.DataSource = dt_tive;
            BindGrid();
        }

        #region 查询
        //查询数据
        public override void Serach()
        {
            BindGrid();
        }
        //绑定数据
        public void BindGrid()
        {
            try
            {

                Dictionary<string, string> parasDic = new Dictionary<string, string>();
                // The parameter dictionary is empty, so the query carries no filter and requests
                // every record.
                string json = JsonConvertHelper.DicToTableJson(parasDic, "TAB_SIGN_TIME_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.TRANS_SERVICE_NAME, MethodName.qryTAB_SIGN_TIME, json);
                // If the transaction is not OK, the grid keeps its current rows and no message is
                // shown.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // Clearing rows keeps the columns from CreateColumns, whereas the
                        // assignment below adopts the server table's own schema.
                        dt_tive.Rows.Clear();
                    }
                    else
                    {
                        dt_tive = ds.Tables[0];
                    }
                    curDataSource_SingAgingSet.RemoveFilter();
                    curDataSource_SingAgingSet.DataSource = dt_tive;
                    // Marks the loaded rows as Unchanged rather than Added in the DataTable's row
                    // state.
                    dt_tive.AcceptChanges();
                }
            }
            catch (Exception ee)
            {
                LogHelper.Error("查询签收奖励时效表报错", ee);
                XtraMessageBox.Show(ee.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          
        }

        /// <summary>
        /// 创建表结构
        /// </summary>
        private void CreateColumns()
        {
            dt_tive.Columns.Add("SIGN_TIME_NAME");
            dt_tive.Columns.Add("SEND_SITE");
            dt_tive.Columns.Add("START_TIME");
            dt_tive.Columns.Add("END_TIME");
            dt_tive.Columns.Add("INTERVAL_DAY");
            dt_tive.Columns.Add("SIGN_TIME");
            // BL_SHOW and BL_CONTAIN are Double because the check editors use 1D and 0D as their
            // checked and unchecked values.
            dt_tive.Columns.Add("BL_SHOW", Type.GetType("System.Double"));
            dt_tive.Columns.Add("REMARK");
            dt_tive.Columns.Add("SIGN_SITE");
            dt_tive.Columns.Add("USER_SITE");
            dt_tive.Columns.Add("GROUP_NAME");
            dt_tive.Columns.Add("BL_CONTAIN", Type.GetType("System.Double"));
            dt_tive.Columns.Add("SIGN_END_TIME");
            dt_tive.Columns.Add("INTERVAL_DAY1");
            dt_tive.Columns.Add("SIGN_TYPE");
            dt_tive.Columns.Add("SIGN_TIME_NAME_OLD");
        }
        #endregion

        #region 增加
        public override void Add()
        {

            // Setting flag makes the next Save run ValitDataBox before committing.
            flag = 1;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // New rows start with SIGN_TYPE fixed to "签收" and both check boxes set to "1", which
            // is the checked value.
            dic.Add("SIGN_TYPE", "签收");
            dic.Add("BL_CONTAIN", "1");
            dic.Add("BL_SHOW", "1");
            curDataSource_SingAgingSet.AddData(dic);

            txt_START_TIME.Focus();
        }
        #endregion

        #region 修改
        public override void Modify()
        {
            // Edits need a selected row; without one, a warning is shown and Istool is set to
            // false.
            if (BDgv_SignRewardsAgingSet.SelectedRowsCount > 0)
            {
                flag = 2;
                curDataSource_SingAgingSet.ModifyData();

                txt_START_TIME.Focus();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        #endregion

        #region 删除

        public override void Delete()
        {
            if (BDgv_SignRewardsAgingSet.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    // On a confirmed delete the method returns before the Istool = false step.
                    // Cancelling the prompt or having no selection both reach that step.
                    curDataSource_SingAgingSet.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }
        #endregion

        #region 保存
        public override void Save()
        {
            try
            {
                // Moving focus and calling UpdateCurrentRow push any pending editor and grid edits
                // into the row before it is validated and committed.
                txt_START_TIME.Focus();
                BDgv_SignRewardsAgingSet.UpdateCurrentRow();
                #region  增加数据校验
                //增加数据校验
                if (flag != 0)
                {
                    // Runs only while an add or edit is pending, so a save after a delete alone
                    // skips these field checks.
                    string sResult = ValitDataBox();
                    if (!sResult.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(sResult, "系统提示", MessageBoxButtons.OK,
                                         MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    } 
                }
                
                #endregion

                DataSet ds = curDataSource_SingAgingSet.CommitData("TAB_SIGN_TIME", MethodName.saveTAB_SIGN_TIME);
                // A null result is treated as "no changes to save".
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_START_TIME.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource_SingAgingSet.SucceedData();
                    // flag is cleared only on success. After a duplicate or failed save it stays
                    // set, so the next attempt validates again.
                    flag = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("时效名称和使用站点重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_SIGN_TIME_NAME.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ee)
            {
                LogHelper.Error("保存签收奖励时效表报错", ee);
                MessageBox.Show(ee.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 撤销
        public override void Revocation()
        {
            flag = 0;
            // Resetting flag together with CancelData means a later Save will not validate the
            // abandoned entry.
            curDataSource_SingAgingSet.CancelData();
        }
        #endregion

        #region 退出
        public override void Exit()
        {
            Close();
        }
        #endregion

        #region 数据校验
        /// <summary>
        /// 数据有效性校验
        /// </summary>
        private string ValitDataBox()
        {
            string sResult = string.Empty;
            // Checks run in this fixed order and stop at the first blank field. An empty string
            // means every field passed. The first six checks also focus the offending editor,
            // while the last five only set the message.
            if (string.IsNullOrWhiteSpace(txt_SIGN_TIME_NAME.Text))
            {
                sResult = "时效名称不能为空！";
                txt_SIGN_TIME_NAME.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_USER_SITE.Text))
            {
                sResult = "使用站点不能为空！";
                txt_USER_SITE.Focus();
            }
            else if (string.IsNullOrWhiteSpace(mme_SEND_SITE.Text))
            {
                sResult = "中转站不能为空！";
                mme_SEND_SITE.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_GROUP_NAME.Text))
            {
                sResult = "分组名称不能为空！";
                txt_GROUP_NAME.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_INTERVAL_DAY.Text))
            {
                sResult = "平常间隔天数不能为空！";
                txt_INTERVAL_DAY.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_INTERVAL_DAY1.Text))
            {
                sResult = "星期一间隔天数不能为空！";
                txt_INTERVAL_DAY1.Focus();
            }
            else if (string.IsNullOrWhiteSpace(txt_SIGN_TIME.Text))
            {
                sResult = "时效(小时)不能为空！";
            }
            else if (string.IsNullOrWhiteSpace(memoEdit1.Text))
            {
                sResult = "签收站点不能为空！";
            }
            else if (string.IsNullOrWhiteSpace(txt_START_TIME.Text))
            {
                sResult = "开始时间不能为空！";
            }
            else if (string.IsNullOrWhiteSpace(txt_END_TIME.Text))
            {
                sResult = "结束时间不能为空！";
            }
            else if (string.IsNullOrWhiteSpace(txt_SIGN_END_TIME.Text))
            {
                sResult = "最后签收时间不能为空！";
            }

            return sResult;
        }

        #endregion

        #region 签收站点弹出框
        private void memoEdit1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string site = memoEdit1.Text.Trim();
                // Adds a separator so new names do not run into existing text. For example, "A"
                // becomes "A," and picking B and C gives "A,B,C,", which the Trim below turns into
                // "A,B,C". Names already present are not removed, so picking one again repeats it.
                if (site.Length > 0 && !site.EndsWith(","))
                {
                    site = site + ",";
                }
                DataTable dt_Site = sqlitehelper.GetSqliteData("TAB_SITE");
                // With no local site rows, no picker is shown and the text stays as it was.
                if (Utility.GetRowCount(dt_Site) > 0)
                {
                    FrmTreeSite fts = new FrmTreeSite("8");
                    fts.dt_siteData = dt_Site;
                    fts.ShowDialog();
                    // The result is read before Dispose; afterwards the form is not used again.
                    DataTable result_dt = fts.dt_result;
                    fts.Dispose();
                    // An empty selection leaves memoEdit1 unchanged, including no added trailing
                    // comma.
                    if (Utility.GetRowCount(result_dt) > 0)
                    {
                        foreach (DataRow row in result_dt.Rows)
                        {
                            site = site + row["SITE_NAME"].ToString() + ",";
                        }
                        // Trim(',') removes commas at both ends, including the one appended after
                        // the last name.
                        memoEdit1.Text = site.Trim(',');
                    }

                }

            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion



        #region 导出
        //导出
        public override void Export()
        {
            // The form's Name, "FrmSignRewardsAgingSet", is what is passed to the export.
            curDataSource_SingAgingSet.ExportData(this.Name);
        }
        #endregion

    }
}
