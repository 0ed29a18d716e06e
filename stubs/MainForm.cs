// Stand-in for the host program: its start and its MDI main window, which lists the MathCurve driver
// with its devices and opens the driver's forms on them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListDriver
{
    /// <summary>
    /// The main window: the list of the driver and its devices, beside the forms it opens.
    /// </summary>
    public class MainForm : Form, IListDriver
    {
        private const string _DriverKey = "MathCurve";
        private Project.XMLProject _project;
        private TreeView _list = new TreeView();

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(new MainForm(new Project.XMLProject(args.Length > 0 ? args[0] : "Project.xml")));
        }

        public MainForm(Project.XMLProject project)
        {
            _project = project;
            Text = "Drivers";
            IsMdiContainer = true;
            ClientSize = new Size(760, 420);
            _list.Dock = DockStyle.Left;
            _list.Width = 220;
            _list.NodeMouseDoubleClick += (sender, e) =>
            {
                if (e.Node.Parent == null)
                    OpenDriver();
                else
                    OpenDevice(e.Node.Text);
            };
            Controls.Add(_list);
            RefreshDriver();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OpenDriver();
        }

        /// <summary>
        /// Lists the driver, installed or not, with the keys of its devices under it.
        /// </summary>
        public void RefreshDriver()
        {
            _project.DriverKey = _DriverKey;
            _list.Nodes.Clear();
            TreeNode driver = _list.Nodes.Add(_DriverKey);
            foreach (string key in _project.DeviceKeys)
                driver.Nodes.Add(key);
            driver.Expand();
        }

        public void OpenDriver()
        {
            MathCurve.DriverForm form = new MathCurve.DriverForm();
            form.Project = _project;
            form.MdiParent = this;
            _project.DriverKey = _DriverKey;
            form.SetDriverState(_project.GetDriver("Name") == null ? "New" : "Modify");
            form.Show();
        }

        public void OpenDevice(string key)
        {
            MathCurve.DeviceForm form = new MathCurve.DeviceForm();
            form.Project = _project;
            form.MdiParent = this;
            form.DeviceKey = key;
            form.SetDeviceState("Modify");
            form.Show();
        }
    }
}
