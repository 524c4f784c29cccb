/*
 * Checks input strings against anchored patterns for decimal digits, hex digits and dotted IPv4
 * addresses.
 */
using System.Text.RegularExpressions;

namespace SOLRINIX.Bases
{
    /// <summary>
    /// 常用输入格式的正则判断
    /// </summary>
    public static class RegexBase
    {
        /// <summary>
        /// 十进制数字串
        /// </summary>
        public static bool IsDec(string input)
        {
            // At least one digit is needed, so an empty string fails, and a null input makes
            // Regex.IsMatch throw.
            return Regex.IsMatch(input, "^[0-9]+$");
        }

        /// <summary>
        /// 十六进制字符串(不含空格)
        /// </summary>
        public static bool IsHex(string input)
        {
            return Regex.IsMatch(input, "^[A-Fa-f0-9]+$");
        }

        /// <summary>
        /// IPv4 地址, 每段 0-255
        /// </summary>
        public static bool IsIPv4(string input)
        {
            return Regex.IsMatch(input, @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$");
        }
    }
}
