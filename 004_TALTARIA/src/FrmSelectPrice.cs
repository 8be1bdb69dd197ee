/*
 * A search dialog that collects price-query criteria, sends them to a remote price service, and
 * leaves the result and the entered criteria in public fields for the caller to read after it
 * closes. Load fills the transport-mode lookup from a local SQLite table and restores criteria
 * passed in through dicSelect. Search builds a filter dictionary keyed by each editor's Tag, turns
 * it into JSON, posts it, and replaces dt_price with a copy of the first returned table. Both
 * buttons write the current criteria back into dicSelect before closing, so the same values come
 * back when the dialog is reopened with that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmSelectPrice : BaseFrm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Serach;
        private DevExpress.XtraEditors.CheckEdit ck_Like;
        private DevExpress.XtraEditors.MemoEdit me_QDA_SITE;
        private DevExpress.XtraEditors.MemoEdit me_QSA_SITE;
        private DevExpress.XtraEditors.LookUpEdit cb_QE_CLASS;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_QE_GOODSTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_QE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// The three-argument constructor stores the caller's table itself, not a copy, so the
        /// Clear during a search empties the caller's table too.
        /// </summary>
        public DataTable dt_price = null;
        public DataSet ds_price = null;
        private string formName = string.Empty;
        private string type = string.Empty; //页面类型
        private string feeType = string.Empty; //计费类型
        private string userSite = string.Empty; //用户所属网点
        private bool bol = false;
        /// <summary>
        /// Set to 1 only when a search finishes without an exception; the close button leaves it at
        /// 0.
        /// </summary>
        public int flag = 0;
        /// <summary>
        /// Load reads all five keys with the indexer, so a non-empty dictionary missing any of them
        /// throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private System.ComponentModel.IContainer components = null;

        public FrmSelectPrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With type fixed to "using", a search sends QRY_TYPE 1 and no end date. dicSelect stays
        /// empty, so Load restores nothing.
        /// </summary>
        public FrmSelectPrice(DataTable dt,string useSite,string strFeeType)
        {
            InitializeComponent();
            dt_price = dt;
            type = "using";
            userSite = useSite;
            feeType = strFeeType;
        }

        /// <summary>
        /// The dictionary is kept by reference, so the values written on close are visible to the
        /// caller.
        /// </summary>
        public FrmSelectPrice(DataTable dt, string strType, string strFeeType, Dictionary<string, string> select)
        {
            InitializeComponent();
            dt_price = dt.Copy();
            type = strType;
            feeType = strFeeType;
            dicSelect = select;
        }

        private void FrmSelectPrice_Load(object sender, EventArgs e)
        {
            DataTable dt = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            // The lookup is bound only when the table has rows; otherwise it stays empty.
            if (Utility.GetRowCount(dt) > 0)
            {
                Utility.BindComboxIsSelect(dt, "CLASS_NAME", "CLASS_NAME", cb_QE_CLASS);
            }

            if (dicSelect != null && dicSelect.Count>0)
            {
                txt_QE_NAME.Text = dicSelect["QE_NAME"];
                txt_QE_GOODSTYPE.Text = dicSelect["QE_GOODSTYPE"];
                cb_QE_CLASS.Text = dicSelect["QE_CLASS"];
                me_QSA_SITE.Text = dicSelect["QSA_SITE"];
                me_QDA_SITE.Text = dicSelect["QDA_SITE"];
            }
        }

        private void sb_Serach_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> newtDict = new Dictionary<string, string>();
                // Empty editors are left out of the filter. The check uses the untrimmed text, so
                // whitespace-only input is still sent, as an empty string.
                if (!string.IsNullOrEmpty(txt_QE_NAME.Text))
                {
                    newtDict.Add(txt_QE_NAME.Tag.ToString(), txt_QE_NAME.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txt_QE_GOODSTYPE.Text))
                {
                    newtDict.Add(txt_QE_GOODSTYPE.Tag.ToString(), txt_QE_GOODSTYPE.Text.Trim());
                }
                // The placeholder entry text counts as no selection.
                if (!string.IsNullOrEmpty(cb_QE_CLASS.Text) && !"--请选择--".Equals(cb_QE_CLASS.Text.Trim()))
                {
                    newtDict.Add(cb_QE_CLASS.Tag.ToString(), cb_QE_CLASS.Text.Trim());
                }
                if (!string.IsNullOrEmpty(me_QSA_SITE.Text))
                {
                    newtDict.Add(me_QSA_SITE.Tag.ToString(), me_QSA_SITE.Text.Trim());
                }
                if (!string.IsNullOrEmpty(me_QDA_SITE.Text))
                {
                    newtDict.Add(me_QDA_SITE.Tag.ToString(), me_QDA_SITE.Text.Trim());
                }
                // Without this key, no match type is sent.
                if (ck_Like.Checked)
                {
                    newtDict.Add("qry_Type1", "3");//like
                }
                newtDict.Add("UPDATESTATUS", "1");
                // Falls back to the current user's owner site whenever userSite is blank, as it is
                // with every constructor except the three-argument one.
                newtDict.Add("QE_USERSITENAME", string.IsNullOrWhiteSpace(userSite) ? BaseInfoCommon.CurrentUser.OWNER_SITE : userSite);
                newtDict.Add("QE_FEETYPE", feeType);
                // For example, type "over" sends the current time as QE_ENDDATE and QRY_TYPE 2,
                // while "using" sends QRY_TYPE 1 with no end date.
                if (type.Equals("over"))
                {
                    newtDict.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                if (type.Equals("using"))
                {
                    newtDict.Add("QRY_TYPE", "1");
                }
                else
                {
                    newtDict.Add("QRY_TYPE", "2");
                }
                //调用接口
                DataSet ds = null;
                string sXml = JsonConvertHelper.DicToTableJson(newtDict, "T_FINANCE_QPRICE_QRY");
                ds = HttpHelper.TransData(ServerName.WCP, MethodName.qryT_FINANCE_QPRICE, sXml);
                ds_price = ds;
                // The table is cleared before the result is checked, so a failed or empty response
                // leaves dt_price with no rows.
                dt_price.Clear();
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_price = ds.Tables[0].Copy();
                        dt_price.Columns.Add("QDR_RELATIONSITE");

                    }
                }
                flag = 1;
                // Marks all rows unchanged, so later row-state checks see only edits made after
                // the search.
                dt_price.AcceptChanges();

                // Criteria are saved only after a successful search; after an exception the dialog
                // stays open and flag is unchanged.
                dicSelect["QE_NAME"] = txt_QE_NAME.Text;
                dicSelect["QE_GOODSTYPE"] = txt_QE_GOODSTYPE.Text;
                dicSelect["QE_CLASS"] = cb_QE_CLASS.Text;
                dicSelect["QSA_SITE"] = me_QSA_SITE.Text;
                dicSelect["QDA_SITE"] = me_QDA_SITE.Text;
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            dicSelect["QE_NAME"] = txt_QE_NAME.Text;
            dicSelect["QE_GOODSTYPE"] = txt_QE_GOODSTYPE.Text;
            dicSelect["QE_CLASS"] = cb_QE_CLASS.Text;
            dicSelect["QSA_SITE"] = me_QSA_SITE.Text;
            dicSelect["QDA_SITE"] = me_QDA_SITE.Text;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Tag values set here are the field names the search sends, so changing a Tag changes
        /// the query key.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Serach = new DevExpress.XtraEditors.SimpleButton();
            this.ck_Like = new DevExpress.XtraEditors.CheckEdit();
            this.me_QDA_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.me_QSA_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.cb_QE_CLASS = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QE_GOODSTYPE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Like.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_QDA_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_QSA_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_QE_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QE_GOODSTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QE_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.sb_Close);
            this.groupControl1.Controls.Add(this.sb_Serach);
            this.groupControl1.Controls.Add(this.ck_Like);
            this.groupControl1.Controls.Add(this.me_QDA_SITE);
            this.groupControl1.Controls.Add(this.me_QSA_SITE);
            this.groupControl1.Controls.Add(this.cb_QE_CLASS);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_QE_GOODSTYPE);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.txt_QE_NAME);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(562, 370);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查找";
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(319, 332);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(91, 31);
            this.sb_Close.TabIndex = 109;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // sb_Serach
            // 
            this.sb_Serach.Location = new System.Drawing.Point(208, 332);
            this.sb_Serach.Name = "sb_Serach";
            this.sb_Serach.Size = new System.Drawing.Size(91, 31);
            this.sb_Serach.TabIndex = 109;
            this.sb_Serach.Text = "查询";
            this.sb_Serach.Click += new System.EventHandler(this.sb_Serach_Click);
            // 
            // ck_Like
            // 
            this.ck_Like.Location = new System.Drawing.Point(107, 337);
            this.ck_Like.Name = "ck_Like";
            this.ck_Like.Properties.Caption = "模糊查询";
            this.ck_Like.Size = new System.Drawing.Size(93, 19);
            this.ck_Like.TabIndex = 108;
            this.ck_Like.Tag = "";
            // 
            // me_QDA_SITE
            // 
            this.me_QDA_SITE.Location = new System.Drawing.Point(295, 110);
            this.me_QDA_SITE.Name = "me_QDA_SITE";
            this.me_QDA_SITE.Size = new System.Drawing.Size(250, 216);
            this.me_QDA_SITE.TabIndex = 107;
            this.me_QDA_SITE.Tag = "QDA_SITE";
            this.me_QDA_SITE.UseOptimizedRendering = true;
            // 
            // me_QSA_SITE
            // 
            this.me_QSA_SITE.Location = new System.Drawing.Point(16, 110);
            this.me_QSA_SITE.Name = "me_QSA_SITE";
            this.me_QSA_SITE.Size = new System.Drawing.Size(250, 216);
            this.me_QSA_SITE.TabIndex = 107;
            this.me_QSA_SITE.Tag = "QSA_SITE";
            this.me_QSA_SITE.UseOptimizedRendering = true;
            // 
            // cb_QE_CLASS
            // 
            this.cb_QE_CLASS.EditValue = "";
            this.cb_QE_CLASS.Location = new System.Drawing.Point(67, 59);
            this.cb_QE_CLASS.Name = "cb_QE_CLASS";
            this.cb_QE_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_QE_CLASS.Properties.NullText = "";
            this.cb_QE_CLASS.Properties.PopupSizeable = false;
            this.cb_QE_CLASS.Size = new System.Drawing.Size(190, 20);
            this.cb_QE_CLASS.TabIndex = 106;
            this.cb_QE_CLASS.Tag = "QE_CLASS";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(295, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 105;
            this.labelControl3.Text = "派件站点";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 91);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 105;
            this.labelControl1.Text = "寄件站点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 105;
            this.labelControl2.Text = "运输方式";
            // 
            // txt_QE_GOODSTYPE
            // 
            this.txt_QE_GOODSTYPE.Location = new System.Drawing.Point(347, 30);
            this.txt_QE_GOODSTYPE.Name = "txt_QE_GOODSTYPE";
            this.txt_QE_GOODSTYPE.Size = new System.Drawing.Size(190, 20);
            this.txt_QE_GOODSTYPE.TabIndex = 77;
            this.txt_QE_GOODSTYPE.Tag = "QE_GOODSTYPE";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(295, 32);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 76;
            this.labelControl13.Text = "项目客户";
            // 
            // txt_QE_NAME
            // 
            this.txt_QE_NAME.Location = new System.Drawing.Point(67, 30);
            this.txt_QE_NAME.Name = "txt_QE_NAME";
            this.txt_QE_NAME.Size = new System.Drawing.Size(190, 20);
            this.txt_QE_NAME.TabIndex = 75;
            this.txt_QE_NAME.Tag = "QE_NAME";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(16, 32);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 74;
            this.labelControl12.Text = "报价名称";
            // 
            // FrmSelectPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 370);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmSelectPrice";
            this.Text = "查找对话框";
            this.Load += new System.EventHandler(this.FrmSelectPrice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Like.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_QDA_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_QSA_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_QE_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QE_GOODSTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QE_NAME.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
