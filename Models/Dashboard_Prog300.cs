/*
 * Program 300 on the dash plug advertises identify and km read and write. Its imgs holds two
 * ImageRepository images, in the order given.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog300 : Dashboard
    {
        public Dashboard_Prog300(string brand, string model) : base(300, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm; 

            imgs = new ImageWithDesc[] {
                ImageRepository.KTM_1 ,
                ImageRepository.KTM_2
            };
        }
    }
        
}
