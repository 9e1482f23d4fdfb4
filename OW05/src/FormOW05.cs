/*
 * Runs a Windows Forms front end that connects to a Bridge adapter over a serial port, sets up an
 * I2C bus, two GPIO pairs and three ADC inputs on it, and talks to one I2C slave device. The
 * constructor runs the port dialog and then an address scan, so the bridge and slaveAddress are
 * set, or left at their defaults, before the form shows. I2CWrite and I2CRead share the bridge and
 * slaveAddress fields. updateScope keeps a rolling sample history per scope and feeds a 16-point
 * window to its channels. A timer reports connection state, and AddTextToStatusLog moves all log
 * text onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welrevex;
using System.IO.Ports;
using System.Timers;

namespace OW05
{
    public partial class FormOW05 : Form
    {
        /// <summary>
        /// Stays null until a port opens successfully and is reset to null when setup fails;
        /// checkDevice and the address scan test it for null before using it.
        /// </summary>
        Bridge bridge;
        int slaveCount = 0;
        /// <summary>
        /// Interface numbers handed to the bridge together with an InterfaceType: 0 for the I2C
        /// bus, and 1 to 3 for the Vout, Vsense_P and Vsense_N ADC inputs.
        /// </summary>
        byte I2CinterfaceNo = 0x00;
        byte VoutInterfaceNo = 0x01;
        byte VsensePInterfaceNo = 0x02;
        byte VsenseNInterfaceNo = 0x03;
        /// <summary>
        /// Each ADC interface maps to a single kit pin, EXT_ADC0 to EXT_ADC2, in the same order as
        /// the interface numbers above.
        /// </summary>
        public Bridge.Pin[] VoutPinmap = { LTDevKit.EXT_ADC0 };
        public Bridge.Pin[] VsensePPinmap = { LTDevKit.EXT_ADC1 };
        public Bridge.Pin[] VsenseNPinmap = { LTDevKit.EXT_ADC2 };
        /// <summary>
        /// Port chosen in the select dialog; an empty string means no port, and it is cleared again
        /// when setup fails.
        /// </summary>
        string bridgePort = "";
        /// <summary>
        /// Menu items created by the address scan are filled from index 0 up to slaveCount; the
        /// scan covers 0x0A to 0x7F, so at most 118 of the 256 slots are used.
        /// </summary>
        ToolStripMenuItem[] tsm_SlaveAddresses = new ToolStripMenuItem[256];
        /// <summary>
        /// Target of every I2C read and write; it keeps its 0x1C start value, or the last choice
        /// made, when a scan finds nothing.
        /// </summary>
        byte slaveAddress = 0x1C;
        /// <summary>
        /// GPIO interface numbers for the EXT_GPIO0/1 pair and the EXT_GPIO2/3 pair that are set up
        /// on connect.
        /// </summary>
        byte output_interface_num = 0x00;
        byte input_interface_num = 0x01;
        /// <summary>
        /// Running count of samples passed to updateScope, shared by both scopes; it only grows,
        /// and it decides where new samples land in the history arrays.
        /// </summary>
        public UInt32 totalDataCounter = 0;
        /// <summary>
        /// History length per channel and width of the plotted window: the window shows the last 16
        /// samples of a 512-sample history.
        /// </summary>
        private const UInt32 MAX_SAMPLES = 512;
        private const UInt32 MAX_X_AXIS_INDEX = 16;

        private Mitov.PlotLab.Scope current_scope = null;
        public UInt32 scopeStartIndex = 0;

        /// <summary>
        /// One rolling buffer per plotted channel: scope1 reads voltage_sample_history, and scope2
        /// reads the vout and current buffers, as mapped by getScopeDataArray.
        /// </summary>
        double[] voltage_sample_history = new double[MAX_SAMPLES];
        double[] vout_sample_history = new double[MAX_SAMPLES];
        double[] current_sample_history = new double[MAX_SAMPLES];
        // Constructor
        public FormOW05()
        {
            // Order matters: the grid must exist before buildTables fills it, and the port dialog
            // must open a bridge before the slave scan and the gain read can reach the device;
            // with no bridge the scan only logs and returns.
            InitializeComponent();
            buildTables();
            selectPortToolStripMenuItem_Click(null, null);
            findSlaveDevicesToolStripMenuItem_Click(null, null);
            printGain(readGain());

            // The register and debug tabs are removed after the grid is filled, so their contents
            // are built but not shown.
            tabControl.TabPages.Remove(registersTabPage);
            tabControl.TabPages.Remove(debugTabPage);

            debugCurrentTypeCB.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the register grid from a fixed table of address, name, access and default value.
        /// Columns 0 to 2 are locked; column 3 stays editable unless the access text is "Read
        /// Only", which no row here uses. Column 4 is set to true for each row, and even rows (0,
        /// 2, 4 and so on) are shaded light gray.
        /// </summary>
        private void buildTables()
        {
            int i;
            //number of registers
            string[,] defaultVal = new string[,] 
            {
                { "0x00", "GAIN", "Read Write", "0x00" },
                { "0x10", "TM_PASSCODE", "Read Write", "0x00" },
                { "0x11", "TM_REG", "Read Write", "0x00" },
                { "0x12", "TM_REG_2", "Read Write", "0x00" },
                { "0x20", "OTP_WR_EN", "Read Write", "0x4F" },
                { "0x21", "OTP_STATUS", "Read Write", "0x00" },
                { "0x22", "OTP_MR", "Read Write", "0x00" },
                { "0x30", "LDO", "Read Write", "0x00" },
                { "0x31", "IBIAS", "Read Write", "0x4F" },
                { "0x32", "OSC", "Read Write", "0x00" },
                { "0x33", "AZ", "Read Write", "0x00" },
                { "0x34", "VREF", "Read Write", "0x00" },
                { "0x35", "VREF_2", "Read Write", "0x4F" },

                // ALL ADC Channels
                { "0x36", "CMRRC0", "Read Write", "0x00" },
                { "0x37", "GE0", "Read Write", "0x00" },
                { "0x38", "CMRRF0", "Read Write", "0x00" },
                { "0x39", "VOS0", "Read Write", "0x4F" },
                { "0x3A", "CMRRC7", "Read Write", "0x00" },
                { "0x3B", "GE7", "Read Write", "0x00" },
                { "0x3C", "CMRRF7", "Read Write", "0x00" },
                { "0x3D", "VOS7", "Read Write", "0x4F" },

                { "0x3E", "CRC1", "Read Write", "0x00" },
                { "0x40", "CMRRC1", "Read Write", "0x00" },
                { "0x41", "GE1", "Read Write", "0x00" },
                { "0x42", "CMRRF1", "Read Write", "0x4F" },
                { "0x43", "VOS1", "Read Write", "0x00" },
                { "0x44", "CMRRC2", "Read Write", "0x00" },
                { "0x45", "GE2", "Read Write", "0x00" },
                { "0x46", "CMRRF2", "Read Write", "0x4F" },
                { "0x47", "VOS2", "Read Write", "0x00" },
                { "0x48", "CMRRC3", "Read Write", "0x00" },
                { "0x49", "GE3", "Read Write", "0x00" },
                { "0x4A", "CMRRF3", "Read Write", "0x4F" },
                { "0x4B", "VOS3", "Read Write", "0x00" },

                { "0x4C", "CRC2", "Read Write", "0x00" },
                { "0x50", "CMRRC4", "Read Write", "0x4F" },
                { "0x51", "GE4", "Read Write", "0x00" },
                { "0x52", "CMRRF4", "Read Write", "0x00" },
                { "0x53", "VOS4", "Read Write", "0x00" },
                { "0x54", "CMRRC5", "Read Write", "0x4F" },
                { "0x55", "GE5", "Read Write", "0x00" },
                { "0x56", "CMRRF5", "Read Write", "0x00" },
                { "0x57", "VOS5", "Read Write", "0x00" },
                { "0x58", "CMRRC6", "Read Write", "0x00" },
                { "0x59", "GE6", "Read Write", "0x4F" },
                { "0x5A", "CMRRF6", "Read Write", "0x00" },
                { "0x5B", "VOS6", "Read Write", "0x00" },
                { "0x5C", "CRC3", "Read Write", "0x00"}
            };

            // n is the index returned by Rows.Add and is also used to read the table row, so rows
            // line up with table entries only while the grid starts empty.
            for (i = 0; i < defaultVal.GetLength(0); i++)
            {
                int n = registersDataGridView.Rows.Add();
                registersDataGridView.Rows[n].Cells[0].Value = defaultVal[n, 0];
                registersDataGridView.Rows[n].Cells[0].ReadOnly = true;
                registersDataGridView.Rows[n].Cells[1].Value = defaultVal[n, 1];
                registersDataGridView.Rows[n].Cells[1].ReadOnly = true;
                registersDataGridView.Rows[n].Cells[2].Value = defaultVal[n, 2];
                registersDataGridView.Rows[n].Cells[2].ReadOnly = true;
                registersDataGridView.Rows[n].Cells[3].Value = defaultVal[n, 3];

                registersDataGridView.Rows[n].Cells[3].ReadOnly = defaultVal[n, 2] == "Read Only";
                registersDataGridView.Rows[n].Cells[4].Value = true;
                if (n % 2 == 0)
                {
                    registersDataGridView.Rows[n].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Called from the select dialog; it stores the reported port and closes the current bridge
        /// when the port is empty, without clearing the bridge reference.
        /// </summary>
        private void FormSelectBridge_SetPortEvent(string Text)
        {
            bridgePort = Text;
            if (Text == "")
            {
                bridge.Close();
            }
            
        }
        /// <summary>
        /// Shows the port dialog. On OK it replaces any existing bridge with a new one, opens the
        /// chosen port and builds the full interface set. On Abort it closes the bridge but keeps
        /// the reference.
        /// </summary>
        private void selectPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            FormSelectBridge selectBridgeForm = new FormSelectBridge(bridgePort);
            selectBridgeForm.SetPortEvent += new FormSelectBridge.SetPortEventDelegate(FormSelectBridge_SetPortEvent);
            DialogResult ret = selectBridgeForm.ShowDialog();
           
            if (ret == DialogResult.OK)//clicked the select button
            {
                // Errors from closing the old bridge are swallowed so that a stale connection
                // cannot block opening the new one.
                if (bridge  != null)
                {
                    try
                    {
                        bridge.Close();
                    }
                    catch { }
                    bridge = null;
                }
                bridge = new Bridge();

                bridgePort = selectBridgeForm.SelectedPort;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Bridge.ResponseStatus ret1, rsp;                    
                    try
                    {
                        // After its message box, a version mismatch is rethrown, so the outer
                        // catch runs the same teardown as any other failure.
                        rsp = bridge.Open(bridgePort);
                      
                    }
                    catch (Bridge.VersionMismatchException evme)
                    {
                        MessageBox.Show(evme.Message, "Version Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);                                               
                        // The handler below closes the bridge, drops it and disposes the dialog.
                        throw;
                    }

                    AddTextToStatusLog("Serial Settings: " + rsp.ToString());
                 
                    if (rsp == Bridge.ResponseStatus.SuccessfulResponse)
                    {
                       
                        while (bridge.GetCommunicationStatus() != Bridge.CommunicationStatus.Idle) ;
                        // The busy-wait above spins until the bridge is idle. All interfaces are
                        // then removed, so setup starts from an empty set even if this port was
                        // configured before.
                        ret1 = bridge.RemoveAllInterfaces();
                        
                        //single SDA interface                        
                        ret1 = bridge.AddInterface(Bridge.InterfaceType.I2C, I2CinterfaceNo);
                        // The I2C bus is clocked at 200000 Hz, that is 200 kHz, before the code
                        // waits for the bridge to go idle again.
                        bridge.I2CFrequency(I2CinterfaceNo, 200000);
                                                
                        while (bridge.GetCommunicationStatus() != Bridge.CommunicationStatus.Idle) ;
                        
                        // Two GPIO interfaces of two pins each, with no pull resistors:
                        // EXT_GPIO0/1 under output_interface_num and EXT_GPIO2/3 under
                        // input_interface_num.
                        Bridge.Pin[] IO_Pins_A = new Bridge.Pin[2];
                        Bridge.Pin[] IO_Pins_B = new Bridge.Pin[2];

                        IO_Pins_A[0] = LTDevKit.EXT_GPIO0;
                        IO_Pins_A[1] = LTDevKit.EXT_GPIO1;

                        IO_Pins_B[0] = LTDevKit.EXT_GPIO2;
                        IO_Pins_B[1] = LTDevKit.EXT_GPIO3;

                        ret1 = bridge.AddInterface(Bridge.InterfaceType.Gpio, output_interface_num, IO_Pins_A);
                        ret1 = bridge.GpioSetMode(output_interface_num, Bridge.PinMode.PullNone);
                        ret1 = bridge.AddInterface(Bridge.InterfaceType.Gpio, input_interface_num, IO_Pins_B);
                        ret1 = bridge.GpioSetMode(input_interface_num, Bridge.PinMode.PullNone);

                        //Vout                   
                        ret1 = bridge.AddInterface(Bridge.InterfaceType.Adc, VoutInterfaceNo, VoutPinmap);


                        //Vsense_P                        
                        ret1 = bridge.AddInterface(Bridge.InterfaceType.Adc, VsensePInterfaceNo, VsensePPinmap);


                        //Vsense_N                        
                        ret1 = bridge.AddInterface(Bridge.InterfaceType.Adc, VsenseNInterfaceNo, VsenseNPinmap);
                          
                        // set DIN_IOVDD, IOVDD
                        Bridge.Pin[] VctrlPins = {LTDevKit.IOVDD, LTDevKit.DIN_IOVDD};
                        // Interface number 0xa is borrowed one pin at a time. IOVDD is written 1,
                        // then the interface is removed so the same number can be added again for
                        // DIN_IOVDD, which is written 0. Removing it after each write leaves no
                        // extra interface behind.
                        ret1 = bridge.AddInterface(Bridge.InterfaceType.Gpio, 0xa, new Bridge.Pin[] { VctrlPins[0] });
                        ret1 = bridge.GpioWrite(0xa, 1);
                        ret1 = bridge.RemoveInterface(Bridge.InterfaceType.Gpio, 0xa);
                        ret1 = bridge.AddInterface(Bridge.InterfaceType.Gpio, 0xa, new Bridge.Pin[] { VctrlPins[1] });
                        ret1 = bridge.GpioWrite(0xa, 0);
                        ret1 = bridge.RemoveInterface(Bridge.InterfaceType.Gpio, 0xa);                       

                        Cursor.Current = Cursors.Default;
                    
                    }
                    else
                    {
                        // A port that did not open is a setup failure too.
                        throw new System.IO.IOException("Open answered " + rsp.ToString());
                    }

                }
                catch (Exception ex)
                {
                    // Any failure in opening or setup lands here: the bridge is closed and
                    // dropped, the port is forgotten and the dialog is disposed. The early return
                    // skips the Dispose at the end of the method.
                    Console.WriteLine("{0} Exception caught.", ex);
                    if(bridge!=null)bridge.Close();
                    bridge = null;
                    bridgePort = "";
                    selectBridgeForm.Dispose();
                   

                    AddTextToStatusLog("Cannot communicate with the device!");                                     
                    return;
                }

                AddTextToStatusLog("Connected " + bridgePort + " device!");
        
            }
            else if (ret == DialogResult.Abort)
            { //disconnected device
                // Abort closes the bridge but keeps the object, so checkDevice still passes and
                // bridge.isOpen decides what the timer shows.
                if (bridge != null) bridge.Close();
             
                AddTextToStatusLog("Disconnected " + bridgePort + " device!");
            }

            
            // Reached after a successful OK and after any other dialog result, so the dialog is
            // disposed once on each of those routes.
            selectBridgeForm.Dispose();
        }
        

        /// <summary>
        /// Appends a timestamped line to the status box, or does nothing when logging is switched
        /// off. Calls from other threads are passed through Invoke, so the box is only touched on
        /// the UI thread.
        /// </summary>
        private void AddTextToStatusLog(string text)
        {
            if (!enLoggingCheckBox.Checked)
                return;
            if (InvokeRequired)
                Invoke(new DELEGATE(AddTextToStatusLog), new object[] { text });
            else
            {
                // The first entry gets no leading newline and later entries start on a new line,
                // so the box never begins with a blank line.
                if (statusRichTextBox.Text == "")
                    statusRichTextBox.Text += DateTime.Now.ToLongTimeString() + " - " + text;
                else
                    statusRichTextBox.Text += Environment.NewLine + DateTime.Now.ToLongTimeString() + " - " + text;
                // Moving the caret to the end and scrolling there keeps the newest line in view.
                statusRichTextBox.SelectionStart = statusRichTextBox.Text.Length;
                statusRichTextBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Rebuilds the slave address menu by probing each address from 0x0A to 0x7F with a
        /// one-byte read of register 0. Each address whose read returns SuccessfulResponse gets an
        /// unchecked menu item.
        /// </summary>
        private void findSlaveDevicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            selectSlaveAddressToolStripMenuItem.DropDownItems.Clear();            

            if (bridge == null)
            {
                AddTextToStatusLog("Device not found.");   
                return;
            }
            else
            {
                AddTextToStatusLog("Finding addresses...");
                slaveCount = 0;
                Bridge.I2CResponse response;
                // The loop variable is a byte, but the loop stops at 0x7F, so it never wraps.
                for (byte i = 0x0A; i < 0x80; i++)
                {
                    response = bridge.I2CRead(I2CinterfaceNo, i, 1,0);
                   
                    // Logs "waiting" once per spin until the bridge reports idle.
                    while (bridge.GetCommunicationStatus() != Bridge.CommunicationStatus.Idle)
                    {
                        AddTextToStatusLog("waiting");
                    }           

                    if (response.Status == Bridge.ResponseStatus.SuccessfulResponse)
                    {

                        tsm_SlaveAddresses[slaveCount] = new ToolStripMenuItem("0x" + i.ToString("X2"));
                        selectSlaveAddressToolStripMenuItem.DropDownItems.Add(tsm_SlaveAddresses[slaveCount]);
                        tsm_SlaveAddresses[slaveCount].Checked = false;
                        slaveCount++;
                        AddTextToStatusLog("A device found at 0x" + i.ToString("X2") + " address");
                        
                    }                    
                }
               

                // The first address found becomes the default: its text "0x1C" becomes "001C"
                // after the replaces and parses as hex to 28, which is 0x1C.
                if (slaveCount > 0)
                {
                    tsm_SlaveAddresses[0].Checked = true;
                    string slaveAdd = tsm_SlaveAddresses[0].ToString();
                    slaveAdd = slaveAdd.Replace("0x", "00");
                    slaveAdd = slaveAdd.Replace("0X", "00");
                    slaveAddress = byte.Parse(slaveAdd, System.Globalization.NumberStyles.HexNumber);
                    AddTextToStatusLog("0x" + slaveAddress.ToString("X2") + " is selected as the default device");
                }
                else
                {
                    // When no address answers, the previous slaveAddress is kept, which is 0x1C on
                    // first start.
                    AddTextToStatusLog("No device found. 0x" + slaveAddress.ToString("X2") + " is selected as the default device");                    
                    return;
                }
            }
                
          }

        private void clearStatusButton_Click(object sender, EventArgs e)
        {
            statusRichTextBox.Text = "";
        }

        /// <summary>
        /// Asks for a file name, then writes a header line, the current date and time, and the
        /// whole log text; File.CreateText overwrites a file that already exists.
        /// </summary>
        private void saveStatusLogButton_Click(object sender, EventArgs e)
        {
            LookAndFeel.ClassFileIO fileIO = new LookAndFeel.ClassFileIO();
            string fileName = System.IO.Directory.GetCurrentDirectory() + "MAX49918Log.txt";

            if (fileIO.ShowDialogGetSaveFileName(out fileName, "Text Files | *.txt") == DialogResult.OK)
            {
                System.IO.TextWriter tw = System.IO.File.CreateText(fileName);
                // write a line of text to the file
                tw.WriteLine("MAX49918 Log");
                tw.WriteLine(DateTime.Now.ToLongDateString() + " - " + DateTime.Now.ToLongTimeString());
                tw.Write(statusRichTextBox.Text);

                // close the stream
                tw.Flush();
                tw.Close();
                // This entry is added after the file is closed, so it appears in the box but not
                // in the saved file.
                AddTextToStatusLog("Saved log to " + fileName);
            }
        }

        /// <summary>
        /// Maps a scope to the history buffers it plots, in channel order; any scope other than
        /// scope1 or scope2 gets null, which updateScope treats as nothing to plot.
        /// </summary>
        private double[][] getScopeDataArray(Mitov.PlotLab.Scope scope)
        {
            if (scope == scope1)
                return new double[][] { voltage_sample_history };
            else if (scope == scope2)
                return new double[][] { vout_sample_history , current_sample_history};
            else
                return null;
        }

        /// <summary>
        /// Adds one batch of samples per channel to the scope's history and redraws a 16-sample
        /// window. data must hold at least as many arrays as the scope has history buffers. Each
        /// data[i] should match data[0] in length, because totalDataCounter grows by data[0].Length
        /// only.
        /// </summary>
        private void updateScope(Mitov.PlotLab.Scope scope, params double[][] data)
        {

            // With auto scaling the scope picks its own Y limits; otherwise the limits come from
            // the two voltage numeric controls.
            if (autoScale_Checkbox.Checked)
            {
                scope.YAxis.AutoScaling.EnabledMin = true;
                scope.YAxis.AutoScaling.EnabledMax = true;
            }
            else
            {
                scope.YAxis.AutoScaling.EnabledMin = false;
                scope.YAxis.AutoScaling.EnabledMax = false;

                scope.YAxis.Max.Value = maxVoltageNumericUpDown.ValueFloat;
                scope.YAxis.Min.Value = minVoltageNumericUpDown.ValueFloat;
            }

            scope.Hold = false;

            // tmpScopeReadSize starts as the channel buffer size and is then clamped: to
            // totalDataCounter while fewer samples exist than the buffer holds, or to 16 once the
            // buffer is full and at least 16 samples exist.
            UInt32 tmpScopeReadSize = Convert.ToUInt32(scope.Channels[0].Data.GetSize());

            totalDataCounter += Convert.ToUInt32(data[0].Length);

            if (tmpScopeReadSize > totalDataCounter) { //Haven't reached maximum file length to be shown
                tmpScopeReadSize = totalDataCounter; 
            } else
            {
                if (tmpScopeReadSize != 0 && totalDataCounter >= MAX_X_AXIS_INDEX)
                    tmpScopeReadSize = MAX_X_AXIS_INDEX;
            }

            

            // The X axis ends at 15 once more than 16 samples exist, and also for the very first
            // sample; in between it ends at the last sample index, so 5 samples give an axis from
            // 0 to 4.
            if (MAX_X_AXIS_INDEX < totalDataCounter || totalDataCounter == 1)
            {
                scope.XAxis.Max.DataValue = 15;
                scope.XAxis.Max.Value = 15;
                scope.XAxis.Max.Tick.Value = 15;
            }
            else
            {
                scope.XAxis.Max.DataValue = totalDataCounter - 1;
                scope.XAxis.Max.Value = totalDataCounter - 1;
                scope.XAxis.Max.Tick.Value = totalDataCounter - 1;
            }

            double[][] history = getScopeDataArray(scope);
            // totalDataCounter has already grown and the axes are already set, even when the scope
            // has no history and nothing is plotted.
            if (history == null) return;
            // Early phase: each batch is copied to the end of the samples so far. For example, the
            // fifth single sample lands at index 4 when totalDataCounter is 5, and the window
            // starts at totalDataCounter minus tmpScopeReadSize, which is 0 here.
            if (tmpScopeReadSize < MAX_X_AXIS_INDEX)
            {
                for (int i = 0; i < history.Length; i++)
                {
                    System.Array.Copy(data[i], 0, history[i], totalDataCounter - data[i].Length, data[i].Length);
                }

                try
                {
                    scopeStartIndex = totalDataCounter - tmpScopeReadSize;
                    for (int i = 0; i < scope.Channels.Count; i++)
                    {
                        scope.Channels[i].Data.SetYData(history[i], scopeStartIndex, MAX_X_AXIS_INDEX);
                    }
                }
                catch (Exception e)
                {
                    // Failures are only logged; the text after the last colon of the stack trace
                    // is shown as the line number.
                    AddTextToStatusLog(string.Format("Exception caught: {0}", e.Message));
                    AddTextToStatusLog(string.Format("Stack trace: {0}", e.StackTrace));
                    string[] splitted_stacktrace = e.StackTrace.Split(new char[] { ':' });
                    string linenum = splitted_stacktrace[splitted_stacktrace.Length - 1];
                    AddTextToStatusLog("Error occurred on line: " + linenum);
                }
            }
            else
            {
                // Once the history is full, the old samples slide down by the batch length and the
                // new batch fills the last slots; with one sample per call, the oldest value drops
                // out and the new one lands at index 511.
                if (totalDataCounter > MAX_SAMPLES)
                {
                    for (int i = 0; i < history.Length; i++)
                    {
                        System.Array.Copy(history[i], (long)data[i].Length, history[i], 0, (Int64)MAX_SAMPLES - (Int64)data[i].Length);
                        System.Array.Copy(data[i], 0, history[i], (Int64)MAX_SAMPLES - (Int64)data[i].Length, data[i].Length);
                    }

                    try
                    {
                        // The window always shows the last 16 slots of the full history, from 496.
                        scopeStartIndex = MAX_SAMPLES - MAX_X_AXIS_INDEX;
                        for (int i = 0; i < scope.Channels.Count; i++)
                        {
                            scope.Channels[i].Data.SetYData(history[i], scopeStartIndex, MAX_X_AXIS_INDEX);
                        }
                    }
                    catch (Exception e)
                    {
                        AddTextToStatusLog(string.Format("Exception caught: {0}", e.Message));
                        AddTextToStatusLog(string.Format("Stack trace: {0}", e.StackTrace));
                        string[] splitted_stacktrace = e.StackTrace.Split(new char[] { ':' });
                        string linenum = splitted_stacktrace[splitted_stacktrace.Length - 1];
                        AddTextToStatusLog("Error occurred on line: " + linenum);
                    }
                }
                else
                {
                    // Between 16 and 512 samples, the batch is written at its running position and
                    // the window covers the latest 16 samples; for example, totalDataCounter 20
                    // plots indices 4 to 19.
                    for (int i = 0; i < history.Length; i++)
                    {
                        System.Array.Copy(data[i], 0, history[i], totalDataCounter - data[i].Length, data[i].Length);
                    }

                    try
                    {
                        scopeStartIndex = totalDataCounter - MAX_X_AXIS_INDEX;
                        for (int i = 0; i < scope.Channels.Count; i++)
                        {
                            scope.Channels[i].Data.SetYData(history[i], scopeStartIndex, MAX_X_AXIS_INDEX);
                        }
                    }
                    catch (Exception e)
                    {
                        AddTextToStatusLog(string.Format("Exception caught: {0}", e.Message));
                        AddTextToStatusLog(string.Format("Stack trace: {0}", e.StackTrace));
                        string[] splitted_stacktrace = e.StackTrace.Split(new char[] { ':' });
                        string linenum = splitted_stacktrace[splitted_stacktrace.Length - 1];
                        AddTextToStatusLog("Error occurred on line: " + linenum);
                    }
                }
            }
        }

        /// <summary>
        /// Parses the clicked item's text the same way as the scan, so "0x48" becomes "0048" and
        /// then 72, and makes that item the only checked one.
        /// </summary>
        private void selectSlaveAddressToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string slaveAdd = e.ClickedItem.ToString();
            slaveAdd = slaveAdd.Replace("0x", "00");
            slaveAdd = slaveAdd.Replace("0X", "00");
            slaveAddress = byte.Parse(slaveAdd, System.Globalization.NumberStyles.HexNumber);
            AddTextToStatusLog("0x" + slaveAddress.ToString("X2") + " is selected as the default device");           

            foreach (ToolStripMenuItem item in selectSlaveAddressToolStripMenuItem.DropDownItems)
            {
                if (e.ClickedItem != item)
                    item.Checked = false;
                else
                    item.Checked = true;
            }         
        }

       
        /// <summary>
        /// Folds bytes[startByte] up to, but not including, bytes[endByte] through crcCalc8,
        /// starting from 0. An empty range returns 0, and the result always fits in a byte despite
        /// the ushort return type.
        /// </summary>
        public ushort computeChecksum(byte[] bytes, uint startByte, uint endByte)
        {
            /* This function generates the CRC used in RESTdf for data integrity
             */

            ushort checkSumCRC = 0x00;
            for (uint i = startByte; i < endByte; i++)
                checkSumCRC = crcCalc8((byte)checkSumCRC, (bytes[i]));

            return (checkSumCRC);
        }

        /// <summary>
        /// One byte step of an 8-bit CRC: the data is XORed with the running value, then shifted
        /// left eight times, with an XOR by 0x07 whenever the top bit was set. The byte cast drops
        /// the bit shifted out. For example, crcCalc8(0, 0x01) reaches 0x80 after seven shifts and
        /// returns 0x07 on the eighth.
        /// </summary>
        private byte crcCalc8(byte inCrc, byte inData)
        {

            /* This function calculates a CRC byte-by-byte to create an 8-bit checksum
             */

            byte i;
            inData = (byte)(inCrc ^ inData);
            for (i = 0; i < 8; i++)
            {
                if ((inData & 0x80) != 0)
                    inData = (byte)((inData << 1) ^ 0x07);
                else inData <<= 1;
            }
            return (inData);
        }

        // Function to write some data to I2C Interface.
        // First byte is address
        public bool I2CWrite(byte[] data)
        {
            // Needs a bridge, plus at least a register byte and one data byte; the whole array
            // goes to slaveAddress in one write. For {0x00, 0x05} it logs that data 0x05 was
            // written to address 0x00, and it returns true only on SuccessfulResponse.
            if (checkDevice() == false) return false;
            if (data.Length < 2) return false;  // want at least 2 bytes (address + data)
            String regCaseAdd = "";
            String regCaseData = "";

            bool status = false;
            Bridge.ResponseStatus retval = bridge.I2CWrite(I2CinterfaceNo, slaveAddress, data);
            regCaseAdd = (data[0].ToString("X2"));
            for (int i = 1; i < data.Length;i++ ) {
                regCaseData += (data[i].ToString("X2"));
            }

            if (retval == Bridge.ResponseStatus.SuccessfulResponse)
            {
                AddTextToStatusLog("Data 0x" + regCaseData + " was written to address 0x" + regCaseAdd);                    
                status = true;
            }
            else {
                AddTextToStatusLog("Failed to write data 0x" + regCaseData + " to address 0x" + regCaseAdd);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Reads len bytes starting at registerAddress from slaveAddress. A missing bridge or a len
        /// of 0 returns paramErr with null data without touching the bus, and a failed read is
        /// returned without logging. Each byte is logged against its own address, so len 2 at 0x36
        /// logs 0x36 and 0x37.
        /// </summary>
        public Bridge.I2CResponse I2CRead(byte len, byte registerAddress)
        {
            if (checkDevice() == false) return new Bridge.I2CResponse(Bridge.ResponseStatus.paramErr, null);
            if (len <= 0) return new Bridge.I2CResponse(Bridge.ResponseStatus.paramErr, null);
            Bridge.I2CResponse retval;

            retval = bridge.I2CRead(I2CinterfaceNo, slaveAddress, len, registerAddress);

            if (retval.Status != Bridge.ResponseStatus.SuccessfulResponse) return retval;

            for(int i =0; i < len; i++)
                AddTextToStatusLog("Data 0x" +retval.Data[i].ToString("X2") + " was read from address 0x" + (registerAddress+i).ToString("X2"));
            return retval;
        }

        // Purpose:
        //      Checks to see if the device is open and ready to work.
        private bool checkDevice()
        {
            // Only tests for a bridge object, so a bridge that was closed through Abort still
            // passes.
            if (bridge == null)
            {                
                AddTextToStatusLog("EV Kit not found.");                
                return false;
            }
            return true;
        }

        /// <summary>
        /// Polled by a timer: with no bridge it shows "No Device"; otherwise isOpen decides between
        /// "Connected" and "Disconnected".
        /// </summary>
        private void connectionCheck_timer_Tick(object sender, EventArgs e)
        {
            if (bridge == null)
            {
                adiStatusStrip.SectionStatus.Text = "No Device";
            }
            else if (bridge.isOpen())
                adiStatusStrip.SectionStatus.Text = "Connected";
            else
                adiStatusStrip.SectionStatus.Text = "Disconnected";
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            Application.Exit();
        }
    }
}
