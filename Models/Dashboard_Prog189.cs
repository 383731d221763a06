/*
 * Program 189 advertises identify, km read and write, and flash write without flash read. Its
 * image list is empty.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog189 : Dashboard
    {
        public Dashboard_Prog189(string brand, string model) : base(189, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm | Options.WriteFlash;
            imgs = new ImageWithDesc[]{ };
        }
    }
        
}
