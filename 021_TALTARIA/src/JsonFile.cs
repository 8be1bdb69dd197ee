namespace TALTARIA
{
    /// <summary>
    /// 请求 JSON 的表名
    /// </summary>
    public static class JsonFile
    {
        public const string BALANCE_QRY = "BALANCE_QRY";
        public const string TAB_ACCOUNT_LIST_UPT = "TAB_ACCOUNT_LIST_UPT";
    }
}
