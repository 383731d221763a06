/*
 * Standalone BaseModel for a speed signal generator that sends only the powerup, run and stop
 * commands for its program number. These use the same "rpc <ProgramNumber> <verb>" form as
 * Dashboard, and there are no km, coding or memory commands.
 */
namespace BELRANIA.Models
{
    public class Speedsignal : BaseModel
    {

        #region Procedures
        public virtual CommandResult PowerUp()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} powerup");
        }

        public virtual CommandResult Run()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} run");
        }

        public virtual CommandResult Stop()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} stop");
        }
        #endregion

        public Speedsignal(int prognum, string brand, string model) : base(prognum, brand, model)
        {
            // This Module text is what the property grid shows, since BaseModel leaves Module
            // empty.
            Module = "Speed signal generator";
            Method = ConnectionMethodEnum.None;
        }

    }
}
