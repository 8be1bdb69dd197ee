/*
 * Prints a page of barcodes, with up to three barcode and name pairs in each detail row, one pair
 * per table cell, bound to data source columns ending in 0, 1 and 2. Before printing, the caller
 * sets the header properties, dt_Print, IntColumns and the report's DataSource. BeforePrint then
 * copies the header strings into the top-margin labels, adds the data bindings and hides unused
 * cells based on dt_Print's row count. The two TextChanged handlers also hide the second or third
 * cell when its bound barcode text is blank.
 */
namespace TALTARIA
{
    using System;
    using System.Drawing.Printing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    using System.Data;

    public partial class XtraPrintCode : XtraReport
    {
        #region 成员变量
        //预打印的Table
        public DataTable dt_Print = null;

        /// <summary>
        /// When this is 1, BeforePrint also binds TRUCK_NUMBER0 to TRUCK_NUMBER2 into the bottom
        /// label of each cell; any other value leaves those labels unbound.
        /// </summary>
        public int IntColumns = 0;

        //打印页眉信息
        private string printTime = string.Empty;
        public string PrintTime
        {
            get
            {
                return this.printTime;
            }
            set
            {
                printTime = value;
            }
        }
        private string printMan = string.Empty;
        public string PrintMan
        {
            get
            {
                return this.printMan;
            }
            set
            {
                printMan = value;
            }
        }
        private string printSite = string.Empty;
        public string PrintSite
        {
            get
            {
                return this.printSite;
            }
            set
            {
                printSite = value;
            }
        }
        private string setTitle = string.Empty;
        public string SetTitle
        {
            get
            {
                return this.setTitle;
            }
            set
            {
                setTitle = value;
            }
        }
        #endregion



        public XtraPrintCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings use base.DataSource, so the data source must be assigned before printing
        /// starts.
        /// </summary>
        private void XtraPrintCode_BeforePrint(object sender, PrintEventArgs e)
        {
            //页眉信息
            this.xrLabel1.Text = setTitle;
            this.xr_Men.Text = printMan;
            this.xr_Site.Text = printSite;
            this.xr_time.Text = printTime;
            //绑定网点条码
            this.xrCode1.DataBindings.Add("Text", base.DataSource, "SITE_CODE0");
            this.xrCodela1.DataBindings.Add("Text", base.DataSource, "SITE_NAME0");
            this.xrCode2.DataBindings.Add("Text", base.DataSource, "SITE_CODE1");
            this.xrCodela2.DataBindings.Add("Text", base.DataSource, "SITE_NAME1");
            this.xrCode3.DataBindings.Add("Text", base.DataSource, "SITE_CODE2");
            this.xrCodela3.DataBindings.Add("Text", base.DataSource, "SITE_NAME2");
            if (IntColumns == 1)
            {
                this.xrcode11.DataBindings.Add("Text", base.DataSource, "TRUCK_NUMBER0");
                this.xrcode12.DataBindings.Add("Text", base.DataSource, "TRUCK_NUMBER1");
                this.xrcode13.DataBindings.Add("Text", base.DataSource, "TRUCK_NUMBER2");
            }

            //条码判断
            if (dt_Print.Rows.Count < 3)
            {
                if (dt_Print.Rows.Count == 1)//一行
                {
                    this.xrCode2.Parent.Visible = false;
                    this.xrCode3.Parent.Visible = false;
                }
                else if (dt_Print.Rows.Count == 2)//二行
                {
                    this.xrCode3.Parent.Visible = false;
                }
            }
        }

        /// <summary>
        /// If the bound text is null, empty or whitespace, the whole third cell is hidden, for
        /// example when SITE_CODE2 is empty for that row.
        /// </summary>
        private void xrCode3_TextChanged(object sender, EventArgs e)
        {
            
            XRBarCode label = sender as XRBarCode;
            if (label.Name == "xrCode3")
            {
                if (string.IsNullOrWhiteSpace(label.Text))
                {
                    label.Parent.Visible = false;
                }
            }
                          
        }

        /// <summary>
        /// Works like the handler for the third cell, but for xrCode2 and its cell.
        /// </summary>
        private void xrCode2_TextChanged(object sender, EventArgs e)
        {
            XRBarCode label = sender as XRBarCode;
            if (label.Name == "xrCode2")
            {
                if (string.IsNullOrWhiteSpace(label.Text))
                {
                    label.Parent.Visible = false;
                }
            }
        }
    }
}
