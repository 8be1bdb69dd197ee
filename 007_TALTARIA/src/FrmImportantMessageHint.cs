/*
 * Maintains the list of hint messages, each an order number and content text. Rows are loaded from
 * the server by BindGrid, edited through the detail panel that curDataSource_Hint ties to the
 * grid, and sent back with CommitData. The flag field records whether an add (1) or modify (2) is
 * under way. Save validates only while flag is nonzero. A successful save or Revocation resets
 * flag to 0. Failed or cancelled actions set Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmImportantMessageHint : BaseFrm
    {
        /// <summary>
        /// Table bound to the grid; BindGrid replaces this reference with the server's table
        /// whenever rows come back, so other code must read the field again rather than keep an old
        /// reference.
        /// </summary>
        DataTable dt_hint = new DataTable();

        string frmFullName = string.Empty;
        string rowID = string.Empty;

        int flag = 0;

        public FrmImportantMessageHint()
        {
            InitializeComponent();
        }

        private void FrmImportantMessageHint_Load(object sender, EventArgs e)
        {
            // Columns must exist before the table is bound; their names match the grid FieldNames
            // and the Tag values on the two text edits.
            CreateColumn();
            curDataSource_Hint.DataSource = dt_hint;
            BindGrid();
        }

        /// <summary>
        /// 创建一个新的DataTable
        /// </summary>
        private void CreateColumn()
        {
            dt_hint.Columns.Add("HINT_ORDER");
            dt_hint.Columns.Add("HINT_CONTENT");
            dt_hint.Columns.Add("HINT_ORDER_OLD");
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Setting flag to 1 makes the next Save run ValidateRow on the new row.
            flag = 1;
            curDataSource_Hint.AddData(null);
        
            txt_HINT_ORDER.Focus();
          
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            if (gv_Hint.SelectedRowsCount > 0)
            {
                flag = 2;
                curDataSource_Hint.ModifyData();

                // The order box is locked in modify mode, so only the content can be edited.
                txt_HINT_ORDER.Enabled = false;
                txt_HINT_ORDER.Focus();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                Istool = false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            if (gv_Hint.SelectedRowsCount > 0)
            {
                // A confirmed delete returns early; a cancelled dialog or an empty selection falls
                // through to set Istool false.
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource_Hint.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Istool = false;
        }

        /// <summary>
        /// 查询    
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Focusing the grid and calling UpdateCurrentRow push pending editor values into
                // the DataRow before validation and commit read it.
                gv_Hint.Focus();
                gv_Hint.UpdateCurrentRow();

                if (flag != 0)
                {
                    string str = ValidateRow();
                    if (!str.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(str, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        Istool = false;

                        return;
                    }
                }

                // A null result is treated as "nothing changed", not as a failure.
                DataSet ds = curDataSource_Hint.CommitData("TAB_HINT", "saveTAB_TABLES");

                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_HINT_ORDER.Focus();
                    Istool = false;
                    return;
                }
                // Three outcomes follow: success clears the edit state; ErrorCode "00001" in the
                // first ErrorList row is reported as a duplicate order; anything else is a generic
                // failure.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    curDataSource_Hint.SucceedData();

                    flag = 0;
                }
                else if (Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                {
                    XtraMessageBox.Show("序号重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_HINT_ORDER.Focus();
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
                Istool = false;

                LogHelper.Error("重要消息提示保存:",ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string ValidateRow()
        {
            string mistake = string.Empty;
        
            DataRow currentRow = gv_Hint.GetFocusedDataRow();

            // With no focused row, the method returns an empty string and Save goes on to commit.
            if (currentRow != null)
            {
                // The editor's text is checked, not the row; its mask allows one to three digits
                // without a leading zero (e.g. 7 or 120, not 012). Only the first missing field is
                // reported, and focus moves there.
                if (string.IsNullOrWhiteSpace(txt_HINT_ORDER.Text))
                {
                    mistake = "序号不能为空！";
                    txt_HINT_ORDER.Focus();
                }
                else if (string.IsNullOrWhiteSpace(txt_HINT_CONTENT.Text))
                {
                    mistake = "提示内容不能为空！";
                    txt_HINT_CONTENT.Focus();
                }
            }
            return mistake;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Resetting flag first means a later Save skips validation until Add or Modify runs
            // again.
            flag = 0;
            curDataSource_Hint.CancelData();
        }

        /// <summary>
        /// 加载
        /// </summary>
        public void BindGrid()
        {
            try
            {
                // An empty dictionary sends the query with no criteria.
                Dictionary<string, string> dic = new Dictionary<string, string>();

                string jsonData = JsonConvertHelper.DicToTableJson(dic, "TAB_HINT_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.VTS, MethodName.qryTAB_HINT, jsonData);

                if (Utility.IsTranOK(ds))
                {
                    // With zero rows the existing table is cleared but keeps its columns;
                    // otherwise the server table replaces it outright.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_hint.Rows.Clear();
                    }
                    else
                    {
                        dt_hint = ds.Tables[0];
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    Istool = false;

                    return;
                }
                curDataSource_Hint.RemoveFilter();
                curDataSource_Hint.DataSource = dt_hint;
                // Marking the loaded rows unchanged lets Exit's GetChanges check report only edits
                // made after loading.
                dt_hint.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;

                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            gv_Hint.UpdateCurrentRow();
            // Any added, modified or deleted row asks for confirmation; Cancel keeps the form
            // open.
            if (Utility.GetRowCount(dt_hint.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();
        }

        //导出
        public override void Export()
        {
            // The form's Name is passed to ExportData.
            this.curDataSource_Hint.ExportData(this.Name);
        }
    }
}
