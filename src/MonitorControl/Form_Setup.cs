/*
 * Dialog that shows the parent form's saved serial and network settings and hands the edited
 * values back to it. On load it fills each choice list from the parent's MenuInfo and then selects
 * the saved entries. OK passes every field to the parent's setup_parameter_wr and closes the
 * dialog, while Cancel only closes it. Either way, closing clears the parent's reference to this
 * dialog.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace MonitorControl
{
    public partial class Form_Setup : Form
    {
        Form_Main form_parent;

        public Form_Setup(Form_Main form)
        {
            this.form_parent = form;
            InitializeComponent();
        }

        // tab index = Constant.interfaceEnum
        public void setTabSelect(int index)
        {
            tabControl1.SelectedIndex = index;
        }

        private void Form_Setup_Load(object sender, EventArgs e)
        {
            // Every value shown comes from this one MenuInfo object, so the dialog reflects
            // whatever the parent holds at the moment it opens.
            MenuInfo minfo = form_parent.minfo;

            // Ports are listed as they exist when the dialog loads, so a port plugged in later
            // only appears after the dialog is reopened.
            comboBox_serialport.Items.AddRange(SerialPort.GetPortNames());
            comboBox_baudrate.Items.AddRange(minfo.baudrateName);
            comboBox_databit.Items.AddRange(minfo.databitName);
            comboBox_paritybit.Items.AddRange(minfo.paritybitName);
            comboBox_stopbit.Items.AddRange(minfo.stopbitName);
            comboBox_flowcontrol.Items.AddRange(minfo.flowcontrolName);

            // Text is used instead of SelectedIndex, so a saved port that is absent from the list
            // is still shown.
            comboBox_serialport.Text = minfo.serialport;
            // The lists must be filled before these assignments, because an index outside a list's
            // range throws ArgumentOutOfRangeException; for example, a saved baudrate of 2 selects
            // the third entry of baudrateName.
            comboBox_baudrate.SelectedIndex = minfo.baudrate;
            comboBox_databit.SelectedIndex = minfo.databit;
            comboBox_paritybit.SelectedIndex = minfo.paritybit;
            comboBox_stopbit.SelectedIndex = minfo.stopbit;
            comboBox_flowcontrol.SelectedIndex = minfo.flowcontrol;

            textBox_ipaddress.Text = minfo.ipaddress;
            textBox_netmask.Text = minfo.netmask;
            textBox_gateway.Text = minfo.gateway;
            textBox_macaddress.Text = minfo.macaddress;
            // A saved value outside the control's Minimum to Maximum range makes this assignment
            // throw.
            numericUpDown_udpport.Value = minfo.udpport;
            numericUpDown_tcpport.Value = minfo.tcpport;

            Console.WriteLine("[Setup] Form_Setup_Load - OK : tab={0}", tabControl1.SelectedIndex);
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // The choices are passed as list positions, not text, so they stay indices into the
            // MenuInfo name arrays.
            form_parent.setup_parameter_wr(comboBox_serialport.Text,
                comboBox_baudrate.SelectedIndex, comboBox_databit.SelectedIndex, comboBox_paritybit.SelectedIndex,
                comboBox_stopbit.SelectedIndex, comboBox_flowcontrol.SelectedIndex,
                textBox_ipaddress.Text, textBox_netmask.Text, textBox_gateway.Text, textBox_macaddress.Text,
                (int)numericUpDown_udpport.Value, (int)numericUpDown_tcpport.Value);
            Console.WriteLine("[Setup] OK");
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Console.WriteLine("[Setup] Cancel");
            this.Close();
        }

        private void Form_Setup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the parent's form_setup field so it no longer refers to this closed dialog.
            form_parent.form_setup = null;
        }
    }
}
