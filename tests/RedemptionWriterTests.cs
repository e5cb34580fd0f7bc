/*
 * Checks that writing a mail item with three attachments leaves only the two named ones as files
 * in the store's directory, each keeping its bytes, and that the log gets some text.
 */
using System.IO;
using System.Linq;
using Logger;
using PSTWriter;
using TORTEZA.SysMessagingItems;
using Xunit;

public class RedemptionWriterTests
{
    [Fact]
    public void WriteAddsSavedAttachmentsAndLogsTheOneWithoutAName()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string pst = Path.Combine(dir, "store.pst");
        string log = Path.Combine(dir, "writer.log");
        Directory.CreateDirectory(dir);
        MailItem item = new MailItem();
        // The leading ../ must not remain, as a.txt is expected directly inside the store.
        item.Attachments.Add(new Attachment { FileName = "../a.txt", AsArray = new byte[] { 1 } });
        item.Attachments.Add(new Attachment { DisplayName = "b.txt", AsArray = new byte[] { 2 } });
        // With neither name set, this attachment is expected to be left out.
        item.Attachments.Add(new Attachment { AsArray = new byte[] { 3 } });

        new RedemptionWriter(pst, new LogFile(log)).Write(item);

        Assert.Equal(new[] { "a.txt", "b.txt" }, Directory.GetFiles(pst).Select(Path.GetFileName).OrderBy(f => f));
        Assert.Equal(new byte[] { 1 }, File.ReadAllBytes(Path.Combine(pst, "a.txt")));
        Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(Path.Combine(pst, "b.txt")));
        // Only checks that the log is not empty, not what it says.
        Assert.NotEmpty(File.ReadAllText(log));
    }
}
