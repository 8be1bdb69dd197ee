/*------------------------------------------------------------------------

该窗口是运单创建界面选择车线的弹出选择窗口。

------------------------------------------------------------------------*/

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;


namespace TALTARIA
{
    public partial class FrmSelectLine : BaseFrm
    {
        /// <summary>
        /// Works both ways: the caller can preset comma-separated line codes to pre-check rows, and
        /// OK overwrites it with the checked codes, each followed by a comma, e.g. "L01,L03,".
        /// Closing with the close button leaves it unchanged.
        /// </summary>
        public string strResult;
        /// <summary>
        /// Starts as an empty table, so binding and AcceptChanges still work when the query returns
        /// no rows.
        /// </summary>
        DataTable dtInfo = new DataTable();
        public FrmSelectLine()
        {
            InitializeComponent();
        }

        private void FrmSelectLine_Load(object sender, EventArgs e)
        {
            BindDate();
        }

        /// <summary>
        /// 绑定车线信息
        /// </summary>
        private void BindDate()
        {
            StringBuilder strSql = new StringBuilder();
            // The constant '0' column starts every row unchecked, and the grid and handlers read
            // it as ISSELECT. Rows whose IS_ADD is null count as 0, so they are listed too.
            strSql.Append(" select l.*,'0' as isselect from TAB_TRUCK_LINE l where 1=1 and nvl(IS_ADD,0)=0 ");

            Dictionary<string, string> dicJson = new Dictionary<string, string>();
            // Line breaks and tabs are stripped from the SQL before it is wrapped into the
            // request.
            dicJson.Add("SQL", strSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));

            string strJson = JsonConvertHelper.DicToTableJson(dicJson, "DATABASE_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.Config, MethodName.qryDATABASE_INTERFACE, strJson);

            if (Utility.IsTranOK(ds))
            {
                if (Utility.GetRowCount(ds.Tables[0]) == 0)
                {
                    // With no rows, the previously bound table is kept but emptied.
                    dtInfo.Rows.Clear();
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        List<string> listLineCode = new List<string>();
                        // TrimEnd drops the trailing comma that btn_OK_Click writes, so "L01,L03,"
                        // yields L01 and L03 and no empty entry.
                        string[] arrCode = strResult.TrimEnd(',').Split(',');
                        foreach (string strLine in arrCode)
                        {
                            listLineCode.Add(strLine);
                        }
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Codes are matched as exact strings, so any stray spaces left in
                            // strResult stop a match.
                            if (listLineCode.Contains(dr["LINE_CODE"].ToString()))
                            {
                                dr["ISSELECT"] = "1";
                            }
                        }
                    }

                    dtInfo = ds.Tables[0];
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dtInfo;
                // Called after the pre-checks, so those marks count as the table's unchanged
                // state.
                dtInfo.AcceptChanges();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
            }

        }

        /// <summary>
        /// 确定按扭 ，返回选择的车线编号字符串(用逗号隔开），关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no rows in the grid, strResult keeps whatever the caller preset.
            if (gv_info.DataRowCount > 0)
            {
                string result = string.Empty;
                foreach (DataRow dr in dtInfo.Rows)
                {
                    if (dr["ISSELECT"].ToString().Equals("1"))
                    {
                        // Checked rows L01 and L03 give "L01,L03,", in table order.
                        result += dr["LINE_CODE"].ToString() + ",";
                    }
                }
                strResult = result;
            }

            this.Close();
        }

        /// <summary>
        /// 关闭弹出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 选择车线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_info_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == ISSELECT)
            {
                // The view is not editable, so the check is toggled here on the focused row. "1"
                // becomes "0", and any other value becomes "1".
                gv_info.SetFocusedRowCellValue(ISSELECT, e.CellValue.ToString().Equals("1") ? "0" : "1");
            }
        }

    }
}
