using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BELRANIA;
using BELRANIA.Models;
using BELRANIA.Views;
using Xunit;

// The forms and the one FD614 port are shared: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BELRANIA.Tests
{
    /// <summary>
    /// These tests build real shown windows. Panels take their model from the static
    /// Program.AppModelInstance, so each test sets that before it makes a panel.
    /// </summary>
    public class AppTests
    {
        static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with true searches all descendants. Single throws when the name
            // matches no control or more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ChoosingAModelShowsItsPanelPropertiesDescriptionAndPhotos()
        {
            // The photo paths are relative to the folder the program runs in.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            using (var form = new FormMain())
            {
                form.Show();
                var tree = Find<TreeView>(form, "treeModels");
                var toyota = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == Brands.Toyota);
                var altis = toyota.Nodes.Cast<TreeNode>().Single(n => n.Text == "Altis S6J3001LSJ");

                // The assertions below follow straight after the assignment, so this test relies
                // on the selection being handled at once, not posted for later.
                tree.SelectedNode = altis;

                Assert.Same(altis.Tag, Program.AppModelInstance);
                Assert.IsType<CommandPanelA>(Find<Panel>(form, "panelCommands").Controls.Cast<Control>().Single());
                Assert.Same(altis.Tag, Find<PropertyGrid>(form, "propertyGridModel").SelectedObject);
                // Descriptions are looked up by program number.
                Assert.Equal(BaseModelRepository.GetDescription(35), Find<TextBox>(form, "tbxDescription").Text);
                var photos = Find<FlowLayoutPanel>(form, "flowPhotos").Controls.Cast<Control>().ToList();
                // Each photo is one control that holds exactly one PictureBox and one Label.
                Assert.Equal(2, photos.Count);
                Assert.NotNull(photos[0].Controls.OfType<PictureBox>().Single().Image);
                Assert.Equal(ImageRepository.Toyota_Altis_S6J3001_1.description, photos[0].Controls.OfType<Label>().Single().Text);

                // A model with no photos (imgs null) clears them, and the panel is replaced.
                tree.SelectedNode = toyota.Nodes.Cast<TreeNode>().Single(n => n.Text == "Aqua S6J3001LSJ");
                Assert.Empty(Find<FlowLayoutPanel>(form, "flowPhotos").Controls);
                // Single, not two: the earlier panel is removed when the new one is added.
                Assert.Single(Find<Panel>(form, "panelCommands").Controls);
            }
        }

        [Fact]
        public void TreeGroupsTheCatalogueByBrandInItsOrder()
        {
            var models = BaseModelRepository.GetModels();
            var sorted = models.OrderBy(m => m.Brand).ThenBy(m => m.Model).ToArray();
            // The catalogue must already be in Brand, then Model order, because the tree groups it
            // as it comes.
            Assert.Equal(sorted, models);
            Assert.Contains(models, m => m is Dashboard_Prog1099);
            Assert.Contains(models, m => m is Speedsignal);

            using (var form = new FormMain())
            {
                var tree = Find<TreeView>(form, "treeModels");
                // Distinct keeps first-seen order, so brand nodes appear in catalogue order, one
                // per brand.
                Assert.Equal(models.Select(m => m.Brand).Distinct(), tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Flattening the child nodes gives back the whole catalogue, so each model sits
                // once, under its brand.
                Assert.Equal(models, tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Tag));
            }
        }

        [Fact]
        public void DescriptionListsTheModelsOfAProgramInDeclarationOrder()
        {
            // The lines are joined with \r\n on every platform. An unknown program number gives an
            // empty string, not null.
            Assert.Equal("Toyota Avanza (R7F701442) VDO\r\nToyota Yaris (R7F701442) VDO\r\nToyota Vios 2025 (R7F701442) VDO",
                BaseModelRepository.GetDescription(42));
            Assert.Equal("Mazda BCM + IPC", BaseModelRepository.GetDescription(1099));
            Assert.Equal(string.Empty, BaseModelRepository.GetDescription(12345));
        }

        [Fact]
        public void ResolverChoosesThePanelByModelType()
        {
            // Cleared so that a model left behind by an earlier test cannot decide the panel; only
            // the argument may.
            Program.AppModelInstance = null;
            Assert.IsType<CommandPanelMazda>(CommandPanelResolver.CreateFor(new Dashboard_Prog1099(Brands.Mazda, "x")));
            Assert.IsType<CommandPanelMazda>(CommandPanelResolver.CreateFor(new Dashboard_Prog1050(Brands.Mazda, "x")));
            Assert.IsType<CommandPanelSpeedSignal>(CommandPanelResolver.CreateFor(new Speedsignal(11, "FD614", "x")));
            Assert.IsType<CommandPanelA>(CommandPanelResolver.CreateFor(new Dashboard_Prog35(Brands.Toyota, "x")));
        }

        [Fact]
        public void CommandPanelAShowsAButtonPerSupportedOption()
        {
            Program.AppModelInstance = new Dashboard(42, Brands.Toyota, "x") { supportedOptions = Options.ReadKm | Options.PowerUp | Options.WriteHours };
            using (var form = new Form())
            {
                form.Controls.Add(new CommandPanelA());
                // A control reports Visible false until its form is shown, so the form is shown
                // before the buttons are read.
                form.Show();
                var shown = form.Controls.Find("groupBox1", true).Single().Controls.Cast<Control>()
                    .Where(b => b.Visible).Select(b => b.Name).OrderBy(n => n);
                // Buttons for unsupported options stay in groupBox1 but are hidden. The names are
                // sorted so that layout order does not matter.
                Assert.Equal(new[] { "btnPowerON", "btnReadKm", "btnWriteHours" }, shown);
            }
        }

        [Fact]
        public void WriteValueAsksThroughTheExtendedDialogForPrograms473To475()
        {
            // Cancelling the dialog sends nothing to the device.
            Program.AppModelInstance = new Dashboard(474, Brands.Dodge, "x") { supportedOptions = Options.WriteKm };
            // Program 474 gets FormKmInputEx and program 42 gets FormKmInput. Cancelling keeps the
            // device out of this test.
            Assert.IsType<FormKmInputEx>(ClickAndAnswer(() => new CommandPanelA(), "btnChangeKm", f => f.DialogResult = DialogResult.Cancel));
            Program.AppModelInstance = new Dashboard(42, Brands.Toyota, "x") { supportedOptions = Options.WriteKm };
            Assert.IsType<FormKmInput>(ClickAndAnswer(() => new CommandPanelA(), "btnChangeKm", f => f.DialogResult = DialogResult.Cancel));
        }

        /// <summary>
        /// Clicks a button of a new panel in a shown window, hands the dialog that it opens to
        /// answer, and waits until the panel is enabled again, when its command is done.
        /// </summary>
        internal static Form ClickAndAnswer(Func<CommandPanelBase> newPanel, string button, Action<Form> answer)
        {
            var context = SynchronizationContext.Current;
            Form shown = null;
            using (var form = new Form())
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                var panel = newPanel();
                form.Controls.Add(panel);
                form.Show();
                // A modal dialog runs its own message loop, so the timer still ticks while the
                // click waits inside ShowDialog.
                timer.Tick += (s, e) =>
                {
                    shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (shown == null) return;
                    // The timer is stopped before answering so the same dialog is not answered
                    // twice.
                    timer.Stop();
                    answer(shown);
                };
                timer.Start();
                // Mono's WinForms context posts to the thread that made it first, which may be
                // another test's; with none, the command goes on in the thread pool.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(null);
                Find<Button>(form, button).PerformClick();
                // The wait is at most 200 × 25 ms = 5 s. A panel that stays disabled ends the wait
                // without failing it.
                for (int i = 0; i < 200 && !panel.Enabled; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(25);
                }
            }
            // Restored for the tests that follow.
            WindowsFormsSynchronizationContext.AutoInstall = true;
            SynchronizationContext.SetSynchronizationContext(context);
            return shown;
        }

        [Fact]
        public void BufferedLoggerWritesToTheBoxAndTheFile()
        {
            var file = Path.GetTempFileName();
            using (var form = new Form())
            {
                var box = new RichTextBox();
                form.Controls.Add(box);
                form.Show();
                var logger = new BufferedLogger(box, logFilePath: file);

                logger.Log("Info: km = 1234");
                // Log only buffers. Nothing reaches the box until Flush.
                Assert.Equal("", box.Text);
                logger.Flush();

                // TrimEnd allows for a trailing line break in the box.
                Assert.EndsWith("Info: km = 1234", box.Text.TrimEnd());
                // In the file, each entry ends with Environment.NewLine.
                Assert.EndsWith("Info: km = 1234" + Environment.NewLine, File.ReadAllText(file));
            }
            File.Delete(file);
        }
    }
}
