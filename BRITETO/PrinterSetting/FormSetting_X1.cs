/*
 * Lets the user view and change a printer's print density through the BasePrinter passed to the
 * constructor. On load, the density list is filled with three fixed choices and the speed list
 * with one disabled choice. A query frame is then sent, and a valid 11-byte reply selects the
 * matching density. The write button sends the selected density in a frame with the same layout.
 * Both handlers open the port only if it was closed and close it again afterwards, so a port that
 * was already open is left as they found it.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using PrinterConfigure = BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_X1 : Form
    {
        /// <summary>
        /// Set once by the constructor and used by both handlers without a null check.
        /// </summary>
        private BasePrinter printer = null;
        public FormSetting_X1(BasePrinter print)
        {
            InitializeComponent();
            this.printer = print;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Records whether the port was already open, so the finally block closes only a port
            // this handler opened; the early return on a failed write still passes through
            // finally.
            bool flag = printer.IsPortOpen;
            try
            {
                if (!flag)
                    printer.OpenPort();
                //写打印浓度
                {
                    {
                        byte[] readbuffer = new byte[256];
                        printer.ReadData(ref readbuffer);//清空缓冲区
                    }
                    // Frame layout, shared with the load query: byte 0 is 0x02, byte 1 the
                    // command, byte 2 zero, bytes 3-4 the payload length 1 in BitConverter's
                    // machine byte order, byte 5 the one-byte payload, bytes 6-9 the CRC of that
                    // payload, and byte 10 is 0x03.
                    byte[] buffer = new byte[11];
                    buffer[0] = 0x02;
                    buffer[1] = 0x19;
                    buffer[2] = 0x00;
                    byte[] len = BitConverter.GetBytes((UInt16)1);
                    Array.Copy(len, 0, buffer, 3, len.Length);
                    ComboBoxItem item = cmbPrintDensity.SelectedItem as ComboBoxItem;
                    buffer[5] = (byte)item.Value;
                    buffer[10] = 0x03;
                    byte[] v = new byte[1]{(byte)(item.Value)};
                    // The CRC covers only the payload byte, not the header, and uses the same seed
                    // constant that the load handler uses when it checks replies.
                    byte[] crc = BitConverter.GetBytes(BasePrinter.crc32_GDL(0x35769521U, v, (uint)v.Length));//crc
                    Array.Copy(crc, 0, buffer, 6, crc.Length);
                    // Only the send result is checked; no reply is read, so success here means
                    // only that the bytes were written.
                    if (!printer.WriteData(buffer, 0, buffer.Length))
                    {
                        MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                        return;
                    }
                }

                MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {                
                if (!flag && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_X1_Load(object sender, EventArgs e)
        {
            bool flag = printer.IsPortOpen;
            try
            {
                //初始化打印浓度
                {
                    // Each item carries the byte value that the reply's byte 5 is matched against
                    // to choose the selection.
                    cmbPrintDensity.Items.Clear();
                    ComboBoxItem item = new ComboBoxItem();
                    item.Value = 55;
                    item.Text = PrinterConfigure.ResourceMine.DesLow;
                    cmbPrintDensity.Items.Add(item);

                    item = new ComboBoxItem();
                    item.Value = 75;
                    item.Text = PrinterConfigure.ResourceMine.DesMedium;
                    cmbPrintDensity.Items.Add(item);

                    item = new ComboBoxItem();
                    item.Value = 95;
                    item.Text = PrinterConfigure.ResourceMine.DesHigh;
                    cmbPrintDensity.Items.Add(item);
                }
                //初始化打印速度
                {
                    cmbPrintSpeed.Items.Clear();
                    ComboBoxItem item = new ComboBoxItem();
                    item.Value = 10;
                    item.Text = "10";
                    cmbPrintSpeed.Items.Add(item);
                    // Speed has a single fixed choice and is disabled, and no handler here ever
                    // sends it to the printer.
                    cmbPrintSpeed.Enabled = false;
                    cmbPrintSpeed.SelectedIndex = 0;
                }

                if (!flag)
                    printer.OpenPort();
                //读取打印浓度
                {
                    byte[] readbuffer = new byte[256];
                    // Draining first matters because the reply is read into this same buffer and
                    // checked from offset 0.
                    printer.ReadData(ref readbuffer);//清空缓冲区

                    byte[] buffer = new byte[11];
                    buffer[0] = 0x02;
                    buffer[1] = 0x1C;
                    buffer[2] = 0x00;
                    byte[] len = BitConverter.GetBytes((UInt16)1);
                    Array.Copy(len, 0, buffer, 3, len.Length);
                    buffer[5] = 0;
                    buffer[10] = 0x03;
                    byte[] v = new byte[1] { (byte)(0 ) };
                    byte[] crc = BitConverter.GetBytes(BasePrinter.crc32_GDL(0x35769521U, v, (uint)v.Length));//crc
                    Array.Copy(crc, 0, buffer, 6, crc.Length);
                    // If the send fails, nothing is read and the density list stays unselected.
                    if (printer.WriteData(buffer, 0, buffer.Length))
                    {
                        #region 查询打印浓度
                        // The return value is treated as a byte count; fewer than 11 bytes leaves
                        // the list unselected.
                        if (printer.ReadData(ref readbuffer) >= 11)
                        {
                            // Any mismatch in start byte, reply command 0x1D, byte 2, trailer,
                            // length or CRC returns at once without selecting anything; finally
                            // still closes the port.
                            if (readbuffer[0] != 0x02) return;
                            if (readbuffer[1] != 0x1D) return;
                            if (readbuffer[2] != 0x00) return;
                            if (readbuffer[10] != 0x03) return;

                            if (BitConverter.ToUInt16(readbuffer, 3) != 1) return;
                            v = new byte[1] { readbuffer[5] };
                            if (BasePrinter.crc32_GDL(0x35769521U, v, (uint)v.Length) != BitConverter.ToUInt32(readbuffer, 6)) return;

                            //验证成功,显示打印浓度
                            foreach (var i in cmbPrintDensity.Items)
                            {
                                ComboBoxItem item = (ComboBoxItem)i;
                                // The byte is compared with each item's int value; for example, a
                                // reply byte of 75 selects the medium item, and a value that
                                // matches no item leaves no selection.
                                if (item.Value == readbuffer[5])
                                    cmbPrintDensity.SelectedItem = item;
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!flag && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        /// <summary>
        /// Pairs display text with a numeric value; ToString returns Text because the ComboBox uses
        /// it to show the item.
        /// </summary>
        private class ComboBoxItem
        {
            public int Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
