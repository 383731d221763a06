namespace BELRANIA.Models
{
    public class Dashboard_Prog183 : Dashboard
    {
        public Dashboard_Prog183(string brand, string model) : base(183, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
            supportedOptions = Options.Identify | Options.ReadKm | Options.WriteKm;
            // An empty array rather than null, so no images are listed.
            imgs = new ImageWithDesc[] { };
        }
    }
        
}
