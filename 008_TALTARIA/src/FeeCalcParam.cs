namespace TALTARIA
{
    /// <summary>
    /// 费用计算类使用的传递参数类
    /// </summary>
    public static class FeeCalcParam
    {
        /// <summary>
        /// 条码
        /// </summary>
        public static string 单号 = "BILLCODE";
        /// <summary>
        /// 结算重量
        /// </summary>
        public static string 结算重量 = "WEIGHT";
        /// <summary>
        /// 件数
        /// </summary>
        public static string 件数 = "WEIGHT";
        /// <summary>
        /// 到付金额
        /// </summary>
        public static string 到付金额 = "WEIGHT";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 目的地或结算目的地 = "QDA_SITE";
        /// <summary>
        /// 寄件网点编号
        /// </summary>
        public static string 上一站网点编号 = "QSA_SITECODE";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 上一站网点名称 = "QSA_SITE";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 使用网点编号 = "QE_USERSITECODE";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 费用类型 = "QE_FEETYPE";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 运输方式 = "QE_CLASS";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 开始时间 = "QE_STARTDATE";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 结束时间 = "QE_ENDDATE";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 单号规则 = "QE_GOODSTYPE";
        /// <summary>
        /// 计费输入参数
        /// </summary>
        public static string 派件方式 = "QE_SOONTYPE";

        // 发放日期
        public static string 发放日期 = "ACK_PROVIDEDATE";

        // 预理货限定计价
        public static string 分拨中心 = "QE_TIMELIMITED";
    }
}
