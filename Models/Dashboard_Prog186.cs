/*
 * Program 186 advertises identify, km read and write, and EEPROM read and write, but no coding
 * options. Its image list is empty.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog186 : Dashboard
    {
        public Dashboard_Prog186(string brand, string model) : base(186, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom;
            imgs = new ImageWithDesc[] { };
        }
    }
        
}
