/*
 * Program 201 on the dash plug advertises identify and km read and write. Its imgs holds two
 * ImageRepository pictures, in the order listed.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog201 : Dashboard
    {
        public Dashboard_Prog201(string brand, string model) : base(201, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            imgs = new ImageWithDesc[] {
                ImageRepository.PSA_VISTEON_CMB_P2ANA_1 , 
                ImageRepository.PSA_VISTEON_CMB_P2ANA_2
            };
        }
    }
        
}
