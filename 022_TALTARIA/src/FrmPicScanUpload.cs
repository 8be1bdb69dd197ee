/*
 * Loads waybill and signed-for photos from a local folder into one of two grids, shrinks each file
 * in place onto an 800×600 JPEG canvas, uploads them one at a time over HTTP, and then records
 * each successful upload on the sign server. The load button fills either table (dispatch tab) or
 * tablesend (send tab) with one row per top-level .jpg, up to 500 rows. It also fetches the
 * matching bill records into dtMatch so the upload can check them. Save asks for confirmation and
 * then calls Upload. Upload filters rows by STATE and size, hands each remaining row to
 * DoUploadFile, collects the successes in list, posts them as a pair of tables, and then deletes
 * the uploaded local files and rows. isUpLoading blocks loading, deleting and server or thread
 * changes during a run, and the locker objects guard the counters and row fields that DoUploadFile
 * writes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 图片上传
    /// </summary>
    public class FrmPicScanUpload : BaseFrm
    {
        /// <summary>
        /// Parameterless callback type used with BeginInvoke, so work started off the UI thread can
        /// update the progress panel on the form's own thread.
        /// </summary>
        private delegate void RefreshDelegate();
        /// <summary>
        /// Bound to RefreshProcess the first time StartUpload runs; null before that.
        /// </summary>
        private RefreshDelegate refreshProcessDelegate;
        /// <summary>
        /// Bound to ProcessDone lazily, either in StartUpload or in Upload just before it is
        /// invoked, so BeginInvoke never receives null.
        /// </summary>
        private RefreshDelegate processDoneDelegate;
        /// <summary>
        /// Worker thread created by StartUpload to run Upload away from the UI thread.
        /// </summary>
        private Thread thread;

        public FrmPicScanUpload()
        {
            // Creates the designer controls; the data tables get their columns later, in the Load
            // handler.
            InitializeComponent();
        }

        #region <<属性>>

        /// <summary>
        /// 加载窗体内容
        /// </summary>
        private string formName = string.Empty;

        /// <summary>
        /// 图片名称随机数
        /// </summary>
        private Random random = new Random();

        /// <summary>
        ///派件图片路径数据源
        /// </summary>
        private DataTable table = new DataTable();

        /// <summary>
        /// 寄件图片路径数据源
        /// </summary>
        private DataTable tablesend = new DataTable();

        /// <summary>
        /// 图片保存数据源
        /// </summary>
        private DataTable dt_data = new DataTable();

        /// <summary>
        /// 图片服务器数据集
        /// </summary>
        private DataTable dt_Server = new DataTable();

        /// <summary>
        /// SQLite数据库访问帮助类
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// 正在使用的服务器ｒｏｗ
        /// </summary>
        private DataRow rowUsingServer = null;

        /// <summary>
        ///控件状态数据对象
        /// </summary>
        private DataTable dt_ControlState = new DataTable();

        /// <summary>
        /// 寄件目录数据集
        /// </summary>
        private DataTable dt_PicPathSend = new DataTable();

        /// <summary>
        /// 派件目录数据集
        /// </summary>
        private DataTable dt_PicPathDis = new DataTable();

        /// <summary>
        /// 配置文件的派件扫描时是否要求派件库里面必须存在该单号
        /// </summary>
        private string varDispFeeBill = Utility.GetRules("DispFeeBill");

        /// <summary>
        /// 默认2个线程
        /// </summary>
        private int defaultThreadCount = 2;

        /// <summary>
        /// 图片总大小
        /// </summary>
        private long allSize = 0;

        /// <summary>
        /// 已上传大小
        /// </summary>
        private long currentSize = 0;

        /// <summary>
        /// Taken around every change to currentSize; both Upload and DoUploadFile add to that
        /// total.
        /// </summary>
        private object currentSizelocaker = new object();

        /// <summary>
        /// 上传路径日期格式
        /// </summary>
        private string savePath = null;

        /// <summary>
        /// 上传服务器图片路径
        /// </summary>
        private string serverDir = null;

        /// <summary>
        /// 服务器地址
        /// </summary>
        private string serverPath = null;

        /// <summary>
        /// 是否正在上传
        /// </summary>
        private bool isUpLoading = false;

        /// <summary>
        /// 终止多线程标记
        /// </summary>
        private bool isTerminated = false;

        /// <summary>
        /// 成功 Row 集合
        /// </summary>
        private List<DataRow> list = new List<DataRow>();

        /// <summary>
        /// Guards list when DoUploadFile appends a row whose upload returned success.
        /// </summary>
        private object listlocaker = new object();

        /// <summary>
        /// Outer lock held while DoUploadFile writes a row's SERVER_PATH and status; errlocaker and
        /// listlocaker are only ever taken inside it, which keeps the lock order fixed.
        /// </summary>
        private object tablelocaker = new object();

        /// <summary>
        /// 总的失败的计数
        /// </summary>
        private int errCount = 0;

        /// <summary>
        /// Guards errCount together with the failure status fields written alongside it.
        /// </summary>
        private object errlocaker = new object();

        /// <summary>
        /// 批量单号
        /// </summary>
        private string BatchBill = string.Empty;

        /// <summary>
        /// 匹配单号返回集合
        /// </summary>
        private DataTable dtMatch = new DataTable();
        #endregion

        #region <<事件//加载>>

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmPictureScanUpload_Load(object sender, EventArgs e)
        {
            // Columns are added before the server query, so a failed query still leaves the grids'
            // tables usable.
            CreateColumn();
            try
            {
                //参数集合
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Filter value sent with the picture-server list query.
                dic.Add("BL_USER", "1");

                //序列化参数
                string parameter = JsonConvertHelper.DicToTableJson(dic, "TAB_PIC_COMPUTER_QRY");

                // A result counts only when IsTranOK passes and at least one row comes back;
                // otherwise dt_Server stays the empty table created with the field.
                DataSet sResult = HttpHelper.TransData(ServerName.SignServer, MethodName.qryTAB_PIC_COMPUTER, parameter);

                if (Utility.IsTranOK(sResult) && Utility.GetRowCount(sResult) > 0)
                {
                    dt_Server = sResult.Tables[0];
                    foreach (DataRow row in dt_Server.Rows)
                    {
                        #region <<解密部分信息>>

                        // Each FTP field is decrypted in place only when it is non-blank, so empty
                        // or DBNull values (whose ToString is empty) are left as they are, and
                        // dt_Server then holds plain values for the speed test dialog and
                        // ChangeServer.
                        if (row["FTPADDRESS"] != null && !string.IsNullOrWhiteSpace(row["FTPADDRESS"].ToString()))
                            row["FTPADDRESS"] = Utility.DecryptPicComputer(row["FTPADDRESS"].ToString());

                        if (row["FTPUSER"] != null && !string.IsNullOrWhiteSpace(row["FTPUSER"].ToString()))
                            row["FTPUSER"] = Utility.DecryptPicComputer(row["FTPUSER"].ToString());

                        if (row["FTPPASSWORD"] != null && !string.IsNullOrWhiteSpace(row["FTPPASSWORD"].ToString()))
                            row["FTPPASSWORD"] = Utility.DecryptPicComputer(row["FTPPASSWORD"].ToString());

                        if (row["FTPPORT"] != null && !string.IsNullOrWhiteSpace(row["FTPPORT"].ToString()))
                            row["FTPPORT"] = Utility.DecryptPicComputer(row["FTPPORT"].ToString());

                        if (row["FTPDIR"] != null && !string.IsNullOrWhiteSpace(row["FTPDIR"].ToString()))
                            row["FTPDIR"] = Utility.DecryptPicComputer(row["FTPDIR"].ToString());

                        #endregion

                        // Combo items are added in dt_Server row order, so an item's index matches
                        // its row index; the SelectedIndex choice below depends on that.
                        cb_PictrueServer.Properties.Items.Add(row["COMPUTER_NAME"]);
                    }

                    // With three or more servers the third entry is preselected, otherwise the
                    // first. Setting SelectedIndex changes the combo text, which fires
                    // cb_PictrueServer_TextChanged and so ChangeServer.
                    if (dt_Server.Rows.Count > 2)
                    {
                        cb_PictrueServer.SelectedIndex = 2;
                    }
                    else
                    {
                        cb_PictrueServer.SelectedIndex = 0;
                    }

                    // Starts with the first server row; Upload calls ChangeServer again before
                    // every run, which resolves the row afresh from the combo text.
                    rowUsingServer = dt_Server.Rows[0];
                }
            }
            catch (Exception ex)
            {
                 // Any exception in the query or in decryption lands here, which can leave the
                 // server combo partly or entirely empty; the form still opens.
                 XtraMessageBox.Show("获取图片服务器信息出错！", "系统提示", MessageBoxButtons.OK);
            }

            // Upload folder in the form yyyy-MM/yyyy-MM-dd/SITE_CODE. It is computed once, when
            // the form loads, and DoUploadFile places it under "QuotePrice/".
            savePath = string.Format("{0}/{1}/{2}",
                System.DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE);

            //获取寄件图片本次需要扫描的图片目录
            DataTable dt_PicPathSend = sqlitehelper.GetSqliteData("TAB_PICPATH_SEND", string.Empty);
            // This local variable shadows the field of the same name; it only reads back the
            // folder that the load button last stored in SQLite, and puts it into the path box.
            if (Utility.GetRowCount(dt_PicPathSend) > 0)
            {
                this.ubtn_PicturePath_Send.Text = dt_PicPathSend.Rows[0]["Path"].ToString();
            }

            //获取派件图片本次需要扫描的图片目录
            DataTable dt_PicPathDis = sqlitehelper.GetSqliteData("TAB_PICPATH_DIS", string.Empty);
            if (Utility.GetRowCount(dt_PicPathDis) > 0)
            {
                // Same restore for the dispatch folder, read from the TAB_PICPATH_DIS SQLite
                // table.
                this.ubtn_PicturePath_Faction.Text = dt_PicPathDis.Rows[0]["Path"].ToString();
            }

            //只支持派件的图片扫描
            this.XT_SEND.PageVisible = false;
        }
        #endregion

        #region <<方法//创建值dt集合字段>>
        /// <summary>
        /// 创建值dt集合字段
        /// </summary>
        private void CreateColumn()
        {
            //派件数据源
            this.table.Columns.Add("PIC_CODE");
            // Columns.Add(name) creates string columns, so every value in these tables is text and
            // numeric fields such as SIZE are read back with long.Parse.
            this.table.Columns.Add("PIC_TYPE");
            this.table.Columns.Add("PIC_SIZE");
            // SIZE is the size in KB as a plain number, used for the 10–200 KB limits and
            // progress; PIC_SIZE is the display text, for example "123KB".
            this.table.Columns.Add("SIZE");
            this.table.Columns.Add("PIC_NAME");
            this.table.Columns.Add("PIC_PATH");
            this.table.Columns.Add("PIC_STATE");
            // STATE codes used in this form: "0" waiting, 1 uploading, 2 upload failed, 3
            // uploaded, "4" rejected by size or bill check.
            this.table.Columns.Add("STATE");
            // Filled by DoUploadFile with the relative destination path, which is saved as
            // SAVE_POS.
            this.table.Columns.Add("SERVER_PATH");
            //寄件数据源
            this.tablesend.Columns.Add("PIC_CODE");
            // tablesend has exactly the same layout as table, so Upload can run the same per-row
            // logic on either table.
            this.tablesend.Columns.Add("PIC_TYPE");
            this.tablesend.Columns.Add("PIC_SIZE");
            this.tablesend.Columns.Add("SIZE");
            this.tablesend.Columns.Add("PIC_NAME");
            this.tablesend.Columns.Add("PIC_PATH");
            this.tablesend.Columns.Add("PIC_STATE");
            this.tablesend.Columns.Add("STATE");
            this.tablesend.Columns.Add("SERVER_PATH");

            // dt_data is only a schema; Upload clones it and fills the clone with one row per
            // uploaded photo.
            this.dt_data.Columns.Add("BILL_CODE");
            this.dt_data.Columns.Add("SAVE_POS");
            this.dt_data.Columns.Add("PHONE");
            this.dt_data.Columns.Add("SCAN_SITE");
            this.dt_data.Columns.Add("CREATE_DATE");
            this.dt_data.Columns.Add("MAN");
            this.dt_data.Columns.Add("PIC_TYPE");
            this.dt_data.Columns.Add("CUSTOMER_NAME");
            this.dt_data.Columns.Add("BL_SIGN");
            this.dt_data.Columns.Add("COMPUTER_ID");
            //派件员
            this.dt_data.Columns.Add("DISPATCH_MAN");

            this.dt_ControlState.TableName = "CONTROLSTATUS";
            this.dt_ControlState.Columns.Add("FORMNAME");
            this.dt_ControlState.Columns.Add("CONTROLNAME");
            this.dt_ControlState.Columns.Add("STATUS");
        }
        #endregion

        #region <<事件//速度测试点击事件>>

        /// <summary>
        /// 速度测试点击事件
        /// </summary>
        private void usbtn_Speed_Test_Click(object sender, EventArgs e)
        {
            // The dialog receives dt_Server after its FTP fields have been decrypted.
            PicServerSpeedTest speedTest = new PicServerSpeedTest(dt_Server);

            if (speedTest.ShowDialog() == DialogResult.OK)
            {
                // The chosen server is adopted only when no upload is running and the dialog
                // actually returned a row.
                if (!isUpLoading && speedTest.ResultRow != null)
                {
                    if (isUpLoading == true)
                    {
                         XtraMessageBox.Show("图片上传中，操作已取消！", "系统提示", MessageBoxButtons.OK);
                        return;
                    }

                    rowUsingServer = speedTest.ResultRow;
                    // Setting Text fires TextChanged and so ChangeServer, which looks the row up
                    // again by name and also refreshes serverPath and serverDir.
                    this.cb_PictrueServer.Text = rowUsingServer["COMPUTER_NAME"].ToString();
                }
            }
        }
        #endregion

        #region <<事件//加载图片>>

        /// <summary>
        /// 加载图片
        /// </summary>
        private void usbtn_Picture_Load_Click(object sender, EventArgs e)
        {
            try
            {

                // A reload during an upload would clear the tables that DoUploadFile is still
                // writing to.
                if (isUpLoading)
                {
                     XtraMessageBox.Show("图片上传中，操作已取消！", "系统提示", MessageBoxButtons.OK);


                    return;
                }

                //判断寄件的数据是否有数据
                if (this.xt_all.SelectedTabPageIndex == 0)
                {
                    // Tab index 0 is XT_SEND, the first page in TabPages. Loading there is refused
                    // while the dispatch grid still has rows, and the else branch does the
                    // reverse. Only one kind of photo is ever pending, which is why Upload and
                    // Save can pick the table from gv_PictureScanSend alone.
                    if (this.gv_PictureScanUpload.RowCount > 0)
                    {
                         XtraMessageBox.Show("本地有派件照片还没上传，不允许加载寄件照片！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        xt_all.SelectedTabPage = this.XT_DISP;
                        return;
                    }
                }
                else  //判断派件是否有数据
                {
                    if (this.gv_PictureScanSend.RowCount > 0)
                    {
                         XtraMessageBox.Show("本地有寄件照片还没上传，不允许加载派件照片！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        xt_all.SelectedTabPage = this.XT_SEND;
                        return;
                    }
                }


                // Both tables are emptied, so rows left over from an earlier run (including failed
                // ones) are dropped; the size totals restart from zero.
                table.Clear();
                tablesend.Clear();

                allSize = 0;
                currentSize = 0;

                if (this.xt_all.SelectedTabPageIndex == 0)
                {
                    #region 寄件照片

                    // Nothing is loaded unless the folder box holds an existing directory.
                    string path = this.ubtn_PicturePath_Send.Text.Trim();
                    if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                    {
                        //寄件图片扫描路径入库
                        this.dt_PicPathSend.Rows.Clear();
                        // The path table is rebuilt as a single Path column with one row, so
                        // AddNewTable stores only the latest folder, which Load reads back.
                        this.dt_PicPathSend.Columns.Clear();
                        this.dt_PicPathSend.Columns.Add("Path");

                        DataRow dr = dt_PicPathSend.NewRow();
                        dr["Path"] = path;
                        dt_PicPathSend.Rows.Add(dr);

                        sqlitehelper.AddNewTable(dt_PicPathSend, "TAB_PICPATH_SEND");

                        //获得所有图片

                        string[] filestemp = Directory.GetFiles(path, "*.jpg", SearchOption.TopDirectoryOnly);

                        // Rebuilt as a comma-separated list of bill codes for GetMatchBill.
                        BatchBill = string.Empty;

                        if (filestemp.Length > 0)
                        {
                            foreach (string file in filestemp)
                            {
                                // Rows.Count > 499 means 500 rows are already loaded, so the 501st
                                // file stops the loop. The bill lookup and grid binding still run
                                // for the rows loaded so far before returning.
                                if (tablesend.Rows.Count > 499)
                                {
                                     XtraMessageBox.Show("一次最多只能加载500张寄件照片，请分批加载！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    //获得派件单号的信息

                                    GetMatchBill();

                                    this.curDataSource2.DataSource = tablesend;
                                    return;
                                }

                                DataRow dr_tatle = tablesend.NewRow();

                                // Overwrites the original file with the resized JPEG. This happens
                                // before the size is read, so SIZE is the size after resizing. A
                                // file that cannot be opened as an image throws into the catch at
                                // the end and stops the load.
                                GetPicThumbnail(file, file, 600, 800, 90);

                                // The bill code is the lowercased file name with every ".jpg"
                                // removed, for example "AB123.JPG" gives "ab123".
                                string filepath = Path.GetFileName(file).ToLower().Replace(".jpg", string.Empty);

                                // Size in KB rounded, see GetFileSize; allSize is the denominator
                                // for the progress bar.
                                long fileSize = GetFileSize(file);
                                allSize += fileSize;

                                // Leaves a trailing comma, which GetMatchBill trims.
                                BatchBill += filepath + ",";

                                dr_tatle["PIC_CODE"] = filepath;
                                dr_tatle["PIC_TYPE"] = "运单";
                                dr_tatle["PIC_SIZE"] = fileSize.ToString() + "KB";
                                dr_tatle["SIZE"] = fileSize;
                                dr_tatle["PIC_NAME"] = filepath;
                                dr_tatle["PIC_PATH"] = file;
                                dr_tatle["PIC_STATE"] = "等待上传";
                                // New rows start in STATE "0", which Upload will try to send.
                                dr_tatle["STATE"] = "0";
                                dr_tatle["SERVER_PATH"] = string.Empty;

                                tablesend.Rows.Add(dr_tatle);

                            }

                            //获得派件单号的信息
                            GetMatchBill();

                            // Binding happens only when the folder held at least one .jpg.
                            this.curDataSource2.DataSource = tablesend;
                        }
                    }
                    #endregion
                }

                if (this.xt_all.SelectedTabPageIndex == 1)
                {
                    #region <<派件照片>>

                    // Same flow as the send branch, but for the dispatch folder and table.
                    string path = this.ubtn_PicturePath_Faction.Text.Trim();
                    if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                    {
                        //派件图片扫描路径入库
                        this.dt_PicPathDis.Rows.Clear();
                        this.dt_PicPathDis.Columns.Clear();
                        this.dt_PicPathDis.Columns.Add("Path");

                        DataRow dr = dt_PicPathDis.NewRow();
                        dr["Path"] = path;
                        dt_PicPathDis.Rows.Add(dr);

                        sqlitehelper.AddNewTable(dt_PicPathDis, "TAB_PICPATH_DIS");

                        //获得所有图片

                        string[] filestemp = Directory.GetFiles(path, "*.jpg", SearchOption.TopDirectoryOnly);

                        BatchBill = string.Empty;

                        if (filestemp.Length > 0)
                        {
                            foreach (string file in filestemp)
                            {
                                // Same 500-row cap as the send tab.
                                if (table.Rows.Count > 499)
                                {
                                     XtraMessageBox.Show("一次最多只能加载500张派件照片，请分批加载！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    //获得派件单号的信息

                                    GetMatchBill();

                                    this.curDataSource1.DataSource = table;
                                    return;
                                }
                                DataRow dr_tatle = table.NewRow();

                                // Resizes in place before the size is measured, as in the send
                                // branch.
                                GetPicThumbnail(file, file, 600, 800, 90);

                                string filepath = Path.GetFileName(file).ToLower().Replace(".jpg", string.Empty);

                                long fileSize = GetFileSize(file);
                                allSize += fileSize;

                                BatchBill += filepath + ",";

                                dr_tatle["PIC_CODE"] = filepath;
                                // Rows marked "签收" are saved with PIC_TYPE 1 in Upload; "运单" rows
                                // get 0.
                                dr_tatle["PIC_TYPE"] = "签收";
                                dr_tatle["PIC_SIZE"] = fileSize.ToString() + "KB";
                                dr_tatle["SIZE"] = fileSize;
                                dr_tatle["PIC_NAME"] = filepath;
                                dr_tatle["PIC_PATH"] = file;
                                dr_tatle["PIC_STATE"] = "等待上传";
                                dr_tatle["STATE"] = "0";
                                dr_tatle["SERVER_PATH"] = string.Empty;

                                table.Rows.Add(dr_tatle);

                            }

                            //获得派件单号的信息
                            GetMatchBill();
                        }
                        // Here the binding sits outside the file-count check, so an empty folder
                        // still rebinds the now cleared table.
                        this.curDataSource1.DataSource = table;
                    }
                    #endregion
                }


            }
            catch (Exception ex)
            {
                 // Errors from folder access, resizing or the bill query are shown, and the load
                 // stops where it failed.
                 XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 获得派件单号的信息
        /// </summary>
        public void GetMatchBill()
        {
            //参数集合
            Dictionary<string, string> dic = new Dictionary<string, string>
                                                 {
                                                     {"BILL_CODE", BatchBill.Trim(',')}
                                                 };

            //序列化参数
            string parameter = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");

            // One request covers every loaded code at once, passed in as the comma list.
            DataSet sResult = HttpHelper.TransData(ServerName.SignServer, MethodName.qryTAB_BILLToSendBill, parameter);

            if (Utility.IsTranOK(sResult)
                && Utility.GetRowCount(sResult) > 0)
            {
                // dtMatch is replaced only on a successful, non-empty reply; otherwise it keeps
                // its earlier contents. Upload treats an empty dtMatch as "no bill recorded" for
                // every dispatch row.
                this.dtMatch = sResult.Tables[0];
            }
        }


        /// <summary>
        /// 获取文件大小（KB）
        /// </summary>
        /// <param name="path">目录</param>
        /// <returns>文件大小</returns>
        private long GetFileSize(string path)
        {
            // Returns whole kilobytes, rounded half away from zero: 1536 bytes gives 1.5, which
            // becomes 2; 511 bytes gives 0; a missing file also gives 0.
            FileInfo fi = new FileInfo(path);
            if (fi.Exists)
            {
                return (long)Math.Round((double)fi.Length / 1024, MidpointRounding.AwayFromZero);
            }
            return 0;
        }

        /// <summary>
        /// 获取指定尺寸的缩略图！
        /// </summary>
        /// <param name="sFile">原图路径（绝对路径）</param>
        /// <param name="dFile">缩略图存放路径（绝对路径）</param>
        /// <param name="dHeight">缩略图的高度</param>
        /// <param name="dWidth">缩略图的宽度</param>
        /// <param name="flag">压缩质量（数字越小压缩率越高）1-100</param>
        private bool GetPicThumbnail(string sFile, string dFile, int dHeight, int dWidth, int flag)
        {
            // Image.FromFile keeps the file open until the image is disposed, which matters
            // because callers here pass the same path as source and destination.
            System.Drawing.Image oldImage = System.Drawing.Image.FromFile(sFile);

            int towidth;
            int toheight;

            System.Drawing.Size fSize = new System.Drawing.Size(oldImage.Width, oldImage.Height);

            // Only images larger than the box in either dimension are scaled down; the aspect
            // ratio is kept.
            if (fSize.Width > dWidth || fSize.Height > dHeight)
            {
                // The cross-multiplication compares aspect ratios without division. For 1600×900
                // into 800×600: 1600*600 = 960000 > 900*800 = 720000, so the width is the limit,
                // giving 800×450 (integer division).
                if (fSize.Width * dHeight > fSize.Height * dWidth)
                {
                    towidth = dWidth;
                    toheight = dWidth * fSize.Height / fSize.Width;
                }
                else
                {
                    toheight = dHeight;
                    towidth = fSize.Width * dHeight / fSize.Height;
                }
            }
            else
            {
                // Images that already fit keep their own size and are not enlarged.
                towidth = fSize.Width;
                toheight = fSize.Height;
            }


            // The output canvas is always the full box size (here 800×600), whatever the drawn
            // size.
            System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(dWidth, dHeight);

            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);

            // Fills the margins around a smaller or differently shaped picture.
            g.Clear(System.Drawing.Color.WhiteSmoke);

            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Centers the picture. In the 800×450 example the offset is (0, 75), leaving 75-pixel
            // bands at the top and bottom.
            g.DrawImage(
                oldImage,
                new Rectangle((dWidth - towidth) / 2, (dHeight - toheight) / 2, towidth, toheight),
                0,
                0,
                oldImage.Width,
                oldImage.Height,
                GraphicsUnit.Pixel
                );

            g.Dispose();

            System.Drawing.Imaging.EncoderParameters ep = new System.Drawing.Imaging.EncoderParameters();
            // Quality value from flag (90 at the call sites), applied by the encoder on save.
            ep.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, new long[] { flag });

            try
            {
                // Released before saving, so the save can overwrite the source file that FromFile
                // still held open.
                oldImage.Dispose();
                //以jpg格式保存缩略图 
                newImage.Save(dFile, System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders()[1], ep);
                // The load handler ignores this result, so a failed save leaves the original file
                // in place and it is still listed.
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Runs on both success and failure, so the bitmap is always released.
                newImage.Dispose();
            }
        }
        #endregion

        #region <<制作如下方面内容一下每个按钮不在一个事件同时使用不同的功能>>

        /// <summary>
        /// 寄件图片目录
        /// </summary>
        private void ubtn_PicturePath_Send_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only fills the path box; the folder is saved to SQLite when the load button reads
            // it.
            string pathTemp = string.Empty;

            FolderBrowserDialog dialog = new FolderBrowserDialog();

            dialog.ShowNewFolderButton = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                pathTemp = dialog.SelectedPath;
                this.ubtn_PicturePath_Send.Text = pathTemp;
            }
        }

        /// <summary>
        /// 派件图片目录
        /// </summary>
        private void ubtn_PicturePath_Faction_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same picker, filling the dispatch folder box.
            string pathTemp = string.Empty;

            FolderBrowserDialog dialog = new FolderBrowserDialog();

            dialog.ShowNewFolderButton = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                pathTemp = dialog.SelectedPath;
                this.ubtn_PicturePath_Faction.Text = pathTemp;
            }
        }
        #endregion

        #region <<方法//回车实现查询功能>>
        /// <summary>
        /// 回车实现查询功能
        /// </summary>
        public override void Serach()
        {
            // Enter-to-search on this form only moves focus to the first row of the dispatch grid.
            this.gv_PictureScanUpload.MoveFirst();
        }
        #endregion

        #region <<方法//上传单个图片>>
        /// <summary>
        /// 执行上传操作
        /// </summary>
        /// <param name="obj"></param>
        private void DoUploadFile(object obj)
        {
            // The parameter is object so the method fits a thread-start signature; anything other
            // than a DataRow is ignored.
            DataRow dr = obj as DataRow;
            if (dr == null)
                return;

            string srcpath = dr["PIC_PATH"].ToString();

            // Example shape: QuotePrice/<savePath>/<code>_<yyyyMMddHHmmss><8 digits>.jpg. The
            // random part comes from Next(10000000, 100000000), which is always exactly eight
            // digits.
            string destpath = string.Format(@"QuotePrice/{0}/{1}_{2}{3}.jpg", savePath, dr["PIC_CODE"],
                System.DateTime.Now.ToString("yyyyMMddHHmmss"), random.Next(10000000, 100000000));

            //编码
            string result = string.Empty;

            try
            {
                // Read on every call, which replaces any value ChangeServer stored in serverPath
                // from the UploadPicUrl setting.
                serverPath = Utility.GetUpload();

                if (string.IsNullOrWhiteSpace(serverPath))
                {
                    serverPath = "http://203.0.113.4:8354/";
                }

                // The result text "1" means success; the file name and the directory are passed
                // separately.
                result = BussHelper.UploadFile(serverPath, srcpath, Path.GetFileName(destpath), Path.GetDirectoryName(destpath));

            }
            catch (Exception ex)
            {

            }

            // An exception in the upload leaves result empty, so the row falls into the failure
            // branch below.
            try
            {
                lock (tablelocaker)
                {
                    // SERVER_PATH is written whether or not the upload succeeded.
                    dr["SERVER_PATH"] = destpath;

                    if (!"1".Equals(result))
                    {
                        lock (errlocaker)
                        {
                            dr["PIC_STATE"] = "上传失败！";
                            // STATE 2 is not skipped by Upload, so failed rows are tried again on
                            // the next save.
                            dr["STATE"] = 2;
                            errCount++;
                        }
                    }
                    else
                    {
                        lock (listlocaker)
                        {
                            // Only STATE 3 rows enter list, and only they are saved, deleted from
                            // disk and removed from the grid. PIC_STATE is not updated here, so
                            // these rows keep showing "上传中..." until they are removed.
                            dr["STATE"] = 3;
                            list.Add(dr);
                        }
                    }
                }

                lock (currentSizelocaker)
                {
                    // The row's size counts toward progress whatever the outcome, so the bar can
                    // reach the total.
                    long allsize = long.Parse(dr["SIZE"].ToString());
                    currentSize += allsize;
                }

                // Returns early once the form is disposed or its parent has no handle; nothing
                // follows it in this method either way.
                if (IsDisposed || !Parent.IsHandleCreated)
                    return;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 刷新进度条
        /// </summary>
        private void RefreshProcess()
        {
            // Percentage of KB processed: 150 of 600 KB gives 15000/600 = 25.
            int pos = (int)(currentSize * 100 / allSize);

            // At 100 the panel is left as it is; ProcessDone sets the final position and hides it.
            if (pos != 100)
            {
                if (!panelProcess.Visible)
                    this.panelProcess.Visible = true;

                this.progressBarControl1.Position = pos;
            }
            this.Refresh();
        }

        /// <summary>
        /// 上传结束后的关闭进度条
        /// </summary>
        private void ProcessDone()
        {
            // Forces the bar to full before hiding it, whatever the last computed position was.
            progressBarControl1.Position = 100;
            panelProcess.Hide();
            this.Refresh();
        }
        #endregion

        #region <<方法//上传全部图片>>
        /// <summary>
        /// 保存事件
        /// </summary>
        public override void Save()
        {
            try
            {

                // A second save during a run is refused.
                if (isUpLoading)
                {
                     XtraMessageBox.Show("图片上传中，操作已取消！", "系统提示", MessageBoxButtons.OK);
                    return;
                }

                // At least one table must hold loaded rows before anything can be uploaded.
                if (this.table.Rows.Count == 0 && this.tablesend.Rows.Count == 0)
                {
                     XtraMessageBox.Show("请选择文件路径加载图片！", "系统提示", MessageBoxButtons.OK);
                    return;
                }

                string data = string.Empty;

                // The confirmation names the photo kind from which grid has rows, matching the
                // branch that Upload takes.
                if (this.gv_PictureScanSend.RowCount > 0)
                {
                    data = "【寄件照片】";
                }
                else
                {
                    data = "【签收照片！！！】";
                }


                // Upload is called directly, so it runs on the UI thread that raised Save.
                if (DialogResult.Yes == XtraMessageBox.Show("是否确认要上传" + data + "?", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                {
                    Upload();
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; exceptions inside Upload itself are caught and shown
                // there.
                throw;
            }
        }

        /// <summary>
        /// 开始上传
        /// </summary>
        private void StartUpload()
        {

            // The delegates are created once and reused on later runs.
            if (refreshProcessDelegate == null)
                refreshProcessDelegate = RefreshProcess;

            if (processDoneDelegate == null)
                processDoneDelegate = ProcessDone;

            // Runs Upload on a separate thread; UI updates from there go through BeginInvoke.
            thread = new Thread(new ThreadStart(Upload));
            thread.Start();

        }

        /// <summary>
        /// 上传
        /// </summary>
        private void Upload()
        {

            try
            {
                // ShowWait comes first, and every exit path after it calls CloseWait, except the
                // early return for a disposed form.
                ShowWait();
                // Must be false here: ChangeServer and ChangeThreadNum both return at once while
                // isUpLoading is true.
                isUpLoading = false;

                //图片上传服务器端
                ChangeServer();

                //线程数
                ChangeThreadNum();

                // The failure counter and success list restart for each run.
                errCount = 0;

                list.Clear();

                isUpLoading = true;

                int count = 0;

                // Row counts taken before any filtering, used to pick the message when nothing was
                // sent.
                int dcount = this.table.Rows.Count;
                int scount = this.tablesend.Rows.Count;

                // allSize is kept from the load, so progress is measured against every loaded
                // file, including the ones skipped or rejected.
                currentSize = 0;

                // A non-empty send grid means send photos are pending; otherwise the dispatch
                // table is processed.
                if (this.gv_PictureScanSend.RowCount > 0)
                {
                    #region <<寄件照片组装>>

                    //工作表
                    foreach (DataRow dr in tablesend.Rows)
                    {
                        // Rows already uploaded (3) or rejected (4) are not sent again; "0" and 2
                        // are.
                        string state = dr["STATE"].ToString();

                        if ("3".Equals(state) || "4".Equals(state))
                        {
                            continue;
                        }

                        // Accepted range is 10–200 KB inclusive: 205 and 9 are rejected, 10 and
                        // 200 pass. Rejected sizes still count toward progress.
                        long allsize = long.Parse(dr["SIZE"].ToString());

                        if (allsize > 200)
                        {
                            lock (currentSizelocaker)
                            {
                                currentSize += allsize;
                            }
                            dr["STATE"] = "4";
                            dr["PIC_STATE"] = "上传失败,超过200K";
                            continue;
                        }
                        else if (allsize < 10)
                        {
                            lock (currentSizelocaker)
                            {
                                currentSize += allsize;
                            }
                            dr["STATE"] = "4";
                            dr["PIC_STATE"] = "上传失败,小于10K'";
                            continue;
                        }
                        else
                        {
                            // count is the number of rows actually handed to DoUploadFile in this
                            // run.
                            count++;
                            dr["STATE"] = 1;
                            // Uploads run one after another on this thread; each call finishes
                            // before the next row is read.
                            dr["PIC_STATE"] = "上传中...";

                            //上传文件
                            DoUploadFile(dr);
                        }
                    }
                    #endregion
                }
                else
                {
                    #region <<派件照片组装再上传>>

                    //工作表
                    foreach (DataRow dr in table.Rows)
                    {
                        string state = dr["STATE"].ToString();

                        if ("3".Equals(state) || "4".Equals(state))
                        {
                            continue;
                        }

                        long allsize = long.Parse(dr["SIZE"].ToString());

                        if (allsize > 200)
                        {
                            lock (currentSizelocaker)
                            {
                                currentSize += allsize;
                            }
                            dr["STATE"] = "4";
                            dr["PIC_STATE"] = "上传失败,超过200K";
                            continue;
                        }
                        else if (allsize < 10)
                        {
                            lock (currentSizelocaker)
                            {
                                currentSize += allsize;
                            }

                            dr["STATE"] = "4";
                            dr["PIC_STATE"] = "上传失败,小于10K'";
                            continue;
                        }
                        else
                        {
                            // Dispatch rows must match a bill record fetched by GetMatchBill
                            // before they can upload.
                            if (this.gv_PictureScanUpload.RowCount > 0)
                            {
                                #region <<验证派件上传单号和寄件单号是否一致 不一致则不上传>>

                                if (Utility.GetRowCount(this.dtMatch) > 0)
                                {
                                    // Single quotes in the code are doubled so the Select filter
                                    // expression stays valid.
                                    DataRow[] jrows = this.dtMatch.Select("BILL_CODE='" + dr["PIC_CODE"].ToString().Replace("'", "''") + "'");

                                    if (jrows.Length > 0)
                                    {
                                        // A bill whose SEND_SITE is the current user's OWNER_SITE
                                        // is rejected as "寄件网点不能上传签收图片".
                                        if (jrows[0]["SEND_SITE"].ToString() == BaseInfoCommon.CurrentUser.OWNER_SITE)
                                        {
                                            dr["STATE"] = "4";
                                            dr["PIC_STATE"] = "寄件网点不能上传签收图片！";
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // No matching bill, or an empty dtMatch (below), both
                                        // reject the row with "该单号没有录单".
                                        dr["STATE"] = "4";
                                        dr["PIC_STATE"] = "该单号没有录单！";
                                        continue;
                                    }
                                }
                                else
                                {
                                    dr["STATE"] = "4";
                                    dr["PIC_STATE"] = "该单号没有录单！";
                                    continue;
                                }
                                #endregion
                            }

                            count++;
                            dr["STATE"] = 1;
                            dr["PIC_STATE"] = "上传中...";

                            //上传文件
                            DoUploadFile(dr);
                        }
                    }
                    #endregion
                }

                // Clone copies only the columns of dt_data, not its rows.
                DataTable dtData = dt_data.Clone();

                foreach (DataRow dr in list)
                {
                    DataRow row = dtData.NewRow();
                    row["BILL_CODE"] = dr["PIC_CODE"].ToString();
                    row["SAVE_POS"] = dr["SERVER_PATH"].ToString();
                    row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                    row["MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    // "运单" maps to 0 and any other type to 1.
                    row["PIC_TYPE"] = "运单".Equals(dr["PIC_TYPE"].ToString()) ? 0 : 1;
                    row["BL_SIGN"] = "1";

                    #region <<获取派件员>>

                    // DISPATCH_MAN comes from the bill record; a code with no match leaves it
                    // DBNull.
                    if (Utility.GetRowCount(this.dtMatch) > 0)
                    {
                        DataRow[] jrows = this.dtMatch.Select("BILL_CODE='" + dr["PIC_CODE"].ToString().Replace("'", "''") + "'");

                        if (jrows.Length > 0)
                        {
                            //派件员
                            row["DISPATCH_MAN"] = jrows[0]["DISPATCH_MAN"].ToString();
                        }
                    }
                    #endregion

                    dtData.Rows.Add(row);
                }

                ////全部上传
                if (dtData.Rows.Count > 0)
                {
                    //数据集合
                    DataSet ds = new DataSet();

                    #region <<改变表名保存到数据库>>

                    // The same rows go out twice in one payload, once under TAB_PIC_SCAN_DEL and
                    // once under TAB_PIC_SCAN_ADD, serialized together by MassDataSetConvertJson.
                    DataTable dt_del = dtData.Copy();
                    dt_del.TableName = "TAB_PIC_SCAN_DEL";

                    dtData.TableName = "TAB_PIC_SCAN_ADD";

                    ds.Tables.Add(dtData);
                    ds.Tables.Add(dt_del);

                    //序列化
                    string parameter = JsonConvertHelper.MassDataSetConvertJson(ds);

                    //图片信息保存在服务器
                    DataSet sResult = HttpHelper.TransData(ServerName.SignServer, MethodName.saveTAB_PIC_SCAN, parameter);

                    // Set here as well, since Save calls Upload without going through StartUpload.
                    if (processDoneDelegate == null)
                        processDoneDelegate = ProcessDone;

                    // Queued onto the form's thread rather than called directly, so it works
                    // whether Upload runs on the UI thread or on StartUpload's worker.
                    this.BeginInvoke(processDoneDelegate);

                    if (Utility.IsTranOK(sResult)
                        && Utility.GetRowCount(sResult) > 0)
                    {
                        // Both branches close the wait screen before the message, so the wait
                        // screen does not hide the dialog.
                        if (count == 0)
                        {
                            #region << 0==无上传 >>

                            if (this.gv_PictureScanSend.RowCount > 0)
                            {
                                if (scount > 0)
                                {
                                    CloseWait();
                                    XtraMessageBox.Show("图片上传失败！", "系统提示", MessageBoxButtons.OK);
                                }
                                else
                                {
                                    CloseWait();
                                    XtraMessageBox.Show("当前图片目录已上传完成！", "系统提示", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                if (dcount > 0)
                                {
                                    CloseWait();
                                    XtraMessageBox.Show("图片上传失败！", "系统提示", MessageBoxButtons.OK);
                                }
                                else
                                {
                                    CloseWait();
                                    XtraMessageBox.Show("当前图片目录已上传完成！", "系统提示", MessageBoxButtons.OK);
                                }
                            }

                            #endregion
                        }
                        else
                        {
                            #region <<0>0 上传>>

                            CloseWait();
                            if (this.gv_PictureScanSend.RowCount > 0)
                            {


                                // Failures are the table's row count minus the saved rows: with 10
                                // rows and 7 saved the text reads "成功上传7条,失败3条".
                                XtraMessageBox.Show("成功上传" + dtData.Rows.Count + "条,失败" + (tablesend.Rows.Count - dtData.Rows.Count).ToString() + "条。", "系统提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                XtraMessageBox.Show("成功上传" + dtData.Rows.Count + "条,失败" + (table.Rows.Count - dtData.Rows.Count).ToString() + "条。", "系统提示", MessageBoxButtons.OK);
                            }

                            //删除已经上传图片的路径图片
                            foreach (DataRow dr in list)
                            {
                                if ("3".Equals(dr["STATE"].ToString()))
                                {
                                    DeleteFile(dr["PIC_PATH"].ToString());
                                }
                            }
                            list.Clear();

                            if (this.gv_PictureScanSend.RowCount > 0)
                            {
                                // Iterating backwards keeps indexes valid, both when Delete
                                // removes a still-Added row at once and when it only marks an
                                // accepted row; AcceptChanges below removes the marked ones.
                                for (int i = this.tablesend.Rows.Count - 1; i > -1; i--)
                                {
                                    if ("3".Equals(this.tablesend.Rows[i]["STATE"].ToString()))
                                    {
                                        this.tablesend.Rows[i].Delete();
                                    }
                                }
                            }
                            else
                            {
                                for (int i = this.table.Rows.Count - 1; i > -1; i--)
                                {
                                    if ("3".Equals(this.table.Rows[i]["STATE"].ToString()))
                                    {
                                        this.table.Rows[i].Delete();
                                    }
                                }
                            }
                            #endregion

                        }
                    }
                    else
                    {
                        // On a failed save, files and rows are kept and the rows keep STATE 3, so
                        // the next run skips them.
                        CloseWait();
                        XtraMessageBox.Show("图片信息保存失败！", "系统提示", MessageBoxButtons.OK);
                    }

                    // Commits deletions and edits on both tables; later Delete calls then mark
                    // rows instead of removing them at once.
                    table.AcceptChanges();
                    tablesend.AcceptChanges();

                    #endregion

                }
                else
                {
                    // With nothing to save, the message is skipped once the form is disposed or
                    // its parent has lost its handle.
                    if (IsDisposed || !Parent.IsHandleCreated)
                        return;

                    CloseWait();
                    XtraMessageBox.Show("没有符合条件的上传数据", "系统提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the run with its message; rows keep whatever STATE they had
                // reached.
                CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
            finally
            {
                // Always cleared, so the guards in the load, save, delete and close handlers
                // release even after an error.
                isUpLoading = false;
            }
        }
        #endregion

        #region <<方法//删除>>
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Removing rows during a run would change the tables that Upload is iterating.
            if (isUpLoading)
            {
                 XtraMessageBox.Show("图片上传中，不可做删除操作！", "系统提示", MessageBoxButtons.OK);
                return;
            }

            // Both grids are checked in turn, so each one with a selection can prompt for a
            // deletion.
            if (this.gv_PictureScanSend.RowCount > 0)
            {
                if (this.gv_PictureScanSend.SelectedRowsCount > 0)
                {
                    xt_all.SelectedTabPageIndex = 0;

                    if (XtraMessageBox.Show("你确定要删除【寄件照片】当前记录吗", "系统提示",
                        MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The grid deletes the focused row from its bound table, and AcceptChanges
                        // removes it for good; the file on disk is left alone.
                        gv_PictureScanSend.DeleteRow(gv_PictureScanSend.FocusedRowHandle);
                        tablesend.AcceptChanges();
                        gv_PictureScanSend.MoveFirst();
                    }
                }
            }

            if (this.gv_PictureScanUpload.RowCount > 0)
            {
                if (this.gv_PictureScanUpload.SelectedRowsCount > 0)
                {
                    xt_all.SelectedTabPageIndex = 1;

                    if (XtraMessageBox.Show("你确定要删除【签收照片】当前记录吗", "系统提示",
                        MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        gv_PictureScanUpload.DeleteRow(gv_PictureScanUpload.FocusedRowHandle);
                        table.AcceptChanges();
                        gv_PictureScanUpload.MoveFirst();
                    }
                }
            }
        }
        #endregion

        #region <<方法//导出>>
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports only the dispatch grid's source, using the form's Name.
            curDataSource1.ExportData(Name);
        }
        #endregion

        #region <<方法//退出>>
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        #endregion

        #region <<方法//删除文件>>
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool DeleteFile(string path)
        {
            // Returns true only when the file existed and was deleted; IOException gives false,
            // while other exceptions propagate.
            if (string.IsNullOrWhiteSpace(path))
                return false;

            try
            {
                FileInfo fileInfo = new FileInfo(path);
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                    return true;
                }
            }
            catch (System.IO.IOException)
            {
            }
            return false;
        }
        #endregion

        #region 事件//快捷键

        /// <summary>
        /// 快捷键
        /// </summary>
        private void FrmPictureScanUpload_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+P shows or hides the "主动" check box.
            if (e.Control && e.Shift && e.KeyCode == Keys.P)
            {
                this.uck_Automatic.Visible = !this.uck_Automatic.Visible;
            }
        }
        #endregion

        #region <<方法//根据服务器数选择上传文件>>

        /// <summary>
        /// 更改上传线程数
        /// </summary>
        private void ChangeThreadNum()
        {
            // Thread count is frozen while an upload runs.
            if (isUpLoading)
                return;

            if (string.IsNullOrWhiteSpace(this.ucombox_ThreadNumber.Text))
            {
                // Setting Text fires TextChanged again, which re-enters this method with "2" and
                // stores it.
                this.ucombox_ThreadNumber.Text = "2";
                return;
            }

            // The combo hides its text editor, so the text can only be one of the items 1–6 that
            // int.Parse accepts.
            defaultThreadCount = int.Parse(this.ucombox_ThreadNumber.Text);
        }

        /// <summary>
        /// 配置线程个数
        /// </summary>
        private void ucombox_ThreadNumber_TextChanged(object sender, EventArgs e)
        {
            // Every change of the combo text goes through ChangeThreadNum, which ignores it during
            // an upload.
            ChangeThreadNum();
        }

        /// <summary>
        /// 改变上传服务器
        /// </summary>
        private void ChangeServer()
        {
            // The server cannot change in the middle of a run.
            if (isUpLoading)
                return;

            if (Utility.GetRowCount(dt_Server) > 0)
            {
                if (string.IsNullOrWhiteSpace(cb_PictrueServer.Text))
                {
                    // A blank combo falls back to the first server row without touching serverPath
                    // or serverDir.
                    rowUsingServer = dt_Server.Rows[0];
                    return;
                }

                // Looks the server up by its displayed name, with quotes doubled for the filter;
                // an unknown name leaves the current server unchanged.
                DataRow[] arr = dt_Server.Select("COMPUTER_NAME='" + cb_PictrueServer.Text.Replace("'", "''") + "'");

                if (arr.Length > 0)
                {
                    rowUsingServer = arr[0];

                    // serverPath comes from the locally stored UploadPicUrl setting, and serverDir
                    // from the decrypted FTPDIR field.
                    serverPath = GetParam("UploadPicUrl");

                    serverDir = rowUsingServer["FTPDIR"].ToString();
                }
            }
        }
        #endregion

        #region <<获得本地存储图片的值>>

        /// <summary>
        /// 获得指定参数值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetParam(string key)
        {
            string result = string.Empty;
            // The key is appended to a filter clause, with null treated as empty and single quotes
            // doubled.
            DataTable dt_Share = sqlitehelper.GetSqliteData("TAB_SHARE_SET", " and SHARE_NAME='" + (key ?? string.Empty).Replace("'", "''") + "'");
            if (dt_Share != null && dt_Share.Rows.Count > 0)
            {
                DataRow dr = dt_Share.Rows[0];
                if (dr != null)
                {
                    // Returns the first matching SHARE_VALUE, or an empty string when no row
                    // matches.
                    result = dr["SHARE_VALUE"].ToString();
                }
            }
            return result;
        }
        #endregion

        #region <<方法//图片服务器改变事件>>

        /// <summary>
        /// 图片服务器改变事件
        /// </summary>
        private void cb_PictrueServer_TextChanged(object sender, EventArgs e)
        {
            // Also runs when Load sets SelectedIndex and when the speed test sets Text.
            ChangeServer();
        }
        #endregion

        #region <<查询结果上滚动及上下移动>>

        /// <summary>
        /// 查询结果上滚动及上下移动
        /// </summary>
        private void gv_PictureScanUpload_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolling the wheel away from the user (positive Delta) moves focus up one row; any
            // other delta moves it down.
            if (e.Delta > 0)
                this.gv_PictureScanUpload.MovePrev();
            else
                this.gv_PictureScanUpload.MoveNext();
        }
        #endregion

        #region <<事件//关窗提示>>

        /// <summary>
        /// 关窗提示
        /// </summary>
        private void FrmPictureScanUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isUpLoading)
            {
                // Closing during an upload needs confirmation; Cancel keeps the form open.
                if (DialogResult.Cancel == XtraMessageBox.Show("图片正在上传，确定放弃保存吗？", "系统提示",
                   MessageBoxButtons.OKCancel))
                {
                    e.Cancel = true;
                }
                else
                {
                    // Set when the user chooses to close anyway during an upload.
                    isTerminated = true;
                }
            }

        }
        #endregion

        #region <<//是否扫描寄件或者派件>>

        /// <summary>
        /// 派件或者寄件照片
        /// </summary>
        private void ck_SendPic_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 寄件或者派件照片
        /// </summary>
        private void ck_DisPic_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal of the component container, followed by the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. XT_SEND is added to xt_all before XT_DISP, which gives the tab
        /// indexes 0 and 1 that the load and delete handlers test. It also binds curDataSource1 to
        /// the dispatch grid and curDataSource2 to the send grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelProcess = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.uck_Http_Upload = new DevExpress.XtraEditors.CheckEdit();
            this.uck_Automatic = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.usbtn_Picture_Load = new DevExpress.XtraEditors.SimpleButton();
            this.usbtn_Speed_Test = new DevExpress.XtraEditors.SimpleButton();
            this.ucombox_ThreadNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_PictrueServer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xt_all = new DevExpress.XtraTab.XtraTabControl();
            this.XT_SEND = new DevExpress.XtraTab.XtraTabPage();
            this.gc_PictureScanSend = new DevExpress.XtraGrid.GridControl();
            this.gv_PictureScanSend = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ubtn_PicturePath_Send = new DevExpress.XtraEditors.ButtonEdit();
            this.ck_SendPic = new DevExpress.XtraEditors.CheckEdit();
            this.XT_DISP = new DevExpress.XtraTab.XtraTabPage();
            this.gc_PictureScanUpload = new DevExpress.XtraGrid.GridControl();
            this.gv_PictureScanUpload = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PIC_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIC_SIZE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIC_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIC_PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIC_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ubtn_PicturePath_Faction = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcess)).BeginInit();
            this.panelProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uck_Http_Upload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uck_Automatic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucombox_ThreadNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PictrueServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xt_all)).BeginInit();
            this.xt_all.SuspendLayout();
            this.XT_SEND.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PictureScanSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PictureScanSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PicturePath_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SendPic.Properties)).BeginInit();
            this.XT_DISP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_PictureScanUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PictureScanUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PicturePath_Faction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelProcess);
            this.panelControl1.Controls.Add(this.uck_Http_Upload);
            this.panelControl1.Controls.Add(this.uck_Automatic);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.usbtn_Picture_Load);
            this.panelControl1.Controls.Add(this.usbtn_Speed_Test);
            this.panelControl1.Controls.Add(this.ucombox_ThreadNumber);
            this.panelControl1.Controls.Add(this.cb_PictrueServer);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(990, 47);
            this.panelControl1.TabIndex = 0;
            // 
            // panelProcess
            // 
            this.panelProcess.Controls.Add(this.progressBarControl1);
            this.panelProcess.Location = new System.Drawing.Point(764, 18);
            this.panelProcess.Name = "panelProcess";
            this.panelProcess.Size = new System.Drawing.Size(466, 37);
            this.panelProcess.TabIndex = 2;
            this.panelProcess.Visible = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(0, 5);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(456, 27);
            this.progressBarControl1.TabIndex = 1;
            // 
            // uck_Http_Upload
            // 
            this.uck_Http_Upload.EditValue = true;
            this.uck_Http_Upload.Location = new System.Drawing.Point(896, 13);
            this.uck_Http_Upload.Name = "uck_Http_Upload";
            this.uck_Http_Upload.Properties.Caption = "HTTP上传";
            this.uck_Http_Upload.Size = new System.Drawing.Size(85, 19);
            this.uck_Http_Upload.TabIndex = 5;
            // 
            // uck_Automatic
            // 
            this.uck_Automatic.Location = new System.Drawing.Point(842, 12);
            this.uck_Automatic.Name = "uck_Automatic";
            this.uck_Automatic.Properties.Caption = "主动";
            this.uck_Automatic.Size = new System.Drawing.Size(59, 19);
            this.uck_Automatic.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(666, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(168, 28);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "请根据网络状况选择，线程数越\r\n大对网络要求越高，速度越快!";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(566, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "线程数";
            // 
            // usbtn_Picture_Load
            // 
            this.usbtn_Picture_Load.Location = new System.Drawing.Point(465, 12);
            this.usbtn_Picture_Load.Name = "usbtn_Picture_Load";
            this.usbtn_Picture_Load.Size = new System.Drawing.Size(87, 27);
            this.usbtn_Picture_Load.TabIndex = 2;
            this.usbtn_Picture_Load.Text = "加载图片";
            this.usbtn_Picture_Load.Click += new System.EventHandler(this.usbtn_Picture_Load_Click);
            // 
            // usbtn_Speed_Test
            // 
            this.usbtn_Speed_Test.Location = new System.Drawing.Point(374, 12);
            this.usbtn_Speed_Test.Name = "usbtn_Speed_Test";
            this.usbtn_Speed_Test.Size = new System.Drawing.Size(87, 27);
            this.usbtn_Speed_Test.TabIndex = 1;
            this.usbtn_Speed_Test.Text = "速度测试";
            this.usbtn_Speed_Test.Click += new System.EventHandler(this.usbtn_Speed_Test_Click);
            // 
            // ucombox_ThreadNumber
            // 
            this.ucombox_ThreadNumber.EditValue = "2";
            this.ucombox_ThreadNumber.Location = new System.Drawing.Point(606, 15);
            this.ucombox_ThreadNumber.Name = "ucombox_ThreadNumber";
            this.ucombox_ThreadNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ucombox_ThreadNumber.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.ucombox_ThreadNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ucombox_ThreadNumber.Size = new System.Drawing.Size(48, 20);
            this.ucombox_ThreadNumber.TabIndex = 3;
            this.ucombox_ThreadNumber.TextChanged += new System.EventHandler(this.ucombox_ThreadNumber_TextChanged);
            // 
            // cb_PictrueServer
            // 
            this.cb_PictrueServer.Location = new System.Drawing.Point(156, 14);
            this.cb_PictrueServer.Name = "cb_PictrueServer";
            this.cb_PictrueServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_PictrueServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cb_PictrueServer.Size = new System.Drawing.Size(191, 20);
            this.cb_PictrueServer.TabIndex = 0;
            this.cb_PictrueServer.TextChanged += new System.EventHandler(this.cb_PictrueServer_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "选择图片服务器";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xt_all);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 47);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(990, 463);
            this.panelControl2.TabIndex = 0;
            // 
            // xt_all
            // 
            this.xt_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xt_all.Location = new System.Drawing.Point(2, 2);
            this.xt_all.Name = "xt_all";
            this.xt_all.SelectedTabPage = this.XT_DISP;
            this.xt_all.Size = new System.Drawing.Size(986, 459);
            this.xt_all.TabIndex = 7;
            this.xt_all.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XT_SEND,
            this.XT_DISP});
            // 
            // XT_SEND
            // 
            this.XT_SEND.Controls.Add(this.gc_PictureScanSend);
            this.XT_SEND.Controls.Add(this.panelControl4);
            this.XT_SEND.Name = "XT_SEND";
            this.XT_SEND.Size = new System.Drawing.Size(980, 430);
            this.XT_SEND.Text = "寄件照片上传";
            // 
            // gc_PictureScanSend
            // 
            this.gc_PictureScanSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PictureScanSend.Location = new System.Drawing.Point(0, 62);
            this.gc_PictureScanSend.MainView = this.gv_PictureScanSend;
            this.gc_PictureScanSend.Name = "gc_PictureScanSend";
            this.gc_PictureScanSend.Size = new System.Drawing.Size(980, 368);
            this.gc_PictureScanSend.TabIndex = 9;
            this.gc_PictureScanSend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PictureScanSend});
            // 
            // gv_PictureScanSend
            // 
            this.gv_PictureScanSend.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_PictureScanSend.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PictureScanSend.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gv_PictureScanSend.GridControl = this.gc_PictureScanSend;
            this.gv_PictureScanSend.Name = "gv_PictureScanSend";
            this.gv_PictureScanSend.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_PictureScanSend.OptionsBehavior.Editable = false;
            this.gv_PictureScanSend.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_PictureScanSend.OptionsSelection.MultiSelect = true;
            this.gv_PictureScanSend.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_PictureScanSend.OptionsView.ColumnAutoWidth = false;
            this.gv_PictureScanSend.OptionsView.ShowFooter = true;
            this.gv_PictureScanSend.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "运单编号";
            this.gridColumn1.FieldName = "PIC_CODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PIC_CODE", "总行数:{0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 146;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "类型";
            this.gridColumn2.FieldName = "PIC_TYPE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 125;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "大小";
            this.gridColumn3.FieldName = "PIC_SIZE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 126;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "文件名称";
            this.gridColumn4.FieldName = "PIC_NAME";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 232;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "路径";
            this.gridColumn5.FieldName = "PIC_PATH";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 322;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "上传状态";
            this.gridColumn6.FieldName = "PIC_STATE";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 132;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "GUID";
            this.gridColumn7.FieldName = "GUID";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "STATE";
            this.gridColumn8.FieldName = "STATE";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Controls.Add(this.ubtn_PicturePath_Send);
            this.panelControl4.Controls.Add(this.ck_SendPic);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(980, 62);
            this.panelControl4.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(17, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(132, 25);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "寄件图片路径";
            // 
            // ubtn_PicturePath_Send
            // 
            this.ubtn_PicturePath_Send.Location = new System.Drawing.Point(152, 13);
            this.ubtn_PicturePath_Send.Name = "ubtn_PicturePath_Send";
            this.ubtn_PicturePath_Send.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.ubtn_PicturePath_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ubtn_PicturePath_Send.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ubtn_PicturePath_Send.Properties.Appearance.Options.UseBackColor = true;
            this.ubtn_PicturePath_Send.Properties.Appearance.Options.UseFont = true;
            this.ubtn_PicturePath_Send.Properties.Appearance.Options.UseForeColor = true;
            this.ubtn_PicturePath_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_PicturePath_Send.Size = new System.Drawing.Size(538, 30);
            this.ubtn_PicturePath_Send.TabIndex = 0;
            this.ubtn_PicturePath_Send.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ubtn_PicturePath_Send_ButtonClick);
            // 
            // ck_SendPic
            // 
            this.ck_SendPic.EditValue = true;
            this.ck_SendPic.Location = new System.Drawing.Point(694, 18);
            this.ck_SendPic.Name = "ck_SendPic";
            this.ck_SendPic.Properties.Caption = "加载寄件图片";
            this.ck_SendPic.Size = new System.Drawing.Size(92, 19);
            this.ck_SendPic.TabIndex = 5;
            this.ck_SendPic.Visible = false;
            this.ck_SendPic.CheckedChanged += new System.EventHandler(this.ck_SendPic_CheckedChanged);
            // 
            // XT_DISP
            // 
            this.XT_DISP.Controls.Add(this.gc_PictureScanUpload);
            this.XT_DISP.Controls.Add(this.panelControl3);
            this.XT_DISP.Name = "XT_DISP";
            this.XT_DISP.Size = new System.Drawing.Size(980, 430);
            this.XT_DISP.Text = "派件照片上传";
            // 
            // gc_PictureScanUpload
            // 
            this.gc_PictureScanUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_PictureScanUpload.Location = new System.Drawing.Point(0, 62);
            this.gc_PictureScanUpload.MainView = this.gv_PictureScanUpload;
            this.gc_PictureScanUpload.Name = "gc_PictureScanUpload";
            this.gc_PictureScanUpload.Size = new System.Drawing.Size(980, 368);
            this.gc_PictureScanUpload.TabIndex = 0;
            this.gc_PictureScanUpload.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_PictureScanUpload});
            // 
            // gv_PictureScanUpload
            // 
            this.gv_PictureScanUpload.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_PictureScanUpload.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_PictureScanUpload.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PIC_CODE,
            this.PIC_TYPE,
            this.PIC_SIZE,
            this.PIC_NAME,
            this.PIC_PATH,
            this.PIC_STATE,
            this.GUID,
            this.STATE});
            this.gv_PictureScanUpload.GridControl = this.gc_PictureScanUpload;
            this.gv_PictureScanUpload.Name = "gv_PictureScanUpload";
            this.gv_PictureScanUpload.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_PictureScanUpload.OptionsBehavior.Editable = false;
            this.gv_PictureScanUpload.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_PictureScanUpload.OptionsSelection.MultiSelect = true;
            this.gv_PictureScanUpload.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_PictureScanUpload.OptionsView.ColumnAutoWidth = false;
            this.gv_PictureScanUpload.OptionsView.ShowFooter = true;
            this.gv_PictureScanUpload.OptionsView.ShowGroupPanel = false;
            this.gv_PictureScanUpload.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gv_PictureScanUpload_MouseWheel);
            // 
            // PIC_CODE
            // 
            this.PIC_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PIC_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIC_CODE.Caption = "运单编号";
            this.PIC_CODE.FieldName = "PIC_CODE";
            this.PIC_CODE.Name = "PIC_CODE";
            this.PIC_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PIC_CODE", "总行数:{0}")});
            this.PIC_CODE.Visible = true;
            this.PIC_CODE.VisibleIndex = 0;
            this.PIC_CODE.Width = 146;
            // 
            // PIC_TYPE
            // 
            this.PIC_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.PIC_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIC_TYPE.Caption = "类型";
            this.PIC_TYPE.FieldName = "PIC_TYPE";
            this.PIC_TYPE.Name = "PIC_TYPE";
            this.PIC_TYPE.Visible = true;
            this.PIC_TYPE.VisibleIndex = 1;
            this.PIC_TYPE.Width = 125;
            // 
            // PIC_SIZE
            // 
            this.PIC_SIZE.AppearanceHeader.Options.UseTextOptions = true;
            this.PIC_SIZE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIC_SIZE.Caption = "大小";
            this.PIC_SIZE.FieldName = "PIC_SIZE";
            this.PIC_SIZE.Name = "PIC_SIZE";
            this.PIC_SIZE.Visible = true;
            this.PIC_SIZE.VisibleIndex = 2;
            this.PIC_SIZE.Width = 126;
            // 
            // PIC_NAME
            // 
            this.PIC_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.PIC_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIC_NAME.Caption = "文件名称";
            this.PIC_NAME.FieldName = "PIC_NAME";
            this.PIC_NAME.Name = "PIC_NAME";
            this.PIC_NAME.Visible = true;
            this.PIC_NAME.VisibleIndex = 3;
            this.PIC_NAME.Width = 232;
            // 
            // PIC_PATH
            // 
            this.PIC_PATH.AppearanceHeader.Options.UseTextOptions = true;
            this.PIC_PATH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIC_PATH.Caption = "路径";
            this.PIC_PATH.FieldName = "PIC_PATH";
            this.PIC_PATH.Name = "PIC_PATH";
            this.PIC_PATH.Visible = true;
            this.PIC_PATH.VisibleIndex = 4;
            this.PIC_PATH.Width = 322;
            // 
            // PIC_STATE
            // 
            this.PIC_STATE.AppearanceHeader.Options.UseTextOptions = true;
            this.PIC_STATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PIC_STATE.Caption = "上传状态";
            this.PIC_STATE.FieldName = "PIC_STATE";
            this.PIC_STATE.Name = "PIC_STATE";
            this.PIC_STATE.Visible = true;
            this.PIC_STATE.VisibleIndex = 5;
            this.PIC_STATE.Width = 132;
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            // 
            // STATE
            // 
            this.STATE.Caption = "STATE";
            this.STATE.FieldName = "STATE";
            this.STATE.Name = "STATE";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.ubtn_PicturePath_Faction);
            this.panelControl3.Controls.Add(this.checkEdit1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(980, 62);
            this.panelControl3.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(17, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(132, 25);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "派件图片路径";
            // 
            // ubtn_PicturePath_Faction
            // 
            this.ubtn_PicturePath_Faction.Location = new System.Drawing.Point(152, 13);
            this.ubtn_PicturePath_Faction.Name = "ubtn_PicturePath_Faction";
            this.ubtn_PicturePath_Faction.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.ubtn_PicturePath_Faction.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.ubtn_PicturePath_Faction.Properties.Appearance.Options.UseBackColor = true;
            this.ubtn_PicturePath_Faction.Properties.Appearance.Options.UseFont = true;
            this.ubtn_PicturePath_Faction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_PicturePath_Faction.Size = new System.Drawing.Size(538, 30);
            this.ubtn_PicturePath_Faction.TabIndex = 1;
            this.ubtn_PicturePath_Faction.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ubtn_PicturePath_Faction_ButtonClick);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(694, 18);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "加载派件图片";
            this.checkEdit1.Size = new System.Drawing.Size(92, 19);
            this.checkEdit1.TabIndex = 6;
            this.checkEdit1.Visible = false;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.ck_DisPic_CheckedChanged);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_PictureScanUpload;
            this.curDataSource1.CurGridView = this.gv_PictureScanUpload;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_PictureScanSend;
            this.curDataSource2.CurGridView = this.gv_PictureScanSend;
            this.curDataSource2.CurLockRow = false;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmPicScanUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 510);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPicScanUpload";
            this.Text = "运单和签收图片上传";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPictureScanUpload_FormClosing);
            this.Load += new System.EventHandler(this.FrmPictureScanUpload_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPictureScanUpload_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProcess)).EndInit();
            this.panelProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uck_Http_Upload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uck_Automatic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucombox_ThreadNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PictrueServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xt_all)).EndInit();
            this.xt_all.ResumeLayout(false);
            this.XT_SEND.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_PictureScanSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PictureScanSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PicturePath_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SendPic.Properties)).EndInit();
            this.XT_DISP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_PictureScanUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_PictureScanUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_PicturePath_Faction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton usbtn_Speed_Test;
        private DevExpress.XtraEditors.ComboBoxEdit cb_PictrueServer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit uck_Automatic;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton usbtn_Picture_Load;
        /// <summary>
        /// Offers the items "1" to "6", with "2" as the starting value; ChangeThreadNum copies the
        /// choice into defaultThreadCount.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ucombox_ThreadNumber;
        private DevExpress.XtraEditors.CheckEdit uck_Http_Upload;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit ubtn_PicturePath_Faction;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit ubtn_PicturePath_Send;
        private DevExpress.XtraGrid.GridControl gc_PictureScanUpload;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PictureScanUpload;
        private DevExpress.XtraGrid.Columns.GridColumn PIC_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn PIC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PIC_SIZE;
        private DevExpress.XtraGrid.Columns.GridColumn PIC_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn PIC_PATH;
        private DevExpress.XtraGrid.Columns.GridColumn PIC_STATE;
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
        private DevExpress.XtraGrid.Columns.GridColumn STATE;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.PanelControl panelProcess;
        /// <summary>
        /// Wraps the dispatch grid; the load handler binds table to it, and Export uses it.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.CheckEdit ck_SendPic;
        /// <summary>
        /// Page order is XT_SEND and then XT_DISP, and the index checks throughout the form depend
        /// on it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xt_all;
        private DevExpress.XtraTab.XtraTabPage XT_SEND;
        private DevExpress.XtraTab.XtraTabPage XT_DISP;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gc_PictureScanSend;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_PictureScanSend;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// Wraps the send grid; the load handler binds tablesend to it.
        /// </summary>
        private CurDataSource curDataSource2;
        #endregion
    }
}
