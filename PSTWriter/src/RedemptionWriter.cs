using System;
using System.Linq;
using System.Reflection;
using TORTEZA.SysMessagingItems;
using TORTEZA.IWriter;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.IO;
using TORTEZA.SysWriterCommon;
using System.Web;
using System.Runtime.CompilerServices;
using Logger;
using System.Diagnostics;
using Redemption;

namespace PSTWriter
{
    /// <summary>
    /// Implementation of IWriter interface.  
    /// Takes the info taken from the MailItem object and writes the data to the PST file.
    /// </summary>
    public partial class RedemptionWriter : PSTWriter
    {
        #region SaveAttachToFile(string attachSavePath, TORTEZA.SysMessagingItems.Attachment attach)
        /// <summary>
        /// Save the attachment out to a temp directory for when the Add attachment weirdness occurs
        /// </summary>
        /// <param name="attachSavePath"></param>
        /// <param name="attach"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string SaveAttachToFile(string attachSavePath, Attachment attach)
        {
            string tempDir = string.Empty;
            string fileName = string.Empty;

            //Assign the temp directory
            try
            {
                // Temp sits beside the running assembly, so the program folder must be writable.
                tempDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                tempDir = Path.Combine(tempDir, "Temp");

                if (!Directory.Exists(tempDir))
                {
                    Directory.CreateDirectory(tempDir);
                }

                //Get up the target file name & path
                if (!(string.IsNullOrEmpty(attach.FileName)))
                {
                    fileName = attach.FileName;
                }
                else if (!(string.IsNullOrEmpty(attach.DisplayName)))
                {
                    fileName = attach.DisplayName;
                }

                // Path.GetFileName drops any folder part, so a name holding a path cannot write
                // outside the Temp folder. If neither name is set, fileName stays empty and the
                // path below is just the folder, which makes WriteAllBytes throw into the catch.
                fileName = Path.GetFileName(fileName);

                attachSavePath = Path.Combine(tempDir, fileName);

                //write the attachment
                File.WriteAllBytes(attachSavePath, attach.AsArray);
            } //try
            catch (Exception e)
            {
                // Failures are only logged, never rethrown, so a bad attachment does not stop the
                // conversion.
                m_objLogFile.LogInformation(e.Message);
                m_objLogFile.LogInformation(e.StackTrace);
            }

            // On any failure the caller gets back the attachSavePath it passed in, unchanged if
            // the error came before the path was built, so a returned path does not prove the file
            // was written.
            return attachSavePath;
        } //end SaveAttachToFile(string attachSavePath, TORTEZA.SysMessagingItems.Attachment attach)
        #endregion SaveAttachToFile(string attachSavePath, TORTEZA.SysMessagingItems.Attachment attach)

        /// <summary>
        /// Writes to the PST file at pstPath and logs failures to logFile.
        /// </summary>
        public RedemptionWriter(string pstPath, LogFile logFile) : base(pstPath, logFile)
        {
        }

        #region Write(MailItem item)
        /// <summary>
        /// Writes the item as a new message in the PST file, adding each attachment from its temp file.
        /// </summary>
        public override void Write(MailItem item)
        {
            RDOSession session = new RDOSession();
            RDOPstStore store = session.LogonPstStore(m_strPstPath);
            RDOMail mail = store.IPMRootFolder.Items.Add();

            foreach (Attachment attach in item.Attachments)
            {
                string attachSavePath = SaveAttachToFile(string.Empty, attach);

                if (File.Exists(attachSavePath))
                {
                    mail.Attachments.Add(attachSavePath);
                    File.Delete(attachSavePath);
                }
            }

            mail.Save();
            session.Logoff();
        } //end Write(MailItem item)
        #endregion Write(MailItem item)
    } //end class RedemptionWriter
} //end namespace PSTWriter
