/*
 * Edits released quote records in a grid and a panel of Tag-bound detail controls. The BaseFrm
 * toolbar overrides set flag to record a pending add (1), edit (2) or delete (3), and Save turns
 * that state into a JSON payload for the base-info server. ShowDetail and Save both walk
 * pc_Detail.Controls and use each control's Tag as the column name, so a control's Tag links it to
 * a field both ways. Every failure or cancel path sets Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace TALTARIA
{
    public partial class FrmClearingQuoteRelease : BaseFrm
    {
        /// <summary>
        /// Holds the table returned by the last BindGrid and is the grid's data source. Delete
        /// marks rows here, and Save reads the deleted rows back from it.
        /// </summary>
        private DataTable dt_QuoteCreditScores = new DataTable();
        private DataTable dt_Site = new DataTable();
        /// <summary>
        /// 0 means nothing pending, 1 add, 2 modify, 3 delete. BindGrid resets it to 0. ShowDetail
        /// skips refilling while it is 1, so moving the grid focus does not overwrite a new entry.
        /// </summary>
        private int flag = 0;
        OpenFileDialog ofg = null;
        public FrmClearingQuoteRelease()
        {
            InitializeComponent();
        }

        private void FrmClearingQuoteRelease_Load(object sender, EventArgs e)
        {
            // Site rows come from the local SQLite table, leaving out rows whose UPDATESTATUS is
            // 1. The picker is set up only when at least one row is returned.
            dt_Site = new SQLiteBusiness().GetSqliteData("T_BASE_SITE", " and UPDATESTATUS!=1");
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_FinanceCenter.SourceData = dt_Site;
                ube_FinanceCenter.Showtextcolumn = "SE_NAME";
                ube_FinanceCenter.Searchcolumn = "SE_NAME,SE_CODE";
                // Keys are the popup column captions and values are the dt_Site columns they show.
                ube_FinanceCenter.Config = new Dictionary<string, string> { { "网点编号", "SE_CODE" }, { "网点名称", "SE_NAME" } };
            }
        }

        /// <summary>
        /// Clears every check box and text-based editor in the panel. The hidden lookUpEdit1 and
        /// the memo fields count as TextEdit here. It then fills the release site with the current
        /// user's site.
        /// </summary>
        public override void Add()
        {
            flag = 1;
            foreach (Control control in pc_Detail.Controls)
            {
                if (control is CheckEdit)
                {
                    ((CheckEdit)control).Checked = false;
                }
                else if (control is TextEdit)
                {
                    // txt_ReleaseSite is cleared here as well and refilled below.
                    control.Text = "";
                }
            }
            txt_ReleaseSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            textEdit1.Focus();
        }

        public override void Modify()
        {
            if (gv_CreditScoresAssess.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            // flag is set before ShowDetail, because ShowDetail returns early only when flag is 1.
            flag = 2;
            ShowDetail();
            textEdit1.Focus();
        }

        public override void Delete()
        {
            DataRow dr = gv_CreditScoresAssess.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            // Confirming only marks the row as deleted in dt_QuoteCreditScores. Nothing reaches
            // the server until Save runs with flag 3. On cancel, flag keeps its previous value.
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                dr.Delete();
                flag = 3;
                return;
            }
            Istool = false;
        }
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// Only one kind of change is sent per save. A pending delete takes priority; an add or
        /// edit is sent only when flag is 1 or 2.
        /// </summary>
        public override void Save()
        {
            try
            {
                string json = string.Empty;
                // GetChanges returns a separate table that holds only the rows marked as deleted.
                DataTable dt_deleted = dt_QuoteCreditScores.GetChanges(DataRowState.Deleted);
                if (flag == 3 && Utility.GetRowCount(dt_deleted) > 0)
                {
                    // The fields of a deleted DataRow cannot be read. Rejecting the changes on
                    // this copy restores the rows so their values can be serialized.
                    dt_deleted.RejectChanges();
                    json = JsonConvertHelper.DicToTableJson(dt_deleted, "T_BASE_QUOTEUPLOAD_DEL");
                }
                else if (flag == 1 || flag == 2)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    foreach (Control control in pc_Detail.Controls)
                    {
                        // Controls with a null or empty Tag are skipped, including txt_ReleaseSite
                        // (empty Tag) and ube_FinanceCenter (no Tag set). Those two are written
                        // explicitly below.
                        if (control.Tag == null || control.Tag.ToString() == "")
                        {
                            continue;
                        }
                        if (control is CheckEdit)
                        {
                            // A checked box is stored as "1" and an unchecked one as "0", which
                            // are the values the grid's BL_SHOW combo maps to 是 and 否.
                            dic[control.Tag.ToString()] = ((CheckEdit)control).Checked ? "1" : "0";
                        }
                        else if (control is TextEdit)
                        {
                            dic[control.Tag.ToString()] = control.Text.Trim();
                        }
                    }
                    dic["QUOTE_SITE"] = txt_ReleaseSite.Text.Trim();
                    dic["QUOTE_SITE_CENTER"] = ube_FinanceCenter.Text.Trim();
                    if (flag == 1)
                    {
                        // Only a new record gets a fresh GUID, the adding employee and a
                        // "yyyy-MM-dd HH:mm:ss" timestamp. An edit leaves ADD_MAN and UPFILE_TIME
                        // out of the payload.
                        dic["GUID"] = Guid.NewGuid().ToString();
                        dic["ADD_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dic["UPFILE_TIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        // ShowDetail refills the panel on every focus change while flag is 2, so
                        // the focused row's GUID matches the data shown in the panel.
                        dic["GUID"] = gv_CreditScoresAssess.GetFocusedDataRow()["GUID"].ToString();
                    }
                    json = JsonConvertHelper.DicToTableJson(dic, flag == 1 ? "T_BASE_QUOTEUPLOAD_ADD" : "T_BASE_QUOTEUPLOAD_UPT");
                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveT_BASE_QUOTEUPLOAD, json);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // BindGrid replaces the table and resets flag to 0. After a failure, flag and
                    // the pending delete stay in place, so Save can run again.
                    BindGrid();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(ds.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("结算报价发布保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends an empty filter dictionary, so the query carries no conditions. It then replaces
        /// the grid's table, which drops any row still marked as deleted.
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryT_BASE_QUOTEUPLOAD, JsonConvertHelper.DicToTableJson(dic, "T_BASE_QUOTEUPLOAD_QRY"));
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                dt_QuoteCreditScores = ds.Tables[0];
                gc_CreditScoresAssess.DataSource = dt_QuoteCreditScores;
                flag = 0;
                // After the reset to 0, ShowDetail fills the panel from whichever row the new data
                // source focuses.
                ShowDetail();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("结算报价发布查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///加载 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Hint_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDetail();
        }

        /// <summary>
        /// 加载 2
        /// </summary>
        public void ShowDetail()
        {
            DataRow dr = gv_CreditScoresAssess.GetFocusedDataRow();
            // With no focused row, or during an add, the panel is left as it is.
            if (dr == null || flag == 1)
            {
                return;
            }
            foreach (Control control in pc_Detail.Controls)
            {
                // Controls whose Tag is not a column of the row are left unchanged. This includes
                // the empty Tag of txt_ReleaseSite and, when the result has no FEE_TYPE column,
                // lookUpEdit1.
                if (control.Tag == null || !dr.Table.Columns.Contains(control.Tag.ToString()))
                {
                    continue;
                }
                if (control is CheckEdit)
                {
                    ((CheckEdit)control).Checked = dr[control.Tag.ToString()].ToString() == "1";
                }
                else if (control is TextEdit)
                {
                    control.Text = dr[control.Tag.ToString()].ToString();
                }
            }
            // The two site fields have no usable Tag, so they are read from their columns by name.
            txt_ReleaseSite.Text = dr["QUOTE_SITE"].ToString();
            ube_FinanceCenter.Text = dr["QUOTE_SITE_CENTER"].ToString();
        }

         /// <summary>
         /// Drops the held file dialog and clears the displayed file name, so the next Save sends
         /// an empty UPFILE_NAME.
         /// </summary>
         private void btn_RemoveFile_Click(object sender, EventArgs e)
        {
            ofg = null;
            txt_FileName.Text = String.Empty;
        }

        private void btn_AddFile_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 限制接收网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LimitSite_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 接收大区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UseArea_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 接收网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UseSite_Click(object sender, EventArgs e)
        {

        }
        
    }
}
