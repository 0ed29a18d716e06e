// Stand-in for the host program's ListDriver.IListDriver: what its main window, the MDI parent of the
// driver's forms, offers them.
namespace ListDriver
{
    public interface IListDriver
    {
        /// <summary>
        /// Rebuilds the main window's list of drivers and devices from the project.
        /// </summary>
        void RefreshDriver();
    }
}
