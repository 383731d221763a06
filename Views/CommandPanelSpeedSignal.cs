using System;
using BELRANIA.Models;

namespace BELRANIA.Views
{
    /// <summary>
    /// Panel of functions for the speed signal generator
    /// </summary>
    public class CommandPanelSpeedSignal : CommandPanelBase
    {
        /// <summary>
        /// Set once, in the constructor, from Model; because of the as cast it is null when Model
        /// is not a Speedsignal.
        /// </summary>
        private readonly Speedsignal s;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnPowerON;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnStop;

        public CommandPanelSpeedSignal()
        {
            InitializeComponent();
            // init
            s = Model as Speedsignal;
        }

        private async void btnPowerON_Click(object sender, EventArgs e)
        {
            // The device call goes in as a lambda, so RunAsync decides when it runs. The label is
            // the name RunAsync gives the command.
            var result = await RunAsync("Power on", () => { return s.PowerUp(); });
        }

        private async void btnRun_Click(object sender, EventArgs e)
        {
            // Same pattern as Power on. The speed that is sent is whatever was set on the signal
            // generator before, not a value from this panel.
            var result = await RunAsync("Run speed signal", () => { return s.Run(); });
        }

        private async void btnStop_Click(object sender, EventArgs e)
        {
            var result = await RunAsync("Stop speed signal", () => { return s.Stop(); });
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
            this.btnPowerON = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.btnPowerON);
            this.groupBox1.Controls.Add(this.btnRun);
            this.groupBox1.Controls.Add(this.btnStop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1515, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Speed signal";
            // 
            // btnPowerON
            // 
            this.btnPowerON.Location = new System.Drawing.Point(6, 19);
            this.btnPowerON.Name = "btnPowerON";
            this.btnPowerON.Size = new System.Drawing.Size(71, 38);
            this.btnPowerON.TabIndex = 0;
            this.btnPowerON.Text = "Power ON";
            this.btnPowerON.UseVisualStyleBackColor = true;
            this.btnPowerON.Click += new System.EventHandler(this.btnPowerON_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(83, 19);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(71, 38);
            this.btnRun.TabIndex = 1;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(160, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(71, 38);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // CommandPanelSpeedSignal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.groupBox1);
            this.Name = "CommandPanelSpeedSignal";
            this.Size = new System.Drawing.Size(1515, 200);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
