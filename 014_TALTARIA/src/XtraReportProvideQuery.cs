using System.Data;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    /// <summary>
    /// 物料发放清单（物料发放查询的查询结果，金额 = 单价 × 数量）
    /// </summary>
    public class XtraReportProvideQuery : XtraReport
    {
        private static readonly string[] Fields = { "NO", "SUP_SITE", "USE_SITE", "GOODS_NAME", "START_NO", "END_NO", "BILL_NUMBER", "MONEY", "PROVIDE_DATE" };
        private static readonly string[] Captions = { "序号", "上级网点", "领用网点", "物料名称", "起始单号", "终止单号", "数量", "金额", "发放日期" };
        private TopMarginBand TopMargin;
        private DetailBand Detail;
        private XRLabel xr_Title;
        private XRTable xrTableHeader;
        private XRTableRow xrRowHeader;
        private XRTable xrTableDetail;
        private XRTableRow xrRowDetail;

        public XtraReportProvideQuery(DataTable dt)
        {
            InitializeComponent();
            this.DataSource = dt;
            for (int i = 0; i < Fields.Length; i++)
            {
                XRTableCell head = new XRTableCell { Name = "xrHead_" + Fields[i], Text = Captions[i], Weight = 1D };
                xrRowHeader.Cells.AddRange(new XRTableCell[] { head });
                XRTableCell cell = new XRTableCell { Name = "xrCell_" + Fields[i], Weight = 1D };
                cell.DataBindings.Add("Text", this.DataSource, Fields[i]);
                xrRowDetail.Cells.AddRange(new XRTableCell[] { cell });
            }
        }

        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xr_Title = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            // 
            // xr_Title
            // 
            this.xr_Title.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.xr_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xr_Title.Name = "xr_Title";
            this.xr_Title.SizeF = new System.Drawing.SizeF(650F, 35F);
            this.xr_Title.Text = "物料发放清单";
            this.xr_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.xrTableHeader.Name = "xrTableHeader";
            this.xrTableHeader.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrRowHeader });
            this.xrRowHeader.Name = "xrRowHeader";
            this.xrRowHeader.Weight = 1D;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrRowDetail });
            this.xrRowDetail.Name = "xrRowDetail";
            this.xrRowDetail.Weight = 1D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xr_Title,
            this.xrTableHeader});
            this.TopMargin.HeightF = 90F;
            this.TopMargin.Name = "TopMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            // 
            // XtraReportProvideQuery
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.Detail});
            this.Name = "XtraReportProvideQuery";
        }
    }
}
