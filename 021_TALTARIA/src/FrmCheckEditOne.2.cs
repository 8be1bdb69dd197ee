using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Linq;

namespace TALTARIA
{
    public partial class FrmCheckEditOne : BaseFrm
    {
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            cur_PRECENTER.Focus();
            gv4.UpdateCurrentRow();
            try
            {
                DataTable changes = dtInfo.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(changes) > 0)
                {
                    List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                    Dictionary<string, string> newdic;
                    foreach (DataRow r in changes.Rows)
                    {
                        newdic = new Dictionary<string, string>();
                        foreach (DataColumn col in changes.Columns)
                        {
                            if (col.ColumnName.Equals("BILL_CODE") || col.ColumnName.Equals("SCAN_SITE"))
                            {
                                newdic.Add(col.ColumnName, r[col.ColumnName].ToString());
                            }
                            if (!r[col.ColumnName, DataRowVersion.Current].Equals(r[col.ColumnName, DataRowVersion.Original]))
                            {
                                newdic.Add(col.ColumnName, r[col.ColumnName].ToString());
                            }
                        }
                        newdic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        newdic.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
                        newdic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        newdic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        list.Add(newdic);
                    }
                    ShowWait();
                    string para = JsonConvertHelper.DicToTableJson(list, "TAB_ACCOUNT_LIST_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.settlement, "saveTAB_TABLES", para);
                    CloseWait();
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        curDataSource1.SucceedData();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("账单编辑保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            this.gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            gv4.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            Close();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            if (gv4.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
                this.gv4.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            }
            else
            {
                Istool = false;
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        private bool validateCheck()
        {
            return false;
        }

        /// <summary>
        /// 表格控件选择时变化点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(des) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("网点编号", "SITE_CODE");
                showItem.Add("网点名称", "SITE_NAME");
                showItem.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(des, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(DESTINATION, frm.Result["DESTINATION_NAME"].ToString());
                        //无源数据是否赋值网点名称
                        DataRow[] rows = allSite.Select("SITE_NAME='" + frm.Result["SITE_NAME"].ToString() + "'");
                        if (rows.Length > 0)
                        {
                            this.gv4.SetFocusedRowCellValue(NEXT_STATION, rows[0]["SITE_NAME"].ToString());
                            this.gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, rows[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("客户编号", "SITE_CODE");
                showItem.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(SEND_SITE, frm.Result["SITE_NAME"].ToString());
                        this.gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("客户编号", "SITE_CODE");
                showItem.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(SEND_SITE, frm.Result["SITE_NAME"].ToString());
                        this.gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("客户编号", "SITE_CODE");
                showItem.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(NEXT_STATION, frm.Result["SITE_NAME"].ToString());
                        this.gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_PreStation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> showItem = new Dictionary<string, string>();
                showItem.Add("客户编号", "SITE_CODE");
                showItem.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, showItem);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv4.SetFocusedRowCellValue(PRE_STATION, frm.Result["SITE_NAME"].ToString());
                        this.gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_PreStation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drToGetSite = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drToGetSite != null)
            {
                this.gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, drToGetSite["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        private void rep_DESTINATION_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = null;
            TextEdit edt = sender as TextEdit;
            string text = edt.Text;
            DataRow focusRow = this.gv4.GetDataRow(this.gv4.FocusedRowHandle);
            if (focusRow != null)
            {
                if (Utility.GetRowCount(des) > 0)
                {
                    DataRow[] drs = des.Select("DESTINATION_NAME ='" + text.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                }
            }
            if (dr == null)
            {
                edt.Text = "";
            }
        }
        private void rep_SEND_SITE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drToGetSite = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drToGetSite != null)
            {
                this.gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, drToGetSite["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        private void rep_DISPATCH_SITE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drToGetSite = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drToGetSite != null)
            {
                this.gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, drToGetSite["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        private void rep_NEXT_STATION_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drToGetSite = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (drToGetSite != null)
            {
                this.gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, drToGetSite["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        private DataRow txtLeave(object sender, string code, string name, DataTable dt)
        {
            DataRow dr = null;
            TextEdit edt = sender as TextEdit;
            string text = edt.Text;
            DataRow focusRow = this.gv4.GetDataRow(this.gv4.FocusedRowHandle);
            if (focusRow != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    DataRow[] drs = dt.Select(code + " ='" + text.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                    else
                    {
                        drs = dt.Select(name + " ='" + text.Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            dr = drs[0];
                        }
                    }
                }
            }
            if (dr == null)
            {
                edt.Text = "";
            }
            return dr;
        }

        /// <summary>
        /// 页面CheckBox控件状态
        /// </summary>
        /// <param name="page"></param>
        /// <param name="flg"></param>
        private void PageClearCheck(DevExpress.XtraTab.XtraTabPage page, bool flg)
        {
            foreach (System.Windows.Forms.Control item in page.Controls)
            {
                if (item is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit ckb = item as DevExpress.XtraEditors.CheckEdit;
                    ckb.Checked = flg;
                }
            }
        }

        /// <summary>
        /// 充值一级复核查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 充值二级复核查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 计算二是否为“1”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rowHandles = gv4.GetSelectedRows();
                foreach (int rowHandle in rowHandles)
                {
                    gv4.SetRowCellValue(rowHandle, BL_CALC2, 1);
                }
            }
        }

        /// <summary>
        /// 计算二是否为“0”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rowHandles = gv4.GetSelectedRows();
                foreach (int rowHandle in rowHandles)
                {
                    gv4.SetRowCellValue(rowHandle, BL_CALC2, 0);
                }
            }
        }

        private void gv1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            List<string> list = new List<string>() { "BL_CHECKONE", "CHECKONE_MAN", "CHECKONE_DATE", "BL_SIGNCOME", "REMARK" };
            if (!list.Contains(e.Column.FieldName))
            {
                DataRow dr = gv4.GetDataRow(e.RowHandle);
                GetFee(dr);
            }
        }

        private void gv1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }
        private bool ValidateRow()
        {
            DataRow dr = gv4.GetFocusedDataRow();
            return true;
        }

        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ShowWait();
                DataTable dt = new DataTable();
                dt.Columns.Add("BILL_CODE");
                dt.Columns.Add("SCAN_SITE");
                dt.TableName = "TAB_ACCOUNT_LIST_UPT";
                int[] rows = gv4.GetSelectedRows();
                foreach (int row in rows)
                {
                    string BILL_CODE = gv4.GetRowCellValue(row, this.BILL_CODE.Name).ToString();
                    string SCAN_SITE = gv4.GetRowCellValue(row, this.SCAN_SITE.Name).ToString();
                    DataRow[] drs = dtInfo.Select("BILL_CODE = '" + BILL_CODE + "' AND SCAN_SITE='" + SCAN_SITE + "' AND BL_CALC='0'");
                    if (drs.Length == 1)
                    {
                        if (drs[0]["BL_LOCK"].ToString().Equals("1"))
                        {
                            CloseWait();
                            XtraMessageBox.Show(BILL_CODE + "账单已锁账，请确认！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (drs[0]["BL_CHECKONE"].ToString().Equals("1") ||
                        drs[0]["BL_CHECKTWO"].ToString().Equals("1") ||
                        drs[0]["BL_CHECKALL"].ToString().Equals("1"))
                            continue;
                        DataRow row1 = dt.NewRow();
                        row1["BILL_CODE"] = drs[0]["BILL_CODE"].ToString();
                        row1["SCAN_SITE"] = drs[0]["SCAN_SITE"].ToString();
                        dt.Rows.Add(row1);
                    }
                }
                DataSet ds1 = new DataSet();
                if (Utility.GetRowCount(dt) > 0)
                {
                    ds1.Tables.Add(dt);
                }
                else
                {
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CloseWait();
                    return;
                }
                string para = JsonConvertHelper.MassDataSetConvertJson(ds1);
                DataSet ds = HttpHelper.TransData(ServerName.settlement, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC, para);
                if (Utility.IsTranOK(ds))
                {
                    CloseWait();
                    int count = gv4.SelectedRowsCount;
                    if (count > 200)
                    {
                        int m = count / 1000;
                        if (count % 100 != 0) m++;
                        XtraMessageBox.Show("重算完成！请于" + m + "分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                else 
                {
                    CloseWait();
                    XtraMessageBox.Show("重算失败！" + Utility.GetError(ds.Tables[0]), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.ddlFilter.Text) && !string.IsNullOrWhiteSpace(this.txtValue.Text))
            {
                string key = string.Empty;
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        key = "DESTINATION";
                        break;
                    case "上一站":
                        key = "PRE_STATION";
                        break;
                    case "下一站":
                        key = "NEXT_STATION";
                        break;
                    case "重量":
                        key = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        key = "CLASS";
                        break;
                    case "派送方式":
                        key = "DISPATCH_MODE";
                        break;
                    case "备注":
                        key = "REMARK";
                        break;
                    case "寄件平级分拨中心":
                        key = "SCAN_SITE3";
                        break;
                    case "目的平级分拨中心":
                        key = "DESTINATION_CENTER";
                        break;
                }
                if (Utility.GetRowCount(dtInfo) > 0)
                {
                    ShowWait();
                    int[] rows = gv4.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        if (gv4.GetRowCellValue(row, "BL_CHECKTWO").ToString().Equals("1"))
                        {
                            continue;
                        }
                        gv4.SetRowCellValue(row, key, this.txtValue.Text.Trim());
                    }
                    CloseWait();
                }
                (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
            }
        }

        private void gv4_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == BL_CHECKONE)
            {
                DataRow dr = gv4.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr["BL_CHECKONE", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        gv4.SetFocusedRowCellValue(BL_CHECKONE, "0");
                        gv4.SetFocusedRowCellValue(CHECKONE_MAN, "");
                        gv4.SetFocusedRowCellValue(CHECKONE_DATE, "");
                    }
                    else
                    {
                        gv4.SetFocusedRowCellValue(BL_CHECKONE, "1");
                        gv4.SetFocusedRowCellValue(CHECKONE_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv4.SetFocusedRowCellValue(CHECKONE_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
            if (e.Column == BL_SIGNCOME)
            {
                DataRow cdr = gv4.GetFocusedDataRow();

                if (cdr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                {
                    return;
                }
                if (cdr["BL_SIGNCOME", DataRowVersion.Original].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已经付派费的不能取消！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //派费有误标志为'1'的才能这样设定

                    if (!string.IsNullOrWhiteSpace(cdr["SIGN_SITE"].ToString()) && cdr["BL_NECHECK"].ToString().Equals("1") && cdr["BL_SIGN"].ToString().Equals("1"))
                    {
                        if (cdr["BL_SIGNCOME"].ToString().Equals("1"))
                        {
                            gv4.SetFocusedRowCellValue(BL_SIGNCOME, "0");
                        }
                        else
                        {
                            gv4.SetFocusedRowCellValue(BL_SIGNCOME, "1");
                        }
                    }
                }
            }
        }

        private void gv4_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = gv4.GetFocusedDataRow();
            if (dr != null)
            {
                if (dr["BL_CHECKONE"].ToString().Equals("1"))
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
