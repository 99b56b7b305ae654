/*
 * Converts typed hex text to bytes, and bytes back to space-separated hex text.
 */
using System;
using System.Linq;

namespace PTZControl
{
    public static class Helper
    {
        /// <summary>
        /// 十六进制字符串转字节数组，空白字符被忽略，每两个十六进制数字为一个字节
        /// </summary>
        public static byte[] HexStringToBytes(string hexString)
        {
            hexString = new string(hexString.Where(c => !char.IsWhiteSpace(c)).ToArray());
            // An odd count of digits drops the last one: "810" gives the single byte 81.
            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                // A non-hex digit makes Convert.ToByte throw FormatException.
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// 字节数组的前length个字节转成以空格分隔的大写十六进制字符串
        /// </summary>
        public static string ToHexString(byte[] buffer, int length)
        {
            // Take stops at the buffer's end if length is larger.
            return string.Join(" ", buffer.Take(length).Select(b => b.ToString("X2")));
        }
    }
}
