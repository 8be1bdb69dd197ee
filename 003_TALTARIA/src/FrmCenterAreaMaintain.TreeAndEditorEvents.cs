/*
 * Handles the interactive events of the range and destination maintenance form. Focusing a site
 * tree node binds the matching dt_siteDeticl row into the edit panel. For level-3 destination
 * nodes it also queries the basic-info service for dispatch ranges and the goods-payment limit.
 * Focusing a town tree node binds the matching dt_rangeManage row, and both trees publish the
 * bound row through EditRow. Tab switches call a page loader only while its bl, bl1 or bl2 flag is
 * false, then report a LOAD menu status to the MDI parent. Leave handlers validate the collection
 * limit and keep site name and code in step through dt_siteAll.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    /// <summary>
    /// 范围&目的地维护
    /// </summary>
    public partial class FrmCenterAreaMaintain : BaseFrm
    {
        #region 事件
        #region 设置调度范围 *

        /// <summary>
        /// Column 0 of a node holds the site code and column 1 the destination name; a null, blank
        /// or "0" code leaves the panel untouched.
        /// </summary>
        private void tree_Site_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
    
            //非空验证
            if (e.Node == null || e.Node.GetValue(0) == null)
            {
                return;
            }

            string site_code = e.Node.GetValue(0).ToString();
            int lev = e.Node.Level;
            if (string.IsNullOrWhiteSpace(site_code))
            {
                return;
            }
            if (site_code == "0")
            {
                return;
            }
            DataRow[] dr = null;
            // Level-3 nodes are destinations, handled by two server queries keyed on the
            // destination name. Other levels only bind the site row, then clear and lock the
            // destination fields.
            if (lev == 3)
            {
                try
                {
                    destinationName = e.Node.GetValue(1).ToString();
                    // The same dictionary is serialized twice under different table names, so both
                    // queries filter on DESTINATION_NAME alone.
                    Dictionary<string, string> Dic_insert = new Dictionary<string, string>();

                    Dic_insert.Add("DESTINATION_NAME", destinationName);
                    string insert_json2 = JsonConvertHelper.DicToTableJson(Dic_insert, "TAB_DESTINATION_QRY");
                    DataSet ds1 = HttpHelper.TransData(ServerName.BASICINFO, MethodName.qryTAB_DESTINATION, insert_json2);
                    if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                    {
                        // The SITE_CODE of the destination record, not the node's own code, picks
                        // the site row to bind.
                        dr = dt_siteDeticl.Select(" SITE_CODE = '" + ds1.Tables[0].Rows[0]["SITE_CODE"].ToString() + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            EditRow = dr[0];
                            //赋值
                            Utility.BindControl(dt_siteDeticl, dr[0], gc_all.Controls);
                            SetDate(dr[0]);

                        }
                        mme_DISPATCH_RANGE0.Text = ds1.Tables[0].Rows[0]["DISPATCH_RANGE"].ToString();
                        mme_NOT_DISPATCH_RANGE0.Text = ds1.Tables[0].Rows[0]["NOT_DISPATCH_RANGE"].ToString();
                        mme_SPECIAL_DISPATCH_RANGE0.Text = ds1.Tables[0].Rows[0]["SPECIAL_DISPATCH_RANGE"].ToString();
                        // The three range editors become editable only when a destination record
                        // was found; otherwise they are blanked and set read-only.
                        mme_DISPATCH_RANGE0.Properties.ReadOnly = false;
                        mme_NOT_DISPATCH_RANGE0.Properties.ReadOnly = false;
                        mme_SPECIAL_DISPATCH_RANGE0.Properties.ReadOnly = false;

                    }
                    else
                    {
                        mme_DISPATCH_RANGE0.Text = "";
                        mme_NOT_DISPATCH_RANGE0.Text = "";
                        mme_SPECIAL_DISPATCH_RANGE0.Text = "";
                        mme_DISPATCH_RANGE0.Properties.ReadOnly = true;
                        mme_NOT_DISPATCH_RANGE0.Properties.ReadOnly = true;
                        mme_SPECIAL_DISPATCH_RANGE0.Properties.ReadOnly = true;
                    }

                    insert_json2 = JsonConvertHelper.DicToTableJson(Dic_insert, "TAB_GOODS_LIMIT_QRY");
                    ds1 = HttpHelper.TransData(ServerName.BASICINFO, MethodName.qryTAB_GOODS_LIMIT, insert_json2);
                    if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                    {
                        txt_GOODSPAYMENT_LIMIT.Text = ds1.Tables[0].Rows[0]["GOODSPAYMENT_LIMIT"].ToString();

                        // The COD check box follows the limit value: "500" checks it, while "0" or
                        // blank unchecks it. Unparsable text like "abc" also unchecks it, because
                        // TryParse leaves s_GOODSPAYMENT at 0.
                        if (!string.IsNullOrWhiteSpace(ds1.Tables[0].Rows[0]["GOODSPAYMENT_LIMIT"].ToString()))
                        {
                            decimal s_GOODSPAYMENT;
                            decimal.TryParse(ds1.Tables[0].Rows[0]["GOODSPAYMENT_LIMIT"].ToString(), out  s_GOODSPAYMENT);
                            if (s_GOODSPAYMENT > 0)
                            {
                                ck_SE_ALLOW_COD.Checked = true;
                            }
                            else
                            {
                                ck_SE_ALLOW_COD.Checked = false;
                            }

                        }
                        else
                        {
                            ck_SE_ALLOW_COD.Checked = false;
                        }

                    }
                    else
                    {
                        txt_GOODSPAYMENT_LIMIT.Text = "";
                        ck_SE_ALLOW_COD.Checked = false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from either query or a field read is reported in an error box.
                    // The handler then stops, leaving the fields filled so far as they are.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            else
            {
                // For non-destination levels the node's own code selects the site row; if no row
                // matches, nothing on the panel changes.
                dr = dt_siteDeticl.Select(" SITE_CODE = '" + site_code + "'");
                if (dr != null && dr.Length > 0)
                {
                    EditRow = dr[0];
                    //赋值
                    Utility.BindControl(dt_siteDeticl, dr[0], gc_all.Controls);
                    SetDate(dr[0]);
                    mme_DISPATCH_RANGE0.Text = "";
                    mme_NOT_DISPATCH_RANGE0.Text = "";
                    mme_SPECIAL_DISPATCH_RANGE0.Text = "";
                    txt_GOODSPAYMENT_LIMIT.Text = "";
                    mme_DISPATCH_RANGE0.Properties.ReadOnly = true;
                    mme_NOT_DISPATCH_RANGE0.Properties.ReadOnly = true;
                    mme_SPECIAL_DISPATCH_RANGE0.Properties.ReadOnly = true;
                    ck_SE_ALLOW_COD.Checked = false;
                }

            }

           
        }

        //赋值
        private void SetDate(DataRow row)
        {
            // Start and end receiving times are shown as time of day only, e.g. "8:30" parses and
            // is displayed as "08:30:00"; text that does not parse blanks the editor.
            if (row["REC_START_TIME"] != "")
            {
                DateTime dt;
                if (DateTime.TryParse(row["REC_START_TIME"].ToString(), out dt))
                {
                    txt_BeGinDate.EditValue = dt.ToString("HH:mm:ss");
                }
                else
                {
                    txt_BeGinDate.EditValue = "";
                }
            }
            else
            {
                txt_BeGinDate.EditValue = "";
            }
            // The end time follows the same rule into txt_EndDate.
            if (row["REC_END_TIME"] != "")
            {
                DateTime dt2;
                if (DateTime.TryParse(row["REC_END_TIME"].ToString(), out dt2))
                {
                    txt_EndDate.EditValue = dt2.ToString("HH:mm:ss");
                }
                else
                {
                    txt_EndDate.EditValue = "";
                }
            }
            else
            {
                txt_EndDate.EditValue = "";
            }
        }

        #endregion

        #region 设置乡镇控制范围 *

        /// <summary>
        /// Town tree nodes carry range name, city and province in columns 0 to 2. All three are
        /// matched together, with single quotes doubled for the DataTable filter syntax.
        /// </summary>
        private void tree_Site2_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

            //非空验证
            if (e.Node == null || e.Node.GetValue(1) == null)
            {
                return;
            }

            string RANGE_NAME = e.Node.GetValue(0).ToString();
            string ciy = e.Node.GetValue(1).ToString();
            string pro = e.Node.GetValue(2).ToString();
            if (string.IsNullOrWhiteSpace(ciy))
            {
                return;
            }
            if (ciy == "0")
            {
                return;
            }
            DataRow[] dr = dt_rangeManage.Select(" CITY_NAME = '" + ciy.Replace("'", "''") + "' and RANGE_NAME = '" + RANGE_NAME.Replace("'", "''") + "' and PROVINCE = '" + pro.Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                // The matched key is kept in the ciy, privince and range fields alongside EditRow.
                this.ciy = dr[0]["CITY_NAME"].ToString();
                this.privince = dr[0]["PROVINCE"].ToString();
                this.range = dr[0]["RANGE_NAME"].ToString();
                EditRow = dr[0];
                //赋值
                Utility.BindControl(dt_rangeManage, dr[0], pc_two.Controls);

            }
        }
        #endregion

        #region TabControl切换触发功能*

        /// <summary>
        /// Data loads only for the selected page whose flag is still false: tab_SiteDeticl uses bl
        /// with BindGrid, and tab_SiteQuery uses bl1 with Serach. Any other page falls through to
        /// bl2 with BindGrid1.
        /// </summary>
        private void xt_all_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //判断当前tab是谁加载谁
            if (xt_all.SelectedTabPage.Name == "tab_SiteDeticl" && !bl)
            {
                BindGrid();
            }
            else if (xt_all.SelectedTabPage.Name == "tab_SiteQuery" && !bl1)
            {
                Serach();
            }
            else if (!bl2)
            {
                BindGrid1();
            }

            // Toolbar state is refreshed on every switch, whether or not data was loaded. Istool
            // and FrmName are set first, then the MDI parent switches this form's menu to LOAD.
            Istool = true;
            FrmName = this.Name;
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.LOAD.ToString());
        }
        #endregion

        #region 键盘触发
        /// <summary>
        /// Left collapses a node that has children, or on a leaf checks its parent node. Right
        /// expands the whole subtree below the focused node.
        /// </summary>
        private void tree_Site_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Left)
            {
                if (tree_Site.FocusedNode.Nodes.Count > 0)
                {
                    tree_Site.FocusedNode.Expanded = false;
                }
                else
                {
                    tree_Site.FocusedNode.ParentNode.CheckState = CheckState.Checked;
                }

            }
            if (e.KeyData == Keys.Right)
            {
                if (tree_Site.FocusedNode.Nodes.Count > 0)
                {
                    tree_Site.FocusedNode.ExpandAll();
                }

            }
        }

        /// <summary>
        /// Same key handling as tree_Site_KeyUp, applied to the focused node of tree_Site1.
        /// </summary>
        private void tree_Site2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Left)
            {
                if (tree_Site1.FocusedNode.Nodes.Count > 0)
                {
                    tree_Site1.FocusedNode.Expanded = false;
                }
                else
                {
                    tree_Site1.FocusedNode.ParentNode.CheckState = CheckState.Checked;
                }

            }
            if (e.KeyData == Keys.Right)
            {
                if (tree_Site1.FocusedNode.Nodes.Count > 0)
                {
                    tree_Site1.FocusedNode.ExpandAll();
                }

            }
        }
        #endregion

        #region 点击单元格触发编辑
        /// <summary>
        /// Only a left double-click on a row handle of 0 or more reacts, since negative handles are
        /// not data rows. It switches to the first tab and binds that row, provided dt_siteDeticl
        /// has rows.
        /// </summary>
        private void gv_Detail_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                DataRow dr = gv_Detail.GetFocusedDataRow();
                if (dr != null)
                {
                    xt_all.SelectedTabPageIndex = 0;
                    if (Utility.GetRowCount(dt_siteDeticl) > 0)
                    {
                        Utility.BindControl(dt_siteDeticl, dr, gc_all.Controls);
                    }
                }
            }
        }
        #endregion

        #region 失焦事件触发功能
        //判断代收货款限额*
        private void txt_SE_LIMIT_COD_Leave(object sender, EventArgs e)
        {
            // Blank input is accepted unchanged. Text that is not a decimal, or is negative, is
            // reset to "0" with a warning; e.g. "-5" becomes "0".
            decimal d_LIMIT_NUM = 0;
            if (!string.IsNullOrWhiteSpace(txt_GOODSPAYMENT_LIMIT.Text))
            {
                if (!decimal.TryParse(txt_GOODSPAYMENT_LIMIT.Text.Trim(), out d_LIMIT_NUM))
                {
                    txt_GOODSPAYMENT_LIMIT.Text = "0";
                    XtraMessageBox.Show("输入代收货款限额格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (d_LIMIT_NUM < 0)
                {
                    txt_GOODSPAYMENT_LIMIT.Text = "0";
                    XtraMessageBox.Show("输入的代收货款限额不能为负值！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        //根据营业网点名称查询出营业网点编码
        private void te_SE_NAME_Leave(object sender, EventArgs e)
        {
            // The first dt_siteAll row with the typed name supplies the code; no match leaves the
            // code as it was.
            if (!string.IsNullOrWhiteSpace(cbe_SITE_NAME.Text))
            {
                if (Utility.GetRowCount(dt_siteAll) > 0)
                {
                    DataRow[] dr = dt_siteAll.Select("SITE_NAME='" + cbe_SITE_NAME.Text.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        cbe_SITE_CODE.Text = dr[0]["SITE_CODE"].ToString();
                    }
                }
            }
        }
        //根据营业网点编码编码查询出营业网点名称
        private void te_SE_CODE_Leave(object sender, EventArgs e)
        {
            // Reverse of the name lookup: the first site with the typed code supplies the name.
            if (!string.IsNullOrWhiteSpace(cbe_SITE_CODE.Text))
            {
                if (Utility.GetRowCount(dt_siteAll) > 0)
                {
                    DataRow[] dr = dt_siteAll.Select("SITE_CODE='" + cbe_SITE_CODE.Text.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        cbe_SITE_NAME.Text = dr[0]["SITE_NAME"].ToString();
                    }
                }

            }
        }
        #endregion                   

        //选择乡镇按钮*
        private void btn_AddDistrict_Click(object sender, EventArgs e)
        {
            // The town picker opens modally with argument "5", and its dt_result holds the chosen
            // rows after it closes. A null or empty result clears mme_COUNTY_NAME.
            string dataText = string.Empty;
            FrmTreeSite frm = new FrmTreeSite("5");
            frm.Owner = this;
            frm.ShowDialog();
            DataTable dt_Result = frm.dt_result;
            if (dt_Result != null && dt_Result.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Result.Rows)
                {
                    // A leading separator is added only before the first name, so towns A and B
                    // give ";A;B;".
                    if (string.IsNullOrWhiteSpace(dataText))
                    {
                        dataText = dataText + ";" + dr["TOWN_NAME"].ToString() + ";";
                    }
                    else
                    {
                        dataText = dataText + dr["TOWN_NAME"].ToString() + ";";
                    }
                }

            }
            mme_COUNTY_NAME.Text = dataText;

        }
        #endregion

        /// <summary>
        /// Designer components are released only on explicit disposal, before BaseFrm completes its
        /// own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
