using System;
using System.Threading.Tasks;

namespace BELRANIA
{
    public static class DeviceCommandExecutor
    {
        /// <summary>
        /// Metoda realizuje sekwencję: 
        /// 1.  wykonaj wywołane polecenie określone w 'action'
        /// 2.  w przypadku powodzenia polecenia zwróć zaimplementowany w nim wynik operacji
        /// 3.  w przypadku niepowodzenia lub wyjątku zwróć odpowiedni Fail
        ///     
        /// wykorzystanie w UI:
        /// 
        /// var result = await DeviceCommandExecutor.RunAsync("Info", () => FD614.GetInfo() );
        /// 
        /// </summary>
        public static async Task<CommandResult> RunAsync(string description, Func<CommandResult> action)
        {
            // This is published before the connection check, so every call reports its start even
            // when connecting fails.
            EventHub.PublishInfo(description + "...");

            // FD614.Connect runs on the caller's thread; only action is moved to the thread pool.
            try
            {
                // Próba połączenia z urządzeniem w tle, jeżeli się nie uda to informuj o takim fakcie!
                if (!FD614.Connect())
                {
                    var error = "Unable to connect to FD614";
                    EventHub.PublishError(error);
                    return CommandResult.Fail(error);
                }

                //wywołanie asynchroniczne na wątku 
                var result = await Task.Run(action);

                //negatywne scenariusz: wynik ma problemy
                if(result == null)
                { 
                    // A null from action becomes a Fail, so callers never get null back from this
                    // method.
                    var txt = "Device did not respond (result is null)";
                    EventHub.PublishError(txt);
                    return CommandResult.Fail(txt);
                }

                if (!result.Success)
                {
                    EventHub.PublishError(description + " was unsuccessful: ( " + result.Result + " )");
                }
                // A failed result is returned unchanged after the error event, so callers still
                // see the action's own message.
                return result;
                
            }
            catch (Exception)
            {
                // Exceptions from Connect or action end here; the caller gets a Fail and the
                // exception itself is not passed on.
                string message = description + " exception!";
                EventHub.PublishException(message); return CommandResult.Fail(message);
            }
        }
    }
}
