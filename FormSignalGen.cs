/*
 * A small tool window lets the user pick a speed on a slider and start or stop a signal generator
 * through FD614 text commands. Run turns the slider position into a velocity, swaps which button
 * is enabled, and sends the command off the UI thread through ExecuteActionAsync, which connects
 * FD614 first and publishes exceptions through EventHub. Stop and form closing send the stop
 * command directly on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELRANIA.Models;

namespace BELRANIA
{
    public class FormSignalGen : Form
    {
        private Dashboard_SPEED_GEN dashboard_SPEED_GEN;
        private IContainer components;
        private TrackBar trackBar1;
        private Button btnRun;
        private Button btnStop;

        public FormSignalGen()
        {
            InitializeComponent();
        }

        public FormSignalGen(Dashboard_SPEED_GEN dashboard_SPEED_GEN)
            : this()
        {
            this.dashboard_SPEED_GEN = dashboard_SPEED_GEN;
        }

        private async void btnRun_Click(object sender, EventArgs e)
        {
            // The slider runs 0 to 32, so velocity is 0 to 320 in steps of 10; for example,
            // position 5 sends "rpc 11 run 50".
            int velocity = trackBar1.Value * 10;
            // The buttons swap before connecting, so Stop stays enabled even if the connection or
            // command fails.
            btnRun.Enabled = false;
            btnStop.Enabled = true;
            await ExecuteActionAsync("Setting velocity", () => SIGNAL_GEN.SetSpeed(velocity));
        }

        protected async Task ExecuteActionAsync(string actionDescription, Func<CommandResult> action, Action<CommandResult> onSuccess = null)
        {
            try
            {
                if (!FD614.Connect())
                {
                    MessageBox.Show(this, "Unable connect to interface", "Connecting to interface", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The action runs on a thread-pool thread; onSuccess fires only when Success is
                // true, and a failed result is otherwise ignored.
                CommandResult result = await Task.Run(action);
                if (result.Success)
                {
                    onSuccess?.Invoke(result);
                }
            }
            catch (Exception)
            {
                // Exceptions from connecting or from the command end here and are only published
                // as a message.
                EventHub.PublishException(actionDescription + " exception!");
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            btnRun.Enabled = true;
            btnStop.Enabled = false;
            SIGNAL_GEN.Stop();
        }

        private void FormSignalGen_FormClosing(object sender, FormClosingEventArgs e)
        {
            SIGNAL_GEN.Stop();
            // The DTR line is cleared only after the stop command has been sent.
            FD614.port.DtrEnable = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.trackBar1 = new TrackBar();
            this.btnRun = new Button();
            this.btnStop = new Button();
            ((ISupportInitialize)this.trackBar1).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new Point(12, 29);
            this.trackBar1.Maximum = 32;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(238, 45);
            this.trackBar1.TabIndex = 0;
            // 
            // btnRun
            // 
            this.btnRun.Location = new Point(47, 80);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new Size(75, 36);
            this.btnRun.TabIndex = 1;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new EventHandler(this.btnRun_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new Point(128, 80);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(75, 36);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // FormSignalGen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(262, 142);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.trackBar1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormSignalGen";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Signal generator";
            this.FormClosing += new FormClosingEventHandler(this.FormSignalGen_FormClosing);
            ((ISupportInitialize)this.trackBar1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    public static class SIGNAL_GEN
    {
        public static CommandResult SetSpeed(int v)
        {
            return FD614.ProcessCommand($"rpc 11 run {v}");
        }

        public static CommandResult Stop()
        {
            return FD614.ProcessCommand("rpc 11 stop");
        }
    }

    public class ImageWithDesc
    {
        public ImageWithDesc(string image_path, string description)
        {
            path = image_path;
            this.description = description;
        }

        public string path;
        public string description;
    }
}
