using System;

namespace BELRANIA
{
    public class CanFrame : FrameBase
    {
        public uint Address { get; set; }

        public override string ToString()
        {
            // Data prints as dash-separated hex, for example DE-AD; null Data throws here.
            return $"[CAN_U32] Addr: 0x{Address:X8}, Data: {BitConverter.ToString(Data)}";
        }

    }
}
