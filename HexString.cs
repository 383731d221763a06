using System;
using System.Globalization;

namespace BELRANIA
{
    public static class HexString
    {
        /// <summary>
        /// Two hex digits a byte, either case: "0aFF" gives { 0x0A, 0xFF }. An odd length or any
        /// other character throws FormatException.
        /// </summary>
        public static byte[] HexStringToBytes(string hex)
        {
            if (hex.Length % 2 != 0)
                throw new FormatException("Hex string has an odd length");

            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(hex.Substring(2 * i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
            return bytes;
        }
    }
}
