using Logger;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.IWriter
{
    /// <summary>
    /// Writes the info taken from a mail item to a store.
    /// </summary>
    public interface IWriter
    {
        void Write(MailItem item);
    } //end interface IWriter
} //end namespace TORTEZA.IWriter

namespace TORTEZA.SysWriterCommon
{
}

namespace PSTWriter
{
    /// <summary>
    /// Base of the writers to a PST file: holds the file's path and the log file.
    /// </summary>
    public abstract class PSTWriter : TORTEZA.IWriter.IWriter
    {
        protected string m_strPstPath;
        protected LogFile m_objLogFile;

        /// <summary>
        /// Keeps the PST file's path and the log file.
        /// </summary>
        protected PSTWriter(string pstPath, LogFile logFile)
        {
            m_strPstPath = pstPath;
            m_objLogFile = logFile;
        }

        public abstract void Write(MailItem item);
    } //end class PSTWriter
} //end namespace PSTWriter
