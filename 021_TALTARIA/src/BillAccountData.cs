namespace TALTARIA
{
    /// <summary>
    /// 账单明细表 TAB_ACCOUNT_LIST 的列名
    /// </summary>
    public static class BillAccountData
    {
        public const string BILL_CODE = "BILL_CODE";
        public const string BILL_WEIGHT = "BILL_WEIGHT";
        public const string BL_CALC = "BL_CALC";
        public const string BL_CALC2 = "BL_CALC2";
        public const string BL_NECHECK = "BL_NECHECK";
        public const string BL_OVER_LONG = "BL_OVER_LONG";
        public const string BL_OVER_WEIGHT = "BL_OVER_WEIGHT";
        public const string BL_RETURN = "BL_RETURN";
        public const string BL_RETURN_BILL = "BL_RETURN_BILL";
        public const string BL_RETURN_TOPAYMENT = "BL_RETURN_TOPAYMENT";
        public const string BL_SIGN = "BL_SIGN";
        public const string CLASS = "CLASS";
        public const string CREATE_DATE = "CREATE_DATE";
        public const string DESTINATION = "DESTINATION";
        public const string DISPATCH_FINANCE_CENTER = "DISPATCH_FINANCE_CENTER";
        public const string DISPATCH_MAN = "DISPATCH_MAN";
        public const string DISPATCH_MODE = "DISPATCH_MODE";
        public const string DISPATCH_SITE = "DISPATCH_SITE";
        public const string DISPATCH_UNDERLING_SITE = "DISPATCH_UNDERLING_SITE";
        public const string DISP_MAN2 = "DISP_MAN2";
        public const string GOODS_PAYMENT = "GOODS_PAYMENT";
        public const string GOODS_TYPE = "GOODS_TYPE";
        public const string INSURANCE = "INSURANCE";
        public const string MODIFIER = "MODIFIER";
        public const string MODIFIER_CODE = "MODIFIER_CODE";
        public const string MODIFY_DATE = "MODIFY_DATE";
        public const string MODIFY_SITE = "MODIFY_SITE";
        public const string NEXT_FINANCE_CENTER = "NEXT_FINANCE_CENTER";
        public const string NEXT_STATION = "NEXT_STATION";
        public const string OVER_WEIGHT_PIECE = "OVER_WEIGHT_PIECE";
        public const string PIECE_NUMBER = "PIECE_NUMBER";
        public const string PRE_FINANCE_CENTER = "PRE_FINANCE_CENTER";
        public const string PRE_STATION = "PRE_STATION";
        public const string RANGE_REC_OPTATION_FEE = "RANGE_REC_OPTATION_FEE";
        public const string RANGE_REC_OPTATION_FEE2 = "RANGE_REC_OPTATION_FEE2";
        public const string RANGE_TWO_DISPATCH_FEE = "RANGE_TWO_DISPATCH_FEE";
        public const string RANGE_TWO_DISPATCH_FEE2 = "RANGE_TWO_DISPATCH_FEE2";
        public const string RANGE_TWO_PAY_CHARGE = "RANGE_TWO_PAY_CHARGE";
        public const string RANGE_TWO_PAY_CHARGE2 = "RANGE_TWO_PAY_CHARGE2";
        public const string RANGE_TWO_PAY_DISPATCH_FEE = "RANGE_TWO_PAY_DISPATCH_FEE";
        public const string RANGE_TWO_PAY_DISPATCH_FEE2 = "RANGE_TWO_PAY_DISPATCH_FEE2";
        public const string RANGE_TWO_PAY_OVERLENGTH_FEE = "RANGE_TWO_PAY_OVERLENGTH_FEE";
        public const string RANGE_TWO_PAY_OVERLENGTH_FEE2 = "RANGE_TWO_PAY_OVERLENGTH_FEE2";
        public const string RANGE_TWO_PAY_OVERWEIGHT_FEE = "RANGE_TWO_PAY_OVERWEIGHT_FEE";
        public const string RANGE_TWO_PAY_OVERWEIGHT_FEE2 = "RANGE_TWO_PAY_OVERWEIGHT_FEE2";
        public const string RANGE_TWO_PAY_SIGNRECEIPT_FEE = "RANGE_TWO_PAY_SIGNRECEIPT_FEE";
        public const string RANGE_TWO_PAY_SIGNRECEIPT_FEE2 = "RANGE_TWO_PAY_SIGNRECEIPT_FEE2";
        public const string RANGE_TWO_REC_CHARGE = "RANGE_TWO_REC_CHARGE";
        public const string RANGE_TWO_REC_CHARGE2 = "RANGE_TWO_REC_CHARGE2";
        public const string RANGE_TWO_REC_OPTATION_FEE = "RANGE_TWO_REC_OPTATION_FEE";
        public const string RANGE_TWO_REC_OPTATION_FEE2 = "RANGE_TWO_REC_OPTATION_FEE2";
        public const string RANGE_TWO_REC_OVERLENGTH_FEE = "RANGE_TWO_REC_OVERLENGTH_FEE";
        public const string RANGE_TWO_REC_OVERLENGTH_FEE2 = "RANGE_TWO_REC_OVERLENGTH_FEE2";
        public const string RANGE_TWO_REC_OVERWEIGHT_FEE = "RANGE_TWO_REC_OVERWEIGHT_FEE";
        public const string RANGE_TWO_REC_OVERWEIGHT_FEE2 = "RANGE_TWO_REC_OVERWEIGHT_FEE2";
        public const string RANGE_TWO_REC_SIGNRECEIPT_FEE = "RANGE_TWO_REC_SIGNRECEIPT_FEE";
        public const string RANGE_TWO_REC_SIGNRECEIPT_FEE2 = "RANGE_TWO_REC_SIGNRECEIPT_FEE2";
        public const string RANGE_TWO_TRANSFER_FEE = "RANGE_TWO_TRANSFER_FEE";
        public const string RANGE_TWO_TRANSFER_FEE2 = "RANGE_TWO_TRANSFER_FEE2";
        public const string REC_MAN2 = "REC_MAN2";
        public const string REC_OPTATION_FEE = "REC_OPTATION_FEE";
        public const string REGISTER_SITE = "REGISTER_SITE";
        public const string REMARK = "REMARK";
        public const string SCAN_DATE_SEND = "SCAN_DATE_SEND";
        public const string SCAN_SITE = "SCAN_SITE";
        public const string SEND_DATE = "SEND_DATE";
        public const string SEND_FINANCE_CENTER = "SEND_FINANCE_CENTER";
        public const string SEND_SITE = "SEND_SITE";
        public const string SETTLEMENT_WEIGHT = "SETTLEMENT_WEIGHT";
        public const string SIGN_DATE = "SIGN_DATE";
        public const string SIGN_SITE = "SIGN_SITE";
        public const string TOPAYMENT = "TOPAYMENT";
        public const string TRANSFER_FEE = "TRANSFER_FEE";
        public const string TWO_DISPATCH_FEE = "TWO_DISPATCH_FEE";
        public const string TWO_PAY_CHARGE = "TWO_PAY_CHARGE";
        public const string TWO_PAY_DISPATCH_FEE = "TWO_PAY_DISPATCH_FEE";
        public const string TWO_PAY_OVERLENGTH_FEE = "TWO_PAY_OVERLENGTH_FEE";
        public const string TWO_PAY_OVERWEIGHT_FEE = "TWO_PAY_OVERWEIGHT_FEE";
        public const string TWO_PAY_SIGNRECEIPT_FEE = "TWO_PAY_SIGNRECEIPT_FEE";
        public const string TWO_REC_CHARGE = "TWO_REC_CHARGE";
        public const string TWO_REC_OPTATION_FEE = "TWO_REC_OPTATION_FEE";
        public const string TWO_REC_OPTATION_FEE2 = "TWO_REC_OPTATION_FEE2";
        public const string TWO_REC_OVERLENGTH_FEE = "TWO_REC_OVERLENGTH_FEE";
        public const string TWO_REC_OVERWEIGHT_FEE = "TWO_REC_OVERWEIGHT_FEE";
        public const string TWO_REC_SIGNRECEIPT_FEE = "TWO_REC_SIGNRECEIPT_FEE";
        public const string TWO_TRANSFER_FEE = "TWO_TRANSFER_FEE";
    }
}
