namespace BELRANIA.Models
{
    public class Dashboard_Prog204 : Dashboard
    {
        public Dashboard_Prog204(string brand, string model) : base(204, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            // Two PSA Visteon DN5 reference images; options are limited to identify and km.
            imgs = new ImageWithDesc[] {
                ImageRepository.PSA_VISTEON_CMB_DN5_1 , 
                ImageRepository.PSA_VISTEON_CMB_DN5_2
            };
        }
    }
        
}
