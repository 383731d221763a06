using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace BELRANIA.Models
{
    /// <summary>
    /// How the cluster is wired to the FD614.
    /// </summary>
    public enum ConnectionMethodEnum
    {
        /// <summary>
        /// The Description text is what the property grid shows, so renaming it changes the
        /// display.
        /// </summary>
        [Description("None")]
        None,
        [Description("Dashboard plug")]
        DashPlug,
        [Description("Dashboard plug + OBD2")]
        DashPlugOBD2,
        [Description("Dashboard plug + SGW + OBD2")]
        DashPlugSGWOBD2,
        [Description("OBD2")]
        OBD2,
    }

    /// <summary>
    /// Shows a ConnectionMethodEnum value in the property grid by its Description text.
    /// </summary>
    public class ProgrammingMethodConverter : EnumConverter
    {
        public ProgrammingMethodConverter() : base(typeof(ConnectionMethodEnum))
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Other destination types and other value types are left to the base converter.
            if (destinationType == typeof(string) && value is ConnectionMethodEnum)
            {
                // value.ToString() gives the member name, so a number outside the enum (such as 7)
                // finds no field and falls through to the base text.
                var description = typeof(ConnectionMethodEnum).GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>();
                if (description != null)
                    return description.Description;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
