namespace BELRANIA.Models
{
    public class Dashboard_Prog184 : Dashboard
    {
        public Dashboard_Prog184(string brand, string model) : base(184, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            imgs = new ImageWithDesc[] {
                ImageRepository.Kia_Sorento_2020_CANFD_1,
                ImageRepository.Kia_Sorento_2020_CANFD_2,
                ImageRepository.Kia_Sorento_full_LCD_CANFD
            };
        }
    }
        
}
