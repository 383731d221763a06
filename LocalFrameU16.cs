namespace BELRANIA
{
    public class LocalFrameU16 : FrameBase
    {
        public ushort Id { get; set; }

        /// <summary>
        /// Id prints as four hex digits, for example 10 as 0x000A.
        /// </summary>
        public override string ToString() => $"[ID: 0x{Id:X4}]  {FrameUtils.FormatBytesOrAscii(Data)}";
    }
}
