using System;
using System.Linq;
using System.Text;

namespace BELRANIA
{
    public static class FrameUtils
    {
        public static string FormatBytesOrAscii(byte[] data)
        {
            if (data == null || data.Length == 0) return string.Empty;

            // Only bytes 32 to 126 count as printable; a single byte outside that range switches
            // the output to hex.
            bool printable = data.All(b => b >= 32 && b <= 126);  // Sprawdź czy wszystkie bajty można jeszcze zamienić na kod ASCII 
            // Example: {0x41, 0x42} gives "AB" in quotes, and {0x41, 0x0A} gives 41-0A.
            return printable ? $"\"{Encoding.ASCII.GetString(data)}\"" : BitConverter.ToString(data);
        }
    }
}
