namespace BELRANIA
{
    /// <summary>
    /// Type byte of a record in the 614 framed format (see FrameParser).
    /// </summary>
    public enum RecordType : byte
    {
        RECORD_RAW = 0x00,
        RECORD_LOCAL_ID_U8 = 0x01,
        RECORD_LOCAL_ID_U16 = 0x02,
        RECORD_CAN_ID_U32 = 0x03,
    }
}
