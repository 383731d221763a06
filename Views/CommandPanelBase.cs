using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BELRANIA.Views
{
    /// <summary>
    /// Base for command panels (visual collection of actions)
    /// </summary>
    public class CommandPanelBase : UserControl
    {

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Captured once from Program.AppModelInstance when the panel is built. Later replacement
        /// of that instance is not seen.
        /// </summary>
        protected object Model = Program.AppModelInstance;

        public CommandPanelBase()
        {
            InitializeComponent();
            // Set after InitializeComponent so every derived panel docks to the top.
            this.Dock = DockStyle.Top;
        }

        public async Task<CommandResult> RunAsync(string description, Func<CommandResult> action)
        {
            // mark as disabled until done
            this.Enabled = false;
            // Disabling the panel also disables its child buttons, so no second command can start
            // while one runs.
            var result = await DeviceCommandExecutor.RunAsync(description, action);
            this.Enabled = true;
            return result;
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
            // CommandPanelBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "CommandPanelBase";
            this.Size = new System.Drawing.Size(200, 200);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
