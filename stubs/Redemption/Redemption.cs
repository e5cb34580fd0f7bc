// Stand-in for the Redemption library (Outlook's MAPI through COM), which cannot be had here:
// a PST store is a folder, and an attachment added to a message is copied into it.
using System.IO;

namespace Redemption
{
    public class RDOSession
    {
        public RDOPstStore LogonPstStore(string path)
        {
            Directory.CreateDirectory(path);
            return new RDOPstStore { IPMRootFolder = new RDOFolder { Items = new RDOItems { Folder = path } } };
        }

        public void Logoff() { }
    }

    public class RDOPstStore { public RDOFolder IPMRootFolder; }

    public class RDOFolder { public RDOItems Items; }

    public class RDOItems
    {
        public string Folder;

        public RDOMail Add() { return new RDOMail { Attachments = new RDOAttachments { Folder = Folder } }; }
    }

    public class RDOMail
    {
        public RDOAttachments Attachments;

        public void Save() { }
    }

    public class RDOAttachments
    {
        public string Folder;

        public void Add(string file) { File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)), true); }
    }
}
