/*
 * Carries a status notification as event data: a free-text message paired with a category from
 * FD614StatusEventType. Each category has an explicit numeric code and a Description attribute
 * holding its display text.
 */
using System;
using System.ComponentModel;

namespace BELRANIA
{
    public class FD614StatusEventArgs : EventArgs
    {
        //-------------------------------------------------------------------------
        // Constructor
        //-------------------------------------------------------------------------
        public FD614StatusEventArgs(FD614StatusEventType type, string message)
        {
            // Only assigns; both properties remain settable afterward.
            Message = message;
            EventType = type;
        }

        //-------------------------------------------------------------------------
        // Properties
        //-------------------------------------------------------------------------
        public string Message { get; set; }
        public FD614StatusEventType EventType { get; set; }
    }

    /// <summary>
    /// Codes are explicit and non-sequential, so casting any other integer gives an unnamed value.
    /// </summary>
    public enum FD614StatusEventType
    {
        [Description("Data")]
        Data = 0x01,
        [Description("Error")]
        Error = 0x15,
        [Description("Info")]
        Info = 0x21,
        [Description("Warning")]
        Warning = 0x22,
        [Description("Busy")]
        Busy = 0x23,
    }

}
