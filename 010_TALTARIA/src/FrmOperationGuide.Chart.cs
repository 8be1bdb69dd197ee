/*
 * Builds a bar series that summarises the previous day's confirmed balance records for the current
 * user's owner site. It also opens a message-processing form from a tree double-click and
 * implements the form's exit and disposal. BuilderDevChart formats an Oracle SQL string and sends
 * it through HttpHelper.TransData. It stores the first result table in Dt_girr, then reshapes that
 * table's single row into a four-row Name/Value table that supplies the series points.
 * tree_GG_DoubleClick uses the guid field to create the target form by reflection from a
 * separately loaded assembly and shows it under the same MDI parent.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TALTARIA
{
    public partial class FrmOperationGuide : BaseFrm
    {
        /// <summary>
        /// 创建图表
        /// </summary>
        private void BuilderDevChart()
        {
            //页面参数
            System.Collections.Generic.Dictionary<String, String> parms = new System.Collections.Generic.Dictionary<string, string>();
            // The innermost query keeps only rows with BL_CONFIRM = 1 whose BALANCE_DATE falls on
            // the day given by {0} and whose CENTER_NAME equals {1}. Each SUM(CASE ...) column
            // adds BALANCE_CUR_MONEY only for the listed BALANCE_TYPE values and adds 0 otherwise,
            // so every category column is a number per centre and site, never NULL. The middle
            // query left-joins TAB_SITE by site name and adds those columns into four groups. The
            // outer query sums the groups with NVL(..., 0), so it returns exactly one row, with
            // zeros when nothing matches.
            string SELECTSQL = @" SELECT NVL(SUM(收入汇总), 0) AS DS,NVL(SUM(代收代付汇总), 0) AS HZ,NVL(SUM(支出汇总), 0) AS ZC,NVL(SUM(其他汇总), 0) AS QT FROM  (SELECT 
       A.SUPERIOR_SITE AS 所属网点,
       B.中转费 + 付干线费 + 其他费用 + 到付款 + 派件费 + 租车费 + 签回单 + 费用调整 + 超区费 + 超重费 + 超长费 + 转件费 + 转运费 +
       进仓服务费 + 进仓费 AS 代收代付汇总,
       B.备用金 + 存款 + 押金 + 捐款 + 提现金 + 清系统 + 进账款 AS 其他汇总,
       B.班车费补贴 + 返点费用 AS 支出汇总,
       B.仲裁费用 + 会务费 + 保险费 + 到付款手续费 + 加盟费 + 发票税金 + 干线费 + 房租费 + 操作费 + 水电费 + 物料费 + 班车费 + 短信费 + 管理费 + 系统费 + 罚款 + 车线费 AS 收入汇总
  FROM (SELECT T.CENTER_NAME AS 财务中心,
               T.SITE_NAME AS 网点,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收中转费',
                                             '收中转费取消',
                                             '收中转费调整',
                                             '固定中转费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 中转费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('付干线费', '付干线费调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 付干线费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('遗失/延误赔偿取消',
                                             '遗失/延误赔偿',
                                             '遗失/延误罚款取消',
                                             '遗失/延误罚款') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 仲裁费用,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收会务费', '退会务费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 会务费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN
                          ('收保险费', '退保险费', '保险赔付', '保险赔付取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 保险费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收上楼费',
                                             '付上楼费',
                                             '收送货费',
                                             '付送货费',
                                             '付代取件费',
                                             '收附加费',
                                             '付附加费',
                                             '收二次派件费',
                                             '收二次派件费取消',
                                             '付二次派件费取消',
                                             '付二次派件费',
                                             '收其他费用',
                                             '付其他费用',
                                             '收代取件费',
                                             '转入',
                                             '转出') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 其他费用,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收到付款',
                                             '付到付款',
                                             '收到付款取消',
                                             '付到付款取消',
                                             '收到付款调整',
                                             '付到付款调整',
                                             '到付款充值',
                                             '到付款提现',
                                             '寄到付款',
                                             '派到付款',
                                             '派到付款调整',
                                             '寄到付款取消',
                                             '寄到付款调整',
                                             '派到付款取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 到付款,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收到付款手续费',
                                             '收到付款手续费取消',
                                             '收到付款手续费调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 到付款手续费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('加盟费', '退加盟费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 加盟费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('退发票税金',
                                             '收发票税金',
                                             '税金',
                                             '作废收发票税金',
                                             '扣充值开票税金') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 发票税金,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('市场部备用金') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 备用金,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('充值', '充值取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 存款,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN
                          ('收干线费', '收干线费取消', '收干线费调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 干线费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收房租费', '退房租费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 房租费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('押金', '退押金') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 押金,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('捐款') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 捐款,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('提现金',
                                             '提现金手续费',
                                             '提现金取消',
                                             '提现金手续费取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 提现金,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN
                          ('收操作费', '收操作费取消', '收操作费调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 操作费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收水电费', '退水电费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 水电费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收派件费',
                                             '收派件费取消',
                                             '付派件费',
                                             '付派件费取消',
                                             '收派件费调整',
                                             '付派件费调整',
                                             '付中转费',
                                             '付中转费取消',
                                             '付中转费调整',
                                             '收派费',
                                             '收派费调整',
                                             '收派费取消',
                                             '付派费',
                                             '付派费调整',
                                             '付派费取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 派件费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('账户清零') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 清系统,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收物料费',
                                             '退物料费',
                                             '收车身广告费',
                                             '退车身广告费',
                                             '扣物料款',
                                             '退物料款',
                                             '返电子标签',
                                             '扣电子标签') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 物料费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收班车费', '退班车费', '班车费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 班车费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('班车费补贴', '班车费补贴取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 班车费补贴,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('短信扣费', '短信扣费取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 短信费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN
                          ('收租车费', '收租车费取消', '付租车费', '付租车费取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 租车费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收签回单费',
                                             '收签回单费取消',
                                             '付签回单费',
                                             '付签回单费取消',
                                             '收签回单费调整',
                                             '付签回单费调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 签回单,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('退管理费', '管理费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 管理费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('系统使用费', '退系统费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 系统费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('有货无单',
                                             '重量不符罚款',
                                             '中心代理录单费用',
                                             '未签收罚款',
                                             '运单调整费',
                                             '录单不规范罚款',
                                             '退录单不规范罚款',
                                             '取消罚款',
                                             '退延误到件罚款',
                                             '未录签回单罚款',
                                             '退面单操作不规范罚款',
                                             '退延误签收罚款',
                                             '退有货无单罚款',
                                             '退重量不符罚款',
                                             '中心代理录单费用取消',
                                             '延误到件罚款',
                                             '面单操作不规范',
                                             '延误签收罚款',
                                             '未扫描罚款',
                                             '罚款',
                                             '收改运单费',
                                             '退中心代理录单费',
                                             '中心代录录单费用',
                                             '中心代录录单费用调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 罚款,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('费用调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 费用调整,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收超区费', '付超区费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 超区费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收超重费',
                                             '收超重费取消',
                                             '收超重费调整',
                                             '付超重费',
                                             '付超重费取消',
                                             '付超重费调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 超重费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('付超长费',
                                             '收超长费取消',
                                             '收超长费',
                                             '付超长费取消',
                                             '付超长费调整',
                                             '收超长费调整') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 超长费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('广东车线费',
                                             '山东车线费',
                                             '潮汕车线费',
                                             '广东偏远车线费',
                                             '福建车线费',
                                             '河南车线费',
                                             '台州车线费',
                                             '北京车线费',
                                             '江西车线费',
                                             '河北车线费',
                                             '天津车线费',
                                             '退车线费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 车线费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('付转件费', '收转件费') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 转件费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN
                          ('收转运费', '收转运费取消', '付转运费', '付转运费取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 转运费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('返点', '返点取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 返点费用,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('收进仓服务费',
                                             '收进仓服务费取消',
                                             '付进仓服务费',
                                             '付进仓服务费取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 进仓服务费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN
                          ('收进仓费', '收进仓费取消', '付进仓费', '付进仓费取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 进仓费,
               SUM(CASE
                     WHEN T.BALANCE_TYPE IN ('退进账款', '退进账款取消') THEN
                      NVL(T.BALANCE_CUR_MONEY, 0)
                     ELSE
                      0
                   END) AS 进账款
          FROM TAB_BALANCE_DETAIL T
         WHERE BL_CONFIRM = 1
           AND T.BALANCE_DATE >=
               to_date('{0} 00:00:00', 'YYYY-MM-DD HH24:MI:SS')
           AND T.BALANCE_DATE <=
               to_date('{0} 23:59:59', 'yyyy-mm-dd hh24:mi:ss')
           AND T.CENTER_NAME = '{1}'
         GROUP BY T.CENTER_NAME, T.SITE_NAME) B
  LEFT JOIN TAB_SITE A
    ON A.SITE_NAME = B.网点
 WHERE 1 = 1)";
           
            // The query always covers the day before the local clock's current date. If the form
            // loads at 08:00 on some day, the filter runs from 00:00:00 to 23:59:59 of the day
            // before.
            DateTime current = DateTime.Now;
            current = current.AddDays(-1);
            // The date is formatted as yyyy-MM-dd to match the 'YYYY-MM-DD HH24:MI:SS' mask that
            // to_date uses in the SQL. A null OWNER_SITE becomes an empty string. Each single
            // quote is doubled so that a value such as O'Hare becomes O''Hare and stays inside the
            // '{1}' literal.
            string sql = string.Format(SELECTSQL, current.ToString("yyyy-MM-dd"), (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''"));
            // The whole statement is sent as the value of the "SQL" key. The server-side query
            // interface receives SQL text rather than bound parameters.
            parms.Add("SQL", sql.ToString());
            // The dictionary is serialised under the name DATABASE_QRY before it is posted to the
            // query service.
            System.String json = JsonConvertHelper.DicToTableJson(parms, "DATABASE_QRY");
            // The call is synchronous, so the form waits until the service replies.
            System.Data.DataSet result = HttpHelper.TransData(ServerName.SERVICE, MethodName.qryDATABASE_INTERFACE, json);
            // Utility.IsTranOK decides whether the reply is usable. On any other outcome the
            // method stops before it builds any table or series.
            if (Utility.IsTranOK(result))
            {
                // Dt_girr is a form-level field, so the last successful result stays available
                // after this method returns. The code below reads it directly.
                Dt_girr = result.Tables[0];
            }
            else
            {
                // An early return leaves Dt_girr at whatever value it held before, and no series
                // is built.
                return;
            }

            // This two-column table is the shape the series is built from. Name is the bar label
            // and Value is the bar height.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Value", typeof(decimal));

            // The outer query always yields one row, so Rows[0] exists whenever the call
            // succeeded. DS holds the income group, which combines items such as franchise, rent,
            // trunk-line and penalty fees. Each value is converted to text and parsed back into a
            // decimal.
            dt.Rows.Add("收入", decimal.Parse(Dt_girr.Rows[0]["DS"].ToString()));
            // ZC holds only the shuttle-bus subsidy and rebate columns.
            dt.Rows.Add("支出", decimal.Parse(Dt_girr.Rows[0]["ZC"].ToString()));
            // HZ holds the collect-and-pay group, which includes transfer, delivery,
            // cash-on-delivery and overweight or oversize fees.
            dt.Rows.Add("代收代付", decimal.Parse(Dt_girr.Rows[0]["HZ"].ToString()));
            // QT holds the other group, which covers petty cash, top-ups, deposits, donations,
            // withdrawals, account resets and receipts.
            dt.Rows.Add("其他", Dt_girr.Rows[0]["QT"].ToString());

            // The series is a bar view with one bar per row of dt, in the order the rows were
            // added: income, expense, collect-and-pay, then other.
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series("昨天结算统计", DevExpress.XtraCharts.ViewType.Bar);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each point uses the Name column as its argument and the Value column, converted
                // to double, as its single value. For example, a Value of 1234.50 becomes a bar at
                // 1234.5.
                DevExpress.XtraCharts.SeriesPoint point = new DevExpress.XtraCharts.SeriesPoint(dt.Rows[i]["Name"].ToString(), new double[] { Convert.ToDouble(dt.Rows[i]["Value"].ToString()) });
                series.Points.Add(point);
            }
            // The legend entry for each point shows both its label and its amount, not the label
            // alone.
            series.LegendPointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;

            // The title object is created here with the text for yesterday's settlement
            // statistics.
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            chartTitle1.Text = "昨日结算统计表";

            // Tooltips are turned on so that hovering over a bar shows its value.
            series.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            // General numeric format shows amounts as plain numbers rather than as currency or
            // percent.
            series.Label.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General; //  设置数值显示为数字
            // A numerical value scale lets bar heights grow in proportion to the amounts,
            // including negative sums from refunds and cancellations.
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            // With precision 2, a label for 1234.5 displays two decimal places.
            series.Label.PointOptions.ValueNumericOptions.Precision = 2;
            // dt is also assigned as the series data source, in addition to the points added in
            // the loop above.
            series.DataSource = dt;
        }


        /// <summary>
        /// The handler acts only when guid holds a real message id. An empty or whitespace value,
        /// or the literal "1", does nothing.
        /// </summary>
        private void tree_GG_DoubleClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(guid) && !guid.Equals("1"))
            {//消息处理页面
                // The form type is found by its full name inside the 009_TALTARIA assembly.
                // LoadAssembly supplies that assembly at runtime rather than through a
                // compile-time reference.
                string className = "TALTARIA.FrmMessageProcess";
                string dll = "009_TALTARIA";
                System.Reflection.Assembly assembly = LoadAssembly(dll);
                // If ContainMDIChild reports that a child of this class is already open, no second
                // instance is created.
                if (!ContainMDIChild(className))
                {
                    // The wait indicator covers the reflection call, which can be slow while the
                    // form's constructor runs.
                    ShowWait();
                    object t;
                    try
                    {
                        // ignoreCase is true, so the class name is matched without regard to case.
                        // The constructor chosen is the one that accepts the arguments guid and
                        // null. If the constructor throws, the exception leaves this handler after
                        // the finally block runs.
                        t = assembly.CreateInstance(className, true, System.Reflection.BindingFlags.Default, null, new object[] { guid, null }, null, null);
                    }
                    finally
                    {
                        // Putting CloseWait in finally ensures the wait indicator is dismissed
                        // even when CreateInstance throws.
                        CloseWait();
                    }
                    // Nothing is shown when CreateInstance returns null.
                    if (t != null)
                    {
                        var MsgMx = t as System.Windows.Forms.Form;
                        // The new form gets this form's MdiParent, so it opens as a sibling child
                        // in the same MDI container and not as a child of this form.
                        MsgMx.MdiParent = MdiParent;
                        MsgMx.Show();
                    }
                }

            }
        }

        /// <summary>
        /// Exit is the base-form hook for leaving the page. Here it just closes this form.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Standard form disposal. Designer components are released only on an explicit Dispose,
        /// not during finalisation, and the base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Checking for null avoids an exception when the designer created no container
            // components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
