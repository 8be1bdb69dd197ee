/*
 * Records return-bill scans of two types, 回单到件 on the first tab and 回单发件 on the second, keeps them
 * in one local SQLite table BASE_RETURNBILL, and uploads them on Save. A scan starts when Enter is
 * pressed in a bill-code box and passes through Valite. The row is then appended to dtRBillBase,
 * the whole table is written back to SQLite, and GetHostScanDate reloads it and binds the active
 * tab's rows to that tab's grid. dtRBillBase is the shared state: every handler reads it and
 * rewrites the SQLite table from it. Save sends the active tab's rows and keeps locally only the
 * server-reported failures plus every row of the other scan type.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    /// <summary>
    /// 回单扫描
    /// </summary>
    public partial class FrmReturnBillScan : BaseFrm
    {
        /// <summary>
        /// Every local read and write goes through this helper, for BASE_RETURNBILL, TAB_CLASS and
        /// TAB_SITE alike.
        /// </summary>
        private SQLiteBusiness sqllite = new SQLiteBusiness();
        /// <summary>
        /// Both lookup tables are loaded once in FrmReturnBillScan_Load and only feed the fast-type
        /// combos and the station editors.
        /// </summary>
        private DataTable dtFastType = new DataTable();
        private DataTable dtAllSite = new DataTable();
        /// <summary>
        /// 回单信息
        /// </summary>
        private DataTable dtRBillBase = new DataTable();
        private string StrDelete = string.Empty;

        public FrmReturnBillScan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills lookups and defaults for both tabs, then binds the first grid through
        /// GetHostScanDate.
        /// </summary>
        private void FrmReturnBillScan_Load(object sender, EventArgs e)
        {
            // Placeholder text until timer1's first tick replaces it with the fixed yyyy-MM-dd
            // HH:mm:ss form.
            date_ScanTime.Text = DateTime.Now.ToString();
            date_ScanTime1.Text = DateTime.Now.ToString();
            // The listing code is a 14-digit timestamp; GetHostScanDate overwrites it again, so
            // each scan gets the code current at that moment.
            txt_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
            txt_LISTING_CODE1.Text = DateTime.Now.ToString("yyyyMMddHHmmss");

            dtFastType = sqllite.GetSqliteData("TAB_CLASS");
            dtAllSite = sqllite.GetSqliteData("TAB_SITE");
            // The combos are filled only when TAB_CLASS has rows, and both default to 汽运.
            if (Utility.GetRowCount(dtFastType) > 0)
            {
                Utility.SetComboxIsAll(dtFastType, "CLASS_NAME", luo_FAST_TYPE);
                luo_FAST_TYPE.Text = "汽运";

                Utility.SetComboxIsAll(dtFastType, "CLASS_NAME", luo_FAST_TYPE1);
                luo_FAST_TYPE1.Text = "汽运";
            }

            // Without site rows the station editors stay unconfigured, and Valite then blocks
            // scans that leave the station empty.
            if (Utility.GetRowCount(dtAllSite) > 0)
            {
                cur_PRE_OR_NEXT_STATION.SetButtonEditConfig(dtAllSite, LocalDataType.TAB_SITE);
                cur_PRE_OR_NEXT_STATION1.SetButtonEditConfig(dtAllSite, LocalDataType.TAB_SITE);
            }

            // First load and bind of the local scans.
            GetHostScanDate();
        }

        /// <summary>
        /// Reloads dtRBillBase from SQLite and binds the selected tab's grid to the rows of that
        /// tab's scan type, then prepares that tab for the next scan.
        /// </summary>
        private void GetHostScanDate()
        {
            dtRBillBase = sqllite.GetSqliteData("BASE_RETURNBILL");
            // A null result means no local table exists yet, so an empty one is built. Its column
            // names match the grid FieldNames and the control Tags used by the scan handlers, and
            // both grids get this same table.
            if (dtRBillBase == null)
            {
                dtRBillBase = new DataTable();
                dtRBillBase.Columns.Add("BILL_CODE"); //回单号
                dtRBillBase.Columns.Add("SCAN_DATE"); //扫描时间
                dtRBillBase.Columns.Add("SCAN_TYPE"); //扫描类型
                dtRBillBase.Columns.Add("PRE_OR_NEXT_STATION");//上/下一站网点
                dtRBillBase.Columns.Add("FAST_TYPE");//快件类型
                dtRBillBase.Columns.Add("TRANSFERE_BILL_CODE");//转出单号
                dtRBillBase.Columns.Add("BUSLINE");//车牌号
                dtRBillBase.Columns.Add("SCAN_SITE");//扫描网点
                dtRBillBase.Columns.Add("SCAN_MAN");//扫描员工
                dtRBillBase.Columns.Add("SCAN_MAN_CODE");//扫描人员工编号
                dtRBillBase.Columns.Add("LISTING_CODE");//清单编号
                dtRBillBase.Columns.Add("REMARK");//备注

                SourceReturnBill.DataSource = dtRBillBase;
                SourceReturnBill1.DataSource = dtRBillBase;
            }
            else
            {
                // Clone keeps the columns when no row matches, so the grid stays bound to an empty
                // table; CopyToDataTable is only called on a non-empty array because it throws on
                // an empty one.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    DataRow[] TempROW = dtRBillBase.Select(" SCAN_TYPE='回单到件'");
                    DataTable dtTempRBillBase = dtRBillBase.Clone();
                    if (TempROW != null && TempROW.Length > 0)
                    {
                        dtTempRBillBase = TempROW.CopyToDataTable();
                    }
                    // The grid shows a copy, so dtRBillBase must be changed directly by every
                    // handler that adds or removes scans.
                    SourceReturnBill.DataSource = dtTempRBillBase;                    
                }

                // Only the active tab's grid is rebound here; the other keeps its old rows until
                // the page changes and this method runs again.
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    DataRow[] TempROW = dtRBillBase.Select(" SCAN_TYPE='回单发件'");
                    DataTable dtTempRBillBase = dtRBillBase.Clone();
                    if (TempROW != null && TempROW.Length > 0)
                    {
                        dtTempRBillBase = TempROW.CopyToDataTable();
                    }
                    SourceReturnBill1.DataSource = dtTempRBillBase;
                }
            }

            // Runs after every scan, save and tab change, so the listing code is refreshed and the
            // cursor returns to the active tab's bill-code box.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                txt_LISTING_CODE.Text = DateTime.Now.ToString("yyyyMMddHHmmss");

                txt_BILL_CODE.Select();
                txt_BILL_CODE.Focus();
            }
            else
            {
                txt_LISTING_CODE1.Text = DateTime.Now.ToString("yyyyMMddHHmmss");

                txt_BILL_CODE1.Select();
                txt_BILL_CODE1.Focus();
            }
        }

        /// <summary>
        /// Runs every 1000 ms and keeps both read-only scan-time boxes current; a scan stores
        /// whatever text is shown when Enter is pressed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Shows one second ahead of the clock: at 10:15:30 the box reads 10:15:31.
            date_ScanTime.Text = DateTime.Now.AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss");
            date_ScanTime1.Text = DateTime.Now.AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a non-blank code records a scan; other keys just fall through to the
            // Handled flag at the end.
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(txt_BILL_CODE.Text))
                {
                    // Valite validates the fields of whichever tab is selected, which is the first
                    // tab while this box has focus.
                    if (!Valite())
                    {
                        e.Handled = true;
                        return;
                    }

                    // Column names come from the controls' Designer Tags, so changing a Tag moves
                    // or breaks the value written; TRANSFERE_BILL_CODE and BUSLINE are not filled
                    // here.
                    DataRow drTemp = dtRBillBase.NewRow();
                    drTemp[date_ScanTime.Tag.ToString()] = date_ScanTime.Text;
                    drTemp[luo_FAST_TYPE.Tag.ToString()] = luo_FAST_TYPE.Text;
                    drTemp[txt_LISTING_CODE.Tag.ToString()] = txt_LISTING_CODE.Text;
                    drTemp[txt_BILL_CODE.Tag.ToString()] = txt_BILL_CODE.Text;
                    drTemp[cur_PRE_OR_NEXT_STATION.Tag.ToString()] = cur_PRE_OR_NEXT_STATION.Text;
                    // Scanner name, code and site come from the logged-in user, not from the form.
                    drTemp["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drTemp["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    drTemp[txt_REMARK.Tag.ToString()] = txt_REMARK.Text;
                    drTemp["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    drTemp["SCAN_TYPE"] = "回单到件";
                    VoiceNewHelper.PlayOK();
                    dtRBillBase.Rows.Add(drTemp);
                    // The new row is marked unchanged before the whole table is written to SQLite.
                    dtRBillBase.AcceptChanges();

                    gv_FrmReturnBillScan.MoveLast();

                    if (Utility.GetRowCount(dtRBillBase) > 0)
                    {
                        // Writes the full table, rows of both scan types, not just the new row.
                        sqllite.AddNewTable(dtRBillBase, "BASE_RETURNBILL");
                    }

                    // Reloads from SQLite and rebinds the grid, so the new row appears only after
                    // this call.
                    GetHostScanDate();

                    // Only the code and remark are cleared; fast type and station carry over to
                    // the next scan.
                    txt_BILL_CODE.Text = "";
                    txt_REMARK.Text = "";
                    txt_BILL_CODE.Focus();
                }
            }
            e.Handled = true;
        }

        private void txt_BILL_CODE1_KeyDown(object sender, KeyEventArgs e)
        {
            // Same flow as the first tab's handler but with the second tab's controls and
            // SCAN_TYPE 回单发件; changes to one handler need the same change in the other.
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(txt_BILL_CODE1.Text))
                {
                    if (!Valite())
                    {
                        e.Handled = true;
                        return;
                    }

                    DataRow drTemp = dtRBillBase.NewRow();
                    drTemp[date_ScanTime1.Tag.ToString()] = date_ScanTime1.Text;
                    drTemp[luo_FAST_TYPE1.Tag.ToString()] = luo_FAST_TYPE1.Text;
                    drTemp[txt_LISTING_CODE1.Tag.ToString()] = txt_LISTING_CODE1.Text;
                    drTemp[txt_BILL_CODE1.Tag.ToString()] = txt_BILL_CODE1.Text;
                    drTemp[cur_PRE_OR_NEXT_STATION1.Tag.ToString()] = cur_PRE_OR_NEXT_STATION1.Text;
                    drTemp["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drTemp["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    drTemp[txt_REMARK1.Tag.ToString()] = txt_REMARK1.Text;
                    drTemp["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    // This fixed text is what GetHostScanDate, Valite and Save filter on to tell
                    // the two tabs apart.
                    drTemp["SCAN_TYPE"] = "回单发件";
                    VoiceNewHelper.PlayOK();
                    dtRBillBase.Rows.Add(drTemp);
                    dtRBillBase.AcceptChanges();

                    gv_FrmReturnBillScan1.MoveLast();

                    if (Utility.GetRowCount(dtRBillBase) > 0)
                    {
                        sqllite.AddNewTable(dtRBillBase, "BASE_RETURNBILL");
                    }

                    GetHostScanDate();

                    txt_BILL_CODE1.Text = "";
                    txt_REMARK1.Text = "";
                    txt_BILL_CODE1.Focus();
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        public bool Valite()
        {
            // Checks run in a fixed order and stop at the first failure, which shows a message,
            // focuses the offending control and returns false so nothing is recorded.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                if (string.IsNullOrWhiteSpace(date_ScanTime.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_ScanTime.Focus();
                    return false;
                }

                if (string.IsNullOrWhiteSpace(txt_BILL_CODE.Text))
                {
                    XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_BILL_CODE.Focus();
                    return false;
                }

                // The pattern comes from Utility.GetReturnBillRules and is matched against the
                // trimmed code; this and the duplicate check are the only failures that also play
                // the error sound.
                if (!Regex.IsMatch(txt_BILL_CODE.Text.Trim(), Utility.GetReturnBillRules()))
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("回单规则错误，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_BILL_CODE.Focus();
                    return false;
                }

                // The 全部 entry counts as no choice, so a concrete fast type is required.
                if (string.IsNullOrWhiteSpace(luo_FAST_TYPE.Text) || "全部".Equals(luo_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    luo_FAST_TYPE.Focus();
                    return false;
                }

                if (string.IsNullOrWhiteSpace(cur_PRE_OR_NEXT_STATION.Text))
                {
                    XtraMessageBox.Show("上下站不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cur_PRE_OR_NEXT_STATION.Focus();
                    return false;
                }

                //扫描重复性判断
                if (dtRBillBase != null)
                {
                    // dtRBillBase holds both scan types, so the check is per type: a code already
                    // stored as 回单发件 still passes here, while a second 回单到件 for it is refused.
                    var dr = dtRBillBase.Select(string.Format("BILL_CODE='{0}' and SCAN_TYPE='{1}'", txt_BILL_CODE.Text.Trim(), "回单到件"));
                    if (dr != null && dr.Length > 0)
                    {
                        VoiceNewHelper.PlayError();
                        XtraMessageBox.Show("单号不能重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_BILL_CODE.Focus();
                        return false;
                    }
                }

                return true;
            }
            else
            {
                // Second-tab branch, the same checks on the second tab's controls.
                if (string.IsNullOrWhiteSpace(date_ScanTime1.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_ScanTime1.Focus();
                    return false;
                }

                if (string.IsNullOrWhiteSpace(txt_BILL_CODE1.Text))
                {
                    XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_BILL_CODE1.Focus();
                    return false;
                }

                if (!Regex.IsMatch(txt_BILL_CODE1.Text.Trim(), Utility.GetReturnBillRules()))
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("回单规则错误，请重新输入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_BILL_CODE1.Focus();
                    return false;
                }

                if (string.IsNullOrWhiteSpace(luo_FAST_TYPE1.Text) || "全部".Equals(luo_FAST_TYPE1.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    luo_FAST_TYPE1.Focus();
                    return false;
                }

                if (string.IsNullOrWhiteSpace(cur_PRE_OR_NEXT_STATION1.Text))
                {
                    XtraMessageBox.Show("上下站不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cur_PRE_OR_NEXT_STATION1.Focus();
                    return false;
                }

                //扫描重复性判断
                if (dtRBillBase != null)
                {
                    // Duplicates are looked up only among 回单发件 rows.
                    var dr = dtRBillBase.Select(string.Format("BILL_CODE='{0}' and SCAN_TYPE='{1}'", txt_BILL_CODE1.Text.Trim(), "回单发件"));
                    if (dr != null && dr.Length > 0)
                    {
                        VoiceNewHelper.PlayError();
                        XtraMessageBox.Show("单号不能重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_BILL_CODE1.Focus();
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Counts local rows of both scan types; choosing OK closes the form without touching
            // SQLite, so the rows are still there next time.
            if (Utility.GetRowCount(dtRBillBase) > 0)
            {
                if (XtraMessageBox.Show("本地有数据尚未上传，是否要离开？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            DataTable dtTemp = new DataTable();
            // dtDelete1 copies the 回单发件 rows and dtDelete2 the 回单到件 rows before the upload; each
            // is written back when the other tab is saved, so that tab's pending scans are kept.
            DataRow[] pmytemp1 = dtRBillBase.Select(" SCAN_TYPE='回单发件'");
            DataRow[] pmytemp2 = dtRBillBase.Select(" SCAN_TYPE='回单到件'");
            DataTable dtDelete1 = null;
            DataTable dtDelete2 = null;
            if (pmytemp1 != null && pmytemp1.Length > 0)
            {
                dtDelete1 = pmytemp1.CopyToDataTable();
            }
            if (pmytemp2 != null && pmytemp2.Length > 0)
            {
                dtDelete2 = pmytemp2.CopyToDataTable();
            }
            string strJson = string.Empty;
            // The first tab uploads 回单到件 rows labelled TAB_SCAN_COME_ADD, and the second uploads
            // 回单发件 rows labelled TAB_SCAN_SEND_ADD, both through the same server method.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                DataRow[] drTemp = dtRBillBase.Select(" SCAN_TYPE='回单到件'");
                if (drTemp != null && drTemp.Length > 0)
                {
                    dtTemp = drTemp.CopyToDataTable();

                    strJson = JsonConvertHelper.DicToTableJson(dtTemp, "TAB_SCAN_COME_ADD");
                }
                else
                {
                    // With no rows of this type nothing is sent and local data stays as it is.
                    XtraMessageBox.Show("没有数据保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                DataSet pmyds = HttpHelper.TransData(ServerName.WebFastServer, MethodName.saveTAB_SCAN_COME_SENDReEData, strJson);

                // After a successful call, the rows returned in Tables[0] are treated as the bills
                // that failed.
                if (Utility.IsTranOK(pmyds))
                {
                    int nFail = 0;
                    int TotalNum = dtTemp.Rows.Count;
                    // Example: 5 rows sent and 2 returned gives nFail 2 and TotalNum 5 − 2 = 3,
                    // and SQLite keeps those 2 plus all 回单发件 rows.
                    if (Utility.GetRowCount(pmyds.Tables[0]) > 0)
                    {
                        nFail = pmyds.Tables[0].Rows.Count;
                        DataTable dtTemp1 = dtTemp.Clone();
                        foreach (DataRow dr in pmyds.Tables[0].Rows)
                        {
                            // Each returned BILL_CODE is matched back to its local row, and the
                            // first match is kept for a later retry.
                            DataRow[] drErrors = dtTemp.Select(" BILL_CODE='" + dr["BILL_CODE"].ToString() + "'");
                            if (drErrors != null && drErrors.Length > 0)
                            {
                                dtTemp1.ImportRow(drErrors[0]);
                            }
                        }

                        if (Utility.GetRowCount(dtDelete1) > 0)
                        {
                            foreach (DataRow dr in dtDelete1.Rows)
                            {
                                dtTemp1.ImportRow(dr);
                            }
                        }

                        // Replaces the local table with the failed rows plus the other type's
                        // rows, then rebinds.
                        sqllite.AddNewTable(dtTemp1, "BASE_RETURNBILL");
                        GetHostScanDate();
                        dtTemp.Clear();
                        TotalNum -= nFail;
                    }
                    else
                    {
                        // Everything succeeded, so only the other type's rows stay; an empty clone
                        // is written when there are none, which clears the table.
                        sqllite.AddNewTable(dtDelete1 ?? dtRBillBase.Clone(), "BASE_RETURNBILL");//已上传的回单不留在本地
                        GetHostScanDate();
                        dtTemp.Clear();
                    }

                    // Reports successes as rows sent minus rows returned.
                    XtraMessageBox.Show("成功上传" + TotalNum + "条数据,失败" + nFail + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On a failed call the local table is not rewritten, so every scan is still
                    // there for another Save.
                    Istool = false;
                }
            }
            else
            {
                // Second-tab branch; it mirrors the first with the scan types swapped and
                // dtDelete2 as the rows to keep.
                DataRow[] drTemp = dtRBillBase.Select(" SCAN_TYPE='回单发件'");
                if (drTemp != null && drTemp.Length > 0)
                {
                    dtTemp = drTemp.CopyToDataTable();

                    strJson = JsonConvertHelper.DicToTableJson(dtTemp, "TAB_SCAN_SEND_ADD");
                }
                else
                {
                    XtraMessageBox.Show("没有数据保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                DataSet pmyds = HttpHelper.TransData(ServerName.WebFastServer, MethodName.saveTAB_SCAN_COME_SENDReEData, strJson);

                if (Utility.IsTranOK(pmyds))
                {
                    int nFail = 0;
                    int TotalNum = dtTemp.Rows.Count;
                    if (Utility.GetRowCount(pmyds.Tables[0]) > 0)
                    {
                        nFail = pmyds.Tables[0].Rows.Count;
                        DataTable dtTemp1 = dtTemp.Clone();
                        foreach (DataRow dr in pmyds.Tables[0].Rows)
                        {
                            DataRow[] drErrors = dtTemp.Select(" BILL_CODE='" + dr["BILL_CODE"].ToString() + "'");
                            if (drErrors != null && drErrors.Length > 0)
                            {
                                dtTemp1.ImportRow(drErrors[0]);
                            }
                        }

                        if (Utility.GetRowCount(dtDelete2) > 0)
                        {
                            foreach (DataRow dr in dtDelete2.Rows)
                            {
                                dtTemp1.ImportRow(dr);
                            }
                        }

                        // Keeps the failed 回单发件 rows plus every 回单到件 row.
                        sqllite.AddNewTable(dtTemp1, "BASE_RETURNBILL");
                        GetHostScanDate();
                        dtTemp.Clear();
                        TotalNum -= nFail;
                    }
                    else
                    {
                        // All 回单发件 rows went up, so only the 回单到件 rows are written back.
                        sqllite.AddNewTable(dtDelete2 ?? dtRBillBase.Clone(), "BASE_RETURNBILL");//已上传的回单不留在本地
                        GetHostScanDate();
                        dtTemp.Clear();
                    }

                    XtraMessageBox.Show("成功上传" + TotalNum + "条数据,失败" + nFail + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                // A selection is required, but the bill code to remove is read from the focused
                // row.
                if (gv_FrmReturnBillScan.SelectedRowsCount < 1)
                {
                    XtraMessageBox.Show("请选择需要删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    //删除数据
                    string code = gv_FrmReturnBillScan.GetFocusedRowCellValue("BILL_CODE").ToString();
                    // The grid is bound to a filtered copy, so the row is also removed below from
                    // dtRBillBase, which is what gets written to SQLite.
                    SourceReturnBill.DeleteData();
                    // Quotes are doubled for the filter literal, so AB'C is matched as 'AB''C';
                    // only rows of this tab's scan type with that code are marked deleted.
                    foreach (DataRow dr in dtRBillBase.Select(" SCAN_TYPE='回单到件' AND BILL_CODE='" + code.Replace("'", "''") + "'")) dr.Delete();
                    //提交本地回单列表中的更改
                    dtRBillBase.AcceptChanges();
                    //更新本地数据
                    sqllite.AddNewTable(dtRBillBase, "BASE_RETURNBILL");
                    //刷新回单列表
                    GetHostScanDate();
                }
            }
            else
            {
                if (gv_FrmReturnBillScan1.SelectedRowsCount < 1)
                {
                    XtraMessageBox.Show("请选择需要删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    //删除数据
                    string code = gv_FrmReturnBillScan1.GetFocusedRowCellValue("BILL_CODE").ToString();
                    // Second-tab counterpart: removes the focused 回单发件 code from the grid and from
                    // dtRBillBase.
                    SourceReturnBill1.DeleteData();
                    // AcceptChanges below then drops the marked rows, so the write to SQLite no
                    // longer contains them.
                    foreach (DataRow dr in dtRBillBase.Select(" SCAN_TYPE='回单发件' AND BILL_CODE='" + code.Replace("'", "''") + "'")) dr.Delete();
                    //提交本地回单列表中的更改
                    dtRBillBase.AcceptChanges();
                    //更新本地数据
                    sqllite.AddNewTable(dtRBillBase, "BASE_RETURNBILL");
                    //刷新回单列表
                    GetHostScanDate();
                }
            }
        }

        /// <summary>
        /// 进入运单编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box sends the cursor back to the bill-code box for the next
            // scan.
            if (e.KeyCode == Keys.Return)
            {
                txt_BILL_CODE.Focus();
            }
        }

        public override void Export()
        {
            // Exports only the active tab's data, passing the form's Name to the data source.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                SourceReturnBill.ExportData(this.Name);
            }
            else
            {
                SourceReturnBill1.ExportData(this.Name);
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Needed because GetHostScanDate binds only the selected tab's grid; this call fills
            // the newly shown tab and gives it a fresh listing code.
            GetHostScanDate();
        }

        /// <summary>
        /// 进入运单编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_REMARK1_KeyDown(object sender, KeyEventArgs e)
        {
            // Second-tab counterpart of txt_REMARK_KeyDown.
            if (e.KeyCode == Keys.Return)
            {
                txt_BILL_CODE1.Focus();
            }
        }
    }
}
