using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BELRANIA
{
    /// <summary>
    /// Asks for the new value to write (km, hours, or a BCM/IPC value).
    /// </summary>
    public class FormKmInput : Form
    {
        private IContainer components;
        private Label lblNewKm;
        private NumericUpDown numNewKm;
        private Button btnOk;
        private Button btnCancel;

        public FormKmInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control allows 0 to 9999999 with no decimal places by default, so the value always
        /// fits in an int.
        /// </summary>
        public int NewKm => (int)numNewKm.Value;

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
            this.lblNewKm = new Label();
            this.numNewKm = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)this.numNewKm).BeginInit();
            this.SuspendLayout();
            // 
            // lblNewKm
            // 
            this.lblNewKm.AutoSize = true;
            this.lblNewKm.Location = new Point(12, 15);
            this.lblNewKm.Name = "lblNewKm";
            this.lblNewKm.Size = new Size(58, 13);
            this.lblNewKm.TabIndex = 0;
            this.lblNewKm.Text = "New value:";
            // 
            // numNewKm
            // 
            this.numNewKm.Font = new Font("Consolas", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.numNewKm.Location = new Point(12, 33);
            this.numNewKm.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numNewKm.Name = "numNewKm";
            this.numNewKm.Size = new Size(190, 32);
            this.numNewKm.TabIndex = 1;
            this.numNewKm.TextAlign = HorizontalAlignment.Center;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(46, 75);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(127, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormKmInput
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(214, 115);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.numNewKm);
            this.Controls.Add(this.lblNewKm);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKmInput";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Write value";
            ((ISupportInitialize)this.numNewKm).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    public class FormKmInputEx : FormKmInput
    {
    }
}
