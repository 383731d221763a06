using System.Windows.Forms;
using BELRANIA.Models;

namespace BELRANIA.Views
{
    /// <summary>
    /// Panel of functions for Mazda
    /// </summary>
    public class CommandPanelMazda : CommandPanelBase
    {
        /// <summary>
        /// Because the cast uses "as", this is null whenever the model is not a Dashboard_Prog1099.
        /// </summary>
        private readonly Dashboard_Prog1099 d;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnReadBcmValue;
        private System.Windows.Forms.Button btnWriteBCMValue;
        private System.Windows.Forms.Button btnReadIpcValue;
        private System.Windows.Forms.Button btnWriteIPCValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbxIpcValue;
        private System.Windows.Forms.TextBox tbxBcmValue;

        public CommandPanelMazda()
        {
            InitializeComponent();
            // init
            d = Model as Dashboard_Prog1099;
        }

        private async void btnReadBcmValue_Click(object sender, System.EventArgs e)
        {
            var result = await RunAsync("Read BCM value", () => { return d.ReadBCMValue(); });
        }

        private async void btnWriteBCMValue_Click(object sender, System.EventArgs e)
        {
            // Nothing is written if the input dialog is cancelled.
            int value;
            using (var fkm = new FormKmInput())
            {
                if (fkm.ShowDialog() != DialogResult.OK) return;
                value = fkm.NewKm;
            }

            var result = await RunAsync("Write BCM value", () => { return d.WriteBCMValue(value); });
            if (result.Success)
            {
                // ok
                EventHub.PublishInfo("Value write ok");
            }
            else
            {
                // Every failure shows this hint, whatever the cause.
                EventHub.PublishInfo("Is Tiburon installed ?");
            }
        }

        private async void btnReadIpcValue_Click(object sender, System.EventArgs e)
        {
            var result = await RunAsync("Read IPC value", () => { return d.ReadIPCValue(); });
            // The box shows the value only for an integer result. A failed command or non-numeric
            // text shows "not available".
            if(result?.Result != null && int.TryParse(result.Result, out int km))
            {
                tbxIpcValue.Text = km.ToString();
            }
            else
            {
                tbxIpcValue.Text = "not available";
            }

        }

        private async void btnWriteIPCValue_Click(object sender, System.EventArgs e)
        {
            int value;
            using (var fkm = new FormKmInput())
            {
                if (fkm.ShowDialog() != DialogResult.OK) return;
                value = fkm.NewKm;
            }

            var result = await RunAsync("Write IPC value", () => { return d.WriteIPCValue(value); });
            if (result.Success)
            {
                // ok
                EventHub.PublishInfo("Value write ok");
            }
            else
            {
                EventHub.PublishInfo("Is Tiburon installed ?");
            }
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
            this.btnWriteIPCValue = new System.Windows.Forms.Button();
            this.btnReadIpcValue = new System.Windows.Forms.Button();
            this.btnWriteBCMValue = new System.Windows.Forms.Button();
            this.btnReadBcmValue = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbxIpcValue = new System.Windows.Forms.TextBox();
            this.tbxBcmValue = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWriteIPCValue
            // 
            this.btnWriteIPCValue.Location = new System.Drawing.Point(382, 68);
            this.btnWriteIPCValue.Name = "btnWriteIPCValue";
            this.btnWriteIPCValue.Size = new System.Drawing.Size(92, 41);
            this.btnWriteIPCValue.TabIndex = 3;
            this.btnWriteIPCValue.Text = "Write value\r\nIPC";
            this.btnWriteIPCValue.UseVisualStyleBackColor = true;
            this.btnWriteIPCValue.Click += new System.EventHandler(this.btnWriteIPCValue_Click);
            // 
            // btnReadIpcValue
            // 
            this.btnReadIpcValue.Location = new System.Drawing.Point(284, 68);
            this.btnReadIpcValue.Name = "btnReadIpcValue";
            this.btnReadIpcValue.Size = new System.Drawing.Size(92, 41);
            this.btnReadIpcValue.TabIndex = 2;
            this.btnReadIpcValue.Text = "Read value\r\nIPC";
            this.btnReadIpcValue.UseVisualStyleBackColor = true;
            this.btnReadIpcValue.Visible = false;
            this.btnReadIpcValue.Click += new System.EventHandler(this.btnReadIpcValue_Click);
            // 
            // btnWriteBCMValue
            // 
            this.btnWriteBCMValue.Location = new System.Drawing.Point(127, 68);
            this.btnWriteBCMValue.Name = "btnWriteBCMValue";
            this.btnWriteBCMValue.Size = new System.Drawing.Size(92, 41);
            this.btnWriteBCMValue.TabIndex = 1;
            this.btnWriteBCMValue.Text = "Write value BCM";
            this.btnWriteBCMValue.UseVisualStyleBackColor = true;
            this.btnWriteBCMValue.Click += new System.EventHandler(this.btnWriteBCMValue_Click);
            // 
            // btnReadBcmValue
            // 
            this.btnReadBcmValue.Location = new System.Drawing.Point(29, 68);
            this.btnReadBcmValue.Name = "btnReadBcmValue";
            this.btnReadBcmValue.Size = new System.Drawing.Size(92, 41);
            this.btnReadBcmValue.TabIndex = 0;
            this.btnReadBcmValue.Text = "Read value BCM";
            this.btnReadBcmValue.UseVisualStyleBackColor = true;
            this.btnReadBcmValue.Click += new System.EventHandler(this.btnReadBcmValue_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbxIpcValue);
            this.groupBox1.Controls.Add(this.tbxBcmValue);
            this.groupBox1.Controls.Add(this.btnReadBcmValue);
            this.groupBox1.Controls.Add(this.btnWriteBCMValue);
            this.groupBox1.Controls.Add(this.btnReadIpcValue);
            this.groupBox1.Controls.Add(this.btnWriteIPCValue);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1515, 217);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Diagnostic functions";
            // 
            // tbxIpcValue
            // 
            this.tbxIpcValue.Enabled = false;
            this.tbxIpcValue.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbxIpcValue.Location = new System.Drawing.Point(284, 30);
            this.tbxIpcValue.Name = "tbxIpcValue";
            this.tbxIpcValue.ReadOnly = true;
            this.tbxIpcValue.Size = new System.Drawing.Size(190, 32);
            this.tbxIpcValue.TabIndex = 7;
            this.tbxIpcValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxIpcValue.Visible = false;
            // 
            // tbxBcmValue
            // 
            this.tbxBcmValue.Enabled = false;
            this.tbxBcmValue.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbxBcmValue.Location = new System.Drawing.Point(29, 30);
            this.tbxBcmValue.Name = "tbxBcmValue";
            this.tbxBcmValue.ReadOnly = true;
            this.tbxBcmValue.Size = new System.Drawing.Size(190, 32);
            this.tbxBcmValue.TabIndex = 6;
            this.tbxBcmValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBcmValue.Visible = false;
            // 
            // CommandPanelMazda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.groupBox1);
            this.Name = "CommandPanelMazda";
            this.Size = new System.Drawing.Size(1515, 217);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
