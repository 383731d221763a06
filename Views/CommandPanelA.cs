using System;
using System.IO;
using System.Windows.Forms;
using BELRANIA.Models;


namespace BELRANIA.Views
{
    /// <summary>
    /// Generic panel for a Dashboard model. Each button maps to one device command and is shown
    /// only when the model lists that option.
    /// </summary>
    public class CommandPanelA : CommandPanelBase
    {
        private Dashboard d;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnIdentify;
        private System.Windows.Forms.Button btnReadDTC;
        private System.Windows.Forms.Button btnChangeKm;
        private System.Windows.Forms.Button btnClearDTC;
        private System.Windows.Forms.Button btnReadCodings;
        private System.Windows.Forms.Button btnWriteCodings;
        private System.Windows.Forms.Button btnReadEEprom;
        private System.Windows.Forms.Button btnWriteEEprom;
        private System.Windows.Forms.Button btnReadFlash;
        private System.Windows.Forms.Button btnWriteFlash;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnPowerON;
        private System.Windows.Forms.Button btnWriteHours;
        private System.Windows.Forms.Button btnReadHours;
        private System.Windows.Forms.Button btnReadKm;

        public CommandPanelA()
        {
            InitializeComponent();
            // init
            d = Model as Dashboard;
            // Model is already set by the base field before this body runs. If it is not a
            // Dashboard, every button keeps its designer visibility, which is visible.
            if (d != null)
            {
                // HasFlag tests single bits of Options, so a model can enable any combination of
                // buttons.
                btnIdentify.Visible = d.supportedOptions.HasFlag(Options.Identify);
                btnReadKm.Visible = d.supportedOptions.HasFlag(Options.ReadKm);
                btnChangeKm.Visible = d.supportedOptions.HasFlag(Options.WriteKm);
                btnReadDTC.Visible = d.supportedOptions.HasFlag(Options.ReadDTC);
                btnClearDTC.Visible = d.supportedOptions.HasFlag(Options.EraseDTC);
                btnReadCodings.Visible = d.supportedOptions.HasFlag(Options.ReadCoding);
                btnWriteCodings.Visible = d.supportedOptions.HasFlag(Options.WriteCoding);
                btnReadEEprom.Visible = d.supportedOptions.HasFlag(Options.ReadEEprom);
                btnWriteEEprom.Visible = d.supportedOptions.HasFlag(Options.WriteEEprom);
                btnReadFlash.Visible = d.supportedOptions.HasFlag(Options.ReadFlash);
                btnWriteFlash.Visible = d.supportedOptions.HasFlag(Options.WriteFlash);
                btnPowerON.Visible = d.supportedOptions.HasFlag(Options.PowerUp);
                btnReadHours.Visible = d.supportedOptions.HasFlag(Options.ReadHours);
                btnWriteHours.Visible = d.supportedOptions.HasFlag(Options.WriteHours);
            }
        }

        /// <summary>
        /// Each device call is passed as a delegate so it runs inside the base RunAsync, with the
        /// panel disabled until it returns.
        /// </summary>
        private async void btnIdentify_Click(object sender, EventArgs e)
        {
            var result = await RunAsync("Read info", () => { return d.ReadInfo(); });
        }

        private async void btnReadKm_Click(object sender, EventArgs e)
        {
            var result = await RunAsync("Read value", () => { return d.ReadKm(); });
            // The value is logged only when the command succeeds and its text parses as an
            // integer. Anything else is dropped without a message.
            if (result.Success)
            {
                if (int.TryParse(result?.Result, out int km))
                {
                    SecureLogger.WriteInfo($"km = {km}");
                }
            }
        }

        private async void btnChangeKm_Click(object sender, EventArgs e)
        {
            var fkm = new FormKmInput();
            // check prog
            if (d.ProgramNumber == 473 || d.ProgramNumber == 474 || d.ProgramNumber == 475)
            {
                fkm = new FormKmInputEx();
            }
            int km;
            using (fkm)
            {
                // Cancelling the dialog returns before any command is sent to the device.
                if (fkm.ShowDialog() != DialogResult.OK) return;
                km = fkm.NewKm;
            }

            var result = await RunAsync("Write value", () => { return d.WriteKm(km); });
        }

        private async void btnReadDTC_Click(object sender, EventArgs e)
        {
            var result = await RunAsync("Read DTC", () => { return d.ReadDTC(); });
        }

