using System;

namespace TALTARIA
{
    /// <summary>
    /// 对象类型转换
    /// </summary>
    public class UtilConvert
    {
        public static DateTime ObjToDate(object obj)
        {
            DateTime result = DateTime.MinValue;
            if (obj != null && obj != DBNull.Value)
            {
                DateTime.TryParse(obj.ToString(), out result);
            }
            return result;
        }

        public static decimal ObjToDecimal(object obj)
        {
            decimal result = 0;
            if (obj != null && obj != DBNull.Value)
            {
                decimal.TryParse(obj.ToString(), out result);
            }
            return result;
        }
    }
}
