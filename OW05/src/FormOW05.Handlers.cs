/*
 * Handles the main form's events for a tool that talks to a register-based device over I2C. A grid
 * of registers can be shown in hexadecimal or decimal, read from and written to the device, and
 * saved to or loaded from CSV files. The gain sits in the low three bits of register 0 and is
 * changed with a read-modify-write. A timer samples ADC channels and plots them on one of two
 * scopes, with controls for each scope's Y axis. The handlers share `bridge` (null means no
 * hardware), `current_scope` (the scope the timer feeds, set and cleared only by AutoPolling) and
 * the text of `registersTabHexToDecButton`, which every grid handler reads to learn the format of
 * the address and value cells.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using LookAndFeel;
using Mitov.PlotLab;

namespace OW05
{
    /// <summary>
    /// A broad description of the Graphical UI class
    /// This class inherits the Form class. The Form class is contained within the System.Windows.Forms 
    /// namespace. For a complete description of all methods and properties in this class,
    /// please see http://msdn.microsoft.com/en-us/library/system.windows.forms.form.aspx.
    /// For a complete description of all methods and properties in the Form class, and the namespaces that act
    /// as dependencies on this class, a few good sources are:
    /// 1) The MSDN help (http://msdn.microsoft.com/en-us/library/ms123401.aspx)
    /// MSDN "How to" walk throughs:
    /// http://msdn.microsoft.com/en-us/library/s5w09dwe.aspx
    /// http://msdn.microsoft.com/en-us/library/dfx58zd7(v=vs.90).aspx
    /// </summary>
    public partial class FormOW05 : Form
    {
        #region 1. Initialization

        /// <summary>
        /// This method is a virtual method over-riding the Dispose method of the base class. It is important
        /// to dispose of objects in the .NET framework appropriately.
        /// </summary>
        /// <param name="disposing"></param>
        /// 
        /// <seealso cref="InitializeComponent"/>
        /// <seealso cref="Close"/>
        /// <seealso cref="Dispose"/>
        protected override void Dispose(bool disposing)
        {
            // `disposing` is false when this runs from a finalizer, and then managed members such
            // as `components` must not be touched, so only the explicit Dispose path releases
            // them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last so that the form's own resources are released after the
            // components it owns.
            base.Dispose(disposing);
        }
        #endregion 

        #region 2. Event Handlers
        #region 2.1. Registers Tab Event Handlers

    /// <summary>
    /// Converts the address column (cell 0) and value column (cell 3) of every row between decimal
    /// and "0x" hexadecimal text. The button label names the format the grid holds now, so
    /// "Decimal" means the cells are decimal and this click turns them into hex. The label then
    /// flips, and the other grid handlers rely on it to parse the cells. Cell 1 holds the register
    /// name used in error messages.
    /// </summary>
    private void registersTabHexToDecButton_Click(object sender, EventArgs e)
    {
        int rowId = 0; // Used to track last modified row to show error message
        try
        {
            // The label is changed before the loop, so it already names the new format while the
            // cells are being rewritten.
            if (registersTabHexToDecButton.Text == "Decimal")
            {
                registersTabHexToDecButton.Text = "Hexadecimal";
                for (int i = 0; i < registersDataGridView.RowCount; i++)
                {
                    rowId = i;
                    string TempStr = registersDataGridView.Rows[i].Cells[0].Value.ToString();
                    // Replacing the "0x" prefix with "00" keeps the string length and leaves a
                    // value that the plain number parsers accept, since they reject a prefix. For
                    // example, "0x1A" becomes "001A".
                    TempStr = TempStr.Replace("0x", "00");
                    TempStr = TempStr.Replace("0X", "00");
                    // In this branch the cells hold decimal text, so the parse uses
                    // NumberStyles.Integer, and a cell that holds hex text throws into the catch
                    // below.
                    int convertStrValue = int.Parse(TempStr, NumberStyles.Integer);

                    // X2 pads to at least two digits and does not truncate. For example, 5 gives
                    // "0x05" and 300 gives "0x12C".
                    registersDataGridView.Rows[i].Cells[0].Value = "0x" + convertStrValue.ToString("X2");

                    TempStr = registersDataGridView.Rows[i].Cells[3].Value.ToString();
                    TempStr = TempStr.Replace("0x", "00");
                    TempStr = TempStr.Replace("0X", "00");
                    // Register values are single bytes, so a value that does not parse or lies
                    // outside 0 to 255 is reset to "0", and the conversion goes on with the next
                    // row.
                    if (!int.TryParse(TempStr, NumberStyles.Integer, null, out convertStrValue) || convertStrValue < 0 || convertStrValue > 255)
                    {
                        registersDataGridView.Rows[i].Cells[3].Value = "0";
                        if (registersDataGridView.Rows[i].Cells[1].Value != null) // Avoid message if default value of row is invalid
                            MessageBox.Show("Value for " + registersDataGridView.Rows[i].Cells[1].Value.ToString() + " should be between 0x00 and 0xFF");
                        continue;
                    }
                    registersDataGridView.Rows[i].Cells[3].Value = "0x" + convertStrValue.ToString("X2");
                }
            }

            else
            {
                registersTabHexToDecButton.Text = "Decimal";
                for (int i = 0; i < registersDataGridView.RowCount; i++)
                {
                    rowId = i;
                    string TempStr = registersDataGridView.Rows[i].Cells[0].Value.ToString();
                    TempStr = TempStr.Replace("0x", "00");
                    TempStr = TempStr.Replace("0X", "00");
                    // In this branch the cells hold hex text. After the prefix swap, "0x1A"
                    // becomes "001A", which parses as 26 and is written back as "26".
                    int convertStrValue = int.Parse(TempStr, NumberStyles.HexNumber);

                    registersDataGridView.Rows[i].Cells[0].Value = convertStrValue.ToString();

                    TempStr = registersDataGridView.Rows[i].Cells[3].Value.ToString();
                    TempStr = TempStr.Replace("0x", "00");
                    TempStr = TempStr.Replace("0X", "00");
                    // The same byte check as in the other branch, applied to a hex value. For
                    // example, "0x1FF" parses as 511, so the cell is reset to "0".
                    if (!int.TryParse(TempStr, NumberStyles.HexNumber, null, out convertStrValue) || convertStrValue < 0 || convertStrValue > 255)
                    {
                        registersDataGridView.Rows[i].Cells[3].Value = "0";
                        if (registersDataGridView.Rows[i].Cells[1].Value != null) // Avoid message if default value of row is invalid
                            MessageBox.Show("Value for " + registersDataGridView.Rows[i].Cells[1].Value.ToString() + " should be between 0x00 and 0xFF");
                        continue;
                    }
                    registersDataGridView.Rows[i].Cells[3].Value = convertStrValue.ToString();
                }
            }
        }
        catch (Exception )
        {
            // Only address parsing and null cells reach this point, because value errors are
            // handled per row above. The loop stops at the row held in rowId, and the rows after
            // it are left unconverted.
            MessageBox.Show("Check the Values for " + registersDataGridView.Rows[rowId].Cells[1].Value.ToString());
        }
        
    }
        /// <summary>
        /// Sets or clears the selection checkbox (cell 4) in every row. The label names the action
        /// the next click performs, so "Desel All" means all rows are currently selected.
        /// </summary>
        private void selAllRegistersTapButton_Click(object sender, EventArgs e)
        {
            if (selAllRegistersTapButton.Text == "Desel All")
            {
                selAllRegistersTapButton.Text = "Select All";
                for (int i = 0; i < registersDataGridView.RowCount; i++)
                {
                    registersDataGridView.Rows[i].Cells[4].Value = false;
                }
            }
            else
            {
                selAllRegistersTapButton.Text = "Desel All";
                for (int i = 0; i < registersDataGridView.RowCount; i++)
                {
                    registersDataGridView.Rows[i].Cells[4].Value = true;
                }
            }
        }


        /// <summary>
        /// Reads one byte from the device for each selected row and writes it into that row's value
        /// cell, in whatever format the grid shows.
        /// </summary>
        private void registersReadButton_Click(object sender, EventArgs e)
        {
            // With no bridge there is no hardware to talk to, so the handler logs and leaves the
            // grid untouched.
            if (bridge == null)
            {
                AddTextToStatusLog("EV Kit not found.");
                return;
            }
            try
            {
                // The wait cursor stays until the loop finishes or the catch runs.
                Cursor.Current = Cursors.WaitCursor;
                ushort registerAddress;
                int convertStrValue;
                string TempStr;
                Welrevex.Bridge.I2CResponse response;

                for (int i = 0; i < registersDataGridView.RowCount; i++)
                {
                      // A checkbox that was never touched has a null value, and such a row counts
                      // as unselected.
                      if (registersDataGridView.Rows[i].Cells[4].Value == null )
                            continue;

                       if ((bool)registersDataGridView.Rows[i].Cells[4].Value == false)
                             continue;

                            // The address is parsed in the format named by the conversion button's
                            // label, so the label and the cell contents must agree or the parse
                            // throws into the catch.
                            if (registersTabHexToDecButton.Text == "Decimal")
                                registerAddress = ushort.Parse((registersDataGridView.Rows[i].Cells[0].Value).ToString(), NumberStyles.Integer);
                            else
                            {
                                TempStr = registersDataGridView.Rows[i].Cells[0].Value.ToString();
                                TempStr = TempStr.Replace("0x", "00");
                                TempStr = TempStr.Replace("0X", "00");
                                registerAddress = ushort.Parse(TempStr, NumberStyles.HexNumber);
                            }
                            // Only the low byte of the address is sent. For example, 0x1FF would
                            // address 0xFF. The value comes back in Data[0].
                            response = I2CRead(1, (byte)registerAddress);
                            // The first failed read ends the whole pass, so later selected rows
                            // keep their old values.
                            if (response.Status != Welrevex.Bridge.ResponseStatus.SuccessfulResponse)
                            {
                                AddTextToStatusLog("Register 0x" + registerAddress.ToString("X2") + "read failed");
                                return;
                            }
                            else
                                convertStrValue = response.Data[0];

                            // The byte just read is written in the grid's current format. For
                            // example, 171 is shown as "171" or as "0xAB".
                            if (registersTabHexToDecButton.Text == "Decimal")
                            {
                                registersDataGridView.Rows[i].Cells[3].Value = convertStrValue.ToString();
                            }
                            else
                            {
                                registersDataGridView.Rows[i].Cells[3].Value = "0x" + convertStrValue.ToString("X2");
                            }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception E)
            {
                MessageBox.Show("Exception occured while reading registers. Please try again\nException trace: " +  E.ToString());
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Registers Write Button is located at bottom right of Registers Page.
        /// It writes the value of each selected row to the register at that row's address.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void registersWriteButton_Click(object sender, EventArgs e)
        {
           

            // The buffer is reused for every row as [register address, value], the two bytes each
            // I2C write sends.
            byte[] temp = new byte[2];
            

            if (bridge == null)
            {
                AddTextToStatusLog("EV Kit not found.");
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ushort registerAddress;
                string TempStr, TempStr2;
                int raw_value;

                for (int i = 0; i < registersDataGridView.RowCount; i++)
                {
                    if (registersDataGridView.Rows[i].Cells[4].Value == null)
                        continue;

                    // Only rows whose checkbox is checked are written, and rows that were never
                    // toggled (null) are skipped above.
                    if ((bool)registersDataGridView.Rows[i].Cells[4].Value == true)
                    {
                        // Address and value are both parsed in the format named by the conversion
                        // button's label, and an unparsable cell throws into the catch.
                        if (registersTabHexToDecButton.Text == "Decimal")
                        {
                            registerAddress = ushort.Parse(registersDataGridView.Rows[i].Cells[0].Value.ToString(), NumberStyles.Integer);
                            TempStr2 = registersDataGridView.Rows[i].Cells[3].Value.ToString();
                            raw_value = int.Parse(TempStr2, NumberStyles.Integer);
                        }
                        else
                        {
                            TempStr = registersDataGridView.Rows[i].Cells[0].Value.ToString();
                            TempStr = TempStr.Replace("0x", "00");
                            TempStr = TempStr.Replace("0X", "00");
                            registerAddress = ushort.Parse(TempStr, NumberStyles.HexNumber);

                            TempStr2 = registersDataGridView.Rows[i].Cells[3].Value.ToString();
                            TempStr2 = TempStr2.Replace("0x", "00");
                            TempStr2 = TempStr2.Replace("0X", "00");
                            raw_value = int.Parse(TempStr2, NumberStyles.HexNumber);
                        }
                        // Both values are cast to a byte, so only their low eight bits are sent.
                        // For example, a value of 0x1FF goes out as 0xFF.
                        temp[0] = (byte)registerAddress;
                        temp[1] = (byte)raw_value;
                        // The first failed write ends the pass, and the selected rows after it are
                        // not written.
                        if (!I2CWrite(temp))
                        {
                            AddTextToStatusLog("Failed to write to address 0x" + registerAddress.ToString("X2"));
                            return;
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception E)
            {
                MessageBox.Show("Exception occured while reading registers. Please try again\nException trace: " + E.ToString());
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the grid to a CSV file that registersReadFromFileButton_Click can load back. The
        /// first line is a marker, the second is a column header, and each data row is
        /// "address,name,R/W,value" with address and value always in decimal.
        /// </summary>
        private void registersSaveToFileButton_Click(object sender, EventArgs e)
        {
            string  TempStr;
            int     Addr;
            int     Value;
            DataGridView DGV = registersDataGridView;
            Button hextodec = registersTabHexToDecButton;
            string headername = "MAX49918Registers";
            string filename = @"MAX49918_MTP.csv";
            ClassFileIO fileIO = new ClassFileIO();

            string fullfilename = Directory.GetCurrentDirectory() + filename;
            // The save dialog replaces the path through its out parameter, and any result other
            // than OK cancels without creating a file.
            if (fileIO.ShowDialogGetSaveFileName(out fullfilename, "Comma Seperated Values |*.CSV") != DialogResult.OK)
                return;        

            // File.CreateText overwrites an existing file of the same name.
            TextWriter writer = File.CreateText(fullfilename);
            // This marker line is what the load handler looks for in the first line before it
            // accepts a file.
            writer.WriteLine(headername);
            writer.Flush();
            writer.WriteLine("Addr" + "," + "Reg" + "," + "R/W" + "," + "Value");

            for (int i = 0; i < DGV.RowCount; i++)
            {
                writer.Flush();
                // In decimal mode the cells already hold decimal text and are written as they
                // stand.
                if (hextodec.Text == "Decimal")
                    writer.WriteLine(DGV.Rows[i].Cells[0].Value.ToString() + "," + DGV.Rows[i].Cells[1].Value.ToString() + "," + DGV.Rows[i].Cells[2].Value.ToString() + "," + DGV.Rows[i].Cells[3].Value.ToString());
                else
                {
                    // In hex mode, address and value are converted to decimal before writing, so a
                    // file has the same content whichever format the grid shows. For example,
                    // "0x10" and "0xAB" are saved as "16" and "171".
                    TempStr = DGV.Rows[i].Cells[0].Value.ToString();
                    TempStr = TempStr.Replace("0x", "00");
                    TempStr = TempStr.Replace("0X", "00");
                    Addr  = int.Parse(TempStr, NumberStyles.HexNumber);

                    TempStr = DGV.Rows[i].Cells[3].Value.ToString();
                    TempStr = TempStr.Replace("0x", "00");
                    TempStr = TempStr.Replace("0X", "00");
                    Value = int.Parse(TempStr, NumberStyles.HexNumber);

                    writer.WriteLine(Addr.ToString() + "," + DGV.Rows[i].Cells[1].Value.ToString() + "," + DGV.Rows[i].Cells[2].Value.ToString() + "," + Value.ToString());
                }
            }
            writer.Close();
            // The log text depends on which control raised the event: this button logs "RAM", and
            // any other sender that reuses the handler logs "MTP".
            if (sender != registersSaveToFileButton )
                AddTextToStatusLog("Saved MTP to " + fullfilename);
            else
                AddTextToStatusLog("Saved RAM to " + fullfilename);
        }

        /// <summary>
        /// Loads values from a CSV file written by registersSaveToFileButton_Click. Each data
        /// line's decimal address is matched against every grid row's address, and the line's value
        /// is stored in each matching row in the grid's current format. Only the value cell
        /// changes; names and R/W flags come from the grid.
        /// </summary>
        private void registersReadFromFileButton_Click(object sender, EventArgs e)
        {
            int convValue;
            int convValue2;
            DataGridView DGV = registersDataGridView;
            Button hextodec = registersTabHexToDecButton;
            string headername = "MAX49918Registers";
            ClassFileIO fileIO = new ClassFileIO();
            string filename = Directory.GetCurrentDirectory();
            string TempStr;
            bool skipped = false;

            if (fileIO.ShowDialogGetOpenFileName(out filename, "Comma Seperated Values |*.CSV") != DialogResult.OK)
                return;

            TextReader reader;
            try
            {
                // Only IOException is caught here, for example when the file is locked by another
                // program.
                reader = File.OpenText(filename);
            }
            catch (IOException E)
            {
                MessageBox.Show(E.Message, "File in use!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // ReadLine returns null on an empty file, and the ?? "" turns that into a failed
            // marker check instead of an exception.
            if (!(reader.ReadLine() ?? "").Contains(headername))
            {
                reader.Dispose();
                MessageBox.Show("Selected file is not in MAX49918 configuration format!", "Incorrect file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The second line is the column header and is discarded without being checked.
            reader.ReadLine();
            // Peek returns -1 at end of file, so the loop runs once for each remaining line.
            while (reader.Peek() != -1)
            {
                try
                {
                    string line = reader.ReadLine();
                    string[] split = line.Split(new char[] { ',' });

                    // Every row is compared with the line, so if several rows share an address,
                    // all of them take the value.
                    for (int i = 0; i < DGV.RowCount; i++)
                    {
                        if (hextodec.Text == "Decimal")
                        {
                            // The row address is brought to an int so it can be compared with the
                            // file's decimal address, whatever format the grid shows.
                            convValue = int.Parse(DGV.Rows[i].Cells[0].Value.ToString(), NumberStyles.Integer);
                            convValue = (ushort)System.Convert.ToUInt32(DGV.Rows[i].Cells[0].Value.ToString());
                        }
                        else
                        {
                            TempStr = DGV.Rows[i].Cells[0].Value.ToString();
                            TempStr = TempStr.Replace("0x", "00");
                            TempStr = TempStr.Replace("0X", "00");
                            convValue = int.Parse(TempStr, NumberStyles.HexNumber);
                        }

                        // File addresses are always decimal. For example, a line "16,REG,R/W,171"
                        // matches the row whose address cell reads "16" or "0x10".
                        if (convValue == int.Parse(split[0], NumberStyles.Integer))
                        {
                            // In decimal mode the file's value text is copied as it stands, with
                            // no range check.
                            if (hextodec.Text == "Decimal")
                                DGV.Rows[i].Cells[3].Value = split[3];
                            else
                            {
                                // In hex mode the decimal file value is re-encoded. For example,
                                // "171" becomes "0xAB".
                                convValue2 = (ushort)System.Convert.ToUInt32(split[3]);
                                DGV.Rows[i].Cells[3].Value = "0x" + convValue2.ToString("X2");
                            }
                        }

                    }
                }
                catch (Exception)
                {
                    // A line whose address is not a decimal number, or that has too few fields for
                    // a matching row, throws and is skipped, and loading continues with the next
                    // line.
                    skipped = true;
                }
            }
            reader.Dispose();
            // One warning covers all skipped lines, and it appears only after the whole file has
            // been read.
            if (skipped)
                MessageBox.Show("Lines that are not in MAX49918 configuration format were skipped.", "Incorrect lines!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion




        #region 2.3. Application Event Handlers
        /// <summary>
        /// Shows the splash form as the About window, passing it the argument 3.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SplashScreenForm SplashScreenForm = new SplashScreenForm(3);
            SplashScreenForm.Visible = true;
        }

        /// <summary>
        /// Writes a gain code into the low three bits of register 0 and keeps the other five. Only
        /// the eight listed gains are accepted. The register is read first, so the bits that are
        /// kept come from the device, not from the grid.
        /// </summary>
        private void setGain(int gain)
        {
            int registerValue;  // the upper 5 bits are kept
            byte[] temp2 = new byte[2];
            ushort gainRegAddr = 0;
            int gainValue;
            // Maps a gain to its 3-bit code in ascending order. For example, 10 maps to 0, 80 maps
            // to 4 and 200 maps to 7.
            switch (gain)
            {
                case 10:
                    gainValue = 0;
                    break;
                case 20:
                    gainValue = 1;                    
                    break;
                case 40:
                    gainValue = 2;
                    break;
                case 50:
                    gainValue = 3;
                    break;
                case 80:
                    gainValue = 4;
                    break;
                case 100:
                    gainValue = 5;
                    break;
                case 160:
                    gainValue = 6;
                    break;
                case 200:
                    gainValue = 7;
                    break;
                // An unlisted gain is rejected before any bus traffic.
                default:
                    AddTextToStatusLog("There is no gain selected.");
                    return;
            }

            if (bridge == null)
            {
                AddTextToStatusLog("EV Kit not found.");
                return;
            }

            // The current register byte is read first so that the masked write below can keep its
            // upper bits.
            Welrevex.Bridge.I2CResponse response = I2CRead(1, (byte)gainRegAddr);
            if (response.Status != Welrevex.Bridge.ResponseStatus.SuccessfulResponse)
            {
                AddTextToStatusLog("EV Kit not found.");
                return;
            }
            else
                registerValue = response.Data[0];

            temp2[0] = (byte)gainRegAddr;
            // Example: a register byte of 0xA5 with gain 80 gives (0xA5 & 0xF8) | 4 = 0xA0 | 4 =
            // 0xA4.
            temp2[1] = (byte)((registerValue & 0xF8) | gainValue);

            // A failed write is only logged, and the caller is not told.
            if (!I2CWrite(temp2))
            {
                AddTextToStatusLog("Failed to write to address 0x" + gainRegAddr.ToString("X2"));
            }
        }

        /// <summary>
        /// Returns the gain in the register at address 0, or -1 when there is no bridge or the read
        /// fails.
        /// </summary>
        private int readGain()
        {
            // The same register address that setGain writes, so a read right after setGain shows
            // what the device accepted.
            ushort gainRegAddr = 0;
            Welrevex.Bridge.I2CResponse response;
            int gainValue = 0;

            if (bridge == null)
            {
                AddTextToStatusLog("EV Kit not found.");
                return -1;
            }

            response = I2CRead(1, (byte)gainRegAddr);
            if (response.Status != Welrevex.Bridge.ResponseStatus.SuccessfulResponse)
            {
                AddTextToStatusLog("EV Kit not found.");
                return -1;
            }

            // Only the low 3 bits carry the gain code; setGain keeps the upper five as they are.
            switch (response.Data[0] & 0x07)
            {
                case 0:
                    gainValue = 10;
                    break;
                case 1:
                    gainValue = 20;
                    break;
                case 2:
                    gainValue = 40;
                    break;
                case 3:
                    gainValue = 50;
                    break;
                case 4:
                    gainValue = 80;
                    break;
                case 5:
                    gainValue = 100;
                    break;
                case 6:
                    gainValue = 160;
                    break;
                case 7:
                    gainValue = 200;
                    break;
                default:
                    AddTextToStatusLog("There is no gain selected.");
                    return -1;
            }

            // The inverse of setGain's table. For example, a register byte of 0xA4 has low bits 4,
            // which gives 80.
            return gainValue;
        }

        /// <summary>
        /// Shows a gain in gainBox. readGain's -1 failure value is not positive, so on failure the
        /// box keeps its previous text.
        /// </summary>
        private void printGain(int gain)
        {
            if(gain > 0)
            {
                gainBox.Text = gain.ToString();
            }
            else
            {

            }            
        }

        /// <summary>
        /// Writes the gain and then reads it back from the device, so gainBox shows the register's
        /// actual setting and not just the requested one. The read-back runs even if the write
        /// failed.
        /// </summary>
        private void gainButton10_Click(object sender, EventArgs e)
        {
            setGain(10);
            int gain = readGain();
            printGain(gain);
        }

        /// <summary>
        /// Same set, read-back and display sequence as gainButton10_Click, with gain 20.
        /// </summary>
        private void gainButton20_Click(object sender, EventArgs e)
        {
            setGain(20);
            int gain = readGain();
            printGain(gain);
        }

        /// <summary>
        /// Same sequence with gain 40.
        /// </summary>
        private void gainButton40_Click(object sender, EventArgs e)
        {
            setGain(40);
            int gain = readGain();
            printGain(gain);
        }

        /// <summary>
        /// Same sequence with gain 50.
        /// </summary>
        private void gainButton50_Click(object sender, EventArgs e)
        {
            setGain(50);
            int gain = readGain();
            printGain(gain);
        }

        /// <summary>
        /// Same sequence with gain 80.
        /// </summary>
        private void gainButton80_Click(object sender, EventArgs e)
        {
            setGain(80);
            int gain = readGain();
            printGain(gain);
        }

        /// <summary>
        /// Same sequence with gain 100.
        /// </summary>
        private void gainButton100_Click(object sender, EventArgs e)
        {
            setGain(100);
            int gain = readGain();
            printGain(gain);
        }

        /// <summary>
        /// Same sequence with gain 160.
        /// </summary>
        private void gainButton160_Click(object sender, EventArgs e)
        {
            setGain(160);
            int gain = readGain();
            printGain(gain);
        }

        /// <summary>
        /// Same sequence with gain 200.
        /// </summary>
        private void gainButton200_Click(object sender, EventArgs e)
        {
            setGain(200);
            int gain = readGain();
            printGain(gain);
        }


        /// <summary>
        /// Toggles timer polling for the main scope. The label changes only when AutoPolling
        /// returns 0, so a refused start leaves it reading "Start Polling".
        /// </summary>
        private void startPollingButton_Click(object sender, EventArgs e)
        {
            if (bridge == null)
            {
                AddTextToStatusLog("Device not found.");
                return;
            }

            if (startPollingButton.Text == "Start Polling") // Tx Status = Stopped, hence start
            {

                // A start is refused, and returns 1, while the other scope is being polled.
                if (AutoPolling(scope1, true) == 0)
                    startPollingButton.Text = "Stop Polling";
            }
            else // Tx Status == Started, hence request stop
            {
                // Stopping always returns 0, and it stops the shared timer even if the other scope
                // was the one being polled.
                if (AutoPolling(scope1, false) == 0)
                    startPollingButton.Text = "Start Polling";

            }
            // Zoom is reset on every click, whether polling started, stopped or was refused.
            scope1.ZoomOff();
        }

        /// <summary>
        /// The same toggle as startPollingButton_Click, but for the debug scope and its own button.
        /// </summary>
        private void debugstartPollingButton_Click(object sender, EventArgs e)
        {
            if (bridge == null)
            {
                AddTextToStatusLog("Device not found.");
                return;
            }

            if (debugstartPollingButton.Text == "Start Polling") // Tx Status = Stopped, hence start
            {

                if (AutoPolling(scope2, true) == 0)
                    debugstartPollingButton.Text = "Stop Polling";
            }
            else // Tx Status == Started, hence request stop
            {
                if (AutoPolling(scope2, false) == 0)
                    debugstartPollingButton.Text = "Start Polling";

            }
            scope2.ZoomOff();
        }


        /// <summary>
        /// Starts or stops periodic polling of the given scope.
        /// </summary>
        /// 
        /// <param name="scope">Scope to be updated on each timer tick</param>
        /// <param name="on">True to start polling, false to stop it</param>
        /// <param name="timer_interval">Timer period in milliseconds</param>
        /// <returns>0 on success, 1 if another scope is already being polled</returns>
         private int AutoPolling(Scope scope, bool on, int timer_interval = 50)
        {
            // Only one scope can be polled at a time, because the single timer feeds whichever
            // scope `current_scope` names.
            int returnVal = 0;

            if (on)
                {
                    // A non-null `current_scope` means some scope is already polling, so a second
                    // start is refused with a warning.
                    if (current_scope != null)
                    {
                        returnVal = 1;
                        MessageBox.Show("Polling failed!!! Another graph is being polled", "Warning",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The target scope is cleared, and totalDataCounter reset, before the
                        // first tick adds samples.
                        clearScope(scope);
                        timer.Interval = timer_interval;
                        AddTextToStatusLog("Auto Polling is On - Period: " + timer.Interval + "ms");

                        // Logging is unchecked and locked while polling runs.
                        enLoggingCheckBox.Checked = false;
                        enLoggingCheckBox.Enabled = false;
                        // `current_scope` is set before the timer starts, because timer_Tick
                        // returns at once while it is null.
                        current_scope = scope;
                        timer.Start();
                    }


            }
            else
            {
                // The stop path runs even when nothing is polling. It ends with the logging
                // checkbox checked and enabled, whatever its state before polling began.
                timer.Stop();
                enLoggingCheckBox.Enabled = true;
                enLoggingCheckBox.Checked = true;
                AddTextToStatusLog("Auto Polling is Off");
                current_scope = null;
              }
         return returnVal;
        }
        /// <summary>
        /// Empties every channel of the given scope and resets the shared totalDataCounter.
        /// </summary>
        private void clearScope(Mitov.PlotLab.Scope scope)
        { 
            for (int i = 0; i < scope.Channels.Count; i++)
             {
                scope.Channels[i].Data.Clear();
             }
            totalDataCounter = 0;
        }

        /// <summary>
        /// Clears and un-zooms the main scope. Polling, if running, keeps adding new samples.
        /// </summary>
        private void clearGraphButton_Click(object sender, EventArgs e)
        {
           clearScope(scope1);
           scope1.ZoomOff();
        }

        /// <summary>
        /// The same as clearGraphButton_Click, for the debug scope.
        /// </summary>
        private void debugclearGraphButton_Click(object sender, EventArgs e)
        {
           clearScope(scope2);
           scope2.ZoomOff();
        }


        #endregion

        #region 2.4. Data Logging Event Handlers


        /// <summary>
        /// This method is called on a periodic interval by the polling timer.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Each ADC burst reads kAdcDecimationRate samples, so with a rate of 1 every array
            // below holds a single reading.
            const int kAdcDecimationRate = 1;
            const double kVAdcMax = 1.65;
            // ADC counts are converted to volts as count × 1.2 / 65535, so a full-scale count of
            // 65535 reads 1.2 V.
            double kVAdcFullScale = 1.2;

            // The sensed voltage in millivolts is divided by this value to give inputCurrent, and
            // it also sets gainScaling.
            double kVSenseUV = 0.05;
            double[] VoutReadings = new double[kAdcDecimationRate];
            double[] calculated = new double[kAdcDecimationRate];
            double[] vSensed = new double[kAdcDecimationRate];
            double[] inputCurrent = new double[kAdcDecimationRate];
            double[] gainError = new double[kAdcDecimationRate];
            int switchGain;
            double inputCurrentMax = 100, gainScaling = 1, avgErr = 0.0;

            // AutoPolling sets `current_scope` before starting the timer and clears it when
            // stopping, so a null value means no scope is active.
            if (current_scope == null) // Exit if neither scope is polling
                return;

            Welrevex.Bridge.AdcDataResponse Vsense_P = new Welrevex.Bridge.AdcDataResponse();
            Welrevex.Bridge.AdcDataResponse Vsense_N = new Welrevex.Bridge.AdcDataResponse();
            Welrevex.Bridge.AdcDataResponse Vout_Data = new Welrevex.Bridge.AdcDataResponse();

            // Only the debug scope reads the two sense inputs, picks a gain and measures accuracy.
            // The main scope only plots Vout.
            if (current_scope == scope2)
            {

                double.TryParse(debugCurrentTB.Text, out inputCurrentMax);

                Vsense_P = bridge.AdcBurstRead(VsensePInterfaceNo, kAdcDecimationRate);
                Vsense_N = bridge.AdcBurstRead(VsenseNInterfaceNo, kAdcDecimationRate);

                for (int i = 0; i < kAdcDecimationRate; i++)
                {
                    // Example: P = 32768 and N = 32000 counts give v1 ≈ 0.60001 V and v2 ≈ 0.58595
                    // V.
                    double v1 = ((kVAdcFullScale * Vsense_P.Data[i])) / 65535.0;
                    double v2 = ((kVAdcFullScale * Vsense_N.Data[i])) / 65535.0;

                    // With the example above, the difference is ≈ 0.014063 V, stored as ≈ 14.063
                    // (millivolts).
                    vSensed[i] = (v1 - v2)*1000;
                    // 14.063 / 0.05 gives an inputCurrent of ≈ 281.25.
                    inputCurrent[i] = vSensed[i] / kVSenseUV;

                }
                debugVSenseTB.Text = vSensed[0].ToString("N4");
                // Each threshold equals 1650 (kVAdcMax in millivolts) divided by the gain it
                // selects, for example 1650/200 = 8.25 and 1650/50 = 33, with 10.3 standing in for
                // 10.3125. The ladder therefore picks the highest gain for which vSensed × gain
                // stays below 1650. With 14.063 it picks 100.
                if (vSensed[0] < 8.25)
                    switchGain = 200;
                else if (vSensed[0] < 10.3)
                    switchGain = 160;
                else if (vSensed[0] < 16.5)
                    switchGain = 100;
                else if (vSensed[0] < 20.625)
                    switchGain = 80;
                else if (vSensed[0] < 33)
                    switchGain = 50;
                else if (vSensed[0] < 41.25)
                    switchGain = 40;
                else if (vSensed[0] < 82.5)
                    switchGain = 20;
                else
                    switchGain = 10;

                // With gain 100: 1000 / (100 × 0.05) = 200.
                gainScaling = 1000 / (switchGain * kVSenseUV);
                // The gain register is read and rewritten on every debug tick, so each tick does
                // two I2C transfers in addition to the ADC reads.
                setGain(switchGain);
                debugGainTB.Text = switchGain.ToString();
            }

            /* Always the case */
            Vout_Data = bridge.AdcBurstRead(VoutInterfaceNo, kAdcDecimationRate);


            // If the Vout read fails, VoutReadings and gainError keep their zero defaults, and
            // those zeros are still plotted below.
            if (Vout_Data.Status == Welrevex.Bridge.ResponseStatus.SuccessfulResponse)
            {

                for (int i = 0; i < kAdcDecimationRate; i++)
                {
                    // Counts are scaled to the 1.2 V full scale and then multiplied by 5. For
                    // example, 43690 counts gives 0.66667 × 1.2 × 5 ≈ 4.0.
                    VoutReadings[i] = Vout_Data.Data[i] / 65535.0 * kVAdcFullScale * 5;

                    if (current_scope == scope2)
                    {
                        // Continuing the example: (4.0 − 1.65) × 200 = 470.
                        gainError[i] = (VoutReadings[i] - kVAdcMax) * gainScaling;
                        // The percentage error is measured against inputCurrent: 100 × (1 − |470 −
                        // 281.25| / 281.25) ≈ 32.89.
                        calculated[i] = 100 * (1 - (Math.Abs(gainError[i] - inputCurrent[i]) / inputCurrent[i]));
                        avgErr += calculated[i];
                    }
                }




            }

            // The main scope gets only the Vout readings.
            if (current_scope == scope1)
            {
                updateScope(current_scope,VoutReadings);
            }


            else if (current_scope == scope2)
            {
                // The sum is divided by the sample count to give the mean, and with one sample the
                // value is unchanged.
                avgErr /= kAdcDecimationRate;
                // The debug scope gets two series, the sensed input current and the value derived
                // from Vout.
                updateScope(current_scope,inputCurrent, gainError);

                debugAccuracyTB.Text = avgErr.ToString("N4");
            }


        }

        /// <summary>
        /// A checked box means the main scope's Y axis scales itself, and the manual min/max boxes
        /// are disabled.
        /// </summary>
        private void autoScale_Checkbox_CheckedChanged(object sender, EventArgs e)
        {
            // enableAuto actually means "manual limits enabled", the opposite of the checkbox.
            bool enableAuto = !autoScale_Checkbox.Checked;



            minVoltageNumericUpDown.Enabled =  enableAuto;
            maxVoltageNumericUpDown.Enabled =  enableAuto;

            // Both boxes are preloaded from the axis range currently shown, rounded down to 0.1,
            // and the max gets an extra 0.1. For example, CurrentMax 3.47 gives 3.5 and CurrentMin
            // −0.23 gives −0.3.
            maxVoltageNumericUpDown.ValueFloat = (float )(Math.Floor(scope1.YAxis.CurrentMax * 10) / 10) + 0.1;
            minVoltageNumericUpDown.ValueFloat = (float)(Math.Floor(scope1.YAxis.CurrentMin * 10) / 10) ;

            // Turning auto scaling off applies the preloaded box values at once, so the axis keeps
            // roughly its current range.
            if (enableAuto == false)
            {
                scope1.YAxis.AutoScaling.EnabledMin = true;
                scope1.YAxis.AutoScaling.EnabledMax = true;
            }
            else
            {
                scope1.YAxis.AutoScaling.EnabledMin = false;
                scope1.YAxis.AutoScaling.EnabledMax = false;

                scope1.YAxis.Max.Value = maxVoltageNumericUpDown.ValueFloat;
                scope1.YAxis.Min.Value = minVoltageNumericUpDown.ValueFloat;
            }
        }

        /// <summary>
        /// The same logic as autoScale_Checkbox_CheckedChanged, for the debug scope and its own
        /// controls.
        /// </summary>
        private void debugAutoScale_Checkbox_CheckedChanged(object sender, EventArgs e)
        {
            bool enableAuto = !debugAutoScale_Checkbox.Checked;



            debugminVoltageNumericUpDown.Enabled = enableAuto;
            debugmaxVoltageNumericUpDown.Enabled = enableAuto;

            debugmaxVoltageNumericUpDown.ValueFloat = (float)(Math.Floor(scope2.YAxis.CurrentMax * 10) / 10) + 0.1;
            debugminVoltageNumericUpDown.ValueFloat = (float)(Math.Floor(scope2.YAxis.CurrentMin * 10) / 10);

            if (enableAuto == false)
            {
                scope2.YAxis.AutoScaling.EnabledMin = true;
                scope2.YAxis.AutoScaling.EnabledMax = true;
            }
            else
            {
                scope2.YAxis.AutoScaling.EnabledMin = false;
                scope2.YAxis.AutoScaling.EnabledMax = false;

                scope2.YAxis.Max.Value = debugmaxVoltageNumericUpDown.ValueFloat;
                scope2.YAxis.Min.Value = debugminVoltageNumericUpDown.ValueFloat;
            }

        }

        /// <summary>
        /// Keeps the main scope's Y-axis maximum at or below 191.9375 and strictly above the
        /// minimum, then applies it and resets zoom.
        /// </summary>
        private void maxVoltageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (maxVoltageNumericUpDown.ValueFloat > 191.9375)
                maxVoltageNumericUpDown.ValueFloat = (float)191.9375;
            // When the max is not above the min, it is moved to min + 1. For example, with min 5 a
            // max of 4 becomes 6.
            if (maxVoltageNumericUpDown.ValueFloat <= minVoltageNumericUpDown.ValueFloat)
                maxVoltageNumericUpDown.ValueFloat = minVoltageNumericUpDown.ValueFloat + 1;
            scope1.YAxis.Max.Value = maxVoltageNumericUpDown.ValueFloat;
            scope1.ZoomOff();
        }

        /// <summary>
        /// Keeps the minimum at or above −127 and strictly below the maximum. For example, with max
        /// 3 a min of 3 becomes 2.
        /// </summary>
        private void minVoltageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (minVoltageNumericUpDown.ValueFloat < -127.0)
                minVoltageNumericUpDown.ValueFloat = (float)-127.0;
            if (maxVoltageNumericUpDown.ValueFloat <= minVoltageNumericUpDown.ValueFloat)
                minVoltageNumericUpDown.ValueFloat = maxVoltageNumericUpDown.ValueFloat - 1;
            scope1.YAxis.Min.Value = minVoltageNumericUpDown.ValueFloat;
            scope1.ZoomOff();
        }

        /// <summary>
        /// The same clamping as maxVoltageNumericUpDown_ValueChanged, applied to the debug scope's
        /// maximum.
        /// </summary>
        private void debugmaxVoltageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (debugmaxVoltageNumericUpDown.ValueFloat > 191.9375)
                debugmaxVoltageNumericUpDown.ValueFloat = (float)191.9375;
            if (debugmaxVoltageNumericUpDown.ValueFloat <= debugminVoltageNumericUpDown.ValueFloat)
                debugmaxVoltageNumericUpDown.ValueFloat = debugminVoltageNumericUpDown.ValueFloat + 1;
            scope2.YAxis.Max.Value = debugmaxVoltageNumericUpDown.ValueFloat;
            scope2.ZoomOff();
        }

        /// <summary>
        /// The same clamping as minVoltageNumericUpDown_ValueChanged, applied to the debug scope's
        /// minimum.
        /// </summary>
        private void debugminVoltageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (debugminVoltageNumericUpDown.ValueFloat < -127.0)
                debugminVoltageNumericUpDown.ValueFloat = (float)-127.0;
            if (debugmaxVoltageNumericUpDown.ValueFloat <= debugminVoltageNumericUpDown.ValueFloat)
                debugminVoltageNumericUpDown.ValueFloat = debugmaxVoltageNumericUpDown.ValueFloat - 1;
            scope2.YAxis.Min.Value = debugminVoltageNumericUpDown.ValueFloat;
            scope2.ZoomOff();
        }

        /// <summary>
        /// When Enter is pressed, takes one reading of each sense input, shows the differential
        /// voltage and sets a gain from it, outside the polling timer.
        /// </summary>
        private void debugCurrentTB_KeyPressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (bridge == null)
                {
                    AddTextToStatusLog("Device not found.");
                    return;
                }

                const double kVAdcFullScale = 1.2;
                int switchGain;
                // Single AdcRead calls are used here instead of bursts, and their Status is not
                // checked before Data is used.
                Welrevex.Bridge.AdcResponse Vsense_P = bridge.AdcRead(VsensePInterfaceNo);
                double v1 = ((kVAdcFullScale * Vsense_P.Data)) / 65535.0;
                
                Welrevex.Bridge.AdcResponse Vsense_N = bridge.AdcRead(VsenseNInterfaceNo);
                double v2 = ((kVAdcFullScale * Vsense_N.Data)) / 65535.0;

                // The conversion to millivolts is the same as in timer_Tick. For example, P =
                // 32768 and N = 32000 counts give ≈ 14.063.
                double vSensed = (v1 - v2) * 1000;
                debugVSenseTB.Text = vSensed.ToString("N4");
                // This ladder's thresholds differ from timer_Tick's. For example, 15 mV selects 80
                // here but 100 during polling, so a gain set here can be changed by the next debug
                // tick.
                if (vSensed < 6.25)
                    switchGain = 200;
                else if (vSensed < 10.0)
                    switchGain = 160;
                else if (vSensed < 12.5)
                    switchGain = 100;
                else if (vSensed < 20.0)
                    switchGain = 80;
                else if (vSensed < 25.0)
                    switchGain = 50;
                else if (vSensed < 50.0)
                    switchGain = 40;
                else if (vSensed < 100.0)
                    switchGain = 20;
                else
                    switchGain = 10;

                setGain(switchGain); 
                debugGainTB.Text = switchGain.ToString();
            }
        }

        private void debugCurrentTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the single current box and hides and disables the range min/max boxes
            // and labels.
            if (debugCurrentTypeCB.SelectedIndex == 0)
            {
                debugCurrentTB.Visible = true;
                debugCurrentRangeMaxLabel.Visible = false;
                debugCurrentRangeMinLabel.Visible = false;
                debugCurrentRangeMinTB.Visible = false;
                debugCurrentRangeMaxTB.Visible = false;

                debugCurrentTB.Enabled = true;
                debugCurrentRangeMaxLabel.Enabled = false;
                debugCurrentRangeMinLabel.Enabled = false;
                debugCurrentRangeMinTB.Enabled = false;
                debugCurrentRangeMaxTB.Enabled = false;
            }
            else if(debugCurrentTypeCB.SelectedIndex == 1)
            {
                // Index 1 does the reverse. Any other index leaves visibility and enabled state as
                // they were.
                debugCurrentTB.Enabled = false;
                debugCurrentRangeMaxLabel.Enabled = true;
                debugCurrentRangeMinLabel.Enabled = true;
                debugCurrentRangeMinTB.Enabled = true;
                debugCurrentRangeMaxTB.Enabled = true;

                debugCurrentTB.Visible = false;
                debugCurrentRangeMaxLabel.Visible = true;
                debugCurrentRangeMinLabel.Visible = true;
                debugCurrentRangeMinTB.Visible = true;
                debugCurrentRangeMaxTB.Visible = true;
            }
        }
        #endregion 2.4
        #endregion 2
    }
}
