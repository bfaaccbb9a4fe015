/*
 * Converts between hex text and byte arrays, and joins bytes as decimal text. The three static
 * methods share no state, and each builds a new result from its argument.
 */
using System;
using System.Text;

namespace Common
{
    /// <summary>
    /// 十六进制字符串与字节数组的转换
    /// </summary>
    public class BccParityUtil
    {
        /// <summary>
        /// 十六进制字符串转字节数组（忽略空格，奇数长度时末尾补 0）；非十六进制字符抛出 FormatException
        /// </summary>
        public static byte[] strToHexByte(string hexString)
        {
            // Spaces are removed before the odd-length check, so "1A 2" becomes "1A2", then
            // "1A20", and yields {0x1A, 0x20}.
            hexString = hexString.Replace(" ", "");
            if (hexString.Length % 2 != 0)
            {
                hexString += "0";
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }

        /// <summary>
        /// 字节数组转大写十六进制字符串，字节之间用 separator 分隔
        /// </summary>
        public static string ToHexString2Format(byte[] bytes, string separator)
        {
            if (bytes == null)
            {
                return "";
            }
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                // The separator goes before every byte except the first, so there is none at the
                // end: {0x0A, 0xFF} with "-" gives "0A-FF".
                if (i > 0)
                {
                    builder.Append(separator);
                }
                builder.Append(bytes[i].ToString("X2"));
            }
            return builder.ToString();
        }

        /// <summary>
        /// 字节数组按十进制输出，用 separator 分隔：1,0,3 与 "." 得到 1.0.3
        /// </summary>
        public static string bytesToStr(byte[] bytes, string separator)
        {
            if (bytes == null)
            {
                return "";
            }
            // An empty array gives "", the same as null, since string.Join has nothing to join.
            return string.Join(separator, Array.ConvertAll(bytes, b => b.ToString()));
        }
    }
}
