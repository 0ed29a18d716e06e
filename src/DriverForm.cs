/*
 * Installs or removes the MathCurve driver in a shared project object and hands off to DeviceForm
 * to add devices. Project must be set before SetDriverState("Modify") or any button click, since
 * each of them reads _project. The buttons switch between two layouts: install-only, or new-device
 * plus remove. After a successful change, the handlers ask the MDI parent, cast to
 * ListDriver.IListDriver, to refresh its driver list.
 */
using System;
using System.Windows.Forms;

namespace MathCurve
{
    /// <summary>
    /// Form for user to change driver setting.
    /// 這個畫面是讓使用者修改 Driver 設定。
    /// </summary>
    public partial class DriverForm : Form
    {
        /// <summary>
        /// Fixed driver key, the same value DeviceForm uses, so both forms address one driver
        /// entry.
        /// </summary>
        private string _DriverKey = "MathCurve";

        /// <summary>
        /// Constructor for <seealso cref="DriverForm"/>.
        /// </summary>
        public DriverForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The current project.
        /// 目前的專案。
        /// </summary>
        public Project.XMLProject Project
        {
            set { _project = value; }
        }

        /// <summary>
        /// Set this form's state after the state changed form the main window.
        /// 當主畫面將此畫面狀態改變後，把現在這畫面也改成相同的狀態。
        /// </summary>
        public void SetDriverState(string State)
        {
            // Any state other than "New" or "Modify" leaves the buttons as they are.
            switch(State)
            {
                case "New":
                    btDeviceNew.Enabled = false;
                    btDriverRemove.Enabled = false;
                    btDriverInstall.Enabled = true;
                    return;
                case "Modify":
                    btDeviceNew.Enabled = true;
                    btDriverRemove.Enabled = true;
                    btDriverInstall.Enabled = false;
                    // Only this branch reloads the property text from the project; "New" keeps
                    // whatever the text box already holds.
                    txtDriverProperty.Text = _project.GetDriver("DriverProperty");
                    return;
            }
        }

        /// <summary>
        /// Install driver.
        /// </summary>
        private void btDriverInstall_Click(object sender, EventArgs e)
        {
            // A false result is reported as the driver already being installed.
            if (_project.DriverInstall(_DriverKey, "Math Curve"))
            {
                _project.SetDriver("Author", "Jordan");
                _project.SetDriver("DriverProperty", txtDriverProperty.Text);
                _project.Save();
                ((ListDriver.IListDriver)MdiParent).RefreshDriver();
            }
            else
            {
                MessageBox.Show("Math curve driver is already installed.");
                // Switches to the same button layout as the "Modify" state, but without reloading
                // the property text.
                btDeviceNew.Enabled = true;
                btDriverRemove.Enabled = true;
                btDriverInstall.Enabled = false;
            }
        }

        /// <summary>
        /// Remove driver.
        /// </summary>
        private void btDriverRemove_Click(object sender, EventArgs e)
        {
            // DriverKey is set here because DeviceNum and DriverRemove take no key of their own.
            _project.DriverKey = _DriverKey;
            if(_project.DeviceNum > 0)
            {
                MessageBox.Show("Some devices are using this driver, you can not remove it!");
                return;
            }

            if (_project.DriverRemove())
            {
                btDeviceNew.Enabled = false;
                btDriverRemove.Enabled = false;
                btDriverInstall.Enabled = true;
                ((ListDriver.IListDriver)MdiParent).RefreshDriver();
            }
            else
                MessageBox.Show("Driver is not removed.");
        }
 
        /// <summary>
        /// Open the DeviceForm to add a device.
        /// 開啟 DeviceForm 增加一個 Device 。
        /// </summary>
        private void btDeviceNew_Click(object sender, EventArgs e)
        {
            // The new DeviceForm shares this project and MDI parent, starts in "New" state, and
            // then this form closes.
            this.Visible = false;
            DeviceForm form = new DeviceForm();
            form.Project = _project;
            form.MdiParent = MdiParent;
            form.SetDeviceState("New");
            form.Show();
            Close();
        }
 
        /// <summary>
        /// Close this form.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
