/*
 * Checks that a binary document form shows a hex dump of a 17-byte file and a properties tab.
 */
using Desktop.WinForms;

[TestClass]
public class BinaryDocumentFormTests
{
    [TestMethod]
    public void ShowsHexDumpAndProperties()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "ABCDEFGHIJKLMNOPQ");
        using BinaryDocumentForm form = new(path, (ex, _) => Assert.Fail(ex.Message));
        form.Show();
        Control tabs = form.Controls[0];
        Control hex = tabs.Controls[0].Controls[0];
        // The dump may appear later, so messages are pumped until text arrives or five seconds
        // pass.
        SpinWait.SpinUntil(() => { Application.DoEvents(); return hex.Text != ""; }, 5000);
        // Seventeen bytes give one full row, then a row at offset 10 hex holding the byte 51.
        Assert.AreEqual("00000000  41 42 43 44 45 46 47 48 49 4A 4B 4C 4D 4E 4F 50\r\n00000010  51\r\n", hex.Text);
        Assert.AreEqual("File properties", tabs.Controls[1].Text);
    }
}
