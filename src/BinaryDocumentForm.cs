/*
 * Shows a file as read-only hex text in one tab beside a properties tab. The text is read once the
 * form is shown, and read failures go to the base failure handler.
 */
namespace Desktop.WinForms;

/// <summary>Opens binary files as a hex dump preview in a native WinForms document.</summary>
public sealed class BinaryDocumentForm : SharedFileDocumentForm
{
    private readonly TextBox _hex;

    public BinaryDocumentForm(string path, Action<Exception, string> exceptionReporter)
        : base(path, exceptionReporter, "Binary")
    {
        // No wrapping plus a monospace font keeps each dump row on one line with aligned columns.
        _hex = new TextBox
        {
            Dock = DockStyle.Fill,
            Multiline = true,
            ReadOnly = true,
            WordWrap = false,
            ScrollBars = ScrollBars.Both,
            Font = new Font("Consolas", 10F)
        };
        TabControl tabs = CreateTabs();
        TabPage hexTab = new("Hex preview");
        hexTab.Controls.Add(_hex);
        tabs.TabPages.Add(hexTab);
        AddPropertiesTab(tabs, "File properties");
        Controls.Add(tabs);
        Shown += async (_, _) => await LoadAsync();
    }

    private async Task LoadAsync()
    {
        // Passing default supplies no cancellation token.
        try { _hex.Text = await BinaryFilePreview.ReadHexAsync(FilePath, default); }
        catch (Exception ex) { HandleFailure(ex, "Open binary document"); }
    }
}
