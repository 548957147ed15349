using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// 输入校验
    /// </summary>
    public static class PageValidate
    {
        /// <summary>
        /// 是否为数字串（不含小数点）
        /// </summary>
        public static bool IsNumber(string text)
        {
            return text != null && Regex.IsMatch(text, "^[0-9]+$");
        }

        /// <summary>
        /// 是否为带小数点的数字
        /// </summary>
        public static bool IsDecimal(string text)
        {
            return text != null && Regex.IsMatch(text, "^[0-9]+[.][0-9]+$");
        }
    }
}
