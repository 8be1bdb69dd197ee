/*
 * Lets a head-office user pick a site and see one grid row holding a stock balance for each of
 * five goods. On load, GetSite fills the site picker from the local "loginSiteOwner" rows. The
 * inherited Serach hook then calls BindGrid, which builds an SQL text, sends it as JSON through
 * HttpHelper.TransData and binds the first returned table to curDataSource1. The field dt_sum
 * holds the currently bound table; when the reply is unusable, BindGrid swaps in an empty table
 * and Init gives it the five columns the grid reads by FieldName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    public partial class FrmGoodsQryZong : BaseFrm
    {
        private DataTable dt_sum = new DataTable();

        public FrmGoodsQryZong()
        {
            InitializeComponent();

        }

        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        private void FrmGoodsQryZong_Load(object sender, EventArgs e)
        {
            GetSite();
        }

        public void Init()
        {
            // This guard lets Init run twice on one table, since adding a column name that already
            // exists throws DuplicateNameException.
            if (dt_sum.Columns.Contains("MAIN_FACE"))
                return;
            dt_sum.Columns.Add("MAIN_FACE");
            dt_sum.Columns.Add("SUB_SURFACE");
            dt_sum.Columns.Add("PAY_FACE");
            dt_sum.Columns.Add("INNER_ENVELOPE");
            dt_sum.Columns.Add("RETURN_LABEL");
        }

        public void GetSite()
        {
            var power = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(power) > 0)
            {
                var dv = power.DefaultView;
                // Only users whose TYPE is "总部" get choices, and only rows typed "财务中心"; for any
                // other user, or when the filter leaves no rows, the picker stays unconfigured.
                if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
                {
                    dv.RowFilter = " TYPE ='财务中心'";
                    if (Utility.GetRowCount(dv.ToTable()) > 0)
                        cbe_site.SetButtonEditConfig(dv.ToTable(), LocalDataType.TAB_SITE);
                }
            }
        }

        public override void Serach()
        {
            this.BindGrid();
        }

        /// <summary>
        /// 绑定datagridview
        /// </summary>
        private void BindGrid()
        {
            try
            {
                if (!BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
                {
                    XtraMessageBox.Show("此页面是给总部使用!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A blank or whitespace-only site stops the query before any SQL is built.
                if (string.IsNullOrWhiteSpace(cbe_site.Text.ToString().Trim()))
                {
                    XtraMessageBox.Show("查看网点不可以为空!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //查询本地网点的物料库存 在库
                Dictionary<string, string> d = new Dictionary<string, string>();
                StringBuilder sql = new StringBuilder();
                // Doubling each single quote keeps a name such as A'B inside the quoted SQL
                // literals it is pasted into, as A''B.
                string site = cbe_site.Text.ToString().Trim().Replace("'", "''");

                // Each column repeats one formula with a different GOODS_NAME: minus all
                // TAB_BILL_PROVIDE bills for the site, plus all TAB_BILL_GOOGSINOUT quantities for
                // the site, plus the provide bills whose MARK_NO is 0. The net effect subtracts
                // only the provide rows whose MARK_NO is not 0, including null. Example: provide
                // rows of 100 (MARK_NO 0) and 30 (MARK_NO 1) with an in/out total of 500 give -130
                // + 500 + 100 = 470. NVL turns empty sums into 0, and ROWNUM < 2 keeps a single
                // row.
                sql.Append(@"SELECT PI.MAIN_FACE,
       PI.SUB_SURFACE,
       PI.PAY_FACE,
       PI.INNER_ENVELOPE,
       PI.RETURN_LABEL
  FROM (SELECT (SELECT NVL((SELECT -SUM(NVL(BILL_NUMBER,0)) FROM TAB_BILL_PROVIDE P 
  WHERE P.PROVIDE_SITE = '" + site + @"' AND P.GOODS_NAME = '主单'),0)+NVL((SELECT SUM(NVL(QUANITY, 0))FROM TAB_BILL_GOOGSINOUT T 
  WHERE T.GOODS_NAME = '主单'AND T.APPLY_SITE = '" + site + @"'),0) + NVL((SELECT SUM(NVL(BILL_NUMBER, 0))
             FROM TAB_BILL_PROVIDE P
            WHERE P.PROVIDE_SITE = '" + site + @"'
              AND P.GOODS_NAME = '主单' AND MARK_NO = 0),
           0) FROM DUAL) AS MAIN_FACE,
               (SELECT NVL((SELECT -SUM(NVL(BILL_NUMBER,0)) FROM TAB_BILL_PROVIDE P 
  WHERE P.PROVIDE_SITE = '" + site + @"' AND P.GOODS_NAME = '子单'),0)+NVL((SELECT SUM(NVL(QUANITY, 0))FROM TAB_BILL_GOOGSINOUT T 
  WHERE T.GOODS_NAME = '子单'AND T.APPLY_SITE = '" + site + @"'),0)+ NVL((SELECT SUM(NVL(BILL_NUMBER, 0))
             FROM TAB_BILL_PROVIDE P
            WHERE P.PROVIDE_SITE = '" + site + @"'
              AND P.GOODS_NAME = '子单' AND MARK_NO = 0),
           0) FROM DUAL) AS SUB_SURFACE,
               (SELECT NVL((SELECT -SUM(NVL(BILL_NUMBER,0)) FROM TAB_BILL_PROVIDE P 
  WHERE P.PROVIDE_SITE = '" + site + @"' AND P.GOODS_NAME = '到付单'),0)+NVL((SELECT SUM(NVL(QUANITY, 0))FROM TAB_BILL_GOOGSINOUT T 
  WHERE T.GOODS_NAME = '到付单'AND T.APPLY_SITE = '" + site + @"'),0)+ NVL((SELECT SUM(NVL(BILL_NUMBER, 0))
             FROM TAB_BILL_PROVIDE P
            WHERE P.PROVIDE_SITE = '" + site + @"'
              AND P.GOODS_NAME = '到付单' AND MARK_NO = 0),
           0) FROM DUAL) AS PAY_FACE,
               (SELECT NVL((SELECT -SUM(NVL(BILL_NUMBER,0)) FROM TAB_BILL_PROVIDE P 
  WHERE P.PROVIDE_SITE = '" + site + @"' AND P.GOODS_NAME = '回单'),0)+NVL((SELECT SUM(NVL(QUANITY, 0))FROM TAB_BILL_GOOGSINOUT T 
  WHERE T.GOODS_NAME = '回单'AND T.APPLY_SITE = '" + site + @"'),0)+ NVL((SELECT SUM(NVL(BILL_NUMBER, 0))
             FROM TAB_BILL_PROVIDE P
            WHERE P.PROVIDE_SITE = '" + site + @"'
              AND P.GOODS_NAME = '回单' AND MARK_NO = 0),
           0)  FROM DUAL) AS INNER_ENVELOPE,
               (SELECT NVL((SELECT -SUM(NVL(BILL_NUMBER,0)) FROM TAB_BILL_PROVIDE P 
  WHERE P.PROVIDE_SITE = '" + site + @"' AND P.GOODS_NAME = '退件标签'),0)+NVL((SELECT SUM(NVL(QUANITY, 0))FROM TAB_BILL_GOOGSINOUT T 
  WHERE T.GOODS_NAME = '退件标签'AND T.APPLY_SITE = '" + site + @"'),0)+ NVL((SELECT SUM(NVL(BILL_NUMBER, 0))
             FROM TAB_BILL_PROVIDE P
            WHERE P.PROVIDE_SITE = '" + site + @"'
              AND P.GOODS_NAME = '退件标签' AND MARK_NO = 0),
           0) FROM DUAL) AS RETURN_LABEL
          FROM DUAL T) PI
 WHERE ROWNUM < 2
");
                // The SQL travels under the key "SQL", which DicToTableJson wraps as a
                // "MATERIEL_QRY" table.
                d.Add("SQL", sql.ToString());

                string ds_json = JsonConvertHelper.DicToTableJson(d, "MATERIEL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.MATERIAL, MethodName.qryMATERIEL_INTERFACE, ds_json);
                // The reply is used only when IsTranOK accepts it and it has more than one table;
                // the data comes from Tables[0]. Any other reply, including one with a single
                // table, falls to the empty-table branch, so the grid still gets its five columns.
                if (Utility.IsTranOK(ds) && ds.Tables.Count > 1)
                {
                    dt_sum = ds.Tables[0];
                    curDataSource1.RemoveFilter();
                }
                else
                {
                    dt_sum = new DataTable();
                    Init();
                }
                curDataSource1.DataSource = dt_sum;
                // Marks the freshly bound rows as unchanged, so none of them starts out flagged as
                // added or modified.
                dt_sum.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Any exception from building, sending or binding is logged and its message shown,
                // rather than passed to the caller.
                LogHelper.Error("查询库存报错:", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 关闭页面
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        private void gvd_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Row handles are compared so that only the focused row is painted yellow, while every
            // other row keeps the view's default appearance.
            if (e.RowHandle == this.gird.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Yellow;          //焦点行
            }
        }
    }
}
