using System.Drawing;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    /// <summary>
    /// 报价派送/目的地明细打印：页眉为打印网点、打印人，明细为目的地
    /// </summary>
    public class XrReportCenterBigGoods : XtraReport
    {
        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel xrTitle;
        private XRLabel xrSite;
        private XRLabel xrMan;
        private XRLabel xrCode;
        private XRLabel xrName;

        /// <param name="args">打印网点、打印人</param>
        public XrReportCenterBigGoods(string[] args)
        {
            InitializeComponent();
            xrSite.Text = "打印网点：" + (args != null && args.Length > 0 ? args[0] : "");
            xrMan.Text = "打印人：" + (args != null && args.Length > 1 ? args[1] : "");
        }

        private void InitializeComponent()
        {
            this.topMarginBand1 = new TopMarginBand();
            this.detailBand1 = new DetailBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrTitle = new XRLabel();
            this.xrSite = new XRLabel();
            this.xrMan = new XRLabel();
            this.xrCode = new XRLabel();
            this.xrName = new XRLabel();
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Text = "目的地明细";
            this.xrTitle.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTitle.SizeF = new SizeF(650F, 30F);
            this.xrSite.Name = "xrSite";
            this.xrSite.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrSite.SizeF = new SizeF(325F, 23F);
            this.xrMan.Name = "xrMan";
            this.xrMan.LocationFloat = new DevExpress.Utils.PointFloat(325F, 50F);
            this.xrMan.SizeF = new SizeF(325F, 23F);
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.HeightF = 80F;
            this.topMarginBand1.Controls.AddRange(new XRControl[] { this.xrTitle, this.xrSite, this.xrMan });
            this.xrCode.Name = "xrCode";
            this.xrCode.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCode.SizeF = new SizeF(200F, 23F);
            this.xrCode.DataBindings.Add("Text", null, "DESTINATION_CODE");
            this.xrName.Name = "xrName";
            this.xrName.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.xrName.SizeF = new SizeF(450F, 23F);
            this.xrName.DataBindings.Add("Text", null, "DESTINATION_NAME");
            this.detailBand1.Name = "detailBand1";
            this.detailBand1.HeightF = 23F;
            this.detailBand1.Controls.AddRange(new XRControl[] { this.xrCode, this.xrName });
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.HeightF = 50F;
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.detailBand1, this.bottomMarginBand1 });
            this.Name = "XrReportCenterBigGoods";
        }
    }
}
