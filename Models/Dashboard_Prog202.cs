/*
 * Program 202 on the dash plug advertises identify and km read and write. It stores two connection
 * images from ImageRepository in imgs, in this order.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog202 : Dashboard
    {
        public Dashboard_Prog202(string brand, string model) : base(202, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            imgs = new ImageWithDesc[] {
                ImageRepository.PSA_VISTEON_CMB_QUARTZ_1 , 
                ImageRepository.PSA_VISTEON_CMB_QUARTZ_2

            };
        }
    }
        
}
