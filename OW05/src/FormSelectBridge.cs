/*
 * Builds a fixed-size modal dialog whose drop-down lists the devices a new Bridge reports, and
 * closes it with a result for the caller to read. Connect stores the chosen item in SelectedPort
 * and sets DialogResult to OK, which ends a ShowDialog call. Disconnect first raises SetPortEvent
 * with an empty string and then sets DialogResult to Abort. A caller that wants that notice must
 * subscribe before showing the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Welrevex;

namespace OW05
{
    /// <summary>
    /// Modal port dialog: lists the connected bridges. Connect closes it with DialogResult.OK and
    /// SelectedPort set; Disconnect raises SetPortEvent("") and closes it with DialogResult.Abort.
    /// </summary>
    public class FormSelectBridge : Form
    {
        public delegate void SetPortEventDelegate(string Text);

        public event SetPortEventDelegate SetPortEvent;

        private ComboBox portComboBox;
        private Button connectButton;
        private Button disconnectButton;

        public string SelectedPort { get; private set; }

        public FormSelectBridge(string currentPort)
        {
            this.Text = "Select Port";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(420, 80);

            this.portComboBox = new ComboBox();
            this.portComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.portComboBox.Location = new Point(12, 12);
            this.portComboBox.Size = new Size(396, 21);
            // The list is read once, when the dialog is built, so devices attached later appear
            // only in a new dialog.
            this.portComboBox.Items.AddRange(new Bridge().GetAvailableDevices());
            // The current port stays selected while it is listed; otherwise the first device is.
            if (this.portComboBox.Items.Contains(currentPort))
                this.portComboBox.SelectedItem = currentPort;
            else if (this.portComboBox.Items.Count > 0)
                this.portComboBox.SelectedIndex = 0;

            this.connectButton = new Button();
            this.connectButton.Text = "Connect";
            this.connectButton.Location = new Point(252, 45);
            // With no devices listed, Connect is disabled, so connectButton_Click never reads an
            // empty selection.
            this.connectButton.Enabled = this.portComboBox.Items.Count > 0;
            this.connectButton.Click += new EventHandler(this.connectButton_Click);

            this.disconnectButton = new Button();
            this.disconnectButton.Text = "Disconnect";
            this.disconnectButton.Location = new Point(333, 45);
            // An empty currentPort means nothing is connected, so Disconnect is greyed out.
            this.disconnectButton.Enabled = currentPort != "";
            this.disconnectButton.Click += new EventHandler(this.disconnectButton_Click);

            this.Controls.Add(this.portComboBox);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.disconnectButton);
            // Pressing Enter in the dialog acts as a click on Connect.
            this.AcceptButton = this.connectButton;
        }

        private void connectButton_Click(object sender, EventArgs e)
        {
            // The combo box is a DropDownList, so SelectedItem is always one of the listed device
            // strings.
            SelectedPort = (string)portComboBox.SelectedItem;
            this.DialogResult = DialogResult.OK;
        }

        private void disconnectButton_Click(object sender, EventArgs e)
        {
            // Listeners get the empty port before the dialog closes, and the dialog itself neither
            // opens nor closes the bridge.
            SetPortEvent?.Invoke("");
            this.DialogResult = DialogResult.Abort;
        }
    }
}
