using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using BELRANIA.Models;
using BELRANIA.Views;

namespace BELRANIA
{
    /// <summary>
    /// Main window: the catalogue on the left; the chosen model's command panel, properties,
    /// description and photos on the right; the log below.
    /// </summary>
    public class FormMain : Form
    {
        private readonly BufferedLogger logger;
        private IContainer components;
        private MenuStrip menuMain;
        private ToolStripMenuItem menuTools;
        private ToolStripMenuItem menuSignalGenerator;
        private ToolStripMenuItem menuUpdateFirmware;
        private StatusStrip statusMain;
        private ToolStripStatusLabel lblStatus;
        private SplitContainer splitMain;
        private TreeView treeModels;
        private Panel panelCommands;
        private SplitContainer splitDetails;
        private PropertyGrid propertyGridModel;
        private TextBox tbxDescription;
        private FlowLayoutPanel flowPhotos;
        private RichTextBox rtbLog;

        public FormMain()
        {
            InitializeComponent();

            // The log file sits next to the executable; entries reach the screen on the logger's
            // default 500 ms flush.
            logger = new BufferedLogger(rtbLog, logFilePath: Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BELRANIA.log"));
            // EventHub is static and would keep this form alive through these handlers, so Dispose
            // removes them.
            EventHub.UserNotification += EventHub_UserNotification;
            EventHub.Connected += EventHub_Connected;
            EventHub.Disconnected += EventHub_Disconnected;

            // A node per brand, with its models under it, in the catalogue's order.
            TreeNode brandNode = null;
            foreach (var model in BaseModelRepository.GetModels())
            {
                // A new brand node starts whenever the brand changes, so models of one brand must
                // come together in GetModels; a brand that appears again later gets a second node.
                if (brandNode == null || brandNode.Text != model.Brand)
                    brandNode = treeModels.Nodes.Add(model.Brand);
                brandNode.Nodes.Add(new TreeNode(model.Model) { Tag = model });
            }
        }

        private void treeModels_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Brand nodes have no Tag, so selecting one changes nothing.
            var model = e.Node.Tag as BaseModel;
            if (model == null) return;

            // The panel reads Program.AppModelInstance when it is built.
            Program.AppModelInstance = model;
            // The previous command panel is disposed before the new one is added.
            DisposeChildren(panelCommands);
            panelCommands.Controls.Add(CommandPanelResolver.CreateFor(model));

            propertyGridModel.SelectedObject = model;
            tbxDescription.Text = BaseModelRepository.GetDescription(model.ProgramNumber);

            DisposeChildren(flowPhotos);
            // A model with null imgs shows no photos.
            foreach (var photo in model.imgs ?? new ImageWithDesc[0])
                flowPhotos.Controls.Add(CreatePhoto(photo));
        }

        /// <summary>
        /// A picture with its caption below it.
        /// </summary>
        private static Control CreatePhoto(ImageWithDesc photo)
        {
            var picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            using (var stream = File.OpenRead(photo.path))
            using (var image = Image.FromStream(stream))
            {
                // GDI+ needs the stream open for the life of an Image loaded from it; the Bitmap
                // copy lets both be closed here.
                picture.Image = new Bitmap(image);
            }
            var caption = new Label { Dock = DockStyle.Bottom, Height = 32, Text = photo.description, TextAlign = ContentAlignment.TopCenter };
            var frame = new Panel { Size = new Size(260, 230), Margin = new Padding(6) };
            frame.Controls.Add(picture);
            frame.Controls.Add(caption);
            return frame;
        }

        private static void DisposeChildren(Control parent)
        {
            // Disposing a control removes it from its parent's Controls, so index 0 always moves
            // to the next child and the loop ends when none are left.
            while (parent.Controls.Count > 0)
                parent.Controls[0].Dispose();
        }

        private void menuSignalGenerator_Click(object sender, EventArgs e)
        {
            using (var form = new FormSignalGen(new Dashboard_SPEED_GEN("FD614", "Signal generator")))
            {
                form.ShowDialog(this);
            }
        }

