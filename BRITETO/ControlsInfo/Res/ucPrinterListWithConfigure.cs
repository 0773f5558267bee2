/*
 * Builds a fixed-layout printer picker, a list bound to the supported models plus six labelled
 * port editors, and turns the editors' values into a settings string and a cached port object.
 * Every text change in an editor and every new list selection go through Settings_Changed. It
 * drops the cached port and raises SettingsChanged, so the next GetCurrentPortObject call builds a
 * fresh port from GetCurrentPortSettings through BasePrinter.CreatePortObject. The port is only
 * created here and never opened.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace BRITETO.ControlsInfo.Res
{
    /// <summary>
    /// Printer list with the port settings of the selected printer. The supported models are the
    /// rows of dtPrinters (column ID) shown in lstPrinter; the port is TCPIP, COM or USB.
    /// </summary>
    public class ucPrinterListWithConfigure : UserControl
    {
        public DataTable dtPrinters = new DataTable();
        public ListBox lstPrinter = new ListBox();
        public ComboBox cmbPortType = new ComboBox();
        public TextBox txtIPAddress = new TextBox();
        public TextBox txtIPPort = new TextBox();
        public ComboBox cmbComPort = new ComboBox();
        public ComboBox cmbBaudRate = new ComboBox();
        public TextBox txtUsbPath = new TextBox();

        /// <summary>
        /// The port object of the current settings. It is built again after any change.
        /// </summary>
        private IPort M_PortObject = null;

        /// <summary>
        /// Raised when the selected model or a port setting changes.
        /// </summary>
        public event EventHandler SettingsChanged;

        public ucPrinterListWithConfigure()
        {
            dtPrinters.Columns.Add("ID");
            foreach (string model in PrinterUtility.GetSupportPrinterList())
            {
                // Null or empty model names are skipped, so the list never shows a blank row.
                if (!string.IsNullOrEmpty(model)) dtPrinters.Rows.Add(model);
            }
            lstPrinter.SetBounds(0, 0, 220, 300);
            // Both members are the ID column, so SelectedValue returns the model string itself,
            // which GetCurrentPrinterType passes on.
            lstPrinter.DataSource = dtPrinters;
            lstPrinter.DisplayMember = "ID";
            lstPrinter.ValueMember = "ID";
            cmbPortType.Items.AddRange(new object[] { "TCPIP", "COM", "USB" });
            cmbBaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            // The COM port names are read once at construction, so a port that appears later is
            // not listed. This combo keeps the default editable style, so a name can also be
            // typed.
            cmbComPort.Items.AddRange(SerialPort.GetPortNames());
            cmbPortType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            // The TextChanged handlers are attached only in the loop below, so these starting
            // values do not raise SettingsChanged.
            cmbPortType.SelectedIndex = 0;
            cmbBaudRate.SelectedIndex = 0;
            txtIPAddress.Text = "127.0.0.1";
            txtIPPort.Text = "9100";
            string[] captions = { "Port", "IP address", "TCP port", "COM port", "Baud rate", "USB path" };
            Control[] edits = { cmbPortType, txtIPAddress, txtIPPort, cmbComPort, cmbBaudRate, txtUsbPath };
            // Row i puts its label at y = 310 + 27·i and its editor at 307 + 27·i. For the sixth
            // row (i = 5) the editor spans 442 to 463, inside the 470-pixel height set below.
            for (int i = 0; i < edits.Length; i++)
            {
                Label lbl = new Label();
                lbl.Text = captions[i];
                lbl.SetBounds(0, 310 + i * 27, 80, 21);
                edits[i].SetBounds(85, 307 + i * 27, 135, 21);
                // TextChanged fires on each keystroke in the text boxes, so typing an address
                // raises SettingsChanged once per character.
                edits[i].TextChanged += Settings_Changed;
                Controls.Add(lbl);
                Controls.Add(edits[i]);
            }
            lstPrinter.SelectedIndexChanged += Settings_Changed;
            Controls.Add(lstPrinter);
            Size = new System.Drawing.Size(225, 470);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lstPrinter.ClearSelected();
        }

        private void Settings_Changed(object sender, EventArgs e)
        {
            M_PortObject = null;
            if (SettingsChanged != null) SettingsChanged(this, EventArgs.Empty);
        }

        public bool SelectedPrinter()
        {
            return lstPrinter.SelectedIndex >= 0;
        }

        public string GetCurrentPrinterType()
        {
            return lstPrinter.SelectedValue == null ? "" : lstPrinter.SelectedValue.ToString();
        }

        /// <summary>
        /// "TCPIP,host,port", "COM,portName,baudRate" or "USB,devicePath".
        /// </summary>
        public string GetCurrentPortSettings()
        {
            // Any port-type text other than COM or USB falls through to TCPIP. Only the TCP fields
            // are trimmed. With COM3 at 9600 the result is "COM,COM3,9600".
            if (cmbPortType.Text == "COM") return "COM," + cmbComPort.Text + "," + cmbBaudRate.Text;
            if (cmbPortType.Text == "USB") return "USB," + txtUsbPath.Text;
            return "TCPIP," + txtIPAddress.Text.Trim() + "," + txtIPPort.Text.Trim();
        }

        public IPort GetCurrentPortObject()
        {
            // CreatePortObject can throw, for example a FormatException when the TCP port text is
            // "91a0". M_PortObject then stays null, and the next call tries again.
            if (M_PortObject == null) M_PortObject = BasePrinter.CreatePortObject(GetCurrentPortSettings());
            return M_PortObject;
        }
    }
}
