/*
 * Records problem parcels in a grid whose rows live in dt_add, which curDataSource1 binds to the
 * grid and the detail panel. Load fills the site list from local SQLite, loads problem types from
 * the service, finds the user's department, then adds dt_add's columns. Add starts a row with the
 * register defaults and sets opStatus to 1; only while it is 1 does leaving the bill-code box call
 * BindInfo, which fills the five site buttons and the notify-site editor from scan data. Save
 * checks whether the chosen type needs a picture and uploads each filled picture box. Saves then
 * validates and commits, clearing dt_add and resetting opStatus on success; Revocation also resets
 * opStatus and blanks the site buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 问题件登记
    /// </summary>
    public partial class FrmProblemRegister : BaseFrm
    {
        /// <summary>
        /// Local data store used for the TAB_SITE and ownerEmployee tables read in Load.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// 网点表
        /// </summary>
        DataTable dt_site = new DataTable();
        /// <summary>
        /// 问题件类型
        /// </summary>
        DataSet ds_problemtype = new DataSet();
        /// <summary>
        /// 明细
        /// </summary>
        DataTable dt_add = new DataTable();

        //部门
        string department = string.Empty;

        //0：无，1：新增，2：修改
        Int32 opStatus = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmProblemRegister() {
            // Creates the controls and wires their events (Load, Leave, Click, KeyDown) before any
            // handler can run.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载Load事件
        /// </summary>
        private void FrmProblemRegister_Load(object sender, EventArgs e) {
            // Hidden at runtime; picture paths are entered through the txt_ImageUrl boxes instead.
            text_FILE_PATH.Visible = false;
            //绑定网点
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE", " AND SITE_NAME!='总部'");
            // The filter drops the headquarters row. With no rows the notify-site editor is left
            // unconfigured and SiteIsForbidden returns false for every name, so every Excel row
            // would then fail.
            if(dt_site != null && dt_site.Rows.Count > 0) {
                // The same dt_site table also feeds SiteIsForbidden and the grid's site picker.
                ube_PM_SENDSITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            //绑定问题件类型
            try {
                // No filter fields are sent here; Save runs the same query with a PROBLEM filter
                // to read a single type.
                Dictionary<string, string> param = new Dictionary<string, string>();
                string paramJson = JsonConvertHelper.DicToTableJson(param, "TAB_PROBLEM_TYPE_QRY");
                ds_problemtype = HttpHelper.TransData(ServerName.K9Service, MethodName.qryTAB_PROBLEM_TYPE, paramJson);
                // IsTranOK is checked before the named table is indexed; ds_problemtype is kept
                // for the Excel type check and the type picker, both of which read Tables[0].
                if(Utility.IsTranOK(ds_problemtype) && ds_problemtype.Tables["TAB_PROBLEM_TYPE"].Rows.Count > 0) {
                    //config
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Caption-to-field map for the popup columns: the caption shown on the left,
                    // the data field on the right.
                    dic.Add("类型编号", "PROBLEM_CODE");
                    dic.Add("类型名称", "PROBLEM");
                    ube_PM_TYPE.Config = dic;
                    //Showtextcolumn
                    ube_PM_TYPE.Showtextcolumn = "PROBLEM";
                    //Searchcolumn
                    ube_PM_TYPE.Searchcolumn = "PROBLEM,PROBLEM_CODE";
                    //SetAutoComplete
                    ube_PM_TYPE.SetAutoComplete(true);
                    //绑定SourceData
                    ube_PM_TYPE.SourceData = ds_problemtype.Tables[0];
                }
            } catch(Exception ex) {
                // On failure the type editor stays unconfigured, but loading still goes on to the
                // department lookup and Init.
                LogHelper.Error("获取问题件类型出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //获取部门
            if(BaseInfoCommon.CurrentUser.TYPE.Contains("网点")) {
                // Users whose TYPE contains the site word use their owning site as their
                // department.
                department = BaseInfoCommon.CurrentUser.OWNER_SITE;
            } else {
                // Other users are matched by employee name in the local ownerEmployee table.
                DataTable dtPerson = sqlitehelper.GetSqliteData("ownerEmployee");
                DataRow[] drs = dtPerson.Select("EMPLOYEE_NAME = '" + BaseInfoCommon.CurrentUser.EMPLOYEE_NAME + "'");
                // With no match, department stays empty and Add leaves REGISTER_MAN_DEPARTMENT
                // out.
                if(drs!=null && drs.Length > 0) {
                    department = Convert.ToString(drs[0]["DEPT_NAME"]);
                }
            }
            //加载添加表格信息、绑定curDataSource1
            Init();
            // Init must run before binding so the data source sees the columns. It runs only once,
            // because adding a column name that already exists throws.
            curDataSource1.DataSource = dt_add;
        }

        /// <summary>
        /// 初始化新增datatable的列
        /// </summary>
        private void Init() {
            // Columns are untyped, so each one holds strings. Most names match the grid FieldNames
            // and the Tags on the detail controls; SENDSITEID, REGISTER_MAN_DEPARTMENT and
            // POST_FLAG have no grid column.
            dt_add.Columns.Add("BILL_CODE");
            dt_add.Columns.Add("TYPE");
            dt_add.Columns.Add("SEND_SITE");
            dt_add.Columns.Add("SENDSITEID");
            dt_add.Columns.Add("PROBLEM_CAUSE");
            dt_add.Columns.Add("REVERSION");
            dt_add.Columns.Add("REGISTER_MAN");
            dt_add.Columns.Add("REGISTER_SITE");
            dt_add.Columns.Add("REGISTER_DATE");
            dt_add.Columns.Add("REGISTER_MAN_DEPARTMENT");
            dt_add.Columns.Add("POST_FLAG");
            dt_add.Columns.Add("REC_SITE");
            dt_add.Columns.Add("FILE_PATH");
            dt_add.Columns.Add("FILE_PATH2");
            dt_add.Columns.Add("FILE_PATH3");
            dt_add.Columns.Add("FILE_PATH4");
            dt_add.Columns.Add("FILE_PATH5");
        }
        #region 工具栏相关
        /// <summary>
        ///  工具栏-新增
        /// </summary>
        public override void Add() {
            // Default values for the new row; the user fills the bill code, type, notify site and
            // cause.
            Dictionary<string, string> insertValue = new Dictionary<string, string>();
            insertValue.Add("REGISTER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            // The same timestamp format is used for REGISTER_DATE in the Excel import.
            insertValue.Add("REGISTER_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            insertValue.Add("REGISTER_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            // Takes the send site shown on sb_SendSite from the last BindInfo, or an empty string
            // after ClearBtnText.
            insertValue.Add("REC_SITE", sb_SendSite.Text);
            // Added only when Load found a department.
            if(!department.Equals(string.Empty)) insertValue.Add("REGISTER_MAN_DEPARTMENT", department);
            //datasorce.AddData
            curDataSource1.AddData(insertValue);
            // Focus returns to the bill-code box, so leaving it next triggers BindInfo for the new
            // row.
            txt_PM_CODE.Focus();
            // The memo is cleared here because it is where Enter chains the next Add.
            txt_PM_CAUSE.Text = string.Empty;
            //0：无，1：新增，2：修改
            opStatus = 1;
        }

        /// <summary>
        ///  工具栏-删除
        /// </summary>
        public override void Delete() {
            BaseFrm.Istool = false;
            //获取焦点行
            if(gv_Problem.GetFocusedDataRow() == null) {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The row is removed only when the user confirms with Yes.
            if(DialogResult.Yes == XtraMessageBox.Show("详情:你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)) {
                curDataSource1.DeleteData();
            }
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        public void Saves() {
            // Moving focus off the editors raises their Leave events, such as the bill-code trim,
            // before the rows are counted.
            sb_OldSite.Focus();
            // An empty grid resets the menu to the Revocation state and does nothing else.
            if(gv_Problem.RowCount <= 0) {
                XtraMessageBox.Show("没有可保存数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ((BaseFrm)MdiParent).SetMenuStatus(this.Name.ToString(), BaseFrm.MenuStatus.Revocation.ToString());
                return;
            }
            // ValidateBox checks only the detail editors, which show the current row, not every
            // grid row.
            if(!ValidateBox()) {
                BaseFrm.Istool = false;
                return;
            }

            try {
                // Every path closes the wait form: once right after the commit and again in the
                // catch block.
                ShowWait();

                // Sends the rows held by the data source to the TAB_PROBLEM table through the
                // saveTAB_TABLES method.
                System.Data.DataSet ds_tran = curDataSource1.CommitData("TAB_PROBLEM", "saveTAB_TABLES");
                CloseWait();

                // On success the rows are marked as saved, opStatus goes back to 0, dt_add is
                // emptied so the grid clears, and the menu returns to the Add state.
                if(Utility.IsTranOK(ds_tran)) {
                    //保存成功
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    curDataSource1.SucceedData();
                    opStatus = 0;
                    dt_add.Clear();

                    ((BaseFrm)MdiParent).SetMenuStatus(this.Name.ToString(), BaseFrm.MenuStatus.Add.ToString());
                } else if(Utility.GetRowCount(ds_tran) > 0 && ds_tran.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001") {
                    //保存失败
                    XtraMessageBox.Show("运单编号和登记时间重复！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Error code "00001" in the first ErrorList row is the case reported as a
                    // duplicate bill number and register time. Focus goes back to the bill code so
                    // it can be corrected.
                    txt_PM_CODE.Focus();
                    BaseFrm.Istool = false;
                } else {
                    //保存失败
                    XtraMessageBox.Show("保存失败！" + (Utility.GetRowCount(ds_tran) > 0 ? Utility.GetError(ds_tran.Tables[0]) : ""), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Any other failure adds the service's error text to the message when the
                    // result has rows.
                    BaseFrm.Istool = false;
                }
            } catch(Exception ex) {
                CloseWait();
                LogHelper.Error("保存出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///  工具栏-保存
        /// </summary>
        public override void Save() {
            //当问题件类型需要上传图片时，图片路径不能为空
            if(!string.IsNullOrWhiteSpace(ube_PM_TYPE.Text)) {
                //查询问题件类型是否需要上传图片
                Dictionary<string, string> dicType = new Dictionary<string, string>();
                // Looks up the typed type name, trimmed, so the service returns only that type's
                // row.
                dicType.Add("PROBLEM", ube_PM_TYPE.Text.Trim());
                string paramJsonType = JsonConvertHelper.DicToTableJson(dicType, "TAB_PROBLEM_TYPE_QRY");
                DataSet dsType = HttpHelper.TransData(ServerName.K9Service, MethodName.qryTAB_PROBLEM_TYPE, paramJsonType);
                // If the query fails, Save stops before any file is uploaded.
                if(!Utility.IsTranOK(dsType)) {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
                // Reads UPLOAD_PICTURE from the first returned row. No row gives an empty string,
                // which counts as no picture needed.
                string isUploadPicture = Utility.GetRowCount(dsType.Tables[0]) > 0 ? dsType.Tables[0].Rows[0]["UPLOAD_PICTURE"].ToString() : string.Empty;
                // When the flag is "1", any one of the five picture boxes holding text is enough.
                if(isUploadPicture.Equals("1") && (string.IsNullOrWhiteSpace(txt_ImageUrl.Text)
                    && string.IsNullOrWhiteSpace(txt_ImageUrl2.Text)
                    && string.IsNullOrWhiteSpace(txt_ImageUrl3.Text)
                    && string.IsNullOrWhiteSpace(txt_ImageUrl4.Text)
                    && string.IsNullOrWhiteSpace(txt_ImageUrl5.Text))) {
                    XtraMessageBox.Show("该问题件类型必须上传图片！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            //01
            if(!string.IsNullOrWhiteSpace(txt_ImageUrl.Text)) {
                // This block runs once for each of the five picture boxes in turn; the blocks
                // differ only in the source box and the target grid column.
                string Url = string.Empty;
                string FilePath = txt_ImageUrl.Text.Trim();
                string ret = string.Empty;
                List<string> listpath = new List<string>();
                // The upload base address comes from the UploadPicUrl rule, with a fixed default
                // when the rule is blank.
                string Uploadurl = Utility.GetRules("UploadPicUrl");
                if(string.IsNullOrWhiteSpace(Uploadurl)) {
                    Uploadurl = "http://203.0.113.10:8354/";
                }
                // A box may hold several paths separated by '|', although OpenFile always writes a
                // single path.
                if(FilePath.Contains("|")) {
                    string[] filepaths = FilePath.Split('|');
                    foreach(string path in filepaths) {
                        // Server name built from the month and day folders, the user's site code,
                        // a new GUID and the source file's extension. For a .jpg, GetFileName
                        // gives "<site code><guid>.jpg" and GetDirectoryName gives the two date
                        // folders.
                        Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(path));
                        listpath.Add(Url);
                        ret = BussHelper.UploadFile(Uploadurl, path, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                        // Stops at the first result other than "1". Files already sent stay on the
                        // server, and Saves is not reached.
                        if(ret != "1") {
                            XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                } else {
                    Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(FilePath));
                    ret = BussHelper.UploadFile(Uploadurl, FilePath, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                }
                // After the loop Url holds only the last generated name. In the single-path case
                // the cell is set before ret is checked, so it already holds the new name even
                // when that upload fails.
                gv_Problem.SetFocusedRowCellValue(FILE_PATH, Url);
                // "1" is the only result treated as a successful upload.
                if(!ret.Equals("1")) {
                    XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Second picture box, written to FILE_PATH2. If this fails, the first picture is
            // already uploaded and its cell already set.
            if(!string.IsNullOrWhiteSpace(txt_ImageUrl2.Text)) {
                string Url = string.Empty;
                string FilePath = txt_ImageUrl2.Text.Trim();
                string ret = string.Empty;
                List<string> listpath = new List<string>();
                string Uploadurl = Utility.GetRules("UploadPicUrl");
                if(string.IsNullOrWhiteSpace(Uploadurl)) {
                    Uploadurl = "http://203.0.113.10:8354/";
                }
                if(FilePath.Contains("|")) {
                    string[] filepaths = FilePath.Split('|');
                    foreach(string path in filepaths) {
                        Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(path));
                        listpath.Add(Url);
                        ret = BussHelper.UploadFile(Uploadurl, path, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                        if(ret != "1") {
                            XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                } else {
                    Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(FilePath));
                    ret = BussHelper.UploadFile(Uploadurl, FilePath, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                }
                gv_Problem.SetFocusedRowCellValue(FILE_PATH2, Url);
                if(!ret.Equals("1")) {
                    XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Third picture box, written to FILE_PATH3.
            if(!string.IsNullOrWhiteSpace(txt_ImageUrl3.Text)) {
                string Url = string.Empty;
                string FilePath = txt_ImageUrl3.Text.Trim();
                string ret = string.Empty;
                List<string> listpath = new List<string>();
                string Uploadurl = Utility.GetRules("UploadPicUrl");
                if(string.IsNullOrWhiteSpace(Uploadurl)) {
                    Uploadurl = "http://203.0.113.10:8354/";
                }
                if(FilePath.Contains("|")) {
                    string[] filepaths = FilePath.Split('|');
                    foreach(string path in filepaths) {
                        Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(path));
                        listpath.Add(Url);
                        ret = BussHelper.UploadFile(Uploadurl, path, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                        if(ret != "1") {
                            XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                } else {
                    Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(FilePath));
                    ret = BussHelper.UploadFile(Uploadurl, FilePath, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                }
                gv_Problem.SetFocusedRowCellValue(FILE_PATH3, Url);
                if(!ret.Equals("1")) {
                    XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Fourth picture box, written to FILE_PATH4.
            if(!string.IsNullOrWhiteSpace(txt_ImageUrl4.Text)) {
                string Url = string.Empty;
                string FilePath = txt_ImageUrl4.Text.Trim();
                string ret = string.Empty;
                List<string> listpath = new List<string>();
                string Uploadurl = Utility.GetRules("UploadPicUrl");
                if(string.IsNullOrWhiteSpace(Uploadurl)) {
                    Uploadurl = "http://203.0.113.10:8354/";
                }
                if(FilePath.Contains("|")) {
                    string[] filepaths = FilePath.Split('|');
                    foreach(string path in filepaths) {
                        Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(path));
                        listpath.Add(Url);
                        ret = BussHelper.UploadFile(Uploadurl, path, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                        if(ret != "1") {
                            XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                } else {
                    Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(FilePath));
                    ret = BussHelper.UploadFile(Uploadurl, FilePath, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                }
                gv_Problem.SetFocusedRowCellValue(FILE_PATH4, Url);
                if(!ret.Equals("1")) {
                    XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Fifth picture box, written to FILE_PATH5.
            if(!string.IsNullOrWhiteSpace(txt_ImageUrl5.Text)) {
                string Url = string.Empty;
                string FilePath = txt_ImageUrl5.Text.Trim();
                string ret = string.Empty;
                List<string> listpath = new List<string>();
                string Uploadurl = Utility.GetRules("UploadPicUrl");
                if(string.IsNullOrWhiteSpace(Uploadurl)) {
                    Uploadurl = "http://203.0.113.10:8354/";
                }
                if(FilePath.Contains("|")) {
                    string[] filepaths = FilePath.Split('|');
                    foreach(string path in filepaths) {
                        Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(path));
                        listpath.Add(Url);
                        ret = BussHelper.UploadFile(Uploadurl, path, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                        if(ret != "1") {
                            XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                } else {
                    Url = string.Format("{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, Guid.NewGuid(), System.IO.Path.GetExtension(FilePath));
                    ret = BussHelper.UploadFile(Uploadurl, FilePath, System.IO.Path.GetFileName(Url), System.IO.Path.GetDirectoryName(Url));
                }
                gv_Problem.SetFocusedRowCellValue(FILE_PATH5, Url);
                // Saves runs only after every filled box has uploaded with result "1".
                if(!ret.Equals("1")) {
                    XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            //存储问题件数据  
            Saves();
        }

        /// <summary>
        ///  工具栏-撤销 
        /// </summary>
        public override void Revocation() {
            // Moves focus off the detail editors before the pending changes are cancelled.
            gv_Problem.Focus();
            // A row started by Add is cancelled with CancelData(true); any other state uses the
            // overload with no arguments.
            if(opStatus == 1)
                curDataSource1.CancelData(true);
            else
                curDataSource1.CancelData();
            // Blanks the site button captions, so the next Add gets an empty REC_SITE until
            // BindInfo runs again.
            ClearBtnText();
            opStatus = 0;
        }

        /// <summary>
        ///  工具栏-退出 
        /// </summary>
        public override void Exit() {
            // After a successful save dt_add is empty, so the form closes without asking.
            if(gv_Problem.RowCount <= 0) {
                this.Close();
                return;
            }
            if(XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                this.Close();
            }
        }
        #endregion

        #region 常用事件
        /// <summary>
        /// 运单单号控件-LEAVE
        /// </summary>
        private void txt_PM_CODE_Leave(object sender, EventArgs e) {
            // The trimmed text is written back before the lookup, so the query and the row both
            // use it.
            txt_PM_CODE.Text = txt_PM_CODE.Text.Trim();
            // Only a row started by Add looks up scan data, so leaving the box in other states
            // never overwrites the site fields.
            if(opStatus == 1) BindInfo();
        }
        #endregion

        #region 内部使用方法

        /// <summary>
        /// 根据运单编号关联扫描表
        /// </summary>
        private void BindInfo() {
            // A blank bill code skips the service call and leaves every site field unchanged.
            if(String.IsNullOrWhiteSpace(txt_PM_CODE.Text)) return;
            try {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("BILL_CODE", txt_PM_CODE.Text.Trim());//单号
                dic.Add("SCAN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);//当前站点
                // QRY_TYPE depends on whether a notify site has already been chosen: an empty
                // editor sends "1", a filled one sends "0".
                dic.Add("QRY_TYPE", ube_PM_SENDSITE.Text == "" ? "1" : "0");//1：以原寄地为主   0：不以原寄地为主
                string paramJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9Service, MethodName.qryProblemRegister, paramJson);
                // Only the first scan row is used; with no rows the buttons keep their previous
                // captions.
                if(Utility.IsTranOK(ds) && ds.Tables["TAB_SCAN"].Rows.Count > 0) {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // Each button caption becomes a one-click choice for the notify site in the
                    // matching Click handler.
                    sb_OldSite.Text = dr["SCAN_SITE"].ToString(); //上一扫描网点
                    sb_TopSite.Text = dr["PRE_OR_NEXT_STATION"].ToString(); //上一站
                    sb_BillSite.Text = dr["USE_SITE"].ToString();//运单使用网点
                    sb_RecSite.Text = dr["EARLY_RECSITE"].ToString(); //最早收件网点
                    sb_SendSite.Text = dr["SEND_SITE"].ToString();//寄件网点
                    // If the user's site is not the send site, the send site is notified. Example:
                    // a user at site A on a parcel sent from B gets B, while a parcel sent from A
                    // gets its DESTINATION.
                    if(BaseInfoCommon.CurrentUser.OWNER_SITE != dr["SEND_SITE"].ToString()) {
                        ube_PM_SENDSITE.Text = dr["SEND_SITE"].ToString();
                        // BindText is called after Text is set so the editor resolves the name
                        // against its configured site table.
                        ube_PM_SENDSITE.BindText(ube_PM_SENDSITE.Text);
                    } else {
                        ube_PM_SENDSITE.Text = dr["DESTINATION"].ToString();//目的地
                        ube_PM_SENDSITE.BindText(ube_PM_SENDSITE.Text);
                    }
                }
            } catch(Exception ex) {
                LogHelper.Error("查询扫描数据出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 根据网点名称，判断站点状态是否禁用
        /// </summary>
        /// <param name="site"></param>
        /// <returns></returns>
        private bool SiteIsForbidden(string site) {
            // Returns true only when dt_site has a row with this exact name and BL_NOT_INPUT equal
            // to '0'; the import accepts a site only in that case.
            bool ret = false;
            if(dt_site != null && dt_site.Rows.Count > 0) {
                // The name is placed inside quotes in a DataTable filter expression, so it must
                // match SITE_NAME exactly.
                DataRow[] drs = dt_site.Select(string.Format(" SITE_NAME='{0}' AND BL_NOT_INPUT='0'", site));
                ret = drs.Length > 0;
            }
            return ret;
        }


        /// <summary>
        /// EXCEL导入
        /// </summary>
        private void sb_Excel_Click(object sender, EventArgs e) {
            try {
                // In add mode the row Add created is still blank, so it is removed if any of the
                // four required fields is empty.
                if(opStatus == 1) {
                    DataRow drFocus = gv_Problem.GetFocusedDataRow();
                    if(string.IsNullOrWhiteSpace(Convert.ToString(drFocus["BILL_CODE"])) ||
                        string.IsNullOrWhiteSpace(Convert.ToString(drFocus["TYPE"])) ||
                        string.IsNullOrWhiteSpace(Convert.ToString(drFocus["SEND_SITE"])) ||
                        string.IsNullOrWhiteSpace(Convert.ToString(drFocus["PROBLEM_CAUSE"]))) {
                        //删除第一行空数据
                        gv_Problem.DeleteRow(gv_Problem.FocusedRowHandle);
                    }
                }
                // Clone copies only the schema, so the import gets dt_add's columns with no rows.
                DataTable dtExcel = dt_add.Clone();
                //导入Excel，获取返回结果
                FrmExcelImport dlg = new FrmExcelImport { Gdt = dtExcel, View = gv_Problem };
                // The dialog gets dtExcel and the grid view; rows found in dtExcel after it closes
                // are treated as the import.
                dlg.ShowDialog();
                if(dtExcel != null && dtExcel.Rows.Count > 0) {
                    bool isImport = true;
                    // All-or-nothing: the first bad row stops the loop, and nothing reaches
                    // dt_add.
                    foreach(DataRow dr in dtExcel.Rows) {
                        if(string.IsNullOrWhiteSpace(Convert.ToString(dr["BILL_CODE"])) ||
                        string.IsNullOrWhiteSpace(Convert.ToString(dr["TYPE"])) ||
                        string.IsNullOrWhiteSpace(Convert.ToString(dr["SEND_SITE"])) ||
                        string.IsNullOrWhiteSpace(Convert.ToString(dr["PROBLEM_CAUSE"]))) {
                            isImport = false;
                            break;
                        }
                        //检查问题类型是否正确
                        DataRow[] drsType = ds_problemtype.Tables[0].Select(string.Concat("PROBLEM='", dr["TYPE"], "'"));
                        if(drsType.Length <= 0) {
                            isImport = false;
                            break;
                        }
                        //通知网点转换为网点名称
                        Dictionary<string, string> dicSite = new Dictionary<string, string>();
                        // SEND_SITE is looked up as DEFAULT_SEND_PLACE. When the service returns a
                        // site, its SITE_NAME replaces the value; otherwise the value is kept as
                        // given.
                        dicSite.Add("DEFAULT_SEND_PLACE", dr["SEND_SITE"].ToString());
                        string paramJsonSite = JsonConvertHelper.DicToTableJson(dicSite, "TAB_SITE_QRY");
                        DataSet dsSite = HttpHelper.TransData(ServerName.K9Service, MethodName.qryTAB_SITE, paramJsonSite);
                        if(dsSite.Tables.Count > 0 && dsSite.Tables[0].Rows.Count > 0) {
                            dr["SEND_SITE"] = dsSite.Tables[0].Rows[0]["SITE_NAME"].ToString();
                        }
                        // The site, after conversion, must pass SiteIsForbidden or the whole
                        // import is rejected.
                        if(!SiteIsForbidden(dr["SEND_SITE"].ToString())) {
                            isImport = false;
                            break;
                        }
                        // Register site, person and date are filled only when blank, so values
                        // from the sheet win.
                        if(string.IsNullOrWhiteSpace(Convert.ToString(dr["REGISTER_SITE"]))) dr["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        if(string.IsNullOrWhiteSpace(Convert.ToString(dr["REGISTER_MAN"]))) dr["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        if(string.IsNullOrWhiteSpace(Convert.ToString(dr["REGISTER_DATE"]))) dr["REGISTER_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // The department is always overwritten with the current user's department,
                        // even when blank.
                        dr["REGISTER_MAN_DEPARTMENT"] = department;
                    }

                    if(!isImport) {
                        XtraMessageBox.Show("导入失败，请检查数据是否正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    //取可看到数据添加到查询结果列表中
                    foreach(DataRow drRow in dtExcel.Rows) {
                        // ImportRow copies each row with its values into the bound table, so the
                        // grid shows them at once.
                        dt_add.ImportRow(drRow);  //添加到datatable中
                    }
                    // Imported rows are only added to the table; they reach the server when the
                    // user saves.
                    XtraMessageBox.Show("导入成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } catch(Exception ex) {
                LogHelper.Error("导入数据出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 最早扫描网点
        /// </summary>
        private void sb_OldSite_Click(object sender, EventArgs e) {
            // Copies this button's caption, the value BindInfo set, into the notify-site editor
            // and binds it. The next four handlers do the same for their own buttons.
            ube_PM_SENDSITE.Text = sb_OldSite.Text.Trim();
            ube_PM_SENDSITE.BindText(ube_PM_SENDSITE.Text);
            // Moves focus to the grid after the notify site is set.
            gv_Problem.Focus();
        }

        /// <summary>
        /// 上一扫描网点
        /// </summary>
        private void sb_TopSite_Click(object sender, EventArgs e) {
            // Same as the handler above, using the sb_TopSite caption.
            ube_PM_SENDSITE.Text = sb_TopSite.Text.Trim();
            ube_PM_SENDSITE.BindText(ube_PM_SENDSITE.Text);
            gv_Problem.Focus();
        }

        /// <summary>
        /// 运单使用网点
        /// </summary>
        private void sb_BillSite_Click(object sender, EventArgs e) {
            // Same as the handler above, using the sb_BillSite caption.
            ube_PM_SENDSITE.Text = sb_BillSite.Text.Trim();
            ube_PM_SENDSITE.BindText(ube_PM_SENDSITE.Text);
            gv_Problem.Focus();
        }

        /// <summary>
        /// 最早收件网点
        /// </summary>
        private void sb_RecSite_Click(object sender, EventArgs e) {
            // Same as the handler above, using the sb_RecSite caption.
            ube_PM_SENDSITE.Text = sb_RecSite.Text.Trim();
            ube_PM_SENDSITE.BindText(ube_PM_SENDSITE.Text);
            gv_Problem.Focus();
        }

        /// <summary>
        /// 寄件网点
        /// </summary>
        private void sb_SendSite_Click(object sender, EventArgs e) {
            // Same as the handler above, using the sb_SendSite caption.
            ube_PM_SENDSITE.Text = sb_SendSite.Text.Trim();
            ube_PM_SENDSITE.BindText(ube_PM_SENDSITE.Text);
            gv_Problem.Focus();
        }

        /// <summary>
        /// 添加一行明细
        /// </summary>
        private void txt_PM_CAUSE_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the cause memo finishes the current row and, if it is valid, starts the
            // next one.
            if(e.KeyCode == Keys.Return) {
                // Posts pending grid edits before validation reads the editors.
                gv_Problem.UpdateCurrentRow();
                //字段校验
                if(ValidateBox()) {
                    // Add is called only after all four required fields pass.
                    Add();
                }
            }
        }

        /// <summary>
        /// 字段校验
        /// </summary>
        private bool ValidateBox() {
            // The uppercased copy is used only for the emptiness check; the box text itself is
            // left as typed.
            string billCode = txt_PM_CODE.Text.Trim().ToUpper();
            // The text is trimmed first, so a bill code of only spaces counts as empty.
            if(string.IsNullOrEmpty(billCode)) {
                XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_PM_CODE.Focus();
                return false;
            }
            // Checks run in field order, and the first failure shows one message and focuses its
            // control.
            if(string.IsNullOrWhiteSpace(ube_PM_TYPE.Text)) {
                XtraMessageBox.Show("问题类型不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_PM_TYPE.Focus();
                return false;
            }
            if(string.IsNullOrEmpty(ube_PM_SENDSITE.Text)) {
                XtraMessageBox.Show("通知网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_PM_SENDSITE.Focus();
                return false;
            }
            if(string.IsNullOrEmpty(txt_PM_CAUSE.Text.Trim())) {
                XtraMessageBox.Show("问题原因不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_PM_CAUSE.Focus();
                return false;
            }
            // True only when the bill code, type, notify site and cause are all present.
            return true;
        }


        /// <summary>
        /// 清空控件-文本框
        /// </summary>
        private void ClearBtnText() {
            // Matches by caption: every SimpleButton in the detail panel is blanked except the one
            // whose caption is the Excel import text.
            foreach(Control c in pc_Detail.Controls) {
                if(c is SimpleButton && !c.Text.Equals("EXCEL导入")) c.Text = string.Empty;
            }
        }

        /// <summary>
        /// 通知网点 仓库按钮事件
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // The site picker opens only when dt_add has rows, because the choice is written into
            // the focused row.
            if(Utility.GetRowCount(dt_add) > 0) {
                Dictionary<string, string> selectCertCol = new Dictionary<string, string>();
                selectCertCol.Add("网点编号", "SITE_CODE");
                selectCertCol.Add("网点名称", "SITE_NAME");
                // Lists dt_site by site code and site name.
                FrmCutSearchCombox frmRoom = new FrmCutSearchCombox(dt_site, selectCertCol);
                frmRoom.StartPosition = FormStartPosition.CenterScreen;
                if((frmRoom.ShowDialog() == DialogResult.OK) && (frmRoom.Result != null)) {
                    DataRow dr = gv_Problem.GetFocusedDataRow();
                    // Stores the site name, not the code, in SEND_SITE.
                    dr["SEND_SITE"] = frmRoom.Result["SITE_NAME"];
                }
                // The picker is closed and disposed whatever the user chose.
                frmRoom.Close();
                frmRoom.Dispose();
            } else {
                XtraMessageBox.Show("可选数据为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 问题件类型 仓库按钮事件
        /// </summary>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Same guard as the site picker, here over the loaded problem types.
            if(Utility.GetRowCount(dt_add) > 0) {
                Dictionary<string, string> selectCertCol = new Dictionary<string, string>();
                selectCertCol.Add("类型编号", "PROBLEM_CODE");
                selectCertCol.Add("类型名称", "PROBLEM");
                FrmCutSearchCombox frmRoom = new FrmCutSearchCombox(ds_problemtype.Tables[0], selectCertCol);
                frmRoom.StartPosition = FormStartPosition.CenterScreen;
                if((frmRoom.ShowDialog() == DialogResult.OK) && (frmRoom.Result != null)) {
                    DataRow dr = gv_Problem.GetFocusedDataRow();
                    // Stores the type name in TYPE, the same value the Excel import checks
                    // against.
                    dr["TYPE"] = frmRoom.Result["PROBLEM"];
                }
                frmRoom.Close();
                frmRoom.Dispose();
            } else {
                XtraMessageBox.Show("可选数据为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        ///  工具栏-导出 
        /// </summary>
        public override void Export() {
            // Passes the form name to the data source's export.
            curDataSource1.ExportData(this.Name);
        }

        private void ube_PM_TYPE_Leave(object sender, EventArgs e) {

        }

        private void OpenFile(TextEdit ImgUrlCon) {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog opens at the drive root and shows only .jpg, .jpeg and .bmp files.
            openFileDialog.InitialDirectory = "C://";
            openFileDialog.Filter = "所有图片(*.jpg;*.jpeg;*.bmp)|*.jpg;*.jpeg;*.bmp";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            if(openFileDialog.ShowDialog() == DialogResult.OK) {
                string FilePath = openFileDialog.FileName;
                System.IO.FileInfo file = new System.IO.FileInfo(FilePath);
                // Limit is 1048576 bytes (1024 × 1024): a file of exactly that size is accepted,
                // one byte more is rejected and the box is left unchanged.
                if(file.Length > 1048576) {
                    XtraMessageBox.Show("只能加载小于或等于1M的图片！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // FileInfo.ToString returns the path as given, so the box holds the full local
                // path that Save later uploads.
                ImgUrlCon.Text = file.ToString();
            }
        }

        private void sb_AddPicture_Click(object sender, EventArgs e) {
            // The picture boxes are disabled, so these buttons are the only way to fill them; each
            // button fills its own numbered box.
            OpenFile(txt_ImageUrl);
        }

        private void sb_AddPicture2_Click(object sender, EventArgs e) {
            // Fills the second picture box.
            OpenFile(txt_ImageUrl2);
        }

        private void sb_AddPicture3_Click(object sender, EventArgs e) {
            // Fills the third picture box.
            OpenFile(txt_ImageUrl3);
        }

        private void sb_AddPicture4_Click(object sender, EventArgs e) {
            // Fills the fourth picture box.
            OpenFile(txt_ImageUrl4);
        }

        private void sb_AddPicture5_Click(object sender, EventArgs e) {
            // Fills the fifth picture box.
            OpenFile(txt_ImageUrl5);
        }

    }
}
