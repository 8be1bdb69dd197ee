/*
 * Keeps the goods-code list: queries, adds, edits, deletes and saves records through
 * curDataSource1, which ties the grid to the edit panel. BindGrid sends the search-box filters to
 * the server and hands the returned table, held in dt_data, to the data source. Add, Modify and
 * Delete stage changes in that table, and Save validates the focused row, commits and handles each
 * server outcome. The flag field tells Save whether to validate, and each failure or cancel path
 * sets Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
namespace TALTARIA
{
    public partial class FrmGoodsCodeManage : BaseFrm
    {
        /// <summary>
        /// Save validates only when this is nonzero; Add sets 1, Modify sets 2, and a successful
        /// Save or Revocation resets it to 0, so Save treats 1 and 2 the same.
        /// </summary>
        int flag = 0;//0：表示查询；1：表示新增；2：表示修改
        /// <summary>
        /// Replaced on every successful BindGrid; Exit reads its pending changes to warn about
        /// unsaved work.
        /// </summary>
        DataTable dt_data = new DataTable();
        public FrmGoodsCodeManage()
        {
            InitializeComponent();
        }

        private void FrmGoodsCodeManage_Load(object sender, EventArgs e)
        {
            BindGrid();
        }
        /// <summary>
        /// 查询方法
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }
        /// <summary>
        /// 新增方法
        /// </summary>
        public override void Add()
        {
            // The new row starts with the creator's site, name and the current time, stored as a
            // string in the local date format.
            Dictionary<string, string> data = new Dictionary<string, string>()
            {
                {"CREATE_SITE",BaseInfoCommon.CurrentUser.OWNER_SITE},{"CREATE_MAN",BaseInfoCommon.CurrentUser.EMPLOYEE_NAME},{"CREATE_DATE",DateTime.Now.ToString()}
            };
            curDataSource1.AddData(data);
            txt_GOODS_CODE1.Focus();
            flag = 1;
        }
        /// <summary>
        /// 修改方法
        /// </summary>
        public override void Modify()
        {
            // If rows are selected but no data row has focus, the method shows no message and just
            // ends with Istool set to false.
            if (gv_Goods.SelectedRowsCount > 0)
            {
                DataRow row = gv_Goods.GetFocusedDataRow();
                if (row != null)
                {
                    curDataSource1.ModifyData();
                    // Writing to the DataRow marks it modified in dt_data, so these audit fields
                    // travel with the commit even if the user changes nothing else.
                    row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    row["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    row["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    row["MODIFY_DATE"] = DateTime.Now.ToString();
                    txt_GOODS_CODE1.Focus();
                    flag = 2;
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择要修改的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Reached when nothing is selected or no data row has focus.
            Istool = false;
        }
        /// <summary>
        /// 删除方法
        /// </summary>
        public override void Delete()
        {
            if (gv_Goods.SelectedRowsCount > 0)
            {
                // Choosing Cancel falls through to Istool = false, the same as having no
                // selection.
                if (DialogResult.OK == XtraMessageBox.Show("你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }
        /// <summary>
        /// 保存方法
        /// </summary>
        public override void Save()
        {
            try
            {
                // Focus leaves the edit panel and UpdateCurrentRow posts the grid row, so
                // ValidateRow and CommitData read the latest input.
                txt_GOODS_CODE.Focus();
                gv_Goods.UpdateCurrentRow();
                if (flag != 0)
                {
                    string str_msg = ValidateRow();
                    if (!str_msg.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(str_msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // A null result is treated as nothing to save; any other result is checked for
                // success or a server error list.
                DataSet ds = curDataSource1.CommitData("TAB_GOODS_CODES", MethodName.saveTAB_GOODS_CODES, "GOODS_NAME");
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_GOODS_CODE1.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource1.SucceedData();
                    flag = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && (ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001"))
                {
                    XtraMessageBox.Show("货物名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_GOODS_NAME1.Focus();
                    Istool = false;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("货物保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        /// <summary>
        /// 撤销方法
        /// </summary>
        public override void Revocation()
        {
            // Throws away staged edits and returns to query mode, so the next Save skips
            // validation.
            curDataSource1.CancelData();
            flag = 0;
        }
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Each non-blank search box adds a trimmed filter, e.g. " A01 " becomes
                // GOODS_CODE1 = "A01"; blank boxes add nothing.
                if (!string.IsNullOrWhiteSpace(txt_GOODS_CODE.Text))
                {
                    dic.Add("GOODS_CODE1", txt_GOODS_CODE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(txt_GOODS_NAME.Text))
                {
                    dic.Add("GOODS_NAME1", txt_GOODS_NAME.Text.Trim());
                }
                string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_CODES_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.qryTAB_GOODS_CODES, MethodName.qryTAB_GOODS_CODES, jsonData);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_data = ds.Tables[0];
                    }
                    else
                    {
                        // With no rows, an empty table with the same columns keeps a schema for
                        // the grid and for Add.
                        dt_data = CreateColumn();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    // On failure the grid keeps its previous table.
                    return;
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_data;
                // Marks the loaded rows unchanged, so Exit's GetChanges and the next commit see
                // only the user's edits.
                dt_data.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("货物查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 新建表格的结构
        /// </summary>
        /// <returns></returns>
        private DataTable CreateColumn()
        {
            DataTable dt = new DataTable()
            {
                Columns ={
                    "GOODS_CODE","GOODS_NAME",{"MONEY",Type.GetType("System.Double")},"REMARK","CREATE_DATE","CREATE_MAN",
                    "CREATE_SITE","MODIFIER","MODIFIER_CODE","MODIFY_SITE","MODIFY_DATE","GOODS_NAME_OLD"
                }
            };
            return dt;
        }
        /// <summary>
        /// 检查单行数据
        /// </summary>
        /// <returns></returns>
        private string ValidateRow()
        {
            // Only the focused row is checked; with no focused row the result is empty and Save
            // goes on. The code is checked before the name, and the first failure focuses the
            // matching editor.
            DataRow row = gv_Goods.GetFocusedDataRow();
            string str_result = string.Empty;
            if (row != null)
            {
                if (string.IsNullOrWhiteSpace(row["GOODS_CODE"].ToString()))
                {
                    str_result = "货物编号不能为空";
                    txt_GOODS_CODE1.Focus();
                    return str_result;
                }
                if (string.IsNullOrWhiteSpace(row["GOODS_NAME"].ToString()))
                {
                    str_result = "货物名称不能为空";
                    txt_GOODS_NAME1.Focus();
                    return str_result;
                }
            }
            return str_result;
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        public override void Exit()
        {
            // Posts any open grid edit first so it counts as an unsaved change; choosing Cancel
            // keeps the form open.
            gv_Goods.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }
    }
}
