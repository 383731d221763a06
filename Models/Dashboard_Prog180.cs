/*
 * Dashboard for program 180 on the dash plug. It advertises identify, km read and write, and
 * coding read and write, with an empty image list rather than null.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog180 : Dashboard
    {
        public Dashboard_Prog180(string brand, string model) : base(180, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadCoding | Options.WriteCoding;
            imgs = new ImageWithDesc[]{};
        }
    }
        
}
