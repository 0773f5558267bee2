using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// Frames of BritetoFirmware_DownStyle__01_P1_A, in the shape of FormSetting_X1's frames:
    /// head 02 00 len16, payload, tail crc32 03. The payload starts with its command byte; the
    /// CRC (crc32_GDL from CmdCrcA.CmdCrcCrc32) covers the payload. Numbers are little-endian.
    /// </summary>
    public class BritetoOpRalrizaP1A
    {
        public const byte MM_FILE_SET_LOAD_START = 0x01;
        public const byte MM_FILE_SET_LOAD_DATA = 0x02;

        /// <summary>Payload bytes before the arguments: the command byte.</summary>
        public static int GetPartBaPrefLenOf__Ralriza()
        {
            return 1;
        }

        /// <summary>Head (4 bytes) plus tail (5 bytes).</summary>
        public static int GetPartAaPrefLen__Ralriza()
        {
            return 9;
        }

        /// <summary>
        /// Start of a file. The caller passes no file data, so the argument bytes stay zero.
        /// </summary>
        public static void GetPartBa__Ralriza__MM_FILE_SET_LOAD_START(ref byte[] tmpfPayload)
        {
            tmpfPayload[0] = MM_FILE_SET_LOAD_START;
        }

        /// <summary>
        /// One data packet: the command, the zero-based packet number (4 bytes), the data.
        /// </summary>
        public static void GetPartBa__Ralriza__MM_FILE_SET_LOAD_DATA(ref byte[] tmpfPayload, byte[] tmpfSrc, int tmpfOffset, int tmpfLen, int tmpfPackageNo)
        {
            tmpfPayload[0] = MM_FILE_SET_LOAD_DATA;
            ByteArrayUtility.Int32ToByteArray(tmpfPackageNo, tmpfPayload, 1);
            Array.Copy(tmpfSrc, tmpfOffset, tmpfPayload, 5, tmpfLen);
        }

        public static void SetPartAa__Ralriza__Head(ref byte[] tmpfFrame, byte[] tmpfPayload)
        {
            tmpfFrame[0] = 0x02;
            tmpfFrame[1] = 0x00;
            tmpfFrame[2] = (byte)tmpfPayload.Length;
            tmpfFrame[3] = (byte)(tmpfPayload.Length >> 8);
        }

        public static void SetPartAa__Ralriza__Tail(ref byte[] tmpfFrame, byte[] tmpfPayload)
        {
            uint tmpCrc = BasePrinter.crc32_GDL(CmdCrcA.CmdCrcCrc32, tmpfPayload, (uint)tmpfPayload.Length);
            ByteArrayUtility.Int32ToByteArray(tmpCrc, tmpfFrame, tmpfFrame.Length - 5);
            tmpfFrame[tmpfFrame.Length - 1] = 0x03;
        }
    }
}
