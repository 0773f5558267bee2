/*
 * Supplies the list of supported printer models and a factory for printer objects, and fills
 * WinForms lists with model names and with the names of images stored on a printer.
 */
namespace BRITETO.Printer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public static class PrinterUtility
    {
        /// <summary>
        /// Outside debug mode, returns Standard.SupportPrinterList unchanged. In debug mode, if a
        /// fixed file exists, it also appends each line of that file that does not begin with ';'.
        /// An empty line has an IndexOf of -1 and is appended too. If no line is appended, the
        /// original array is returned.
        /// </summary>
        public static string[] GetSupportPrinterList()
        {
            if (GlobalUtilityVar.GIsDebug)
            {
                string[] supportPrinterList = Standard.SupportPrinterList;
                List<string> list = new List<string>();
                foreach (string str in supportPrinterList)
                {
                    list.Add(str);
                }
                if (GlobalUtilityVar.GIsDebug)
                {
                    string path = @"C:\xx20190807083000\briteto20190807083000_txt";
                    if (File.Exists(path))
                    {
                        using (StreamReader reader = new StreamReader(path))
                        {
                            while (true)
                            {
                                string str2 = reader.ReadLine();
                                if (str2 == null)
                                {
                                    break;
                                }
                                if (str2.IndexOf(";") != 0)
                                {
                                    list.Add(str2);
                                    // The array is rebuilt after every appended line, so when
                                    // reading ends it holds every entry of list.
                                    supportPrinterList = new string[list.Count];
                                    for (int j = 0; j < list.Count; j++)
                                    {
                                        supportPrinterList[j] = list[j].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                return supportPrinterList;
            }
            return Standard.SupportPrinterList;
        }

        /// <summary>
        /// Every model name yields a Standard instance built with that name; no other printer type
        /// is created here.
        /// </summary>
        public static BasePrinter CreatePrinterObject(string printerModel)
        {
            return new Standard(printerModel);
        }

        public static void SetPrinterList(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string str in GetSupportPrinterList())
            {
                obj.Items.Add(str);
            }
        }

        /// <summary>
        /// Shows each image entry as the two characters of its first two bytes; for example, bytes
        /// 0x41, 0x31 become "A1". An entry shorter than 2 bytes throws IndexOutOfRangeException.
        /// </summary>
        public static void SetImageList(ListBox obj, BasePrinter printer)
        {
            obj.Items.Clear();
            foreach (byte[] buffer in printer.GetImageList())
            {
                obj.Items.Add(((char) buffer[0]).ToString() + ((char) buffer[1]).ToString());
            }
        }
    }
}
