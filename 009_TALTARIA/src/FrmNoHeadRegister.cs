/*
 * Registers an item from a form whose identity fields fill in on load and whose contact fields and
 * photo the user supplies. On load, Init stamps a code and time from the clock and the current
 * user's name and site. Picking a photo stores its path in both the picture box and a read-only
 * text box, which validation and upload then read. On upload, the fields are validated, the photo
 * goes to a file endpoint under a generated path, and only after that succeeds are the fields and
 * stored path sent to the service. On success, Clear and then Init reset the form for the next
 * record.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmNoHeadRegister : BaseFrm
    {
      
        public FrmNoHeadRegister()
        {
            InitializeComponent();
        }

        private void FrmNoHeadRegister_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void sb_AddPicture_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void sb_Upload_Click(object sender, EventArgs e)
        {
            UploadData();
        }

        public override void Exit()
        {
            this.Close();
        }

        #region Private Method
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void Init()
        {
            // The code is the current time to the millisecond as 17 digits, so two records made
            // within one millisecond would get the same value.
            txt_Code.Text = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            txt_DeclarePeople.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            txt_DeclareTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            txt_DeclareSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // Focus goes to the first field the user must type, since every field filled above is
            // read-only.
            text_DECLARER_MAN.Focus();
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        private void OpenFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "C://";
            openFileDialog.Filter = "所有图片(*.jpg;*.jpeg;*.bmp)|*.jpg;*.jpeg;*.bmp";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            // Nothing changes if the dialog is cancelled, so any photo chosen earlier stays
            // selected.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string localFile = openFileDialog.FileName;
                FileInfo fileInfo = new FileInfo(localFile);
                // The limit is 1048576 bytes (1024 × 1024), so a file of exactly 1 MB is accepted
                // and one byte more is refused.
                if (fileInfo.Length > 1048576)
                {
                    XtraMessageBox.Show("只能加载小于或等于1M的图片！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // This hides the "add a picture" prompt that sits over the empty picture box;
                // Clear shows it again.
                lblMess.Visible = false;
                if (string.IsNullOrWhiteSpace(pb_ture.ImageLocation) == true)
                {
                    // Setting ImageLocation makes the picture box load the file itself, and
                    // txt_ImageUrl keeps the same path for ValitDataBox and UploadData.
                    pb_ture.ImageLocation = fileInfo.ToString();
                    txt_ImageUrl.Text = fileInfo.ToString();
                }
                else
                {
                    pb_ture.ImageLocation = fileInfo.ToString();
                    txt_ImageUrl.Text = fileInfo.ToString();
                }
            }
        }

        /// <summary>
        /// 验证本地数据
        /// </summary>
        /// <returns></returns>
        private bool ValitDataBox()
        {
            //联系人
            if (string.IsNullOrWhiteSpace(text_DECLARER_MAN.Text.Trim()))
            {
                // Checks run in a fixed order and stop at the first failure, so the user sees one
                // message at a time with focus on that field.
                XtraMessageBox.Show("联系人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                text_DECLARER_MAN.Focus();
                return false;
            }
            //联系人电话
            if (string.IsNullOrWhiteSpace(text_PHONE.Text.Trim()))
            {
                XtraMessageBox.Show("联系人电话不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                text_PHONE.Focus();
                return false;

            }

            if (string.IsNullOrWhiteSpace(txt_ImageUrl.Text.Trim()))
            {
                XtraMessageBox.Show("请添加图片！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_ImageUrl.Focus();
                return false;
            }
            // The read-only fields checked from here on are filled by Init, so they are empty only
            // if a current-user value is blank.
            if (string.IsNullOrWhiteSpace(txt_Code.Text.Trim()))
            {
                XtraMessageBox.Show("编号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_Code.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_DeclareTime.Text.Trim()))
            {
                XtraMessageBox.Show("登记时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_DeclareTime.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_DeclarePeople.Text.Trim()))
            {
                XtraMessageBox.Show("登记人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_DeclarePeople.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_DeclareSite.Text.Trim()))
            {
                XtraMessageBox.Show("登记网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_DeclareSite.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 上传数据
        /// </summary>
        public void UploadData()
        {
            try
            {
                // Nothing is uploaded or sent unless every check passes.
                if (ValitDataBox() != true)
                    return;

                var keyValues = new Dictionary<string, string>();
                var picUrl = txt_ImageUrl.Text.Trim();
                string ret = string.Empty;//返回上传状态;
                string pic = string.Empty;//返回文件路径
                List<string> imgList = new List<string>();
                // The upload endpoint comes from the rule named UploadPicUrl, with a fixed address
                // used when that rule is blank.
                string Url = Utility.GetRules("UploadPicUrl");
                if (string.IsNullOrWhiteSpace(Url))
                {
                    Url = "http://203.0.113.10:8354/";
                }
                // A path string holding "|" is treated as several files, each uploaded separately;
                // a failed upload stops the whole registration before any record is sent.
                if (picUrl.Contains("|"))
                {
                    var url = picUrl.Split('|');
                    foreach (var item in url)
                    {
                        // Each stored name has the form Pic/yyyy-MM/yyyy-MM-dd/ followed by the
                        // site code, a new GUID and the local file's extension, so names stay
                        // unique even when uploads share a date and site; the file name and
                        // directory parts are passed separately to UploadFile.
                        pic = string.Format("Pic/{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, System.Guid.NewGuid(), Path.GetExtension(item));
                        imgList.Add(pic);
                        ret = BussHelper.UploadFile(Url, item, Path.GetFileName(pic), Path.GetDirectoryName(pic));
                        if (ret != "1")
                        {
                            XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                else
                {
                    pic = string.Format("Pic/{0}/{1}/{2}{3}{4}", DateTime.Now.ToString("yyyy-MM"), DateTime.Now.ToString("yyyy-MM-dd"), BaseInfoCommon.CurrentUser.SITE_CODE, System.Guid.NewGuid(), Path.GetExtension(picUrl));
                    ret = BussHelper.UploadFile(Url, picUrl, Path.GetFileName(pic), Path.GetDirectoryName(pic));
                }
                // A return value of "1" counts as success; in the loop branch a failure has
                // already returned, so reaching here with "1" means every file went up.
                if (ret.Equals("1"))
                {
                    keyValues.Add("DECLARER_MAN", txt_DeclarePeople.Text.Trim());
                    keyValues.Add("BILL_NUMBER", txt_Code.Text.Trim());
                    keyValues.Add("DECLARE_SITE", txt_DeclareSite.Text.Trim());
                    keyValues.Add("DECLARE_DATE", txt_DeclareTime.Text.Trim());
                    keyValues.Add("CONTACTS", text_DECLARER_MAN.Text.Trim());
                    keyValues.Add("PHONE", text_PHONE.Text.Trim());
                    // Remark is sent only when the user typed one; the other keys are always
                    // present.
                    if (!string.IsNullOrWhiteSpace(txt_Remark.Text.Trim()))
                    {
                        keyValues.Add("Remark", txt_Remark.Text.Trim());
                    }
                    // imgList gets entries only in the "|" branch; a single upload sends its
                    // generated path as PIC_PATCH.
                    if (imgList != null && imgList.Count > 0)
                    {
                        keyValues.Add("PIC_PATCH", imgList[0]);
                        keyValues.Add("PIC_PATCH1", imgList[1]);
                    }
                    else
                    {
                        keyValues.Add("PIC_PATCH", pic);
                    }
                    
                    var IPList = Dns.GetHostEntry(Dns.GetHostName());
                    // The third address of the local host entry is sent when more than two exist;
                    // otherwise DECLARE_IP is sent empty rather than left out.
                    if (IPList != null && IPList.AddressList.Length > 2)
                    {
                        IPAddress Ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList[2];
                        keyValues.Add("DECLARE_IP", Ip.ToString());
                    }
                    else
                    {
                        keyValues.Add("DECLARE_IP", string.Empty);
                    }
                    // The key/value pairs are wrapped as JSON under the table name TAB_NOBILL_ADD
                    // and posted to the no-bill service, and Utility.IsTranOK decides success from
                    // the returned DataSet.
                    var strJson = JsonConvertHelper.DicToTableJson(keyValues, "TAB_NOBILL_ADD");
                    DataSet retDs = HttpHelper.TransData(ServerName.NobillService, MethodName.saveTAB_NOBILL, strJson);
                    if (Utility.IsTranOK(retDs))
                    {
                        XtraMessageBox.Show("登记成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Clear blanks every text box in the panel, including the read-only ones,
                        // so Init must follow to give the next record a new code, time, user and
                        // site.
                        Clear();
                        Init();
                    }
                    else
                    {
                        XtraMessageBox.Show("登记失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("上传失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                // Any exception thrown during validation, upload, DNS lookup or the service call
                // ends here and is shown as a message, leaving the form's contents as they were.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void Clear()
        {
            // Only TextEdit children of the top panel are cleared; other controls keep their
            // state.
            foreach (var item in panelControl1.Controls)
            {
                var text = item as TextEdit;
                if (text != null)
                {
                    text.Text = string.Empty;
                }
            }
            // Clearing ImageLocation empties the picture box, and showing lblMess brings back the
            // prompt that OpenFile hid.
            pb_ture.ImageLocation = string.Empty;
            lblMess.Visible = true;
        }
        #endregion
    }
}
