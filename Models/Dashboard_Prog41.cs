/*
 * Program 41 advertises only km read and write, and it replaces the command used to read km.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog41 : Dashboard
    {
        public Dashboard_Prog41(string brand, string model) : base(41, brand, model)
        {
            supportedOptions = Options.ReadKm | Options.WriteKm;
            Method = ConnectionMethodEnum.DashPlug;
            imgs = new ImageWithDesc[]{ };
        }

       
        /// <summary>
        /// This sends readkm2 instead of the base readkm. WriteKm still uses the base writekm verb.
        /// </summary>
        public override CommandResult ReadKm()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} readkm2");
        }
    }
        
}
