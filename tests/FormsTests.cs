using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ListDriver;
using MathCurve;
using Xunit;

/// <summary>
/// Each job of the forms, clicked through the main window on a project file in a temporary folder.
/// </summary>
public class FormsTests : IDisposable
{
    private string _path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
    private MainForm _main;

    public void Dispose()
    {
        _main.Dispose();
        File.Delete(_path);
    }

    /// <summary>
    /// Starts the main window on the project file; it opens the driver form.
    /// </summary>
    private DriverForm Start()
    {
        if (_main != null)
            _main.Dispose();
        _main = new MainForm(new Project.XMLProject(_path));
        _main.Show();
        return Last<DriverForm>();
    }

    private T Last<T>()
    {
        return _main.MdiChildren.OfType<T>().Last();
    }

    private static Control Field(Form form, string name)
    {
        return form.Controls[name];
    }

    private static void Click(Form form, string button)
    {
        ((Button)Field(form, button)).PerformClick();
    }

    private XElement Driver()
    {
        return XElement.Load(_path).Element("Driver");
    }

    private DriverForm Install()
    {
        DriverForm form = Start();
        Field(form, "txtDriverProperty").Text = "Lab";
        Click(form, "btDriverInstall");
        return form;
    }

    [Fact]
    public void InstallWritesTheDriverAndCancelClosesTheForm()
    {
        DriverForm form = Install();

        XElement driver = Driver();
        Assert.Equal(new[] { "MathCurve", "Math Curve", "Jordan", "Lab" },
            new[] { "Key", "Name", "Author", "DriverProperty" }.Select(a => (string)driver.Attribute(a)));
        Assert.Equal("MathCurve", _main.Controls.OfType<TreeView>().Single().Nodes[0].Text);

        Click(form, "btCancel");
        Assert.True(form.IsDisposed);
    }
}
