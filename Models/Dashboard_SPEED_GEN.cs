/*
 * Dashboard for program 11 on the dash plug. It sets no options and no images, and dash_info
 * starts as "---".
 */
namespace BELRANIA.Models
{
    public class Dashboard_SPEED_GEN : Dashboard
    {
        public string dash_info = "---";

        public Dashboard_SPEED_GEN(string brand, string model) : base(11, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
        }
    }
}