        private async void menuUpdateFirmware_Click(object sender, EventArgs e)
        {
            byte[] firmware;
            using (var openFileDialog = new OpenFileDialog { Filter = "Binary Files (*.bin)|*.bin", DefaultExt = "bin" })
            {
                // Cancelling returns before any event is published.
                if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;
                firmware = File.ReadAllBytes(openFileDialog.FileName);
            }

            EventHub.PublishInfo("Update firmware...");
            try
            {
                // The update runs on a pool thread and progress events come from there; only code
                // 0 counts as success.
                int code = await Task.Run(() => FD614Update.UpdateFirmware(firmware, firmware.Length, percent => EventHub.PublishInfo($"Progress... {percent}")));
                if (code == 0)
                    EventHub.PublishInfo("Update firmware done");
                else
                    EventHub.PublishError($"Update firmware failed ({code})");
            }
            catch (Exception ex)
            {
                EventHub.PublishError(ex.Message);
            }
        }

        private void EventHub_UserNotification(FD614StatusEventArgs e)
        {
            // This can run on any thread; Log only buffers, and the box is written later on the UI
            // thread.
            logger.Log($"{e.EventType}: {e.Message}");
        }

        private void EventHub_Connected()
        {
            SetStatus("Connected");
        }

        private void EventHub_Disconnected()
        {
            SetStatus("Disconnected");
        }

