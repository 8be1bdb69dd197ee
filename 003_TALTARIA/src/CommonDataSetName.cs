namespace TALTARIA
{
    /// <summary>
    /// 数据集中的表名、列名
    /// </summary>
    internal enum CommonDataSetName
    {
        TAB_DESTINATION,
        ErrorList,
        ErrorCode
    }
}
