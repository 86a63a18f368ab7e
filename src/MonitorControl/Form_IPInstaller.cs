/*
 * Lists network modules that answer a UDP broadcast and lets the user pick some of them for
 * Form_Main. The Update button toggles a TcpUdpServer. Each reply is passed through Invoke to
 * listview_add, which refreshes the row with the same IP or adds a new one. modelID maps each IP
 * to its model number, and setID can change that number later. getModules and getAllModules read
 * the rows back as ModuleData, joined with any connection thread stored in ip_thread under that
 * IP.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Server;
using System.Collections;
using System.Collections.Generic;

namespace MonitorControl
{
    public partial class Form_IPInstaller : Form
    {
        /// <summary>
        /// Parent form; supplies the port settings in minfo and the position used on load, and has
        /// its form_ipinstaller reference cleared when this form closes.
        /// </summary>
        Form_Main form_parent;
        /// <summary>
        /// Static, so every instance of this form shares one server; it is replaced each time
        /// scanning starts.
        /// </summary>
        static TcpUdpServer server = null;
        /// <summary>
        /// Maps an IP string to its boxed int model number; -1 is shown as "Unknown" and 101 as
        /// "ALL".
        /// </summary>
        Hashtable modelID;
        /// <summary>
        /// True while the server is running; button_update_Click and FormClosing use it to decide
        /// whether to stop the server.
        /// </summary>
        bool start_stop_status_flag;
        public Form_Main.ConnectionThread thread;
        /// <summary>
        /// Model number given to every row that comes from a broadcast reply, so those rows show as
        /// "Unknown".
        /// </summary>
        public int unknownModel = -1;
        /// <summary>
        /// Maps an IP string to a Form_Main.ConnectionThread, filled through setHashIp_thread.
        /// </summary>
        public Hashtable ip_thread = new Hashtable();

        public Form_IPInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor creates modelID and hooks OnListviewAdd; the list handlers need
        /// both.
        /// </summary>
        public Form_IPInstaller(Form_Main form)
        {
            this.form_parent = form;
            InitializeComponent();

            modelID = new Hashtable();
            OnListviewAdd += new EventHandlerlistviewAdd(listview_add);
        }

        private void Form_IPInstaller_Load(object sender, EventArgs e)
        {
            Init_ListViewEx();
            // With the range -1 to 101, numericUpDown_modelid_ValueChanged wraps the value when it
            // reaches either end.
            numericUpDown_modelid.Minimum = -1;
            numericUpDown_modelid.Maximum = 101;

            start_stop_status(false);

            // Matches the parent's width and places the form at the point given by the parent's
            // getParentLocation_BottomLeft.
            this.Size = new System.Drawing.Size(form_parent.Width, this.Size.Height);
            this.Location = form_parent.getParentLocation_BottomLeft();
            Console.WriteLine("IPInstaller >> serialport={0}, baudrate={1}, databit={2}, paritybit={3}, stopbit={4}, flowcontrol={5}, udpport={6}, tcpport={7}",
                form_parent.minfo.serialport,
                form_parent.minfo.baudrate,
                form_parent.minfo.databit,
                form_parent.minfo.paritybit,
                form_parent.minfo.stopbit,
                form_parent.minfo.flowcontrol,
                form_parent.minfo.udpport,
                form_parent.minfo.tcpport);
        }

        private void Init_ListViewEx()
        {
            try
            {
                // Clear removes the columns as well as the items, so the five columns are built
                // again here.
                listViewEx1.Clear();
                // Column 0 holds the row number; the other code reads model ID, IP, MAC and time
                // from sub-items 1 to 4.
                listViewEx1.Columns.Add("");
                listViewEx1.Columns.Add("Model ID");
                listViewEx1.Columns.Add("IP");
                listViewEx1.Columns.Add("MAC");
                listViewEx1.Columns.Add("Update Time");

                listViewEx1.Columns[0].Width = 40;
                listViewEx1.Columns[1].Width = 80;
                listViewEx1.Columns[2].Width = 110;
                listViewEx1.Columns[3].Width = 140;
                listViewEx1.Columns[4].Width = 130;

                for (int i = 0; i < 5; i++)
                {
                    listViewEx1.Columns[i].TextAlign = HorizontalAlignment.Center; //Center
                }

                listViewEx1.GridLines = true;
                listViewEx1.View = View.Details; //View.Details
                listViewEx1.CheckBoxes = true;
                listViewEx1.FullRowSelect = true;
                Console.WriteLine("[IPInstaller] Init_ListViewEx - OK");
            }
            catch (Exception ex)
            {
                Console.WriteLine("[IPInstaller] Error. {0}\r\n{1}", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Sets the button to "Update" (light blue) when stopped or "Stop" (orange) when running,
        /// and records the state.
        /// </summary>
        private void start_stop_status(bool flag)
        {
            if (!flag)
            {
                button_update.Text = "Update";
                button_update.BackColor = System.Drawing.Color.LightBlue;
            }
            else
            {
                button_update.Text = "Stop";
                button_update.BackColor = System.Drawing.Color.Orange;
            }

            start_stop_status_flag = flag;
        }

        delegate void EventHandlerlistviewAdd(int id, string ipaddr, string macaddr);
        event EventHandlerlistviewAdd OnListviewAdd;

        /// <summary>
        /// Adds a row for an IP that is not yet listed; for an IP already listed, listview_update
        /// refreshes that row instead.
        /// </summary>
        public void listview_add(int id, string ipaddr, string macaddr)
        {
            int i = 0;
            try
            {
                // The row number is the count before adding plus one: with 3 rows the new row
                // shows "4".
                i = listViewEx1.Items.Count;
                if (!listview_update(id, ipaddr, macaddr))
                {
                    // Hashtable.Add throws if the IP is already a key, and the catch below only
                    // logs it, so no row is added then.
                    modelID.Add(ipaddr, id);
                    ListViewItem item = new ListViewItem(string.Format("{0}", i + 1));
                    // A new row shows "Unknown" for -1 and the plain number for any other id.
                    if (id == -1)
                    {
                        item.SubItems.Add("Unknown");
                    }
                    else
                    {
                        item.SubItems.Add(string.Format("{0}", id));
                    }
                    item.SubItems.Add(string.Format("{0}", ipaddr));
                    item.SubItems.Add(string.Format("{0}", macaddr));
                    item.SubItems.Add(string.Format("{0}", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss")));
                    listViewEx1.Items.Add(item);
                    listViewEx1.Items[listViewEx1.Items.Count - 1].EnsureVisible();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("[IPInstaller] Error. {0}\r\n{1}", ex.Message, ex.StackTrace);
            }
        }

        public void listView_Clear()
        {
            listViewEx1.Clear();
        }

        /// <summary>
        /// Looks for the first row whose IP column equals ipaddr and rewrites its columns with the
        /// current time. Returns false if there is no such row. The model column takes the modelID
        /// entry when one exists, so a later broadcast reply with -1 does not overwrite a number
        /// set through setID.
        /// </summary>
        private bool listview_update(int id, string ipaddr, string macaddr)
        {
            for (int i = 0; i < listViewEx1.Items.Count; i++)
            {
                if (listViewEx1.Items[i].SubItems[2].Text.Equals(ipaddr))
                {
                    if (modelID.ContainsKey(ipaddr))
                    {
                        if ((int)modelID[ipaddr] == 101 )
                        {
                            listViewEx1.Items[i].SubItems[1].Text = "ALL";
                        }
                        else if ((int)modelID[ipaddr] == -1 )
                        {
                            listViewEx1.Items[i].SubItems[1].Text = "Unknown";
                        }
                        else
                        {
                            listViewEx1.Items[i].SubItems[1].Text = string.Format("{0}", modelID[ipaddr]);
                        }
                        
                    }
                    else
                    {
                        listViewEx1.Items[i].SubItems[1].Text = string.Format("{0}", id);
                    }
                    listViewEx1.Items[i].SubItems[2].Text = string.Format("{0}", ipaddr);
                    listViewEx1.Items[i].SubItems[3].Text = string.Format("{0}", macaddr);
                    listViewEx1.Items[i].SubItems[4].Text = string.Format("{0}", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss"));
                    listViewEx1.Items[i].EnsureVisible();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Toggles scanning. On start it clears the rows and modelID, so each scan lists only
        /// modules that reply to it.
        /// </summary>
        private void button_update_Click(object sender, EventArgs e)
        {
            if (!start_stop_status_flag)
            {
                listViewEx1.Items.Clear();
                modelID.Clear();

                // The server is built for broadcast on the UDP port from the parent's settings.
                server = new TcpUdpServer(ServerType.BROADCAST, "127.0.0.1", form_parent.minfo.udpport);
                server.OnDataReceived += Datahandler;
                server.Start();

                start_stop_status(true);
                // Unchecking ALL raises checkBox_all_CheckedChanged, which unchecks every row.
                checkBox_all.Checked = false;
            }
            else
            {
                server.Stop();
                start_stop_status(false);
            }
        }

        /// <summary>
        /// Counts received replies for the log line only.
        /// </summary>
        int recv_cnt;
        /// <summary>
        /// Called by the server for each reply; sender carries the data. Buffer1 and Buffer2 are
        /// read as ASCII text for the IP and MAC.
        /// </summary>
        private void Datahandler(object sender, EventArgs e)
        {
            ArgsData data = (ArgsData)sender;
            string ip = Encoding.ASCII.GetString(data.Buffer1);
            string mac = Encoding.ASCII.GetString(data.Buffer2);
            Console.WriteLine("[IPInstaller] Received.{0} : dest_ip=[{1}], dest_mac=[{2}]", recv_cnt++, ip, mac);
            // Invoke runs listview_add on the thread that owns the controls, because a list view
            // may only be changed from that thread.
            this.Invoke(OnListviewAdd, new object[] { unknownModel, ip, mac });
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedIndexCollection selection = listViewEx1.SelectedIndices;

                foreach (int itemrow in selection)
                {
                    string ip = listViewEx1.Items[itemrow].SubItems[2].Text;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("[IPInstaller] Error. {0}\r\n{1}", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Sets every row's check box to match ALL, so getModules returns either all rows or none
        /// right after a toggle.
        /// </summary>
        private void checkBox_all_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_all.Checked)
            {
                for (int i = 0; i < listViewEx1.Items.Count; i++)
                {
                    listViewEx1.Items[i].Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < listViewEx1.Items.Count; i++)
                {
                    listViewEx1.Items[i].Checked = false;
                }
            }
        }

        private void Form_IPInstaller_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (start_stop_status_flag)
            {
                // Stops the server only if it is running.
                server.Stop();
            }
            form_parent.form_ipinstaller = null;
        }

        /// <summary>
        /// Adds or refreshes a row by hand from the spinner and text box, with a MAC of all zeros.
        /// </summary>
        private void button_sample_add_Click(object sender, EventArgs e)
        {
            int model_id = (int)numericUpDown_modelid.Value;
            string ip = string.Format("{0}", textBox_sample_ip.Text);
            listview_add(model_id, ip, "00-00-00-00-00-00");
        }

        Int32 test_cnt;
        private void button_check_test_Click(object sender, EventArgs e)
        {
            List<ModuleData> modules = getModules();
            for (int i = 0; i < modules.Count; i++)
            {
                ModuleData data = modules[i];
                string id = data.ID;
                string ip = data.IP;
                string mac = data.MAC;
                string updatetime = data.UpdateTime;
            }
        }

        /// <summary>
        /// Counts the checked rows, which matches the number of entries getModules returns.
        /// </summary>
        public int getModulesCount()
        {
            int count = 0;
            for (int i = 0; i < listViewEx1.Items.Count; i++)
            {
                if (listViewEx1.Items[i].Checked)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Hashtable.Add throws if a thread is already stored for this IP.
        /// </summary>
        public void setHashIp_thread(string ip, Form_Main.ConnectionThread thread)
        {
            ip_thread.Add(ip, thread);
        }

        /// <summary>
        /// The Hashtable indexer gives null for an IP with no stored thread, so null is returned
        /// then. The result is also kept in the public thread field.
        /// </summary>
        public Form_Main.ConnectionThread getconnetThread(String ip)
        {
            thread = (Form_Main.ConnectionThread)ip_thread[ip];
            if (thread == null)
            {
                return null;
            }
            return thread;
        }

        /// <summary>
        /// Stores a new model number for the IP and rewrites the model column of the matching row,
        /// using "ALL" for 101 and "Unknown" for -1. An IP that is not yet in modelID is only added
        /// to the map, and no row changes. Returns model_id unchanged.
        /// </summary>
        public int setID(string ipaddr, int model_id)
        {
            if (modelID.ContainsKey(ipaddr))
            {
                Console.WriteLine("모델키 업데이트");
                modelID[ipaddr] = model_id;

                for (int i = 0; i < listViewEx1.Items.Count; i++)
                {
                    if (listViewEx1.Items[i].SubItems[2].Text.Equals(ipaddr))
                    {
                        if (modelID.ContainsKey(ipaddr))
                        {
                            if ((int)modelID[ipaddr] == 101)
                            {
                                listViewEx1.Items[i].SubItems[1].Text = "ALL";
                            }
                            else if ((int)modelID[ipaddr] == -1)
                            {
                                listViewEx1.Items[i].SubItems[1].Text = "Unknown";
                            }
                            else
                            {
                                listViewEx1.Items[i].SubItems[1].Text = string.Format("{0}", modelID[ipaddr]);
                            }
                        }
                    }
                    else
                    {
                        Console.WriteLine("여긴타면 안되는곳!22222!!");
                    }
                }
            }
            else
            {
                Console.WriteLine("여긴타면 안되는곳!!!!!!");
                modelID.Add(ipaddr, model_id);
            }

            return model_id;
        }

        /// <summary>
        /// Builds one ModuleData per row, checked or not, from the column texts and the IP's
        /// connection thread, which may be null.
        /// </summary>
        public List<ModuleData> getAllModules()
        {
            ModuleData data;
            List<ModuleData> array_module = new List<ModuleData>();
            array_module.Clear();

            for (int i = 0; i < listViewEx1.Items.Count; i++)
            {
                string id = listViewEx1.Items[i].SubItems[1].Text;
                string ip = listViewEx1.Items[i].SubItems[2].Text;
                string mac = listViewEx1.Items[i].SubItems[3].Text;
                string updatetime = listViewEx1.Items[i].SubItems[4].Text;

                data = new ModuleData();
                data.setData(id, ip, mac, updatetime, getconnetThread(ip));
                array_module.Add(data);
            }
            return array_module;
        }

        /// <summary>
        /// Same as getAllModules, but only for checked rows.
        /// </summary>
        public List<ModuleData> getModules()
        {
            ModuleData data;
            List<ModuleData> array_module = new List<ModuleData>();
            array_module.Clear();

            for (int i = 0; i < listViewEx1.Items.Count; i++)
            {
                if (listViewEx1.Items[i].Checked)
                {
                    string id = listViewEx1.Items[i].SubItems[1].Text;
                    string ip = listViewEx1.Items[i].SubItems[2].Text;
                    string mac = listViewEx1.Items[i].SubItems[3].Text;
                    string updatetime = listViewEx1.Items[i].SubItems[4].Text;

                    data = new ModuleData();
                    data.setData(id, ip, mac, updatetime, getconnetThread(ip));
                    array_module.Add(data);
                }
            }
            return array_module;
        }

        /// <summary>
        /// Wraps the spinner so it never stays at its outer limits. Stepping down to -1 sets 100,
        /// and stepping up to 101 sets 0. The new value is not a limit, so the nested ValueChanged
        /// call changes nothing.
        /// </summary>
        private void numericUpDown_modelid_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown_modelid.Value == numericUpDown_modelid.Minimum)
            {
                numericUpDown_modelid.Value = numericUpDown_modelid.Maximum - 1;
            }
            else if (numericUpDown_modelid.Value == numericUpDown_modelid.Maximum)
            {
                numericUpDown_modelid.Value = numericUpDown_modelid.Minimum + 1;
            }
        }

        private void listViewEx1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }
    }
}
