using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// 数据校验
    /// </summary>
    public class DataValidate
    {
        /// <summary>
        /// 是否为有效的 Internet 电子邮件地址
        /// </summary>
        public static bool IsEmail(string text)
        {
            return Regex.IsMatch(text, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }
    }
}
