/*
 * Imports fixed-width scan records from handheld scanner text files into an in-memory table shown
 * in a grid, keeps them in a local SQLite table, and uploads them to a server grouped by scan
 * type. Opening files runs OldImportData, which makes three passes over the lines: the first two
 * collect codes into quoted IN-lists for batched lookups of scan types, sites, problem and keep
 * reasons, employees and express types, and the last builds dt_add rows from fixed character
 * positions, turning codes into names. Local save merges dt_add into T_BUSS_SPEARSCANREAD without
 * duplicating stored rows, while upload splits the rows into five tables sent by UploadData and
 * empties the local table only when no group failed. Both save and upload then move the source
 * files listed in filepath into Scan\Back under a renamed, time-stamped name, which relies on
 * CreateFile having run during Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmSpearScanUploading : BaseFrm
    {
        /// <summary>
        /// Set on load from whether the current user's TYPE contains "中心".
        /// </summary>
        private bool FCenterUp;
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Express type list read from SQLite at load and bound to lue_FAST_TYPE.
        /// </summary>
        DataTable dt_fastType = new DataTable();
        /// <summary>
        /// Working set of scan rows bound to the grid; import appends to it, the delete buttons,
        /// save and upload read or change it, and Exit checks it for uncommitted changes.
        /// </summary>
        private DataTable dt_add = new DataTable();
        /// <summary>
        /// dt_rec through dt_other are schema clones of dt_add, one per upload group, refilled at
        /// the start of each upload and cleared after it.
        /// </summary>
        DataTable dt_rec = new DataTable();
        DataTable dt_send = new DataTable();
        DataTable dt_come = new DataTable();
        DataTable dt_disp = new DataTable();
        DataTable dt_other = new DataTable();
        List<string> listFail = null;
        //出错数量
        int falsecount = 0;
        //正确数量
        int truecount = 0;
        /// <summary>
        /// Cleared by UploadData when any group fails; if it is still true after all groups, the
        /// local table and dt_add are emptied.
        /// </summary>
        private bool succeedUp = true;
        //出错数量
        int errorCount = 0;
        /// <summary>
        /// Names of files already opened, each written as "[name]," so the open handler can skip a
        /// file it has seen; only delete-all resets it.
        /// </summary>
        string fileslist = String.Empty;
        /// <summary>
        /// Files waiting to be moved to Scan\Back after a save or upload, each stored as "full
        /// path,file name" and split on the comma later; both actions clear it afterwards.
        /// </summary>
        List<string> filepath = new List<string>();

        string modelName = "SCAN";
        #region Main
        public FrmSpearScanUploading()
        {
            InitializeComponent();
        }

        private void FrmSpearScanUploading_Load(object sender, EventArgs e)
        {
            FCenterUp = BaseInfoCommon.CurrentUser.TYPE.Contains("中心");
            try
            {
                //快件类型
                dt_fastType = sqlitehelper.GetSqliteData("TAB_FAST_TYPE", " order by TYPE_CODE");
                // With no express types in SQLite the editor stays unbound and no item is
                // preselected.
                if (Utility.GetRowCount(dt_fastType) > 0)
                {
                    Utility.BindComboxIsAll(dt_fastType, "TYPE_CODE", "TYPE_NAME", lue_FAST_TYPE);
                    // Preselects the item at index 1; its text becomes the default FAST_TYPE of
                    // every imported row.
                    lue_FAST_TYPE.ItemIndex = 1;
                }

            }
            catch (Exception ex)
            {
                // A lookup failure is reported but does not stop the load: Init, CreateFile and
                // SetBtnEnable still run.
                LogHelper.Error("加载出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Order matters: Init fills dt_add before SetBtnEnable reads its row count, and
            // CreateFile makes the Scan folders that import, save and upload copy files into.
            Init();
            CreateFile();
            SetBtnEnable();
        }

        /// <summary>
        /// 系统初始化
        /// </summary>
        private void Init()
        {

            // The result is read through the CNT column of its first row; "0" is treated as the
            // table not existing.
            DataTable dt_count = sqlitehelper.ValidateIsTable("T_BUSS_SPEARSCANREAD");//从数据库中查询数据表是否已经存在
            if (Utility.GetRowCount(dt_count) > 0 && dt_count.Rows[0]["CNT"].ToString() != "0")//如果已经存在此表，需要把已经存在的数据展示出来
            {
                // Reuses rows saved locally in an earlier session, so dt_add takes the schema of
                // the stored table; the grid is bound only when that table has rows.
                dt_add = sqlitehelper.GetSqliteData("T_BUSS_SPEARSCANREAD", " and 1=1");
                if (Utility.GetRowCount(dt_add) > 0)
                {
                    curDataSource1.DataSource = dt_add;
                }
            }
            else//如果不存在此表，需要创建一个新的数据表
            {
                // Fresh schema of 18 untyped columns whose names match the grid's FieldName values
                // and the keys that import, save and upload write.
                dt_add.Columns.Add("BILL_CODE");
                dt_add.Columns.Add("SCAN_DATE");
                dt_add.Columns.Add("SCAN_TYPE");
                dt_add.Columns.Add("PRE_OR_NEXT_STATION");
                dt_add.Columns.Add("DISPATCH_OR_SEND_MAN");
                dt_add.Columns.Add("OWNER_BAG_NO");
                dt_add.Columns.Add("FAST_TYPE");
                dt_add.Columns.Add("TRUCK_NUM");
                dt_add.Columns.Add("REMARK");
                dt_add.Columns.Add("SCAN_SITE");
                dt_add.Columns.Add("SCAN_MAN");
                dt_add.Columns.Add("SCANSITEBK_NAME");
                dt_add.Columns.Add("SCAN_MAN_CODE");
                dt_add.Columns.Add("SUB_BILL_CODE");
                dt_add.Columns.Add("TRANSFERE_BILL_CODE");
                dt_add.Columns.Add("GOODS_TYPE");
                dt_add.Columns.Add("CLASS");
                dt_add.Columns.Add("BL_CHECKING_ID");
            }
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        public void CreateFile()
        {
            // Makes sure Scan, Scan\Read and Scan\Back exist under the start-up folder; Back
            // receives empty files, failure logs and files already imported.
            if (Directory.Exists(Application.StartupPath + "\\" + @"Scan"))//判断此路径下是否存在此文件，若存在，判断子文件是否存在
            {
                if (!Directory.Exists(Application.StartupPath + "\\" + @"Scan\Read")) Directory.CreateDirectory(Application.StartupPath + "\\" + @"Scan\Read");
                if (!Directory.Exists(Application.StartupPath + "\\" + @"Scan\Back")) Directory.CreateDirectory(Application.StartupPath + "\\" + @"Scan\Back");
            }
            else
            {
                Directory.CreateDirectory(Application.StartupPath + "\\" + @"Scan");
                Directory.CreateDirectory(Application.StartupPath + "\\" + @"Scan\Read");
                Directory.CreateDirectory(Application.StartupPath + "\\" + @"Scan\Back");
            }
        }
        #endregion

        /// <summary>
        /// 设置按钮是否可以使用
        /// </summary>
        private void SetBtnEnable()
        {
            // The four actions that need data are enabled only while dt_add holds at least one
            // row; called at the end of the handlers that change dt_add.
            bool isEdit = !(dt_add.Rows.Count == 0);
            sbtn_DelCurrent.Enabled = isEdit;
            sbtn_DelAll.Enabled = isEdit;
            sbtn_NativeSave.Enabled = isEdit;
            sbtn_UploadServers.Enabled = isEdit;
        }
        #region 事件验证

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtn_OpenFile_Click(object sender, EventArgs e)
        {
            // Counters cover one open action; OldImportData increments them and the summary
            // message below shows them.
            falsecount = 0;
            truecount = 0;
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Multiselect = true;//设置文件打开时可以选择多个文件
                fileDialog.InitialDirectory = Application.StartupPath + "\\" + "Scan";
                fileDialog.Filter = "txt files (*.txt)|*.txt";
                fileDialog.FilterIndex = 1;
                fileDialog.RestoreDirectory = true;
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // One time stamp for the whole open action, so the failure logs of every file
                    // in this batch share the same suffix.
                    DateTime dt = System.DateTime.Now;
                    string[] filePathNames = fileDialog.FileNames;//获取所有文件的完整路径
                    foreach (string name in filePathNames)
                    {
                        FileInfo FI = new FileInfo(name);
                        //不重复导入文件
                        if (!fileslist.Contains(FI.Name))
                        {
                            // isfile means the file has at least one line; isright means its name
                            // also contains two consecutive spaces, and such a file is not
                            // imported.
                            bool isfile = false;
                            bool isright = false;
                            string extension = Path.GetExtension(FI.FullName);
                            // A non-.txt file returns from the handler at once, so later selected
                            // files are skipped and no summary is shown, while names already
                            // processed stay recorded.
                            if (!extension.ToLower().Equals(".txt"))
                            {
                                XtraMessageBox.Show("只能读取.txt文件，请重新选择！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // Recorded before reading, so a file is skipped on a later open even
                            // when all its lines failed.
                            fileslist = fileslist + "[" + FI.Name + "],";
                            // Queued in "full path,file name" form for the move to Scan\Back that
                            // follows a save or upload.
                            if (!filepath.Contains(FI.FullName + ',' + FI.Name))
                            {
                                filepath.Add(FI.FullName + ',' + FI.Name);
                            }
                            // Scanner files are read as GB2312 text, one record per line.
                            string[] temp = File.ReadAllLines(name, Encoding.GetEncoding("gb2312"));
                            if (temp.Length > 0)
                            {
                                isfile = true;
                                if (FI.Name.Contains("  "))
                                {
                                    isright = true;
                                }
                            }
                            if (isfile)
                            {
                                // Parsed rows are appended straight to dt_add; the file name is
                                // passed so failure logs can be named after it.
                                if (!isright) OldImportData(temp, dt, FI.Name);
                            }
                            else
                            {
                                // A file with no lines is moved to Scan\Back by copy and delete
                                // unless it already is that file; File.Copy throws when a file of
                                // that name is already there, which ends the loop in the outer
                                // catch.
                                if (name != Application.StartupPath + "\\" + @"Scan\Back\" + FI.Name)
                                {
                                    File.Copy(name, Application.StartupPath + "\\" + @"Scan\Back\" + FI.Name);
                                    File.Delete(name);
                                }
                            }

                        }
                    }
                    // The summary covers all files of this open action, with failures from every
                    // parsing pass included.
                    XtraMessageBox.Show("打开成功" + truecount + "条" + ",失败" + falsecount + "条！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    //显示数据
                    curDataSource1.DataSource = dt_add;
                    SetBtnEnable();
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("打开文件出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 读取数据，并且与数据库中的信息核对
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="now"></param>
        /// <param name="myFile"></param>
        public void OldImportData(string[] temp, DateTime now, string myFile)
        {
            // Record layout by character position: 0-2 scan type code, 2-16 previous/next site,
            // courier or bag number (3-16 for a truck number), 16-30 scan time as digits, 31
            // express type code, 32-58 bill code, 58-67 scanner employee code, 67-69 problem or
            // keep-reason code. A line shorter than a field it needs makes Substring throw and is
            // counted as failed.
            DataTable dt_scanType = null;
            DataTable dt_site = null;
            DataTable dt_problem = null;
            DataTable dt_man = null;
            DataTable dt_ffasttype = null;
            DataTable dt_pro = null;
            DataTable dt_proempo = null;
            string sqscantype = string.Empty;
            string sqsite = string.Empty;
            string sqproblem = string.Empty;
            string sqman = string.Empty;
            string sqfast = string.Empty;
            string sqpro = string.Empty;
            string sqproempo = string.Empty;
            // The first two passes walk backward so that removing a failed line from temp does not
            // shift lines not yet visited.
            int i = temp.Length - 1;
            while (i >= 0)
            {
                // Blank lines are skipped in every pass and never counted as success or failure.
                if (string.IsNullOrWhiteSpace(temp[i].Trim()))
                {

                }
                else
                {
                    //0-2位取的是扫描类型代码

                    try
                    {
                        // Builds a comma-separated list of quoted codes for an SQL IN clause,
                        // doubling single quotes so a code cannot end the literal; only a line
                        // shorter than two characters can fail here.
                        sqscantype = sqscantype + "'" + temp[i].Substring(0, 2).Trim().Replace("'", "''") + "',";
                    }
                    catch (Exception ex)
                    {
                        //如果读取失败，将失败的数据保存到新的文件中
                        Write(Application.StartupPath + "\\" + @"Scan\Back\" + myFile.Substring(0, myFile.Length - 4) + "读取失败" + now.ToString("yyyyMMddHHmmss") + ".txt", temp[i] + "原因：" + ex.Message.Replace("\r\n", ""));
                        //从集合中把失败的数据删除，对解析完毕的数据继续解析
                        List<string> dt2 = temp.ToList();
                        // List.Remove drops the first equal line and temp is rebuilt, so later
                        // passes never see the failed record; the failure is logged to a "读取失败"
                        // .txt file in Scan\Back named after the source file.
                        dt2.Remove(temp[i]);
                        temp = dt2.ToArray();
                        falsecount = falsecount + 1;//用于前台显示操作结果
                    }
                }
                i = i - 1;
            }
            // One query for all scan types in the file instead of one per line.
            dt_scanType = sqlitehelper.GetSqliteData("TAB_SCAN_TYPE", " AND TYPE_CODE in (" + sqscantype.TrimEnd(',') + ")");

            // Second pass: with each line's scan type name known, collect the codes needed for the
            // secondary lookups.
            i = temp.Length - 1;
            while (i >= 0)
            {
                if (string.IsNullOrWhiteSpace(temp[i].Trim()))
                {

                }
                else
                {
                    #region duchong

                    String scantype = String.Empty;
                    //0-2位取的是扫描类型代码

                    try
                    {
                        // When no scan type matched, nothing is collected here and the later IN
                        // lists stay empty.
                        if (Utility.GetRowCount(dt_scanType) > 0)
                        {
                            // Type names are tested against quoted lists with Contains, so 到件, 发件
                            // and their confirm and receipt variants all take the site branch, and
                            // 收件 and 派件 take the employee branch.
                            DataRow[] dr = dt_scanType.Select("TYPE_CODE = '" + temp[i].Substring(0, 2).Trim() + "'");
                            if (dr.Length > 0)
                            {
                                //扫描类型代码为‘到件’、‘发件’时，
                                if ("'到件'、'发件'、'到件确认'、'发件确认' 、 '回单发件'、'回单到件'".Contains(dr[0]["TYPE_NAME"].ToString()))
                                {
                                    //上一网点/下一网点
                                    sqsite = sqsite + "'" + temp[i].Substring(2, 14).Trim().Replace("'", "''") + "',";
                                }
                                //扫描类型代码为‘问题件’时
                                else if (dr[0]["TYPE_NAME"].ToString().Equals("问题件"))
                                {
                                    //两位的问题原因代码
                                    sqproblem = sqproblem + "'" + temp[i].Substring(67, 2).Trim().Replace("'", "''") + "',";
                                }
                                else if (dr[0]["TYPE_NAME"].ToString().Equals("留仓件"))
                                {
                                    // Keep-reason codes for 留仓件 rows go to the server query below
                                    // instead of SQLite.
                                    sqproempo = sqproempo + "'" + temp[i].Substring(67, 2).Trim() + "',";
                                }
                                //扫描类型代码为‘收/派件’时
                                else if ("'收件'、'派件'".Contains(dr[0]["TYPE_NAME"].ToString()))
                                {
                                    //收/派件员代码
                                    sqman = sqman + "'" + temp[i].Substring(2, 14).Trim().Replace("'", "''") + "',";
                                }
                                //一位的快件类型代码  
                                sqfast = sqfast + "'" + temp[i].Substring(31, 1).Trim().Replace("'", "''") + "',";
                                //扫描员代码
                                sqpro = sqpro + "'" + temp[i].Substring(58, 9).Trim().Trim().Replace("'", "''") + "',";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        //如果读取失败，将失败的数据保存到新的文件中
                        Write(Application.StartupPath + "\\" + @"Scan\Back\" + myFile.Substring(0, myFile.Length - 4) + "读取失败" + now.ToString("yyyyMMddHHmmss") + ".txt", temp[i] + "原因：" + ex.Message.Replace("\r\n", ""));
                        //从集合中把失败的数据删除，对解析完毕的数据继续解析
                        List<string> dt2 = temp.ToList();
                        // Same handling as the first pass: the line is logged with the exception
                        // text, dropped from temp and counted as failed.
                        dt2.Remove(temp[i]);
                        temp = dt2.ToArray();
                        falsecount = falsecount + 1;//用于前台显示操作结果
                    }

                    #endregion
                }

                i = i - 1;
            }
            // Site names and problem reasons are each looked up once for the whole file.
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", "and SITE_CODE in (" + sqsite.TrimEnd(',') + ")");
            dt_problem = sqlitehelper.GetSqliteData("TAB_PROBLEM_TYPE", " and PROBLEM_CODE in (" + sqproblem.TrimEnd(',') + ")");
            try
            {
                //获取留仓类型
                Dictionary<string, string> keyValues = new Dictionary<string, string>();
                // All keep-reason codes are sent to the server as one comma-joined TYPE_CODE
                // value.
                keyValues.Add("TYPE_CODE", sqproempo.TrimEnd(','));
                string sqlPara = JsonConvertHelper.DicToTableJson(keyValues, "TAB_PRO_KEEP_TYPE_QRY");
                DataSet outds = HttpHelper.TransData(ServerName.SERVER, MethodName.qryTAB_PRO_KEEP_TYPE, sqlPara);
                // dt_pro stays null when the call fails or returns no rows; the third pass then
                // keeps the raw two-character code as the remark.
                if (Utility.IsTranOK(outds) && Utility.GetRowCount(outds.Tables[0]) > 0)
                {
                    dt_pro = outds.Tables[0];
                }
            }
            catch (Exception e)
            {
                // A failed keep-reason query is shown, but import continues without those names.
                LogHelper.Error("查询留仓类型出错：", e);
                XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // dt_man resolves courier codes and dt_proempo resolves scanner codes, both from the
            // same employee table.
            dt_man = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", " and EMPLOYEE_CODE in (" + sqman.TrimEnd(',') + ")");
            dt_ffasttype = sqlitehelper.GetSqliteData("TAB_FAST_TYPE", " and TYPE_CODE in (" + sqfast.TrimEnd(',') + ")");
            dt_proempo = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", " and EMPLOYEE_CODE in (" + sqpro.TrimEnd(',') + ")");
            // Third pass over the lines that survived the first two: build one dt_add row per
            // line.
            foreach (var item in temp)
            {
                if (string.IsNullOrWhiteSpace(item))
                {

                }

                else
                {
                    string scanDate = String.Empty;
                    String errorMessage = String.Empty;

                    // NewRow only creates a detached row; it joins dt_add at the end of the try
                    // block, so a line that throws adds nothing to the grid.
                    DataRow row = dt_add.NewRow();
                    
                    try
                    {
                        // Starts with the express type chosen on screen; replaced below only when
                        // the line's one-character code is found.
                        row["FAST_TYPE"] = lue_FAST_TYPE.Text;
                        //0-2位取的是扫描类型代码
                        DataRow[] dr = dt_scanType.Select("TYPE_CODE = '" + item.Substring(0, 2).Trim() + "'");
                        if (dr.Length > 0)
                        {
                            row["SCAN_TYPE"] = dr[0]["TYPE_NAME"].ToString();
                        }
                        //item的32到58是单号
                        row["BILL_CODE"] = item.Substring(32, 26).Trim();
                        //扫描类型代码为‘到件’、‘发件’时，
                        if ("'到件'、'发件'、'到件确认'、'发件确认' 、 '回单发件'、'回单到件'".Contains(row["SCAN_TYPE"].ToString()))
                        {
                            //上一网点/下一网点
                            if (Utility.GetRowCount(dt_site) > 0)
                            {
                                // Site name looked up by the 14 characters at position 2; left
                                // empty when the code is not found.
                                DataRow[] site = dt_site.Select("SITE_CODE = '" + item.Substring(2, 14).Trim() + "'");
                                if (site.Length > 0)
                                {
                                    row["PRE_OR_NEXT_STATION"] = site[0]["SITE_NAME"].ToString();
                                }
                            }
                        }

                        //扫描类型代码为‘问题件’时
                        else if (row["SCAN_TYPE"].ToString().Equals("问题件"))
                        {
                            //两位的问题原因代码
                            if (Utility.GetRowCount(dt_problem) > 0)
                            {
                                // Problem reason name from TAB_PROBLEM_TYPE, otherwise the raw
                                // two-character code is kept as the remark.
                                DataRow[] problem = dt_problem.Select("PROBLEM_CODE = '" + item.Substring(67, 2).Trim() + "'");
                                if (problem.Length > 0)
                                {
                                    row["REMARK"] = problem[0]["PROBLEM"].ToString();
                                }
                                else
                                {
                                    row["REMARK"] = item.Substring(67, 2).Trim();//两位的问题原因代码
                                }
                            }
                            else row["REMARK"] = item.Substring(67, 2).Trim();//两位的问题原因代码
                        }
                        else if (row["SCAN_TYPE"].ToString().Equals("留仓件"))
                        {
                            //两位的留仓原因代码
                            if (Utility.GetRowCount(dt_pro) > 0)
                            {
                                // Keep-reason name from the server result, otherwise the raw code.
                                DataRow[] problem = dt_pro.Select("TYPE_CODE = '" + item.Substring(67, 2).Trim() + "'");
                                if (problem.Length > 0)
                                {
                                    row["REMARK"] = problem[0]["TYPE_NAME"].ToString();
                                }
                                else
                                {
                                    row["REMARK"] = item.Substring(67, 2).Trim();//两位的留仓原因代码
                                }
                            }
                            else row["REMARK"] = item.Substring(67, 2).Trim();//两位的留仓原因代码
                        }
                        //扫描类型代码为‘收/派件’时
                        else if ("'收件'、'派件'".Contains(row["SCAN_TYPE"].ToString()))
                        {
                            //收/派件员代码
                            if (Utility.GetRowCount(dt_man) > 0)
                            {
                                // Courier name from the employee table; an unknown code leaves the
                                // column empty, unlike the scanner column below.
                                DataRow[] man = dt_man.Select("EMPLOYEE_CODE = '" + item.Substring(2, 14).Trim() + "'");
                                if (man.Length > 0)
                                {
                                    row["DISPATCH_OR_SEND_MAN"] = man[0]["EMPLOYEE_NAME"].ToString();
                                }
                            }
                        }
                        else if ("'装袋'、'拆袋'".Contains(row["SCAN_TYPE"].ToString()))
                        {
                            // Bag number is upper-cased; the truck number below starts one
                            // character later, at position 3.
                            row["OWNER_BAG_NO"] = item.Substring(2, 14).Trim().ToUpper();
                        }
                        else if ("'装车'、'卸车'".Contains(row["SCAN_TYPE"].ToString()))
                        {
                            row["TRUCK_NUM"] = item.Substring(3, 13).Trim().ToUpper();
                        }
                        //扫描员代码
                        row["SCAN_MAN_CODE"] = item.Substring(58, 9).Trim();
                        // Scanner name when the code is found, otherwise the raw code; the code
                        // itself is also kept in SCAN_MAN_CODE.
                        if (Utility.GetRowCount(dt_proempo) > 0)
                        {
                            DataRow[] proempo = dt_proempo.Select("EMPLOYEE_CODE = '" + item.Substring(58, 9).Trim() + "'");
                            if (proempo.Length > 0)
                            {
                                row["SCAN_MAN"] = proempo[0]["EMPLOYEE_NAME"].ToString();
                            }
                            else row["SCAN_MAN"] = item.Substring(58, 9).Trim();
                        }
                        else row["SCAN_MAN"] = item.Substring(58, 9).Trim();
                        // Scan site is always the logged-in user's site, not a value from the
                        // file; upload later drops rows whose site differs.
                        row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        //扫描时间
                        scanDate = item.Substring(16, 14).Trim().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":").Insert(16, ":");
                        // scanDate puts separators into the 14 characters at 16-30, for example
                        // 12345678901234 becomes 1234-56-78 90:12:34; a value that is too short
                        // makes an Insert throw and the line fails.
                        row["SCAN_DATE"] = scanDate;
                        //快件类型代码 
                        dr = dt_ffasttype.Select("TYPE_CODE = '" + item.Substring(31, 1).Trim() + "'");
                        // The express type name replaces the on-screen default only when the code
                        // at position 31 is found.
                        if (dr.Length > 0)
                        {
                            row["FAST_TYPE"] = dr[0]["TYPE_NAME"].ToString();
                        }
                        dt_add.Rows.Add(row);
                        // Reached only when every field parsed, so truecount equals the rows added
                        // for this batch.
                        truecount = truecount + 1;
                    }
                    catch (Exception ex)
                    {
                        // Failures in this pass are logged from the finally block to a .eri file
                        // rather than .txt, and the line stays in temp.
                        errorMessage = ex.Message;
                        falsecount = falsecount + 1;
                    }
                    finally
                    {
                        if (!string.IsNullOrWhiteSpace(errorMessage))
                        {
                            Write(Application.StartupPath + "\\" + @"Scan\Back\" + myFile.Substring(0, myFile.Length - 4) + "读取失败" + now.ToString("yyyyMMddHHmmss") + ".eri", item + "原因：" + errorMessage.Replace("\r\n", ""));
                        }
                    }
                }
            }
            dt_scanType.Dispose();
            dt_site.Dispose();
            dt_problem.Dispose();
            dt_man.Dispose();
            dt_ffasttype.Dispose();
            // dt_pro is null whenever the server returned no rows, so it alone is checked before
            // disposal.
            if (dt_pro != null) dt_pro.Dispose();
            dt_proempo.Dispose();
            sqscantype = string.Empty;
            sqsite = string.Empty;
            sqproblem = string.Empty;
            sqman = string.Empty;
            sqfast = string.Empty;
            sqpro = string.Empty;
            sqproempo = string.Empty;
        }

        /// <summary>
        /// Appends one line to the file at path, creating it if absent through FileMode.Append; any
        /// I/O error is swallowed, so a failed log write is silent and import goes on.
        /// </summary>
        public void Write(string path, string info)
        {
            try
            {
                FileStream fs;
                fs = new FileStream(path, System.IO.FileMode.Append);
                StreamWriter wr = new StreamWriter(fs);
                wr.WriteLine(info);

                wr.Flush();
                wr.Close();
                fs.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 删除当前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtn_DelCurrent_Click(object sender, EventArgs e)
        {
            // Needs at least one selected row; the grid allows selecting several cells at once.
            if (gv_SpearScanUploading.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    // After the delete, dt_add is rebound and AcceptChanges commits all pending
                    // changes in it, so afterwards Exit finds none to warn about.
                    this.curDataSource1.DeleteData();

                    this.curDataSource1.DataSource = dt_add;
                    dt_add.AcceptChanges();

                    // Moves focus back to the first row and selects it.
                    gv_SpearScanUploading.MoveFirst();
                    gv_SpearScanUploading.SelectRow(0);
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SetBtnEnable();
        }




        /// <summary>
        /// 删除所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtn_DelAll_Click(object sender, EventArgs e)
        {
            // Clears the grid rows and the local SQLite table, and empties fileslist so the same
            // files can be opened again; filepath is left as it is.
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                dt_add.Rows.Clear();
                this.curDataSource1.DataSource = dt_add;
                sqlitehelper.DelTable("T_BUSS_SPEARSCANREAD");
                SetBtnEnable();
                this.fileslist = String.Empty;
            }
        }

        /// <summary>
        /// 本地保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtn_NativeSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt_count = null;
                // CNT "0" means the local table does not exist yet, so the whole of dt_add is
                // written as a new table.
                DataTable dt = sqlitehelper.ValidateIsTable("T_BUSS_SPEARSCANREAD");
                DataTable dt_exit = new DataTable();
                // Clone copies only the schema; dt_exit collects rows not yet stored.
                dt_exit = dt_add.Clone();
                if (dt.Rows[0]["CNT"].ToString() != "0")//若之前已经存在就不需要创建新表，过滤已有的数据后向表中添加新记录
                {
                    dt_count = sqlitehelper.GetSqliteData("T_BUSS_SPEARSCANREAD", " and 1=1");
                    if (Utility.GetRowCount(dt_count) > 0)
                    {
                        if (dt_add.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt_add.Rows.Count; i++)
                            {
                                // A row counts as stored when BILL_CODE, SCAN_TYPE, SCAN_SITE and
                                // SCAN_DATE all match a saved row, so saving the same grid twice
                                // inserts nothing the second time and shows "没有可保存数据".
                                if (dt_count.Select(" BILL_CODE ='" + dt_add.Rows[i]["BILL_CODE"].ToString() + "' and SCAN_TYPE = '" + dt_add.Rows[i]["SCAN_TYPE"].ToString() + "' and SCAN_SITE = '" + dt_add.Rows[i]["SCAN_SITE"].ToString() + "' and SCAN_DATE = '" + dt_add.Rows[i]["SCAN_DATE"].ToString() + "'").Length == 0)
                                {
                                    dt_exit.ImportRow(dt_add.Rows[i]);
                                }
                            }
                            if (dt_exit.Rows.Count > 0)
                            {
                                sqlitehelper.TableInsert(dt_exit, "T_BUSS_SPEARSCANREAD");
                                XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_exit.Rows.Clear();
                            }
                            else
                            {
                                XtraMessageBox.Show("没有可保存数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_exit.Rows.Clear();
                            }
                        }
                    }
                    else
                    {
                        // The table exists but holds no rows, so every row of dt_add is written.
                        sqlitehelper.AddNewTable(dt_add, "T_BUSS_SPEARSCANREAD");
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    sqlitehelper.AddNewTable(dt_add, "T_BUSS_SPEARSCANREAD");
                    XtraMessageBox.Show("保存成功" + dt_add.Rows.Count + "条！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Each opened file is copied to Scan\Back as its name without ".txt" plus "已导入",
                // the current time as yyyyMMddHHmmss and ".txt", then the original is deleted;
                // "a.txt" becomes "a已导入" followed by 14 digits and ".txt".
                foreach (var item in filepath)
                {
                    try
                    {
                        string pathfile = item.Split(',')[0];
                        
                        System.IO.File.Copy(pathfile, Application.StartupPath + "\\" + @"Scan\Back\" + item.Split(',')[1].Substring(0, item.Split(',')[1].Length - 4) + "已导入" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
                        System.IO.File.Delete(item.Split(',')[0]);
                    }
                    catch (Exception)
                    {
                        // Rethrowing sends the first failed move to the outer catch, so later
                        // files in the list are not moved; filepath is still cleared below.
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("本地保存出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            filepath.Clear();
            SetBtnEnable();
            filepath.Clear();
        }

        /// <summary>
        /// 上传服务器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtn_UploadServers_Click(object sender, EventArgs e)
        {
            // State for this upload run is reset first, and the five group tables start as empty
            // schema clones of dt_add.
            errorCount = 0;
            succeedUp = true;
            listFail = new List<string>();
            dt_rec = dt_add.Clone();
            dt_send = dt_add.Clone();
            dt_come = dt_add.Clone();
            dt_disp = dt_add.Clone();
            dt_other = dt_add.Clone();
            if (dt_add.Rows.Count <= 0)
            {
                XtraMessageBox.Show("没有可保存的数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                //所有快递单号列表
                for (int i = dt_add.Rows.Count - 1; i >= 0; i--)
                {
                    // Rows are visited from the end because a row with a foreign scan site is
                    // removed during the loop; an empty remark is filled with the current employee
                    // code and site.
                    if (string.IsNullOrWhiteSpace(dt_add.Rows[i]["REMARK"].ToString()))
                    {
                        dt_add.Rows[i]["REMARK"] = "员工：[" + BaseInfoCommon.CurrentUser.EMPLOYEE_CODE + "],网点：[" + BaseInfoCommon.CurrentUser.OWNER_SITE + "]";
                    }
                    dt_add.Rows[i]["BL_CHECKING_ID"] = 2;
                    // A row whose SCAN_SITE differs from the login site is removed from dt_add
                    // itself, with one message per row, and is never uploaded.
                    if (!dt_add.Rows[i]["SCAN_SITE"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                    {
                        XtraMessageBox.Show("扫描网点与登陆网点不同！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dt_add.Rows.Remove(dt_add.Rows[i]);
                        continue;
                    }
                    // Fills a missing station for 到件 rows from the server before the row is
                    // copied; an exception here ends the loop and nothing is uploaded.
                    GetPreOrNextSite(dt_add.Rows[i]);
                    // 收件, 发件, 到件 and 派件 each get their own table; every other type, such as 问题件 or
                    // 装袋, goes to dt_other.
                    switch (dt_add.Rows[i]["SCAN_TYPE"].ToString())
                    {
                        case "收件":
                            dt_rec.ImportRow(dt_add.Rows[i]);
                            break;
                        case "发件":
                            dt_send.ImportRow(dt_add.Rows[i]);
                            break;
                        case "到件":
                            dt_come.ImportRow(dt_add.Rows[i]);
                            break;
                        case "派件":
                            dt_disp.ImportRow(dt_add.Rows[i]);
                            break;
                        default:
                            dt_other.ImportRow(dt_add.Rows[i]);
                            break;
                    }
                }
                // Each non-empty group is renamed to the table name its server method expects and
                // sent separately; a failure in one group does not stop the others.
                dt_rec.TableName = dt_send.TableName = dt_come.TableName = dt_disp.TableName = dt_other.TableName = "T_BUSS_SCAN";
                listFail = new List<string>();
                if (Utility.GetRowCount(dt_rec) > 0)
                {
                    dt_rec.TableName = "TAB_SCAN_REC_ADD";
                    UploadData(MethodName.saveTAB_SCAN_REC, dt_rec);
                }
                if (Utility.GetRowCount(dt_send) > 0)
                {
                    dt_send.TableName = "TAB_SCAN_SEND_ADD";
                    UploadData(MethodName.saveTAB_SCAN_SEND, dt_send);
                }
                if (Utility.GetRowCount(dt_come) > 0)
                {
                    dt_come.TableName = "TAB_SCAN_COME_ADD";
                    UploadData(MethodName.saveTAB_SCAN_COME, dt_come);
                }
                if (Utility.GetRowCount(dt_disp) > 0)
                {
                    dt_disp.TableName = "TAB_SCAN_DISP_ADD";
                    UploadData(MethodName.saveTAB_SCAN_DISP, dt_disp);
                }
                if (Utility.GetRowCount(dt_other) > 0)
                {
                    dt_other.TableName = "TAB_SCAN_OTHER_ADD";
                    UploadData(MethodName.saveTAB_SCAN_OTHER, dt_other);
                }
                // Only when no group failed is the local table emptied row by row through
                // BILL_CODE and dt_add cleared; otherwise the rows stay for another try.
                if (succeedUp)
                {
                    DataTable dt_count = sqlitehelper.GetSqliteData("T_BUSS_SPEARSCANREAD", " and 1=1");
                    if (Utility.GetRowCount(dt_count) > 0)
                    {
                        foreach (DataRow item in dt_count.Rows)
                        {
                            sqlitehelper.DeleteData(Convert.ToString(item["BILL_CODE"]), "T_BUSS_SPEARSCANREAD", "BILL_CODE");
                        }
                    }
                    dt_add.Rows.Clear();
                }
                // Source files are moved to Scan\Back whether or not the upload succeeded, with
                // the same naming as local save.
                foreach (var item in filepath)
                {
                    try
                    {
                        string pathfile = item.Split(',')[0];

                        System.IO.File.Copy(pathfile, Application.StartupPath + "\\" + @"Scan\Back\" + item.Split(',')[1].Substring(0, item.Split(',')[1].Length - 4) + "已导入" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
                        System.IO.File.Delete(item.Split(',')[0]);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("上传数据出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            filepath.Clear();
            // Rebinds the grid straight to dt_add, which is empty after a full success.
            gc_SpearScanUploading.DataSource = dt_add;
            // Group tables are emptied so no rows from this run remain after it.
            dt_come.Clear();
            dt_disp.Clear();
            dt_send.Clear();
            dt_other.Clear();
            dt_rec.Clear();
            SetBtnEnable();
        }
        /// <summary>
        /// Serialises one group table to JSON and sends it with the given server method; a failed
        /// result or an exception clears succeedUp and shows a message, and each successful group
        /// shows its own message.
        /// </summary>
        private void UploadData(string methodName, DataTable dt)
        {
            try
            {
                Dictionary<string, string> keyValues = new Dictionary<string, string>();
                string sqlPara = JsonConvertHelper.ConvertDataTableToJson(dt);
                DataSet outds = HttpHelper.TransData(ServerName.SERVER, methodName, sqlPara);
                if (Utility.IsTranOK(outds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    succeedUp = false;
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                succeedUp = false;
                LogHelper.Error("上传出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 获取上一下一网点
        /// </summary>
        /// <param name="row"></param>
        public void GetPreOrNextSite(DataRow row)
        {
            // Only 到件 rows with an empty station trigger a server lookup keyed on the login site,
            // its superior finance center and the bill code; the station of the first returned row
            // is used, and the row is unchanged when none is returned.
            if (row["SCAN_TYPE"].ToString().Equals("到件") && string.IsNullOrWhiteSpace(row["PRE_OR_NEXT_STATION"].ToString()))//到件且上/下一网点为空
            {
                Dictionary<string, string> keyValues = new Dictionary<string, string>();
                keyValues.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                keyValues.Add("SEND_FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                keyValues.Add("BILL_CODE", row["BILL_CODE"].ToString());

                String sqlCode = JsonConvertHelper.DicToTableJson(keyValues, "TAB_SCAN_QRY");
                DataSet outds = HttpHelper.TransData(ServerName.SERVER, MethodName.qryLAST_STATION, sqlCode);
                if (Utility.IsTranOK(outds) && Utility.GetRowCount(outds) > 0)
                {
                    row["PRE_OR_NEXT_STATION"] = outds.Tables[0].Rows[0]["PRE_OR_NEXT_STATION"].ToString();
                }

            }
        }

        /// <summary>
        /// Closes at once when dt_add has no uncommitted changes, otherwise asks before closing;
        /// imported rows count as changes until AcceptChanges runs, as it does in delete-current.
        /// </summary>
        public override void Exit()
        {
            if (dt_add.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                DialogResult result = XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies 17 columns of a row with the same column names into a new detached dt_add row,
        /// turning DBNull into empty strings through Convert.ToString; BL_CHECKING_ID is not
        /// copied, and the caller must add the returned row to a table.
        /// </summary>
        private DataRow BindRow(DataRow row)
        {
            DataRow rows = dt_add.NewRow();
            rows["BILL_CODE"] = Convert.ToString(row["BILL_CODE"]);
            rows["SCAN_SITE"] = Convert.ToString(row["SCAN_SITE"]);
            rows["SCAN_MAN"] = Convert.ToString(row["SCAN_MAN"]);
            rows["SCAN_MAN_CODE"] = Convert.ToString(row["SCAN_MAN_CODE"]);
            rows["SCAN_TYPE"] = Convert.ToString(row["SCAN_TYPE"]);
            rows["SCAN_DATE"] = Convert.ToString(row["SCAN_DATE"]);
            rows["SUB_BILL_CODE"] = Convert.ToString(row["SUB_BILL_CODE"]);
            rows["TRANSFERE_BILL_CODE"] = Convert.ToString(row["TRANSFERE_BILL_CODE"]);
            rows["OWNER_BAG_NO"] = Convert.ToString(row["OWNER_BAG_NO"]);
            rows["PRE_OR_NEXT_STATION"] = Convert.ToString(row["PRE_OR_NEXT_STATION"]);
            rows["DISPATCH_OR_SEND_MAN"] = Convert.ToString(row["DISPATCH_OR_SEND_MAN"]);
            rows["GOODS_TYPE"] = Convert.ToString(row["GOODS_TYPE"]);
            rows["FAST_TYPE"] = Convert.ToString(row["FAST_TYPE"]);
            rows["REMARK"] = Convert.ToString(row["REMARK"]);
            rows["SCANSITEBK_NAME"] = Convert.ToString(row["SCANSITEBK_NAME"]);
            rows["TRUCK_NUM"] = Convert.ToString(row["TRUCK_NUM"]);
            rows["CLASS"] = Convert.ToString(row["CLASS"]);
            return rows;
        }
    }
}
