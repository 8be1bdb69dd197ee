namespace TALTARIA
{
    /// <summary>
    /// 报价计费方式（存入 QE_SITECENTERCODE）
    /// </summary>
    public enum OffChargWay
    {
        tran = 1,          //一般计费方式，全部
        sendOtherArea = 2, //其他地区价格，部分
        sendOther = 3      //其他地区价格，全部
    }

    /// <summary>
    /// 报价计费方式（存入 QE_SITECENTERCODE）
    /// </summary>
    public static class DECEvaluateType
    {
        public const int GWMultipleToMultiple = 1; //全网，多对多
        public const int TDSingleToSingle = 2;     //同单点对点
        public const int GWSingleToSingle = 3;     //全网，单点对点
    }

    /// <summary>
    /// 公式表字段
    /// </summary>
    public enum ColFormulas
    {
        FM_ID,
        FM_NAME,
        FM_EXPRESSION,
        FM_TEXT,
        FM_BEGINWEIGHT,
        FM_ENDWEIGHT,
        FM_FLAG,
        FM_QEID,
        FM_QENAME,
        FM_TYPE
    }

    /// <summary>
    /// 报价表字段
    /// </summary>
    public enum ColCharge
    {
        QE_ID,
        QE_NAME
    }
}
