using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCheckEditTwo : BaseFrm
    {
        /// <summary>
        /// 重算费用（同 FrmCheckEdit）
        /// </summary>
        private void GetFee(DataRow row)
        {
            string vcByCall2 = row["BL_CALC2"].ToString();

            if (vcByCall2 == "1")
            {
                return;
            }

            //重新计算
            string err = string.Empty;
            double down = 0;
            FeeCalc feecalc = new FeeCalc();
            gv4.CellValueChanged -= gv1_CellValueChanged;

            string vcBillNo = row["BILL_CODE"].ToString().Trim();

            string vcWeight = row["SETTLEMENT_WEIGHT"].ToString();


            string vcArrSite = row["SEND_FINANCE_CENTER"].ToString().Trim();
            string vcTransitType = row["CLASS"].ToString();
            string vcResultArrSite = row["DESTINATION"].ToString().Trim().Trim();
            string vcSendSite = row["PRE_STATION"].ToString().Trim();
            string vcSendDate = row["CREATE_DATE"].ToString();

            string vcSendOrgCode = row["SEND_SITE"].ToString().Trim();
            string vcCount = row["PIECE_NUMBER"].ToString();
            string wlzx = row["SCAN_SITE3"].ToString();

            string desccenter = row["DESTINATION_CENTER"].ToString();
            string goodpayament = row["GOODS_PAYMENT"].ToString();
            string topaymeny = row["TOPAYMENT"].ToString();
            string psfs = row["DISPATCH_MODE"].ToString();
            string signsite = row["SIGN_SITE"].ToString();
            bool bl = !string.IsNullOrWhiteSpace(row["SIGN_SITE"].ToString());
            bool isSamePS = row["SCAN_SITE"].ToString().Equals(row["DISPATCH_FINANCE_CENTER"].ToString());

            string userNO = BaseInfoCommon.CurrentUser.SITE_CODE;
            string targetOrgNO = BaseInfoCommon.CurrentUser.OWNER_SITE;

            Dictionary<String, String> dic = new Dictionary<String, String>();
            dic.Add(FeeCalcParam.单号, vcBillNo);
            dic.Add(FeeCalcParam.结算重量, vcWeight);
            dic.Add(FeeCalcParam.使用网点编号, userNO);
            dic.Add(FeeCalcParam.运输方式, vcTransitType);
            dic.Add(FeeCalcParam.派件方式, psfs);
            dic.Add(FeeCalcParam.上一站网点名称, vcSendOrgCode);
            dic.Add(FeeCalcParam.目的地或结算目的地, vcResultArrSite);
            dic.Add(FeeCalcParam.开始时间, vcSendDate);
            dic.Add(FeeCalcParam.结束时间, vcSendDate);
            dic.Add(FeeCalcParam.分拨中心, wlzx);
            if (checkEdit16.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心收中转费";
                down = feecalc.Calculate(dic, ref err);
                row["TRANSFER_FEE"] = down;
            }
            if (checkEdit30.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心优惠中转费";
                down = feecalc.Calculate(dic, ref err);
                row["DISCOUNT_TRANSFER_FEE"] = down;
                double tam = 0;
                double.TryParse(row["TRANSFER_FEE"].ToString(), out tam);
                if (down > 0)
                    row["TRANSFER_FEE"] = tam * down;
            }
            if (checkEdit29.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心收干线费";
                down = feecalc.Calculate(dic, ref err);
                row["TRUNK_LINE_FEE"] = down;
            }
            if (checkEdit31.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心优惠干线费";
                down = feecalc.Calculate(dic, ref err);
                row["DISCOUNT_TRUNK_LINE_FEE"] = down;
                double tam = 0;
                double.TryParse(row["TRUNK_LINE_FEE"].ToString(), out tam);
                if (down > 0)
                    row["TRUNK_LINE_FEE"] = tam * down;
            }
            if (ck_JFJF_ZX_S.Checked)
            {
                dic[FeeCalcParam.费用类型] = "寄件附加费";
                down = feecalc.Calculate(dic, ref err);
                row["JFJF_ZX_S"] = down;
            }

            if (ck_PFJF_ZX_S.Checked && isSamePS == true)
            {
                if (bl)
                {
                    dic[FeeCalcParam.费用类型] = "派件附件费";
                    down = feecalc.Calculate(dic, ref err);
                    row["PFJF_ZX_S"] = down;
                }
                else
                { row["PFJF_ZX_S"] = "0"; }
            }
            if (checkEdit7.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心收操作费";
                down = feecalc.Calculate(dic, ref err);
                row["REC_OPTATION_FEE"] = down;
            }
            if (checkEdit17.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心收派费";
                down = feecalc.Calculate(dic, ref err);
                row["PAY_DISPATCH_FEE"] = down;
            }
            if (checkEdit21.Checked)
            {
                dic[FeeCalcParam.费用类型] = "中心付派费";
                dic[FeeCalcParam.分拨中心] = desccenter;
                down = feecalc.Calculate(dic, ref err);
                row["DISPATCH_FEE"] = down;
                dic[FeeCalcParam.分拨中心] = wlzx;
            }
            if (checkEdit18.Checked)
            {
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心收超重费";
                    dic[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    down = feecalc.Calculate(dic, ref err);
                    row["REC_OVERWEIGHT_FEE"] = down;
                }
                else
                { row["REC_OVERWEIGHT_FEE"] = 0; }
            }
            if (checkEdit22.Checked)
            {
                if (row["BL_OVER_WEIGHT"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心付超重费";
                    dic[FeeCalcParam.结算重量] = row["OVER_WEIGHT_PIECE"].ToString();
                    down = feecalc.Calculate(dic, ref err);
                    row["PAY_OVERWEIGHT_FEE"] = down;
                }
                else
                { row["PAY_OVERWEIGHT_FEE"] = 0; }
            }
            dic[FeeCalcParam.结算重量] = vcWeight;
            if (checkEdit19.Checked)
            {
                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心收超长费";
                    down = feecalc.Calculate(dic, ref err);
                    row["REC_OVERLENGTH_FEE"] = down;
                }
                else
                { row["REC_OVERLENGTH_FEE"] = 0; }
            }
            if (checkEdit23.Checked)
            {

                if (row["BL_OVER_LONG"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心付超长费";
                    down = feecalc.Calculate(dic, ref err);
                    row["PAY_OVERLENGTH_FEE"] = down;
                }
                else
                { row["PAY_OVERLENGTH_FEE"] = 0; }
            }
            if (checkEdit24.Checked)
            {

                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心收签回单费";
                    down = feecalc.Calculate(dic, ref err);
                    row["REC_SIGNRECEIPT_FEE"] = down;
                }
                else
                { row["REC_SIGNRECEIPT_FEE"] = 0; }
            }
            if (checkEdit25.Checked)
            {
                if (row["BL_RETURN_BILL"].ToString() == "1")
                {
                    dic[FeeCalcParam.费用类型] = "中心付签回单费";
                    down = feecalc.Calculate(dic, ref err);
                    row["PAY_SIGNRECEIPT_FEE"] = down;
                }
                else
                { row["PAY_SIGNRECEIPT_FEE"] = 0; }
            }


            decimal topayValue;
            if (decimal.TryParse(row["TOPAYMENT"].ToString(), out topayValue) && topayValue > (decimal)0)
            {

                if (checkEdit26.Checked)
                {
                    dic[FeeCalcParam.费用类型] = "中心到付款手续费";
                    dic[FeeCalcParam.结算重量] = topaymeny;
                    dic[FeeCalcParam.单号规则] = "收手续费";
                    down = feecalc.Calculate(dic, ref err);
                    row["REC_TOPAYMENT_CHARGE"] = down;
                }
                if (checkEdit27.Checked)
                {
                    dic[FeeCalcParam.费用类型] = "中心到付款手续费";
                    dic[FeeCalcParam.结算重量] = topaymeny;
                    dic[FeeCalcParam.单号规则] = "付手续费";
                    down = feecalc.Calculate(dic, ref err);
                    row["PAY_TOPAYMENT_CHARGE"] = down;
                }
            }
            else
            {
                row["REC_TOPAYMENT_CHARGE"] = 0;
                row["PAY_TOPAYMENT_CHARGE"] = 0;
            }

            gv4.UpdateCurrentRow();
            gv4.CellValueChanged += gv1_CellValueChanged;
        }

        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }
    }
}
