namespace TALTARIA
{
    /// <summary>
    /// 按钮状态（修改、删除）
    /// </summary>
    internal enum ButtonState
    {
        UPT,
        DEL
    }
}
