/*
 * Maps each dashboard operation to one text command of the form "rpc <ProgramNumber> <verb>
 * [argument]", passes it to FD614.ProcessCommand and returns its CommandResult unchanged. Because
 * the verbs are fixed here, a subclass changes the command only by overriding a virtual method,
 * and the program number set in its constructor picks the target. None of these methods checks
 * supportedOptions.
 */
namespace BELRANIA.Models
{
    public class Dashboard : BaseModel, IDashboard
    {

        #region Properties
        /// <summary>
        /// This is the flag set of operations a subclass advertises. This class never assigns it,
        /// so it keeps its default unless a subclass sets it.
        /// </summary>
        public Options supportedOptions { get; set; }
        #endregion

        #region Procedures
        public virtual CommandResult ReadInfo()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} ident");
        }

        public virtual CommandResult ReadKm()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} readkm");
        }

        public virtual CommandResult WriteKm(int km)
        {
            // With ProgramNumber 180, WriteKm(12345) sends "rpc 180 writekm 12345".
            return FD614.ProcessCommand($"rpc {ProgramNumber} writekm {km}");
        }

        public virtual CommandResult ReadHours()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} readhr");
        }

        public virtual CommandResult WriteHours(int hours)
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} writehr {hours}");
        }

        public virtual CommandResult WriteKm(string km_str)
        {
            // The text is passed through as is, with no check that it is numeric.
            return FD614.ProcessCommand($"rpc {ProgramNumber} writekm {km_str}");
        }

        public virtual CommandResult ReadDTC()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} readdtc");
        }

        public virtual CommandResult EraseDTC()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} erasedtc");
        }

        public virtual CommandResult ReadCodings()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} rc");
        }

        public virtual CommandResult WriteCodings()
        {
            // This overload sends the verb writecoding, while the overload that takes a code sends
            // wc, and ReadCodings sends rc.
            return FD614.ProcessCommand($"rpc {ProgramNumber} writecoding");
        }

        public virtual CommandResult WriteCodings(string code)
        {

            return FD614.ProcessCommand($"rpc {ProgramNumber} wc {code}");
        }


        public virtual CommandResult ReadEEPROM()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} readeep");
        }

        public virtual CommandResult WriteEEPROM()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} writeeep");
        }

        public virtual CommandResult ReadFLASH()
        {
            return FD614.ProcessCommand($"rpc {ProgramNumber} readflash");
        }

        public virtual CommandResult WriteFLASH(int flash_size)
        {
            // The size is written as uppercase hex with no prefix, so 65536 becomes "10000".
            return FD614.ProcessCommand($"rpc {ProgramNumber} writeflash {flash_size:X}");
        }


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
        #region Entry

        public Dashboard (int prognum, string brand, string model) : base(prognum, brand, model)
        {
            // Each shown subclass replaces this Method with DashPlug after this constructor runs.
            Module = "Dashboard";
            Method = ConnectionMethodEnum.None;
        }

        #endregion
    }
}
