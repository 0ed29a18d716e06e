using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// <summary>
    /// A random name keeps each test on its own file; the file does not exist yet, so the first
    /// project starts empty.
    /// </summary>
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
        // Disposing the previous window leaves only one open. The new window reloads the file from
        // disk, so a second Start shows only what was saved.
        if (_main != null)
            _main.Dispose();
        _main = new MainForm(new Project.XMLProject(_path));
        _main.Show();
        // Showing the window runs its OnLoad, which opens a driver form; that form is the last MDI
        // child.
        return Last<DriverForm>();
    }

    private T Last<T>()
    {
        // Throws where no child of that type is open.
        return _main.MdiChildren.OfType<T>().Last();
    }

    private static Control Field(Form form, string name)
    {
        // Looks the control up by Name among the form's direct children and gives null where none
        // has that name.
        return form.Controls[name];
    }

    private static void Click(Form form, string button)
    {
        ((Button)Field(form, button)).PerformClick();
    }

    /// <summary>
    /// Clicks the button and gives the text of the message box that it shows, closing that box.
    /// </summary>
    private static string Message(Form form, string button)
    {
        string text = null;
        // The message box is modal, but it pumps messages, so this timer keeps ticking while the
        // box is up and can close it, letting the click return.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                // The box is found by its type name, and its text is read from a private field by
                // reflection; where no box appears before the click returns, the text stays null.
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
            }
        };
        timer.Start();
        Click(form, button);
        timer.Dispose();
        return text;
    }

    private XElement Driver()
    {
        // Reads the saved file, not the project in memory; null once the driver element is
        // removed.
        return XElement.Load(_path).Element("Driver");
    }

    private TreeNode DriverEntry()
    {
        // The driver node is the single root node that RefreshDriver adds.
        return _main.Controls.OfType<TreeView>().Single().Nodes[0];
    }

    private string[] Listed()
    {
        return DriverEntry().Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
    }

    private static bool[] Enabled(Form form, params string[] names)
    {
        return names.Select(n => Field(form, n).Enabled).ToArray();
    }

    private DriverForm Install()
    {
        DriverForm form = Start();
        Field(form, "txtDriverProperty").Text = "Lab";
        Click(form, "btDriverInstall");
        return form;
    }

    private DeviceForm NewDevice()
    {
        Install();
        // Install leaves its own driver form open; the device form is opened from this second one.
        _main.OpenDriver();
        Click(Last<DriverForm>(), "btDeviceNew");
        return Last<DeviceForm>();
    }

    private DeviceForm AddDevice()
    {
        DeviceForm form = NewDevice();
        Field(form, "txtID").Text = "7";
        ((ComboBox)Field(form, "cmbMode")).SelectedIndex = 1;
        Field(form, "txtAmplitude").Text = "250";
        Click(form, "btDeviceAdd");
        return form;
    }

    private DeviceForm OpenDevice()
    {
        AddDevice();
        // The key is built from the ID 7 entered above, as the saved Key attribute shows.
        _main.OpenDevice("MathCurvID7");
        return Last<DeviceForm>();
    }

    [Fact]
    public void InstallWritesTheDriverAndCancelClosesTheForm()
    {
        DriverForm form = Install();

        XElement driver = Driver();
        Assert.Equal(new[] { "MathCurve", "Math Curve", "Jordan", "Lab" },
            new[] { "Key", "Name", "Author", "DriverProperty" }.Select(a => (string)driver.Attribute(a)));
        Assert.Equal("MathCurve", DriverEntry().Text);

        Click(form, "btCancel");
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void OpeningTheInstalledDriverShowsItsProperty()
    {
        Install();
        DriverForm form = Start();

        Assert.Equal("Lab", Field(form, "txtDriverProperty").Text);
        // The order is btDeviceNew, btDriverRemove, btDriverInstall: an installed driver allows a
        // new device and removal but not a second install.
        Assert.Equal(new[] { true, true, false }, Enabled(form, "btDeviceNew", "btDriverRemove", "btDriverInstall"));
    }

    [Fact]
    public void RemoveTakesTheDriverOutOfTheFile()
    {
        Install();
        _main.OpenDriver();
        DriverForm form = Last<DriverForm>();
        Click(form, "btDriverRemove");

        Assert.Null(Driver());
        Assert.Equal(new[] { false, false, true }, Enabled(form, "btDeviceNew", "btDriverRemove", "btDriverInstall"));
    }

    [Fact]
    public void NewDeviceClosesTheDriverFormAndOpensAnEmptyDevice()
    {
        DeviceForm form = NewDevice();

        // One driver form is left, the one opened by Install.
        Assert.Single(_main.MdiChildren.OfType<DriverForm>());
        Assert.Equal(new[] { true, false, false, true }, Enabled(form, "btDeviceAdd", "btDeviceModify", "btDeviceRemove", "txtID"));
        Assert.Equal("Sin", Field(form, "cmbMode").Text);
    }

    [Fact]
    public void AddWritesTheDeviceWithItsMemory()
    {
        AddDevice();

        XElement device = Driver().Element("Device");
        Assert.Equal(new[] { "MathCurvID7", "7", "Trangle", "250" },
            new[] { "Key", "ID", "Mode", "Amplitude" }.Select(a => (string)device.Attribute(a)));
        Assert.Equal(new[] { "0 Trangle The value of the Trangle.", "1 Rnd Random value." }, Memory(device, "InputRegister"));
        Assert.Equal(new[] { "0 Message string demo" }, Memory(device, "String"));
        Assert.Equal(new[] { "MathCurvID7" }, Listed());
    }

    private static string[] Memory(XElement device, string type)
    {
        // Each entry reads as index, name and description; this throws where any of the three
        // attributes is missing.
        return device.Elements(type).Select(m => m.Attribute("Index").Value + " " + m.Attribute("Name").Value + " " + m.Attribute("Description").Value).ToArray();
    }

    [Fact]
    public void OpeningADeviceShowsItsValuesWithTheIDLocked()
    {
        DeviceForm form = OpenDevice();

        Assert.Equal(new[] { "7", "250", "Trangle" }, new[] { "txtID", "txtAmplitude", "cmbMode" }.Select(n => Field(form, n).Text));
        Assert.Equal(new[] { false, true, true, false }, Enabled(form, "btDeviceAdd", "btDeviceModify", "btDeviceRemove", "txtID"));
    }

    [Fact]
    public void ModifyWritesTheNewModeAndAmplitude()
    {
        DeviceForm form = OpenDevice();
        ((ComboBox)Field(form, "cmbMode")).SelectedIndex = 0;
        Field(form, "txtAmplitude").Text = "99";
        Click(form, "btDeviceModify");

        XElement device = Driver().Element("Device");
        Assert.Equal(new[] { "Sin", "99" }, new[] { "Mode", "Amplitude" }.Select(a => (string)device.Attribute(a)));
    }

    [Fact]
    public void RemoveTakesTheDeviceOutOfTheFileAndTheList()
    {
        Click(OpenDevice(), "btDeviceRemove");

        Assert.Null(Driver().Element("Device"));
        Assert.Empty(Listed());
    }

    [Fact]
    public void AnIDAlreadyUsedIsNotAddedAgain()
    {
        DeviceForm form = AddDevice();
        Field(form, "txtAmplitude").Text = "1";

        // The amplitude typed here is 1, but the file keeps 250, so the refused add wrote nothing.
        Assert.Equal("There is a same ID in the devices.\n\rDevice is not added.", Message(form, "btDeviceAdd"));
        Assert.Equal("250", (string)Driver().Element("Device").Attribute("Amplitude"));
    }

    [Fact]
    public void InstallingTwiceSaysSoAndSwitchesTheButtons()
    {
        DriverForm form = Install();

        Assert.Equal("Math curve driver is already installed.", Message(form, "btDriverInstall"));
        Assert.Equal(new[] { true, true, false }, Enabled(form, "btDeviceNew", "btDriverRemove", "btDriverInstall"));
    }

    [Fact]
    public void TheDriverStaysWhileADeviceUsesIt()
    {
        AddDevice();
        _main.OpenDriver();

        Assert.Equal("Some devices are using this driver, you can not remove it!", Message(Last<DriverForm>(), "btDriverRemove"));
        Assert.NotNull(Driver());
    }

    [Fact]
    public void RemovingWhatIsGoneAlreadyIsRefused()
    {
        Install();
        _main.OpenDriver();
        DriverForm first = Last<DriverForm>();
        _main.OpenDriver();
        // The second driver form was opened before this removal; its own removal below finds
        // nothing to remove and is refused.
        Click(first, "btDriverRemove");
        Assert.Equal("Driver is not removed.", Message(Last<DriverForm>(), "btDriverRemove"));

        // This restarts the window on the saved file and installs the driver again before adding
        // the device.
        DeviceForm form = OpenDevice();
        _main.OpenDevice("MathCurvID7");
        // As with the driver, the device form opened second tries to remove a device that is
        // already gone.
        Click(form, "btDeviceRemove");
        Assert.Equal("Device not remove.", Message(Last<DeviceForm>(), "btDeviceRemove"));
    }
}
