/*
 * Edits post records in a grid whose rows are loaded from a server query into dt_post and bound
 * through curDataSource1. Add, Modify and Delete set flag to 1, 2 or 3. Add and Modify also lock
 * the grid on its current row by switching beforeFlag, which the BeforeLeaveRow handler returns.
 * Save validates the focused row only in add or modify mode, then commits the changes. On success
 * it resets flag to 0, unlocks row changes and reloads the grid. Revocation cancels the edits and
 * unlocks the grid the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmBasePostManage : BaseFrm
    {
        #region 声明变量
        /// <summary>
        /// Passed to e.Allow in CurGridView_BeforeLeaveRow; false keeps focus on the row being
        /// added or modified.
        /// </summary>
        bool beforeFlag; //判断是否选中行
        /// <summary>
        /// Replaced by each successful BindGrid, either with the query result or with an empty
        /// three-column table.
        /// </summary>
        DataTable dt_post = new DataTable();  //声明DataTable  绑定GridControl
        string frmFullName = string.Empty; //定义窗体名称
        int flag = 0; //判断标记 0 不可用 1 可增加 2 可修改  3 可删除
        /// <summary>
        /// Cleared at the start of every Save and set only after the server confirms the
        /// transaction, so txt_Remark_KeyDown chains a new Add only after a save that went through.
        /// </summary>
        bool successFlag = false;
        #endregion

        #region 窗体启动事件
        public FrmBasePostManage()
        {
            InitializeComponent();
        }

        #region 增删改查撤销事件
        public override void Add()
        {
            curDataSource1.AddData(null);
            // Locks the grid on the new row until Save succeeds or Revocation runs.
            AddBeforeLeaveEvent(false);
            flag = 1;
            this.txt_PostName.Focus();
        }
        public override void Modify()
        {
            this.txt_PostName.Focus();
            curDataSource1.ModifyData();
            AddBeforeLeaveEvent(false);
            flag = 2;
        }
        public override void Delete()
        {
            // Row switching is not locked here, and flag 3 makes Save skip Validate.
            curDataSource1.DeleteData();
            flag = 3;
        }
        public override void Save()
        {
            try
            {
                successFlag = false;
                gv_Post.Focus();
                // Ends editing of the current grid row before validation, so Validate and
                // CommitData see its final values.
                gv_Post.UpdateCurrentRow();
                //新增、修改时验证
                if (flag == 1 || flag == 2)
                {
                    string result = Validate();
                    if (!result.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // A null result is taken to mean nothing changed, and the user is told there is
                // nothing to save.
                DataSet ds = curDataSource1.CommitData("TAB_POST", MethodName.saveTAB_POST);
                if (ds == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                //判断是否保存成功
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Order matters: the data source is told the commit succeeded, rows are
                    // unlocked, and flag is reset before BindGrid reloads the table.
                    curDataSource1.SucceedData();
                    AddBeforeLeaveEvent(true);
                    flag = 0;
                    successFlag = true;
                    //重新查询，取回服务器生成的职位编号
                    BindGrid();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("职位保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        public void Close1()
        {
            gv_Post.Focus();
            Close();
        }
        public override void Revocation()
        {
            gv_Post.Focus();
            // Undoes pending changes and, like a successful Save, unlocks row switching and
            // returns flag to 0.
            curDataSource1.CancelData();
            AddBeforeLeaveEvent(true);
            flag = 0;
        }
        #endregion
        #endregion

        #region 窗体启动事件
        private void FrmBasePostManage_Load(object sender, EventArgs e)
        {
            BindGrid();
        }
        #endregion
        #region 查询按钮事件
        public override void Serach()
        {
            BindGrid();
        }
        #endregion
        #region 绑定事件
        //绑定grid
        public void BindGrid()
        {
            try
            {
                // The name filter is added only when txt_name holds non-blank text, trimmed;
                // otherwise an empty dictionary is serialized.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_name.Text))
                {
                    dic.Add("POST_NAME", txt_name.Text.Trim());
                }
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_POST_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BaseSeverName, MethodName.qryTAB_POST, strJson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_post = ds.Tables[0];
                    }
                    else
                    {
                        // With zero rows the grid still gets a table with POST_ID, POST_NAME and
                        // POST_REMARK, so new rows can be added and bound.
                        dt_post = CreateColumn();
                    }
                }
                else
                {
                    // On a failed transfer the old dt_post and its binding stay as they were.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_post;
                // Marks all freshly loaded rows as unchanged.
                dt_post.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("职位查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region CreatTable
        private DataTable CreateColumn()
        {
            DataTable table = new DataTable();
            //清空表中的数据
            table.Columns.Clear();
            //添加表头字段
            table.Columns.Add("POST_ID");
            table.Columns.Add("POST_NAME");
            table.Columns.Add("POST_REMARK");
            return table;
        }
        #endregion
        #region txt回车调取查询
        private void txt_name_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
        #endregion
    
        #region 编辑行记录时显示行号
        private void gv_Post_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // RowHandle is zero-based, so handle 0 shows "1" and handle 4 shows "5".
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        #region 窗体激活时设置窗体名称
        private void FrmBasePostManage_Activated(object sender, EventArgs e)
        {
            // For example, with Name "FrmBasePostManage" this gives "TALTARIA.FrmBasePostManage".
            frmFullName = string.Format("{0}.{1}", GetType().Namespace, Name);
            curDataSource1.FrmFullName = frmFullName;
        }
        #endregion
        #region 排序后刷新
        private void gv_Post_EndSorting(object sender, EventArgs e)
        {
            // After any sort, focus and selection go back to the top row, handle 0.
            this.gv_Post.FocusedRowHandle = 0;
            this.gv_Post.SelectRow(0);
        }
        #endregion

        private void FrmBasePostManage_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }
        #region 验证控制
        private string Validate()
        {
            // Only the focused row is checked. A missing row or an empty POST_NAME returns the
            // message and moves focus to the name box; otherwise the result is an empty string.
            DataRow where = this.gv_Post.GetFocusedDataRow();
            string result = string.Empty;
            if (where == null || Convert.ToString(where["POST_NAME"]).Equals(""))
            {
                result = "职位名称不能为空";
                this.txt_PostName.Focus();
            }
            return result;
        }
        #endregion

        #region 行切换实践
        public void AddBeforeLeaveEvent(bool selectFlag)
        {
            // Detaching before re-attaching keeps exactly one subscription no matter how often
            // this runs. The handler reads beforeFlag at event time.
            gv_Post.BeforeLeaveRow -= new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(CurGridView_BeforeLeaveRow);
            beforeFlag = selectFlag;
            gv_Post.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(CurGridView_BeforeLeaveRow);        
        }
        public void CurGridView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            e.Allow = beforeFlag;
        }
        #endregion

        private void txt_Remark_KeyDown(object sender, KeyEventArgs e)
        {
            // In add mode a successful Save sets flag to 0, and Add then sets it back to 1, so the
            // second check fails and Save is not called twice. If the add fails, flag stays 1 and
            // no new row is added. In modify mode Enter only saves.
            if (e.KeyData == Keys.Enter)
            {
                if (flag == 1)
                {
                    Save();
                    if (successFlag == true)
                        Add();
                }
                if (flag == 2)
                    Save();

            }
       }
    }
}
