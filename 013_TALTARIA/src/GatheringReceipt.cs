/*
 * Fills and lays out a printable DevExpress receipt for one data row. The constructor builds the
 * label and line layout first and then copies row fields into the value labels, so InitData must
 * run after InitializeComponent has created them. The amount column is read twice: as a double for
 * the Chinese capital-numeral wording built by Change, and as a decimal for the yuan-sign figure
 * with two decimals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using System.Drawing.Printing;
using System.Data;

namespace TALTARIA
{
    public class GatheringReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private XRLabel txt_Number;
        private XRLabel txt_Remark;
        private XRLabel txt_MoneySmall;
        private XRLabel txt_MoneyBig;
        private XRLabel txt_GiveBack;
        private XRLabel txt_RecCome;
        private XRLabel txt_date;
        private XRLine xrLine11;
        private XRLabel xrLabel10;
        private XRLine xrLine10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLine xrLine9;
        private XRLabel xrLabel7;
        private XRLine xrLine8;
        private XRLabel xrLabel6;
        private XRLine xrLine7;
        private XRLabel xrLabel5;
        private XRLine xrLine6;
        private XRLabel xrLabel4;
        private XRLine xrLine5;
        private XRLabel xrLabel3;
        private XRLine xrLine4;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel2;
        private XRLabel txt_RecPiece;
        private XRLabel txt_RecMan;

        private IContainer components = null;

        /// <summary>
        /// Row may be null, and InitData then leaves every value label as the layout created it.
        /// </summary>
        public GatheringReceipt(DataRow Row)
        {
            InitializeComponent();
            InitData(Row);
        }

        public void InitData(DataRow row)
        {
            if (row != null)
            {
                DateTime D = new DateTime();
                // An unparseable or empty date prints blank year, month and day slots that can be
                // written in by hand.
                if (DateTime.TryParse(row["BALANCE_DATE"].ToString(), out D))
                {
                    txt_date.Text = D.ToString("yyyy 年 MM 月 dd 日");
                }
                else
                {
                    txt_date.Text = "  年  月  日";
                }
                txt_Number.Text = row["BALANCE_ORDER"].ToString();
                txt_RecCome.Text = row["SITE_NAME"].ToString();
                txt_GiveBack.Text = row["BALANCE_TYPE"].ToString();

                double D1 = 0.0;
                if (double.TryParse(row["BALANCE_CUR_MONEY"].ToString(), out D1))
                {
                    // Change works on the absolute value, and the sign is shown as a leading 负, so
                    // -12.5 becomes 负壹拾贰元伍角整.
                    if (D1 < 0)
                    {
                        D1 = Math.Abs(D1);
                        txt_MoneyBig.Text = "负" + Change(D1);
                    }
                    else
                    {
                        txt_MoneyBig.Text = Change(D1);
                    }
                }
                else
                {
                    txt_MoneyBig.Text = string.Empty;
                }
                // The decimal parse of the same column formats the small figure to two places; a
                // value that fails either parse leaves that label empty.
                decimal M = 0m;
                if (decimal.TryParse(row["BALANCE_CUR_MONEY"].ToString(), out M))
                {
                    txt_MoneySmall.Text = "￥" + M.ToString("0.00");
                }
                else
                {
                    txt_MoneySmall.Text = string.Empty;
                }
                txt_Remark.Text = row["REMARK"].ToString();
                txt_RecPiece.Text = row["CENTER_NAME"].ToString();
                txt_RecMan.Text = row["BALANCE_MAN"].ToString();
            }
        }

        //大小写金额转换
        string[] strUnit = new string[]{"分","角","元","拾","佰","仟","万",
											"拾","佰","仟","亿","拾","佰","仟",
											"兆","拾","佰","仟"};
        /// <summary>
        /// strUnit is indexed by a digit's position from the right end of the point-free string,
        /// with index 0 being 分; strDigital maps a digit value to its capital numeral.
        /// </summary>
        string[] strDigital = new string[] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };

        //大小写金额转换
        private string Change(double Digital)
        {
            // The text is built digit by digit and then rewritten by string replacements whose
            // order matters: runs of zeros are collapsed both before and after zeros in front of
            // units are dropped.
            string Change = "";
            bool HasPoint = false;
            // With two fixed decimals, the last two digits are the 角 and 分 places once the point
            // is removed; the digit count may not exceed 18, the length of strUnit.
            string Input = Digital.ToString("0.00");
            //处理小数点
            if (Input.IndexOf(".") != -1)
            {
                Input = Input.Remove(Input.IndexOf("."), 1);
                HasPoint = true;
            }
            int Length = Input.Length;
            for (; Length > 0; Length--)
            {
                // Length counts the digits still to emit, so Input.Length - Length walks from left
                // to right. For example, 105.00 gives 10500 and emits 壹佰零拾伍元零角零分.
                int S = Convert.ToInt16(Input[Input.Length - Length].ToString());
                Change += strDigital[S];
                if (HasPoint)
                {
                    Change += strUnit[Length - 1];
                }
                else
                {
                    Change += strUnit[Length + 1];
                }
            }
            //处理连续的零
            while (Change.Contains("零零"))
            {
                Change = Change.Replace("零零", "零");
            }
            //处理特殊间位
            Change = Change.Replace("零亿", "亿");
            Change = Change.Replace("亿万", "亿");
            Change = Change.Replace("零万", "万");
            //处理特殊的角分
            Change = Change.Replace("零仟", "零");
            Change = Change.Replace("零佰", "零");
            Change = Change.Replace("零拾", "零");
            //处理连续的零
            while (Change.Contains("零零"))
            {
                Change = Change.Replace("零零", "零");
            }
            Change = Change.Replace("零万", "万");
            Change = Change.Replace("亿万", "亿零");
            Change = Change.Replace("零零", "零");
            // Zero tenths and hundredths are dropped outright, which leaves 壹佰零伍元.
            Change = Change.Replace("零角", "");
            Change = Change.Replace("零分", "");

            //处理最后一个“元”
            if ((Change.Contains("角")) ||(Change.Contains("分")))
            {
                // When fractional units are present, a leading zero yuan is dropped only if no
                // larger unit appears, so 0.50 reads 伍角 rather than 零元伍角.
                if ((Change.Contains("拾")) ||(Change.Contains("佰")) ||(Change.Contains("仟")) ||(Change.Contains("万")) ||(Change.Contains("亿")) ||(Change.Contains("兆")))
                {
                    Change = Change.Replace("零元", "元");
                }
                else
                {
                    Change = Change.Replace("零元", "");
                }
            }
            else if (Change != "零元")
            {
                // An amount of exactly zero keeps 零元, so the result is never empty.
                Change = Change.Replace("零元", "元");
            }
            //处理尾巴
            if (!Change.EndsWith("分"))
            {
                // Amounts that do not end in 分 are closed with 整, giving 壹佰零伍元整, and 零元整 for zero.
                Change += "整";
            }
            return Change;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成代码

        /// <summary>
        /// Places the static captions, ruling lines and value labels on a custom 654 by 370 page;
        /// the txt_ labels start empty and are filled by InitData.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.txt_RecCome = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.txt_Number = new DevExpress.XtraReports.UI.XRLabel();
            this.txt_Remark = new DevExpress.XtraReports.UI.XRLabel();
            this.txt_MoneySmall = new DevExpress.XtraReports.UI.XRLabel();
            this.txt_MoneyBig = new DevExpress.XtraReports.UI.XRLabel();
            this.txt_GiveBack = new DevExpress.XtraReports.UI.XRLabel();
            this.txt_date = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.txt_RecPiece = new DevExpress.XtraReports.UI.XRLabel();
            this.txt_RecMan = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.txt_RecCome,
            this.xrLabel1,
            this.txt_Number,
            this.txt_Remark,
            this.txt_MoneySmall,
            this.txt_MoneyBig,
            this.txt_GiveBack,
            this.txt_date,
            this.xrLine11,
            this.xrLabel10,
            this.xrLine10,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLine9,
            this.xrLabel7,
            this.xrLine8,
            this.xrLabel6,
            this.xrLine7,
            this.xrLabel5,
            this.xrLine6,
            this.xrLabel4,
            this.xrLine5,
            this.xrLabel3,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel2,
            this.txt_RecPiece,
            this.txt_RecMan});
            this.Detail.HeightF = 347.9167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // txt_RecCome
            // 
            this.txt_RecCome.LocationFloat = new DevExpress.Utils.PointFloat(156.9316F, 109.9999F);
            this.txt_RecCome.Name = "txt_RecCome";
            this.txt_RecCome.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_RecCome.SizeF = new System.Drawing.SizeF(409.7934F, 23F);
            this.txt_RecCome.StylePriority.UseTextAlignment = false;
            this.txt_RecCome.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(46.03999F, 8.458313F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(152.0834F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "示例货运有限公司";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txt_Number
            // 
            this.txt_Number.LocationFloat = new DevExpress.Utils.PointFloat(497.0817F, 74.37495F);
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_Number.SizeF = new System.Drawing.SizeF(98.32993F, 23F);
            this.txt_Number.StylePriority.UseTextAlignment = false;
            this.txt_Number.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txt_Remark
            // 
            this.txt_Remark.LocationFloat = new DevExpress.Utils.PointFloat(157.4967F, 214.2916F);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_Remark.SizeF = new System.Drawing.SizeF(409.7934F, 23F);
            this.txt_Remark.StylePriority.UseTextAlignment = false;
            this.txt_Remark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txt_MoneySmall
            // 
            this.txt_MoneySmall.LocationFloat = new DevExpress.Utils.PointFloat(157.4967F, 186.2917F);
            this.txt_MoneySmall.Name = "txt_MoneySmall";
            this.txt_MoneySmall.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_MoneySmall.SizeF = new System.Drawing.SizeF(409.7934F, 23F);
            this.txt_MoneySmall.StylePriority.UseTextAlignment = false;
            this.txt_MoneySmall.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txt_MoneyBig
            // 
            this.txt_MoneyBig.LocationFloat = new DevExpress.Utils.PointFloat(158.5384F, 163.2916F);
            this.txt_MoneyBig.Name = "txt_MoneyBig";
            this.txt_MoneyBig.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_MoneyBig.SizeF = new System.Drawing.SizeF(409.7934F, 23.00002F);
            this.txt_MoneyBig.StylePriority.UseTextAlignment = false;
            this.txt_MoneyBig.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txt_GiveBack
            // 
            this.txt_GiveBack.LocationFloat = new DevExpress.Utils.PointFloat(158.5451F, 139.2916F);
            this.txt_GiveBack.Name = "txt_GiveBack";
            this.txt_GiveBack.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_GiveBack.SizeF = new System.Drawing.SizeF(409.7934F, 23F);
            this.txt_GiveBack.StylePriority.UseTextAlignment = false;
            this.txt_GiveBack.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txt_date
            // 
            this.txt_date.LocationFloat = new DevExpress.Utils.PointFloat(243.9566F, 63.95828F);
            this.txt_date.Name = "txt_date";
            this.txt_date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_date.SizeF = new System.Drawing.SizeF(152.0833F, 23F);
            this.txt_date.StylePriority.UseTextAlignment = false;
            this.txt_date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine11
            // 
            this.xrLine11.LocationFloat = new DevExpress.Utils.PointFloat(423.1283F, 266.4583F);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.SizeF = new System.Drawing.SizeF(135.8334F, 23F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(331.04F, 255.6666F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(81.66667F, 23F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "收款人:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(157.4983F, 266.4583F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(140.6234F, 23F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(65.41833F, 255.6666F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(81.66667F, 23.00001F);
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "收款单位:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(440.8316F, 74.37499F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(56.25006F, 23F);
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "收据号:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(158.545F, 216.1666F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(409.7867F, 39.49999F);
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(87.70831F, 218.4583F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(59.37501F, 18.83334F);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "备注";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(157.4966F, 192.3334F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(409.7934F, 30.29169F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(65.41833F, 192.4583F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(81.66667F, 18.83336F);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "金额(小写):";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(157.4966F, 174.625F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(410.8352F, 17.70834F);
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(65.41833F, 167.4999F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(81.66667F, 18.83333F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "金额(大写):";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(157.4966F, 145.3749F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(409.7934F, 29.25003F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(87.70834F, 141.4583F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(59.37502F, 18.83334F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "交来:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(157.4983F, 122.3749F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(409.7917F, 23.00003F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(87.70831F, 111.4583F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(59.37501F, 23F);
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "今收到";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine4
            // 
            this.xrLine4.LineWidth = 2;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(34.58164F, 237.2916F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(573.33F, 23F);
            // 
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.ForwardSlash;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(568.3317F, 99.45831F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(76.67F, 150F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderWidth = 1;
            this.xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.ForwardSlash;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(4.998322F, 99.45831F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(60.42F, 150F);
            this.xrLine2.StylePriority.UseBorderWidth = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LineWidth = 2;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(34.58164F, 86.9583F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(573.33F, 23F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 21.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(218.9566F, 27.41661F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(204.1667F, 36.54166F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "收  款   收   据";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // txt_RecPiece
            // 
            this.txt_RecPiece.LocationFloat = new DevExpress.Utils.PointFloat(157.4967F, 255.6666F);
            this.txt_RecPiece.Name = "txt_RecPiece";
            this.txt_RecPiece.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_RecPiece.SizeF = new System.Drawing.SizeF(140.625F, 23F);
            this.txt_RecPiece.StylePriority.UseTextAlignment = false;
            this.txt_RecPiece.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // txt_RecMan
            // 
            this.txt_RecMan.LocationFloat = new DevExpress.Utils.PointFloat(423.1283F, 255.6666F);
            this.txt_RecMan.Name = "txt_RecMan";
            this.txt_RecMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txt_RecMan.SizeF = new System.Drawing.SizeF(135.8333F, 23F);
            this.txt_RecMan.StylePriority.UseTextAlignment = false;
            this.txt_RecMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 8F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GatheringReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(0, 1, 8, 0);
            this.PageHeight = 370;
            this.PageWidth = 654;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Version = "13.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
