namespace BELRANIA.Models
{
    /// <summary>
    /// Identification record ids read by the ident command.
    /// </summary>
    public static class ODX_IDs
    {
        public const ushort F187_BOSCH_VEHICLE_MANUFACTURER_SPARE_PART_NO = 0xF187;
        public const ushort F18B_MANUFACTURING_DATE = 0xF18B;
        public const ushort F193_SWAPVERSION = 0xF193;
        public const ushort F195_SOFTWARE_VERSION_NUMBER = 0xF195;
        public const ushort F19C_ECU_HARDWARE_ID = 0xF19C;
    }
}
