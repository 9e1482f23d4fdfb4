/*
 * Drives FormOW05 end to end, the way a user would. Each test body runs inside Ui.Run, on its own
 * STA thread with a freshly power-cycled BridgeBoard, and usually starts the form through Start,
 * which answers the bridge dialog. Controls are clicked and private handlers are invoked while the
 * message loop is pumped. Results are checked against the UI text and against the chip registers,
 * which are read over the form's own Bridge. Private fields and handlers are reached by name
 * through reflection, so renaming one in FormOW05 fails these tests only at run time. A modal
 * dialog must have its WhenShown answer registered before the click that opens it, or the test
 * blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HidLibrary;
using Mitov.PlotLab;
using LookAndFeel;
using OW05;
using Welrevex;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    /// <summary>
    /// The program as Program.Main starts it, on the board stand-in.
    /// </summary>
    public class FormOW05Tests
    {
        private static string Log(FormOW05 form)
        {
            // Reads the form's private status log control by field name; every log assertion below
            // goes through this text.
            return Get<RichTextBox>(form, "statusRichTextBox").Text;
        }

        private static byte Register(FormOW05 form, byte address)
        {
            // Reads one byte from the given register over I2C bus 0 at the chip address, using the
            // form's own bridge so the test sees the same device the form talks to.
            return Get<Bridge>(form, "bridge").I2CRead(0, BridgeBoard.ChipAddress, 1, address).Data[0];
        }

        private static void SetRegister(FormOW05 form, byte address, byte value)
        {
            // Writes the register address followed by the value in one I2C transfer, which is how
            // register contents are set behind the form's back.
            Get<Bridge>(form, "bridge").I2CWrite(0, BridgeBoard.ChipAddress, new[] { address, value });
        }

        private static void ClickMenu(FormOW05 form, string item)
        {
            // PerformClick runs the item's handler at once; the short pump afterwards lets queued
            // UI work and any dialog answers registered with WhenShown run before the caller
            // asserts.
            Get<ToolStripMenuItem>(form, item).PerformClick();
            Pump(50);
        }

        private static DataGridViewRow Row(FormOW05 form, string address)
        {
            // Column 0 holds the address text as currently shown, so the caller must pass it in
            // the current notation ("0x30" in hex mode, "48" in decimal). Single throws if no row
            // or more than one row matches.
            return Get<DataGridView>(form, "registersDataGridView").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == address);
        }

        [Fact]
        public void ConnectSetsUpTheBoardAndDisconnectClosesIt()
        {
            Run(() =>
            {
                string[] listed = null;
                WhenShown<FormSelectBridge>(dialog =>
                {
                    // Captures the dialog's port list from inside its modal loop, before Connect
                    // closes it; the constructor only returns after this answer runs.
                    listed = dialog.Controls.OfType<ComboBox>().Single().Items.Cast<string>().ToArray();
                    Click(dialog, "Connect");
                });
                var form = new FormOW05();
                form.Show();
                Assert.Equal(new[] { BridgeBoard.DevicePath }, listed);
                Assert.Contains("Connected " + BridgeBoard.DevicePath + " device!", Log(form));

                var bridge = Get<Bridge>(form, "bridge");
                Assert.Equal(
                    new[] { "I2C 0", "Gpio 0", "Gpio 1", "Adc 1", "Adc 2", "Adc 3" },
                    bridge.ListInterfaces().Interfaces.Select(i => i.Type + " " + i.No));
                // Adds a GPIO interface that was not in the initial list and reads it back,
                // showing the bridge answers live requests after the form connected.
                bridge.AddInterface(Bridge.InterfaceType.Gpio, 9, LTDevKit.IOVDD, LTDevKit.DIN_IOVDD);
                Assert.Equal(0x01, bridge.GpioRead(9).Data);

                WhenShown<FormSelectBridge>(dialog => Click(dialog, "Disconnect"));
                // Reopening the port menu shows the dialog again; the Disconnect answer was
                // registered first so the modal call returns.
                ClickMenu(form, "selectPortToolStripMenuItem");
                Assert.Equal(Bridge.CommunicationStatus.Closed, bridge.GetCommunicationStatus());
                Assert.Contains("Disconnected", Log(form));
            });
        }

        [Fact]
        public void ConnectToABoardUnpluggedMeanwhileKeepsNoBridge()
        {
            Run(() =>
            {
                var form = Start(false);
                WhenShown<FormSelectBridge>(dialog =>
                {
                    // The board is unplugged after the dialog is already open and listing it, so
                    // the failure happens on Connect itself rather than during enumeration.
                    BridgeBoard.PluggedIn = false;
                    Click(dialog, "Connect");
                });
                ClickMenu(form, "selectPortToolStripMenuItem");
                Assert.Contains("Serial Settings: ComPortUnavailable", Log(form));
                Assert.Contains("Cannot communicate with the device!", Log(form));
                Assert.DoesNotContain("Connected", Log(form));
                // A failed connect must leave the bridge field null, not a half-opened bridge.
                Assert.Null(Get<Bridge>(form, "bridge"));
            });
        }

        [Fact]
        public void FindSlaveDevicesListsAndSelectsTheChip()
        {
            Run(() =>
            {
                var form = Start();
                ClickMenu(form, "findSlaveDevicesToolStripMenuItem");
                var items = Get<ToolStripMenuItem>(form, "selectSlaveAddressToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>();
                // The scan finds exactly one device, and that sole result is checked and becomes
                // the selected slave address.
                Assert.Equal(new[] { "0x1C" }, items.Select(i => i.Text));
                Assert.True(items.Single().Checked);
                Assert.Equal(0x1C, Get<byte>(form, "slaveAddress"));
            });
        }

        [Fact]
        public void ClickedAddressBecomesTheDefaultDevice()
        {
            Run(() =>
            {
                var form = Start();
                var menu = Get<ToolStripMenuItem>(form, "selectSlaveAddressToolStripMenuItem");
                // An extra item is added by hand to show that selection works for any listed
                // address, not only scanned ones.
                var other = new ToolStripMenuItem("0x2A");
                menu.DropDownItems.Add(other);
                other.PerformClick();
                Assert.Equal(0x2A, Get<byte>(form, "slaveAddress"));
                Assert.True(other.Checked);
                // Index 0 is the item the start-up scan added; selecting another must uncheck it.
                Assert.False(((ToolStripMenuItem)menu.DropDownItems[0]).Checked);
                Assert.Contains("0x2A is selected as the default device", Log(form));
            });
        }

        [Fact]
        public void GainButtonsWriteTheirCodeAndShowTheGainReadBack()
        {
            Run(() =>
            {
                var form = Start();
                var gainBox = Get<TextBox>(form, "gainBox");
                // At start-up the gain box shows 10, the first entry of the gains table.
                Assert.Equal("10", gainBox.Text);
                int[] gains = { 10, 20, 40, 50, 80, 100, 160, 200 };
                // Walking from 200 down makes every click a change from the previous gain; the
                // last click returns to 10 from 20.
                foreach (int gain in gains.Reverse())
                {
                    Get<ADIButton>(form, "gainButton" + gain).PerformClick();
                    Assert.Equal(gain.ToString(), gainBox.Text);
                    // The register code is the gain's index in the table, so 10 is code 0, 80 is
                    // code 4 and 200 is code 7.
                    Assert.Equal(Array.IndexOf(gains, gain), Register(form, 0x00));
                }
            });
        }

        [Fact]
        public void GainKeepsTheRegisterUpperBits()
        {
            Run(() =>
            {
                var form = Start();
                // 0xA3 is 1010 0011. Gain 80 is code 4, so only the low three bits change to 100,
                // giving 1010 0100 = 0xA4.
                SetRegister(form, 0x00, 0xA3);
                Get<ADIButton>(form, "gainButton80").PerformClick();
                Assert.Equal(0xA4, Register(form, 0x00));
                Assert.Equal("80", Get<TextBox>(form, "gainBox").Text);
            });
        }

        [Fact]
        public void PollingPlotsVoutUntilStopped()
        {
            Run(() =>
            {
                var form = Start();
                var start = Get<ADIButton>(form, "startPollingButton");
                var scope = Get<Scope>(form, "scope1");
                start.PerformClick();
                Assert.Equal("Stop Polling", start.Text);
                // Waits up to three seconds, stopping early once three samples have arrived.
                Pump(3000, () => Get<uint>(form, "totalDataCounter") >= 3);
                // Gain 10 x 1 mV above 1.65 V, within one ADC step of the 6 V range.
                Assert.Equal(1.66, scope.YAxis.CurrentMin, 3);
                Assert.Equal(1.66, scope.YAxis.CurrentMax, 3);

                // A second click on the same button stops polling and restores its caption.
                start.PerformClick();
                Assert.Equal("Start Polling", start.Text);
                uint samples = Get<uint>(form, "totalDataCounter");
                // After the stop, the sample counter must stay put through 200 ms of pumping, so
                // no late timer tick may still add data.
                Pump(200);
                Assert.Equal(samples, Get<uint>(form, "totalDataCounter"));

                Get<ADIButton>(form, "clearGraphButton").PerformClick();
                // Clear empties channel 0 of the plot, not just the axes.
                Assert.Equal(0u, scope.Channels[0].Data.GetSize());
            });
        }

        [Fact]
        public void ScaleBoxesTakeOverFromAutoScaleWithinTheirLimits()
        {
            Run(() =>
            {
                var form = Start();
                var scope = Get<Scope>(form, "scope1");
                var max = Get<ADINumericUpDown>(form, "maxVoltageNumericUpDown");
                var min = Get<ADINumericUpDown>(form, "minVoltageNumericUpDown");
                // Turning auto-scale off is what enables the limit boxes and seeds them.
                Get<ADICheckBox>(form, "autoScale_Checkbox").Checked = false;
                // Seeded from the range shown: the designer's -64..150 while no data is held.
                Assert.True(max.Enabled);
                Assert.Equal(150.1, max.ValueFloat, 6);
                Assert.Equal(-64, min.ValueFloat, 6);
                Assert.False(scope.YAxis.AutoScaling.EnabledMax);

                max.ValueFloat = 250;
                // Values are clamped: 250 lands on 191.9375, the top the max box accepts.
                Assert.Equal(191.9375, scope.YAxis.Max.Value);
                max.ValueFloat = -70;
                // A max below the current min of -64 is raised to -63, one above it.
                Assert.Equal(-63, scope.YAxis.Max.Value);
                min.ValueFloat = -200;
                // -200 is clamped up to -127, the lowest min accepted.
                Assert.Equal(-127, scope.YAxis.Min.Value);
                min.ValueFloat = 0;
                // A min above the current max of -63 is lowered to -64, one below it.
                Assert.Equal(-64, scope.YAxis.Min.Value);

                Get<ADICheckBox>(form, "autoScale_Checkbox").Checked = true;
                Assert.False(max.Enabled);
                Assert.True(scope.YAxis.AutoScaling.EnabledMax);
            });
        }

        [Fact]
        public void StatusLogCanBeSilencedClearedAndSaved()
        {
            Run(() =>
            {
                var form = Start();
                var log = Get<RichTextBox>(form, "statusRichTextBox");
                Get<ADIButton>(form, "clearStatusLogButton").PerformClick();
                // Clearing the log empties the text entirely, including any header.
                Assert.Equal("", log.Text);
                Get<ADICheckBox>(form, "enLoggingCheckBox").Checked = false;
                ClickMenu(form, "findSlaveDevicesToolStripMenuItem");
                // With logging off, the scan writes nothing to the log.
                Assert.Equal("", log.Text);

                Get<ADICheckBox>(form, "enLoggingCheckBox").Checked = true;
                ClickMenu(form, "findSlaveDevicesToolStripMenuItem");
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                string shown = log.Text;
                // The file dialog is answered with the temporary path before the Save click opens
                // it.
                WhenFileDialogShown(path);
                Get<ADIButton>(form, "saveStatusLogButton").PerformClick();
                string[] saved = File.ReadAllLines(path);
                File.Delete(path);
                Assert.Equal("MAX49918 Log", saved[0]);
                // The saved file starts with a title line and one more line; from the third line
                // on it matches the shown log line for line.
                Assert.Equal(shown.Split('\n'), saved.Skip(2));
                Assert.Contains("Finding addresses", shown);
            });
        }

        [Fact]
        public void AboutClosesItselfAndExitEndsTheProgram()
        {
            Run(() =>
            {
                var form = Start();
                ClickMenu(form, "aboutToolStripMenuItem");
                var about = Application.OpenForms.OfType<SplashScreenForm>().Single();
                Assert.Contains("OW05", about.Controls.OfType<Label>().Single().Text);
                // The splash form closes itself; the test only waits up to five seconds for it to
                // be disposed.
                Pump(5000, () => about.IsDisposed);
                Assert.True(about.IsDisposed);

                ClickMenu(form, "exitToolStripMenuItem");
                // Exit closes every form, the main form included.
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void StatusStripTellsWhetherADeviceIsConnected()
        {
            Run(() =>
            {
                var form = Start(false);
                var status = Get<ADIStatusStrip>(form, "adiStatusStrip").SectionStatus;
                // The strip text is filled in after start-up, so the test waits up to two seconds
                // for it to become non-empty.
                Pump(2000, () => status.Text != "");
                Assert.Equal("No Device", status.Text);

                WhenShown<FormSelectBridge>(dialog => Click(dialog, "Connect"));
                ClickMenu(form, "selectPortToolStripMenuItem");
                // The status updates asynchronously after connecting; the test polls until it
                // leaves "No Device".
                Pump(2000, () => status.Text != "No Device");
                Assert.Equal("Connected", status.Text);
            });
        }

        [Fact]
        public void RegistersTabReadsAndWritesTheSelectedRows()
        {
            Run(() =>
            {
                var form = Start();
                SetRegister(form, 0x31, 0x5A);
                Call(form, "registersReadButton_Click", null, EventArgs.Empty);
                // Column 3 holds the register value, written back as hex text after a read.
                Assert.Equal("0x5A", Row(form, "0x31").Cells[3].Value);

                Row(form, "0x30").Cells[3].Value = "0x3C";
                Call(form, "registersWriteButton_Click", null, EventArgs.Empty);
                // Only the edited text is set; the write handler parses it and sends it to
                // register 0x30.
                Assert.Equal(0x3C, Register(form, 0x30));

                // Deselected rows are left alone.
                Call(form, "selAllRegistersTapButton_Click", null, EventArgs.Empty);
                SetRegister(form, 0x31, 0x11);
                Call(form, "registersReadButton_Click", null, EventArgs.Empty);
                // The chip now holds 0x11, but with no rows selected the read leaves the old 0x5A
                // shown.
                Assert.Equal("0x5A", Row(form, "0x31").Cells[3].Value);
                Assert.Equal("Select All", Get<ADIButton>(form, "selAllRegistersTapButton").Text);
            });
        }

        [Fact]
        public void RegisterTableTogglesBetweenHexadecimalAndDecimal()
        {
            Run(() =>
            {
                var form = Start();
                var button = Get<ADIButton>(form, "registersTabHexToDecButton");
                // A value out of range, then one that does not parse, becomes 0 with a message;
                // the rows below it are converted all the same.
                Row(form, "0x30").Cells[3].Value = "0x1FF";
                // The out-of-range message box is closed from within its modal loop so the handler
                // can go on.
                WhenShown<Form>(box => box.Close(), "MessageBoxForm");
                Call(form, "registersTabHexToDecButton_Click", null, EventArgs.Empty);
                Assert.Equal("Decimal", button.Text);
                // The address column switches too: 0x30 becomes 48 and 0x31 becomes 49, while 0x4F
                // becomes 79.
                Assert.Equal("0", Row(form, "48").Cells[3].Value);
                Assert.Equal("79", Row(form, "49").Cells[3].Value);

                Row(form, "48").Cells[3].Value = "4x";
                WhenShown<Form>(box => box.Close(), "MessageBoxForm");
                Call(form, "registersTabHexToDecButton_Click", null, EventArgs.Empty);
                Assert.Equal("Hexadecimal", button.Text);
                // On the way back the unparsable "4x" becomes 0 and 79 becomes 0x4F again.
                Assert.Equal("0", Row(form, "0x30").Cells[3].Value);
                Assert.Equal("0x4F", Row(form, "0x31").Cells[3].Value);
            });
        }

        [Fact]
        public void RegisterTableSurvivesAFileRoundTrip()
        {
            Run(() =>
            {
                var form = Start();
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
                Row(form, "0x5C").Cells[3].Value = "0xAB";
                WhenFileDialogShown(path);
                Call(form, "registersSaveToFileButton_Click", null, EventArgs.Empty);
                // The first line of the CSV is a title line.
                Assert.Equal("MAX49918Registers", File.ReadLines(path).First());
                // The file stores address and value in decimal: 0x5C is 92 and 0xAB is 171.
                Assert.Contains("92,CRC3,Read Write,171", File.ReadAllLines(path));

                Row(form, "0x5C").Cells[3].Value = "0x00";
                WhenFileDialogShown(path);
                // Loading the file back overwrites the 0x00 edit with the saved value.
                Call(form, "registersReadFromFileButton_Click", null, EventArgs.Empty);
                File.Delete(path);
                Assert.Equal("0xAB", Row(form, "0x5C").Cells[3].Value);
            });
        }

        [Fact]
        public void DebugTabSwitchesGainToTheSensedVoltage()
        {
            Run(() =>
            {
                var form = Start();
                var gain = Get<TextBox>(form, "debugGainTB");
                // The same handler starts and stops debug polling; it is called twice around the
                // wait.
                Call(form, "debugstartPollingButton_Click", null, EventArgs.Empty);
                Pump(3000, () => Get<uint>(form, "totalDataCounter") >= 3);
                Call(form, "debugstartPollingButton_Click", null, EventArgs.Empty);
                // 0.600 V - 0.599 V is about 1 mV, below every threshold: gain 200, code 7.
                Assert.Equal("200", gain.Text);
                Assert.Equal(7, Register(form, 0x00));
                Assert.Equal(1.0, double.Parse(Get<TextBox>(form, "debugVSenseTB").Text), 1);
                Assert.InRange(double.Parse(Get<TextBox>(form, "debugAccuracyTB").Text), 95, 100);
                // Both channels of the debug scope received samples.
                Assert.Equal(2, Enumerable.Range(0, 2).Count(i => Get<Scope>(form, "scope2").Channels[i].Data.GetSize() > 0));

                Get<ADIButton>(form, "gainButton10").PerformClick();
                gain.Text = "";
                // With the box empty, Enter recomputes the gain from the sensed voltage and
                // rewrites code 7, overriding the gain-10 button click just made.
                Call(form, "debugCurrentTB_KeyPressed", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal("200", gain.Text);
                Assert.Equal(7, Register(form, 0x00));

                Get<ADIComboBox>(form, "debugCurrentTypeCB").SelectedIndex = 1;
                // Index 1 of the current type combo switches from a single current to a range, so
                // the single-value box is disabled and the range boxes enabled.
                Assert.False(Get<TextBox>(form, "debugCurrentTB").Enabled);
                Assert.True(Get<TextBox>(form, "debugCurrentRangeMinTB").Enabled);
            });
        }

        [Fact]
        public void ScopeShowsTheLastSixteenSamplesOnceTheHistoryIsFull()
        {
            Run(() =>
            {
                var form = Start();
                var scope = Get<Scope>(form, "scope1");
                for (int i = 1; i <= 520; i++)
                    Call(form, "updateScope", scope, new[] { new double[] { i } });
                Assert.Equal(16u, scope.Channels[0].Data.GetSize());
                // Sixteen points span X from 0 to 15.
                Assert.Equal(15, scope.XAxis.Max.Value);
                // The last sixteen samples are 505 through 520, which gives the Y range.
                Assert.Equal(505, scope.YAxis.CurrentMin);
                Assert.Equal(520, scope.YAxis.CurrentMax);
            });
        }

        [Fact]
        public void ChecksumIsCrc8WithPolynomial07()
        {
            Run(() =>
            {
                var form = Start(false);
                byte[] check = Encoding.ASCII.GetBytes("123456789");
                // For the nine ASCII digits, CRC-8 with polynomial 0x07 and a zero start value
                // gives the standard check result 0xF4.
                Assert.Equal(0xF4, form.computeChecksum(check, 0, 9));
                // A second call, with 3 and 3 as its arguments, is expected to give 0.
                Assert.Equal(0, form.computeChecksum(check, 3, 3));
            });
        }
    }
}
