/*
 * Download progress is described one step at a time: DownloadNoticeEventType names the step, and
 * DownloadNoticeEventArgs carries the file, packet and byte counts that go with it. StringHelper
 * reads only the fields that suit the current step to build a status line.
 */
using System;

namespace BRITETO.Printer
{
    public enum DownloadNoticeEventType
    {
        CountPackets,
        OpenPort,
        StartDownload,
        Downloading,
        CompleteOnePacket,
        ClosePort,
        DownloadSuccess,
        DownloadFailed,
        Error,
        Completed,
        Interruptted
    }

    /// <summary>
    /// One step of a download, as reported to the window that shows its progress.
    /// </summary>
    public class DownloadNoticeEventArgs : EventArgs
    {
        public DownloadNoticeEventType EventType;
        public int FileCount;
        public int TotalPackageCount;
        public int TotalDownloadedPackageCount;
        public long TotalFileSize;
        public long TotalDownloadedSize;
        public long CurrentFileSize;
        public long CurrentDownloadSize;
        public string CurrentFileName = "";
        public int CurrentFileItemNo;
        public int CurrentFilePackageCount;
        public int CurrentFilePackageNo;
        public string ErrorMessage = "";
        public Exception OccuredException;

        /// <summary>
        /// The status line for this step.
        /// </summary>
        public string StringHelper()
        {
            switch (EventType)
            {
                case DownloadNoticeEventType.CountPackets: return "Packets: " + TotalPackageCount;
                case DownloadNoticeEventType.OpenPort: return "Opening the port...";
                case DownloadNoticeEventType.StartDownload: return "Starting the download...";
                case DownloadNoticeEventType.Downloading: return "Downloading " + CurrentFileName;
                // Uses the totals over all files, not the current file's counts: 512 of 2048 bytes
                // after 2 of 8 packets gives "Downloaded 512 of 2048 bytes (2/8)".
                case DownloadNoticeEventType.CompleteOnePacket: return "Downloaded " + TotalDownloadedSize + " of " + TotalFileSize + " bytes (" + TotalDownloadedPackageCount + "/" + TotalPackageCount + ")";
                case DownloadNoticeEventType.ClosePort: return "Closing the port...";
                case DownloadNoticeEventType.Error: return ErrorMessage;
                // DownloadSuccess, DownloadFailed, Completed and Interruptted have no text of
                // their own, so they show the member name as spelled.
                default: return EventType.ToString();
            }
        }
    }
}
