/*
 * Keeps one static BaseInfoModel, created on first use and shared by all code.
 */
namespace TALTARIA
{
    public class BaseInfoCommon
    {
        public static BaseInfoModel CurrentUser = new BaseInfoModel();
    }
}
