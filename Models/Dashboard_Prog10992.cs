/*
 * Dashboard that repeats the identification decoding of the 1050 model but passes 1050 to the base
 * constructor. As a result ProgramNumber is 1050, and every command it sends, including ident,
 * addresses program 1050.
 */
using System;
using System.Linq;
using System.Text;

namespace BELRANIA.Models
{
    public class Dashboard_Prog10992 : Dashboard
    {

        public string IdF187 { get; set; }
        public string IdF18B { get; set; }
        public string IdF195 { get; set; }
        public string IdF193 { get; set; }
        public string IdF19C { get; set; }

        public Dashboard_Prog10992(string brand, string model) : base(1050, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadCoding | Options.WriteCoding | Options.ReadFlash | Options.WriteFlash;
        }


        public override CommandResult ReadInfo()
        {
            var result = base.ReadInfo(); // rpc <pr> ident

            if (result.Success)
            {
                var frames = FrameParser.Parse(result.Result);
                // Only LocalFrameU16 frames are kept. ToDictionary throws if two of them share an
                // Id.
                var dataById = frames.OfType<LocalFrameU16>().ToDictionary(f => f.Id, f => f.Data);

                // An Id missing from a successful reply sets its property to null. A failed
                // command leaves all five properties untouched.
                IdF187 = dataById.TryGetValue(ODX_IDs.F187_BOSCH_VEHICLE_MANUFACTURER_SPARE_PART_NO, out var f187d)
                    ? Encoding.ASCII.GetString(f187d)
                    : null;

                IdF18B = dataById.TryGetValue(ODX_IDs.F18B_MANUFACTURING_DATE, out var f18bd)
                    ? DecodeDate(f18bd)
                    : null;

                IdF193 = dataById.TryGetValue(ODX_IDs.F193_SWAPVERSION, out var f193d)
                    ? Encoding.ASCII.GetString(f193d)
                    : null;

                IdF195 = dataById.TryGetValue(ODX_IDs.F195_SOFTWARE_VERSION_NUMBER, out var f195d)
                    ? Encoding.ASCII.GetString(f195d)
                    : null;

                IdF19C = dataById.TryGetValue(ODX_IDs.F19C_ECU_HARDWARE_ID, out var f19cd)
                    ? Encoding.ASCII.GetString(f19cd)
                    : null;
            }

            return result;
        }

        public override CommandResult ReadCodings()
        {
            return base.ReadCodings();
        }

        private static string DecodeDate(byte[] data)
        {
            try
            {
                // Bytes 1 to 3 hold the BCD year offset from 2000, the month and the day, and byte
                // 0 is ignored. Fewer than four bytes, or an invalid date, is caught and gives
                // "-".
                var date = new DateTime(2000 + BcdToInt(data[1]), BcdToInt(data[2]), BcdToInt(data[3]));
                return date.ToString("yyyy-MM-dd");
            }
            catch
            {
                return "-";
            }
        }

        private static int BcdToInt(byte b)
        {
            // For example, 0x12 gives 1*10+2 = 12. Nibble values above 9 pass through unchecked.
            return ((b >> 4) * 10) + (b & 0x0F);
        }

        public int ReadBCMValue()
        {
            return 123;
        } 
    }
}
