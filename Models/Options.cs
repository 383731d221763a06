using System;

namespace BELRANIA.Models
{
    /// <summary>
    /// Commands a model supports; CommandPanelA shows one button per set flag.
    /// </summary>
    [Flags]
    public enum Options
    {
        Identify = 1 << 0,
        ReadKm = 1 << 1,
        WriteKm = 1 << 2,
        ReadDTC = 1 << 3,
        EraseDTC = 1 << 4,
        ReadCoding = 1 << 5,
        WriteCoding = 1 << 6,
        ReadEEprom = 1 << 7,
        WriteEEprom = 1 << 8,
        ReadFlash = 1 << 9,
        WriteFlash = 1 << 10,
        PowerUp = 1 << 11,
        ReadHours = 1 << 12,
        WriteHours = 1 << 13,
    }
}
