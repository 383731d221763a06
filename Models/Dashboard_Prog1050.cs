/*
 * Dashboard for program 1050 that turns the ident reply into five identification strings. ReadInfo
 * runs the base ident command, parses the reply into frames, indexes the LocalFrameU16 frames by
 * Id, and fills each Id property from its frame: ASCII text for four of them and a BCD date for
 * F18B.
 */
using System;
using System.Linq;
using System.Text;

namespace BELRANIA.Models
{
    public class Dashboard_Prog1050 : Dashboard
    {
        public string IdF187 { get; set; }
        public string IdF18B { get; set; }
        public string IdF195 { get; set; }
        public string IdF193 { get; set; }
        public string IdF19C { get; set; }

        public Dashboard_Prog1050(string brand, string model) : base(1050, brand, model)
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
                // ToDictionary throws on a repeated Id, so a reply that carries the same Id twice
                // ends ReadInfo with an exception.
                var dataById = frames.OfType<LocalFrameU16>().ToDictionary(f => f.Id, f => f.Data);

                // An Id missing from the reply sets its property to null, which clears any earlier
                // value. If the command fails, all five properties keep their old values.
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
                // Byte 0 is skipped. Bytes 1 to 3 are the BCD year offset from 2000, the month and
                // the day. A short array or an impossible month or day throws, and the method
                // returns "-".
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
            // The high nibble is the tens and the low nibble the units, so 0x47 gives 4*10+7 = 47.
            // Nibbles above 9 are not rejected, so 0x1A gives 20.
            return ((b >> 4) * 10) + (b & 0x0F);
        }
    }
}