        /// <summary>
        /// The events come from any thread; the label is set on the UI thread.
        /// </summary>
        private void SetStatus(string text)
        {
            // BeginInvoke does not wait, so the thread raising the event is never blocked by the
            // UI.
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)(() => SetStatus(text)));
            else
                lblStatus.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                EventHub.UserNotification -= EventHub_UserNotification;
                EventHub.Connected -= EventHub_Connected;
                EventHub.Disconnected -= EventHub_Disconnected;
                components?.Dispose();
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
            this.menuMain = new MenuStrip();
            this.menuTools = new ToolStripMenuItem();
            this.menuSignalGenerator = new ToolStripMenuItem();
            this.menuUpdateFirmware = new ToolStripMenuItem();
            this.statusMain = new StatusStrip();
            this.lblStatus = new ToolStripStatusLabel();
            this.splitMain = new SplitContainer();
            this.treeModels = new TreeView();
            this.splitDetails = new SplitContainer();
            this.propertyGridModel = new PropertyGrid();
            this.tbxDescription = new TextBox();
            this.flowPhotos = new FlowLayoutPanel();
            this.panelCommands = new Panel();
            this.rtbLog = new RichTextBox();
            this.menuMain.SuspendLayout();
            this.statusMain.SuspendLayout();
            ((ISupportInitialize)this.splitMain).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((ISupportInitialize)this.splitDetails).BeginInit();
            this.splitDetails.Panel1.SuspendLayout();
            this.splitDetails.Panel2.SuspendLayout();
            this.splitDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new ToolStripItem[] { this.menuTools });
            this.menuMain.Location = new Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new Size(1264, 24);
            this.menuMain.TabIndex = 0;
            // 
            // menuTools
            // 
            this.menuTools.DropDownItems.AddRange(new ToolStripItem[] { this.menuSignalGenerator, this.menuUpdateFirmware });
            this.menuTools.Name = "menuTools";
            this.menuTools.Text = "Tools";
            // 
            // menuSignalGenerator
            // 
            this.menuSignalGenerator.Name = "menuSignalGenerator";
            this.menuSignalGenerator.Text = "Signal generator";
            this.menuSignalGenerator.Click += new EventHandler(this.menuSignalGenerator_Click);
            // 
            // menuUpdateFirmware
            // 
            this.menuUpdateFirmware.Name = "menuUpdateFirmware";
            this.menuUpdateFirmware.Text = "Update firmware...";
            this.menuUpdateFirmware.Click += new EventHandler(this.menuUpdateFirmware_Click);
            // 
            // statusMain
            // 
            this.statusMain.Items.AddRange(new ToolStripItem[] { this.lblStatus });
            this.statusMain.Location = new Point(0, 859);
            this.statusMain.Name = "statusMain";
            this.statusMain.Size = new Size(1264, 22);
            this.statusMain.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Disconnected";
            // 
            // splitMain
            // 
            this.splitMain.Dock = DockStyle.Fill;
            this.splitMain.Location = new Point(0, 24);
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.treeModels);
            this.splitMain.Panel2.Controls.Add(this.splitDetails);
            this.splitMain.Panel2.Controls.Add(this.panelCommands);
            this.splitMain.Panel2.Controls.Add(this.rtbLog);
            this.splitMain.Size = new Size(1264, 835);
            this.splitMain.SplitterDistance = 300;
            this.splitMain.TabIndex = 1;
            // 
            // treeModels
            // 
            this.treeModels.Dock = DockStyle.Fill;
            this.treeModels.HideSelection = false;
            this.treeModels.Location = new Point(0, 0);
            this.treeModels.Name = "treeModels";
            this.treeModels.Size = new Size(300, 835);
            this.treeModels.TabIndex = 0;
            this.treeModels.AfterSelect += new TreeViewEventHandler(this.treeModels_AfterSelect);
            // 
            // splitDetails
            // 
            this.splitDetails.Dock = DockStyle.Fill;
            this.splitDetails.Location = new Point(0, 200);
            this.splitDetails.Name = "splitDetails";
            this.splitDetails.Panel1.Controls.Add(this.tbxDescription);
            this.splitDetails.Panel1.Controls.Add(this.propertyGridModel);
            this.splitDetails.Panel2.Controls.Add(this.flowPhotos);
            this.splitDetails.Size = new Size(960, 475);
            this.splitDetails.SplitterDistance = 320;
            this.splitDetails.TabIndex = 1;
            // 
            // propertyGridModel
            // 
            this.propertyGridModel.Dock = DockStyle.Top;
            this.propertyGridModel.HelpVisible = false;
            this.propertyGridModel.Location = new Point(0, 0);
            this.propertyGridModel.Name = "propertyGridModel";
            this.propertyGridModel.Size = new Size(320, 260);
            this.propertyGridModel.TabIndex = 0;
            this.propertyGridModel.ToolbarVisible = false;
            // 
            // tbxDescription
            // 
            this.tbxDescription.Dock = DockStyle.Fill;
            this.tbxDescription.Location = new Point(0, 260);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.ReadOnly = true;
            this.tbxDescription.ScrollBars = ScrollBars.Vertical;
            this.tbxDescription.Size = new Size(320, 215);
            this.tbxDescription.TabIndex = 1;
            // 
            // flowPhotos
            // 
            this.flowPhotos.AutoScroll = true;
            this.flowPhotos.Dock = DockStyle.Fill;
            this.flowPhotos.Location = new Point(0, 0);
            this.flowPhotos.Name = "flowPhotos";
            this.flowPhotos.Size = new Size(636, 475);
            this.flowPhotos.TabIndex = 0;
            // 
            // panelCommands
            // 
            this.panelCommands.AutoSize = true;
            this.panelCommands.Dock = DockStyle.Top;
            this.panelCommands.Location = new Point(0, 0);
            this.panelCommands.Name = "panelCommands";
            this.panelCommands.Size = new Size(960, 200);
            this.panelCommands.TabIndex = 0;
            // 
            // rtbLog
            // 
            this.rtbLog.Dock = DockStyle.Bottom;
            this.rtbLog.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.rtbLog.Location = new Point(0, 675);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.ReadOnly = true;
            this.rtbLog.Size = new Size(960, 160);
            this.rtbLog.TabIndex = 2;
            this.rtbLog.Text = "";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1264, 881);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BELRANIA";
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.Panel2.PerformLayout();
            ((ISupportInitialize)this.splitMain).EndInit();
            this.splitMain.ResumeLayout(false);
            this.splitDetails.Panel1.ResumeLayout(false);
            this.splitDetails.Panel1.PerformLayout();
            this.splitDetails.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitDetails).EndInit();
            this.splitDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
