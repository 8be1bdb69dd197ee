/*
 * Maintains dispatch-area relations for the logged-in user's owning site and one fee type. Each
 * row of dt_sendArea pairs a relation name with a ';'-joined list of destination site names, held
 * in the local DISPSITENAME column that the grid shows and the memo box edits. Loading reads the
 * site and destination lookup tables from local SQLite and the relation rows from the base
 * service; a row's site list is fetched from the service the first time that row is shown. The
 * text box and memo mirror the focused grid row through BindTextData and write back on Validating
 * and Leave, so handlers that move focus detach FocusedRowChanged first. Saving splits the pending
 * row changes, plus the dt_Del and dt_Copy buffers, into add, update and delete tables for both
 * relations and site rows and posts them in one DataSet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;
namespace TALTARIA
{
    public partial class FrmDispAreaMaintain : BaseFrm
    {
        /// <summary>
        /// Local SQLite access, used at load to read the TAB_SITE and TAB_DESTINATION lookup
        /// tables.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 网点定义表
        /// </summary>
        DataSet ds_site = new DataSet();
        /// <summary>
        /// 网点定义表（查询网点信息）
        /// </summary>
        DataTable dt_siteAll = new DataTable();
        /// <summary>
        /// 网点定义表（查询往网点信息）
        /// </summary>
        DataTable dt_Des = new DataTable();
        /// <summary>
        ///  寄件关系表
        /// </summary>
        DataTable dt_sendArea = new DataTable();
        /// <summary>
        /// 寄件网点表
        /// </summary>
        DataTable dtSendStruck = new DataTable();
        /// <summary>
        /// 明细删除集合
        /// </summary>
        DataTable dt_Del = new DataTable();
        /// <summary>
        /// 明细复制集合
        /// </summary>
        DataTable dt_Copy = new DataTable();
        /// <summary>
        /// 1 新增、2 修改
        /// </summary>
        int flag = 0;
        DataTable table = new DataTable();

        /// <summary>
        /// Public; btn_Close_Click sets it to the dt_sendArea row whose QDR_RELATIONNAME equals the
        /// trimmed text box value, and leaves it unchanged when no row matches.
        /// </summary>
        public DataRow rowSel = null;
        /// <summary>
        /// Fee type sent with every relation query and written into QDR_FEETYPE of new rows; it
        /// stays empty when the parameterless constructor is used.
        /// </summary>
        string strFeeType = string.Empty;
        /// <summary>
        /// When non-empty, Load switches to edit mode and focuses the row whose QDR_ID equals this
        /// value.
        /// </summary>
        string strID = string.Empty;
        bool closeBool = false;

        /// <summary>
        /// Last site name chosen in the filter dialog; it is passed back into the dialog on the
        /// next open, and an empty value means no filter, which reloads every relation.
        /// </summary>
        string strSelect = string.Empty;

        public FrmDispAreaMaintain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens for one fee type with no relation preselected.
        /// </summary>
        public FrmDispAreaMaintain(string FeeType)
        {
            InitializeComponent();
            strFeeType = FeeType;
        }
        /// <summary>
        /// Opens for one fee type and preselects the relation whose QDR_ID equals ID; Load then
        /// fetches and shows that relation's site list.
        /// </summary>
        public FrmDispAreaMaintain(string FeeType, string ID)
        {
            InitializeComponent();
            strFeeType = FeeType;
            strID = ID;
        }

        private void FrmDispAreaMaintain_Load(object sender, EventArgs e)
        {
            // Detached for the whole load because BindGrid and the focus moves below change the
            // focused row, and the handler would otherwise insist on a non-empty relation name
            // before the text box has been filled.
            gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
            //查询网点信息
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE", "");//所有网点信息
            //查询网点信息
            dt_Des = sqlitehelper.GetSqliteData("TAB_DESTINATION", "");//往网点信息
            // The site picker only gets lookup data when the local site table has rows; otherwise
            // it is left unconfigured but still shows the owner site text.
            if (Utility.GetRowCount(dt_siteAll) > 0)
            {
                this.ube_QSR_USESITE.SetButtonEditConfig(dt_siteAll, LocalDataType.TAB_SITE);
            }

            // The usage site defaults to the user's owning site, the same value BindGrid uses to
            // filter relations.
            ube_QSR_USESITE.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
            ube_QSR_USESITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // Order matters: BindGrid replaces dt_sendArea with the server table, BindTextData
            // fills the editors from its first row, and CreateDataTable then only builds columns
            // for tables that still have none.
            BindGrid();
            BindTextData();//绑定文本框
            CreateDataTable();
            if (!string.IsNullOrEmpty(strID))
            {
                // 2 marks edit mode; BindTextData also sets it to 2.
                flag = 2;
                // Looks the preselected relation up among the loaded rows; if it is not there,
                // nothing further is done for it.
                DataRow[] drs = dt_sendArea.Select(" QDR_ID='" + strID + "'");
                if (drs != null && drs.Length > 0)
                {
                    txt_QSR_RELATIONNAME.Text = drs[0]["QDR_RELATIONNAME"].ToString();
                    ube_QSR_USESITE.Text = drs[0]["QDR_USESITE"].ToString();
                    ube_QSR_USESITE.BindText(drs[0]["QDR_USESITE"].ToString());
                    Dictionary<string, string> dicQry = new Dictionary<string, string>();
                    dicQry.Add("QDA_QDRID", drs[0]["QDR_ID"].ToString());
                    dicQry.Add("UPDATESTATUS", "1");
                    string jsonQry = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_DISAREA_QRY");
                    DataSet dsQry = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryT_FINANCE_DISAREA, jsonQry);
                    if (Utility.IsTranOK(dsQry) && Utility.GetRowCount(dsQry) > 0)
                    {
                        // Only the schema is kept in dtSendStruck; btn_Save_Click later clones it
                        // as the template for the site tables it sends.
                        this.dtSendStruck = dsQry.Tables[0].Clone();
                        string strTemp = string.Empty;
                        DataTable dtTemp = dsQry.Tables[0];
                        // Joins QDA_SITE values with ';' and no trailing separator, e.g. rows A,
                        // B, C give "A;B;C".
                        foreach (DataRow dr in dtTemp.Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(strTemp))
                            {
                                strTemp += ";";
                            }
                            strTemp += dr["QDA_SITE"].ToString();
                        }

                        // AcceptChanges keeps this display-only fill from marking the row
                        // Modified, which would otherwise send it as an update on the next save.
                        drs[0]["DISPSITENAME"] = strTemp;
                        drs[0].AcceptChanges();
                        // The memo gets a trailing ';' here; TurnDataTable trims outer separators,
                        // so "A;B;" and "A;B" parse to the same list.
                        memo_SendSite.Text = strTemp + ";";
                    }
                    // The loop index i is used directly as the row handle, which lines up with
                    // table order while the freshly bound view is neither sorted nor filtered.
                    for (int i = 0; i < this.dt_sendArea.Rows.Count; i++)
                    {
                        if (strID.Equals(dt_sendArea.Rows[i]["QDR_ID"].ToString()))
                        {
                            this.gv_SendArea.BestFitColumns();
                            this.gv_SendArea.FocusedRowHandle = i;
                            this.gv_SendArea.SelectRow(i);
                            break;
                        }
                    }
                }
            }
            // The usage site is never user-editable on this form; new rows always take the owner
            // site set above.
            ube_QSR_USESITE.Enabled = false;
            // With no relations loaded, the relation name and memo stay disabled until 新增 calls
            // IsReadOnly(true).
            if (Utility.GetRowCount(dt_sendArea) <= 0)
            {
                this.IsReadOnly(false);
            }

            // Reattached only after everything is bound, so from now on a user row change re-syncs
            // the editors.
            gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
        }

        /// <summary>
        /// 创建DataTable
        /// </summary>
        private void CreateDataTable()
        {
            // After a successful BindGrid dt_sendArea already has the server's columns, so this
            // branch only runs when the load failed or returned no matching table, leaving an
            // empty editable table with the same column names.
            if (dt_sendArea == null || dt_sendArea.Columns.Count <= 0)
            {
                this.dt_sendArea.Columns.Add("QDR_ID");//寄件ID
                this.dt_sendArea.Columns.Add("QDR_QEID");//寄件ID
                this.dt_sendArea.Columns.Add("QDR_RELATIONID");//关系ID
                this.dt_sendArea.Columns.Add("QDR_RELATIONNAME");//关系名
                this.dt_sendArea.Columns.Add("QDR_USESITE");//使用网点
                this.dt_sendArea.Columns.Add("QDR_FEETYPE");//费用类型
                this.dt_sendArea.Columns.Add("QDR_USESITEID");//使用网点
                this.dt_sendArea.Columns.Add("QDR_USESITECODE");//使用网点编号
                this.dt_sendArea.Columns.Add("QDR_NEW_USESITE");//使用网点
                this.dt_sendArea.Columns.Add("QDR_NEW_USESITECODE");//使用网点
                this.dt_sendArea.Columns.Add("QDR_NEW_USESITEID");//使用网点编号
                this.dt_sendArea.Columns.Add("DISPSITENAME");//使用网点编号
                // dt_Del takes the same schema so deleted rows can be imported into it unchanged.
                this.dt_Del = dt_sendArea.Clone();//明细删除集合赋值
                this.dt_sendArea.AcceptChanges();
                this.gc_SendArea.DataSource = dt_sendArea;
            }

            // dtSendStruck only needs columns as a template; Load or BindTextData may already have
            // replaced it with a clone of a server table, in which case this is skipped.
            if (this.dtSendStruck == null || dtSendStruck.Columns.Count <= 0)
            {
                this.dtSendStruck.Columns.Add("QDA_ID");//寄件ID
                this.dtSendStruck.Columns.Add("QDA_QEID");//寄件ID
                this.dtSendStruck.Columns.Add("QDA_SITEID");
                this.dtSendStruck.Columns.Add("QDA_SITECODE");//到达网点编号
                this.dtSendStruck.Columns.Add("QDA_SITE");//到达网点
                this.dtSendStruck.Columns.Add("QDA_DISCENTERID");
                this.dtSendStruck.Columns.Add("QDA_DISCENTERCODE");//到达网点编号
                this.dtSendStruck.Columns.Add("QDA_DISCENTER");//到达网点
                this.dtSendStruck.Columns.Add("QDA_AREA");//部门
                this.dtSendStruck.Columns.Add("QDA_QDRID");
            }
        }

        private void btn_AddSite_Click(object sender, EventArgs e)
        {
            try
            {
                string targStr = memo_SendSite.Text;
                // When the list already contains 全部, the picker is skipped and the text is written
                // back unchanged.
                if (!targStr.Contains("全部"))
                {
                    // Names not found in the destination table are dropped by TurnDataTable, so
                    // the picker is prefilled only with known destinations.
                    DataTable dt = TurnDataTable(targStr);
                    FrmDispTreeSite fs = new FrmDispTreeSite();
                    fs.dt_result = dt;
                    fs.ShowDialog();
                    // dt_result is read back after the dialog returns, whatever its DialogResult,
                    // and converted back to a ';'-joined string.
                    dt = fs.dt_result;
                    targStr = this.DataSiteToString(dt);
                }
                // The row to update is found by the relation name in the text box, not by grid
                // focus; if no row matches, only the memo changes.
                DataRow[] drs = dt_sendArea.Select(" QDR_RELATIONNAME='" + txt_QSR_RELATIONNAME.Text.Trim().Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    drs[0]["DISPSITENAME"] = targStr;
                }
                memo_SendSite.Text = targStr;
                // Calling the Leave handler pushes the new text into the focused row's
                // DISPSITENAME as if the user had left the memo.
                this.memo_SendSite_Leave(null, null);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string DataSiteToString(DataTable dt)
        {
            // Joins DESTINATION_NAME values with ';' in row order with no trailing separator; a
            // table with no rows gives an empty string.
            string strTemp = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strTemp))
                    {
                        strTemp += ";";
                    }
                    strTemp += dr["DESTINATION_NAME"].ToString();
                }
            }
            return strTemp;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // With rows present a blank relation name blocks the save; with none, a save is still
            // allowed when deletions or copies are pending, so removing the last relation can be
            // persisted.
            if (Utility.GetRowCount(dt_sendArea) > 0)
            {
                if (string.IsNullOrWhiteSpace(this.txt_QSR_RELATIONNAME.Text.Trim()))
                {
                    XtraMessageBox.Show("寄件网点编号不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                if (Utility.GetRowCount(dt_Del) <= 0 && Utility.GetRowCount(dt_Copy) <= 0)
                {
                    XtraMessageBox.Show("没有数据保存", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Moving focus to the refresh button fires the text box Validating and memo Leave
            // handlers, so their values reach the focused row before GetChanges is read.
            simpleButton5.Focus();//强制失去焦点让编辑后的内容加载到表中
            this.gv_SendArea.UpdateCurrentRow();//更新当前行

            //校验重复的寄件网点编号
            DataTable dtt_QR = dt_sendArea.GetChanges();
            // Only changed rows are checked, each against the whole table: with an existing "X"
            // and a new row "X", Select returns 2 rows and the save stops.
            if (Utility.GetRowCount(dtt_QR) > 0)
            {
                foreach (DataRow dr_QR in dtt_QR.Rows)
                {
                    DataRow[] drs_QR = dt_sendArea.Select(" QDR_RELATIONNAME='" + dr_QR["QDR_RELATIONNAME"].ToString().Replace("'", "''") + "'");
                    if (drs_QR != null && drs_QR.Length > 1)
                    {
                        XtraMessageBox.Show("存在重复的寄件网点编号", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txt_QSR_RELATIONNAME.Focus();
                        return;
                    }
                }
            }

            // Removed rows are no longer in the table, so this holds only Added and Modified rows;
            // deletions travel separately through dt_Del.
            DataTable dt_Save = dt_sendArea.GetChanges();
            DataTable dt_sendAreaAdd = dt_sendArea.Clone();
            DataTable dt_sendAreaEdit = dt_sendArea.Clone();
            DataTable dt_sendAreaDel = dt_Del.Copy();
            DataTable dt_sendCopy = dt_Copy.Copy();
            // dt_ZJ and dt_SendStruckTemp carry only schema and a table name; nothing in this
            // method adds rows to them.
            DataTable dt_ZJ = dt_sendArea.Clone();
            if (Utility.GetRowCount(dt_Save) > 0)
            {
                foreach (DataRow dr in dt_Save.Rows)
                {
                    // ImportRow keeps the row state, so the split into add and edit tables
                    // preserves it for the service.
                    if (dr.RowState == DataRowState.Added)
                    {
                        dt_sendAreaAdd.ImportRow(dr);
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dt_sendAreaEdit.ImportRow(dr);
                    }
                }
            }
            DataTable dt_SendStruckAdd = dtSendStruck.Clone();//寄件网点表添加集合(网点面向网点)
            DataTable dt_SendStruckTemp = dtSendStruck.Clone();//中间表
            // Each new relation becomes one site row per destination, linked by QDA_QDRID; e.g.
            // "A;B" with both names in dt_Des gives two rows, while a list containing 全部 becomes a
            // single row with 全部 as both name and code.
            foreach (DataRow dr in dt_sendAreaAdd.Rows)
            {
                if (dr["DISPSITENAME"].ToString().Contains("全部"))
                {
                    DataRow drSend = dt_SendStruckAdd.NewRow();
                    drSend["QDA_QDRID"] = dr["QDR_ID"];
                    drSend["QDA_SITE"] = "全部";
                    drSend["QDA_SITECODE"] = "全部";
                    drSend["QDA_QEID"] = "1";
                    dt_SendStruckAdd.Rows.Add(drSend);
                }
                else
                {
                    // Names missing from dt_Des drop out here, and an empty list yields no site
                    // rows for that relation.
                    DataTable dtTemp = TurnDataTable(dr["DISPSITENAME"].ToString());
                    if (Utility.GetRowCount(dtTemp) > 0)
                    {
                        foreach (DataRow drDes in dtTemp.Rows)
                        {
                            DataRow drSend = dt_SendStruckAdd.NewRow();
                            drSend["QDA_QDRID"] = dr["QDR_ID"];
                            drSend["QDA_SITE"] = drDes["DESTINATION_NAME"].ToString();
                            drSend["QDA_SITECODE"] = drDes["DESTINATION_CODE"].ToString();
                            drSend["QDA_QEID"] = "1";
                            dt_SendStruckAdd.Rows.Add(drSend);
                        }
                    }
                }
            }
            //对集合进行赋值
            DataTable dt_SendStruckDel = dtSendStruck.Clone();
            // Deleting needs only the relation id, so each site-delete row carries just QDA_QDRID.
            foreach (DataRow dr in dt_sendAreaDel.Rows)
            {
                DataRow drsend = dt_SendStruckDel.NewRow();
                drsend["QDA_QDRID"] = dr["QDR_ID"];
                dt_SendStruckDel.Rows.Add(drsend);
            }
            //对集合进行赋值结束
            DataTable dt_SendStruckMod = dtSendStruck.Clone();//寄件网点表修改集合(网点面向网点)
            // An updated relation has its whole site list rebuilt the same way as an added one, so
            // the full current list is sent, not only the changed names.
            foreach (DataRow dr in dt_sendAreaEdit.Rows)
            {
                if (dr["DISPSITENAME"].ToString().Contains("全部"))
                {
                    DataRow drSend = dt_SendStruckMod.NewRow();
                    drSend["QDA_QDRID"] = dr["QDR_ID"];
                    drSend["QDA_SITE"] = "全部";
                    drSend["QDA_SITECODE"] = "全部";
                    drSend["QDA_QEID"] = "1";
                    dt_SendStruckMod.Rows.Add(drSend);
                }
                else
                {
                    DataTable dtTemp = TurnDataTable(dr["DISPSITENAME"].ToString());
                    if (Utility.GetRowCount(dtTemp) > 0)
                    {
                        foreach (DataRow drDes in dtTemp.Rows)
                        {

                            DataRow drSend = dt_SendStruckMod.NewRow();
                            drSend["QDA_QDRID"] = dr["QDR_ID"];
                            drSend["QDA_SITE"] = drDes["DESTINATION_NAME"].ToString();
                            drSend["QDA_SITECODE"] = drDes["DESTINATION_CODE"].ToString();
                            drSend["QDA_QEID"] = "1";
                            dt_SendStruckMod.Rows.Add(drSend);
                        }
                    }

                }
            }

            // The table names are the keys the service reads; all nine tables go in one request.
            DataSet ds_Save = new DataSet();
            dt_SendStruckAdd.TableName = "T_FINANCE_DISAREA_ADD";
            dt_sendAreaAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
            dt_SendStruckMod.TableName = "T_FINANCE_DISAREA_UPT";
            dt_sendAreaEdit.TableName = "T_FINANCE_DISPRELATION_UPT";
            dt_SendStruckDel.TableName = "T_FINANCE_DISAREA_DEL";
            dt_sendAreaDel.TableName = "T_FINANCE_DISPRELATION_DEL";
            dt_SendStruckTemp.TableName = "T_FINANCE_DISAREA_ZJ";
            dt_ZJ.TableName = "T_FINANCE_DISPRELATION_ZJ";
            dt_sendCopy.TableName = "T_FINANCE_DISPRELATION_COPY";
            ds_Save.Tables.Add(dt_SendStruckAdd);//寄件网点表添加
            ds_Save.Tables.Add(dt_sendAreaAdd);//寄件关系添加
            ds_Save.Tables.Add(dt_SendStruckMod);//寄件网点表更新
            ds_Save.Tables.Add(dt_sendAreaEdit);//寄件关系更新
            ds_Save.Tables.Add(dt_SendStruckDel);//寄件网点表删除
            ds_Save.Tables.Add(dt_sendAreaDel);//寄件关系删除
            ds_Save.Tables.Add(dt_SendStruckTemp);
            ds_Save.Tables.Add(dt_ZJ);
            ds_Save.Tables.Add(dt_sendCopy);//复制明细
            string _json = JsonConvertHelper.MassDataSetConvertJson(ds_Save);
            string _method = MethodName.saveDISPRELATION_DISAREA;
            DataSet _ds = HttpHelper.TransData(ServerName.BASESERVICE, _method, _json);
            // On success the grid is reloaded from the server, which discards local row states,
            // and both pending buffers are cleared; on failure only dt_Copy is cleared, so queued
            // deletions and local edits remain for another save.
            if (Utility.IsTranOK(_ds))
            {
                XtraMessageBox.Show("数据保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                flag = 0;
                this.BindGrid();//绑定寄件关系表信息
                CreateDataTable();//绑定到达网点表信息
                BindTextData();//绑定文本框
                dt_Copy.Clear();
                dt_Del.Clear();
            }
            else
            {
                XtraMessageBox.Show("数据保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                dt_Copy.Clear();
            }
        }

        public void BindGrid()
        {
            try
            {
                // Relations are filtered by the user's owning site and this form's fee type.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UPDATESTATUS", "1");//1修改前的数据
                dic.Add("QDR_USESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("QDR_FEETYPE", strFeeType);
                string _json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISPRELATION_QRY");
                string _method = MethodName.qryT_FINANCE_DISPRELATION;
                DataSet ds = HttpHelper.TransData(ServerName.BASESERVICE, _method, _json);
                // The result is accepted only when a T_FINANCE_DISPRELATION table is present, yet
                // Tables[0] is read, so that table is taken to be first in the response.
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dt_sendArea = ds.Tables[0];//获取数据库DataTable表格数据
                    if (dt_sendArea != null && dt_sendArea.Columns.Count > 0)
                    {
                        // DISPSITENAME is a local display column not returned by the server; it
                        // starts empty, which BindTextData treats as "sites not loaded yet".
                        dt_sendArea.Columns.Add("DISPSITENAME");//使用网点编号
                    }
                    // Recreating dt_Del here drops any queued deletions, so every reload forgets
                    // them.
                    this.dt_Del = dt_sendArea.Clone();//明细删除集合赋值
                    // Marks every loaded row Unchanged so only later edits appear in GetChanges.
                    this.dt_sendArea.AcceptChanges();
                    gc_SendArea.DataSource = dt_sendArea;//显示行数据
                    // Focuses row 0; callers run BindTextData next, which reads from it.
                    gv_SendArea.MoveFirst();//移动到第一行
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询寄件关系表", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedRowsCount only gates the action; the row removed is the focused one,
                // even when several cells are selected with multi-select on.
                if (gv_SendArea.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show("请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        DataRow dr_Del = this.gv_SendArea.GetDataRow(gv_SendArea.FocusedRowHandle);
                        // A row added locally and never saved is just dropped; only rows that
                        // exist on the server are queued in dt_Del.
                        if (dr_Del.RowState != DataRowState.Added)
                        {
                            this.dt_Del.ImportRow(dr_Del);
                        }
                        // Rows.Remove detaches the row so it never shows in GetChanges; the copy
                        // in dt_Del is the only record of the deletion.
                        this.dt_sendArea.Rows.Remove(dr_Del);
                        this.gv_SendArea.RefreshData();
                        BindTextData();//绑定文本框
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// true enables the relation name and memo editors, false disables them; the usage site
        /// picker is not touched.
        /// </summary>
        public void IsReadOnly(bool flag)
        {
            txt_QSR_RELATIONNAME.Enabled = flag;
            memo_SendSite.Enabled = flag;
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // A new row cannot be started while the current relation name is blank, unless the
            // table is still empty.
            if (string.IsNullOrWhiteSpace(txt_QSR_RELATIONNAME.Text.Trim()) && Utility.GetRowCount(this.dt_sendArea) > 0)
            {
                XtraMessageBox.Show("寄件网点编号不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            IsReadOnly(true);
            // Detached so adding and focusing the new row does not run the blank-name check
            // against the text box cleared below.
            this.gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
            flag = 1;
            txt_QSR_RELATIONNAME.Properties.ReadOnly = false;
            txt_QSR_RELATIONNAME.Text = "";
            memo_SendSite.Text = "";

            DataRow dr = dt_sendArea.NewRow();

            //取表主键：
            Dictionary<string, string> dTable = new Dictionary<string, string>();
            // Asks the service for the next value of the relation sequence to use as the new row's
            // QDR_ID.
            dTable.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
            dTable.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
            string jsonT = JsonConvertHelper.DicToTableJson(dTable, "TAB_SEQUENCE_QRY");
            DataSet dsT = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, jsonT);
            // This local shadows the strID field, so the constructor's preselected id is left
            // intact.
            string strID = string.Empty;
            if (Utility.IsTranOK(dsT))
            {
                // A successful call that returns no row leaves QDR_ID empty.
                if (Utility.GetRowCount(dsT) > 0)
                {
                    strID = dsT.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                }
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败",ShowMessage.SystemTips,MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }

            dr["QDR_ID"] = strID;
            // The picker's Tag holds the column name QDR_USESITE, so its text goes into that
            // column.
            dr[ube_QSR_USESITE.Tag.ToString()] = ube_QSR_USESITE.Text;//使用网点
            // Result is read as the chosen site's row and its SITE_CODE becomes the usage site
            // code.
            dr["QDR_USESITECODE"] = ube_QSR_USESITE.Result["SITE_CODE"].ToString();//使用网点编号
            dr["QDR_FEETYPE"] = strFeeType;
            // The relation name stays empty here; it is filled when the text box validates.
            dr["QDR_RELATIONID"] = "1";
            this.dt_sendArea.Rows.Add(dr);
            // MoveLast focuses the last row, which is the new one while the view is unsorted.
            this.gv_SendArea.MoveLast();
            this.gv_SendArea.SelectRow(this.gv_SendArea.FocusedRowHandle);
            this.gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);

        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Matches by the relation name in the text box, so rowSel reflects what the editor
            // shows rather than the grid focus.
            DataRow[] drs = dt_sendArea.Select(" QDR_RELATIONNAME='" + txt_QSR_RELATIONNAME.Text.Trim().Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
            {
                rowSel = drs[0];
            }
            this.Close();
        }

        private void FrmSendOfferAreaMaintain_FormClosed(object sender, FormClosedEventArgs e)
        {
            DataRow[] drs = dt_sendArea.Select(" QDR_RELATIONNAME='" + txt_QSR_RELATIONNAME.Text.Trim().Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
            {
                rowSel = drs[0];
            }
        }

        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            flag = 0;
            this.gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
            // RejectChanges restores the focused row's last accepted values; for a row still in
            // Added state it removes the row, and BindTextData then refills the editors from
            // whichever row has focus.
            DataRow drGer = this.gv_SendArea.GetFocusedDataRow();//需要恢复原数据的行
            if (drGer != null)
            {
                drGer.RejectChanges();//恢复原数据
                this.gv_SendArea.UpdateCurrentRow();//更新当前行
                BindTextData();//绑定文本框
            }
            this.gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
            // The dialog receives the previous filter and returns the new one in strSelect and the
            // match mode in isCheck.
            SendSiteSelete sxf = new SendSiteSelete(strFeeType, strSelect);
            sxf.StartPosition = FormStartPosition.CenterParent;
            sxf.ShowDialog();
            strSelect = sxf.strSelect;

            // An empty filter reloads all relations from the server, dropping unsaved edits.
            if (string.IsNullOrWhiteSpace(strSelect))
            {
                this.BindGrid();//绑定寄件关系表信息
                CreateDataTable();//绑定到达网点表信息
                BindTextData();//绑定文本框
            }
            // Filtering works on the rows in memory, so a second filter narrows the already
            // filtered set rather than the full list.
            if (!string.IsNullOrWhiteSpace(strSelect) && Utility.GetRowCount(dt_sendArea) > 0)
            {
                DataTable dt_New = dt_sendArea.Clone();

                foreach (DataRow dr in dt_sendArea.Rows)
                {
                    //到达网点
                    if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                    {
                        Dictionary<string, string> dicQry = new Dictionary<string, string>();
                        dicQry.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                        dicQry.Add("UPDATESTATUS", "1");
                        string jsonQry = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_DISAREA_QRY");
                        DataSet dsQry = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryT_FINANCE_DISAREA, jsonQry);
                        if (Utility.IsTranOK(dsQry) && Utility.GetRowCount(dsQry) > 0)
                        {
                            string strTemp = string.Empty;
                            DataTable dtTemp = dsQry.Tables[0];
                            int OK = 0;
                            foreach (DataRow drTemp in dtTemp.Rows)
                            {
                                if (!string.IsNullOrWhiteSpace(strTemp))
                                {
                                    strTemp += ";";
                                }
                                // OK records an exact name match while strTemp is built for the
                                // substring test.
                                if (drTemp["QDA_SITE"].ToString().Equals(strSelect))
                                {
                                    OK = 1;
                                }
                                strTemp += drTemp["QDA_SITE"].ToString();
                            }
                            dr["DISPSITENAME"] = strTemp;
                            // isCheck 1 matches any substring of the joined list, e.g. filter "B"
                            // matches "AB;C"; otherwise one whole name must equal the filter.
                            if (sxf.isCheck == 1)
                            {
                                if (strTemp.Contains(strSelect))
                                {
                                    dt_New.ImportRow(dr);
                                }
                            }
                            else
                            {
                                if (OK == 1)
                                {
                                    dt_New.ImportRow(dr);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (sxf.isCheck == 1)
                        {
                            if (dr["DISPSITENAME"].ToString().Contains(strSelect))
                            {
                                dt_New.ImportRow(dr);
                            }
                        }
                        else
                        {
                            // Outer spaces and separators are trimmed before splitting, so "A;B;"
                            // tests A and B only.
                            string[] str = dr["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                            foreach (string strs in str)
                            {
                                if (strs.Equals(strSelect))
                                {
                                    dt_New.ImportRow(dr);
                                    break;
                                }
                            }
                        }
                    }
                }
                // The filtered rows replace dt_sendArea; ImportRow kept each row's state, so
                // pending edits on kept rows still reach the next save.
                dt_sendArea = dt_New.Copy();
                gc_SendArea.DataSource = dt_sendArea;
                BindTextData();
            }
            gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
        }

        /// <summary>
        /// 将指定的字符串转为DataTable
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        private DataTable TurnDataTable(string strDate)
        {
            // The result has dt_Des's schema so callers can read DESTINATION_NAME and
            // DESTINATION_CODE from it.
            DataTable dtRcon = dt_Des.Clone();
            string strTemp = strDate.Trim();
            // Stripping outer separators keeps "A;B;" from yielding an empty last name; names are
            // not trimmed one by one, so a space after ';' stays part of the name.
            strTemp = strTemp.Trim(';');
            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                // Distinct drops repeats, e.g. "A;B;A" gives A and B; each name is looked up
                // exactly, unknown names are skipped and only the first match per name is kept.
                string[] strS = strTemp.Split(';').Distinct().ToArray<string>();
                for (int i = 0; i < strS.Length; i++)
                {
                    string str = strS[i];
                    DataRow[] drs = dt_Des.Select(" DESTINATION_NAME='" + str + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        dtRcon.ImportRow(drs[0]);
                    }
                }
            }
            return dtRcon;
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
            this.gv_SendArea.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
            // Reloads everything from the server, discarding unsaved edits.
            this.BindGrid();//绑定寄件关系表信息
            CreateDataTable();//绑定到达网点表信息
            BindTextData();//绑定文本框
            this.dt_Copy.Dispose();
            this.dt_Del.Dispose();
            this.gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_SendArea_FocusedRowChanged);
        }

        /// <summary>
        /// 添加寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            FrmAddSendSite vew = new FrmAddSendSite("send");
            vew.ShowDialog();
            if (vew.dtSend != null && vew.dtSend.Rows.Count > 0)
            {
                string str = ";";
                DataRow dr;
                foreach (DataRow drNew in vew.dtSend.Rows)
                {
                    dr = drNew;
                    str = str + dr["SITE_NAME"].ToString() + ";";
                }
                foreach (DataRow drMain in dt_sendArea.Rows)
                {
                    //到达网点
                    if (string.IsNullOrWhiteSpace(drMain["DISPSITENAME"].ToString()) && drMain.RowState != DataRowState.Added)
                    {
                        Dictionary<string, string> dicQry = new Dictionary<string, string>();
                        dicQry.Add("QDA_QDRID", drMain["QDR_ID"].ToString());
                        dicQry.Add("UPDATESTATUS", "1");
                        string jsonQry = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_DISAREA_QRY");
                        DataSet dsQry = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryT_FINANCE_DISAREA, jsonQry);
                        if (Utility.IsTranOK(dsQry) && Utility.GetRowCount(dsQry) > 0)
                        {
                            this.dtSendStruck = dsQry.Tables[0].Clone();
                            string strTemp = string.Empty;
                            DataTable dtTemp = dsQry.Tables[0];
                            foreach (DataRow drTemp in dtTemp.Rows)
                            {
                                dr = drTemp;
                                if (!string.IsNullOrWhiteSpace(strTemp))
                                {
                                    strTemp += ";";
                                }
                                strTemp += dr["QDA_SITE"].ToString();
                            }
                            drMain["DISPSITENAME"] = strTemp + str;
                        }
                        else
                        {
                            drMain["DISPSITENAME"] = str;
                        }
                    }
                    else
                    {
                        drMain["DISPSITENAME"] = drMain["DISPSITENAME"].ToString().TrimEnd(';') + str;
                    }
                }
                BindTextData();
            }
        }

        /// <summary>
        /// 到达网点校验
        /// </summary>
        /// <returns></returns>
        protected bool ValdateSendSite()
        {
            // Checks the memo name by name against dt_Des; the first unknown name shows a message,
            // focuses the memo and returns false.
            string strTemp = memo_SendSite.Text;
            strTemp = strTemp.Trim(';');
            // Splitting always yields at least one entry, even for an empty memo, so the loop
            // always runs.
            string[] strS = strTemp.Split(';');
            if (strS.Length > 0)
            {
                List<string> lis = new List<string>();
                for (int i = 0; i < strS.Length; i++)
                {
                    string sre = strS[i];
                    DataRow[] drs = dt_Des.Select(" DESTINATION_NAME='" + sre + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        // Repeated names are skipped after the first; lis only tracks names
                        // already accepted.
                        if (lis.Contains(sre))
                        {
                            continue;
                        }
                        lis.Add(sre);
                    }
                    else
                    {
                        XtraMessageBox.Show("详细：" + sre + "派件网点不存在", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        memo_SendSite.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 复制网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_RemoveSendSite_Click(object sender, EventArgs e)
        {
            if (dt_Copy == null || dt_Copy.Columns.Count <= 0)
            {
                dt_Copy = dt_sendArea.Clone();
            }
            string strSendSite = string.Empty;
            FrmCopySendSite frmC = new FrmCopySendSite();
            frmC.ShowDialog();
            if (!string.IsNullOrWhiteSpace(frmC.useSite))
            {
                strSendSite = frmC.useSite;
            }
            else
            {
                return;
            }
            DataRow[] drs = dt_siteAll.Select(" SITE_NAME='" + strSendSite + "'");
            if (drs != null && drs.Length > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QDR_USESITE", drs[0]["SITE_NAME"].ToString());
                dic.Add("QDR_FEETYPE", strFeeType);
                string _jsonE = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISPRELATION_QRY");
                DataSet _dtSendArea = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryT_FINANCE_DISPRELATION, _jsonE);
                if (Utility.IsTranOK(_dtSendArea))
                {
                    DataTable dt = _dtSendArea.Tables[0];
                    dt.Columns.Add("DISPSITENAME");
                    if (Utility.GetRowCount(dt) > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dt_sendArea.Select(" QDR_RELATIONNAME='" + dr["QDR_RELATIONNAME"].ToString().Replace("'", "''") + "'").Length > 0)
                            {
                                continue;//本网点已有的区域不复制
                            }
                            //到达网点
                            Dictionary<string, string> dicQry = new Dictionary<string, string>();
                            dicQry.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                            dicQry.Add("UPDATESTATUS", "1");
                            string jsonQry = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_DISAREA_QRY");
                            DataSet dsQry = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryT_FINANCE_DISAREA, jsonQry);
                            if (Utility.IsTranOK(dsQry))
                            {
                                string strTemp = string.Empty;
                                DataTable dtTemp = dsQry.Tables[0];
                                if (Utility.GetRowCount(dtTemp) > 0)
                                {
                                    foreach (DataRow drTemp in dtTemp.Rows)
                                    {
                                        if (!string.IsNullOrWhiteSpace(strTemp))
                                        {
                                            strTemp += ";";
                                        }
                                        strTemp += drTemp["QDA_SITE"].ToString();
                                    }
                                    dr["DISPSITENAME"] = strTemp;
                                }
                            }
                            Dictionary<string, string> dic_No = new Dictionary<string, string>();
                            dic_No.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic_No.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonT = JsonConvertHelper.DicToTableJson(dic_No, "TAB_SEQUENCE_QRY");
                            DataSet dsT = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, jsonT);
                            string strIDT = string.Empty;
                            if (Utility.IsTranOK(dsT))
                            {
                                if (Utility.GetRowCount(dsT) > 0)
                                {
                                    strIDT = dsT.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }

                            dr["QDR_ID"] = strIDT;
                            dr[ube_QSR_USESITE.Tag.ToString()] = ube_QSR_USESITE.Text;//使用网点
                            dr["QDR_USESITECODE"] = ube_QSR_USESITE.Result["SITE_CODE"].ToString();//使用网点编号
                            dt_sendArea.Rows.Add(dt_sendArea.Columns.Cast<DataColumn>().Select(c => dt.Columns.Contains(c.ColumnName) ? dr[c.ColumnName] : null).ToArray());
                        }
                    }
                }
            }
        }

        private void btn_Check_Click(object sender, EventArgs e)
        {
            // The result is ignored; the button only reports the first unknown name.
            ValdateSendSite();
        }

        private void gv_SendArea_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The text box still shows the previously focused row here, because BindTextData has
            // not run yet; a blank name sends focus back to the previous row.
            if (string.IsNullOrWhiteSpace(txt_QSR_RELATIONNAME.Text.Trim()))
            {
                XtraMessageBox.Show("派件网点编号不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QSR_RELATIONNAME.Focus();
                // Detached while restoring focus so setting FocusedRowHandle does not re-enter
                // this handler.
                this.gv_SendArea.FocusedRowChanged -= gv_SendArea_FocusedRowChanged;
                this.gv_SendArea.FocusedRowHandle = e.PrevFocusedRowHandle;
                this.gv_SendArea.SelectRow(this.gv_SendArea.FocusedRowHandle);
                this.gv_SendArea.FocusedRowChanged += gv_SendArea_FocusedRowChanged;
                return;
            }
            else
            {
                try
                {
                    BindTextData();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void BindTextData()
        {
            // Reads the focused row; when no data row is focused, both editors are cleared.
            DataRow dr = this.gv_SendArea.GetDataRow(gv_SendArea.FocusedRowHandle);
            if (dr != null)
            {
                txt_QSR_RELATIONNAME.Text = dr["QDR_RELATIONNAME"].ToString();
                ube_QSR_USESITE.Text = dr["QDR_USESITE"].ToString();
                ube_QSR_USESITE.BindText(dr["QDR_USESITE"].ToString());

                // An empty DISPSITENAME on a server row means its sites have not been loaded;
                // added rows are not looked up because the server holds nothing for them.
                if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                {
                    Dictionary<string, string> dicQry = new Dictionary<string, string>();
                    dicQry.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                    dicQry.Add("UPDATESTATUS", "1");
                    string jsonQry = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_DISAREA_QRY");
                    DataSet dsQry = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryT_FINANCE_DISAREA, jsonQry);
                    if (Utility.IsTranOK(dsQry) && Utility.GetRowCount(dsQry) > 0)
                    {
                        // dtSendStruck takes the server's site schema each time a list is loaded.
                        this.dtSendStruck = dsQry.Tables[0].Clone();
                        string strTemp = string.Empty;
                        DataTable dtTemp = dsQry.Tables[0];
                        foreach (DataRow drTemp in dtTemp.Rows)
                        {
                            if (!string.IsNullOrWhiteSpace(strTemp))
                            {
                                strTemp += ";";
                            }
                            strTemp += drTemp["QDA_SITE"].ToString();
                        }
                        dr["DISPSITENAME"] = strTemp;
                        // AcceptChanges keeps this lazy fill from counting as a user edit.
                        dr.AcceptChanges();
                        memo_SendSite.Text = strTemp;
                    }
                    else
                    {
                        // When the service returns nothing, DISPSITENAME stays empty, so the
                        // lookup repeats the next time the row is shown.
                        memo_SendSite.Text = string.Empty;
                    }
                }
                else
                {
                    memo_SendSite.Text = dr["DISPSITENAME"].ToString();
                }
            }
            else
            {
                txt_QSR_RELATIONNAME.Text = string.Empty;
                memo_SendSite.Text = string.Empty;
            }
            // Every bind sets edit mode, including when no row is focused.
            flag = 2;
            txt_QSR_RELATIONNAME.Properties.ReadOnly = false;
        }

        private void memo_SendSite_Leave(object sender, EventArgs e)
        {
            // Writing the memo into the focused row marks it Modified, or keeps it Added, which is
            // how site-list edits reach GetChanges on save.
            DataRow dr = this.gv_SendArea.GetFocusedDataRow();
            if (dr != null)
            {
                dr["DISPSITENAME"] = memo_SendSite.Text;
            }
        }

        private void txt_QSR_RELATIONNAME_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // e.Cancel is never set, so focus always leaves; the new cell value raises
            // CellValueChanged, which runs BindTextData and reloads the editors from the row.
            this.gv_SendArea.SetFocusedRowCellValue(QDR_RELATIONNAME, txt_QSR_RELATIONNAME.Text);
        }

        private void gv_SendArea_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // Every cell change re-reads the focused row into the editors, including changes that
            // came from the text box.
            BindTextData();
        }

        private void gv_SendArea_EndSorting(object sender, EventArgs e)
        {
            // After a sort focus returns to the first row; if that changes the focused row,
            // FocusedRowChanged rebinds the editors.
            this.gv_SendArea.MoveFirst();
        }
    }
}
