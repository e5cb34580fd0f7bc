using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// An attachment of a mail item: its names and its content.
    /// </summary>
    public class Attachment
    {
        public String FileName { get; set; }
        public String DisplayName { get; set; }
        public byte[] AsArray { get; set; }
    } //end class Attachment
} //end namespace TORTEZA.SysMessagingItems
