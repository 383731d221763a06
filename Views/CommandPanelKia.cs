using System.ComponentModel;
using System.Windows.Forms;

namespace BELRANIA.Views
{
    /// <summary>
    /// Panel of functions for Kia
    /// </summary>
    public class CommandPanelKia : CommandPanelBase
    {
        private IContainer components;

        /// <summary>
        /// This panel only sets its size and adds no buttons, so it offers no device commands.
        /// </summary>
        public CommandPanelKia()
        {
            InitializeComponent();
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CommandPanelKia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CommandPanelKia";
            this.Size = new System.Drawing.Size(1515, 200);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
