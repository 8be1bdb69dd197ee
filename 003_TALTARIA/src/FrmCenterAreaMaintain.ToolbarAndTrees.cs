/*
 * Runs the toolbar actions and builds the two trees for a form with a site-detail tab and a
 * city-range tab. Serach queries the center-area grid or the site list, depending on the tab.
 * Modify unlocks the active tab's controls and sets flag to 2. Save sends that tab's fields to the
 * server and copies them back into EditRow. Revocation restores the controls from EditRow and
 * resets flag to 0. LoadTree and LoadTree1 group the cached tables into province, city and site
 * (or range) nodes. The methods share flag, EditRow and the old-key fields destinationName, ciy,
 * range and privince.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using TALTARIA;
using System.Linq;

namespace TALTARIA
{
    public partial class FrmCenterAreaMaintain : BaseFrm
    {
        /// <summary>
        /// Picks its work by tab index: index 0 calls BindGrid, index 1 runs the site query, and
        /// any other index only shows and closes the wait indicator.
        /// </summary>
        public override void Serach()
        {
            //中心站区
            ShowWait();
            if (xt_all.SelectedTabPageIndex == 0)
            {
                this.BindGrid();
            }//网点维护
            else if (xt_all.SelectedTabPageIndex == 1)
            {
                try
                {

                    // Each filter is keyed by its control's Tag and is added only when it has a
                    // value. A combo needs a Result whose column is not DBNull, and a text box
                    // needs non-blank text. With every field empty the query is sent with no
                    // filters at all.
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    if (cbe_SITE_CODE.Result != null && !cbe_SITE_CODE.Result.IsNull("SITE_CODE"))
                    {
                        list.Add(cbe_SITE_CODE.Tag.ToString(), cbe_SITE_CODE.Result["SITE_CODE"].ToString());
                    }
                    if (cbe_SITE_NAME.Result != null && !cbe_SITE_NAME.Result.IsNull("SITE_NAME"))
                    {
                        list.Add(cbe_SITE_NAME.Tag.ToString(), cbe_SITE_NAME.Result["SITE_NAME"].ToString());
                    }
                    if (cbe_PROVINCE.Result != null && !cbe_PROVINCE.Result.IsNull("PROVINCE"))
                    {
                        list.Add(cbe_PROVINCE.Tag.ToString(), cbe_PROVINCE.Result["PROVINCE"].ToString());
                    }
                    if (!string.IsNullOrWhiteSpace(txt_DISPATCH_RANGE.Text)) list.Add(txt_DISPATCH_RANGE.Tag.ToString(), txt_DISPATCH_RANGE.Text);
                    if (!string.IsNullOrWhiteSpace(txt_NOT_DISPATCH_RANGE.Text)) list.Add(txt_NOT_DISPATCH_RANGE.Tag.ToString(), txt_NOT_DISPATCH_RANGE.Text);
                    // The filters go out as the table "TAB_SITE_QRY" to qryTAB_SITE. The reply is
                    // read as a DataSet whose first table holds the rows.
                    string json = JsonConvertHelper.DicToTableJson(list, "TAB_SITE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.TMS_H, MethodName.qryTAB_SITE, json);
                    if (Utility.IsTranOK(ds))
                    {
                        // An empty reply clears the rows of the existing dt_siteSelect instead of
                        // replacing it, so the bound table and its columns stay in place. A
                        // non-empty reply swaps in the server's table.
                        if (Utility.GetRowCount(ds) == 0)
                        {
                            dt_siteSelect.Rows.Clear();
                        }
                        else
                        {
                            dt_siteSelect = ds.Tables[0];
                        }
                        bl1 = true;
                    }
                    else
                    {
                        // On a failed call the wait is closed before the message box. The return
                        // then skips the rebinding below, so the grid keeps its previous rows.
                        CloseWait();
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }
                    // Clears any filter on the binding source before pointing it at the new table.
                    // AcceptChanges then marks every loaded row as unchanged.
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = dt_siteSelect;
                    dt_siteSelect.AcceptChanges();
               }
                catch (Exception ex)
                {
                    LogHelper.Error("网点查询报错：", ex);
                    // The catch closes the wait and does not return, so the CloseWait after the
                    // branch runs a second time on this path.
                    CloseWait();
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            CloseWait();
        }

        /// <summary>
        /// The unlocked panel depends on the tab name: tab_SiteDeticl unlocks gc_all and tab_Range
        /// unlocks pc_two. flag is set to 2 on every tab, including ones that unlock nothing.
        /// </summary>
        public override void Modify()
        {
            if (xt_all.SelectedTabPage.Name == "tab_SiteDeticl")
            {
                Utility.SetReadOnly(gc_all.Controls, false);
                cbe_AREA_NAME.Focus();
            }
            else if (xt_all.SelectedTabPage.Name == "tab_Range")
            {
                Utility.SetReadOnly(pc_two.Controls, false);
                txt_CITY_NAME.Focus();
            }
            else
            {
                BaseFrm.Istool = false;
            }
            flag = 2;
        }

        /// <summary>
        /// Only has an effect when a row is being edited. It rebinds EditRow's stored values into
        /// the panel, but only if the backing table has rows, and then relocks the panel. Setting
        /// flag to 0 makes a later Save report that there is nothing to save.
        /// </summary>
        public override void Revocation()
        {
            if (xt_all.SelectedTabPage.Name == "tab_SiteDeticl" && EditRow != null)
            {
                if (Utility.GetRowCount(dt_siteDeticl) > 0) Utility.BindControl(dt_siteDeticl, EditRow, gc_all.Controls);
                Utility.SetReadOnly(gc_all.Controls, true);
            }
            else if (xt_all.SelectedTabPage.Name == "tab_Range" && EditRow != null)
            {
                if (Utility.GetRowCount(dt_rangeManage) > 0) Utility.BindControl(dt_rangeManage, EditRow, pc_two.Controls);
                Utility.SetReadOnly(pc_two.Controls, true);
            }
            else
            {
                BaseFrm.Istool = false;
            }
            flag = 0;
        }

        public override void Save()
        {
            try
            {
                // flag 0 means there has been no Modify since the last successful save or
                // Revocation.
                if (flag == 0)
                {
                    XtraMessageBox.Show("没有需要保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataSet ds = new DataSet();
                Dictionary<string, string> list = new Dictionary<string, string>();
                if (xt_all.SelectedTabPage.Name == "tab_SiteDeticl")
                {
                    //validate数据校验
                    if (!ValidateRow())
                    {
                        return;
                    }
                    // A NullReferenceException from a missing TYPE would be caught by the outer
                    // catch and shown as a plain error message.
                    string TYPE = BaseInfoCommon.CurrentUser.TYPE;
                    // Only users whose TYPE contains either of the two markers may save site data.
                    // Everyone else gets a permission message and BaseFrm.Istool is cleared.
                    if (TYPE.Contains("中心") || TYPE.Contains("总部"))
                    {
                        string SITE_NAME = string.Empty;
                        if (!string.IsNullOrWhiteSpace(txt_SITE_NAME.Text))
                        {
                            SITE_NAME = txt_SITE_NAME.Text;
                        }
                        // The site name must match a row in dt_site. The check is skipped when
                        // dt_site is empty, so then any name passes. Single quotes are doubled for
                        // the Select filter: a name O'K becomes 'O''K'.
                        if (Utility.GetRowCount(dt_site) > 0)
                        {
                            DataRow[] row = dt_site.Select(" SITE_NAME='" + SITE_NAME.Replace("'", "''") + "'");
                            if (row.Length <= 0)
                            {
                                XtraMessageBox.Show("您不能修改该网点数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                BaseFrm.Istool = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("没有修改权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        BaseFrm.Istool = false;
                        return;
                    }
                    // Every field is keyed by its control's Tag. Check boxes are sent as "1" or
                    // "0", and some texts are trimmed while others are sent as typed.
                    list.Add(txt_SITE_NAME.Tag.ToString(), txt_SITE_NAME.Text);
                    list.Add(txt_SITE_CODE.Tag.ToString(), txt_SITE_CODE.Text);
                    list.Add(cbe_RANGE_NAME.Tag.ToString(), cbe_RANGE_NAME.Text.Trim());
                    list.Add(txt_PROVINCE.Tag.ToString(), txt_PROVINCE.Text.Trim());
                    list.Add(txt_CITY.Tag.ToString(), txt_CITY.Text.Trim());
                    list.Add(txt_COUNTY.Tag.ToString(), txt_COUNTY.Text.Trim());
                    list.Add(txt_PRINCIPAL.Tag.ToString(), txt_PRINCIPAL.Text);
                    list.Add(txt_MANAGER_PHONE.Tag.ToString(), txt_MANAGER_PHONE.Text);
                    list.Add(txt_FAX.Tag.ToString(), txt_FAX.Text);
                    list.Add(txt_PHONE.Tag.ToString(), txt_PHONE.Text);
                    list.Add(mme_SALE_PHONE.Tag.ToString(), mme_SALE_PHONE.Text);
                    list.Add(txt_PLACE.Tag.ToString(), txt_PLACE.Text);
                    list.Add(txt_GOODSPAYMENT_LIMIT.Tag.ToString(), txt_GOODSPAYMENT_LIMIT.Text);
                    list.Add(txt_PUBLIC_REMARK.Tag.ToString(), txt_PUBLIC_REMARK.Text);
                    list.Add(txt_PRIVATE_REMARK.Tag.ToString(), txt_PRIVATE_REMARK.Text);
                    list.Add(cbe_AREA_NAME.Tag.ToString(), cbe_AREA_NAME.Text);
                    list.Add(txt_TRADITION_PLACE.Tag.ToString(), txt_TRADITION_PLACE.Text);
                    list.Add(txt_DISPATCH_TIME.Tag.ToString(), txt_DISPATCH_TIME.Text);
                    list.Add(txt_SIGN_TIME.Tag.ToString(), txt_SIGN_TIME.Text);
                    list.Add(txt_PUTGOODS_TIME.Tag.ToString(), txt_PUTGOODS_TIME.Text);
                    list.Add(txt_JOIN_TIME.Tag.ToString(), txt_JOIN_TIME.Text);
                    list.Add(txt_MAPS_COORDINATE.Tag.ToString(), txt_MAPS_COORDINATE.Text);
                    list.Add(txt_LEVELS.Tag.ToString(), txt_LEVELS.Text);
                    list.Add(comboB_SERVICE_QUALITY.Tag.ToString(), comboB_SERVICE_QUALITY.Text);
                    list.Add(cbx_WH_NAME.Tag.ToString(), cbx_WH_NAME.Text.Trim());
                    list.Add(ck_BL_ALLOW_TOPAYMENT.Tag.ToString(), ck_BL_ALLOW_TOPAYMENT.Checked ? "1" : "0");
                    list.Add(ck_BL_WEB.Tag.ToString(), ck_BL_WEB.Checked ? "1" : "0");
                    list.Add(ck_BL_ALLOW_AGENT_SIGN.Tag.ToString(), ck_BL_ALLOW_AGENT_SIGN.Checked ? "1" : "0");
                    list.Add(ck_BL_NOT_INPUT.Tag.ToString(), ck_BL_NOT_INPUT.Checked ? "1" : "0");
                    list.Add(ck_BL_ALL_PROMISE.Tag.ToString(), ck_BL_ALL_PROMISE.Checked ? "1" : "0");
                    list.Add(ck_SE_ALLOW_COD.Tag.ToString(), ck_SE_ALLOW_COD.Checked ? "1" : "0");
                    list.Add(ck_BL_CLASS.Tag.ToString(), ck_BL_CLASS.Checked ? "1" : "0");
                    list.Add(ck_BL_OPEN.Tag.ToString(), ck_BL_OPEN.Checked ? "1" : "0");
                    list.Add(ck_BL_REC.Tag.ToString(), ck_BL_REC.Checked ? "1" : "0");
                    list.Add(ck_BL_SEND.Tag.ToString(), ck_BL_SEND.Checked ? "1" : "0");
                    // The two time boxes are stored as today's date in yyyy-MM-dd format, a space,
                    // and then the typed text. Each is sent only when it is not blank.
                    if (!string.IsNullOrWhiteSpace(txt_BeGinDate.Text)) list.Add(txt_BeGinDate.Tag.ToString(), DateTime.Now.ToString("yyyy-MM-dd") + " " + txt_BeGinDate.Text);
                    if (!string.IsNullOrWhiteSpace(txt_EndDate.Text)) list.Add(txt_EndDate.Tag.ToString(), DateTime.Now.ToString("yyyy-MM-dd") + " " + txt_EndDate.Text);
                    if (!string.IsNullOrWhiteSpace(mme_COUNTY_NAME.Text)) list.Add(mme_COUNTY_NAME.Tag.ToString(), mme_COUNTY_NAME.Text);
                    // The current user's name, code and site, plus the current time, are attached
                    // to the update as modifier data.
                    list.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    list.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                    list.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    list.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // SITE_CODE_OLD is read from the same text box as the new SITE_CODE, so both
                    // keys carry the current code.
                    list.Add("SITE_CODE_OLD", txt_SITE_CODE.Text);
                    string json = JsonConvertHelper.DicToTableJson(list, "TAB_SITE_UPT");
                    // ds holds the site save result. It is checked only after the optional
                    // destination update below.
                    ds = HttpHelper.TransData(ServerName.TMS_H, MethodName.saveTAB_SITE, json);
                    // A destination update is sent only when destinationName holds the old
                    // destination name. Double quotes in the three range texts are turned into
                    // single quotes before sending.
                    if (!string.IsNullOrWhiteSpace(destinationName))
                    {
                        list = new Dictionary<string, string>();
                        list.Add("DESTINATION_NAME_OLD", destinationName);
                        list.Add("DISPATCH_RANGE", mme_DISPATCH_RANGE0.Text.Trim().Replace("\"", "'"));
                        list.Add("SPECIAL_DISPATCH_RANGE", mme_SPECIAL_DISPATCH_RANGE0.Text.Trim().Replace("\"", "'"));
                        list.Add("NOT_DISPATCH_RANGE", mme_NOT_DISPATCH_RANGE0.Text.Trim().Replace("\"", "'"));
                        list.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        json = JsonConvertHelper.DicToTableJson(list, "TAB_DESTINATION_UPT");
                        DataSet ds_Detination = HttpHelper.TransData(ServerName.TMS_H, MethodName.saveTAB_DESTINATION, json);
                        // Error code 00001 shows the duplicate-name message but does not return,
                        // so the site result is still reported below. Any other failure returns at
                        // once and shows no message about the site save.
                        if (Utility.GetRowCount(ds_Detination) > 0 && ds_Detination.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                        {
                            XtraMessageBox.Show("目的地名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (!Utility.IsTranOK(ds_Detination))
                        {
                            XtraMessageBox.Show("目的地保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                }
                else if (xt_all.SelectedTabPage.Name == "tab_Range")
                { 
                    // The city update sends the edited fields plus the old city, range and
                    // province values held in ciy, range and privince.
                    list.Add(txt_CITY_NAME.Tag.ToString(), txt_CITY_NAME.Text);
                    list.Add(txt_PROVINCE1.Tag.ToString(), txt_PROVINCE1.Text);
                    list.Add(txt_RANGE_NAME1.Tag.ToString(), txt_RANGE_NAME1.Text);
                    list.Add(txt_MAIL_CODE.Tag.ToString(), txt_MAIL_CODE.Text);
                    list.Add(txt_PHONE_AREA_CODE.Tag.ToString(), txt_PHONE_AREA_CODE.Text);
                    list.Add(txt_AREA_NAME1.Tag.ToString(), txt_AREA_NAME1.Text);
                    list.Add(mme_DISPATCH_RANGE1.Tag.ToString(), mme_DISPATCH_RANGE1.Text);
                    list.Add(mme_NOT_DISPATCH_RANGE1.Tag.ToString(), mme_NOT_DISPATCH_RANGE1.Text);
                    list.Add("CITY_NAME_OLD", ciy);
                    list.Add("RANGE_NAME_OLD", range);
                    list.Add("PROVINCE_OLD", privince);
                    string json = JsonConvertHelper.DicToTableJson(list, "TAB_CITY_UPT");
                    ds = HttpHelper.TransData(ServerName.TMS_H, MethodName.saveTAB_CITY, json);
                }
                // On success, BindRow writes the control values back into EditRow in the cached
                // table. The panel is then relocked and flag reset, so a second Save finds nothing
                // to save.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (xt_all.SelectedTabPage.Name == "tab_SiteDeticl")
                    {
                        if (EditRow != null)
                        {
                            Utility.BindRow(dt_siteDeticl, EditRow, gc_all.Controls);
                        }
                        Utility.SetReadOnly(gc_all.Controls, true);
                    }
                    else if (xt_all.SelectedTabPage.Name == "tab_Range")
                    {
                        if (EditRow != null)
                        {
                            Utility.BindRow(dt_rangeManage, EditRow, pc_two.Controls);
                        }
                        Utility.SetReadOnly(pc_two.Controls, true);
                    }
                    flag = 0;
                }
                else
                {
                    // Code 00001 is read as a duplicate city name only on the range tab, and focus
                    // moves to the city box. Every other failure, on either tab, shows the same
                    // site-save message.
                    if (xt_all.SelectedTabPage.Name == "tab_Range" && Utility.GetRowCount(ds) > 0 && ds.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("城市名称重复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_CITY_NAME.Focus();
                        BaseFrm.Istool = false;
                    }
                    else
                    {
                        XtraMessageBox.Show("网点保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        BaseFrm.Istool = false;
                    }
                }
            }
            catch (Exception err)
            {
                LogHelper.Error("保存报错：", err);
                XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks province first and then city. The first blank field gets a warning and the focus,
        /// and Save stops before anything is sent.
        /// </summary>
        private bool ValidateRow()
        {
            if (string.IsNullOrWhiteSpace(txt_PROVINCE.Text))
            {
                XtraMessageBox.Show("省份不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_PROVINCE.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txt_CITY.Text))
            {
                XtraMessageBox.Show("城市不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_CITY.Focus();
                return false;
            }

            return true;
        }

        public override void Exit()
        {
            this.Close();
        }

        public override void Export()
        {
            // Exports whatever the binding source currently holds, with the form's Name as the
            // argument.
            this.curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// 城市和网点维护
        /// </summary>
        private void LoadTree()
        {
            // The tree is cleared before the row check, so an empty dt_siteDeticl leaves tree_Site
            // blank rather than stale.
            tree_Site.ClearNodes();
            if (Utility.GetRowCount(dt_siteDeticl) > 0)
            {
                tree_Site.BeginUnboundLoad();
                DevExpress.XtraTreeList.Nodes.TreeListNode rootNode = null;

                DataTable dtProvince = new DataTable();
                // ToTable(true, ...) returns distinct province values. Grouping nodes carry "0" in
                // their first and third columns, while site nodes carry SITE_CODE there.
                dtProvince = new DataView(dt_siteDeticl).ToTable(true, "PROVINCE");
                foreach (DataRow province in dtProvince.Rows)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode nodeYS = tree_Site.AppendNode(new object[] { "0", province["PROVINCE"].ToString(), "0" }, rootNode);
                    DataView dv = new DataView(dt_siteDeticl);
                    if (dv.Count > 0)
                    {
                        // The filtered view lists each city in this province once. The Select
                        // below then gathers that city's sites, with quotes doubled in both
                        // values.
                        dv.RowFilter = " PROVINCE='" + province["PROVINCE"].ToString().Replace("'", "''") + "'";
                        DataTable dtCity = new DataTable();
                        dtCity = dv.ToTable(true, "CITY");
                        foreach (DataRow city in dtCity.Rows)
                        {
                            DevExpress.XtraTreeList.Nodes.TreeListNode nodeDS = tree_Site.AppendNode(new object[] { "0", city["CITY"].ToString(), "0" }, nodeYS);
                            DataRow[] rows = dt_siteDeticl.Select(" PROVINCE='" + province["PROVINCE"].ToString().Replace("'", "''") + "' and CITY='" + city["CITY"].ToString().Replace("'", "''") + "'");
                            foreach (DataRow row in rows)
                            {
                                DevExpress.XtraTreeList.Nodes.TreeListNode nodeSite = tree_Site.AppendNode(new object[] {row["SITE_CODE"].ToString(), row["SITE_NAME"].ToString(), row["SITE_CODE"].ToString() }, nodeDS);
                                // Destination nodes are added under a site only when isTure is
                                // set. Each is matched on both SITE_NAME and SITE_CODE, so a name
                                // shared by two sites does not mix their destinations.
                                if (isTure)
                                {
                                    DataRow[] rowDestination = dt_destination.Select(" SITE_NAME='" + row["SITE_NAME"].ToString().Replace("'", "''") + "' and SITE_CODE='" + row["SITE_CODE"].ToString().Replace("'", "''") + "'");
                                    foreach (DataRow destination in rowDestination)
                                    {
                                        tree_Site.AppendNode(new object[] { destination["DESTINATION_CODE"].ToString(), destination["DESTINATION_NAME"].ToString(), destination["DESTINATION_CODE"].ToString() }, nodeSite);
                                    }
                                }
                            }
                        }
                    }
                }
                // Closes the BeginUnboundLoad batch opened above; every AppendNode in between is
                // part of that batch.
                tree_Site.EndUnboundLoad();
            }
        }
        /// <summary>
        /// 城市范围
        /// </summary>
        private void LoadTree1()
        {
            // Unlike LoadTree, the clear happens inside the row check, so an empty dt_rangeManage
            // leaves the old nodes in tree_Site1.
            if (Utility.GetRowCount(dt_rangeManage) > 0)
            {
                tree_Site1.ClearNodes();
                tree_Site1.BeginUnboundLoad();
                DevExpress.XtraTreeList.Nodes.TreeListNode rootNode = null;

                DataTable dtProvince = new DataTable();
                DataView view = new DataView(dt_rangeManage);
                dtProvince = view.ToTable(true, "PROVINCE");
                foreach (DataRow province in dtProvince.Rows)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode nodeYS = tree_Site1.AppendNode(new object[] { "0", province["PROVINCE"].ToString(), "0" }, rootNode);

                    // dv is only used for the count test. The city rows come from Select, which
                    // ignores any RowFilter set on DefaultView.
                    DataView dv = dt_rangeManage.DefaultView;
                    if (dv.Count > 0)
                    {
                        // names removes repeated cities within one province, and the first row for
                        // a city wins. Rows (CityA, R1) and (CityA, R2) give a single node holding
                        // R1, CityA and the province.
                        List<string> names = new List<string>();
                        DataRow[] rows = dt_rangeManage.Select(" PROVINCE='" + province["PROVINCE"].ToString().Replace("'", "''") + "'");
                        foreach (DataRow row in rows)
                        {
                            bool issel = true;
                            if (names.Contains(row["CITY_NAME"].ToString()))
                            {
                                issel = false;
                            }
                            if (issel)
                            {
                                DevExpress.XtraTreeList.Nodes.TreeListNode nodeDS = tree_Site1.AppendNode(new object[] { row["RANGE_NAME"].ToString(), row["CITY_NAME"].ToString(), row["PROVINCE"].ToString() }, nodeYS);
                                names.Add(row["CITY_NAME"].ToString());
                            }
                        }
                    }
                }
                tree_Site1.EndUnboundLoad();
            }
        }
    }
}
