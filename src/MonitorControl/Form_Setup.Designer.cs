namespace MonitorControl
{
    partial class Form_Setup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_serial = new System.Windows.Forms.TabPage();
            this.tabPage_tcpip = new System.Windows.Forms.TabPage();
            this.label_serialport = new System.Windows.Forms.Label();
            this.comboBox_serialport = new System.Windows.Forms.ComboBox();
            this.label_baudrate = new System.Windows.Forms.Label();
            this.comboBox_baudrate = new System.Windows.Forms.ComboBox();
            this.label_databit = new System.Windows.Forms.Label();
            this.comboBox_databit = new System.Windows.Forms.ComboBox();
            this.label_paritybit = new System.Windows.Forms.Label();
            this.comboBox_paritybit = new System.Windows.Forms.ComboBox();
            this.label_stopbit = new System.Windows.Forms.Label();
            this.comboBox_stopbit = new System.Windows.Forms.ComboBox();
            this.label_flowcontrol = new System.Windows.Forms.Label();
            this.comboBox_flowcontrol = new System.Windows.Forms.ComboBox();
            this.label_ipaddress = new System.Windows.Forms.Label();
            this.textBox_ipaddress = new System.Windows.Forms.TextBox();
            this.label_netmask = new System.Windows.Forms.Label();
            this.textBox_netmask = new System.Windows.Forms.TextBox();
            this.label_gateway = new System.Windows.Forms.Label();
            this.textBox_gateway = new System.Windows.Forms.TextBox();
            this.label_macaddress = new System.Windows.Forms.Label();
            this.textBox_macaddress = new System.Windows.Forms.TextBox();
            this.label_udpport = new System.Windows.Forms.Label();
            this.numericUpDown_udpport = new System.Windows.Forms.NumericUpDown();
            this.label_tcpport = new System.Windows.Forms.Label();
            this.numericUpDown_tcpport = new System.Windows.Forms.NumericUpDown();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage_serial.SuspendLayout();
            this.tabPage_tcpip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_udpport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tcpport)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_serial);
            this.tabControl1.Controls.Add(this.tabPage_tcpip);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(270, 210);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_serial
            // 
            this.tabPage_serial.Controls.Add(this.label_serialport);
            this.tabPage_serial.Controls.Add(this.comboBox_serialport);
            this.tabPage_serial.Controls.Add(this.label_baudrate);
            this.tabPage_serial.Controls.Add(this.comboBox_baudrate);
            this.tabPage_serial.Controls.Add(this.label_databit);
            this.tabPage_serial.Controls.Add(this.comboBox_databit);
            this.tabPage_serial.Controls.Add(this.label_paritybit);
            this.tabPage_serial.Controls.Add(this.comboBox_paritybit);
            this.tabPage_serial.Controls.Add(this.label_stopbit);
            this.tabPage_serial.Controls.Add(this.comboBox_stopbit);
            this.tabPage_serial.Controls.Add(this.label_flowcontrol);
            this.tabPage_serial.Controls.Add(this.comboBox_flowcontrol);
            this.tabPage_serial.Location = new System.Drawing.Point(4, 22);
            this.tabPage_serial.Name = "tabPage_serial";
            this.tabPage_serial.Size = new System.Drawing.Size(262, 184);
            this.tabPage_serial.TabIndex = 0;
            this.tabPage_serial.Text = "SERIAL";
            this.tabPage_serial.UseVisualStyleBackColor = true;
            // 
            // label_serialport
            // 
            this.label_serialport.AutoSize = true;
            this.label_serialport.Location = new System.Drawing.Point(12, 18);
            this.label_serialport.Name = "label_serialport";
            this.label_serialport.TabIndex = 0;
            this.label_serialport.Text = "Port";
            // 
            // comboBox_serialport
            // 
            this.comboBox_serialport.Location = new System.Drawing.Point(110, 15);
            this.comboBox_serialport.Name = "comboBox_serialport";
            this.comboBox_serialport.Size = new System.Drawing.Size(130, 21);
            this.comboBox_serialport.TabIndex = 1;
            // 
            // label_baudrate
            // 
            this.label_baudrate.AutoSize = true;
            this.label_baudrate.Location = new System.Drawing.Point(12, 45);
            this.label_baudrate.Name = "label_baudrate";
            this.label_baudrate.TabIndex = 2;
            this.label_baudrate.Text = "Baud rate";
            // 
            // comboBox_baudrate
            // 
            this.comboBox_baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baudrate.Location = new System.Drawing.Point(110, 42);
            this.comboBox_baudrate.Name = "comboBox_baudrate";
            this.comboBox_baudrate.Size = new System.Drawing.Size(130, 21);
            this.comboBox_baudrate.TabIndex = 3;
            // 
            // label_databit
            // 
            this.label_databit.AutoSize = true;
            this.label_databit.Location = new System.Drawing.Point(12, 72);
            this.label_databit.Name = "label_databit";
            this.label_databit.TabIndex = 4;
            this.label_databit.Text = "Data bits";
            // 
            // comboBox_databit
            // 
            this.comboBox_databit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_databit.Location = new System.Drawing.Point(110, 69);
            this.comboBox_databit.Name = "comboBox_databit";
            this.comboBox_databit.Size = new System.Drawing.Size(130, 21);
            this.comboBox_databit.TabIndex = 5;
            // 
            // label_paritybit
            // 
            this.label_paritybit.AutoSize = true;
            this.label_paritybit.Location = new System.Drawing.Point(12, 99);
            this.label_paritybit.Name = "label_paritybit";
            this.label_paritybit.TabIndex = 6;
            this.label_paritybit.Text = "Parity";
            // 
            // comboBox_paritybit
            // 
            this.comboBox_paritybit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_paritybit.Location = new System.Drawing.Point(110, 96);
            this.comboBox_paritybit.Name = "comboBox_paritybit";
            this.comboBox_paritybit.Size = new System.Drawing.Size(130, 21);
            this.comboBox_paritybit.TabIndex = 7;
            // 
            // label_stopbit
            // 
            this.label_stopbit.AutoSize = true;
            this.label_stopbit.Location = new System.Drawing.Point(12, 126);
            this.label_stopbit.Name = "label_stopbit";
            this.label_stopbit.TabIndex = 8;
            this.label_stopbit.Text = "Stop bits";
            // 
            // comboBox_stopbit
            // 
            this.comboBox_stopbit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stopbit.Location = new System.Drawing.Point(110, 123);
            this.comboBox_stopbit.Name = "comboBox_stopbit";
            this.comboBox_stopbit.Size = new System.Drawing.Size(130, 21);
            this.comboBox_stopbit.TabIndex = 9;
            // 
            // label_flowcontrol
            // 
            this.label_flowcontrol.AutoSize = true;
            this.label_flowcontrol.Location = new System.Drawing.Point(12, 153);
            this.label_flowcontrol.Name = "label_flowcontrol";
            this.label_flowcontrol.TabIndex = 10;
            this.label_flowcontrol.Text = "Flow control";
            // 
            // comboBox_flowcontrol
            // 
            this.comboBox_flowcontrol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_flowcontrol.Location = new System.Drawing.Point(110, 150);
            this.comboBox_flowcontrol.Name = "comboBox_flowcontrol";
            this.comboBox_flowcontrol.Size = new System.Drawing.Size(130, 21);
            this.comboBox_flowcontrol.TabIndex = 11;
            // 
            // tabPage_tcpip
            // 
            this.tabPage_tcpip.Controls.Add(this.label_ipaddress);
            this.tabPage_tcpip.Controls.Add(this.textBox_ipaddress);
            this.tabPage_tcpip.Controls.Add(this.label_netmask);
            this.tabPage_tcpip.Controls.Add(this.textBox_netmask);
            this.tabPage_tcpip.Controls.Add(this.label_gateway);
            this.tabPage_tcpip.Controls.Add(this.textBox_gateway);
            this.tabPage_tcpip.Controls.Add(this.label_macaddress);
            this.tabPage_tcpip.Controls.Add(this.textBox_macaddress);
            this.tabPage_tcpip.Controls.Add(this.label_udpport);
            this.tabPage_tcpip.Controls.Add(this.numericUpDown_udpport);
            this.tabPage_tcpip.Controls.Add(this.label_tcpport);
            this.tabPage_tcpip.Controls.Add(this.numericUpDown_tcpport);
            this.tabPage_tcpip.Location = new System.Drawing.Point(4, 22);
            this.tabPage_tcpip.Name = "tabPage_tcpip";
            this.tabPage_tcpip.Size = new System.Drawing.Size(262, 184);
            this.tabPage_tcpip.TabIndex = 1;
            this.tabPage_tcpip.Text = "TCP/IP";
            this.tabPage_tcpip.UseVisualStyleBackColor = true;
            // 
            // label_ipaddress
            // 
            this.label_ipaddress.AutoSize = true;
            this.label_ipaddress.Location = new System.Drawing.Point(12, 18);
            this.label_ipaddress.Name = "label_ipaddress";
            this.label_ipaddress.TabIndex = 0;
            this.label_ipaddress.Text = "IP address";
            // 
            // textBox_ipaddress
            // 
            this.textBox_ipaddress.Location = new System.Drawing.Point(110, 15);
            this.textBox_ipaddress.Name = "textBox_ipaddress";
            this.textBox_ipaddress.Size = new System.Drawing.Size(130, 21);
            this.textBox_ipaddress.TabIndex = 1;
            // 
            // label_netmask
            // 
            this.label_netmask.AutoSize = true;
            this.label_netmask.Location = new System.Drawing.Point(12, 45);
            this.label_netmask.Name = "label_netmask";
            this.label_netmask.TabIndex = 2;
            this.label_netmask.Text = "Netmask";
            // 
            // textBox_netmask
            // 
            this.textBox_netmask.Location = new System.Drawing.Point(110, 42);
            this.textBox_netmask.Name = "textBox_netmask";
            this.textBox_netmask.Size = new System.Drawing.Size(130, 21);
            this.textBox_netmask.TabIndex = 3;
            // 
            // label_gateway
            // 
            this.label_gateway.AutoSize = true;
            this.label_gateway.Location = new System.Drawing.Point(12, 72);
            this.label_gateway.Name = "label_gateway";
            this.label_gateway.TabIndex = 4;
            this.label_gateway.Text = "Gateway";
            // 
            // textBox_gateway
            // 
            this.textBox_gateway.Location = new System.Drawing.Point(110, 69);
            this.textBox_gateway.Name = "textBox_gateway";
            this.textBox_gateway.Size = new System.Drawing.Size(130, 21);
            this.textBox_gateway.TabIndex = 5;
            // 
            // label_macaddress
            // 
            this.label_macaddress.AutoSize = true;
            this.label_macaddress.Location = new System.Drawing.Point(12, 99);
            this.label_macaddress.Name = "label_macaddress";
            this.label_macaddress.TabIndex = 6;
            this.label_macaddress.Text = "MAC address";
            // 
            // textBox_macaddress
            // 
            this.textBox_macaddress.Location = new System.Drawing.Point(110, 96);
            this.textBox_macaddress.Name = "textBox_macaddress";
            this.textBox_macaddress.Size = new System.Drawing.Size(130, 21);
            this.textBox_macaddress.TabIndex = 7;
            // 
            // label_udpport
            // 
            this.label_udpport.AutoSize = true;
            this.label_udpport.Location = new System.Drawing.Point(12, 126);
            this.label_udpport.Name = "label_udpport";
            this.label_udpport.TabIndex = 8;
            this.label_udpport.Text = "UDP port";
            // 
            // numericUpDown_udpport
            // 
            this.numericUpDown_udpport.Location = new System.Drawing.Point(110, 123);
            this.numericUpDown_udpport.Name = "numericUpDown_udpport";
            this.numericUpDown_udpport.Size = new System.Drawing.Size(130, 21);
            this.numericUpDown_udpport.TabIndex = 9;
            this.numericUpDown_udpport.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label_tcpport
            // 
            this.label_tcpport.AutoSize = true;
            this.label_tcpport.Location = new System.Drawing.Point(12, 153);
            this.label_tcpport.Name = "label_tcpport";
            this.label_tcpport.TabIndex = 10;
            this.label_tcpport.Text = "TCP port";
            // 
            // numericUpDown_tcpport
            // 
            this.numericUpDown_tcpport.Location = new System.Drawing.Point(110, 150);
            this.numericUpDown_tcpport.Name = "numericUpDown_tcpport";
            this.numericUpDown_tcpport.Size = new System.Drawing.Size(130, 21);
            this.numericUpDown_tcpport.TabIndex = 11;
            this.numericUpDown_tcpport.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(126, 232);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(207, 232);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 2;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // Form_Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 267);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Setup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Setup_FormClosing);
            this.Load += new System.EventHandler(this.Form_Setup_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_serial.ResumeLayout(false);
            this.tabPage_serial.PerformLayout();
            this.tabPage_tcpip.ResumeLayout(false);
            this.tabPage_tcpip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_udpport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tcpport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_serial;
        private System.Windows.Forms.TabPage tabPage_tcpip;
        private System.Windows.Forms.Label label_serialport;
        private System.Windows.Forms.ComboBox comboBox_serialport;
        private System.Windows.Forms.Label label_baudrate;
        private System.Windows.Forms.ComboBox comboBox_baudrate;
        private System.Windows.Forms.Label label_databit;
        private System.Windows.Forms.ComboBox comboBox_databit;
        private System.Windows.Forms.Label label_paritybit;
        private System.Windows.Forms.ComboBox comboBox_paritybit;
        private System.Windows.Forms.Label label_stopbit;
        private System.Windows.Forms.ComboBox comboBox_stopbit;
        private System.Windows.Forms.Label label_flowcontrol;
        private System.Windows.Forms.ComboBox comboBox_flowcontrol;
        private System.Windows.Forms.Label label_ipaddress;
        private System.Windows.Forms.TextBox textBox_ipaddress;
        private System.Windows.Forms.Label label_netmask;
        private System.Windows.Forms.TextBox textBox_netmask;
        private System.Windows.Forms.Label label_gateway;
        private System.Windows.Forms.TextBox textBox_gateway;
        private System.Windows.Forms.Label label_macaddress;
        private System.Windows.Forms.TextBox textBox_macaddress;
        private System.Windows.Forms.Label label_udpport;
        private System.Windows.Forms.NumericUpDown numericUpDown_udpport;
        private System.Windows.Forms.Label label_tcpport;
        private System.Windows.Forms.NumericUpDown numericUpDown_tcpport;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
