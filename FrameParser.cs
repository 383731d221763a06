using System.Collections.Generic;
using System.Linq;

namespace BELRANIA
{
    public static class FrameParser
    {
        /// <summary>
        /// Parses a hexadecimal string of 614 framed format.
        /// </summary>
        public static List<FrameBase> Parse(string hexString)
        {
            var bytes = HexString.HexStringToBytes(hexString);
            return Parse(bytes);
        }

        /// <summary>
        /// Parses a byte array of in the 614 format  
        /// <Length (2 bytes)><RecordType (1 byte)><Content>
        /// </summary>
        public static List<FrameBase> Parse(byte[] buffer)
        {
            var result = new List<FrameBase>();
            int offset = 0;

            // The loop stops when fewer than 3 bytes remain, so a short tail is ignored without
            // error.
            while (offset + 3 <= buffer.Length) // 3 bytes 
            {
                // Length is big-endian and counts the type byte and the content, but not its own
                // two bytes.
                ushort totalLength = (ushort)((buffer[offset] << 8) | buffer[offset + 1]);
                byte recordType = buffer[offset + 2];

                int dataOffset = offset + 3;
                // A record that runs past the end of the buffer stops parsing; frames already read
                // are still returned.
                if (offset + 2 + totalLength > buffer.Length)
                    break;

                FrameBase entry;

                switch ((RecordType)recordType)
                {
                    case RecordType.RECORD_RAW:
                        // Data is everything after the type byte, totalLength - 1 bytes.
                        entry = new FrameBase
                        {
                            Data = buffer.Skip(dataOffset).Take(totalLength - 1).ToArray()
                        };
                        break;

                    case RecordType.RECORD_LOCAL_ID_U8:
                        entry = new LocalFrameU8
                        {
                            Id = buffer[dataOffset],
                            Data = buffer.Skip(dataOffset + 1).Take(totalLength - 2).ToArray()
                        };
                        break;

                    case RecordType.RECORD_LOCAL_ID_U16:
                        // The two-byte ID is big-endian; the data length is totalLength - 3.
                        entry = new LocalFrameU16
                        {
                            Id = (ushort)((buffer[dataOffset] << 8) | buffer[dataOffset + 1]),
                            Data = buffer.Skip(dataOffset + 2).Take(totalLength - 3).ToArray()
                        };
                        break;

                    case RecordType.RECORD_CAN_ID_U32:
                        // The four-byte address is big-endian; the data length is totalLength - 5.
                        entry = new CanFrame
                        {
                            Address = (uint)(buffer[dataOffset] << 24 | buffer[dataOffset + 1] << 16 | buffer[dataOffset + 2] << 8 | buffer[dataOffset + 3]),
                            Data = buffer.Skip(dataOffset + 4).Take(totalLength - 5).ToArray()
                        };
                        break;

                    default:
                        // An unknown type throws, so frames parsed before it are lost to the
                        // caller.
                        throw new System.NotSupportedException($"Nieznany typ rekordu: 0x{recordType:X2}");
                }

                result.Add(entry);
                // Example: 00 04 T AA BB CC gives totalLength 4 and moves offset by 6 to the next
                // record.
                offset += totalLength + 2; // Length (2 bytes) + Content
            }

            return result;
        }

    }
}
