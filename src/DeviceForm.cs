using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MathCurve
{
    /// <summary>
    /// Form for user to modify device's attributes.
    /// 這個畫面是讓使用者修改 Device 屬性所呈現的畫面。
    /// </summary>
    public partial class DeviceForm : Form
    {
        /// <summary>
        /// Must match the driver key in DriverForm, since devices are added and removed under this
        /// driver.
        /// </summary>
        private string _DriverKey = "MathCurve";
        private string _DeviceKey = "Sin";
 
        /// <summary>
        /// Constructor for <seealso cref="DeviceForm"/>.
        /// </summary>
        public DeviceForm()
        {
            InitializeComponent();
        }
 
        /// <summary>
        /// The current project.
        /// 目前的專案。
        /// </summary>
        public Project.XMLProject Project
        {
            set{ _project = value; }
        }
 
        /// <summary>
        /// Set the device to current form before open this form.
        /// 當傳送這個值到這個畫面之前，會先開啟 Device 到目前的畫面。
        /// </summary>
        public string DeviceKey
        {
            // Project must be assigned before this setter runs, because it reads through _project
            // at once.
            set
            {
                _DeviceKey = value;
                // The reads below come from the driver and device selected by these two keys, so
                // both are set first.
                _project.DriverKey = _DriverKey;
                _project.DeviceKey = _DeviceKey;
                txtID.Text = _project.GetDevice("ID");
                txtAmplitude.Text = _project.GetDevice("Amplitude");
                cmbMode.Text = _project.GetDevice("Mode");
            }
        }
 
        /// <summary>
        /// Set this form's state after the state changed form the main window(DriverForm).
        /// 當 DriverForm 將此畫面狀態改變後，把現在這畫面也改成相同的狀態。
        /// </summary>
        public void SetDeviceState(string State)
        {
            // Any state other than "New" or "Modify" leaves the controls as they are.
            switch(State)
            {
                case "New":
                    btDeviceAdd.Enabled = true;
                    btDeviceModify.Enabled = false;
                    btDeviceRemove.Enabled = false;
                    txtID.Enabled = true;
                    // Index 0 is "Sin", the first mode item; the drop-down list keeps the mode
                    // text to one of the items.
                    cmbMode.SelectedIndex = 0;
                    return;
                case "Modify":
                    btDeviceAdd.Enabled = false;
                    btDeviceModify.Enabled = true;
                    btDeviceRemove.Enabled = true;
                    // The ID forms the device key, so it stays fixed once the device exists.
                    txtID.Enabled = false;
                    return;
            }
        }
 
        /// <summary>
        /// Add a device with the information on the form.
        /// 以畫面上的值增加一個 Device 。
        /// </summary>
        private void btDeviceAdd_Click(object sender, EventArgs e)
        {
            // The key is the prefix plus the typed ID, e.g. ID "1" gives "MathCurvID1".
            _DeviceKey = "MathCurvID" + txtID.Text;
            _project.DriverKey = _DriverKey;
            // A false result means the key already exists; nothing is written and the message
            // below is shown.
            if(_project.DeviceAdd(_DeviceKey, "MathCurvID" + txtID.Text))
            {
                // Attributes and registers are written only for a new key; register 0 takes the
                // mode name, e.g. "Sin" described as "The value of the Sin.".
                _project.SetDevice("ID", txtID.Text);
                _project.SetDevice("Mode", cmbMode.Text);
                _project.SetDevice("Amplitude", txtAmplitude.Text);

                //設定為 2 個 InputRegister//
                _project.SetDeviceMemoryNumber("InputRegister", 2);
                //設定第 0 個 InputRegister 的 Name//
                _project.SetDeviceMemoryName("InputRegister", 0, cmbMode.Text);
                //設定第 0 個 InputRegister 的 Description//
                _project.SetDeviceMemoryDescription("InputRegister", 0, "The value of the " + cmbMode.Text + ".");
                //設定第 1 個 InputRegister 的 Name//
                _project.SetDeviceMemoryName("InputRegister", 1, "Rnd");
                //設定第 1 個 InputRegister 的 Description//
                _project.SetDeviceMemoryDescription("InputRegister", 1, "Random value.");
                //設定為 1 個 String//
                _project.SetDeviceMemoryNumber("String", 1);
                //設定第 0 個 String 的 Name//
                _project.SetDeviceMemoryName("String", 0, "Message");
                //設定第 0 個 String 的 Description//
                _project.SetDeviceMemoryDescription("String", 0, "string demo");

                //儲存資料//
                _project.Save();
                //更新主畫面//
                ((ListDriver.IListDriver)MdiParent).RefreshDriver();

                return;
            }

            MessageBox.Show("There is a same ID in the devices.\n\rDevice is not added.");
        }

        /// <summary>
        /// Modify the current device's attribute with the data on the form.
        /// 以目前畫面上的資料修改現在的 Device 屬性。
        /// </summary>
        private void btDeviceModify_Click(object sender, EventArgs e)
        {
            _project.DriverKey = _DriverKey;
            _project.DeviceKey = _DeviceKey;

            _project.SetDevice("Mode", cmbMode.Text);
            _project.SetDevice("Amplitude", txtAmplitude.Text);
            _project.Save();

            ((ListDriver.IListDriver)MdiParent).RefreshDriver();
        }

        /// <summary>
        /// Close this form.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btDeviceRemove_Click(object sender, EventArgs e)
        {
            if (!_project.DeviceRemove(_DriverKey, _DeviceKey))
            {
                MessageBox.Show("Device not remove.");
                return;
            }
            ((ListDriver.IListDriver)this.MdiParent).RefreshDriver();
        }
    }
}
