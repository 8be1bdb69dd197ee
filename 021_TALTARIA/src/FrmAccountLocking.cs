/*
 * Shows the account-lock rows of TAB_ACCOUNT_CONTROL in a grid and saves edits back to the public
 * server. On load, the finance-center picker is filled from the local SQLite site table, an empty
 * schema is built, and BindGrid runs the query. Add and Modify go through curDataSource1 and set
 * flag. Save sends edited rows as per-row diffs of changed columns, then commits new rows through
 * CommitData. A successful save resets flag and queries again.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmAccountLocking : BaseFrm
    {
        #region 定义变量
        /// <summary>
        /// This is the grid's data table. A query that returns rows replaces it with the server
        /// table; an empty result keeps the schema from CreateColumn.
        /// </summary>
        DataTable dtInfo = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();//工具
        /// <summary>
        /// Add sets this to 1 and Modify sets it to 2. A successful Save and Revocation reset it to
        /// 0. Save asks for a finance center only while it is nonzero.
        /// </summary>
        int flag = 0;//0、查询；1、新增；2修改
        #endregion

        #region 构造函数
        public FrmAccountLocking()
        {
            InitializeComponent();
        }
        #endregion

        #region 菜单事件
        private void FrmAccountLocking_Load(object sender, EventArgs e)
        {
            // The picker is configured only when the local table has finance-center sites, so with
            // none it stays unconfigured.
            System.Data.DataTable dt = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE = '财务中心'");
            if (Utility.GetRowCount(dt) > 0)
            {
                cur_SCAN_SITE.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
            }
            // The columns must exist before BindGrid, because an empty query result keeps this
            // schema instead of the server table.
            CreateColumn();
            BindGrid();
        }
        /// <summary>
        /// 创建空表列
        /// </summary>
        private void CreateColumn()
        {
            dtInfo.Columns.Add("SCAN_SITE");
            dtInfo.Columns.Add("CONTROL_DATE");
            dtInfo.Columns.Add("BL_OPEN", Type.GetType("System.Double"));
            dtInfo.Columns.Add("MODIFIER");
            dtInfo.Columns.Add("MODIFY_DATE");
            dtInfo.Columns.Add("MODIFY_SITE");
            dtInfo.Columns.Add("MODIFIER_CODE");
            dtInfo.Columns.Add("REGISTER_SITE");
            dtInfo.Columns.Add("REGISTER_MAN");
            dtInfo.Columns.Add("REGISTER_DATE");
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("START_DATE_AG");
            dtInfo.Columns.Add("STOP_DATE");
            dtInfo.Columns.Add("STOP_MAN");
            dtInfo.Columns.Add("SCAN_SITE_OLD");
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                StringBuilder sbr = new StringBuilder();
                // SCAN_SITE is selected twice. The alias SCAN_SITE_OLD gives each row a copy of
                // the site value as it was loaded.
                sbr.AppendFormat(@" SELECT SCAN_SITE,
       CONTROL_DATE,
       BL_OPEN,
       MODIFIER,
       MODIFY_DATE,
       MODIFY_SITE,
       MODIFIER_CODE,
       REGISTER_SITE,
       REGISTER_MAN,
       REGISTER_DATE,
       REMARK,
       START_DATE_AG,
       STOP_DATE,
       STOP_MAN,
       SCAN_SITE as SCAN_SITE_OLD
  FROM TAB_ACCOUNT_CONTROL T ");
                dic.Add("SQL", sbr.ToString());

                // The SQL is wrapped as DATABASE_QRY JSON and sent to qryDATABASE_INTERFACE.
                // IsTranOK decides whether the reply counts as success.
                string str = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.pubServer, MethodName.qryDATABASE_INTERFACE, str);
                if (Utility.IsTranOK(ds))
                {
                    // On an empty result only the rows are cleared, so the grid keeps its column
                    // layout.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];
                    }
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    // Accepting changes after binding marks the loaded rows Unchanged. The
                    // GetChanges calls in Save and Exit then see only the user's edits.
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);//错误
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("对账单锁帐查询报错：" + ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);//错误

            }
        }
        /// <summary>
        ///查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }
        /// <summary>
        ///新增
        /// </summary>
        public override void Add()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("REGISTER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE); //登记网点
            dic.Add("REGISTER_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);//登记人
            dic.Add("REGISTER_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));//登记时间
            // The format writes the literal 00:00:00 after the date, so a new row's lock date
            // defaults to midnight of the current day.
            dic.Add("CONTROL_DATE", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));//锁帐日期
            curDataSource1.AddData(dic);
            cur_SCAN_SITE.Focus();
            flag = 1;
        }
        /// <summary>
        ///修改
        /// </summary>
        public override void Modify()
        {
            // Modify needs at least one selected row. Otherwise it warns and clears Istool.
            if (gv_Lock.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                cur_SCAN_SITE.Focus();
                flag = 2;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        /// <summary>
        ///保存
        /// </summary>
        public override void Save()
        {
            // Moving focus away and calling UpdateCurrentRow posts any pending edit into dtInfo
            // before its changes are read.
            ck_BL_OPEN.Focus();
            gv_Lock.UpdateCurrentRow();
            // The site is checked only in add or modify mode, and the value read is the picker's
            // text.
            if (flag != 0 && String.IsNullOrWhiteSpace(cur_SCAN_SITE.Text))
            {
                XtraMessageBox.Show("财务中心不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);//完成
                cur_SCAN_SITE.Focus();
                Istool = false;
                return;
            }

            try
            {
                DataSet dsRes = null;
                // Modified rows are sent here by hand, while added rows go through CommitData
                // further down.
                DataTable dtUpdate = dtInfo.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dtUpdate) > 0)
                {
                    List<Dictionary<string, string>> listpkg = new List<Dictionary<string, string>>();
                    Dictionary<string, string> dicupdate;
                    foreach (DataRow row in dtUpdate.Rows)
                    {
                        dicupdate = new Dictionary<string, string>();
                        foreach (DataColumn column in dtUpdate.Columns)
                        {
                            // SCAN_SITE is always sent with its current value, and every other
                            // column only when its current and original values differ. For
                            // example, a row where only REMARK changed sends SCAN_SITE and REMARK,
                            // plus the three modifier fields added below.
                            if (column.ColumnName.Equals("SCAN_SITE"))
                                dicupdate.Add(column.ColumnName, row[column.ColumnName].ToString());
                            else if (!row[column.ColumnName, DataRowVersion.Current].Equals(row[column.ColumnName, DataRowVersion.Original]))
                            {
                                dicupdate.Add(column.ColumnName, row[column.ColumnName].ToString());
                            }

                        }
                        // After the column diff, each row is stamped with the current user, the
                        // system time from GetSystemDate and the user's owner site.
                        dicupdate.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);//修改人
                        dicupdate.Add("MODIFY_DATE", Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss"));//修改时间
                        dicupdate.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);//修改网点
                        listpkg.Add(dicupdate);

                    }
                    string tablesjson = JsonConvertHelper.DicToTableJson(listpkg, "TAB_ACCOUNT_CONTROL_UPT");

                    dsRes = HttpHelper.TransData(ServerName.pubServer, "saveTAB_TABLES", tablesjson);
                    // New rows are committed only if the update batch succeeded. The modified rows
                    // already sent are accepted first, so they no longer count as changes in
                    // dtInfo when CommitData runs. With no added rows, dsRes stays the result of
                    // the update call.
                    if (Utility.IsTranOK(dsRes) && Utility.GetRowCount(dtInfo.GetChanges(DataRowState.Added)) > 0)
                    {
                        foreach (DataRow row in dtInfo.Rows)
                        {
                            if (row.RowState == DataRowState.Modified)
                                row.AcceptChanges();
                        }
                        dsRes = curDataSource1.CommitData("TAB_ACCOUNT_CONTROL", "saveTAB_TABLES", "SCAN_SITE");
                    }
                }
                else
                {
                    // With no modified rows, CommitData handles the whole save, keyed on
                    // SCAN_SITE. A null result is treated below as nothing to save.
                    dsRes = curDataSource1.CommitData("TAB_ACCOUNT_CONTROL", "saveTAB_TABLES", "SCAN_SITE");
                }
                if (dsRes == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);//完成
                    cur_SCAN_SITE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(dsRes))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);//完成
                    // After success, flag goes back to query mode and Serach reloads the rows from
                    // the server.
                    curDataSource1.SucceedData();
                    flag = 0;
                    Serach();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);//错误
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("对账单锁帐保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);//错误
                Istool = false;

            }


        }
        /// <summary>
        ///撤消
        /// </summary>
        public override void Revocation()
        {
            // Undo leaves add or modify mode before curDataSource1 discards the pending edit.
            flag = 0;
            curDataSource1.CancelData();

        }
        /// <summary>
        ///关闭
        /// </summary>
        public override void Exit()
        {
            gv_Lock.UpdateCurrentRow();
            // GetChanges with no filter counts added, modified and deleted rows. When there are
            // none, the form closes without asking.
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }
        /// <summary>
        ///导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        #endregion

        /// <summary>
        /// The button's caption is also its state. With the "批量启用" caption it sets BL_OPEN to 1 on
        /// every row that has a selected cell; otherwise it sets 0. The caption flips after each
        /// click, even when the table is empty or nothing is selected.
        /// </summary>
        private void sb_ALL_Click(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dtInfo) > 0)
            {
                int[] rows = gv_Lock.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    DataRow dr;
                    foreach (int row in rows)
                    {
                        // Handles with no data row return null and are skipped.
                        dr = gv_Lock.GetDataRow(row);
                        if (dr != null)
                        {
                            if (sb_ALL.Text == "批量启用")
                            {
                                dr["BL_OPEN"] = 1;
                            }
                            else
                            {
                                dr["BL_OPEN"] = 0;
                            }
                        }
                    }
                }
            }
            if (sb_ALL.Text == "批量启用")
            {
                sb_ALL.Text = "批量禁用";
            }
            else
            {
                sb_ALL.Text = "批量启用";
            }
        }
    }
}