        private async void btnClearDTC_Click(object sender, EventArgs e)
        {
            var result = await RunAsync("Clear DTC", () => { return d.EraseDTC(); });
        }

        private async void btnReadCodings_Click(object sender, EventArgs e)
        {
            var result = await RunAsync("Read codings", () => { return d.ReadCodings(); });
            if (result.Success)
            {
                // The suggested name is brand, model, module and a timestamp, passed through
                // ToSafeFileName with '_' as the replacement character. The time uses hyphens
                // because colons are not allowed in Windows file names.
                using (SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "Txt Files (*.txt)|*.txt",
                    DefaultExt = "txt",
                    AddExtension = true,
                    FileName = FileNameHelper.ToSafeFileName($"{d.Brand} {d.Model} {d.Module} Coding {DateTime.Now:yyyy-MM-dd HH-mm-ss}", '_')
                })
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = saveFileDialog.FileName;
                    // The extension is compared in lower case, so "X.TXT" is saved as text. Any
                    // extension other than .txt or .csv writes nothing.
                    string fileExtension = Path.GetExtension(filePath).ToLower();

                    if (fileExtension == ".txt")
                    {
                        File.WriteAllText(saveFileDialog.FileName, result.Result);
                    }
                    else if (fileExtension == ".csv")
                    {
                        // Tworzymy prosty plik CSV z testowymi danymi
                        string csvContent = "Kolumna1,Kolumna2,Kolumna3\nWartość1,Wartość2,Wartość3";
                        File.WriteAllText(filePath, csvContent);
                    }
                }
            }
        }

        private async void btnWriteCodings_Click(object sender, EventArgs e)
        {
            string codingsData;
            using (OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Txt Files (*.txt)|*.txt",
                DefaultExt = "txt"
            })
            {
                if (openFileDialog.ShowDialog() != DialogResult.OK) return;
                codingsData = File.ReadAllText(openFileDialog.FileName);
            }

            var result = await RunAsync("Write codings", () => { return d.WriteCodings(codingsData); });
        }

        private async void btnReadEEprom_Click(object sender, EventArgs e)
        {
            var resultSize = await RunAsync("Read EEPROM", () => { return d.ReadEEPROM(); });
            // The read command reports the dump size as text. Only a numeric size leads to a PSRAM
            // transfer and a save dialog.
            if (resultSize.Success)
            {
                var size = 0;
                if (int.TryParse(resultSize.Result, out size))
                {
                    // read
                    EventHub.PublishInfo($"EEPROM size: {size}");
                    // Reads that many bytes from device PSRAM at offset 0, after the read command
                    // has returned.
                    byte[] eepromData = TransferDataFromDevice(size);
                    SaveDataToFile(eepromData, "EEPROM");
                }
            }
        }

        private async void btnWriteEEprom_Click(object sender, EventArgs e)
        {
            // open file
            var eepromData = OpenFile();
            // Null means the open dialog was cancelled. An empty file still goes ahead with zero
            // bytes.
            if (eepromData == null) return;

            // The image must be in PSRAM at offset 0 before WriteEEPROM runs. Both steps share one
            // action so the panel stays disabled across them.
            var result = await RunAsync("Write EEPROM", () =>
            {
                TransferDataToDevice(eepromData);
                return d.WriteEEPROM();
            });
        }

        private async void btnReadFlash_Click(object sender, EventArgs e)
        {
            var resultSize = await RunAsync("Read FLASH", () => { return d.ReadFLASH(); });
            if (resultSize.Success)
            {
                var size = 0;
                if (int.TryParse(resultSize.Result, out size))
                {
                    // read
                    EventHub.PublishInfo($"FLASH size: {size}");
                    byte[] flashData = TransferDataFromDevice(size);
                    SaveDataToFile(flashData, "FLASH");
                }
            }
        }

        private async void btnWriteFlash_Click(object sender, EventArgs e)
        {
            // open file
            var flashData = OpenFile();
            if (flashData == null) return;

            var result = await RunAsync("Write FLASH", () =>
            {
                TransferDataToDevice(flashData);
                // The flash write is given the length of the image just copied to PSRAM.
                // WriteEEPROM takes no length.
                return d.WriteFLASH(flashData.Length);
            });
            if (result.Success)
            {
                EventHub.PublishInfo("Write FLASH completed");
            }
            else
            {
                EventHub.PublishError("Write FLASH failed");
            }
        }

        private async void btnPowerON_Click(object sender, EventArgs e)
        {
            var result = await RunAsync("Power on module", () => { return d.PowerUp(); });
        }

        /// <summary>
        /// Progress callback for PSRAM transfers. The percent is published exactly as received.
        /// </summary>
        private void UpdateProgress(int percent)
        {
            EventHub.PublishInfo($"Progress... {percent}");
        }

        /// <summary>
        /// Reads from PSRAM address 0, the same address TransferDataToDevice writes to.
        /// </summary>
        protected byte[] TransferDataFromDevice(int size)
        {
            // simple
            EventHub.PublishInfo($"Transfer data...");
            byte[] result = FD614.ReadPSRAM(0, size, UpdateProgress);
            EventHub.PublishInfo($"Transfer data done");
            return result;
        }

        protected void TransferDataToDevice(byte[] data)
        {
            // simple
            EventHub.PublishInfo($"Transfer data... ({data.Length})");
            // Copies the whole buffer, so the PSRAM range written equals the file length.
            FD614.WritePSRAM(data, 0, data.Length, UpdateProgress);
            EventHub.PublishInfo($"Transfer data done");
        }

        /// <summary>
        /// Shared by EEPROM and FLASH reads; type only changes the suggested file name. Cancelling
        /// the dialog discards the data.
        /// </summary>
        protected void SaveDataToFile(byte[] data, string type = "EEPROM")
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Binary Files (*.bin)|*.bin";
                saveFileDialog.DefaultExt = "bin";
                saveFileDialog.AddExtension = true;
                saveFileDialog.FileName = FileNameHelper.ToSafeFileName($"{d.Brand} {d.Model} {d.Module} {type} {DateTime.Now:yyyy-MM-dd HH-mm-ss}", '_');

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    File.WriteAllBytes(saveFileDialog.FileName, data);
                    EventHub.PublishInfo("File " + saveFileDialog.FileName + " saved");
                }
            }
        }

        /// <summary>
        /// Returns the chosen .bin file's bytes, or null when the dialog is cancelled.
        /// </summary>
        protected byte[] OpenFile()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Binary Files (*.bin)|*.bin";
                openFileDialog.DefaultExt = "bin";
                openFileDialog.AddExtension = true;
                openFileDialog.Multiselect = false;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    byte[] data = File.ReadAllBytes(openFileDialog.FileName);
                    EventHub.PublishInfo($"File {openFileDialog.FileName} loaded ({data.Length})");
                    return data;
                }
            }
            return null;
        }

        private async void btnReadHours_Click(object sender, EventArgs e)
        {
            var result = await RunAsync("Read hours", () => { return d.ReadHours(); });
            if (result.Success)
            {
                // Same rule as the km read: only a successful integer result is logged.
                if (int.TryParse(result?.Result, out int hours))
                {
                    SecureLogger.WriteInfo($"hours = {hours}");
                }
            }
        }

        private async void btnWriteHours_Click(object sender, EventArgs e)
        {
            // Hours reuse the km input dialog, and its NewKm value is sent as the hour count.
            int hours;
            using (var fkm = new FormKmInput())
            {
                if (fkm.ShowDialog() != DialogResult.OK) return;
                hours = fkm.NewKm;
            }

            var result = await RunAsync("Write value", () => { return d.WriteHours(hours); });
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWriteHours = new System.Windows.Forms.Button();
            this.btnReadHours = new System.Windows.Forms.Button();
            this.btnPowerON = new System.Windows.Forms.Button();
            this.btnIdentify = new System.Windows.Forms.Button();
            this.btnWriteFlash = new System.Windows.Forms.Button();
            this.btnReadKm = new System.Windows.Forms.Button();
            this.btnReadFlash = new System.Windows.Forms.Button();
            this.btnReadDTC = new System.Windows.Forms.Button();
            this.btnWriteEEprom = new System.Windows.Forms.Button();
            this.btnChangeKm = new System.Windows.Forms.Button();
            this.btnReadEEprom = new System.Windows.Forms.Button();
            this.btnClearDTC = new System.Windows.Forms.Button();
            this.btnWriteCodings = new System.Windows.Forms.Button();
            this.btnReadCodings = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.btnWriteHours);
            this.groupBox1.Controls.Add(this.btnReadHours);
            this.groupBox1.Controls.Add(this.btnPowerON);
            this.groupBox1.Controls.Add(this.btnIdentify);
            this.groupBox1.Controls.Add(this.btnWriteFlash);
            this.groupBox1.Controls.Add(this.btnReadKm);
            this.groupBox1.Controls.Add(this.btnReadFlash);
            this.groupBox1.Controls.Add(this.btnReadDTC);
            this.groupBox1.Controls.Add(this.btnWriteEEprom);
            this.groupBox1.Controls.Add(this.btnChangeKm);
            this.groupBox1.Controls.Add(this.btnReadEEprom);
            this.groupBox1.Controls.Add(this.btnClearDTC);
            this.groupBox1.Controls.Add(this.btnWriteCodings);
            this.groupBox1.Controls.Add(this.btnReadCodings);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1515, 200);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Diagnostic functions";
            // 
            // btnWriteHours
            // 
            this.btnWriteHours.Location = new System.Drawing.Point(468, 63);
            this.btnWriteHours.Name = "btnWriteHours";
            this.btnWriteHours.Size = new System.Drawing.Size(71, 38);
            this.btnWriteHours.TabIndex = 13;
            this.btnWriteHours.Text = "Write hours";
            this.btnWriteHours.UseVisualStyleBackColor = true;
            this.btnWriteHours.Click += new System.EventHandler(this.btnWriteHours_Click);
            // 
            // btnReadHours
            // 
            this.btnReadHours.Location = new System.Drawing.Point(468, 19);
            this.btnReadHours.Name = "btnReadHours";
            this.btnReadHours.Size = new System.Drawing.Size(71, 38);
            this.btnReadHours.TabIndex = 12;
            this.btnReadHours.Text = "Read hours";
            this.btnReadHours.UseVisualStyleBackColor = true;
            this.btnReadHours.Click += new System.EventHandler(this.btnReadHours_Click);
            // 
            // btnPowerON
            // 
            this.btnPowerON.Location = new System.Drawing.Point(6, 109);
            this.btnPowerON.Name = "btnPowerON";
            this.btnPowerON.Size = new System.Drawing.Size(71, 38);
            this.btnPowerON.TabIndex = 11;
            this.btnPowerON.Text = "Power ON";
            this.btnPowerON.UseVisualStyleBackColor = true;
            this.btnPowerON.Click += new System.EventHandler(this.btnPowerON_Click);
            // 
            // btnIdentify
            // 
            this.btnIdentify.Location = new System.Drawing.Point(6, 19);
            this.btnIdentify.Name = "btnIdentify";
            this.btnIdentify.Size = new System.Drawing.Size(71, 38);
            this.btnIdentify.TabIndex = 0;
            this.btnIdentify.Text = "Identify";
            this.btnIdentify.UseVisualStyleBackColor = true;
            this.btnIdentify.Click += new System.EventHandler(this.btnIdentify_Click);
            // 
            // btnWriteFlash
            // 
            this.btnWriteFlash.Location = new System.Drawing.Point(391, 63);
            this.btnWriteFlash.Name = "btnWriteFlash";
            this.btnWriteFlash.Size = new System.Drawing.Size(71, 38);
            this.btnWriteFlash.TabIndex = 10;
            this.btnWriteFlash.Text = "Write FLASH";
            this.btnWriteFlash.UseVisualStyleBackColor = true;
            this.btnWriteFlash.Click += new System.EventHandler(this.btnWriteFlash_Click);
            // 
            // btnReadKm
            // 
            this.btnReadKm.Location = new System.Drawing.Point(83, 19);
            this.btnReadKm.Name = "btnReadKm";
            this.btnReadKm.Size = new System.Drawing.Size(71, 38);
            this.btnReadKm.TabIndex = 1;
            this.btnReadKm.Text = "Read value";
            this.btnReadKm.UseVisualStyleBackColor = true;
            this.btnReadKm.Click += new System.EventHandler(this.btnReadKm_Click);
            // 
            // btnReadFlash
            // 
            this.btnReadFlash.Location = new System.Drawing.Point(391, 19);
            this.btnReadFlash.Name = "btnReadFlash";
            this.btnReadFlash.Size = new System.Drawing.Size(71, 38);
            this.btnReadFlash.TabIndex = 9;
            this.btnReadFlash.Text = "Read FLASH";
            this.btnReadFlash.UseVisualStyleBackColor = true;
            this.btnReadFlash.Click += new System.EventHandler(this.btnReadFlash_Click);
            // 
            // btnReadDTC
            // 
            this.btnReadDTC.Location = new System.Drawing.Point(160, 19);
            this.btnReadDTC.Name = "btnReadDTC";
            this.btnReadDTC.Size = new System.Drawing.Size(71, 38);
            this.btnReadDTC.TabIndex = 2;
            this.btnReadDTC.Text = "Read DTC";
            this.btnReadDTC.UseVisualStyleBackColor = true;
            this.btnReadDTC.Click += new System.EventHandler(this.btnReadDTC_Click);
            // 
            // btnWriteEEprom
            // 
            this.btnWriteEEprom.Location = new System.Drawing.Point(314, 63);
            this.btnWriteEEprom.Name = "btnWriteEEprom";
            this.btnWriteEEprom.Size = new System.Drawing.Size(71, 38);
            this.btnWriteEEprom.TabIndex = 8;
            this.btnWriteEEprom.Text = "Write EEPROM";
            this.btnWriteEEprom.UseVisualStyleBackColor = true;
            this.btnWriteEEprom.Click += new System.EventHandler(this.btnWriteEEprom_Click);
            // 
            // btnChangeKm
            // 
            this.btnChangeKm.Location = new System.Drawing.Point(83, 63);
            this.btnChangeKm.Name = "btnChangeKm";
            this.btnChangeKm.Size = new System.Drawing.Size(71, 38);
            this.btnChangeKm.TabIndex = 3;
            this.btnChangeKm.Text = "Write value";
            this.btnChangeKm.UseVisualStyleBackColor = true;
            this.btnChangeKm.Click += new System.EventHandler(this.btnChangeKm_Click);
            // 
            // btnReadEEprom
            // 
            this.btnReadEEprom.Location = new System.Drawing.Point(314, 19);
            this.btnReadEEprom.Name = "btnReadEEprom";
            this.btnReadEEprom.Size = new System.Drawing.Size(71, 38);
            this.btnReadEEprom.TabIndex = 7;
            this.btnReadEEprom.Text = "Read EEPROM";
            this.btnReadEEprom.UseVisualStyleBackColor = true;
            this.btnReadEEprom.Click += new System.EventHandler(this.btnReadEEprom_Click);
            // 
            // btnClearDTC
            // 
            this.btnClearDTC.Location = new System.Drawing.Point(160, 63);
            this.btnClearDTC.Name = "btnClearDTC";
            this.btnClearDTC.Size = new System.Drawing.Size(71, 38);
            this.btnClearDTC.TabIndex = 4;
            this.btnClearDTC.Text = "Clear DTC";
            this.btnClearDTC.UseVisualStyleBackColor = true;
            this.btnClearDTC.Click += new System.EventHandler(this.btnClearDTC_Click);
            // 
            // btnWriteCodings
            // 
            this.btnWriteCodings.Location = new System.Drawing.Point(237, 63);
            this.btnWriteCodings.Name = "btnWriteCodings";
            this.btnWriteCodings.Size = new System.Drawing.Size(71, 38);
            this.btnWriteCodings.TabIndex = 6;
            this.btnWriteCodings.Text = "Write Codings";
            this.btnWriteCodings.UseVisualStyleBackColor = true;
            this.btnWriteCodings.Click += new System.EventHandler(this.btnWriteCodings_Click);
            // 
            // btnReadCodings
            // 
            this.btnReadCodings.Location = new System.Drawing.Point(237, 19);
            this.btnReadCodings.Name = "btnReadCodings";
            this.btnReadCodings.Size = new System.Drawing.Size(71, 38);
            this.btnReadCodings.TabIndex = 5;
            this.btnReadCodings.Text = "Read Codings";
            this.btnReadCodings.UseVisualStyleBackColor = true;
            this.btnReadCodings.Click += new System.EventHandler(this.btnReadCodings_Click);
            // 
            // CommandPanelA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.groupBox1);
            this.Name = "CommandPanelA";
            this.Size = new System.Drawing.Size(1515, 200);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
