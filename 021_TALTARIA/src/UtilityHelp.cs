using System.Text.RegularExpressions;

namespace TALTARIA
{
    /// <summary>
    /// 辅助方法
    /// </summary>
    public static class UtilityHelp
    {
        /// <summary>
        /// 正则匹配（同 SQL 的 REGEXP_LIKE：值或规则为空时不匹配）
        /// </summary>
        public static bool SqlRegexIsMatch(string input, string pattern)
        {
            if (input == null || string.IsNullOrEmpty(pattern))
                return false;
            return Regex.IsMatch(input, pattern);
        }
    }
}
