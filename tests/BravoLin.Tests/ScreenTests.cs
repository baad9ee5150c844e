/*
 * Drives the tool's WinForms views and dialogs against devices supplied by DeviceFixture. Controls
 * are shown on throwaway forms, and messages are pumped so their handlers run inside the test.
 * Each test starts from a newly created project, and Dispose closes and forgets every Modbus
 * connection so none carries into the next test. Modal dialogs are answered through
 * TestUtil.WhenShown, which acts from inside the loop that ShowDialog or a button handler starts.
 * Private controls are reached by field name, and protected event methods through reflection.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;
using BravoLin.Views.Controls;
using BravoLin.Views.Controls.Perts;
using BravoLin.Views.Forms;
using Xunit;

namespace BravoLin.Tests
{
    /// <summary>
    /// IClassFixture shares one DeviceFixture across the class, and its Devices entries are indexed
    /// by address so tests can read what was written.
    /// </summary>
    public class ScreenTests : IClassFixture<DeviceFixture>, System.IDisposable
    {
        private readonly DeviceFixture fixture;

        public ScreenTests(DeviceFixture fixture)
        {
            this.fixture = fixture;
            // xUnit builds a new instance for each test, so this resets the shared project every
            // time.
            ProjectManager.GetInstance().Create();
        }

        public void Dispose()
        {
            var manager = ModbusComManager.GetInstance();
            // Close runs while the interfaces are still in ComIfDic, and clearing afterwards
            // leaves the next test with none registered.
            manager.Close();
            manager.ComIfDic.Clear();
        }

        /// <summary>
        /// Sizes a host form to the control, shows it and pumps messages once so the control's
        /// handle and layout exist before use. The caller disposes the returned form.
        /// </summary>
        private static Form showOnForm(Control ctl)
        {
            var form = new Form { ClientSize = ctl.Size };
            form.Controls.Add(ctl);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The handler is registered before showing runs, because the message dialog is modal. It
        /// reads the text and presses OK from inside the modal loop, so showing returns with the
        /// message captured.
        /// </summary>
        private static string messageOf(System.Action showing)
        {
            string message = null;
            TestUtil.WhenShown<MessageDialog>(d =>
            {
                message = TestUtil.Get<Label>(d, "lblMessage").Text;
                TestUtil.Click(d, "gbtnOK");
            });
            showing();
            return message;
        }

        [Fact]
        public void HeatImageIsDrawnFromCellsAndRotated()
        {
            var heat = new HeatImageControl();
            using (showOnForm(heat))
            {
                heat.Initialize();
                // Only cell 0 sits at the top of the 0 to 1000 range and every other cell is at 0.
                // The top-left sample should therefore be red and the top-right one blue.
                short[] values = new short[1024];
                values[0] = 1000;
                heat.SetHeatValues(values, 0, 1000, Constants.AngleKind.Angle0);
                var box = TestUtil.Get<PictureBox>(heat, "pboxHeatImage");
                var image = (Bitmap)box.Image;
                Assert.Equal(box.Size, image.Size);
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(2, 2).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(image.Width - 3, 2).ToArgb());

                // After a 90 degree turn the hot cell moves from top-left to top-right. Segment
                // label 00 is hidden and label 05 now reads 00.
                heat.Rotate(Constants.AngleKind.Angle90, true);
                image = (Bitmap)box.Image;
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(2, 2).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(image.Width - 3, 2).ToArgb());
                Assert.False(heat.Controls["lblSegNo00"].Visible);
                Assert.Equal("00", heat.Controls["lblSegNo05"].Text);
            }
        }

        [Fact]
        public void PartialRepaintDrawsWholeControl()
        {
            // Each control is painted with only a 40 by 20 clip inside its 80 by 40 bounds. A
            // pixel on the clip's left edge must equal one at the control's centre, which fails if
            // the control lays its drawing out within the clip instead of its own bounds.
            foreach (Control ctl in new Control[] { new BorderLabel(), new GradationButton() })
            using (var bmp = new Bitmap(80, 40))
            using (var g = Graphics.FromImage(bmp))
            {
                ctl.Size = bmp.Size;
                var clip = new Rectangle(20, 10, 40, 20);
                g.SetClip(clip);
                // OnPaint is protected, so reflection calls it with a graphics that draws into the
                // bitmap.
                typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { new PaintEventArgs(g, clip) });
                Assert.Equal(bmp.GetPixel(40, 20), bmp.GetPixel(20, 20));
            }
        }

        [Fact]
        public void GridKeepsLockedButtonsAndRowColours()
        {
            var grid = new DataGridViewEx();
            grid.Columns.Add("No", "No");
            grid.Columns.Add(new DataGridViewButtonColumn());
            grid.Rows.Add(2);
            grid.InitBackColorList(false);
            grid[0, 0].Style.BackColor = Color.Blue;
            grid[0, 1].Style.BackColor = Color.Red;
            // With this lock in place, only one of the two button clicks raised below may reach
            // CellContentClick handlers.
            grid.SetButtonColumnReadOnly(true, 1, 1);
            int clicks = 0;
            grid.CellContentClick += (s, e) => clicks++;
            // Invokes a protected On method of the grid by name, with a (column, row) cell, as
            // user input would.
            System.Action<string, int, int> raise = (name, column, row) => typeof(DataGridViewEx).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });

            raise("OnCellContentClick", 1, 0);
            raise("OnCellContentClick", 1, 1);
            Assert.Equal(1, clicks);

            // Entering and leaving cells must leave each row's own colour, blue and red, in place.
            raise("OnCellEnter", 0, 0);
            raise("OnCellLeave", 0, 0);
            raise("OnCellEnter", 1, 1);
            raise("OnCellLeave", 1, 1);
            Assert.Equal(new[] { Color.Blue, Color.Red }, new[] { grid[0, 0].Style.BackColor, grid[0, 1].Style.BackColor });
        }

        [Fact]
        public void AutoRangeTakesImageExtremes()
        {
            ProjectManager.GetInstance().Info.CurrentDeviceNo = "01";
            var ctl = new MonitorTabHeatImageControl();
            using (showOnForm(ctl))
            {
                ctl.Initialize(new DevSet("01", ModbusComExecuter.FuncCode.Read));
                short[] values = new short[1024];
                // Values are in tenths, so 453 becomes 45.3 for the upper bound. The lower bound
                // is expected as 0, not -2.5.
                values[0] = -25;
                values[1] = 453;
                ctl.SetHeatValues(values);
                TestUtil.Click(ctl, "gbtnAutoRange");
                Assert.Equal(new[] { 0m, 45.3m }, new[] { "nbtnRangeLower", "nbtnRangeUpper" }.Select(n => TestUtil.Get<NumericUpDown>(ctl, n).Value));
            }
        }

        private static ModbusComInterface connectDevice1()
        {
            var project = ProjectManager.GetInstance();
            project.Info.CurrentDeviceNo = "01";
            var comIf = new ModbusComInterface(project.Info["01"]);
            project.Info["01"].IpAddress = "127.0.0.1";
            comIf.StartProc(false);
            Assert.True(TestUtil.WaitUntil(() => comIf.IsConnecting));
            ModbusComManager.GetInstance().ComIfDic["01"] = comIf;
            return comIf;
        }

        [Fact]
        public void StartMonitoringRegistersSensorsThenShowsMain()
        {
            var comIf = connectDevice1();
            var view = new ViewSetMainControl();
            // Records, at the moment the view changes, whether the interface was still blocking or
            // disconnected. Null means the event has not fired yet.
            bool? blockingAtChange = null;
            view.ChangeViewEvent += e => blockingAtChange = comIf.IsBlocking || !comIf.IsConnecting;
            var context = SynchronizationContext.Current;
            using (showOnForm(view))
            {
                // The click handler resumes on the UI thread, as it does under Application.Run.
                SynchronizationContext.SetSynchronizationContext(new TestUtil.ControlContext(view));
                try
                {
                    view.PreEnterView();
                    view.EnterView();
                    TestUtil.Click(view, "gbtnStartMonitor");
                    // WaitUntil pumps messages, which lets the continuation posted by the click
                    // handler run.
                    Assert.True(TestUtil.WaitUntil(() => blockingAtChange != null));
                    view.ExitView();
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
            // False means the view changed only once the interface was free and connected.
            // Starting also left 1 in register 0xA005 of the first fixture device.
            Assert.False(blockingAtChange);
            Assert.Equal(1, fixture.Devices[0][0xA005]);
        }

        /// <summary>
        /// Connects device 01, shows the threshold control, and reads the device once. The control
        /// is then initialized with that read set, and the caller disposes the form returned
        /// through form.
        /// </summary>
        private MonitorTabSetThresholdControl showThresholds(out Form form)
        {
            var comIf = connectDevice1();

            var ctl = new MonitorTabSetThresholdControl();
            form = showOnForm(ctl);
            var devSet = new DevSet("01", ModbusComExecuter.FuncCode.Read);
            comIf.ReadWriteCom(devSet);
            ctl.Initialize(devSet);
            return ctl;
        }

        [Fact]
        public void AutomaticThresholdsFillGridAndAreWritten()
        {
            Form form;
            var ctl = showThresholds(out form);
            using (form)
            {
                // Every segment maximum is 500 tenths (50.0) and the internal maximum is 30.0.
                var seg = new SegmentTemp("01", "01") { InternalMaxTemp = 300 };
                seg.SegMaxTemp = Enumerable.Repeat((short)500, 16).ToArray();
                ctl.RefreshSegTemp(seg);

                // Registered before the click because the button opens this dialog modally. The
                // handler enters 25 as the standard temperature and starts the calculation inside
                // it.
                TestUtil.WhenShown<CautionThresholdSetDialog>(d =>
                {
                    TestUtil.Get<TextBox>(d, "txtMaxStandardTemp").Text = "25";
                    TestUtil.Click(d, "gbtnStartCalc");
                });
                TestUtil.Click(ctl, "gbtnStartCalc");

                var grid = TestUtil.Get<DataGridView>(ctl, "dgvSegList");
                // Row 0, columns 3 to 6, and row 16, columns 3 to 4, hold the calculated values
                // with one decimal. Changed cells are marked light sky blue until written.
                Assert.Equal(new object[] { "50.5", "72.5", "25.5", "47.5" }, Enumerable.Range(3, 4).Select(c => grid[c, 0].Value));
                Assert.Equal(new object[] { "30.0", "35.0" }, new[] { grid[3, 16].Value, grid[4, 16].Value });
                Assert.Equal(Color.LightSkyBlue, grid[3, 0].Style.BackColor);

                TestUtil.Click(ctl, "gbtnWrite");
                var device = fixture.Devices[0];
                // Values are written in tenths: row 16's 30.0 and 35.0 go to 0xA100 and 0xA101,
                // then row 0's 50.5, 72.5, 25.5 and 47.5 to 0xA102 through 0xA105. After writing,
                // the cell turns white again.
                Assert.Equal(new ushort[] { 300, 350, 505, 725, 255, 475 }, new ushort[] { 0xA100, 0xA101, 0xA102, 0xA103, 0xA104, 0xA105 }.Select(a => device[a]));
                Assert.Equal(Color.White, grid[3, 0].Style.BackColor);
            }
        }

        /// <summary>
        /// An accepted entry is shown reformatted, so 25 becomes 25.0. The text, 1000 in column 4,
        /// two decimals and 0 in column 5 are rejected, and the cell keeps its previous value.
        /// </summary>
        [Theory]
        [InlineData(3, "25", "25.0")]
        [InlineData(3, "abc", null)]
        [InlineData(4, "1000", null)]
        [InlineData(4, "12.34", null)]
        [InlineData(5, "0", null)]
        public void ThresholdCellInputIsChecked(int column, string input, string expected)
        {
            Form form;
            var ctl = showThresholds(out form);
            using (form)
            {
                var grid = TestUtil.Get<DataGridView>(ctl, "dgvSegList");
                object before = grid[column, 0].Value;
                grid.CurrentCell = grid[column, 0];
                grid.BeginEdit(false);
                // Setting the editing control's text and calling EndEdit sends the value through
                // the grid's checks, as a typed edit would.
                grid.EditingControl.Text = input;
                grid.EndEdit();
                Assert.Equal(expected ?? before, grid[column, 0].Value);
            }
        }

        [Fact]
        public void IpSettingDialogChecksAddressesInOrder()
        {
            ProjectManager.GetInstance().Info["02"].IpAddress = "127.0.0.2";
            using (var dialog = new IpSet_SetDialog())
            {
                dialog.Show();
                var ip = TestUtil.Get<TextBox>(dialog, "txtIpAdr");
                var mask = TestUtil.Get<TextBox>(dialog, "txtSubnetMask");
                var gateway = TestUtil.Get<TextBox>(dialog, "txtDefaultGateway");
                System.Action next = () => TestUtil.Click(dialog, "gbtnNext");

                ip.Text = "300.1.1.1";
                Assert.Equal(ViewHelper.GetResourceStr("Msg_Unavailable", "Word_IpAddress"), messageOf(next));
                ip.Text = "127.0.0.2";
                mask.Text = "255.0.255.0";
                Assert.Equal(ViewHelper.GetResourceStr("Msg_Unavailable", "Word_SubnetMask"), messageOf(next));
                mask.Text = "255.255.255.0";
                gateway.Text = "";
                Assert.Equal(ViewHelper.GetResourceStr("Msg_Unavailable", "Word_DefaultGateway"), messageOf(next));
                gateway.Text = "0.0.0.0";
                Assert.Equal(ViewHelper.GetResourceStr("Msg_IpSetIpDuplicate"), messageOf(next));
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);

                // A unique address brings no message, and the dialog result becomes OK.
                ip.Text = "127.0.0.9";
                next();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void SystemSettingsDialogReturnsChoices()
        {
            using (var dialog = new SystemSetDialog())
            {
                // Registered before ShowDialog so the handler can answer the modal dialog from
                // inside its loop.
                TestUtil.WhenShown<SystemSetDialog>(d =>
                {
                    TestUtil.Get<RadioButton>(d, "rbtnJapanese").Checked = true;
                    TestUtil.Get<RadioButton>(d, "rbtnHour").Checked = true;
                    TestUtil.Get<NumericUpDown>(d, "nbtnSampling").Value = 5;
                    TestUtil.Click(d, "gbtnOK");
                });
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(Constants.LanguageKind.JP, dialog.LngKind);
                // The hour unit with a value of 5 gives 5 × 3,600,000 = 18,000,000 ms.
                Assert.Equal(5 * 3600000, dialog.Sampling.IntervalMilliSec);
            }
        }

        [Theory]
        [InlineData("gbtnOverWrite", ProjectSaveDialog.Result.OverWrite)]
        [InlineData("gbtnNotSave", ProjectSaveDialog.Result.NotSave)]
        [InlineData("gbtnCancel", ProjectSaveDialog.Result.Cancel)]
        [InlineData(null, ProjectSaveDialog.Result.Cancel)]
        public void ProjectSaveDialogReturnsChoice(string button, ProjectSaveDialog.Result expected)
        {
            // Saving and loading a temporary file gives the project a file, and with it the
            // overwrite button is expected to be enabled.
            string path = Path.GetTempFileName();
            ProjectManager.GetInstance().Save(path);
            ProjectManager.GetInstance().Load(path);
            using (var dialog = new ProjectSaveDialog())
            {
                bool overwriteEnabled = false;
                TestUtil.WhenShown<ProjectSaveDialog>(d =>
                {
                    overwriteEnabled = TestUtil.Get<Button>(d, "gbtnOverWrite").Enabled;
                    // A null button closes the dialog without a choice, which must report Cancel.
                    if (button == null)
                    {
                        d.Close();
                    }
                    else
                    {
                        TestUtil.Click(d, button);
                    }
                });
                dialog.ShowDialog();
                Assert.True(overwriteEnabled);
                Assert.Equal(expected, dialog.DlgResult);
            }
        }
    }
}
