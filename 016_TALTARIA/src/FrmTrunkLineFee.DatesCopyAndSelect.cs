/*
 * Handles four button actions of the trunk-line fee form, each working on whichever of two quote
 * grids the tab control shows: tab index 0 uses gv_UsingQprice with dt_usingResult, and any other
 * index uses gv_OverDueQprice with dt_overResult. Batch dating writes start or end dates onto the
 * selected rows and stamps them with the current user. Single and batch copying request a fresh
 * relation ID from the ESB sequence service for each copy, add a dt_Disp row with that ID, and
 * append a renamed clone of the quote that points to it. Selection replaces a result table with
 * what a modal picker returns. Copy and select end by rebinding formulas, and copy and successful
 * dating disable ube_QE_USERSITENAME and push a menu state to the MDI parent.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmTrunkLineFee : BaseFrm
    {
        #region 时间设定
        //** 批量设定日期 **//
        private void sb_AllDate_Click(object sender, System.EventArgs e)
        {
            // Nothing is touched unless the user confirms with OK; Cancel or closing the box
            // leaves every row as it was.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间",
               ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
               MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            // flag records whether the start or end pass wrote any row, and it alone decides
            // whether success is reported. With both check boxes clear, or with no rows selected,
            // the click ends silently.
            bool flag = false;
            int[] seletedIndex = null;
            int row;
            DataRow dr;

            // Start-date pass. Tab 0 edits the in-use grid and any other tab edits the overdue
            // grid; the two branches are otherwise identical.
            if (ck_Enable.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    seletedIndex = gv_UsingQprice.GetSelectedRows();

                    foreach (int seleted in seletedIndex)
                    {
                        row = seleted;
                        dr = gv_UsingQprice.GetDataRow(row);

                        // A row whose relation site is still blank gets LoadDetail first, before
                        // its date and audit fields are overwritten.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);

                        }

                        // The date is stored as the trimmed editor text, not a parsed DateTime.
                        // The detail editor is set too, so after the loop it shows the same value
                        // that was written to every row.
                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        // Audit stamp: the current user's owner site, site code, employee name and
                        // code, plus the local time as a 19-character "yyyy-MM-dd HH:mm:ss"
                        // string. Each row gets its own DateTime.Now reading.
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    seletedIndex = gv_OverDueQprice.GetSelectedRows();

                    foreach (int seleted in seletedIndex)
                    {
                        row = seleted;
                        dr = gv_OverDueQprice.GetDataRow(row);

                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);

                        }

                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // seletedIndex comes from whichever branch ran, so flag is true only if that grid
                // had at least one selected row.
                flag = seletedIndex.Length > 0;
            }

            // End-date pass. It runs after the start pass when both boxes are checked and re-reads
            // the selection, so each selected row gets both dates in one click.
            if (ck_End.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    seletedIndex = gv_UsingQprice.GetSelectedRows();

                    foreach (int seleted in seletedIndex)
                    {
                        row = seleted;
                        dr = gv_UsingQprice.GetDataRow(row);

                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // Mirrors the start pass, but writes QE_ENDDATE and the end-date detail
                        // editor instead.
                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    seletedIndex = gv_OverDueQprice.GetSelectedRows();

                    foreach (int seleted in seletedIndex)
                    {
                        row = seleted;
                        dr = gv_OverDueQprice.GetDataRow(row);

                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);

                        }

                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps a success from the start pass. For example, 3 selected rows in
                // either pass gives true, while 0 and 0 gives false.
                flag = flag || seletedIndex.Length > 0;

            }
            // On success the parent form is put into Update menu state and the use-site editor is
            // disabled; when nothing changed, neither happens.
            if (flag)
            {
                XtraMessageBox.Show("修改成功",
              ShowMessage.SystemTips, MessageBoxButtons.OK,
              MessageBoxIcon.Asterisk);

                ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Update.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }



        }
        #endregion

        //** 按钮列表：复制（单个配置） **//
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before anything is copied; when it fails, the click does
            // nothing more.
            if (!ValitDataBox())
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, giving an empty staging table for the focused
                // quote so its values can be altered without touching the source row.
                DataTable dtCopyData = dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                // With no focused row, for example an empty grid, the click returns with nothing
                // changed.
                if (dr != null)
                {

                    // drNew is created from dt_Disp but only attached at the end, so every early
                    // return below leaves dt_Disp unchanged.
                    DataRow drNew = dt_Disp.NewRow();

                    string nextVal = string.Empty;
                    try
                    {
                        // Requests the next value of the relation sequence from the ESB server;
                        // the parameter dictionary is wrapped as a TAB_SEQUENCE_QRY table in JSON.
                        Dictionary<string, string> parms = new Dictionary<string, string>();
                        parms.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        parms.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string dataJson = JsonConvertHelper.DicToTableJson(parms, "TAB_SEQUENCE_QRY");
                        DataSet ds_result = HttpHelper.TransData(ServerName.ESBServer, MethodName.qryTAB_SEQUENCE, dataJson);

                        // Only a successful transfer with at least one row supplies the ID. A
                        // failed status, an empty result or any thrown exception shows the server
                        // error and abandons the copy.
                        if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                        {
                            nextVal = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The new relation row takes the sequence value as QDR_ID, the site name from
                    // the use-site editor, the current user's site code, the form's fee type and
                    // relation ID "1".
                    drNew["QDR_ID"] = nextVal;
                    drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNew["QDR_FEETYPE"] = strFeeType;
                    drNew["QDR_RELATIONID"] = "1";

                    // ImportRow puts a copy of the focused row's values into the staging table as
                    // its only row, which the Rows[0] references below rely on.
                    dtCopyData.ImportRow(dr);

                    // A transfer that succeeded but returned a blank SEQUENCE_VALUE is also
                    // treated as a server failure.
                    if (string.IsNullOrEmpty(nextVal))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    DataRow[] disp = dt_Disp.Select(" QDR_ID='" + dtCopyData.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strCopyName = dr["QE_NAME"].ToString();
                    int nameLength = strCopyName.Length;
                    // GetStrName derives the copy's name from the source name and its length. A
                    // result longer than 100 characters aborts the copy; the sequence value has
                    // already been requested by then, but no row has been added.
                    string strSourceName = GetStrName(strCopyName, nameLength);
                    if (strSourceName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dtCopyData.Rows[0]["QE_NAME"] = strSourceName;
                    indexCpoy = 0;
                    // Marks the row as a copy and keeps the source QE_ID in QE_OLD_ID; QE_ID
                    // itself is carried over unchanged by the import.
                    dtCopyData.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtCopyData.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();

                    // Pointing QDA_QDRID at the new sequence value links the copied quote to drNew
                    // rather than to the source quote's relation row.
                    dtCopyData.Rows[0]["QDA_QDRID"] = nextVal;

                    // The relation row's display site is taken from the copy's QDR_RELATIONSITE,
                    // which is whatever the source row held and may be blank.
                    drNew["DISPSITENAME"] = dtCopyData.Rows[0]["QDR_RELATIONSITE"];

                    // Both rows are appended only now. Adding the ItemArray creates a fresh row in
                    // dt_usingResult, and MoveLast then focuses the last grid row.
                    dt_Disp.Rows.Add(drNew);

                    dt_usingResult.Rows.Add(dtCopyData.Rows[0].ItemArray);

                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Overdue-tab branch: the same steps, run against dt_overResult and
                // gv_OverDueQprice.
                DataTable dtCopy = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {

                    DataRow drNew = dt_Disp.NewRow();

                    string nextVal = string.Empty;
                    try
                    {
                        Dictionary<string, string> parms = new Dictionary<string, string>();
                        parms.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        parms.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string dataJson = JsonConvertHelper.DicToTableJson(parms, "TAB_SEQUENCE_QRY");
                        DataSet ds_result = HttpHelper.TransData(ServerName.ESBServer, MethodName.qryTAB_SEQUENCE, dataJson);

                        if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                        {
                            nextVal = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    drNew["QDR_ID"] = nextVal;
                    drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNew["QDR_FEETYPE"] = strFeeType;
                    drNew["QDR_RELATIONID"] = "1";


                    dtCopy.ImportRow(dr);


                    DataRow[] disp = dt_Disp.Select(" QDR_ID='" + dtCopy.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strCopyName = dr["QE_NAME"].ToString();
                    int nameLength = strCopyName.Length;
                    string strSourceName = GetStrName(strCopyName, nameLength);
                    if (strSourceName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dtCopy.Rows[0]["QE_NAME"] = strSourceName;
                    indexCpoy = 0;
                    dtCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtCopy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();

                    dtCopy.Rows[0]["QDA_QDRID"] = nextVal;

                    drNew["DISPSITENAME"] = dtCopy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drNew);

                    dt_overResult.Rows.Add(dtCopy.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }

            }
            // After either branch, formulas are rebound with argument 1, the parent menu switches
            // to Copy state and the use-site editor is disabled; an early return skips all three.
            BindFormulas(1);

            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());
            ube_QE_USERSITENAME.Enabled = false;


        }

        //** 按钮列表：批量复制（多个配置） **//
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation and an OK confirmation both gate the batch copy.
            if (!ValitDataBox())
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？",
                 ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                 MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            int[] seletedIndex = null;
            int row;
            DataRow dr;

            // The staging table takes the schema of dt_usingResult for both tabs. Selected rows
            // are imported into it first, so the loop below edits copies rather than the grid's
            // own rows.
            DataTable dtCopyData = dt_usingResult.Clone();

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Rows are gathered in the order GetSelectedRows returns them, and that order sets
                // the order in which the copies are appended.
                seletedIndex = gv_UsingQprice.GetSelectedRows();

                foreach (int index in seletedIndex)
                {
                    row = index;
                    dr = gv_UsingQprice.GetDataRow(row);
                    dtCopyData.ImportRow(dr);
                }

                foreach (DataRow drCopy in dtCopyData.Rows)
                {
                    #region
                    // Rows whose relation site has not been fetched yet (ISLOAD not "1") get it
                    // resolved before copying. ISLOAD is a column added without a type, so it
                    // holds text, and the stored 1 reads back as "1".
                    if (drCopy["ISLOAD"].ToString() != "1")
                    {
                        DataRow[] dispTemp = dt_Disp.Select("QDR_ID='" + drCopy["QDA_QDRID"].ToString() + "'");

                        if (null != dispTemp && dispTemp.Length > 0)
                        {
                            // A relation row that is not in Added state has its site fetched
                            // through GetDispSite; a non-blank result is written, ISLOAD is set,
                            // and AcceptChanges clears the staging row's edit state. A relation
                            // row added earlier in this session, such as by a previous copy,
                            // already carries DISPSITENAME locally, so that value is used instead.
                            if (dispTemp[0].RowState != DataRowState.Added)
                            {
                                string strDisp = GetDispSite(drCopy["QDA_QDRID"].ToString());

                                if (!string.IsNullOrWhiteSpace(strDisp))
                                {
                                    drCopy["QDR_RELATIONSITE"] = strDisp;
                                    drCopy["ISLOAD"] = 1;
                                    drCopy.AcceptChanges();
                                }
                            }
                            else { drCopy["QDR_RELATIONSITE"] = dispTemp[0]["DISPSITENAME"].ToString(); }
                        }

                    }

                    #endregion

                    // Each selected row gets its own relation row and its own sequence request, so
                    // copying five quotes makes five server calls.
                    DataRow drNew = dt_Disp.NewRow();
                    string nextVal = string.Empty;

                    #region
                    try
                    {
                        Dictionary<string, string> parms = new Dictionary<string, string>();
                        parms.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        parms.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string dataJson = JsonConvertHelper.DicToTableJson(parms, "TAB_SEQUENCE_QRY");
                        DataSet ds_result = HttpHelper.TransData(ServerName.ESBServer, MethodName.qryTAB_SEQUENCE, dataJson);

                        if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                        {
                            nextVal = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            // A failed request breaks out of the loop instead of returning. Copies
                            // already appended stay, later selected rows are skipped, and the
                            // closing grid, formula and menu steps still run.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        break;
                    }
                    drNew["QDR_ID"] = nextVal;
                    drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNew["QDR_FEETYPE"] = strFeeType;
                    drNew["QDR_RELATIONID"] = "1";


                    string strCopyName = drCopy["QE_NAME"].ToString();
                    int nameLength = strCopyName.Length;
                    string strSourceName = GetStrName(strCopyName, nameLength);
                    // An over-long derived name also breaks the loop, with the same effect:
                    // earlier copies remain, while this row and later ones are not added.
                    if (strSourceName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }



                    drCopy["QE_NAME"] = strSourceName;
                    indexCpoy = 0;

                    DataRow[] disp = dt_Disp.Select(" QDR_ID='" + drCopy["QDA_QDRID"].ToString() + "'");

                    // The copy is relinked to the new relation ID, and the copy's display site,
                    // resolved above, becomes the new relation row's DISPSITENAME.
                    drCopy["QDA_QDRID"] = nextVal;

                    drNew["DISPSITENAME"] = drCopy["QDR_RELATIONSITE"];

                    #endregion

                    // These fields must be set before appending, because ItemArray snapshots the
                    // staging row's values at that moment.
                    drCopy["QE_OLD_ID"] = drCopy["QE_ID"].ToString();
                    drCopy["QE_COPY_INDEX"] = "1";

                    dt_Disp.Rows.Add(drNew);
                    dt_usingResult.Rows.Add(drCopy.ItemArray);
                }
                // Clearing the sort lets the appended copies follow data-source order, so MoveLast
                // focuses the last of them.
                gv_UsingQprice.ClearSorting();
                gv_UsingQprice.MoveLast();

            }
            else
            {
                // The overdue branch imports rows of dt_overResult into the same staging table and
                // skips the ISLOAD resolution step.
                seletedIndex = gv_OverDueQprice.GetSelectedRows();

                foreach (int index in seletedIndex)
                {
                    row = index;
                    dr = gv_OverDueQprice.GetDataRow(row);
                    dtCopyData.ImportRow(dr);
                }
                foreach (DataRow drCopy in dtCopyData.Rows)
                {

                    #region
                    DataRow drNew = dt_Disp.NewRow();
                    string nextVal = string.Empty;
                    try
                    {
                        Dictionary<string, string> parms = new Dictionary<string, string>();
                        parms.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        parms.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string dataJson = JsonConvertHelper.DicToTableJson(parms, "TAB_SEQUENCE_QRY");
                        DataSet ds_result = HttpHelper.TransData(ServerName.ESBServer, MethodName.qryTAB_SEQUENCE, dataJson);

                        if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                        {
                            nextVal = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        break;
                    }
                    drNew["QDR_ID"] = nextVal;
                    drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNew["QDR_FEETYPE"] = strFeeType;
                    drNew["QDR_RELATIONID"] = "1";

                    string strCopyName = drCopy["QE_NAME"].ToString();
                    int nameLength = strCopyName.Length;
                    string strSourceName = GetStrName(strCopyName, nameLength);
                    if (strSourceName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }



                    drCopy["QE_NAME"] = strSourceName;
                    indexCpoy = 0;


                    // The source relation row is looked up by the old QDA_QDRID. This must happen
                    // before the next line overwrites that field with the new ID.
                    DataRow[] disp = dt_Disp.Select(" QDR_ID='" + drCopy["QDA_QDRID"].ToString() + "'");

                    drCopy["QDA_QDRID"] = nextVal;

                    // If the relation row is found, its DISPSITENAME goes to both the copy and the
                    // new relation row. If not, the new relation row is added without a display
                    // site and the copy keeps its imported QDR_RELATIONSITE.
                    if (null != disp && disp.Length > 0)
                    {
                        drCopy["QDR_RELATIONSITE"] = disp[0]["DISPSITENAME"];
                        drNew["DISPSITENAME"] = disp[0]["DISPSITENAME"];
                    }
                    #endregion
                    drCopy["QE_OLD_ID"] = drCopy["QE_ID"].ToString();
                    drCopy["QE_COPY_INDEX"] = "1";

                    dt_Disp.Rows.Add(drNew);
                    dt_overResult.Rows.Add(drCopy.ItemArray);
                }
                gv_OverDueQprice.MoveLast();

            }
            // Both tabs rebind formulas with 1 and set the Copy menu state, even when the loop
            // stopped early or nothing was selected.
            BindFormulas(1);

            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());
            ube_QE_USERSITENAME.Enabled = false;

        }

        //** 按钮列表：检索（选择配置） **//
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // Opens the price picker modally for the visible tab, passing the current result
            // table, a "using" or "over" mode, the fee type and dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice newForm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);//已选择的报价ID
                newForm.Owner = this;
                newForm.ShowDialog();
                // A flag of 0 from the picker means no new result is taken: the grid is rebound
                // through BindGridData and dicSelect is left as it was.
                if (newForm.flag == 0)
                {
                    newForm.Dispose();
                    BindGridData();
                    return;
                }


                // On a non-empty result, the picker's first table replaces dt_usingResult
                // outright, so its contents become exactly what the picker returned.
                DataSet ds_price = newForm.ds_price;
                if (Utility.GetRowCount(ds_price) > 0)
                {
                    #region
                    dt_usingResult = ds_price.Tables[0];
                    // The copy and date handlers above index QDR_RELATIONSITE, QE_OLD_ID,
                    // QE_COPY_INDEX and ISLOAD by name, and DataRow throws ArgumentException for a
                    // column the table lacks, so these columns are added here. Added without a
                    // type, they are string columns.
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<string> lists = new List<string>();
                    lists.Add("QE_STARTUP");
                    this.dt_usingResult = OfferHelper.DtClone(dt_usingResult, lists);
                    // The filter on the binding source is removed before rebinding. With exactly
                    // one row, that row's detail is loaded straight away.
                    this.curDataSource1.RemoveFilter();
                    if (1 == Utility.GetRowCount(dt_usingResult))
                    {
                        LoadDetail(this.dt_usingResult.Rows[0], 1);
                    }
                    this.curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges marks every loaded row Unchanged, so only later edits show as
                    // modified.
                    dt_usingResult.AcceptChanges();
                    #endregion
                }
                else
                {
                    // An empty result clears the grid binding and the formula rows but leaves
                    // dt_usingResult itself untouched.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The picker's dicSelect is kept and passed back in on the next open. The in-use
                // tab then rebinds formulas with 0, and the overdue tab below rebinds with 1.
                dicSelect = newForm.dicSelect;

                BindFormulas(0);
                newForm.Dispose();


            }
            else
            {
                // Overdue tab: the same flow, using dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                FrmSelectPrice newForm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);//已选择的报价ID
                newForm.Owner = this;
                newForm.ShowDialog();
                if (newForm.flag == 0)
                {
                    newForm.Dispose();
                    BindGridData();
                    return;
                }


                DataSet ds_price = newForm.ds_price;
                if (Utility.GetRowCount(ds_price) > 0)
                {
                    #region
                    dt_overResult = ds_price.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> lists = new List<string>();
                    lists.Add("QE_STARTUP");
                    this.dt_overResult = OfferHelper.DtClone(dt_overResult, lists);
                    this.curDataSource2.RemoveFilter();
                    if (1 == Utility.GetRowCount(dt_overResult))
                    {
                        LoadDetail(this.dt_overResult.Rows[0], 1);
                    }
                    this.curDataSource2.DataSource = dt_overResult;
                    dt_overResult.AcceptChanges();
                    #endregion
                }
                else
                {
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = newForm.dicSelect;

                BindFormulas(1);
                newForm.Dispose();


            }



        }
    }
}
