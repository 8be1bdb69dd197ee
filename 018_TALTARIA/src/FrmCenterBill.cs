/*
 * Shows a billing summary for shipments leaving the current centre, broken down by destination
 * area and weight segment, with a filter bar above a read-only grid. On load the date range is set
 * to the current day, and the site and area pickers are filled from the local SQLite cache. Serach
 * checks the date range, builds a filter dictionary, sends it as JSON to the report server, and
 * binds the returned table to the grid through curDataSource1 after appending nine total rows to
 * it. dt_Source holds the table last fetched and is shared between the search and the binding,
 * while the mail button exports whatever the grid currently shows and mails it to the address
 * stored for the user's own site. Export and Exit override BaseFrm; Export hands the work to
 * curDataSource1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmCenterBill : BaseFrm
    {
        private PanelControl panelControl1;
        private CurButtonEdit cbe_AREA;
        private LabelControl labelControl10;
        private ComboBoxEdit cbe_MaterialType;
        private LabelControl labelControl8;
        private ComboBoxEdit cbe_SEVICEWAY;
        private LabelControl labelControl7;
        private ComboBoxEdit cbo_FAST_TYPE;
        private LabelControl labelControl6;
        private CurButtonEdit cbe_SITE;
        private LabelControl labelControl3;
        private DateEdit date_end;
        private LabelControl labelControl2;
        private DateEdit date_begin;
        private LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_count;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_count;
        /// <summary>
        /// The grid columns bind by FieldName to the same column names that Serach reads and
        /// writes, such as TRANSFER_FEE; a column missing from the query result would show blank
        /// here and make Serach throw when it indexes the row by that name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT_SEGMENT;
        private DevExpress.XtraGrid.Columns.GridColumn NUMBER_VOTES;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUNK_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn NET_MANAGE_FEE2;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_FEE;

        /// <summary>
        /// Reads lookup tables from the local SQLite cache; used both for the site and area pickers
        /// in Load and for the e-mail address lookup in btn_SendMail_Click.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Table last returned by the server, with the total rows appended; after a successful
        /// search it is the grid's data source, and the else branch of Serach clears it.
        /// </summary>
        private DataTable dt_Source = new DataTable();
        /// <summary>
        /// Replaced in Load with the cached TAB_SITE and TAB_RANGE tables; they are only used to
        /// configure the two pickers.
        /// </summary>
        private DataTable dt_site = new DataTable();
        private DataTable dt_Area = new DataTable();
        /// <summary>
        /// Wired to gc_count and gv_count in InitializeComponent; setting its DataSource is how
        /// search results reach the grid, and ExportData is used for the toolbar export.
        /// </summary>
        private CurDataSource curDataSource1;
        private SimpleButton btn_SendMail;
        private DevExpress.XtraGrid.Columns.GridColumn BUILD_FEE;
        public FrmCenterBill()
        {
            // Must run before anything else, since every control field used in Load and Serach is
            // created there.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the filter bar: default date range, site and area pickers from the local cache,
        /// and cell merging for the grid.
        /// </summary>
        private void FrmCenterBill_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current day, midnight to 23:59:59, which passes
            // ValidateTime because the span is under one day.
            date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //当前网点
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (dt_site != null && dt_site.Rows.Count> 0)
            {
                // The picker's lookup is configured only when the cache returned rows; otherwise
                // the editor keeps its designer state with SourceData null.
                cbe_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            // Preselects the user's own site even when the lookup was not configured, so by
            // default Serach filters on SEND_SITE.
            cbe_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            //区域
            dt_Area = sqlitehelper.GetSqliteData("TAB_RANGE");
            if (dt_Area != null && dt_Area.Rows.Count > 0)
            {
                // Area has no default value, so Serach sends RANGE_NAME only after the user picks
                // one.
                cbe_AREA.SetButtonEditConfig(dt_Area, LocalDataType.TAB_RANGE);
            }


            // Merging applies only to columns whose AllowMerge is True in the designer; RANGE_NAME
            // is set False, so equal adjacent segment labels and values merge while area names
            // stay in separate cells.
            gv_count.OptionsView.AllowCellMerge = true; //允许合并单元格
        }

        /// <summary>
        /// Validates the range, queries the report server with the current filters, appends one
        /// total row per weight segment plus a grand total, and binds the result; any exception is
        /// logged and shown instead of propagating.
        /// </summary>
        public override void Serach()
        {
            base.ShowWait();
            try
            {
                // An invalid range closes the wait indicator and returns before any request is
                // sent; ValidateTime has already shown its message and moved focus.
                if (!ValidateTime())
                {
                    base.CloseWait();
                    return;
                }

                // The keys beginDate and endDate match the Tag values of the two date editors;
                // TIMECOLUMN names the date column the range is applied to.
                Dictionary<string, string> config = new Dictionary<string, string>();
                config.Add("TIMECOLUMN", "REGISTER_DATE");
                config.Add("beginDate", date_begin.Text);
                config.Add("endDate", date_end.Text);
                // Optional filters: a blank choice, including the empty first item in each combo
                // list, leaves the key out entirely instead of sending an empty value.
                if (!string.IsNullOrWhiteSpace(cbe_SITE.Text))
                    config.Add("SEND_SITE", cbe_SITE.Text);
                if (!string.IsNullOrWhiteSpace(cbo_FAST_TYPE.Text))
                    config.Add("CLASS", cbo_FAST_TYPE.Text);
                if (!string.IsNullOrWhiteSpace(cbe_SEVICEWAY.Text))
                    config.Add("DISPATCH_MODE", cbe_SEVICEWAY.Text );
                if (!string.IsNullOrWhiteSpace(cbe_MaterialType.Text))
                    config.Add("GOODS_TYPE", cbe_MaterialType.Text);
                if (!string.IsNullOrWhiteSpace(cbe_AREA.Text))
                    config.Add("RANGE_NAME", cbe_AREA.Text);
                // Always sent, taken from the logged-in user's finance centre rather than from any
                // control.
                config.Add("SCAN_SITE", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);

                // Turns the filter dictionary into the JSON request text, with
                // TAB_ACCOUNT_LIST_QRY passed as the table name.
                string jsonString = JsonConvertHelper.DicToTableJson(config, "TAB_ACCOUNT_LIST_QRY");
                base.ShowWait();
                // Blocking call on the UI thread; the wait indicator stays up until the reply
                // arrives.
                DataSet ds = HttpHelper.TransData(ServerName.REPORT, MethodName.qryCENTER_TO_ALLAREA_ACCOUT_LIST_SUM, jsonString);
                base.CloseWait();
                // IsTranOK is tested first, so Tables[0] is read only for a successful transfer; a
                // successful reply with an empty first table goes to the else branch.
                if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                {
                    // From here dt_Source is the server's table itself, so the summary rows below
                    // are added to that table.
                    dt_Source = ds.Tables[0];
                    // Each block pairs one summary row with nine accumulators; dr through dr7
                    // follow the eight segment labels in order and dr8 holds the grand total.
                    // NewRow gives rows with this table's schema without adding them, so they stay
                    // out of the loop below.
                    DataRow dr = dt_Source.NewRow();
                    double fs_NUMBER_VOTES = 0;
                    double fs_PIECE_NUMBER = 0;
                    double fs_WEIGHT = 0;
                    double fs_TRANSFER_FEE = 0;
                    double fs_TRUNK_FEE = 0;
                    double fs_NET_MANAGE_FEE2 = 0;
                    double fs_SCAN_FEE = 0;
                    double fs_DISPATCH_FEE = 0;
                    double fs_BUILD_FEE = 0;

                    DataRow dr1 = dt_Source.NewRow();
                    double ys_NUMBER_VOTES = 0;
                    double ys_PIECE_NUMBER = 0;
                    double ys_WEIGHT = 0;
                    double ys_TRANSFER_FEE = 0;
                    double ys_TRUNK_FEE = 0;
                    double ys_NET_MANAGE_FEE2 = 0;
                    double ys_SCAN_FEE = 0;
                    double ys_DISPATCH_FEE = 0;
                    double ys_BUILD_FEE = 0;

                    DataRow dr2 = dt_Source.NewRow();
                    double sd_NUMBER_VOTES = 0;
                    double sd_PIECE_NUMBER = 0;
                    double sd_WEIGHT = 0;
                    double sd_TRANSFER_FEE = 0;
                    double sd_TRUNK_FEE = 0;
                    double sd_NET_MANAGE_FEE2 = 0;
                    double sd_SCAN_FEE = 0;
                    double sd_DISPATCH_FEE = 0;
                    double sd_BUILD_FEE = 0;

                    DataRow dr3 = dt_Source.NewRow();
                    double wz_NUMBER_VOTES = 0;
                    double wz_PIECE_NUMBER = 0;
                    double wz_WEIGHT = 0;
                    double wz_TRANSFER_FEE = 0;
                    double wz_TRUNK_FEE = 0;
                    double wz_NET_MANAGE_FEE2 = 0;
                    double wz_SCAN_FEE = 0;
                    double wz_DISPATCH_FEE = 0;
                    double wz_BUILD_FEE = 0;

                    DataRow dr4 = dt_Source.NewRow();
                    double wu_NUMBER_VOTES = 0;
                    double wu_PIECE_NUMBER = 0;
                    double wu_WEIGHT = 0;
                    double wu_TRANSFER_FEE = 0;
                    double wu_TRUNK_FEE = 0;
                    double wu_NET_MANAGE_FEE2 = 0;
                    double wu_SCAN_FEE = 0;
                    double wu_DISPATCH_FEE = 0;
                    double wu_BUILD_FEE = 0;


                    DataRow dr5 = dt_Source.NewRow();
                    double sw_NUMBER_VOTES = 0;
                    double sw_PIECE_NUMBER = 0;
                    double sw_WEIGHT = 0;
                    double sw_TRANSFER_FEE = 0;
                    double sw_TRUNK_FEE = 0;
                    double sw_NET_MANAGE_FEE2 = 0;
                    double sw_SCAN_FEE = 0;
                    double sw_DISPATCH_FEE = 0;
                    double sw_BUILD_FEE = 0;

                    DataRow dr6 = dt_Source.NewRow();
                    double jsw_NUMBER_VOTES = 0;
                    double jsw_PIECE_NUMBER = 0;
                    double jsw_WEIGHT = 0;
                    double jsw_TRANSFER_FEE = 0;
                    double jsw_TRUNK_FEE = 0;
                    double jsw_NET_MANAGE_FEE2 = 0;
                    double jsw_SCAN_FEE = 0;
                    double jsw_DISPATCH_FEE = 0;
                    double jsw_BUILD_FEE = 0;

                    DataRow dr7 = dt_Source.NewRow();
                    double sbs_NUMBER_VOTES = 0;
                    double sbs_PIECE_NUMBER = 0;
                    double sbs_WEIGHT = 0;
                    double sbs_TRANSFER_FEE = 0;
                    double sbs_TRUNK_FEE = 0;
                    double sbs_NET_MANAGE_FEE2 = 0;
                    double sbs_SCAN_FEE = 0;
                    double sbs_DISPATCH_FEE = 0;
                    double sbs_BUILD_FEE = 0;

                    DataRow dr8 = dt_Source.NewRow();
                    double zj_NUMBER_VOTES = 0;
                    double zj_PIECE_NUMBER = 0;
                    double zj_WEIGHT = 0;
                    double zj_TRANSFER_FEE = 0;
                    double zj_TRUNK_FEE = 0;
                    double zj_NET_MANAGE_FEE2 = 0;
                    double zj_SCAN_FEE = 0;
                    double zj_DISPATCH_FEE = 0;
                    double zj_BUILD_FEE = 0;

                    // Each server row adds its nine measures to the bucket whose label equals its
                    // WEIGHT_SEGMENT exactly; a label matching none of the eight strings feeds no
                    // segment bucket. Double.Parse on an empty or non-numeric cell throws, and the
                    // search ends in the catch block without rebinding the grid.
                    foreach (DataRow drow in dt_Source.Rows)
                    {
                        if ("1公斤以下".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            fs_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            fs_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            fs_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            fs_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            fs_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            fs_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            fs_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            fs_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            fs_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        } 
                        else if ("1-10公斤".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            // Example: two rows labelled 1-10公斤 with TRANSFER_FEE 12.5 and 7.5
                            // leave ys_TRANSFER_FEE at 20.
                            ys_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            ys_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            ys_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            ys_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            ys_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            ys_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            ys_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            ys_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            ys_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        } 
                        else if ("10-20公斤".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            sd_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            sd_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            sd_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            sd_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            sd_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            sd_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            sd_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            sd_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            sd_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        }
                        else if ("20-50公斤".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            wz_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            wz_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            wz_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            wz_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            wz_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            wz_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            wz_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            wz_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            wz_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        }
                        else if ("50-100公斤".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            wu_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            wu_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            wu_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            wu_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            wu_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            wu_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            wu_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            wu_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            wu_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        }
                        else if ("100-200公斤".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            sw_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            sw_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            sw_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            sw_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            sw_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            sw_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            sw_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            sw_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            sw_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        }
                        else if ("200-300公斤".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            jsw_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            jsw_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            jsw_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            jsw_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            jsw_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            jsw_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            jsw_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            jsw_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            jsw_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        }
                        else if ("300公斤以上".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            sbs_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            sbs_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            sbs_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            sbs_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            sbs_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            sbs_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            sbs_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            sbs_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            sbs_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        }

                        // The grand total takes every row whose segment is not 合计, independent of
                        // the chain above, so rows with an unmatched label still count here; in
                        // the example above zj_TRANSFER_FEE also grows by 20.
                        if (!"合计".Equals(drow["WEIGHT_SEGMENT"].ToString()))
                        {
                            zj_NUMBER_VOTES += Double.Parse(drow["NUMBER_VOTES"].ToString());
                            zj_PIECE_NUMBER += Double.Parse(drow["PIECE_NUMBER"].ToString());
                            zj_WEIGHT += Double.Parse(drow["WEIGHT"].ToString());
                            zj_TRANSFER_FEE += Double.Parse(drow["TRANSFER_FEE"].ToString());
                            zj_TRUNK_FEE += Double.Parse(drow["TRUNK_FEE"].ToString());
                            zj_NET_MANAGE_FEE2 += Double.Parse(drow["NET_MANAGE_FEE2"].ToString());
                            zj_SCAN_FEE += Double.Parse(drow["SCAN_FEE"].ToString());
                            zj_DISPATCH_FEE += Double.Parse(drow["DISPATCH_FEE"].ToString());
                            zj_BUILD_FEE += Double.Parse(drow["BUILD_FEE"].ToString());
                        }
                    }

                    // Rows are added only after the loop has finished, because adding to
                    // dt_Source.Rows while foreach enumerates it would throw. All nine rows carry
                    // 总计 as the area, so they form one block after the server rows.
                    dr["RANGE_NAME"] = "总计";
                    dr["WEIGHT_SEGMENT"] = "1公斤以下";
                    dr["NUMBER_VOTES"] = fs_NUMBER_VOTES;
                    dr["PIECE_NUMBER"] = fs_PIECE_NUMBER;
                    dr["WEIGHT"] = fs_WEIGHT;
                    dr["TRANSFER_FEE"] = fs_TRANSFER_FEE;
                    dr["TRUNK_FEE"] = fs_TRUNK_FEE;
                    dr["NET_MANAGE_FEE2"] = fs_NET_MANAGE_FEE2;
                    dr["SCAN_FEE"] = fs_SCAN_FEE;
                    dr["DISPATCH_FEE"] = fs_DISPATCH_FEE;
                    dr["BUILD_FEE"] = fs_BUILD_FEE;
                    dt_Source.Rows.Add(dr);

                    dr1["RANGE_NAME"] = "总计";
                    dr1["WEIGHT_SEGMENT"] = "1-10公斤";
                    dr1["NUMBER_VOTES"] = ys_NUMBER_VOTES;
                    dr1["PIECE_NUMBER"] = ys_PIECE_NUMBER;
                    dr1["WEIGHT"] = ys_WEIGHT;
                    dr1["TRANSFER_FEE"] = ys_TRANSFER_FEE;
                    dr1["TRUNK_FEE"] = ys_TRUNK_FEE;
                    dr1["NET_MANAGE_FEE2"] = ys_NET_MANAGE_FEE2;
                    dr1["SCAN_FEE"] = ys_SCAN_FEE;
                    dr1["DISPATCH_FEE"] = ys_DISPATCH_FEE;
                    dr1["BUILD_FEE"] = ys_BUILD_FEE;
                    dt_Source.Rows.Add(dr1);

                    dr2["RANGE_NAME"] = "总计";
                    dr2["WEIGHT_SEGMENT"] = "10-20公斤";
                    dr2["NUMBER_VOTES"] = sd_NUMBER_VOTES;
                    dr2["PIECE_NUMBER"] = sd_PIECE_NUMBER;
                    dr2["WEIGHT"] = sd_WEIGHT;
                    dr2["TRANSFER_FEE"] = sd_TRANSFER_FEE;
                    dr2["TRUNK_FEE"] = sd_TRUNK_FEE;
                    dr2["NET_MANAGE_FEE2"] = sd_NET_MANAGE_FEE2;
                    dr2["SCAN_FEE"] = sd_SCAN_FEE;
                    dr2["DISPATCH_FEE"] = sd_DISPATCH_FEE;
                    dr2["BUILD_FEE"] = sd_BUILD_FEE;
                    dt_Source.Rows.Add(dr2);

                    dr3["RANGE_NAME"] = "总计";
                    dr3["WEIGHT_SEGMENT"] = "20-50公斤";
                    dr3["NUMBER_VOTES"] = wz_NUMBER_VOTES;
                    dr3["PIECE_NUMBER"] = wz_PIECE_NUMBER;
                    dr3["WEIGHT"] = wz_WEIGHT;
                    dr3["TRANSFER_FEE"] = wz_TRANSFER_FEE;
                    dr3["TRUNK_FEE"] = wz_TRUNK_FEE;
                    dr3["NET_MANAGE_FEE2"] = wz_NET_MANAGE_FEE2;
                    dr3["SCAN_FEE"] = wz_SCAN_FEE;
                    dr3["DISPATCH_FEE"] = wz_DISPATCH_FEE;
                    dr3["BUILD_FEE"] = wz_BUILD_FEE;
                    dt_Source.Rows.Add(dr3);

                    dr4["RANGE_NAME"] = "总计";
                    dr4["WEIGHT_SEGMENT"] = "50-100公斤";
                    dr4["NUMBER_VOTES"] = wu_NUMBER_VOTES;
                    dr4["PIECE_NUMBER"] = wu_PIECE_NUMBER;
                    dr4["WEIGHT"] = wu_WEIGHT;
                    dr4["TRANSFER_FEE"] = wu_TRANSFER_FEE;
                    dr4["TRUNK_FEE"] = wu_TRUNK_FEE;
                    dr4["NET_MANAGE_FEE2"] = wu_NET_MANAGE_FEE2;
                    dr4["SCAN_FEE"] = wu_SCAN_FEE;
                    dr4["DISPATCH_FEE"] = wu_DISPATCH_FEE;
                    dr4["BUILD_FEE"] = wu_BUILD_FEE;
                    dt_Source.Rows.Add(dr4);

                    dr5["RANGE_NAME"] = "总计";
                    dr5["WEIGHT_SEGMENT"] = "100-200公斤";
                    dr5["NUMBER_VOTES"] = sw_NUMBER_VOTES;
                    dr5["PIECE_NUMBER"] = sw_PIECE_NUMBER;
                    dr5["WEIGHT"] = sw_WEIGHT;
                    dr5["TRANSFER_FEE"] = sw_TRANSFER_FEE;
                    dr5["TRUNK_FEE"] = sw_TRUNK_FEE;
                    dr5["NET_MANAGE_FEE2"] = sw_NET_MANAGE_FEE2;
                    dr5["SCAN_FEE"] = sw_SCAN_FEE;
                    dr5["DISPATCH_FEE"] = sw_DISPATCH_FEE;
                    dr5["BUILD_FEE"] = sw_BUILD_FEE;
                    dt_Source.Rows.Add(dr5);

                    dr6["RANGE_NAME"] = "总计";
                    dr6["WEIGHT_SEGMENT"] = "200-300公斤";
                    dr6["NUMBER_VOTES"] = jsw_NUMBER_VOTES;
                    dr6["PIECE_NUMBER"] = jsw_PIECE_NUMBER;
                    dr6["WEIGHT"] = jsw_WEIGHT;
                    dr6["TRANSFER_FEE"] = jsw_TRANSFER_FEE;
                    dr6["TRUNK_FEE"] = jsw_TRUNK_FEE;
                    dr6["NET_MANAGE_FEE2"] = jsw_NET_MANAGE_FEE2;
                    dr6["SCAN_FEE"] = jsw_SCAN_FEE;
                    dr6["DISPATCH_FEE"] = jsw_DISPATCH_FEE;
                    dr6["BUILD_FEE"] = jsw_BUILD_FEE;
                    dt_Source.Rows.Add(dr6);

                    dr7["RANGE_NAME"] = "总计";
                    dr7["WEIGHT_SEGMENT"] = "300公斤以上";
                    dr7["NUMBER_VOTES"] = sbs_NUMBER_VOTES;
                    dr7["PIECE_NUMBER"] = sbs_PIECE_NUMBER;
                    dr7["WEIGHT"] = sbs_WEIGHT;
                    dr7["TRANSFER_FEE"] = sbs_TRANSFER_FEE;
                    dr7["TRUNK_FEE"] = sbs_TRUNK_FEE;
                    dr7["NET_MANAGE_FEE2"] = sbs_NET_MANAGE_FEE2;
                    dr7["SCAN_FEE"] = sbs_SCAN_FEE;
                    dr7["DISPATCH_FEE"] = sbs_DISPATCH_FEE;
                    dr7["BUILD_FEE"] = sbs_BUILD_FEE;
                    dt_Source.Rows.Add(dr7);

                    // The grand total row is labelled 总合计, distinct from the 合计 label that the
                    // loop above leaves out of the grand total.
                    dr8["RANGE_NAME"] = "总计";
                    dr8["WEIGHT_SEGMENT"] = "总合计";
                    dr8["NUMBER_VOTES"] = zj_NUMBER_VOTES;
                    dr8["PIECE_NUMBER"] = zj_PIECE_NUMBER;
                    dr8["WEIGHT"] = zj_WEIGHT;
                    dr8["TRANSFER_FEE"] = zj_TRANSFER_FEE;
                    dr8["TRUNK_FEE"] = zj_TRUNK_FEE;
                    dr8["NET_MANAGE_FEE2"] = zj_NET_MANAGE_FEE2;
                    dr8["SCAN_FEE"] = zj_SCAN_FEE;
                    dr8["DISPATCH_FEE"] = zj_DISPATCH_FEE;
                    dr8["BUILD_FEE"] = zj_BUILD_FEE;
                    dt_Source.Rows.Add(dr8);

                    // Binding happens once, after all nine rows are in, so the grid shows the
                    // server rows followed by the totals.
                    curDataSource1.DataSource = dt_Source;
                }
                else 
                {
                    // On a failed transfer or no rows, dt_Source is emptied; when it is the table
                    // bound by an earlier search the grid empties too, otherwise the grid keeps
                    // what it showed.
                    dt_Source.Clear();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from parsing the dates, the request or Double.Parse land here; the
                // wait indicator is closed before the message box so it does not cover it.
                LogHelper.Error("查询本中心始发至各地区分段帐单数据汇总表出错：", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached on every path except the early return, so the indicator is closed after the
            // catch block as well.
            base.CloseWait();
        }

        public override void Export()
        {
            // Passes the form's Name, FrmCenterBill, to curDataSource1, which exports the grid
            // wired to it in InitializeComponent.
            curDataSource1.ExportData(this.Name);
        }

        public override void Exit()
        {
            this.Close();
        }
        /// <summary>
        /// 验证起始时间结束时间 
        /// </summary>
        /// <returns></returns>
        private bool ValidateTime()
        {

            // Reads the editors' display text, in the yyyy-MM-dd HH:mm:ss format set in the
            // designer; Convert.ToDateTime below throws on text that does not parse, and Serach's
            // catch block reports it.
            string startTime = date_begin.Text;
            string endTime = date_end.Text;
            if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_begin.Focus();
                return false;
            }

            // End equal to start is allowed; only an end strictly before the start is rejected.
            if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_end.Focus();
                return false;
            }

            //日查询时间范围调整为最多31天。  
            if ((Convert.ToDateTime(endTime) - Convert.ToDateTime(startTime)).Days >= 31)
            {
                // The test above uses whole days of the span: begin 00:00:00 on day 1 and end
                // 23:59:59 on day 31 gives 30 days 23:59:59, so Days is 30 and the range is
                // accepted; ending at 00:00:00 on day 32 gives Days 31 and is rejected.
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_end.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exports the grid as shown to an xlsx file and mails it to the address stored for the
        /// user's own site in the local TAB_SITE cache.
        /// </summary>
        private void btn_SendMail_Click(object sender, EventArgs e)
        {
            try
            {
                // RowCount counts the rows in the view, the appended total rows included, so any
                // search that bound data enables mailing.
                if (gv_count.RowCount > 0)
                {
                    // The tempfile folder under the application's base directory is created on
                    // first use.
                    string exportFolder = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "tempfile";
                    if (!Directory.Exists(exportFolder))
                    {
                        Directory.CreateDirectory(exportFolder);
                    }
                    // The file name is fixed, so each send overwrites the previous export.
                    string fullName = exportFolder + "\\本中心始发至各地区分段帐单数据汇总表.xlsx";
                    string GetEmailbox = string.Empty;
                    // Single quotes are doubled because the site name is spliced into the SQL
                    // filter text; a null site becomes an empty name.
                    string ownerSite = (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''");
                    System.Data.DataTable dtSite = sqlitehelper.GetSqliteData("TAB_SITE", " and SITE_NAME='" + ownerSite + "'");
                    // If no site row matches, the method ends with no export and no message.
                    if (Utility.GetRowCount(dtSite) > 0)
                    {
                        System.Data.DataRow row = dtSite.Rows[0];
                        if (row != null)
                        {
                            GetEmailbox = row["EMAIL"].ToString();
                            // Copies the view's auto-width setting to the print options so the
                            // exported sheet keeps the column widths as configured for the screen.
                            gv_count.OptionsPrint.AutoWidth = gv_count.OptionsView.ColumnAutoWidth;
                            gv_count.ExportToXlsx(fullName);
                            // The body text uses the date editors' current text, which can differ
                            // from the range of the shown data if the dates were changed after the
                            // search.
                            string Sendresult = SendEmail.Send(GetEmailbox, "本中心始发至各地区分段帐单数据汇总表", date_begin.Text + "到" + date_end.Text + "本中心始发至各地区分段帐单数据汇总表信息", fullName);
                            // SendEmail.Send reports success as the string 1; any other result
                            // shows the failure message pointing to the site maintenance page.
                            if (Sendresult == "1")
                            {
                                XtraMessageBox.Show("邮件发送成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                XtraMessageBox.Show("邮件发送失败！请在网点维护页面检查邮箱是否正确！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可发送的数据！请查询后再发！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Errors from folder creation, the cache lookup, the export or the send are logged
                // and shown; a file already written stays in tempfile.
                LogHelper.Error("发送邮件出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
