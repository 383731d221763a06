/*
 * Program 190 advertises just identify and flash read, with no km, coding or EEPROM options and an
 * empty image list.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog190 : Dashboard
    {
        public Dashboard_Prog190(string brand, string model) : base(190, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadFlash;
            imgs = new ImageWithDesc[] { };
        }
    }
        
}
