/*
 * A Windows Forms form for writing and posting a notice. The user picks receiving sites in a
 * site-tree dialog, enters a title and a rich-text body, can attach a file, and sends everything
 * to the server as one record. On load, InitControl fills the sender fields and caches two site
 * tables from the local SQLite store. Each site button passes one of those tables to OpenSiteTree
 * and sets isSelectSite, which later tells FilterSiteName which table to search. Sending validates
 * the inputs, compresses the body's HTML, splits it into at most three 4000-character pieces,
 * uploads any attachment and posts a JSON-serialized dictionary; on success the form is reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Mask;

namespace TALTARIA
{
    public class FrmCommonSendMessage : BaseFrm
    {
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl pc_SendNewMessage;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private UserRichEdit ure_CONTENT3;
        private DevExpress.XtraEditors.PanelControl panelTop;

        /// <summary>
        /// Table read from TAB_SITE in the local store; FilterSiteName searches it when the
        /// recipients were chosen with sb_Site2.
        /// </summary>
        private DataTable dt_siteAll = new DataTable();//总部站点
        private DataSet ds_employe = new DataSet();//主站点和站点员工
        private DataTable dt_type = new DataTable();//所有类型

        /// <summary>
        /// Holds the current tree selection; it is handed back to FrmTreeSite on each opening so
        /// earlier picks are kept, and both site buttons share it.
        /// </summary>
        DataTable dt_siteSelect = new DataTable(); //选择站点
        /// <summary>
        /// Selected site names as ";A;B;", shown in me_REC_SITE; siteStrCode holds the matching
        /// SITE_CODE values in the same order.
        /// </summary>
        string siteStr = string.Empty;
        string siteStrCode = string.Empty;
        /// <summary>
        /// Table read from loginSiteOwner; used for the sb_Site1 tree and, when isSelectSite is
        /// true, by FilterSiteName at send time.
        /// </summary>
        DataTable dt_site = new DataTable();
        private SimpleButton sb_DeleteAttachment;
        private SimpleButton sb_AddAttachment;
        private LabelControl lc_Attachment;
        private LabelControl labelControl19;
        private DateEdit date_EndDate;
        private LabelControl labelControl13;
        private TextEdit txt_NE_TITLE3;
        private LabelControl labelControl12;
        private TextEdit txt_PERSON;
        private LabelControl labelControl8;
        private TextEdit txt_SEND_SITE;
        private LabelControl labelControl1;
        private PanelControl panelControl3;
        private PanelControl panelControl2;
        private MemoEdit me_REC_SITE;
        /// <summary>
        /// Records which site button was used last, so sb_Send_Click filters against the table that
        /// produced the selection.
        /// </summary>
        bool isSelectSite = true;
        private SimpleButton sb_Site2;
        private SimpleButton sb_Send;
        private SimpleButton sb_Site1;
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private SharpZip zip = new SharpZip();
        private System.Windows.Forms.Timer timer1;
        private CheckEdit chk_Reply;
        /// <summary>
        /// Name of the chosen attachment with its extension, sent as FILE_NAME; safeName holds only
        /// the lower-case extension, which is appended to the upload path.
        /// </summary>
        private string FileName = string.Empty;
        string safeName = string.Empty;
        private CheckEdit ck_BL_MUST_SEE;
        private System.ComponentModel.IContainer components = null;
        #region "初始化等事件"
        public FrmCommonSendMessage()
        {
            InitializeComponent();
        }
        private void FrmCommonSendMessage_Load(object sender, EventArgs e)
        {
            InitControl();
            // The timer's Tick overwrites date_EndDate with the current time, so the end-of-day
            // value set in InitControl is soon replaced.
            timer1.Start();
        }
        #endregion
        #region "控件初始化"
        private void InitControl()
        {
            try
            {
                string curSiteCode = BaseInfoCommon.CurrentUser.OWNER_SITE;
                txt_SEND_SITE.Text = curSiteCode;
                txt_PERSON.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                date_EndDate.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

                // A null result or one with no tables leaves dt_site as the empty table created
                // with the field.
                DataSet ds = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
                if (ds != null && ds.Tables.Count > 0)
                {
                    dt_site = ds.Tables[0];
                }
                // This line has no null check; any exception in this block is logged and a message
                // box is shown, and fields already set stay filled.
                dt_siteAll = sqlitehelper.GetSqliteDataSet("TAB_SITE", "").Tables[0];


            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.ToString());
                XtraMessageBox.Show("消息处理页面,查询出现错误!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void InitRichFont()
        {
            // Only subscribes the handler; fonts are applied when a document finishes loading, not
            // at subscription time.
            ure_CONTENT3.RichEditControl.DocumentLoaded += new EventHandler(ure_CONTENT3_DocumentLoaded);
        }

        private void ure_CONTENT3_DocumentLoaded(object sender, EventArgs e)
        {
            DevExpress.XtraRichEdit.API.Native.DocumentRange range = ure_CONTENT3.RichEditControl.Document.Range;
            // BeginUpdateCharacters and EndUpdateCharacters must be paired; the font and size are
            // set on the whole document range between them.
            DevExpress.XtraRichEdit.API.Native.CharacterProperties cp = ure_CONTENT3.RichEditControl.Document.BeginUpdateCharacters(range);
            cp.FontName = "宋体";
            cp.FontSize = 14F;
            ure_CONTENT3.RichEditControl.Document.EndUpdateCharacters(cp);

        }

        #endregion
        #region "站点树"

        /// <summary>
        /// Shows FrmTreeSite modally with dtData as the tree source and the previous selection as
        /// the start state, then rebuilds the recipient text from what comes back.
        /// </summary>
        private void OpenSiteTree(DataTable dtData, string baseSiteName, string flag)
        {

            FrmTreeSite frmSiteTree = new FrmTreeSite(flag, true);

            frmSiteTree.BaseSiteName = baseSiteName;

            frmSiteTree.dt_siteData = dtData;

            frmSiteTree.dt_result = dt_siteSelect;

            frmSiteTree.ShowDialog();

            dt_siteSelect = frmSiteTree.dt_result;

            // When the dialog returns no rows, me_REC_SITE keeps its old text and siteStr is not
            // reset.
            if (Utility.GetRowCount(dt_siteSelect) > 0)
            {
                // The leading ";" makes each name appear as ";name;", so the list always begins
                // and ends with a separator.
                siteStr = ";";
                siteStrCode = ";";
                foreach (DataRow dr in dt_siteSelect.Rows)
                {
                    siteStr += dr["SITE_NAME"].ToString() + ";";
                    siteStrCode += dr["SITE_CODE"].ToString() + ";";
                }
                me_REC_SITE.Text = siteStr;
            }
        }
        #endregion
        private void sb_Site1_Click(object sender, EventArgs e)
        {
            OpenSiteTree(dt_site, BaseInfoCommon.CurrentUser.OWNER_SITE, "0");
            // Set after the dialog closes, so it describes the table behind the selection now in
            // me_REC_SITE.
            isSelectSite = true;
        }
        private void sb_Site2_Click(object sender, EventArgs e)
        {
            // The tree is rooted at the literal 总部 and draws on the full TAB_SITE table.
            OpenSiteTree(dt_siteAll, "总部", "0");
            isSelectSite = false;
        }
        #region "发送消息"
        private void sb_Send_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IfVlaueNull())
                {
                    return;
                }

                // The HTML form of the body is what gets compressed and stored, so formatting
                // survives the transfer.
                string text = ure_CONTENT3.RichEditControl.HtmlText;

                text = Compress(text);

                // Compress returns an empty string both on failure and on empty input, so empty is
                // treated as a failed compression.
                if (string.IsNullOrEmpty(text))
                {
                    XtraMessageBox.Show("压缩消息内容失败！", "系统提示", MessageBoxButtons.OK,
                           MessageBoxIcon.Warning);
                    return;
                }

                // The limit applies to the compressed text, not to what the user typed.
                if (text.Length > 10000)
                {
                    XtraMessageBox.Show("消息内容字符数不得超过10000个字符！", "系统提示", MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
                    return;
                }

                string msg1 = "";
                string msg2 = "";
                string msg3 = "";

                string FilePath = string.Empty;
                string fileUrl = string.Empty;
                // Splits the compressed text across CONTENT, CONTENT1 and CONTENT2. For example,
                // 9500 characters become 4000, 4000 and 1500; 3000 characters go entirely into
                // msg1 and the other two stay empty.
                if (text.Length <= 4000)
                {
                    msg1 = text;
                }
                else if (text.Length > 4000 && text.Length <= 8000)
                {
                    msg1 = text.Substring(0, 4000);
                    msg2 = text.Substring(4000);
                }
                else
                {
                    msg1 = text.Substring(0, 4000);
                    msg2 = text.Substring(4000, 4000);
                    msg3 = text.Substring(8000);
                }


                string uploadfileext = string.Empty;
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SEND_SITE", txt_SEND_SITE.Text.Trim());
                dic.Add("PERSON", txt_PERSON.Text.Trim());
                dic.Add("NOTICE_NAME", "公告");
                dic.Add("TITLE", txt_NE_TITLE3.Text.Trim());
                dic.Add("NOTICE_DATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // The recipient list is reduced by FilterSiteName against the table picked by
                // isSelectSite. If the result is exactly ";总部;", the fixed value 全体 is sent
                // instead.
                dic.Add("REC_SITE", FilterSiteName(isSelectSite ? dt_site : dt_siteAll).Equals(";总部;") ? "全体" : FilterSiteName(isSelectSite ? dt_site : dt_siteAll));
                dic.Add("ALLOW_RESTORE", "1");//记录是否已被撤回：0不允许;1允许;2已撤回
                // Both checkbox keys come from the controls' Tag values (BL_MUST_REPLY and
                // BL_MUST_SEE, set in InitializeComponent), so renaming a Tag changes the field
                // sent.
                dic.Add(chk_Reply.Tag.ToString(), chk_Reply.Checked == true ? "1" : "0");
                dic.Add(ck_BL_MUST_SEE.Tag.ToString(), ck_BL_MUST_SEE.Checked == true ? "1" : "0");
                dic.Add("CONTENT", msg1);
                dic.Add("CONTENT1", msg2);
                dic.Add("CONTENT2", msg3);
                // A non-empty attachment label means a file was chosen; its text is the full local
                // path stored by sb_AddAttachment_Click.
                if (!string.IsNullOrEmpty(lc_Attachment.Text.Trim()))
                {
                    string filepath = lc_Attachment.Text.Trim();
                    string uploadUrl = Utility.GetUpload();
                    if (string.IsNullOrWhiteSpace(uploadUrl)) { uploadUrl = "http://203.0.113.10:8354/"; }
                    // safeName is appended after the format is applied, giving a path shaped like
                    // Ftp/NOTICE/<yyyy-MM>/<yyyy-MM-dd>/<guid>.docx. It is then split into file
                    // name and directory for the upload call.
                    FilePath = string.Format("Ftp/NOTICE/{0}/{1}/{2}" + safeName, BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM"), BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd"), Guid.NewGuid().ToString());
                    fileUrl = BussHelper.UploadFile(uploadUrl, filepath, System.IO.Path.GetFileName(FilePath), System.IO.Path.GetDirectoryName(FilePath));
                    dic.Add("FILE_PATH", FilePath);
                    dic.Add("FILE_NAME", FileName);
                }

                DataSet ds = null;

                dic.Add("SPECIFY_PERSON", "ALL");
                // Splitting ";A;B;" yields four parts, two of them empty, so the 120-part check
                // allows up to 118 selected sites; beyond that no GUID field is added.
                if (me_REC_SITE.Text.Length > 0)
                {
                    string[] ss = me_REC_SITE.Text.Split(';');
                    if (ss.Length <= 120)
                    {
                        dic.Add("GUID", Guid.NewGuid().ToString());
                    }
                }
                // The dictionary is serialized as a TAB_NOTICE_ADD row and posted with
                // saveTAB_NOTICE; Utility.IsTranOK on the returned DataSet decides success.
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_NOTICE_ADD");
                ds = HttpHelper.TransData(ServerName.BaseObj, MethodName.saveTAB_NOTICE, strJson);


                if (Utility.IsTranOK(ds))//发送成功
                {
                    XtraMessageBox.Show("发送成功！", "系统提示", MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
                    // Clear blanks most editors, but the sender fields are then refilled from the
                    // current user, because Clear empties them as well.
                    Clear(pc_SendNewMessage);
                    txt_SEND_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    txt_PERSON.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    txt_NE_TITLE3.Text = string.Empty;
                    me_REC_SITE.Text = string.Empty;
                    ure_CONTENT3.RichEditControl.Text = string.Empty;
                    // Called directly with nulls to reuse its reset of the attachment label and
                    // Tag.
                    sb_DeleteAttachment_Click(null, null);
                }
                else
                {
                    XtraMessageBox.Show("发送失败！", "系统提示", MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("发送消息出错!", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Returns true only when the title, the plain text of the body and the recipient list are
        /// all non-empty. Fields are checked in that order, and focus goes to the first one
        /// missing.
        /// </summary>
        private bool IfVlaueNull()
        {
            if (string.IsNullOrEmpty(txt_NE_TITLE3.Text.Trim()))
            {
                XtraMessageBox.Show("请输入标题！", "系统提示", MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
                txt_NE_TITLE3.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(ure_CONTENT3.RichEditControl.Text.Trim()))
            {
                XtraMessageBox.Show("请输入消息内容！", "系统提示", MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
                ure_CONTENT3.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(me_REC_SITE.Text))
            {
                XtraMessageBox.Show("请选择接收站点！", "系统提示", MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
                me_REC_SITE.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wraps zip.Compress so that any exception is logged and turned into an empty return
        /// value, which the caller checks.
        /// </summary>
        private string Compress(string text)
        {
            string RetStr = string.Empty;

            try
            {
                if (string.IsNullOrEmpty(text))
                {
                    return RetStr;
                }

                RetStr = zip.Compress(text);
            }
            catch (Exception ex)
            {
                LogHelper.Error("消息处理页面, 压缩消息文本时出错.", ex);
            }
            return RetStr;
        }
        #endregion
        /// <summary>
        /// Walks the panel recursively and resets editors by type. LookUpEdit is tested before
        /// TextEdit because it is also a TextEdit. me_REC_SITE and date_EndDate are TextEdits too,
        /// so they are skipped by name.
        /// </summary>
        public void Clear(PanelControl pc)
        {
            foreach (Control ctrl in pc.Controls)
            {
                if (ctrl is LookUpEdit)
                {
                    LookUpEdit LUEdit = (LookUpEdit)ctrl;
                    LUEdit.ItemIndex = 0;
                }
                else if (ctrl is TextEdit)
                {
                    TextEdit TbtxEdit = (TextEdit)ctrl;
                    if (TbtxEdit.Name != "me_REC_SITE" && TbtxEdit.Name != "date_EndDate")
                    {
                        TbtxEdit.Text = "";
                    }
                }
                else if (ctrl is CheckEdit)
                {
                    CheckEdit CKEdit = (CheckEdit)ctrl;
                    CKEdit.Checked = false;
                }
                else if (ctrl is PanelControl)
                {
                    Clear((PanelControl)ctrl);
                }
            }

        }

        private void sb_AddAttachment_Click(object sender, EventArgs e)
        {
            #region 附件
            OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.InitialDirectory = "C:\\";
            openFileDialog.Filter = "所有文件(*.doc,*.xls,*.rar,*.docx,*.xlsx,*.zip,*.txt)|*.doc;*.xls;*.rar;*.docx;*.xlsx;*.zip;*.txt|(*.doc)|*.doc|(*.xls)|*.xls|(*.rar)|*.rar|(*.docx)|*.docx|(*.xlsx)|*.xlsx|(*.zip)|*.zip|(*.txt)|*.txt";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filepath = openFileDialog.FileName;
                FileInfo finfo = new FileInfo(filepath);
                if (finfo != null && finfo.Exists)
                {
                    // 20971520 bytes is 20 × 1024 × 1024, the 20 MB limit named in the message.
                    if ((finfo.Length > 20971520))
                    {
                        XtraMessageBox.Show("附件大小不能超过20MB", "系统提示", MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                        return;
                    }
                    // The label text doubles as the attachment's stored path; sb_Send_Click reads
                    // it back from there.
                    lc_Attachment.Text = filepath;
                    FileInfo info = new FileInfo(openFileDialog.FileName);
                    this.FileName = info.Name;
                    safeName = info.Extension.ToLower();

                }
            }
            #endregion
        }
        private void sb_DeleteAttachment_Click(object sender, EventArgs e)
        {
            // Emptying the label is enough to stop sb_Send_Click from uploading, since it checks
            // this text.
            lc_Attachment.Text = "";
            lc_Attachment.Tag = "";
        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 过滤多个站所属同一站点
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string FilterSiteName(DataTable dt)
        {
            // For each selected name that exists in dt, the name is kept unless its SUPERIOR_SITE
            // is also selected, or it is its own superior. Names not found in dt are dropped. For
            // example, with "A;B" where B's superior is A, the result is ";A;" provided A's own
            // superior is not selected. Each kept name is written as ";name;", so two names give
            // ";A;;B;".
            List<string> list = new List<string>();
            List<string> list1 = new List<string>();
            string str = this.me_REC_SITE.Text;
            string s = str.Trim(';');
            string[] ss = s.Split(';');
            list.AddRange(ss);
            if (list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Single quotes are doubled so that a site name containing one cannot break
                    // the DataTable.Select filter.
                    DataRow[] rows = dt.Select("SITE_NAME= '" + item.Replace("'", "''") + "'");

                    if (rows.Length > 0)//存在集合里面
                    {

                        IEnumerable<string> query = list.Where(o => o.Equals(Convert.ToString(rows[0]["SUPERIOR_SITE"])));

                        if (!query.Any() || (item.Equals(Convert.ToString(rows[0]["SUPERIOR_SITE"]))))//存在于集合里且相等
                        {
                            list1.Add(item);
                        }
                    }
                }
            }

            StringBuilder sb1 = new StringBuilder();
            foreach (var item in list1)
            {
                sb1.Append(";" + item + ";");
            }
            return sb1.ToString();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on every tick at the timer's interval; the designer sets no Interval, so the
            // Windows Forms default applies.
            date_EndDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void FrmCommonSendMessage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer so that Tick no longer writes to a control on a closed form.
            timer1.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, which owns timer1 because the timer was created
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nested panels and wires the Click, Load and FormClosed handlers. It also sets
        /// the Tag values that sb_Send_Click uses as field keys, and the read-only and disabled
        /// states of the sender fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pc_SendNewMessage = new DevExpress.XtraEditors.PanelControl();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ure_CONTENT3 = new UserRichEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.chk_Reply = new DevExpress.XtraEditors.CheckEdit();
            this.sb_DeleteAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.sb_AddAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.lc_Attachment = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.date_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NE_TITLE3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PERSON = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SEND_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.me_REC_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Site2 = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Send = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Site1 = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ck_BL_MUST_SEE = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_SendNewMessage)).BeginInit();
            this.pc_SendNewMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Reply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NE_TITLE3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PERSON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.me_REC_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MUST_SEE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(40, -19);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 85;
            this.labelControl7.Text = "发送站点";
            // 
            // pc_SendNewMessage
            // 
            this.pc_SendNewMessage.Controls.Add(this.panelLeft);
            this.pc_SendNewMessage.Controls.Add(this.panelRight);
            this.pc_SendNewMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_SendNewMessage.Location = new System.Drawing.Point(0, 0);
            this.pc_SendNewMessage.Name = "pc_SendNewMessage";
            this.pc_SendNewMessage.Size = new System.Drawing.Size(986, 625);
            this.pc_SendNewMessage.TabIndex = 109;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.panelControl1);
            this.panelLeft.Controls.Add(this.panelTop);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeft.Location = new System.Drawing.Point(2, 2);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(625, 621);
            this.panelLeft.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ure_CONTENT3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(2, 196);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(621, 423);
            this.panelControl1.TabIndex = 135;
            // 
            // ure_CONTENT3
            // 
            this.ure_CONTENT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ure_CONTENT3.Location = new System.Drawing.Point(2, 2);
            this.ure_CONTENT3.Name = "ure_CONTENT3";
            this.ure_CONTENT3.Size = new System.Drawing.Size(617, 419);
            this.ure_CONTENT3.TabIndex = 134;
            this.ure_CONTENT3.Tag = "CONTENT";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.ck_BL_MUST_SEE);
            this.panelTop.Controls.Add(this.chk_Reply);
            this.panelTop.Controls.Add(this.sb_DeleteAttachment);
            this.panelTop.Controls.Add(this.sb_AddAttachment);
            this.panelTop.Controls.Add(this.lc_Attachment);
            this.panelTop.Controls.Add(this.labelControl19);
            this.panelTop.Controls.Add(this.date_EndDate);
            this.panelTop.Controls.Add(this.labelControl13);
            this.panelTop.Controls.Add(this.txt_NE_TITLE3);
            this.panelTop.Controls.Add(this.labelControl12);
            this.panelTop.Controls.Add(this.txt_PERSON);
            this.panelTop.Controls.Add(this.labelControl8);
            this.panelTop.Controls.Add(this.txt_SEND_SITE);
            this.panelTop.Controls.Add(this.labelControl1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(2, 2);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(621, 194);
            this.panelTop.TabIndex = 134;
            // 
            // chk_Reply
            // 
            this.chk_Reply.Location = new System.Drawing.Point(383, 125);
            this.chk_Reply.Name = "chk_Reply";
            this.chk_Reply.Properties.Caption = "必回";
            this.chk_Reply.Size = new System.Drawing.Size(60, 19);
            this.chk_Reply.TabIndex = 150;
            this.chk_Reply.Tag = "BL_MUST_REPLY";
            // 
            // sb_DeleteAttachment
            // 
            this.sb_DeleteAttachment.Location = new System.Drawing.Point(540, 153);
            this.sb_DeleteAttachment.Name = "sb_DeleteAttachment";
            this.sb_DeleteAttachment.Size = new System.Drawing.Size(73, 31);
            this.sb_DeleteAttachment.TabIndex = 147;
            this.sb_DeleteAttachment.Text = "移除附件";
            this.sb_DeleteAttachment.Click += new System.EventHandler(this.sb_DeleteAttachment_Click);
            // 
            // sb_AddAttachment
            // 
            this.sb_AddAttachment.Location = new System.Drawing.Point(450, 153);
            this.sb_AddAttachment.Name = "sb_AddAttachment";
            this.sb_AddAttachment.Size = new System.Drawing.Size(73, 31);
            this.sb_AddAttachment.TabIndex = 148;
            this.sb_AddAttachment.Text = "添加附件";
            this.sb_AddAttachment.Click += new System.EventHandler(this.sb_AddAttachment_Click);
            // 
            // lc_Attachment
            // 
            this.lc_Attachment.Location = new System.Drawing.Point(113, 160);
            this.lc_Attachment.Name = "lc_Attachment";
            this.lc_Attachment.Size = new System.Drawing.Size(0, 14);
            this.lc_Attachment.TabIndex = 146;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(64, 160);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(36, 14);
            this.labelControl19.TabIndex = 145;
            this.labelControl19.Text = "附件：";
            // 
            // date_EndDate
            // 
            this.date_EndDate.EditValue = null;
            this.date_EndDate.Enabled = false;
            this.date_EndDate.Location = new System.Drawing.Point(108, 126);
            this.date_EndDate.Name = "date_EndDate";
            this.date_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_EndDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_EndDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_EndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_EndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_EndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_EndDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_EndDate.Size = new System.Drawing.Size(266, 20);
            this.date_EndDate.TabIndex = 143;
            this.date_EndDate.Tag = "beginDate";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(43, 127);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 14);
            this.labelControl13.TabIndex = 144;
            this.labelControl13.Text = "发送时间:";
            // 
            // txt_NE_TITLE3
            // 
            this.txt_NE_TITLE3.Location = new System.Drawing.Point(107, 88);
            this.txt_NE_TITLE3.Name = "txt_NE_TITLE3";
            this.txt_NE_TITLE3.Size = new System.Drawing.Size(457, 20);
            this.txt_NE_TITLE3.TabIndex = 141;
            this.txt_NE_TITLE3.Tag = "NE_TITLE";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(64, 90);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(28, 14);
            this.labelControl12.TabIndex = 142;
            this.labelControl12.Text = "标题:";
            // 
            // txt_PERSON
            // 
            this.txt_PERSON.Enabled = false;
            this.txt_PERSON.Location = new System.Drawing.Point(107, 53);
            this.txt_PERSON.Name = "txt_PERSON";
            this.txt_PERSON.Properties.ReadOnly = true;
            this.txt_PERSON.Size = new System.Drawing.Size(337, 20);
            this.txt_PERSON.TabIndex = 139;
            this.txt_PERSON.Tag = "PERSON";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(55, 54);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 14);
            this.labelControl8.TabIndex = 138;
            this.labelControl8.Text = "发送人:";
            // 
            // txt_SEND_SITE
            // 
            this.txt_SEND_SITE.Enabled = false;
            this.txt_SEND_SITE.Location = new System.Drawing.Point(107, 15);
            this.txt_SEND_SITE.Name = "txt_SEND_SITE";
            this.txt_SEND_SITE.Properties.ReadOnly = true;
            this.txt_SEND_SITE.Size = new System.Drawing.Size(337, 20);
            this.txt_SEND_SITE.TabIndex = 140;
            this.txt_SEND_SITE.Tag = "SEND_SITE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(43, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 137;
            this.labelControl1.Text = "发送站点:";
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panelControl3);
            this.panelRight.Controls.Add(this.panelControl2);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(627, 2);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(357, 621);
            this.panelRight.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.me_REC_SITE);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 102);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(353, 517);
            this.panelControl3.TabIndex = 1;
            // 
            // me_REC_SITE
            // 
            this.me_REC_SITE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.me_REC_SITE.EditValue = "";
            this.me_REC_SITE.Location = new System.Drawing.Point(2, 2);
            this.me_REC_SITE.Name = "me_REC_SITE";
            this.me_REC_SITE.Properties.ReadOnly = true;
            this.me_REC_SITE.Size = new System.Drawing.Size(349, 513);
            this.me_REC_SITE.TabIndex = 137;
            this.me_REC_SITE.Tag = "REC_SITE";
            this.me_REC_SITE.UseOptimizedRendering = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sb_Site2);
            this.panelControl2.Controls.Add(this.sb_Send);
            this.panelControl2.Controls.Add(this.sb_Site1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(353, 100);
            this.panelControl2.TabIndex = 0;
            // 
            // sb_Site2
            // 
            this.sb_Site2.Location = new System.Drawing.Point(141, 35);
            this.sb_Site2.Name = "sb_Site2";
            this.sb_Site2.Size = new System.Drawing.Size(73, 31);
            this.sb_Site2.TabIndex = 142;
            this.sb_Site2.Text = "其它站点";
            this.sb_Site2.Click += new System.EventHandler(this.sb_Site2_Click);
            // 
            // sb_Send
            // 
            this.sb_Send.Location = new System.Drawing.Point(229, 35);
            this.sb_Send.Name = "sb_Send";
            this.sb_Send.Size = new System.Drawing.Size(73, 31);
            this.sb_Send.TabIndex = 141;
            this.sb_Send.Text = "发送";
            this.sb_Send.Click += new System.EventHandler(this.sb_Send_Click);
            // 
            // sb_Site1
            // 
            this.sb_Site1.Location = new System.Drawing.Point(51, 35);
            this.sb_Site1.Name = "sb_Site1";
            this.sb_Site1.Size = new System.Drawing.Size(73, 31);
            this.sb_Site1.TabIndex = 140;
            this.sb_Site1.Text = "下属站点";
            this.sb_Site1.Click += new System.EventHandler(this.sb_Site1_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ck_BL_MUST_SEE
            // 
            this.ck_BL_MUST_SEE.Location = new System.Drawing.Point(448, 126);
            this.ck_BL_MUST_SEE.Name = "ck_BL_MUST_SEE";
            this.ck_BL_MUST_SEE.Properties.Caption = "必读";
            this.ck_BL_MUST_SEE.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_MUST_SEE.TabIndex = 151;
            this.ck_BL_MUST_SEE.Tag = "BL_MUST_SEE";
            // 
            // FrmCommonSendMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 625);
            this.Controls.Add(this.pc_SendNewMessage);
            this.Controls.Add(this.labelControl7);
            this.Name = "FrmCommonSendMessage";
            this.Text = "公共发送";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCommonSendMessage_FormClosed);
            this.Load += new System.EventHandler(this.FrmCommonSendMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pc_SendNewMessage)).EndInit();
            this.pc_SendNewMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Reply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NE_TITLE3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PERSON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.me_REC_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MUST_SEE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
