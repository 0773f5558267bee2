using System;
using System.Windows.Forms;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// What the handler does with an ExceptionData.
    /// </summary>
    public enum ExceptionAction
    {
        Prompt,
        All
    }

    /// <summary>
    /// An exception whose Message is the text meant for the user.
    /// </summary>
    public class ExceptionData : Exception
    {
        public ExceptionAction Action { get; private set; }

        public ExceptionData(Exception tmpfInner, string tmpfMsg, ExceptionAction tmpfAction)
            : base(tmpfMsg, tmpfInner)
        {
            Action = tmpfAction;
        }

        public ExceptionData(string tmpfMsg, ExceptionAction tmpfAction)
            : base(tmpfMsg)
        {
            Action = tmpfAction;
        }
    }

    /// <summary>
    /// Shared exception handler behind MyCurrentProvider, CurrentProvider and CurrentError.
    /// </summary>
    public class ExceptionHandler
    {
        /// <summary>
        /// Gives the message for the caller to show; tmpfHandled stays false because nothing is
        /// shown here.
        /// </summary>
        public void GetProcessExceptionMsg(object tmpfSender, Exception tmpfEct, ref string tmpfMsg, ref bool tmpfHandled)
        {
            tmpfMsg = tmpfEct.Message;
            tmpfHandled = false;
        }

        /// <summary>
        /// Shows the exception's message.
        /// </summary>
        public void ProcessException(object tmpfSender, Exception tmpfEct)
        {
            MessageBox.Show(tmpfEct.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace BRITETO.Printer
{
    public class MyCurrentProvider
    {
        public static BRITETO.ProvideBase.ExceptionHandler ExceptionHandler = new BRITETO.ProvideBase.ExceptionHandler();
    }

    public class CurrentProvider
    {
        public static BRITETO.ProvideBase.ExceptionHandler ExceptionHandler = MyCurrentProvider.ExceptionHandler;
    }

    public class CurrentError
    {
        public static BRITETO.ProvideBase.ExceptionHandler ExceptionHandler = MyCurrentProvider.ExceptionHandler;
    }

    public interface ILogger
    {
        void WriteExceptionInfo(Exception exception);
    }
}
