namespace MonitorControl
{
    partial class Form_Main
    {
        #region Vars
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Dispose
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
        #endregion
        #region Form_Main
        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.button_setting = new System.Windows.Forms.Button();
            this.comboBox_connect = new System.Windows.Forms.ComboBox();
            this.button_connect = new System.Windows.Forms.Button();
            this.button_ipinstaller = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox_ipinstaller_attach = new System.Windows.Forms.CheckBox();
            this.button_conv_test = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.debugModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugModeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.debugModeOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HowtoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_receive = new System.Windows.Forms.GroupBox();
            this.textBox_receive = new System.Windows.Forms.TextBox();
            this.groupBox_send = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_send = new System.Windows.Forms.TextBox();
            this.button_send = new System.Windows.Forms.Button();
            this.groupBox_content = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.powerOn = new System.Windows.Forms.Button();
            this.powerOff = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_modelid = new MonitorControl.NumbericUPDownEx();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_source = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ZoomradioButton4_3 = new System.Windows.Forms.RadioButton();
            this.ZoomradioButton16_9 = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.UsersettingGroup = new System.Windows.Forms.GroupBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.BnumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.GnumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.RnumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.colorTemp = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Contrast_numeric = new System.Windows.Forms.NumericUpDown();
            this.Contrast_trackBar = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.Brightness_numeric = new System.Windows.Forms.NumericUpDown();
            this.Bright_trackBar = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Image_SEND = new System.Windows.Forms.Button();
            this.Image_READ = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.Phase_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.PhaseTrack = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.Clock_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ClockTrack = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.Sound_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Sound_trackBar = new System.Windows.Forms.TrackBar();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.ImageRotateOFF_radioButton = new System.Windows.Forms.RadioButton();
            this.ImageRotateON_radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.KeylockOFF_radioButton = new System.Windows.Forms.RadioButton();
            this.KeylockON_radioButton = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.Languege_comboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Input_comboBox = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.domainUpDown1 = new System.Windows.Forms.DomainUpDown();
            this.TransparancynumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TransparancytrackBar = new System.Windows.Forms.TrackBar();
            this.label25 = new System.Windows.Forms.Label();
            this.RotationcomboBox = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.TmercomboBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.OSDReadbutton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_receive.SuspendLayout();
            this.groupBox_send.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox_content.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.UsersettingGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BnumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GnumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RnumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Contrast_numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Contrast_trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Brightness_numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bright_trackBar)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Phase_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhaseTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Clock_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockTrack)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sound_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sound_trackBar)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TransparancynumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransparancytrackBar)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_modelid)).BeginInit();
            this.SuspendLayout();
            // 
            // button_setting
            // 
            this.button_setting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_setting.Location = new System.Drawing.Point(11, 19);
            this.button_setting.Name = "button_setting";
            this.button_setting.Size = new System.Drawing.Size(84, 23);
            this.button_setting.TabIndex = 7;
            this.button_setting.Text = "Setting";
            this.button_setting.UseVisualStyleBackColor = true;
            this.button_setting.Click += new System.EventHandler(this.button_setting_Click);
            // 
            // comboBox_connect
            // 
            this.comboBox_connect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_connect.FormattingEnabled = true;
            this.comboBox_connect.Location = new System.Drawing.Point(127, 21);
            this.comboBox_connect.Name = "comboBox_connect";
            this.comboBox_connect.Size = new System.Drawing.Size(121, 20);
            this.comboBox_connect.TabIndex = 8;
            this.comboBox_connect.SelectedIndexChanged += new System.EventHandler(this.comboBox_connect_SelectedIndexChanged);
            // 
            // button_connect
            // 
            this.button_connect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_connect.Location = new System.Drawing.Point(254, 20);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(84, 23);
            this.button_connect.TabIndex = 7;
            this.button_connect.Text = "Start";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // button_ipinstaller
            // 
            this.button_ipinstaller.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_ipinstaller.Location = new System.Drawing.Point(373, 20);
            this.button_ipinstaller.Name = "button_ipinstaller";
            this.button_ipinstaller.Size = new System.Drawing.Size(84, 23);
            this.button_ipinstaller.TabIndex = 10;
            this.button_ipinstaller.Text = "IP Installer";
            this.button_ipinstaller.UseVisualStyleBackColor = true;
            this.button_ipinstaller.Click += new System.EventHandler(this.button_ipinstaller_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button12);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.checkBox_ipinstaller_attach);
            this.groupBox1.Controls.Add(this.button_conv_test);
            this.groupBox1.Controls.Add(this.comboBox_connect);
            this.groupBox1.Controls.Add(this.button_ipinstaller);
            this.groupBox1.Controls.Add(this.button_connect);
            this.groupBox1.Controls.Add(this.button_setting);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(5, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(856, 52);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(542, 19);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(98, 25);
            this.button12.TabIndex = 14;
            this.button12.Text = "Model Search";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(777, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "pq pop";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox_ipinstaller_attach
            // 
            this.checkBox_ipinstaller_attach.AutoSize = true;
            this.checkBox_ipinstaller_attach.Location = new System.Drawing.Point(464, 24);
            this.checkBox_ipinstaller_attach.Name = "checkBox_ipinstaller_attach";
            this.checkBox_ipinstaller_attach.Size = new System.Drawing.Size(59, 16);
            this.checkBox_ipinstaller_attach.TabIndex = 12;
            this.checkBox_ipinstaller_attach.Text = "Attach";
            this.checkBox_ipinstaller_attach.UseVisualStyleBackColor = true;
            this.checkBox_ipinstaller_attach.CheckedChanged += new System.EventHandler(this.checkBox_ipinstaller_attach_CheckedChanged);
            // 
            // button_conv_test
            // 
            this.button_conv_test.Location = new System.Drawing.Point(685, 17);
            this.button_conv_test.Name = "button_conv_test";
            this.button_conv_test.Size = new System.Drawing.Size(75, 23);
            this.button_conv_test.TabIndex = 11;
            this.button_conv_test.Text = "conv";
            this.button_conv_test.UseVisualStyleBackColor = true;
            this.button_conv_test.Visible = false;
            this.button_conv_test.Click += new System.EventHandler(this.button_conv_test_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugModeToolStripMenuItem,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(5, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(856, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // debugModeToolStripMenuItem
            // 
            this.debugModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugModeToolStripMenuItem1,
            this.debugModeOffToolStripMenuItem});
            this.debugModeToolStripMenuItem.Name = "debugModeToolStripMenuItem";
            this.debugModeToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.debugModeToolStripMenuItem.Text = "Debug Mode";
            // 
            // debugModeToolStripMenuItem1
            // 
            this.debugModeToolStripMenuItem1.Name = "debugModeToolStripMenuItem1";
            this.debugModeToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.debugModeToolStripMenuItem1.Text = "Debug Mode On";
            this.debugModeToolStripMenuItem1.Click += new System.EventHandler(this.debugModeToolStripMenuItem1_Click);
            // 
            // debugModeOffToolStripMenuItem
            // 
            this.debugModeOffToolStripMenuItem.Name = "debugModeOffToolStripMenuItem";
            this.debugModeOffToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.debugModeOffToolStripMenuItem.Text = "Debug Mode Off";
            this.debugModeOffToolStripMenuItem.Click += new System.EventHandler(this.debugModeOffToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem,
            this.HowtoToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(42, 20);
            this.toolStripMenuItem1.Text = "Help";
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.versionToolStripMenuItem.Text = "Version";
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // HowtoToolStripMenuItem
            // 
            this.HowtoToolStripMenuItem.Name = "HowtoToolStripMenuItem";
            this.HowtoToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.HowtoToolStripMenuItem.Text = "How to ..";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(5, 76);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_content);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(856, 414);
            this.splitContainer1.SplitterDistance = 241;
            this.splitContainer1.TabIndex = 12;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox_receive, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox_send, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(230, 414);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox_receive
            // 
            this.groupBox_receive.Controls.Add(this.textBox_receive);
            this.groupBox_receive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_receive.Location = new System.Drawing.Point(3, 147);
            this.groupBox_receive.Name = "groupBox_receive";
            this.groupBox_receive.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.groupBox_receive.Size = new System.Drawing.Size(224, 264);
            this.groupBox_receive.TabIndex = 3;
            this.groupBox_receive.TabStop = false;
            this.groupBox_receive.Text = "Receive";
            // 
            // textBox_receive
            // 
            this.textBox_receive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_receive.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_receive.Location = new System.Drawing.Point(5, 14);
            this.textBox_receive.Multiline = true;
            this.textBox_receive.Name = "textBox_receive";
            this.textBox_receive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_receive.Size = new System.Drawing.Size(214, 245);
            this.textBox_receive.TabIndex = 0;
            // 
            // groupBox_send
            // 
            this.groupBox_send.Controls.Add(this.tableLayoutPanel2);
            this.groupBox_send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_send.Location = new System.Drawing.Point(3, 3);
            this.groupBox_send.Name = "groupBox_send";
            this.groupBox_send.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.groupBox_send.Size = new System.Drawing.Size(224, 138);
            this.groupBox_send.TabIndex = 2;
            this.groupBox_send.TabStop = false;
            this.groupBox_send.Text = "Send";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.textBox_send, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.button_send, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 14);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(214, 119);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // textBox_send
            // 
            this.textBox_send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_send.Location = new System.Drawing.Point(3, 32);
            this.textBox_send.Multiline = true;
            this.textBox_send.Name = "textBox_send";
            this.textBox_send.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_send.Size = new System.Drawing.Size(208, 84);
            this.textBox_send.TabIndex = 0;
            // 
            // button_send
            // 
            this.button_send.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_send.Location = new System.Drawing.Point(3, 3);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(84, 23);
            this.button_send.TabIndex = 1;
            this.button_send.Text = "Send";
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            // 
            // groupBox_content
            // 
            this.groupBox_content.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_content.Controls.Add(this.tabControl1);
            this.groupBox_content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_content.Location = new System.Drawing.Point(0, 4);
            this.groupBox_content.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBox_content.Name = "groupBox_content";
            this.groupBox_content.Padding = new System.Windows.Forms.Padding(7, 2, 7, 7);
            this.groupBox_content.Size = new System.Drawing.Size(611, 410);
            this.groupBox_content.TabIndex = 0;
            this.groupBox_content.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(7, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(10, 5);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(597, 387);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 11;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.button10);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.powerOn);
            this.tabPage1.Controls.Add(this.powerOff);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.numericUpDown_modelid);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.comboBox_source);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(589, 358);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Source";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(258, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "(ALL=101)";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(277, 101);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(74, 22);
            this.button10.TabIndex = 15;
            this.button10.Text = "READ";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "Power";
            // 
            // powerOn
            // 
            this.powerOn.Location = new System.Drawing.Point(184, 145);
            this.powerOn.Name = "powerOn";
            this.powerOn.Size = new System.Drawing.Size(58, 34);
            this.powerOn.TabIndex = 13;
            this.powerOn.Text = "ON";
            this.powerOn.UseVisualStyleBackColor = true;
            this.powerOn.Click += new System.EventHandler(this.powerOn_Click);
            // 
            // powerOff
            // 
            this.powerOff.Location = new System.Drawing.Point(120, 145);
            this.powerOff.Name = "powerOff";
            this.powerOff.Size = new System.Drawing.Size(58, 34);
            this.powerOff.TabIndex = 12;
            this.powerOff.Text = "OFF";
            this.powerOff.UseVisualStyleBackColor = true;
            this.powerOff.Click += new System.EventHandler(this.powerOff_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Location = new System.Drawing.Point(20, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(400, 3);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(0, 68);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox3.Size = new System.Drawing.Size(400, 3);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            // 
            // numericUpDown_modelid
            // 
            this.numericUpDown_modelid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDown_modelid.Location = new System.Drawing.Point(120, 31);
            this.numericUpDown_modelid.Maximum = new decimal(new int[] {
            102,
            0,
            0,
            0});
            this.numericUpDown_modelid.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_modelid.Name = "numericUpDown_modelid";
            this.numericUpDown_modelid.Size = new System.Drawing.Size(121, 21);
            this.numericUpDown_modelid.TabIndex = 3;
            this.numericUpDown_modelid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_modelid.ValueChanged += new System.EventHandler(this.numericUpDown_modelid_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "Source";
            // 
            // comboBox_source
            // 
            this.comboBox_source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_source.FormattingEnabled = true;
            this.comboBox_source.Location = new System.Drawing.Point(120, 103);
            this.comboBox_source.MaxDropDownItems = 10;
            this.comboBox_source.Name = "comboBox_source";
            this.comboBox_source.Size = new System.Drawing.Size(121, 20);
            this.comboBox_source.TabIndex = 9;
            this.comboBox_source.SelectedIndexChanged += new System.EventHandler(this.comboBox_source_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "Model ID";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ZoomradioButton4_3);
            this.tabPage2.Controls.Add(this.ZoomradioButton16_9);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.UsersettingGroup);
            this.tabPage2.Controls.Add(this.colorTemp);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.Contrast_numeric);
            this.tabPage2.Controls.Add(this.Contrast_trackBar);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.Brightness_numeric);
            this.tabPage2.Controls.Add(this.Bright_trackBar);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.Image_SEND);
            this.tabPage2.Controls.Add(this.Image_READ);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(589, 358);
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = "Image";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ZoomradioButton4_3
            // 
            this.ZoomradioButton4_3.AutoSize = true;
            this.ZoomradioButton4_3.Location = new System.Drawing.Point(190, 258);
            this.ZoomradioButton4_3.Name = "ZoomradioButton4_3";
            this.ZoomradioButton4_3.Size = new System.Drawing.Size(39, 16);
            this.ZoomradioButton4_3.TabIndex = 26;
            this.ZoomradioButton4_3.TabStop = true;
            this.ZoomradioButton4_3.Text = "4:3";
            this.ZoomradioButton4_3.UseVisualStyleBackColor = true;
            // 
            // ZoomradioButton16_9
            // 
            this.ZoomradioButton16_9.AutoSize = true;
            this.ZoomradioButton16_9.Location = new System.Drawing.Point(118, 258);
            this.ZoomradioButton16_9.Name = "ZoomradioButton16_9";
            this.ZoomradioButton16_9.Size = new System.Drawing.Size(45, 16);
            this.ZoomradioButton16_9.TabIndex = 25;
            this.ZoomradioButton16_9.TabStop = true;
            this.ZoomradioButton16_9.Text = "16:9";
            this.ZoomradioButton16_9.UseVisualStyleBackColor = true;
            this.ZoomradioButton16_9.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 258);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 12);
            this.label11.TabIndex = 24;
            this.label11.Text = "Zoom";
            // 
            // UsersettingGroup
            // 
            this.UsersettingGroup.Controls.Add(this.button11);
            this.UsersettingGroup.Controls.Add(this.label10);
            this.UsersettingGroup.Controls.Add(this.label9);
            this.UsersettingGroup.Controls.Add(this.label8);
            this.UsersettingGroup.Controls.Add(this.BnumericUpDown3);
            this.UsersettingGroup.Controls.Add(this.GnumericUpDown2);
            this.UsersettingGroup.Controls.Add(this.RnumericUpDown1);
            this.UsersettingGroup.Location = new System.Drawing.Point(346, 177);
            this.UsersettingGroup.Name = "UsersettingGroup";
            this.UsersettingGroup.Size = new System.Drawing.Size(191, 100);
            this.UsersettingGroup.TabIndex = 23;
            this.UsersettingGroup.TabStop = false;
            this.UsersettingGroup.Text = "User setting";
            this.UsersettingGroup.Visible = false;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(116, 38);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(67, 26);
            this.button11.TabIndex = 27;
            this.button11.Text = "READ";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 12);
            this.label10.TabIndex = 26;
            this.label10.Text = "B";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "G";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "R";
            // 
            // BnumericUpDown3
            // 
            this.BnumericUpDown3.Location = new System.Drawing.Point(52, 70);
            this.BnumericUpDown3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BnumericUpDown3.Name = "BnumericUpDown3";
            this.BnumericUpDown3.Size = new System.Drawing.Size(50, 21);
            this.BnumericUpDown3.TabIndex = 22;
            this.BnumericUpDown3.ValueChanged += new System.EventHandler(this.BnumericUpDown3_ValueChanged);
            // 
            // GnumericUpDown2
            // 
            this.GnumericUpDown2.Location = new System.Drawing.Point(52, 43);
            this.GnumericUpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.GnumericUpDown2.Name = "GnumericUpDown2";
            this.GnumericUpDown2.Size = new System.Drawing.Size(50, 21);
            this.GnumericUpDown2.TabIndex = 21;
            this.GnumericUpDown2.ValueChanged += new System.EventHandler(this.GnumericUpDown2_ValueChanged);
            // 
            // RnumericUpDown1
            // 
            this.RnumericUpDown1.Location = new System.Drawing.Point(52, 16);
            this.RnumericUpDown1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.RnumericUpDown1.Name = "RnumericUpDown1";
            this.RnumericUpDown1.Size = new System.Drawing.Size(50, 21);
            this.RnumericUpDown1.TabIndex = 20;
            this.RnumericUpDown1.ValueChanged += new System.EventHandler(this.RnumericUpDown1_ValueChanged);
            // 
            // colorTemp
            // 
            this.colorTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorTemp.FormattingEnabled = true;
            this.colorTemp.Items.AddRange(new object[] {
            "Warm",
            "Normal",
            "Cool",
            "User Setting"});
            this.colorTemp.Location = new System.Drawing.Point(109, 192);
            this.colorTemp.Name = "colorTemp";
            this.colorTemp.Size = new System.Drawing.Size(222, 20);
            this.colorTemp.TabIndex = 14;
            this.colorTemp.SelectedIndexChanged += new System.EventHandler(this.colorTemp_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 195);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "Color Temp";
            // 
            // Contrast_numeric
            // 
            this.Contrast_numeric.Location = new System.Drawing.Point(362, 135);
            this.Contrast_numeric.Name = "Contrast_numeric";
            this.Contrast_numeric.Size = new System.Drawing.Size(50, 21);
            this.Contrast_numeric.TabIndex = 18;
            this.Contrast_numeric.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // Contrast_trackBar
            // 
            this.Contrast_trackBar.Location = new System.Drawing.Point(109, 128);
            this.Contrast_trackBar.Maximum = 100;
            this.Contrast_trackBar.Name = "Contrast_trackBar";
            this.Contrast_trackBar.Size = new System.Drawing.Size(222, 45);
            this.Contrast_trackBar.TabIndex = 17;
            this.Contrast_trackBar.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            this.Contrast_trackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Contrast_trackBar_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "Contrast";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // Brightness_numeric
            // 
            this.Brightness_numeric.Location = new System.Drawing.Point(362, 75);
            this.Brightness_numeric.Name = "Brightness_numeric";
            this.Brightness_numeric.Size = new System.Drawing.Size(50, 21);
            this.Brightness_numeric.TabIndex = 15;
            this.Brightness_numeric.ValueChanged += new System.EventHandler(this.Brightness_numeric_ValueChanged);
            // 
            // Bright_trackBar
            // 
            this.Bright_trackBar.Location = new System.Drawing.Point(109, 68);
            this.Bright_trackBar.Maximum = 100;
            this.Bright_trackBar.Name = "Bright_trackBar";
            this.Bright_trackBar.Size = new System.Drawing.Size(222, 45);
            this.Bright_trackBar.TabIndex = 14;
            this.Bright_trackBar.Scroll += new System.EventHandler(this.Bright_trackBar_Scroll);
            this.Bright_trackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Bright_trackBar_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "Brightness";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Location = new System.Drawing.Point(29, 51);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox4.Size = new System.Drawing.Size(400, 3);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 68);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox5.Size = new System.Drawing.Size(400, 3);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            // 
            // Image_SEND
            // 
            this.Image_SEND.Location = new System.Drawing.Point(332, 13);
            this.Image_SEND.Name = "Image_SEND";
            this.Image_SEND.Size = new System.Drawing.Size(91, 26);
            this.Image_SEND.TabIndex = 1;
            this.Image_SEND.Text = "SEND";
            this.Image_SEND.UseVisualStyleBackColor = true;
            this.Image_SEND.Visible = false;
            // 
            // Image_READ
            // 
            this.Image_READ.Location = new System.Drawing.Point(37, 13);
            this.Image_READ.Name = "Image_READ";
            this.Image_READ.Size = new System.Drawing.Size(91, 26);
            this.Image_READ.TabIndex = 0;
            this.Image_READ.Text = "READ";
            this.Image_READ.UseVisualStyleBackColor = true;
            this.Image_READ.Click += new System.EventHandler(this.Image_READ_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.button6);
            this.tabPage3.Controls.Add(this.button7);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.Phase_numericUpDown);
            this.tabPage3.Controls.Add(this.PhaseTrack);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.Clock_numericUpDown);
            this.tabPage3.Controls.Add(this.ClockTrack);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(589, 358);
            this.tabPage3.TabIndex = 7;
            this.tabPage3.Text = "Display";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Location = new System.Drawing.Point(29, 50);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox9.Size = new System.Drawing.Size(400, 3);
            this.groupBox9.TabIndex = 29;
            this.groupBox9.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(0, 68);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox10.Size = new System.Drawing.Size(400, 3);
            this.groupBox10.TabIndex = 12;
            this.groupBox10.TabStop = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(332, 13);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(91, 26);
            this.button6.TabIndex = 28;
            this.button6.Text = "SEND";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Visible = false;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(37, 13);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(91, 26);
            this.button7.TabIndex = 27;
            this.button7.Text = "READ";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(26, 222);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 12);
            this.label16.TabIndex = 26;
            this.label16.Text = "Display Position";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(283, 257);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(128, 25);
            this.button3.TabIndex = 25;
            this.button3.Text = "Auto Color";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 263);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 12);
            this.label15.TabIndex = 24;
            this.label15.Text = "Auto Color";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(283, 63);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(128, 25);
            this.button2.TabIndex = 23;
            this.button2.Text = "Auto Adjust";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 12);
            this.label14.TabIndex = 22;
            this.label14.Text = "Auto Adjust";
            // 
            // Phase_numericUpDown
            // 
            this.Phase_numericUpDown.Location = new System.Drawing.Point(361, 108);
            this.Phase_numericUpDown.Name = "Phase_numericUpDown";
            this.Phase_numericUpDown.Size = new System.Drawing.Size(50, 21);
            this.Phase_numericUpDown.TabIndex = 21;
            this.Phase_numericUpDown.ValueChanged += new System.EventHandler(this.Phase_numericUpDown_ValueChanged);
            // 
            // PhaseTrack
            // 
            this.PhaseTrack.Location = new System.Drawing.Point(129, 101);
            this.PhaseTrack.Maximum = 100;
            this.PhaseTrack.Name = "PhaseTrack";
            this.PhaseTrack.Size = new System.Drawing.Size(201, 45);
            this.PhaseTrack.TabIndex = 20;
            this.PhaseTrack.Scroll += new System.EventHandler(this.PhaseTrack_Scroll);
            this.PhaseTrack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PhaseTrack_MouseUp);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 19;
            this.label13.Text = "Phase";
            // 
            // Clock_numericUpDown
            // 
            this.Clock_numericUpDown.Location = new System.Drawing.Point(361, 168);
            this.Clock_numericUpDown.Name = "Clock_numericUpDown";
            this.Clock_numericUpDown.Size = new System.Drawing.Size(50, 21);
            this.Clock_numericUpDown.TabIndex = 18;
            this.Clock_numericUpDown.ValueChanged += new System.EventHandler(this.Clock_numericUpDown_ValueChanged);
            // 
            // ClockTrack
            // 
            this.ClockTrack.Location = new System.Drawing.Point(129, 161);
            this.ClockTrack.Maximum = 100;
            this.ClockTrack.Name = "ClockTrack";
            this.ClockTrack.Size = new System.Drawing.Size(201, 45);
            this.ClockTrack.TabIndex = 17;
            this.ClockTrack.Scroll += new System.EventHandler(this.ClockTrack_Scroll);
            this.ClockTrack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClockTrack_MouseUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(26, 168);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 12);
            this.label12.TabIndex = 16;
            this.label12.Text = "Clock";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.radioButton3);
            this.tabPage4.Controls.Add(this.radioButton4);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.Sound_numericUpDown);
            this.tabPage4.Controls.Add(this.Sound_trackBar);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.button5);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(589, 358);
            this.tabPage4.TabIndex = 8;
            this.tabPage4.Text = "Sound";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(229, 150);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(46, 16);
            this.radioButton3.TabIndex = 28;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "OFF";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(157, 150);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(41, 16);
            this.radioButton4.TabIndex = 27;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "ON";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(37, 154);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(33, 12);
            this.label18.TabIndex = 25;
            this.label18.Text = "Mute";
            // 
            // Sound_numericUpDown
            // 
            this.Sound_numericUpDown.Location = new System.Drawing.Point(372, 83);
            this.Sound_numericUpDown.Name = "Sound_numericUpDown";
            this.Sound_numericUpDown.Size = new System.Drawing.Size(50, 21);
            this.Sound_numericUpDown.TabIndex = 24;
            this.Sound_numericUpDown.ValueChanged += new System.EventHandler(this.Sound_numericUpDown_ValueChanged);
            // 
            // Sound_trackBar
            // 
            this.Sound_trackBar.Location = new System.Drawing.Point(140, 76);
            this.Sound_trackBar.Maximum = 100;
            this.Sound_trackBar.Name = "Sound_trackBar";
            this.Sound_trackBar.Size = new System.Drawing.Size(201, 45);
            this.Sound_trackBar.TabIndex = 23;
            this.Sound_trackBar.Scroll += new System.EventHandler(this.Sound_trackBar_Scroll);
            this.Sound_trackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Sound_trackBar_MouseUp);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(37, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 12);
            this.label17.TabIndex = 22;
            this.label17.Text = "Volume";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Location = new System.Drawing.Point(29, 51);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox7.Size = new System.Drawing.Size(400, 3);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(0, 68);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox8.Size = new System.Drawing.Size(400, 3);
            this.groupBox8.TabIndex = 12;
            this.groupBox8.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(332, 13);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(91, 26);
            this.button4.TabIndex = 14;
            this.button4.Text = "SEND";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(37, 13);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(91, 26);
            this.button5.TabIndex = 13;
            this.button5.Text = "READ";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox13);
            this.tabPage5.Controls.Add(this.groupBox6);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.Languege_comboBox);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.Input_comboBox);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.button8);
            this.tabPage5.Controls.Add(this.button9);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(589, 358);
            this.tabPage5.TabIndex = 9;
            this.tabPage5.Text = "System";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.ImageRotateOFF_radioButton);
            this.groupBox13.Controls.Add(this.ImageRotateON_radioButton);
            this.groupBox13.Location = new System.Drawing.Point(127, 186);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(159, 39);
            this.groupBox13.TabIndex = 35;
            this.groupBox13.TabStop = false;
            // 
            // ImageRotateOFF_radioButton
            // 
            this.ImageRotateOFF_radioButton.AutoSize = true;
            this.ImageRotateOFF_radioButton.Location = new System.Drawing.Point(87, 17);
            this.ImageRotateOFF_radioButton.Name = "ImageRotateOFF_radioButton";
            this.ImageRotateOFF_radioButton.Size = new System.Drawing.Size(46, 16);
            this.ImageRotateOFF_radioButton.TabIndex = 33;
            this.ImageRotateOFF_radioButton.TabStop = true;
            this.ImageRotateOFF_radioButton.Text = "OFF";
            this.ImageRotateOFF_radioButton.UseVisualStyleBackColor = true;
            // 
            // ImageRotateON_radioButton
            // 
            this.ImageRotateON_radioButton.AutoSize = true;
            this.ImageRotateON_radioButton.Location = new System.Drawing.Point(15, 17);
            this.ImageRotateON_radioButton.Name = "ImageRotateON_radioButton";
            this.ImageRotateON_radioButton.Size = new System.Drawing.Size(41, 16);
            this.ImageRotateON_radioButton.TabIndex = 32;
            this.ImageRotateON_radioButton.TabStop = true;
            this.ImageRotateON_radioButton.Text = "ON";
            this.ImageRotateON_radioButton.UseVisualStyleBackColor = true;
            this.ImageRotateON_radioButton.CheckedChanged += new System.EventHandler(this.ImageRotateON_radioButton_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.KeylockOFF_radioButton);
            this.groupBox6.Controls.Add(this.KeylockON_radioButton);
            this.groupBox6.Location = new System.Drawing.Point(124, 142);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(162, 37);
            this.groupBox6.TabIndex = 34;
            this.groupBox6.TabStop = false;
            // 
            // KeylockOFF_radioButton
            // 
            this.KeylockOFF_radioButton.AutoSize = true;
            this.KeylockOFF_radioButton.Location = new System.Drawing.Point(90, 15);
            this.KeylockOFF_radioButton.Name = "KeylockOFF_radioButton";
            this.KeylockOFF_radioButton.Size = new System.Drawing.Size(46, 16);
            this.KeylockOFF_radioButton.TabIndex = 30;
            this.KeylockOFF_radioButton.TabStop = true;
            this.KeylockOFF_radioButton.Text = "OFF";
            this.KeylockOFF_radioButton.UseVisualStyleBackColor = true;
            // 
            // KeylockON_radioButton
            // 
            this.KeylockON_radioButton.AutoSize = true;
            this.KeylockON_radioButton.Location = new System.Drawing.Point(18, 15);
            this.KeylockON_radioButton.Name = "KeylockON_radioButton";
            this.KeylockON_radioButton.Size = new System.Drawing.Size(41, 16);
            this.KeylockON_radioButton.TabIndex = 29;
            this.KeylockON_radioButton.TabStop = true;
            this.KeylockON_radioButton.Text = "ON";
            this.KeylockON_radioButton.UseVisualStyleBackColor = true;
            this.KeylockON_radioButton.CheckedChanged += new System.EventHandler(this.KeylockON_radioButton_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(35, 196);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 12);
            this.label22.TabIndex = 31;
            this.label22.Text = "Image Rotation";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(35, 159);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 12);
            this.label21.TabIndex = 27;
            this.label21.Text = "Key Lock";
            // 
            // Languege_comboBox
            // 
            this.Languege_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Languege_comboBox.FormattingEnabled = true;
            this.Languege_comboBox.Items.AddRange(new object[] {
            "English",
            "Russian",
            "Duetsch",
            "French",
            "Nederlands",
            "Italian",
            "Spanis",
            "Portuguese",
            "Polish",
            "Chinese"});
            this.Languege_comboBox.Location = new System.Drawing.Point(127, 116);
            this.Languege_comboBox.Name = "Languege_comboBox";
            this.Languege_comboBox.Size = new System.Drawing.Size(222, 20);
            this.Languege_comboBox.TabIndex = 26;
            this.Languege_comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(35, 119);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 12);
            this.label20.TabIndex = 25;
            this.label20.Text = "language";
            // 
            // Input_comboBox
            // 
            this.Input_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Input_comboBox.FormattingEnabled = true;
            this.Input_comboBox.Items.AddRange(new object[] {
            "VGA",
            "HDMI",
            "DVI",
            "Display Port"});
            this.Input_comboBox.Location = new System.Drawing.Point(127, 72);
            this.Input_comboBox.Name = "Input_comboBox";
            this.Input_comboBox.Size = new System.Drawing.Size(222, 20);
            this.Input_comboBox.TabIndex = 24;
            this.Input_comboBox.Visible = false;
            this.Input_comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(35, 75);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 12);
            this.label19.TabIndex = 23;
            this.label19.Text = "Input";
            this.label19.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Location = new System.Drawing.Point(29, 51);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox11.Size = new System.Drawing.Size(400, 3);
            this.groupBox11.TabIndex = 18;
            this.groupBox11.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Location = new System.Drawing.Point(0, 68);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox12.Size = new System.Drawing.Size(400, 3);
            this.groupBox12.TabIndex = 12;
            this.groupBox12.TabStop = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(332, 13);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(91, 26);
            this.button8.TabIndex = 17;
            this.button8.Text = "SEND";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(37, 13);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(91, 26);
            this.button9.TabIndex = 16;
            this.button9.Text = "READ";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.domainUpDown1);
            this.tabPage6.Controls.Add(this.TransparancynumericUpDown);
            this.tabPage6.Controls.Add(this.TransparancytrackBar);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.RotationcomboBox);
            this.tabPage6.Controls.Add(this.label24);
            this.tabPage6.Controls.Add(this.TmercomboBox);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.groupBox14);
            this.tabPage6.Controls.Add(this.OSDReadbutton);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(589, 358);
            this.tabPage6.TabIndex = 10;
            this.tabPage6.Text = "OSD";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // domainUpDown1
            // 
            this.domainUpDown1.Items.Add("0");
            this.domainUpDown1.Items.Add("8");
            this.domainUpDown1.Items.Add("16");
            this.domainUpDown1.Items.Add("25");
            this.domainUpDown1.Items.Add("33");
            this.domainUpDown1.Items.Add("41");
            this.domainUpDown1.Items.Add("50");
            this.domainUpDown1.Items.Add("58");
            this.domainUpDown1.Items.Add("66");
            this.domainUpDown1.Items.Add("75");
            this.domainUpDown1.Items.Add("83");
            this.domainUpDown1.Items.Add("91");
            this.domainUpDown1.Items.Add("100");
            this.domainUpDown1.Location = new System.Drawing.Point(371, 181);
            this.domainUpDown1.Name = "domainUpDown1";
            this.domainUpDown1.Size = new System.Drawing.Size(101, 21);
            this.domainUpDown1.TabIndex = 32;
            this.domainUpDown1.Text = "domainUpDown1";
            this.domainUpDown1.SelectedItemChanged += new System.EventHandler(this.domainUpDown1_SelectedItemChanged);
            // 
            // TransparancynumericUpDown
            // 
            this.TransparancynumericUpDown.Location = new System.Drawing.Point(494, 194);
            this.TransparancynumericUpDown.Name = "TransparancynumericUpDown";
            this.TransparancynumericUpDown.Size = new System.Drawing.Size(62, 21);
            this.TransparancynumericUpDown.TabIndex = 31;
            this.TransparancynumericUpDown.Visible = false;
            this.TransparancynumericUpDown.ValueChanged += new System.EventHandler(this.TransparancynumericUpDown_ValueChanged);
            // 
            // TransparancytrackBar
            // 
            this.TransparancytrackBar.LargeChange = 1;
            this.TransparancytrackBar.Location = new System.Drawing.Point(127, 170);
            this.TransparancytrackBar.Maximum = 12;
            this.TransparancytrackBar.Name = "TransparancytrackBar";
            this.TransparancytrackBar.Size = new System.Drawing.Size(222, 45);
            this.TransparancytrackBar.SmallChange = 0;
            this.TransparancytrackBar.TabIndex = 30;
            this.TransparancytrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TransparancytrackBar_MouseUp);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(35, 181);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(84, 12);
            this.label25.TabIndex = 29;
            this.label25.Text = "Transparancy";
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // RotationcomboBox
            // 
            this.RotationcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RotationcomboBox.FormattingEnabled = true;
            this.RotationcomboBox.Items.AddRange(new object[] {
            "0°",
            "90°",
            "180°",
            "270°"});
            this.RotationcomboBox.Location = new System.Drawing.Point(127, 122);
            this.RotationcomboBox.Name = "RotationcomboBox";
            this.RotationcomboBox.Size = new System.Drawing.Size(222, 20);
            this.RotationcomboBox.TabIndex = 28;
            this.RotationcomboBox.SelectedIndexChanged += new System.EventHandler(this.RotationcomboBox_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(35, 125);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 12);
            this.label24.TabIndex = 27;
            this.label24.Text = "Rotation";
            // 
            // TmercomboBox
            // 
            this.TmercomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TmercomboBox.FormattingEnabled = true;
            this.TmercomboBox.Items.AddRange(new object[] {
            "3 sec",
            "6 sec",
            "12 sec"});
            this.TmercomboBox.Location = new System.Drawing.Point(127, 73);
            this.TmercomboBox.Name = "TmercomboBox";
            this.TmercomboBox.Size = new System.Drawing.Size(222, 20);
            this.TmercomboBox.TabIndex = 26;
            this.TmercomboBox.SelectedIndexChanged += new System.EventHandler(this.TmercomboBox_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(35, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 12);
            this.label23.TabIndex = 25;
            this.label23.Text = "Timer";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.groupBox15);
            this.groupBox14.Location = new System.Drawing.Point(29, 51);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox14.Size = new System.Drawing.Size(400, 3);
            this.groupBox14.TabIndex = 20;
            this.groupBox14.TabStop = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Location = new System.Drawing.Point(0, 68);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox15.Size = new System.Drawing.Size(400, 3);
            this.groupBox15.TabIndex = 12;
            this.groupBox15.TabStop = false;
            // 
            // OSDReadbutton
            // 
            this.OSDReadbutton.Location = new System.Drawing.Point(37, 13);
            this.OSDReadbutton.Name = "OSDReadbutton";
            this.OSDReadbutton.Size = new System.Drawing.Size(91, 26);
            this.OSDReadbutton.TabIndex = 19;
            this.OSDReadbutton.Text = "READ";
            this.OSDReadbutton.UseVisualStyleBackColor = true;
            this.OSDReadbutton.Click += new System.EventHandler(this.OSDReadbutton_Click);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 495);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Main";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.LocationChanged += new System.EventHandler(this.Form_Main_LocationChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox_receive.ResumeLayout(false);
            this.groupBox_receive.PerformLayout();
            this.groupBox_send.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox_content.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.UsersettingGroup.ResumeLayout(false);
            this.UsersettingGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BnumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GnumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RnumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Contrast_numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Contrast_trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Brightness_numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bright_trackBar)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Phase_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhaseTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Clock_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClockTrack)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sound_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sound_trackBar)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TransparancynumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransparancytrackBar)).EndInit();
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_modelid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region Vars - Controls
        private System.Windows.Forms.Button button_setting;
        private System.Windows.Forms.ComboBox comboBox_connect;
        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.Button button_ipinstaller;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button_conv_test;
        private System.Windows.Forms.CheckBox checkBox_ipinstaller_attach;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HowtoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugModeToolStripMenuItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox_receive;
        private System.Windows.Forms.TextBox textBox_receive;
        private System.Windows.Forms.GroupBox groupBox_send;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox textBox_send;
        private System.Windows.Forms.Button button_send;
        private System.Windows.Forms.GroupBox groupBox_content;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button powerOn;
        private System.Windows.Forms.Button powerOff;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_source;
        private System.Windows.Forms.Label label6;
        private NumbericUPDownEx numericUpDown_modelid;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RadioButton ZoomradioButton4_3;
        private System.Windows.Forms.RadioButton ZoomradioButton16_9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox UsersettingGroup;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown BnumericUpDown3;
        private System.Windows.Forms.NumericUpDown GnumericUpDown2;
        private System.Windows.Forms.NumericUpDown RnumericUpDown1;
        private System.Windows.Forms.ComboBox colorTemp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown Contrast_numeric;
        private System.Windows.Forms.TrackBar Contrast_trackBar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown Brightness_numeric;
        private System.Windows.Forms.TrackBar Bright_trackBar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button Image_SEND;
        private System.Windows.Forms.Button Image_READ;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown Phase_numericUpDown;
        private System.Windows.Forms.TrackBar PhaseTrack;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown Clock_numericUpDown;
        private System.Windows.Forms.TrackBar ClockTrack;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown Sound_numericUpDown;
        private System.Windows.Forms.TrackBar Sound_trackBar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.RadioButton ImageRotateOFF_radioButton;
        private System.Windows.Forms.RadioButton ImageRotateON_radioButton;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.RadioButton KeylockOFF_radioButton;
        private System.Windows.Forms.RadioButton KeylockON_radioButton;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox Languege_comboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox Input_comboBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ToolStripMenuItem debugModeOffToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown TransparancynumericUpDown;
        private System.Windows.Forms.TrackBar TransparancytrackBar;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox RotationcomboBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox TmercomboBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button OSDReadbutton;
        private System.Windows.Forms.DomainUpDown domainUpDown1;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        #endregion
    }
}
