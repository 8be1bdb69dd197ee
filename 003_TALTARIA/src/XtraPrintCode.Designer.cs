namespace TALTARIA
{
    partial class XtraPrintCode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator2 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator3 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrCodela1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrcode11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcode12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCode2 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrCodela2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrcode13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCode3 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrCodela3 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xr_time = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_Men = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_Site = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 158.9584F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(786F, 138.9584F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCode1,
            this.xrCodela1,
            this.xrcode11});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 1D;
            // 
            // xrCode1
            // 
            this.xrCode1.AutoModule = true;
            this.xrCode1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCode1.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrCode1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 7.020851F);
            this.xrCode1.Name = "xrCode1";
            this.xrCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrCode1.SizeF = new System.Drawing.SizeF(242F, 59.83332F);
            this.xrCode1.StylePriority.UseBorders = false;
            this.xrCode1.StylePriority.UseFont = false;
            this.xrCode1.StylePriority.UseTextAlignment = false;
            this.xrCode1.Symbology = code128Generator1;
            this.xrCode1.Tag = "SE_CODE0";
            this.xrCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrCodela1
            // 
            this.xrCodela1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCodela1.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.xrCodela1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 79.50001F);
            this.xrCodela1.Name = "xrCodela1";
            this.xrCodela1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCodela1.SizeF = new System.Drawing.SizeF(242F, 23F);
            this.xrCodela1.StylePriority.UseBorders = false;
            this.xrCodela1.StylePriority.UseFont = false;
            this.xrCodela1.StylePriority.UseTextAlignment = false;
            this.xrCodela1.Tag = "SE_NAME0";
            this.xrCodela1.Text = "xrLabel2";
            this.xrCodela1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrcode11
            // 
            this.xrcode11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcode11.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.xrcode11.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 105.9584F);
            this.xrcode11.Name = "xrcode11";
            this.xrcode11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrcode11.SizeF = new System.Drawing.SizeF(242F, 23F);
            this.xrcode11.StylePriority.UseBorders = false;
            this.xrcode11.StylePriority.UseFont = false;
            this.xrcode11.StylePriority.UseTextAlignment = false;
            this.xrcode11.Tag = "SE_NAME0";
            this.xrcode11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrcode12,
            this.xrCode2,
            this.xrCodela2});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 1D;
            // 
            // xrcode12
            // 
            this.xrcode12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcode12.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.xrcode12.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 105.9584F);
            this.xrcode12.Name = "xrcode12";
            this.xrcode12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrcode12.SizeF = new System.Drawing.SizeF(242F, 23F);
            this.xrcode12.StylePriority.UseBorders = false;
            this.xrcode12.StylePriority.UseFont = false;
            this.xrcode12.StylePriority.UseTextAlignment = false;
            this.xrcode12.Tag = "SE_NAME1";
            this.xrcode12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCode2
            // 
            this.xrCode2.AutoModule = true;
            this.xrCode2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCode2.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrCode2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 7.020854F);
            this.xrCode2.Name = "xrCode2";
            this.xrCode2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrCode2.SizeF = new System.Drawing.SizeF(242.0001F, 59.83332F);
            this.xrCode2.StylePriority.UseBorders = false;
            this.xrCode2.StylePriority.UseFont = false;
            this.xrCode2.StylePriority.UseTextAlignment = false;
            this.xrCode2.Symbology = code128Generator2;
            this.xrCode2.Tag = "SE_CODE1";
            this.xrCode2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCode2.TextChanged += new System.EventHandler(this.xrCode2_TextChanged);
            // 
            // xrCodela2
            // 
            this.xrCodela2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCodela2.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.xrCodela2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 79.50001F);
            this.xrCodela2.Name = "xrCodela2";
            this.xrCodela2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCodela2.SizeF = new System.Drawing.SizeF(242F, 23F);
            this.xrCodela2.StylePriority.UseBorders = false;
            this.xrCodela2.StylePriority.UseFont = false;
            this.xrCodela2.StylePriority.UseTextAlignment = false;
            this.xrCodela2.Tag = "SE_NAME1";
            this.xrCodela2.Text = "xrCodela2";
            this.xrCodela2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrcode13,
            this.xrCode3,
            this.xrCodela3});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Weight = 1D;
            // 
            // xrcode13
            // 
            this.xrcode13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrcode13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.xrcode13.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 105.9584F);
            this.xrcode13.Name = "xrcode13";
            this.xrcode13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrcode13.SizeF = new System.Drawing.SizeF(241.9999F, 23F);
            this.xrcode13.StylePriority.UseBorders = false;
            this.xrcode13.StylePriority.UseFont = false;
            this.xrcode13.StylePriority.UseTextAlignment = false;
            this.xrcode13.Tag = "SE_NAME2";
            this.xrcode13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCode3
            // 
            this.xrCode3.AutoModule = true;
            this.xrCode3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCode3.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.xrCode3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 7.020854F);
            this.xrCode3.Name = "xrCode3";
            this.xrCode3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrCode3.SizeF = new System.Drawing.SizeF(241.9999F, 59.83332F);
            this.xrCode3.StylePriority.UseBorders = false;
            this.xrCode3.StylePriority.UseFont = false;
            this.xrCode3.StylePriority.UseTextAlignment = false;
            this.xrCode3.Symbology = code128Generator3;
            this.xrCode3.Tag = "SE_CODE2";
            this.xrCode3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrCode3.TextChanged += new System.EventHandler(this.xrCode3_TextChanged);
            // 
            // xrCodela3
            // 
            this.xrCodela3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCodela3.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.xrCodela3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 79.50001F);
            this.xrCodela3.Name = "xrCodela3";
            this.xrCodela3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCodela3.SizeF = new System.Drawing.SizeF(241.9999F, 23F);
            this.xrCodela3.StylePriority.UseBorders = false;
            this.xrCodela3.StylePriority.UseFont = false;
            this.xrCodela3.StylePriority.UseTextAlignment = false;
            this.xrCodela3.Tag = "SE_NAME2";
            this.xrCodela3.Text = "xrLabel2";
            this.xrCodela3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xr_time,
            this.xr_Men,
            this.xr_Site,
            this.xrLabel20,
            this.xrLabel19,
            this.xrLabel18,
            this.xrLabel1});
            this.TopMargin.HeightF = 159.4583F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xr_time
            // 
            this.xr_time.LocationFloat = new DevExpress.Utils.PointFloat(618.5624F, 96.875F);
            this.xr_time.Name = "xr_time";
            this.xr_time.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_time.SizeF = new System.Drawing.SizeF(167.4376F, 23F);
            this.xr_time.Text = "xrLabel21";
            // 
            // xr_Men
            // 
            this.xr_Men.LocationFloat = new DevExpress.Utils.PointFloat(152.9583F, 96.875F);
            this.xr_Men.Name = "xr_Men";
            this.xr_Men.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_Men.SizeF = new System.Drawing.SizeF(187.5F, 23F);
            this.xr_Men.Text = "xrLabel21";
            // 
            // xr_Site
            // 
            this.xr_Site.LocationFloat = new DevExpress.Utils.PointFloat(152.9583F, 56.20834F);
            this.xr_Site.Name = "xr_Site";
            this.xr_Site.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xr_Site.SizeF = new System.Drawing.SizeF(187.5001F, 23F);
            this.xr_Site.Text = "xr_Site";
            // 
            // xrLabel20
            // 
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(500.1249F, 96.875F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel20.Text = "打印时间:";
            // 
            // xrLabel19
            // 
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(39.16666F, 96.875F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel19.Text = "打印人:";
            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(39.16665F, 56.20834F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel18.Text = "打印网点:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(152.9583F, 10.00001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(507.5001F, 34.45835F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "星河快运网点条形码";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(337.5F, 67.00001F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            // 
            // XtraPrintCode
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(19, 22, 159, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "13.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraPrintCode_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xr_time;
        private DevExpress.XtraReports.UI.XRLabel xr_Men;
        private DevExpress.XtraReports.UI.XRLabel xr_Site;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRBarCode xrCode1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRLabel xrCodela1;
        private DevExpress.XtraReports.UI.XRBarCode xrCode2;
        private DevExpress.XtraReports.UI.XRLabel xrCodela2;
        private DevExpress.XtraReports.UI.XRBarCode xrCode3;
        private DevExpress.XtraReports.UI.XRLabel xrCodela3;
        private DevExpress.XtraReports.UI.XRLabel xrcode11;
        private DevExpress.XtraReports.UI.XRLabel xrcode12;
        private DevExpress.XtraReports.UI.XRLabel xrcode13;
    }
}
