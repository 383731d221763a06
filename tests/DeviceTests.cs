using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELRANIA.Models;
using BELRANIA.Views;
using Xunit;

namespace BELRANIA.Tests
{
    /// <summary>
    /// Starts the FD614 stand-in on a fresh link and points the driver's port at it.
    /// </summary>
    public sealed class DeviceFixture : IDisposable
    {
        private readonly Process device;
        public readonly string Link;

        public DeviceFixture()
        {
            // The driver's static port is pointed at the link before any test opens it.
            Link = Start(out device);
            FD614.port.PortName = Link;
        }

        public static string Start(out Process process)
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the build output to the first folder that holds stubs/fd614_device.py.
            while (!File.Exists(Path.Combine(dir, "stubs", "fd614_device.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // A fresh GUID per start, so two devices running at once never share a link.
            var link = Path.Combine(Path.GetTempPath(), "fd614-" + Guid.NewGuid().ToString("N"));
            process = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(dir, "stubs", "fd614_device.py")}\" \"{link}\"") { UseShellExecute = false });
            // Waits up to 100 × 50 ms = 5 s for the stub to create the link. The path is returned
            // even if the link never appears.
            for (int i = 0; i < 100 && !File.Exists(link); i++) Thread.Sleep(50);
            return link;
        }

        public static void Stop(Process process, string link)
        {
            // The port is static and shared. It is closed first so the next test opens it anew on
            // its own link.
            FD614.port.Close();
            if (!process.HasExited) process.Kill();
            // The link is deleted only after the stub has exited.
            process.WaitForExit();
            File.Delete(link);
        }

