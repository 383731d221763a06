/*
 * Program 185 on the dash plug advertises identify, km read and write, and coding read and write.
 * It stores two connection images from ImageRepository in imgs, in the order shown.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog185 : Dashboard
    {
        public Dashboard_Prog185(string brand, string model) : base(185, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm | Options.ReadCoding | Options.WriteCoding;
            imgs = new ImageWithDesc[] 
            { 
                ImageRepository.Kia_XCEED_full_LCD_CAN_MOBIS_1,
                ImageRepository.Kia_XCEED_full_LCD_CAN_MOBIS
            };
        }
    }
        
}
