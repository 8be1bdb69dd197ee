/*
 * Collects price-query conditions from the user, sends them to the server and keeps both the
 * result and the entered values for the caller. The caller's dictionary passed to the constructor
 * is the shared state: Load fills the fields from it, and both buttons write the fields back into
 * that same object, so the criteria reappear the next time the form is opened with it. Search
 * turns each non-empty field into an entry keyed by the control's Tag, adds fixed and
 * mode-dependent keys, serializes them and stores the returned DataSet in ds_price with flag set
 * to 1 before closing. DtClone is a separate static helper that copies a table while turning
 * chosen columns into text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmSelectPrice : BaseFrm
    {
        public FrmSelectPrice()
        {
            InitializeComponent();
        }

        public DataTable dt_price = null;
        public DataSet ds_price = null;
        string formName = string.Empty;
        string type = string.Empty;
        string feeType = string.Empty;
        string userSite = string.Empty;
        bool bol = false;
        /// <summary>
        /// Stays 0 unless a search request returns without throwing; Close leaves it unchanged.
        /// </summary>
        public int flag = 0;
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public Dictionary<string, string> dicSelect = new Dictionary<string, string>();

        public FrmSelectPrice(DataTable dt, string strType, string strFeeType, Dictionary<string, string> select)
        {
            InitializeComponent();
            type = strType;
            feeType = strFeeType;
            // Holds the caller's own dictionary, so the write-backs in both button handlers are
            // visible to the caller.
            dicSelect = select;
        }

        private void FrmSelectPrice_Load(object sender, EventArgs e)
        {
            // The transport-class list is bound only when the local table has rows; otherwise the
            // combo stays empty.
            DataTable dt = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            bool rtn = Utility.GetRowCount(dt) > 0;
            if (rtn)
            {
                Utility.BindComboxIsSelect(dt, "CLASS_NAME", "CLASS_NAME", cb_QE_CLASS);
            }
            // A non-empty dictionary must contain all five keys, because each indexer lookup below
            // throws if one is missing.
            rtn = (dicSelect != null && dicSelect.Count > 0);
            if (rtn)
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
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(txt_QE_NAME.Text))
                {
                    dic.Add(txt_QE_NAME.Tag.ToString(), txt_QE_NAME.Text.Trim());
                }
                if (!string.IsNullOrEmpty(txt_QE_GOODSTYPE.Text))
                {
                    dic.Add(txt_QE_GOODSTYPE.Tag.ToString(), txt_QE_GOODSTYPE.Text.Trim());
                }
                // The combo's placeholder text is treated like an empty choice, so it never
                // becomes a filter.
                if (!string.IsNullOrEmpty(cb_QE_CLASS.Text) && !"--请选择--".Equals(cb_QE_CLASS.Text.Trim()))
                {
                    dic.Add(cb_QE_CLASS.Tag.ToString(), cb_QE_CLASS.Text.Trim());
                }
                if (!string.IsNullOrEmpty(me_QSA_SITE.Text))
                {
                    dic.Add(me_QSA_SITE.Tag.ToString(), me_QSA_SITE.Text.Trim());
                }
                if (!string.IsNullOrEmpty(me_QDA_SITE.Text))
                {
                    dic.Add(me_QDA_SITE.Tag.ToString(), me_QDA_SITE.Text.Trim());
                }
                if (ck_Like.Checked)
                {
                    dic.Add("qry_Type1", "3");
                }
                dic.Add("UPDATESTATUS", "1");
                // A blank userSite falls back to the current user's OWNER_SITE.
                dic.Add("QE_USERSITENAME", string.IsNullOrWhiteSpace(userSite) ? BaseInfoCommon.CurrentUser.OWNER_SITE : userSite);
                dic.Add("QE_FEETYPE", feeType);
                // "using" sends QRY_TYPE 1; any other type sends 2 plus the current time as
                // QE_ENDDATE.
                if (type.Equals("using"))
                {
                    dic.Add("QRY_TYPE", "1");
                }
                else
                {
                    dic.Add("QRY_TYPE", "2");
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                DataSet ds = null;
                string qryString = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                ds = HttpHelper.TransData(ServerName.OWER, MethodName.qryT_FINANCE_QPRICE, qryString);
                ds_price = ds;
                flag = 1;
                dicSelect["QE_NAME"] = txt_QE_NAME.Text;
                dicSelect["QE_GOODSTYPE"] = txt_QE_GOODSTYPE.Text;
                dicSelect["QE_CLASS"] = cb_QE_CLASS.Text;
                dicSelect["QSA_SITE"] = me_QSA_SITE.Text;
                dicSelect["QDA_SITE"] = me_QDA_SITE.Text;
                // On an exception the form stays open, with ds_price, flag and dicSelect left as
                // before.
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 将数据表完全复制一份，且选定列的数据保持string类型，未包含的列数据类型保持不变
        /// </summary>
        /// <param name="dt">原始数据表</param>
        /// <param name="lst">指定复制列名的数据</param>
        /// <returns>复制后的数据表</returns>
        public static DataTable DtClone(DataTable dt, List<string> lst)
        {
            DataTable dtNew = dt.Clone();//获取表结构，包括约束，之后将需要的进行处理

            //改列数据类型为string
            foreach (string colname in lst)
            {
                // Column types are changed before any row is added, since DataTable rejects a type
                // change once the column holds data; a name not in the table makes
                // Columns[colname] null and throws here.
                dtNew.Columns[colname].DataType = System.Type.GetType("System.String");
            }

            //依次复制行数据
            foreach (DataRow dr in dt.Rows)
            {
                DataRow drNew = dtNew.NewRow();//通过DataTable的NewRow()方法构建一个DataRow对象                                   

                foreach (DataColumn dc in dt.Columns)
                {
                    //复制数据
                    drNew[dc.ColumnName] = lst.Contains(dc.ColumnName) ? (object)dr[dc.ColumnName].ToString() : dr[dc.ColumnName];
                }
                dtNew.Rows.Add(drNew);//将DataRow对象添加到每个DataTable对象的行集合中　
            }

            return dtNew;
        }

        private void sb_Close_Click(object sender, EventArgs e)
        {
            // Saving the fields without setting flag lets the caller restore the criteria while
            // seeing that no new result was fetched.
            dicSelect["QE_NAME"] = txt_QE_NAME.Text;
            dicSelect["QE_GOODSTYPE"] = txt_QE_GOODSTYPE.Text;
            dicSelect["QE_CLASS"] = cb_QE_CLASS.Text;
            dicSelect["QSA_SITE"] = me_QSA_SITE.Text;
            dicSelect["QDA_SITE"] = me_QDA_SITE.Text;
            this.Close();
        }
    }
}
