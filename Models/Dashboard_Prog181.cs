/*
 * Same setup as program 180 but addressed to program 181: identify, km read and write, coding read
 * and write, and an empty image list.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog181 : Dashboard
    {
        public Dashboard_Prog181(string brand, string model) : base(181, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm| Options.ReadCoding | Options.WriteCoding;
            imgs = new ImageWithDesc[] { };
        }
    }
        
}
