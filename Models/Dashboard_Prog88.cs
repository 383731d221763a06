/*
 * Program 88 advertises identify and km read and write, with an empty image list.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog88 : Dashboard
    {
        public Dashboard_Prog88(string brand, string model) : base(88, brand, model)
        {
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            Method = ConnectionMethodEnum.DashPlug;
            imgs = new ImageWithDesc[]{ };
        }
    }
        
}
