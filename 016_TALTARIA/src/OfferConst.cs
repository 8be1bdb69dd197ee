namespace TALTARIA
{
    /// <summary>
    /// 报价公用常量
    /// </summary>
    public static class Const
    {
        public const string gStr_Zero = "0";
        public const string gStr_One = "1";
        public const string gStr_Two = "2";
        public const string STR_UPDATESTATUS = "UPDATESTATUS";
        public const string T_FINANCE_QPRICE_QRY = "T_FINANCE_QPRICE_QRY";
        public const string T_FINANCE_DISAREA_QRY = "T_FINANCE_DISAREA_QRY";
        public const string T_FINANCE_FORMULAS_QRY = "T_FINANCE_FORMULAS_QRY";
        public const string T_FINANCE_FORMULAS_ADD = "T_FINANCE_FORMULAS_ADD";
        public const string T_FINANCE_FORMULAS_UPT = "T_FINANCE_FORMULAS_UPT";
        public const string T_FINANCE_FORMULAS_DEL = "T_FINANCE_FORMULAS_DEL";
    }

    /// <summary>
    /// 报价字段名
    /// </summary>
    public static class OfferConst
    {
        public const string QE_USERSITENAME = "QE_USERSITENAME";
        public const string QE_FEETYPE = "QE_FEETYPE";
        public const string QE_ENDDATE = "QE_ENDDATE";
        public const string QDA_QDRID = "QDA_QDRID";
        public const string QSR_ID = "QSR_ID";
        public const string QSR_RELATIONNAME = "QSR_RELATIONNAME";
    }

    /// <summary>
    /// 本地缓存表
    /// </summary>
    public enum LocalViewType
    {
        TAB_SITE,
        TAB_DISPATCH_MODE
    }

    /// <summary>
    /// 公式操作：0 无 1 新增 2 修改
    /// </summary>
    public enum Enum_FMFlag
    {
        None = 0,
        New = 1,
        Modify = 2
    }

    /// <summary>
    /// 报价页签：0 使用中报价 1 过期报价
    /// </summary>
    public enum Enum_TabsIndexOF
    {
        Tab_UsingQprice = 0,
        Tab_OverDueQprice = 1
    }

    /// <summary>
    /// 报价中心标识（QE_SITECENTERCODE）
    /// </summary>
    public enum QESiteCenterCode
    {
        MS = 1,
        ManaSelf = 2,
        CX = 3
    }
}
