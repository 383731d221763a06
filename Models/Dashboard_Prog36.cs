/*
 * Program 36 advertises km and EEPROM read and write without identify. It leaves imgs null rather
 * than empty, so readers of imgs must handle null.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog36 : Dashboard
    {
        public Dashboard_Prog36(string brand, string model) : base(36, brand, model)
        {
            supportedOptions = Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom;
            Method = ConnectionMethodEnum.DashPlug;
            imgs = null;
        }
    }
        
}
