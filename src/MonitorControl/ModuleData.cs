/*
 * Keeps one module's ID, IP, MAC and update time as strings, together with its ConnectionThread;
 * setData replaces all five together.
 */
namespace MonitorControl
{
    public class ModuleData
    {
        public string ID;
        public string IP;
        public string MAC;
        public string UpdateTime;
        public Form_Main.ConnectionThread m_connetThread;

        public void setData(string id, string ip, string mac, string updatetime, Form_Main.ConnectionThread thread)
        {
            this.ID = id;
            this.IP = ip;
            this.MAC = mac;
            this.UpdateTime = updatetime;
            this.m_connetThread = thread;
        }

        // true when this module's ConnectionThread already exists (Form_IPInstaller.getconnetThread)
        public bool ishaveConnetThread(string id)
        {
            // Stays false until setData stores a non-null thread, and turns false again if a later
            // setData passes null.
            return m_connetThread != null;
        }
    }
}
