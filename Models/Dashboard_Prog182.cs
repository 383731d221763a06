/*
 * Program 182 on the dash plug advertises identify, km read and write, coding read only, and
 * EEPROM read and write. Its image list is empty.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog182 : Dashboard
    {
        public Dashboard_Prog182(string brand, string model) : base(182, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm| Options.ReadCoding | Options.ReadEEprom | Options.WriteEEprom;
            imgs = new ImageWithDesc[] { };
        }
    }
        
}
