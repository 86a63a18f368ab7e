/*
 * A small dialog that edits the registry key PortThread reads: port name, baud, open and close
 * strings, delay, terminator code and whether to append it. On load each control takes the stored
 * value if one exists and otherwise keeps the designer default (COM1, 9600, 10000, 13, terminator
 * on), which matches the worker's own defaults. Ok writes all seven values and closes; Cancel
 * closes without writing.
 */
namespace MonitorControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public class frmConfigurate : Form
    {
        private CheckBox chkTerminator;
        private IContainer components = null;
        private Button btnCancel;
        private Label label1;
        private NumericUpDown nudDelay;
        private NumericUpDown nudTerminator;
        private Label lblCloseString;
        private Label lblBaud;
        private Label lblComPort;
        private Button btnOk;
        private Label lblOpenString;
        private TextBox txtBuad;
        private TextBox txtCloseString;
        private TextBox txtComPort;
        private TextBox txtOpenString;

        public frmConfigurate()
        {
            this.InitializeComponent();
        }

        private void chkTerminator_CheckedChanged(object sender, EventArgs e)
        {
            // The terminator code field appears only while the terminator is enabled; it starts
            // visible because the checkbox starts checked.
            this.nudTerminator.Visible = this.chkTerminator.Checked;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();		
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                string keyName = "Software\\ZalnoDorMonitorPowerCOM";

                // CreateSubKey creates the key if it is missing, so the first save works on a
                // fresh machine.
                RegistryKey RegProfileKey = Registry.CurrentUser.CreateSubKey(keyName);

                RegProfileKey.SetValue("ComPort", txtComPort.Text, RegistryValueKind.String);
                RegProfileKey.SetValue("Baud", txtBuad.Text, RegistryValueKind.String);
                RegProfileKey.SetValue("OpenString", txtOpenString.Text, RegistryValueKind.String);
                RegProfileKey.SetValue("CloseString", txtCloseString.Text, RegistryValueKind.String);
                RegProfileKey.SetValue("DelayInSec", this.nudDelay.Value, RegistryValueKind.DWord);
                RegProfileKey.SetValue("Terminator", this.nudTerminator.Value, RegistryValueKind.DWord);
                // A bool is stored as the string "True" or "False", which both this form and
                // PortThread read back with bool.Parse.
                RegProfileKey.SetValue("TerminatorEnable", this.chkTerminator.Checked);                
                RegProfileKey.Close();

                this.Close();		
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        private void frmConfigurate_Load(object sender, EventArgs e)
        {
            try
            {
                string keyName = "Software\\ZalnoDorMonitorPowerCOM";

                // Returns null when nothing was ever saved, which leaves every designer default in
                // place.
                RegistryKey RegProfileKey = Registry.CurrentUser.OpenSubKey(keyName);
		
                //If RegProfileKey is null then set default value on the port string
                if(RegProfileKey != null)
                {
                    //COM port name
                    if(RegProfileKey.GetValue("ComPort") != null)
                        txtComPort.Text = (string) RegProfileKey.GetValue("ComPort");

                    //COM port baud rate
                    if(RegProfileKey.GetValue("Baud") != null)
                        txtBuad.Text = (string) RegProfileKey.GetValue("Baud");

                    if(RegProfileKey.GetValue("OpenString") != null)
                        txtOpenString.Text = (string) RegProfileKey.GetValue("OpenString");

                    if(RegProfileKey.GetValue("CloseString") != null)
                        txtCloseString.Text = (string) RegProfileKey.GetValue("CloseString");

                    // Unboxes the stored DWord; a value outside the control's Minimum to Maximum
                    // range throws and skips the remaining fields.
                    if(RegProfileKey.GetValue("DelayInSec") != null)
                        this.nudDelay.Value = (int) RegProfileKey.GetValue("DelayInSec");

                    if(RegProfileKey.GetValue("Terminator") != null)
                        this.nudTerminator.Value = (int) RegProfileKey.GetValue("Terminator");

                    if(RegProfileKey.GetValue("TerminatorEnable") != null)
                        this.chkTerminator.Checked = bool.Parse(RegProfileKey.GetValue("TerminatorEnable").ToString());
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the NumericUpDown setup so their values are applied
        /// together once initialisation ends.
        /// </summary>
        private void InitializeComponent()
        {
            this.nudTerminator = new NumericUpDown();
            this.txtComPort = new TextBox();
            this.lblComPort = new Label();
            this.lblBaud = new Label();
            this.txtBuad = new TextBox();
            this.txtCloseString = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.txtOpenString = new TextBox();
            this.lblCloseString = new Label();
            this.lblOpenString = new Label();
            this.chkTerminator = new CheckBox();
            this.label1 = new Label();
            this.nudDelay = new NumericUpDown();
            ((ISupportInitialize) this.nudTerminator).BeginInit();
            ((ISupportInitialize) this.nudDelay).BeginInit();
            base.SuspendLayout();
            this.nudTerminator.Location = new System.Drawing.Point(301, 33);
            this.nudTerminator.Margin = new Padding(2);
            this.nudTerminator.Name = "nudTerminator";
            this.nudTerminator.Size = new System.Drawing.Size(72, 20);
            this.nudTerminator.TabIndex = 5;
            this.nudTerminator.TextAlign = HorizontalAlignment.Right;
            this.nudTerminator.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.txtComPort.Location = new System.Drawing.Point(59, 9);
            this.txtComPort.Margin = new Padding(2);
            this.txtComPort.Name = "txtComPort";
            this.txtComPort.Size = new System.Drawing.Size(76, 20);
            this.txtComPort.TabIndex = 1;
            this.txtComPort.Text = "COM1";
            this.lblComPort.AutoSize = true;
            this.lblComPort.Location = new System.Drawing.Point(8, 16);
            this.lblComPort.Margin = new Padding(2, 0, 2, 0);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(47, 13);
            this.lblComPort.TabIndex = 17;
            this.lblComPort.Text = "ComPort";
            this.lblBaud.AutoSize = true;
            this.lblBaud.Location = new System.Drawing.Point(8, 40);
            this.lblBaud.Margin = new Padding(2, 0, 2, 0);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Size = new System.Drawing.Size(31, 13);
            this.lblBaud.TabIndex = 16;
            this.lblBaud.Text = "baud";
            this.txtBuad.Location = new System.Drawing.Point(59, 33);
            this.txtBuad.Margin = new Padding(2);
            this.txtBuad.Name = "txtBuad";
            this.txtBuad.Size = new System.Drawing.Size(76, 20);
            this.txtBuad.TabIndex = 2;
            this.txtBuad.Text = "9600";
            this.txtCloseString.Location = new System.Drawing.Point(80, 83);
            this.txtCloseString.Margin = new Padding(2);
            this.txtCloseString.Name = "txtCloseString";
            this.txtCloseString.Size = new System.Drawing.Size(293, 20);
            this.txtCloseString.TabIndex = 7;
            this.btnOk.Location = new System.Drawing.Point(298, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(11, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.txtOpenString.Location = new System.Drawing.Point(80, 59);
            this.txtOpenString.Margin = new Padding(2);
            this.txtOpenString.Name = "txtOpenString";
            this.txtOpenString.Size = new System.Drawing.Size(293, 20);
            this.txtOpenString.TabIndex = 6;
            this.lblCloseString.AutoSize = true;
            this.lblCloseString.Location = new System.Drawing.Point(12, 90);
            this.lblCloseString.Name = "lblCloseString";
            this.lblCloseString.Size = new System.Drawing.Size(63, 13);
            this.lblCloseString.TabIndex = 27;
            this.lblCloseString.Text = "CloseString:";
            this.lblOpenString.AutoSize = true;
            this.lblOpenString.Location = new System.Drawing.Point(12, 66);
            this.lblOpenString.Name = "lblOpenString";
            this.lblOpenString.Size = new System.Drawing.Size(63, 13);
            this.lblOpenString.TabIndex = 28;
            this.lblOpenString.Text = "OpenString:";
            this.chkTerminator.AutoSize = true;
            this.chkTerminator.Checked = true;
            this.chkTerminator.CheckState = CheckState.Checked;
            this.chkTerminator.Location = new System.Drawing.Point(142, 36);
            this.chkTerminator.Name = "chkTerminator";
            this.chkTerminator.Size = new System.Drawing.Size(104, 17);
            this.chkTerminator.TabIndex = 4;
            this.chkTerminator.Text = "Terminator Char:";
            this.chkTerminator.UseVisualStyleBackColor = true;
            this.chkTerminator.CheckedChanged += new EventHandler(this.chkTerminator_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(139, 16);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Check Interval (Milliseconds):";
            this.nudDelay.Location = new System.Drawing.Point(283, 9);
            this.nudDelay.Margin = new Padding(2);
            this.nudDelay.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudDelay.Name = "nudDelay";
            this.nudDelay.Size = new System.Drawing.Size(90, 20);
            this.nudDelay.TabIndex = 3;
            this.nudDelay.TextAlign = HorizontalAlignment.Right;
            this.nudDelay.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoSize = true;
            this.ClientSize = new Size(380, 141);
            base.Controls.Add(this.nudDelay);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.chkTerminator);
            base.Controls.Add(this.lblOpenString);
            base.Controls.Add(this.lblCloseString);
            base.Controls.Add(this.txtOpenString);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.nudTerminator);
            base.Controls.Add(this.txtComPort);
            base.Controls.Add(this.lblComPort);
            base.Controls.Add(this.lblBaud);
            base.Controls.Add(this.txtBuad);
            base.Controls.Add(this.txtCloseString);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmConfigurate";
            base.ShowIcon = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.TopMost = true;
            base.Load += new EventHandler(this.frmConfigurate_Load);
            ((ISupportInitialize) this.nudTerminator).EndInit();
            ((ISupportInitialize) this.nudDelay).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
