/*
 * Program 35 advertises identify, km read and write, and EEPROM read and write, plus two
 * connection images. Setting supportedOptions before Method makes no difference, since neither
 * assignment reads the other.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog35 : Dashboard
    {
        public Dashboard_Prog35(string brand, string model) : base(35, brand, model)
        {
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadEEprom | Options.WriteEEprom;
            Method = ConnectionMethodEnum.DashPlug;
            imgs = new ImageWithDesc[]
            {
                ImageRepository.Toyota_Yaris_Cross,
                ImageRepository.Toyota_bench_connection
            };
        }
    }
        
}
