using System.Collections.Generic;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// The info taken from a mail item.
    /// </summary>
    public class MailItem
    {
        public List<Attachment> Attachments { get; } = new List<Attachment>();
    } //end class MailItem
} //end namespace TORTEZA.SysMessagingItems
