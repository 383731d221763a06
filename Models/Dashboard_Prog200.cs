/*
 * Program 200 on the dash plug advertises identify and km read and write. It stores two connection
 * images from ImageRepository in imgs, in the order listed.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog200 : Dashboard
    {
        public Dashboard_Prog200(string brand, string model) : base(200, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            imgs = new ImageWithDesc[] {
                ImageRepository.PSA_YZK_CMB_N1_N2_N3_1 , 
                ImageRepository.PSA_YZK_CMB_N1_N2_N3_2
            };
        }
    }
        
}
