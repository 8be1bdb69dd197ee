/*
 * Shows the destinations of the current user's site in a grid, with a detail panel and a province,
 * city and destination tree on the left. On load, the site and range tables are read through
 * sqlitehelper to set up the lookup editors. The destination list is then fetched from the server
 * into dt_destination, and the tree is built from it. The toolbar overrides (Add, Modify, Delete,
 * Save, Revocation, Serach, Exit, Export) all act on curDataSource1, which the designer ties to
 * gv_Destination and pc_Detail. The flag field decides whether Save checks the focused row first.
 * Failed actions set Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmDestinationManage : BaseFrm
    {
        //公共类
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        //声明datatable
        DataTable dt_destination = new DataTable();
        /// <summary>
        /// Site rows read at load. They feed cbe_SITE_NAME1, the name-to-code lookup in
        /// cbe_SITE_NAME_EditValueChanged, and the grid's site picker.
        /// </summary>
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Range rows read at load. The same table feeds both district editors and both district
        /// pickers in the grid.
        /// </summary>
        DataTable dt_range = new DataTable();
        //flag=0为浏览状态，1是添加状态
        int flag = 0;
        public FrmDestinationManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each lookup editor is set up only when its table has rows, so an empty table leaves that
        /// editor unconfigured.
        /// </summary>
        private void FrmSiteCorrespondenceDestination_Load(object sender, EventArgs e)
        {
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_site)>0)
            {
                cbe_SITE_NAME1.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            dt_range = sqlitehelper.GetSqliteData("TAB_RANGE");
            if (Utility.GetRowCount(dt_range) > 0)
            {
                cbe_DISTRICT1.SetButtonEditConfig(dt_range,LocalDataType.TAB_RANGE);
                cbe_QUOTE_DISTRICT.SetButtonEditConfig(dt_range, LocalDataType.TAB_RANGE);
            }
            // The order matters. CreateColumn gives dt_destination a schema before the first bind,
            // BindGrid fills it, and LoadTree then builds the tree from what BindGrid loaded.
            CreateColumn();//创建表字段
            BindGrid();
            LoadTree();
        }

        #region 列生成操作
        /// <summary>
        /// Builds the empty schema that is bound when the server returns no rows. Every column is a
        /// string except BL_OPEN, which is Double to match the check editors' 1D/0D checked and
        /// unchecked values. PROVINCE and CITY are not added here; LoadTree only reads them when
        /// there are rows, which happens only after a server table has replaced this one.
        /// </summary>
        private void CreateColumn()
        {
            dt_destination.Columns.Add("DESTINATION_NAME");//目的地名称
            dt_destination.Columns.Add("SITE_NAME");//网点名称
            dt_destination.Columns.Add("SITE_CODE");//网点编号
            dt_destination.Columns.Add("DESTINATION_CODE");//目的地编号
            dt_destination.Columns.Add("DISTRICT");//所属区域
            dt_destination.Columns.Add("BL_OPEN",System.Type.GetType("System.Double"));//开启
            dt_destination.Columns.Add("QUOTE_DISTRICT");
            dt_destination.Columns.Add("REMARK");
            dt_destination.Columns.Add("DISPATCH_RANGE");
            dt_destination.Columns.Add("NOT_DISPATCH_RANGE");
            dt_destination.Columns.Add("SUPERIOR_FINANCE_CENTER");
            dt_destination.Columns.Add("HEAD_NAME");
        }
        #endregion 列生成操作

        #region 保存相关操作
        /// <summary>
        /// Setting flag to 1 makes Save validate the new row. Sorting is cleared, and sorting and
        /// the column menu are disabled until a successful Save or Revocation turns them back on.
        /// The new record defaults to enabled, stored as 1D.
        /// </summary>
        public override void Add()
        {
            gv_Destination.ClearSorting();
            flag = 1;
            curDataSource1.AddData(null);
            txt_DESTINATION_CODE1.Focus();
            ck_BL_OPEN.Checked = true;
            gv_Destination.OptionsCustomization.AllowSort = false;
            gv_Destination.OptionsMenu.EnableColumnMenu = false;
        }
        /// <summary>
        /// Edits need at least one selected row. Flag 2 is also non-zero, so Save validates the
        /// focused row the same way it does after Add.
        /// </summary>
        public override void Modify()
        {
            if (gv_Destination.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                txt_DESTINATION_CODE1.Focus();
                flag = 2;
                gv_Destination.OptionsCustomization.AllowSort = false;
                gv_Destination.OptionsMenu.EnableColumnMenu = false;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        /// <summary>
        /// The early return after a confirmed DeleteData skips the Istool reset. Both a cancelled
        /// confirmation and an empty selection fall through and set Istool to false. Flag stays as
        /// it was, so a Save in browse state commits without running ValidateRow.
        /// </summary>
        public override void Delete()
        {
            if (gv_Destination.SelectedRowsCount > 0)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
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
        /// ShowWait is matched by the CloseWait calls inside BindGrid. Revocation runs after the
        /// reload so any pending edits are dropped and flag is back to 0 before the MDI parent is
        /// told the form is in search state.
        /// </summary>
        public override void Serach()
        {
            ShowWait();
            BindGrid();
            LoadTree();
            Revocation();
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.IsSearch.ToString());
        }
         public override void Save()
        {
            gv_Destination.Focus();
            txt_DESTINATION_CODE1.Focus();
            try
            {
                // Validation runs only in the add or modify state (flag 1 or 2). A commit in
                // browse state, for example after a delete, skips it.
                if (flag != 0)
                {
                    string res = ValidateRow();
                    if (!res.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(res, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                // The third argument, DESTINATION_NAME, is passed to CommitData together with the
                // dataset name and the server method used for saving.
                DataSet ret = curDataSource1.CommitData(CommonDataSetName.TAB_DESTINATION.ToString(), MethodName.saveTAB_DESTINATION, "DESTINATION_NAME");
                if (ret == null)//没有改变任何数据,因此不需要保存
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_DESTINATION_CODE1.Focus();
                    Istool = false;
                    return;
                }
                // On success the pending changes are settled through SucceedData, the state
                // returns to browse, and the tree is rebuilt so that it matches the saved rows.
                if (Utility.IsTranOK(ret))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    curDataSource1.SucceedData();
                    flag = 0;
                    LoadTree();
                    gv_Destination.OptionsCustomization.AllowSort = true;
                    gv_Destination.OptionsMenu.EnableColumnMenu = true;
                }
                else if (Utility.GetRowCount(ret) > 0 && ret.Tables[CommonDataSetName.ErrorList.ToString()].Rows[0][CommonDataSetName.ErrorCode.ToString()].ToString() == "00001")
                {
                    // This branch is reached when the first row of the ErrorList table carries the
                    // error code checked above. It is reported as a duplicate destination name,
                    // and focus moves to the name editor. The row-count test comes first so that
                    // the table lookup does not run on an empty result.
                    XtraMessageBox.Show("目的地名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_DESTINATION_NAME1.Focus();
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
                LogHelper.Error("目的地保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
         /// <summary>
         /// 验证当前行
         /// </summary>
         /// <returns></returns>
         private string ValidateRow()
         {
             // Checks the focused row's fields in a fixed order: code, name, site name, site code,
             // quote district. It returns the message for the first blank one and focuses its
             // editor. For example, a row with code "D01" and a blank name returns the name
             // message. An empty string means the row passed, or that no row is focused. DISTRICT
             // is not checked.
             string result = string.Empty;
             DataRow dr = gv_Destination.GetFocusedDataRow();
             if (dr != null)
             {
                 if (string.IsNullOrWhiteSpace(dr[DESTINATION_CODE.FieldName].ToString()))
                 {
                     result = "目的地编号不能为空！";
                     txt_DESTINATION_CODE1.Focus();
                 }
                 else if (string.IsNullOrWhiteSpace(dr[DESTINATION_NAME.FieldName].ToString()))
                 {
                     result = "目的地名称不能为空！";
                     txt_DESTINATION_NAME1.Focus();
                 }
                 else if (string.IsNullOrWhiteSpace(dr[SITE_NAME.FieldName].ToString()))
                 {
                     result = "网点名称不能为空！";
                     cbe_SITE_NAME1.Focus();
                 }
                 else if (string.IsNullOrWhiteSpace(dr[SITE_CODE.FieldName].ToString()))
                 {
                     result = "网点编号不能为空！";
                     txt_SITE_CODE.Focus();
                 }
                 else if (string.IsNullOrWhiteSpace(dr[QUOTE_DISTRICT.FieldName].ToString()))
                 {
                     result = "报价区域不能为空！";
                     cbe_QUOTE_DISTRICT.Focus();
                 }
             }
             return result;
         }
        #endregion 保存相关操作

        #region 本模块使用的方法
        /// <summary>
        /// 查询并绑定值
        /// </summary>
        public void BindGrid()
        {
            // The query dictionary is keyed by each search box's Tag, and a key is added only when
            // its box is not blank. SITE_NAME1 is always added with the current user's OWNER_SITE.
            // For example, a code box holding " D01 " and an empty name box send
            // {DESTINATION_CODE: "D01", SITE_NAME1: owner site} as a TAB_DESTINATION_QRY table to
            // qryDestinationJoinSite.
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_DESTINATION_CODE.Text.Trim()))
                {
                    dic.Add(txt_DESTINATION_CODE.Tag.ToString(), txt_DESTINATION_CODE.Text.Trim());
                }
                if (!string.IsNullOrWhiteSpace(txt_DESTINATION_NAME.Text.Trim()))
                {
                    dic.Add(txt_DESTINATION_NAME.Tag.ToString(), txt_DESTINATION_NAME.Text.Trim());
                }
                dic.Add("SITE_NAME1",BaseInfoCommon.CurrentUser.OWNER_SITE);
                string requestString = JsonConvertHelper.DicToTableJson(dic, "TAB_DESTINATION_QRY");
                DataSet ret = HttpHelper.TransData(ServerName.instance, MethodName.qryDestinationJoinSite, requestString);
                if (Utility.IsTranOK(ret))
                {
                    if (Utility.GetRowCount(ret.Tables[0]) == 0)
                    {
                        // With no rows the current table is kept and only emptied, so the grid's
                        // field names still resolve against its columns.
                        dt_destination.Rows.Clear();
                    }
                    else
                    {
                        dt_destination = ret.Tables[0];
                    }
                }
                else
                {
                    // When the server call fails, the method returns before the rebind, so the
                    // grid keeps showing its previous data.
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                // AcceptChanges marks the loaded rows as unchanged. From then on, Exit's
                // GetChanges check only sees edits made after this load.
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_destination;
                dt_destination.AcceptChanges();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询目的地报错：", ex);
                CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Drops pending changes through curDataSource1, returns flag to browse, and turns
            // sorting and the column menu back on after Add or Modify turned them off.
            flag = 0;
            curDataSource1.CancelData();
            gv_Destination.OptionsCustomization.AllowSort = true;
            gv_Destination.OptionsMenu.EnableColumnMenu = true;
        }
        //树状控件选中后选中行
        private void tree_Site_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Column 0 holds the SITE_CODE for province and city nodes and the DESTINATION_NAME
            // for destination nodes, as set in LoadTree. So level-2 nodes are matched by
            // destination name and the upper levels by site code. The first matching grid row is
            // focused and selected.
            if (e.Node != null)
            {
                int level = e.Node.Level;
                gv_Destination.MoveNext();gv_Destination.MovePrev();
                string selectName=e.Node.GetValue(0).ToString();
                for (int i = 0; i < gv_Destination.RowCount; i++)
                {
                    DataRow dr = gv_Destination.GetDataRow(i);
                    if (dr == null) continue;
                    if (level == 2)
                    {
                        if (selectName == dr["DESTINATION_NAME"].ToString())
                        {
                            gv_Destination.FocusedRowHandle = i;
                            gv_Destination.SelectRow(i);
                            break;
                        }
                    }
                    else
                    {
                        if (selectName== dr["SITE_CODE"].ToString())
                        {
                            gv_Destination.FocusedRowHandle = i;
                            gv_Destination.SelectRow(i);
                            break;
                        }
                    }

                }
            }
        }
         /// <summary>
         /// Builds a three-level tree (province, city, destination) by rescanning dt_destination
         /// inside nested loops. pro_lst and city_lst make sure each non-empty province appears
         /// once and each city once per province. For example, rows (P1,C1,D1), (P1,C1,D2) and
         /// (P1,C2,D3) give one P1 node with C1 holding D1 and D2, and C2 holding D3. Upper-level
         /// nodes take the SITE_CODE of the first row that names them.
         /// </summary>
         private void LoadTree()
         {
             List<string> pro_lst = new List<string>();
             tree_Site.ClearNodes();
             if (dt_destination.Rows.Count>0)
             {
                 // BeginUnboundLoad and EndUnboundLoad wrap all the appends, so the tree control
                 // is updated in one batch.
                 tree_Site.BeginUnboundLoad();
                 DevExpress.XtraTreeList.Nodes.TreeListNode node = null;
                 foreach (DataRow pro_dr in dt_destination.Rows)
                 {
                     if (pro_dr["PROVINCE"].ToString() != "")
                     {
                         bool flag = true;
                         if (pro_lst.Contains(pro_dr["PROVINCE"].ToString()))
                             flag = false;
                         if (flag)
                         {
                             DevExpress.XtraTreeList.Nodes.TreeListNode proNode = tree_Site.AppendNode(new object[] { pro_dr["SITE_CODE"].ToString(), pro_dr["PROVINCE"].ToString(), pro_dr["SITE_CODE"].ToString() }, node);
                             List<string> city_lst = new List<string>();
                             foreach (DataRow city_dr in dt_destination.Rows)
                             {
                                 if (city_dr["CITY"].ToString() != "")
                                 {
                                     bool cityflag = true;
                                     if (city_lst.Contains(city_dr["CITY"].ToString()))
                                         cityflag = false;
                                     if (cityflag)
                                     {
                                         if (city_dr["PROVINCE"].ToString() == pro_dr["PROVINCE"].ToString())
                                         {
                                             DevExpress.XtraTreeList.Nodes.TreeListNode cityNode = tree_Site.AppendNode(new object[] { city_dr["SITE_CODE"].ToString(), city_dr["CITY"].ToString(), city_dr["SITE_CODE"].ToString() }, proNode);
                                             foreach (DataRow area_dr in dt_destination.Rows)
                                             {
                                                 if (area_dr["CITY"] != null && area_dr["CITY"].ToString() != "")
                                                 {
                                                     if (area_dr["CITY"].ToString() == city_dr["CITY"].ToString())
                                                     {
                                                         // Destination nodes are attached by matching CITY
                                                         // alone. A row whose city name equals this city's
                                                         // name is listed here even if its PROVINCE differs.
                                                         DevExpress.XtraTreeList.Nodes.TreeListNode areaNode = tree_Site.AppendNode(new object[] { area_dr["DESTINATION_NAME"].ToString(), area_dr["DESTINATION_NAME"].ToString(), area_dr["DESTINATION_CODE"].ToString() }, cityNode);
                                                     }
                                                 }
                                             }
                                         }
                                         // The city is recorded as seen even when its province did
                                         // not match. A later row with the same city name is
                                         // therefore not checked again within this province.
                                         city_lst.Add(city_dr["CITY"].ToString());
                                     }
                                 }
                             }
                             pro_lst.Add(pro_dr["PROVINCE"].ToString());
                         }
                     }
                 }
                 tree_Site.EndUnboundLoad();
             }
         }
         //方向键控制导航
         private void tree_Site_KeyUp(object sender, KeyEventArgs e)
         {
             // Key handling is skipped when no node is focused, because both branches read
             // FocusedNode.
             if (tree_Site.FocusedNode == null)
             {
                 return;
             }
             if (e.KeyData == Keys.Left)
             {
                 //当子节点数大于0时，关闭树的拓展
                 if (tree_Site.FocusedNode.Nodes.Count > 0)
                {
                    //关闭树的拓展，光标不动起到自动到父节点中
                    tree_Site.FocusedNode.Expanded = false;
                }
                 else if (tree_Site.FocusedNode.ParentNode != null)
                 {
                     //将父部的选择框变成选中
                     tree_Site.FocusedNode.ParentNode.CheckState = CheckState.Checked; 
                 }
             }
             else if (e.KeyData == Keys.Right)
             {
                // ExpandAll opens the whole subtree under the node, not just its direct children.
                if ( tree_Site.FocusedNode.Nodes.Count > 0)
                 {
                     tree_Site.FocusedNode.ExpandAll();
                 }
             }
         }
         //退出
         public override void Exit()
         {
             // UpdateCurrentRow pushes the grid's pending edit into its DataRow before GetChanges
             // is checked. Any row added, changed or deleted since the last BindGrid counts as
             // unsaved, and choosing Cancel keeps the form open.
             gv_Destination.UpdateCurrentRow();
             if (Utility.GetRowCount(dt_destination.GetChanges()) > 0)
             {
                 if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                 {
                     return;
                 }
             }
             this.Close();

         }
         //生成excel
         public override void Export()
         {
             // The form's Name is passed to ExportData, which does the export through
             // curDataSource1.
             curDataSource1.ExportData(this.Name);
         }
         #endregion 本模块使用的方法

         #region 事件处理
         /// <summary>
         /// Keeps the site code and textEdit1 in step with the typed or chosen site name. textEdit1
         /// is tagged SUPERIOR_FINANCE_CENTER and is zero-width in the designer. Single quotes are
         /// doubled for the Select filter, so a name like O'K becomes 'O''K'. The first matching
         /// row wins, and a blank name, a miss or an empty dt_site clears both fields.
         /// </summary>
         private void cbe_SITE_NAME_EditValueChanged(object sender, EventArgs e)
         {
             if (string.IsNullOrWhiteSpace(cbe_SITE_NAME1.Text))
             {
                 txt_SITE_CODE.Text = string.Empty;
                 textEdit1.Text = string.Empty;
             }
             else if (Utility.GetRowCount(dt_site) > 0)
             {
                 DataRow[] drs = dt_site.Select(" SITE_NAME = '" + cbe_SITE_NAME1.Text.Trim().Replace("'", "''") + "'");
                 if (drs.Length > 0)
                 {
                     textEdit1.Text = Utility.GetCellValue(drs[0],"SUPERIOR_FINANCE_CENTER");
                     txt_SITE_CODE.Text = Utility.GetCellValue(drs[0], "SITE_CODE");//网点从选择的数据源中获取
                 }
                 else
                 {
                     txt_SITE_CODE.Text = string.Empty;
                     textEdit1.Text =string.Empty;
                 }
             }
             else
             {
                 txt_SITE_CODE.Text = string.Empty;
                 textEdit1.Text = string.Empty;

             }
         }


         /// <summary>
         /// Opens a search dialog over dt_site, using a map from captions to column names. On OK
         /// with a result, only SITE_NAME is written into the focused grid row. The dialog is
         /// closed and disposed explicitly, because a form shown with ShowDialog is not disposed
         /// when it closes.
         /// </summary>
         private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
         {
             if (Utility.GetRowCount(dt_site) > 0)
             {
                 Dictionary<string, string> curDic = new Dictionary<string, string>();
                 curDic.Add("网点编号", "SITE_CODE");
                 curDic.Add("网点名称", "SITE_NAME");
                 FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_site, curDic);
                 frm.StartPosition = FormStartPosition.CenterScreen;
                 if (frm.ShowDialog() == DialogResult.OK)
                 {
                     if (frm.Result != null)
                     {
                         gv_Destination.SetFocusedRowCellValue(SITE_NAME, frm.Result["SITE_NAME"].ToString());
                     }
                 }
                 frm.Close();
                 frm.Dispose();
             }
             else
             {
                 dt_site.Rows.Clear();
             }
         }

         /// <summary>
         /// Works the same way as the site picker, but over dt_range, and writes the chosen
         /// RANGE_NAME into the focused row's DISTRICT cell.
         /// </summary>
         private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
         {
             if (Utility.GetRowCount(dt_range) > 0)
             {
                 Dictionary<string, string> curDic = new Dictionary<string, string>();
                 curDic.Add("区域名称", "RANGE_NAME");
                 curDic.Add("所属省份", "PROVINCE");
                 FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_range, curDic);
                 frm.StartPosition = FormStartPosition.CenterScreen;
                 if (frm.ShowDialog() == DialogResult.OK)
                 {
                     if (frm.Result != null)
                     {
                         gv_Destination.SetFocusedRowCellValue(DISTRICT, frm.Result["RANGE_NAME"].ToString());
                     }
                 }
                 frm.Close();
                 frm.Dispose();
             }
             else
             {
                 dt_range.Rows.Clear();
             }
         }

         /// <summary>
         /// Same range picker as the one above, but the chosen RANGE_NAME goes into QUOTE_DISTRICT,
         /// which ValidateRow requires before Save.
         /// </summary>
         private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
         {
             if (Utility.GetRowCount(dt_range) > 0)
             {
                 Dictionary<string, string> curDic = new Dictionary<string, string>();
                 curDic.Add("区域名称", "RANGE_NAME");
                 curDic.Add("所属省份", "PROVINCE");
                 FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_range, curDic);
                 frm.StartPosition = FormStartPosition.CenterScreen;
                 if (frm.ShowDialog() == DialogResult.OK)
                 {
                     if (frm.Result != null)
                     {
                         gv_Destination.SetFocusedRowCellValue(QUOTE_DISTRICT, frm.Result["RANGE_NAME"].ToString());
                     }
                 }
                 frm.Close();
                 frm.Dispose();
             }
             else
             {
                 dt_range.Rows.Clear();
             }
         }
         #endregion 事件处理
    }
}
