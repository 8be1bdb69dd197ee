namespace TALTARIA
{
    public static class ShowMessage
    {
         private static string _SystemTips="系统提示";
         public static string SystemTips { get { return _SystemTips; } }
         private static string _SaveSucceed = "保存成功!";
         public static string SaveSucceed { get { return _SaveSucceed; } }
         private static string _SaveFailed = "保存失败!";
         public static string SaveFailed { get { return _SaveFailed; } }
    }
}
