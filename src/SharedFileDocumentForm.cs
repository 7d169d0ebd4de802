/*
 * Base window for a file document: it titles itself with kind and path, supplies fill-docked tabs,
 * and adds a tab showing the file's FileInfo in a property grid.
 */
namespace Desktop.WinForms;

public abstract class SharedFileDocumentForm(string path, Action<Exception, string> exceptionReporter, string kind) : Form
{
    protected string FilePath => path;

    protected override void OnLoad(EventArgs e)
    {
        Text = $"{kind} - {path}";
        base.OnLoad(e);
    }

    protected static TabControl CreateTabs() => new() { Dock = DockStyle.Fill };

    protected void AddPropertiesTab(TabControl tabs, string title) => tabs.TabPages.Add(new TabPage(title)
    {
        Controls = { new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = new FileInfo(path) } }
    });

    /// <summary>
    /// Passes an error and its operation name to the reporter given to the constructor.
    /// </summary>
    protected void HandleFailure(Exception ex, string operation) => exceptionReporter(ex, operation);
}
