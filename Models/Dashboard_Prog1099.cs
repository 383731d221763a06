/*
 * Device model for program 1099 that extends BaseModel directly, so it has none of Dashboard's
 * commands or supportedOptions, and its Module stays empty. It reads and writes the km value on
 * two targets, bcm and ipc, by putting the target name after the verb.
 */
namespace BELRANIA.Models
{
    public class Dashboard_Prog1099 : BaseModel
    {
        public Dashboard_Prog1099(string brand, string model) : base(1099, brand, model)
        {
            Method = ConnectionMethodEnum.DashPlug;
        }
        public CommandResult ReadBCMValue()
        {
            // rpc <program_number> readkm ipc
            // rpc <program_number> readkm bcm
            
                    return FD614.ProcessCommand($"rpc {ProgramNumber} readkm bcm");
        
        }

        /// <summary>
        /// For example, WriteBCMValue(500) sends "rpc 1099 writekm bcm 500".
        /// </summary>
        public CommandResult WriteBCMValue(int value)
        {
            // writekm {kmvalue}
            return FD614.ProcessCommand($"rpc {ProgramNumber} writekm bcm {value}");
        }


        public CommandResult ReadIPCValue()
        {
            // rpc <program_number> readkm ipc
            // rpc <program_number> readkm bcm


            return FD614.ProcessCommand($"rpc {ProgramNumber} readkm ipc");

        }

        public CommandResult WriteIPCValue(int value)
        {
            // writekm {kmvalue}
            return FD614.ProcessCommand($"rpc {ProgramNumber} writekm ipc {value}");
        }


    }
        
}
