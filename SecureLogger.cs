namespace BELRANIA
{
    /// <summary>
    /// Writes values read from the cluster to the user's log, as Info events through EventHub.
    /// </summary>
    public static class SecureLogger
    {
        public static void WriteInfo(string text)
        {
            EventHub.PublishInfo(text);
        }
    }
}
