/*
 * Builds the raw byte sequences for fixed printer commands, chosen by the Command enum value.
 * QueryCommandLength gives the buffer size for each command. PrepareCommand writes that command's
 * fixed bytes into a caller's buffer. GetCommand joins the two: it allocates a zero-filled array
 * of the reported size and fills it from index 0. The two switches must stay in step, because a
 * command listed in PrepareCommand but missing from QueryCommandLength gets a zero-length buffer
 * and then an index error. Several commands report a length longer than their fixed bytes, so the
 * bytes after the prefix stay zero for the caller to fill, as the image control does with the
 * alignment byte.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// Holds no state, so an instance can be created for a single use, as the image control does
    /// before printing.
    /// </summary>
    public class CommandHelperBase
    {
        /// <summary>
        /// Writes the fixed bytes of command into buffer starting at offset. offset is a by-value
        /// copy, so the increments stay local and the caller's position does not move; a caller
        /// that appends several commands must advance by QueryCommandLength itself. Nothing checks
        /// for room: if the buffer is shorter than offset plus the fixed bytes,
        /// IndexOutOfRangeException is thrown partway through, and the bytes already written
        /// remain. A command with no case writes nothing.
        /// </summary>
        public void PrepareCommand(Command command, byte[] buffer, int offset)
        {
            // Each case writes its bytes and returns at once; there is no default case, so
            // unlisted commands leave the buffer untouched.
            switch (command)
            {
                // Two bytes, 0x12 then 70. The same 0x12 lead byte also starts GET_DEVICE_ID,
                // GET_INTERFACE_BOARD, GET_HARDWARE_DIP, GET_DIP and SET_DIP.
                case Command.FONT_PREPARE_DOWNLOAD:
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 70;
                    return;

                // The IMAGE_ commands share the prefix 0x1d, 40, 0x4c, followed by a pair of bytes
                // that equals the number of bytes after it. Here the pair 4, 0 matches the four
                // bytes 0x30, 0x40, 0x4b, 0x43, giving 3 + 2 + 4 = 9 bytes, the length
                // QueryCommandLength reports.
                case Command.IMAGE_QUERY_IMAGES:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 40;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 4;
                    buffer[offset++] = 0;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0x40;
                    buffer[offset++] = 0x4b;
                    buffer[offset++] = 0x43;
                    return;

                // The count pair 5, 0 covers the five bytes from 0x30 to 0x52, so the whole
                // command is 10 bytes, matching the reported length.
                case Command.IMAGE_DELETE_ALL:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 40;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 5;
                    buffer[offset++] = 0;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x43;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 0x52;
                    return;

                // Uses the same count of 4 as IMAGE_QUERY_IMAGES; the last two bytes are fixed at
                // 0x20 here, because this method takes no image key.
                case Command.IMAGE_DELETE_ONE:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 40;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 4;
                    buffer[offset++] = 0;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0x42;
                    buffer[offset++] = 0x20;
                    buffer[offset++] = 0x20;
                    return;

                // The count pair 2, 0 covers only 0x30 and one selector byte. This command and
                // IMAGE_QUERY_TOTAL_SPACE differ only in that last byte, 3 versus 0; both are 7
                // bytes.
                case Command.IMAGE_QUERY_SPACE:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 40;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 2;
                    buffer[offset++] = 0;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 3;
                    return;

                case Command.IMAGE_QUERY_TOTAL_SPACE:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 40;
                    buffer[offset++] = 0x4c;
                    buffer[offset++] = 2;
                    buffer[offset++] = 0;
                    buffer[offset++] = 0x30;
                    buffer[offset++] = 0;
                    return;

                // Commands in the 0x1d, 0x49 family are three bytes, and the selector at index 2
                // alone tells them apart (6 for GET_ID, 0x44 for GET_SN). SET_ID_SN writes only
                // these three bytes, while QueryCommandLength reserves 259 (0x103), so a
                // GetCommand buffer has 256 zero bytes after them.
                case Command.SET_ID_SN:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 5;
                    return;

                case Command.GET_ID:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 6;
                    return;

                case Command.GET_SN:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x44;
                    return;

                // Eleven bytes after the 0x12 lead byte, ending with 10 and 0; QueryCommandLength
                // reports 11 to match.
                case Command.GET_DEVICE_ID:
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0xb9;
                    buffer[offset++] = 0x57;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x50;
                    buffer[offset++] = 0x4d;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x43;
                    buffer[offset++] = 10;
                    buffer[offset++] = 0;
                    return;

                // SET_ID, SET_SN, SET_FACTORY_INFO, SET_PRINTER_NAME and SET_ADF each write three
                // bytes but report a length of 53 (0x35), so 50 zero bytes follow the selector in
                // a GetCommand buffer.
                case Command.SET_ID:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 8;
                    return;

                case Command.SET_SN:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x47;
                    return;

                // PRINT_ID and PRINT_SN fill exactly their reported 3 bytes, with no parameter
                // space after the selector.
                case Command.PRINT_ID:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 7;
                    return;

                case Command.PRINT_SN:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 70;
                    return;

                // GET_FACTORY_INFO, GET_PRINTER_NAME and GET_MAC are 3-byte queries in the same
                // family, with selectors 0x42, 0x43 and 0x45.
                case Command.GET_FACTORY_INFO:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x42;
                    return;

                case Command.GET_PRINTER_NAME:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x43;
                    return;

                // Unlike the 0x1d families, this command and the _TSPL commands start with three
                // bytes of 90 followed by printable bytes. The query forms end with 13, 10; here
                // the total of 12 bytes matches QueryCommandLength.
                case Command.GET_PRODUCE_DATE:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4d;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 13;
                    buffer[offset++] = 10;
                    return;

                case Command.SET_FACTORY_INFO:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x48;
                    return;

                case Command.SET_PRINTER_NAME:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x49;
                    return;

                // Writes three bytes but reports 35 (0x23), leaving 32 zero bytes after them in a
                // GetCommand buffer.
                case Command.SET_MAC:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4a;
                    return;

                case Command.GET_MAC:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x45;
                    return;

                // The GET_ _TSPL forms end with 13, 10 and have no parameter space: 10 bytes
                // written and 10 reported.
                case Command.GET_ID_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x44;
                    buffer[offset++] = 13;
                    buffer[offset++] = 10;
                    return;

                case Command.GET_SN_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x4e;
                    buffer[offset++] = 13;
                    buffer[offset++] = 10;
                    return;

                // The SET_ _TSPL forms end with 0x20 instead of 13, 10 and report 59 (0x3b) bytes,
                // so 50 zero bytes follow the nine written ones.
                case Command.SET_ID_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x44;
                    buffer[offset++] = 0x20;
                    return;

                case Command.SET_SN_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x4e;
                    buffer[offset++] = 0x20;
                    return;

                // The PRINT_ _TSPL forms also end with 0x20, but their reported length of 9 equals
                // the bytes written, leaving nothing after it.
                case Command.PRINT_ID_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 80;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x44;
                    buffer[offset++] = 0x20;
                    return;

                case Command.PRINT_SN_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 80;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x4e;
                    buffer[offset++] = 0x20;
                    return;

                // 15 bytes written and 15 reported, ending with 13, 10.
                case Command.GET_FACTORY_INFO_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 70;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x43;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x4f;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x59;
                    buffer[offset++] = 13;
                    buffer[offset++] = 10;
                    return;

                case Command.GET_PRINTER_NAME_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x47;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 80;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x4e;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x4d;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 13;
                    buffer[offset++] = 10;
                    return;

                // Writes 14 bytes ending in 0x20 but reports 67 (0x43), so 53 zero bytes follow in
                // a GetCommand buffer; SET_PRINTER_NAME_TSPL has the same 14 to 67 split.
                case Command.SET_FACTORY_INFO_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 70;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x43;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x4f;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x59;
                    buffer[offset++] = 0x20;
                    return;

                case Command.SET_PRINTER_NAME_TSPL:
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 90;
                    buffer[offset++] = 0x53;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 80;
                    buffer[offset++] = 0x52;
                    buffer[offset++] = 0x54;
                    buffer[offset++] = 0x4e;
                    buffer[offset++] = 0x41;
                    buffer[offset++] = 0x4d;
                    buffer[offset++] = 0x45;
                    buffer[offset++] = 0x20;
                    return;

                // GET_AD and GET_ADF are 3-byte queries. SET_ADF reports 53 and so leaves 50 zero
                // bytes after its selector 0x4c.
                case Command.GET_AD:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4a;
                    return;

                case Command.GET_ADF:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4b;
                    return;

                case Command.SET_ADF:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4c;
                    return;

                // The two SET_OPENPT commands share three bytes and differ in the fourth, 0 for
                // _US and 1 for _CH; both fill their reported 4 bytes.
                case Command.SET_OPENPT_US:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4d;
                    buffer[offset++] = 0;
                    return;

                case Command.SET_OPENPT_CH:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4d;
                    buffer[offset++] = 1;
                    return;

                // Three bytes: 0x1b, 0x65, then a final 1 or 0; the two sounding commands differ
                // only in that last byte.
                case Command.SET_OPEN_CUTTED_SOUNDING:
                    buffer[offset++] = 0x1b;
                    buffer[offset++] = 0x65;
                    buffer[offset++] = 1;
                    return;

                case Command.SET_CLOSE_COUTTED_SOUNDING:
                    buffer[offset++] = 0x1b;
                    buffer[offset++] = 0x65;
                    buffer[offset++] = 0;
                    return;

                // The read and write forms of the hardware setting differ only in the fourth byte,
                // 0x72 for read and 0x77 for write. GET_DIP and SET_DIP below use the same two
                // bytes in their third position.
                case Command.GET_HARDWARE_SETTING:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4e;
                    buffer[offset++] = 0x72;
                    return;

                case Command.SET_HARDWARE_SETTING:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x49;
                    buffer[offset++] = 0x4e;
                    buffer[offset++] = 0x77;
                    return;

                // The four status queries share 0x10, 4 and choose the report with the last byte,
                // 1 to 4.
                case Command.PRINTER_STATUS:
                    buffer[offset++] = 0x10;
                    buffer[offset++] = 4;
                    buffer[offset++] = 1;
                    return;

                case Command.PRINTER_OFFLINE_STATUS:
                    buffer[offset++] = 0x10;
                    buffer[offset++] = 4;
                    buffer[offset++] = 2;
                    return;

                case Command.PRINTER_ERROR_STATUS:
                    buffer[offset++] = 0x10;
                    buffer[offset++] = 4;
                    buffer[offset++] = 3;
                    return;

                case Command.GET_PRINTER_PAPER_STATUS:
                    buffer[offset++] = 0x10;
                    buffer[offset++] = 4;
                    buffer[offset++] = 4;
                    return;

                // Two-byte commands with the 0x12 lead byte; both report length 2.
                case Command.GET_INTERFACE_BOARD:
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0x25;
                    return;

                case Command.GET_HARDWARE_DIP:
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 50;
                    return;

                case Command.GET_DIP:
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0x27;
                    buffer[offset++] = 0x72;
                    return;

                case Command.SET_DIP:
                    buffer[offset++] = 0x12;
                    buffer[offset++] = 0x27;
                    buffer[offset++] = 0x77;
                    return;

                // Writes two bytes while QueryCommandLength reports 3, so a GetCommand buffer has
                // one zero byte at index 2 for a value. SET_PPTIIA_PIN_DENSITY has the same split.
                case Command.SET_PPTIIA_BAUDRATE:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x78;
                    return;

                case Command.SET_PPTIIA_PIN_DENSITY:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x79;
                    return;

                // Two bytes of a reported 3. The image control writes its alignment byte into
                // index 2 of the GetCommand result before printing.
                case Command.ALGINMENT_ESC:
                    buffer[offset++] = 0x1b;
                    buffer[offset++] = 0x61;
                    return;

                // Three bytes of a reported 4; the alignment byte goes into index 3.
                case Command.ALGINMENT_STAR:
                    buffer[offset++] = 0x1b;
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x61;
                    return;

                // Six fixed bytes ending 0x15, 0, matching the reported length of 6.
                case Command.GET_HEAD_LENGTH:
                    buffer[offset++] = 0x1d;
                    buffer[offset++] = 0x67;
                    buffer[offset++] = 50;
                    buffer[offset++] = 0;
                    buffer[offset++] = 0x15;
                    buffer[offset++] = 0;
                    return;
            }
        }

        /// <summary>
        /// Returns the size of the buffer GetCommand allocates for command. The size is at least
        /// the number of bytes PrepareCommand writes, and larger where a parameter follows the
        /// fixed prefix.
        /// </summary>
        public int QueryCommandLength(Command command)
        {
            // Each length here must cover the bytes PrepareCommand writes for the same command; a
            // smaller value makes PrepareCommand throw IndexOutOfRangeException inside GetCommand.
            switch (command)
            {
                case Command.FONT_PREPARE_DOWNLOAD:
                    return 2;

                case Command.IMAGE_QUERY_IMAGES:
                    return 9;

                case Command.IMAGE_DELETE_ALL:
                    return 10;

                case Command.IMAGE_DELETE_ONE:
                    return 9;

                case Command.IMAGE_QUERY_SPACE:
                    return 7;

                case Command.IMAGE_QUERY_TOTAL_SPACE:
                    return 7;

                case Command.SET_ID_SN:
                    return 0x103;

                case Command.GET_ID:
                    return 3;

                case Command.GET_SN:
                    return 3;

                case Command.GET_DEVICE_ID:
                    return 11;

                case Command.SET_ID:
                    return 0x35;

                case Command.SET_SN:
                    return 0x35;

                case Command.PRINT_ID:
                    return 3;

                case Command.PRINT_SN:
                    return 3;

                case Command.SET_FACTORY_INFO:
                    return 0x35;

                case Command.SET_PRINTER_NAME:
                    return 0x35;

                case Command.GET_FACTORY_INFO:
                    return 3;

                case Command.GET_PRINTER_NAME:
                    return 3;

                case Command.GET_PRODUCE_DATE:
                    return 12;

                case Command.GET_MAC:
                    return 3;

                case Command.SET_MAC:
                    return 0x23;

                case Command.GET_ID_TSPL:
                    return 10;

                case Command.GET_SN_TSPL:
                    return 10;

                case Command.SET_ID_TSPL:
                    return 0x3b;

                case Command.SET_SN_TSPL:
                    return 0x3b;

                case Command.PRINT_ID_TSPL:
                    return 9;

                case Command.PRINT_SN_TSPL:
                    return 9;

                case Command.SET_FACTORY_INFO_TSPL:
                    return 0x43;

                case Command.SET_PRINTER_NAME_TSPL:
                    return 0x43;

                case Command.GET_FACTORY_INFO_TSPL:
                    return 15;

                case Command.GET_PRINTER_NAME_TSPL:
                    return 15;

                case Command.GET_AD:
                    return 3;

                case Command.GET_ADF:
                    return 3;

                case Command.SET_OPENPT_CH:
                    return 4;

                case Command.SET_OPENPT_US:
                    return 4;

                case Command.SET_ADF:
                    return 0x35;

                case Command.GET_HARDWARE_SETTING:
                    return 4;

                case Command.SET_HARDWARE_SETTING:
                    return 4;

                case Command.PRINTER_STATUS:
                    return 3;

                case Command.PRINTER_OFFLINE_STATUS:
                    return 3;

                case Command.PRINTER_ERROR_STATUS:
                    return 3;

                case Command.GET_PRINTER_PAPER_STATUS:
                    return 3;

                case Command.GET_INTERFACE_BOARD:
                    return 2;

                case Command.GET_HARDWARE_DIP:
                    return 2;

                case Command.GET_DIP:
                    return 3;

                case Command.SET_DIP:
                    return 3;

                case Command.SET_OPEN_CUTTED_SOUNDING:
                    return 3;

                case Command.SET_CLOSE_COUTTED_SOUNDING:
                    return 3;

                case Command.SET_PPTIIA_BAUDRATE:
                    return 3;

                case Command.SET_PPTIIA_PIN_DENSITY:
                    return 3;

                case Command.ALGINMENT_ESC:
                    return 3;

                case Command.ALGINMENT_STAR:
                    return 4;

                case Command.GET_HEAD_LENGTH:
                    return 6;
            }
            // Fallback for commands not listed; GetCommand then returns an empty array.
            return 0;
        }

        /// <summary>
        /// Allocates a new zero-filled array of the reported length and writes the fixed bytes at
        /// index 0, so any slack stays zero. For example, ALGINMENT_ESC gives the 3-byte array
        /// [0x1b, 0x61, 0], and the caller sets its last byte. An unlisted command yields an empty
        /// array, because PrepareCommand also writes nothing for it.
        /// </summary>
        public byte[] GetCommand(Command command)
        {
            byte[] buffer = new byte[this.QueryCommandLength(command)];
            this.PrepareCommand(command, buffer, 0);
            return buffer;
        }
    }
}
