/*
 * Program 187 advertises only identify and km read and write, with an empty image list.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog187 : Dashboard
    {
        public Dashboard_Prog187(string brand, string model) : base(187, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            imgs = new ImageWithDesc[]{ };
        }
    }
        
}
