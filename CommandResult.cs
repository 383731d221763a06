namespace BELRANIA
{
    /// <summary>
    /// Outcome of one FD614 command: Success, and Result holding the device's answer or the
    /// reason it failed.
    /// </summary>
    public class CommandResult
    {
        public bool Success { get; set; }
        public string Result { get; set; }

        public static CommandResult Ok(string result)
        {
            return new CommandResult { Success = true, Result = result };
        }

        public static CommandResult Fail(string message)
        {
            return new CommandResult { Success = false, Result = message };
        }
    }
}
