using System.Data;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    /// <summary>
    /// 充值票据（充值查询选中的一条充值记录）
    /// </summary>
    public class RptReceipt : XtraReport
    {
        private DetailBand Detail;
        private XRLabel xr_Title;
        private XRLabel xr_BILL_CODE;
        private XRLabel xr_BALANCE_DATE;
        private XRLabel xr_SITE_NAME;
        private XRLabel xr_CENTER_NAME;
        private XRLabel xr_BALANCE_TYPE;
        private XRLabel xr_BALANCE_CUR_MONEY;
        private XRLabel xr_TRADE_TYPE;
        private XRLabel xr_STATUS;
        private XRLabel xr_OPERATA_MAN;
        private XRLabel xr_REMARK;

        public RptReceipt(DataRow dr)
        {
            InitializeComponent();
            xr_BILL_CODE.Text = "流水号：" + dr["BILL_CODE"].ToString();
            xr_BALANCE_DATE.Text = "充值时间：" + dr["BALANCE_DATE"].ToString();
            xr_SITE_NAME.Text = "网点：" + dr["SITE_NAME"].ToString();
            xr_CENTER_NAME.Text = "收款中心：" + dr["CENTER_NAME"].ToString();
            xr_BALANCE_TYPE.Text = "费用类型：" + dr["BALANCE_TYPE"].ToString();
            xr_BALANCE_CUR_MONEY.Text = "金额：" + dr["BALANCE_CUR_MONEY"].ToString();
            xr_TRADE_TYPE.Text = "交易方式：" + dr["TRADE_TYPE"].ToString();
            xr_STATUS.Text = "状态：" + dr["STATUS"].ToString();
            xr_OPERATA_MAN.Text = "操作人：" + dr["OPERATA_MAN"].ToString();
            xr_REMARK.Text = "备注：" + dr["REMARK"].ToString();
        }

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xr_Title = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_BILL_CODE = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_BALANCE_DATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_SITE_NAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_CENTER_NAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_BALANCE_TYPE = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_BALANCE_CUR_MONEY = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_TRADE_TYPE = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_STATUS = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_OPERATA_MAN = new DevExpress.XtraReports.UI.XRLabel();
            this.xr_REMARK = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // xr_Title
            // 
            this.xr_Title.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.xr_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xr_Title.Name = "xr_Title";
            this.xr_Title.SizeF = new System.Drawing.SizeF(650F, 35F);
            this.xr_Title.Text = "充值票据";
            this.xr_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xr_BILL_CODE
            // 
            this.xr_BILL_CODE.LocationFloat = new DevExpress.Utils.PointFloat(50F, 60F);
            this.xr_BILL_CODE.Name = "xr_BILL_CODE";
            this.xr_BILL_CODE.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_BALANCE_DATE
            // 
            this.xr_BALANCE_DATE.LocationFloat = new DevExpress.Utils.PointFloat(50F, 88F);
            this.xr_BALANCE_DATE.Name = "xr_BALANCE_DATE";
            this.xr_BALANCE_DATE.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_SITE_NAME
            // 
            this.xr_SITE_NAME.LocationFloat = new DevExpress.Utils.PointFloat(50F, 116F);
            this.xr_SITE_NAME.Name = "xr_SITE_NAME";
            this.xr_SITE_NAME.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_CENTER_NAME
            // 
            this.xr_CENTER_NAME.LocationFloat = new DevExpress.Utils.PointFloat(50F, 144F);
            this.xr_CENTER_NAME.Name = "xr_CENTER_NAME";
            this.xr_CENTER_NAME.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_BALANCE_TYPE
            // 
            this.xr_BALANCE_TYPE.LocationFloat = new DevExpress.Utils.PointFloat(50F, 172F);
            this.xr_BALANCE_TYPE.Name = "xr_BALANCE_TYPE";
            this.xr_BALANCE_TYPE.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_BALANCE_CUR_MONEY
            // 
            this.xr_BALANCE_CUR_MONEY.LocationFloat = new DevExpress.Utils.PointFloat(50F, 200F);
            this.xr_BALANCE_CUR_MONEY.Name = "xr_BALANCE_CUR_MONEY";
            this.xr_BALANCE_CUR_MONEY.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_TRADE_TYPE
            // 
            this.xr_TRADE_TYPE.LocationFloat = new DevExpress.Utils.PointFloat(50F, 228F);
            this.xr_TRADE_TYPE.Name = "xr_TRADE_TYPE";
            this.xr_TRADE_TYPE.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_STATUS
            // 
            this.xr_STATUS.LocationFloat = new DevExpress.Utils.PointFloat(50F, 256F);
            this.xr_STATUS.Name = "xr_STATUS";
            this.xr_STATUS.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_OPERATA_MAN
            // 
            this.xr_OPERATA_MAN.LocationFloat = new DevExpress.Utils.PointFloat(50F, 284F);
            this.xr_OPERATA_MAN.Name = "xr_OPERATA_MAN";
            this.xr_OPERATA_MAN.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // xr_REMARK
            // 
            this.xr_REMARK.LocationFloat = new DevExpress.Utils.PointFloat(50F, 312F);
            this.xr_REMARK.Name = "xr_REMARK";
            this.xr_REMARK.SizeF = new System.Drawing.SizeF(550F, 25F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xr_Title,
            this.xr_BILL_CODE,
            this.xr_BALANCE_DATE,
            this.xr_SITE_NAME,
            this.xr_CENTER_NAME,
            this.xr_BALANCE_TYPE,
            this.xr_BALANCE_CUR_MONEY,
            this.xr_TRADE_TYPE,
            this.xr_STATUS,
            this.xr_OPERATA_MAN,
            this.xr_REMARK});
            this.Detail.HeightF = 360F;
            this.Detail.Name = "Detail";
            // 
            // RptReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.Name = "RptReceipt";
        }
    }
}
