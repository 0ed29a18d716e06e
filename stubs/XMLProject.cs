// Stand-in for the host program's project file, Project.XMLProject: the drivers of a project and
// their devices, kept in an XML file. It holds only the members that the forms and the stand-in main
// window call.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Project
{
    /// <summary>
    /// A project of drivers and devices in an XML file. A driver or device is an element with the
    /// attributes Key and Name; its named values are further attributes, its memory entries are child
    /// elements named by their type, each with an Index, a Name and a Description.
    /// </summary>
    public class XMLProject
    {
        private string _path;
        private XElement _root;

        /// <summary>
        /// Loads the project file at the path where it exists, else starts an empty project.
        /// </summary>
        public XMLProject(string path)
        {
            _path = path;
            _root = File.Exists(path) ? XElement.Load(path) : new XElement("Project");
        }

        /// <summary>
        /// The key of the current driver.
        /// </summary>
        public string DriverKey { get; set; }

        /// <summary>
        /// The key of the current device, under the current driver.
        /// </summary>
        public string DeviceKey { get; set; }

        private XElement Driver
        {
            get { return Find(_root, "Driver", DriverKey); }
        }

        private XElement Device
        {
            get { return Find(Driver, "Device", DeviceKey); }
        }

        private static XElement Find(XElement parent, string type, string key)
        {
            return parent == null ? null : parent.Elements(type).FirstOrDefault(e => (string)e.Attribute("Key") == key);
        }

        /// <summary>
        /// Adds a driver and makes it current; false where a driver with that key is there.
        /// </summary>
        public bool DriverInstall(string key, string name)
        {
            if (!Add(_root, "Driver", key, name))
                return false;
            DriverKey = key;
            return true;
        }

        /// <summary>
        /// Adds a device under the current driver and makes it current; false where that driver has a
        /// device with that key.
        /// </summary>
        public bool DeviceAdd(string key, string name)
        {
            if (!Add(Driver, "Device", key, name))
                return false;
            DeviceKey = key;
            return true;
        }

        private static bool Add(XElement parent, string type, string key, string name)
        {
            if (Find(parent, type, key) != null)
                return false;
            parent.Add(new XElement(type, new XAttribute("Key", key), new XAttribute("Name", name)));
            return true;
        }

        /// <summary>
        /// Removes the current driver and writes the file; false where it is not there.
        /// </summary>
        public bool DriverRemove()
        {
            return Remove(Driver);
        }

        /// <summary>
        /// Removes a device and writes the file; false where it is not there.
        /// </summary>
        public bool DeviceRemove(string driverKey, string deviceKey)
        {
            return Remove(Find(Find(_root, "Driver", driverKey), "Device", deviceKey));
        }

        private bool Remove(XElement element)
        {
            if (element == null)
                return false;
            element.Remove();
            Save();
            return true;
        }

        /// <summary>
        /// The number of devices under the current driver.
        /// </summary>
        public int DeviceNum
        {
            get { return DeviceKeys.Count(); }
        }

        /// <summary>
        /// The keys of the devices under the current driver, for the main window's list.
        /// </summary>
        public IEnumerable<string> DeviceKeys
        {
            get { return Driver == null ? Enumerable.Empty<string>() : Driver.Elements("Device").Select(d => (string)d.Attribute("Key")); }
        }

        /// <summary>
        /// A named value of the current driver; null where it is missing.
        /// </summary>
        public string GetDriver(string name)
        {
            return Driver == null ? null : (string)Driver.Attribute(name);
        }

        public void SetDriver(string name, string value)
        {
            Driver.SetAttributeValue(name, value);
        }

        /// <summary>
        /// A named value of the current device; null where it is missing.
        /// </summary>
        public string GetDevice(string name)
        {
            return Device == null ? null : (string)Device.Attribute(name);
        }

        public void SetDevice(string name, string value)
        {
            Device.SetAttributeValue(name, value);
        }

        /// <summary>
        /// Leaves the current device with the memory entries 0 to number - 1 of the type.
        /// </summary>
        public void SetDeviceMemoryNumber(string type, int number)
        {
            XElement device = Device;
            device.Elements(type).Where(m => (int)m.Attribute("Index") >= number).Remove();
            for (int i = device.Elements(type).Count(); i < number; i++)
                device.Add(new XElement(type, new XAttribute("Index", i)));
        }

        public void SetDeviceMemoryName(string type, int index, string name)
        {
            Memory(type, index).SetAttributeValue("Name", name);
        }

        public void SetDeviceMemoryDescription(string type, int index, string description)
        {
            Memory(type, index).SetAttributeValue("Description", description);
        }

        private XElement Memory(string type, int index)
        {
            return Device.Elements(type).First(m => (int)m.Attribute("Index") == index);
        }

        /// <summary>
        /// Writes the project file.
        /// </summary>
        public void Save()
        {
            _root.Save(_path);
        }
    }
}
