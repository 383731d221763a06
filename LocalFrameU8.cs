namespace BELRANIA
{
    public class LocalFrameU8 : FrameBase
    {
        public byte Id { get; set; }
        /// <summary>
        /// Id prints as two hex digits, for example 10 as 0x0A.
        /// </summary>
        public override string ToString() => $"[ID: 0x{Id:X2}] {FrameUtils.FormatBytesOrAscii(Data)}";
    }
}
