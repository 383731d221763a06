using System;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace BELRANIA
{
    /// <summary>
    /// Driver of the FD614 interface box. One command line goes out at a time; every answer line
    /// starts with a status byte (FD614StatusEventType): Info, Warning and Busy lines are passed to
    /// UserNotification, and a Data or Error line ends the command.
    /// </summary>
    public static class FD614
    {
        /// <summary>
        /// A PSRAM command carries at most this many bytes.
        /// </summary>
        private const int PSRAM_CHUNK = 256;

        private static readonly object commandLock = new object();

        public static SerialPort port = new SerialPort(ConfigurationManager.AppSettings["FD614Port"], 115200, Parity.None, 8, StopBits.One)
        {
            NewLine = "\n",
            Encoding = Encoding.ASCII,
            ReadTimeout = 5000,
            WriteTimeout = 5000
        };

        public static event Action Connected;
        public static event Action Disconnected;
        public static event Action<FD614StatusEventArgs> UserNotification;

        /// <summary>
        /// Opens the port when it is closed; false when it can't be opened.
        /// </summary>
        public static bool Connect()
        {
            if (port.IsOpen) return true;
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                return false;
            }
            Connected?.Invoke();
            return true;
        }

        /// <summary>
        /// Sends one command line and reads the answer. A closed port gives a Fail; a timeout or
        /// I/O error closes the port, raises Disconnected and throws.
        /// </summary>
        public static CommandResult ProcessCommand(string command)
        {
            if (!port.IsOpen) return CommandResult.Fail("FD614 is not connected");

            lock (commandLock)
            {
                try
                {
                    port.DiscardInBuffer();
                    port.WriteLine(command);
                    while (true)
                    {
                        string line = port.ReadLine().TrimEnd('\r');
                        var type = (FD614StatusEventType)line[0];
                        string text = line.Substring(1);
                        if (type == FD614StatusEventType.Data) return CommandResult.Ok(text);
                        if (type == FD614StatusEventType.Error) return CommandResult.Fail(text);
                        UserNotification?.Invoke(new FD614StatusEventArgs(type, text));
                    }
                }
                catch (Exception e) when (e is TimeoutException || e is IOException)
                {
                    port.Close();
                    Disconnected?.Invoke();
                    throw;
                }
            }
        }

        /// <summary>
        /// Reads size bytes of the box's PSRAM from address on; progress gets the percent done
        /// after each chunk.
        /// </summary>
        public static byte[] ReadPSRAM(int address, int size, FD614UpdateProgressCallback progress)
        {
            var data = new byte[size];
            for (int done = 0; done < size; done += PSRAM_CHUNK)
            {
                int length = Math.Min(PSRAM_CHUNK, size - done);
                var chunk = HexString.HexStringToBytes(PsramCommand($"psram read {address + done:X} {length:X}"));
                Array.Copy(chunk, 0, data, done, length);
                progress?.Invoke((int)((done + length) * 100L / size));
            }
            return data;
        }

        /// <summary>
        /// Writes the first length bytes of data into the box's PSRAM from address on; progress
        /// gets the percent done after each chunk.
        /// </summary>
        public static void WritePSRAM(byte[] data, int address, int length, FD614UpdateProgressCallback progress)
        {
            for (int done = 0; done < length; done += PSRAM_CHUNK)
            {
                int count = Math.Min(PSRAM_CHUNK, length - done);
                string hex = BitConverter.ToString(data, done, count).Replace("-", "");
                PsramCommand($"psram write {address + done:X} {hex}");
                progress?.Invoke((int)((done + count) * 100L / length));
            }
        }

        private static string PsramCommand(string command)
        {
            var result = ProcessCommand(command);
            if (!result.Success) throw new InvalidOperationException("PSRAM transfer failed: " + result.Result);
            return result.Result;
        }
    }
}