        public void Dispose() => Stop(device, Link);
    }

    /// <summary>
    /// xUnit makes a new instance per test, so events holds only this test's notices.
    /// </summary>
    public class DeviceTests : IClassFixture<DeviceFixture>, IDisposable
    {
        private readonly DeviceFixture device;
        private readonly List<FD614StatusEventArgs> events = new List<FD614StatusEventArgs>();

        public DeviceTests(DeviceFixture device)
        {
            this.device = device;
            EventHub.UserNotification += events.Add;
        }

        /// <summary>
        /// A delegate made from the same method and target is equal to the one added, so this
        /// removes it.
        /// </summary>
        public void Dispose() => EventHub.UserNotification -= events.Add;

        static Task<CommandResult> Run(Func<CommandResult> action) => DeviceCommandExecutor.RunAsync("Test", action);

        static byte[] RandomBytes(int size)
        {
            var bytes = new byte[size];
            // Seeded with the size, so the same size gives the same bytes on every run.
            new Random(size).NextBytes(bytes);
            return bytes;
        }

        [Fact]
        public async Task KmWrittenIsReadBack()
        {
            var d = new Dashboard(42, Brands.Toyota, "Yaris (R7F701442) VDO");
            Assert.True((await Run(() => d.WriteKm(123456))).Success);
            Assert.Equal("123456", (await Run(d.ReadKm)).Result);

            var d41 = new Dashboard_Prog41(Brands.Toyota, "x");
            Assert.True((await Run(() => d41.WriteKm(4141))).Success);
            Assert.Equal("4141", (await Run(d41.ReadKm)).Result);
        }

        [Fact]
        public async Task HoursWrittenAreReadBack()
        {
            var d = new Dashboard(90, Brands.Iveco, "Daily 2019- (R7F701442)");
            Assert.True((await Run(() => d.WriteHours(321))).Success);
            Assert.Equal("321", (await Run(d.ReadHours)).Result);
        }

        [Fact]
        public async Task TroubleCodesAreReadAndErased()
        {
            var d = new Dashboard(193, Brands.Kia, "Niro SPC5645S + 24C32");
            Assert.NotEmpty((await Run(d.ReadDTC)).Result);
            Assert.True((await Run(d.EraseDTC)).Success);
            var after = await Run(d.ReadDTC);
            Assert.True(after.Success);
            // After erasing, a successful read gives an empty string, not a Fail.
            Assert.Equal("", after.Result);
        }

        [Fact]
        public async Task CodingWrittenIsReadBack()
        {
            var d = new Dashboard_Prog180(Brands.Hyundai, "Palisade");
            Assert.True((await Run(() => d.WriteCodings("0A1B 2C3D"))).Success);
            Assert.Equal("0A1B 2C3D", (await Run(d.ReadCodings)).Result);

            // Write codings on the panel sends the text of the file that the user opens.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "5E6F 7A8B");
            Program.AppModelInstance = d;
            AppTests.ClickAndAnswer(() => new CommandPanelA(), "btnWriteCodings", dialog =>
            {
                // The dialog goes to the file's folder first: the folder that it remembers may be gone.
                var name = dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox));
                foreach (var path in new[] { Path.GetDirectoryName(file), file })
                {
                    name.Text = path;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                }
            });
            // The file is deleted before the read-back, so the value can only come from the
            // device.
            File.Delete(file);
            Assert.Equal("5E6F 7A8B", (await Run(d.ReadCodings)).Result);
        }

        [Fact]
        public async Task EepromIsWrittenAndReadThroughPsram()
        {
            var d = new Dashboard_Prog35(Brands.Toyota, "Yaris S6J3001LSJ");
            // ReadEEPROM returns the byte count it put in PSRAM.
            int size = int.Parse((await Run(d.ReadEEPROM)).Result);
            var image = RandomBytes(size);
            // The image must be in PSRAM before WriteEEPROM, which writes from it.
            Assert.True((await Run(() => { FD614.WritePSRAM(image, 0, size, null); return d.WriteEEPROM(); })).Success);
            // PSRAM is cleared, so what is read back below comes from the EEPROM.
            FD614.WritePSRAM(new byte[size], 0, size, null);

            Assert.Equal(size.ToString(), (await Run(d.ReadEEPROM)).Result);
            // After ReadEEPROM, PSRAM holds the EEPROM content.
            Assert.Equal(image, FD614.ReadPSRAM(0, size, null));
        }

        [Fact]
        public async Task FlashIsWrittenAndReadThroughPsramWithProgress()
        {
            var d = new Dashboard_Prog1050(Brands.Mazda, "x");
            var image = RandomBytes(3000);
            var written = new List<int>();
            var read = new List<int>();
            Assert.True((await Run(() => { FD614.WritePSRAM(image, 0, image.Length, written.Add); return d.WriteFLASH(image.Length); })).Success);
            FD614.WritePSRAM(new byte[image.Length], 0, image.Length, null);

            Assert.Equal("3000", (await Run(d.ReadFLASH)).Result);
            Assert.Equal(image, FD614.ReadPSRAM(0, image.Length, read.Add));
            Assert.Equal(12, written.Count);
            // Progress percentages never go down and end at 100. Reading the same length reports
            // the same steps.
            Assert.Equal(written.OrderBy(p => p), written);
            Assert.Equal(100, written.Last());
            Assert.Equal(written, read);
        }

        [Fact]
        public async Task PowerUpSucceedsWithTheModulesNotice()
        {
            var d = new Dashboard(342, Brands.Ford, "Bronco (R7F701441)");
            Assert.True((await Run(d.PowerUp)).Success);
            Assert.Contains(events, e => e.EventType == FD614StatusEventType.Info && e.Message == "Module 342 powered up");
        }

        [Fact]
        public async Task IdentifyFillsTheIdentificationFields()
        {
            var d = new Dashboard_Prog1050(Brands.Mazda, "x");
            Assert.True((await Run(d.ReadInfo)).Success);

            Assert.Equal("01050-SPARE", d.IdF187);
            var made = DateTime.ParseExact(d.IdF18B, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // IdF18B holds the date as yyyy-MM-dd. Allowing up to 1 day covers a run across
            // midnight.
            Assert.InRange((DateTime.Today - made).TotalDays, 0, 1);
            Assert.Equal("SWAP-1050", d.IdF193);
            Assert.Equal("SW 1050.0", d.IdF195);
            Assert.Equal("HW-1050", d.IdF19C);
            Assert.Contains(events, e => e.EventType == FD614StatusEventType.Info && e.Message.StartsWith("Module 1050"));
        }

        [Fact]
        public async Task MazdaBcmAndIpcValuesAreWrittenAndReadApart()
        {
            var d = new Dashboard_Prog1099(Brands.Mazda, "BCM + IPC");
            Assert.True((await Run(() => d.WriteBCMValue(111))).Success);
            Assert.True((await Run(() => d.WriteIPCValue(222))).Success);
            Assert.Equal("111", (await Run(d.ReadBCMValue)).Result);
            Assert.Equal("222", (await Run(d.ReadIPCValue)).Result);
        }

        [Fact]
        public async Task SpeedSignalRunsAndStops()
        {
            var s = new Speedsignal(11, "FD614", "Speed signal");
            Assert.True((await Run(s.PowerUp)).Success);
            Assert.True((await Run(() => SIGNAL_GEN.SetSpeed(120))).Success);
            Assert.True((await Run(s.Run)).Success);
            Assert.True((await Run(s.Stop)).Success);
            Assert.True(SIGNAL_GEN.Stop().Success);

            var notices = events.Where(e => e.EventType == FD614StatusEventType.Info && e.Message.StartsWith("Module 11")).Select(e => e.Message);
            // One notice per call: SetSpeed and Run each report the signal on at the set speed,
            // and both stops report it off.
            Assert.Equal(new[]
            {
                "Module 11 powered up",
                "Module 11: speed signal on at 120 km/h",
                "Module 11: speed signal on at 120 km/h",
                "Module 11: speed signal off",
                "Module 11: speed signal off",
            }, notices);
        }

        [Fact]
        public async Task DeviceErrorGivesAFailWithItsMessageAndAnErrorEvent()
        {
            var d = new Dashboard(42, Brands.Toyota, "x");
            // The text "abc" goes to the device unchecked, and the device's own message comes back
            // as Result.
            var result = await DeviceCommandExecutor.RunAsync("Write value", () => d.WriteKm("abc"));

            Assert.False(result.Success);
            Assert.Equal("not a whole number: abc", result.Result);
            // The error event wraps that message as "<label> was unsuccessful: ( <message> )".
            Assert.Contains(events, e => e.EventType == FD614StatusEventType.Error && e.Message == "Write value was unsuccessful: ( not a whole number: abc )");
            // Outside the executor, this device error comes out as InvalidOperationException
            // rather than a Fail.
            Assert.Throws<InvalidOperationException>(() => FD614.ReadPSRAM(0x100000, 1, null));
        }

        [Fact]
        public async Task PortThatCannotBeOpenedGivesUnableToConnect()
        {
            FD614.port.Close();
            FD614.port.PortName = Path.Combine(Path.GetTempPath(), "no-such-fd614");
            try
            {
                // The action throws if it ever runs, so passing shows that a failed connect stops
                // the executor first.
                var result = await Run(() => throw new InvalidOperationException("must not run"));
                Assert.False(result.Success);
                Assert.Equal("Unable to connect to FD614", result.Result);
                Assert.Contains(events, e => e.EventType == FD614StatusEventType.Error && e.Message == "Unable to connect to FD614");
                // A closed port gives a Fail without being opened (FormSignalGen's Stop and closing).
                Assert.False(SIGNAL_GEN.Stop().Success);
                Assert.False(FD614.port.IsOpen);
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leave later tests on a missing
                // path.
                FD614.port.PortName = device.Link;
            }
        }

        [Fact]
        public async Task LostLineClosesThePortAndRaisesDisconnected()
        {
            FD614.port.Close();
            var link = DeviceFixture.Start(out var other);
            FD614.port.PortName = link;
            int disconnected = 0;
            Action onDisconnected = () => disconnected++;
            EventHub.Disconnected += onDisconnected;
            try
            {
                Assert.True(FD614.Connect());
                // The device dies while the port is open, so the next command meets a lost line.
                other.Kill();
                other.WaitForExit();

                var result = await Run(new Dashboard(42, Brands.Toyota, "x").ReadKm);
                Assert.False(result.Success);
                Assert.False(FD614.port.IsOpen);
                // Disconnected is raised exactly once for one loss.
                Assert.Equal(1, disconnected);
            }
            finally
            {
                EventHub.Disconnected -= onDisconnected;
                DeviceFixture.Stop(other, link);
                FD614.port.PortName = device.Link;
            }
        }

        [Fact]
        public void FirmwareUpdateReportsProgressAndRejectsAnEmptyImage()
        {
            var progress = new List<int>();
            // Zero means success. An empty image gives a non-zero code.
            Assert.Equal(0, FD614Update.UpdateFirmware(RandomBytes(5000), 5000, progress.Add));
            Assert.Equal(100, progress.Last());
            Assert.NotEqual(0, FD614Update.UpdateFirmware(new byte[0], 0, progress.Add));
        }
    }
}
