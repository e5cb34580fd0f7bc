using System;
using System.IO;

namespace Logger
{
    /// <summary>
    /// Appends dated lines of information to a log file.
    /// </summary>
    public class LogFile
    {
        private string m_strPath;

        /// <summary>
        /// Logs to the file at path.
        /// </summary>
        public LogFile(string path)
        {
            m_strPath = path;
        }

        #region LogInformation(string text)
        /// <summary>
        /// Appends the text as a dated line.
        /// </summary>
        public void LogInformation(string text)
        {
            File.AppendAllText(m_strPath, DateTime.Now + " " + text + Environment.NewLine);
        } //end LogInformation(string text)
        #endregion LogInformation(string text)
    } //end class LogFile
} //end namespace Logger
