namespace BELRANIA.Models
{
    public class Dashboard_Prog171 : Dashboard
    {
        public Dashboard_Prog171(string brand, string model) : base(171, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            // Only identification and km reads and writes are offered, with no coding or flash.
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            imgs = new ImageWithDesc[] {
                ImageRepository.Hyundai_SantaFE_full_LCD_CAN_MOBIS
            };
        }
    }
        
}
