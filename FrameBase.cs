namespace BELRANIA
{
    public class FrameBase
    {
        public byte[] Data { get; set; }

        /// <summary>
        /// Null or empty Data prints as an empty string.
        /// </summary>
        public override string ToString() => FrameUtils.FormatBytesOrAscii(Data) ?? "";
    }
}
