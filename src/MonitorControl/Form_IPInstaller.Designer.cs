namespace MonitorControl
{
    partial class Form_IPInstaller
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_IPInstaller));
            this.button_update = new System.Windows.Forms.Button();
            this.checkBox_all = new System.Windows.Forms.CheckBox();
            this.listViewEx1 = new otctll.ListViewEx();
            this.button_sample_add = new System.Windows.Forms.Button();
            this.button_check_test = new System.Windows.Forms.Button();
            this.textBox_sample_ip = new System.Windows.Forms.TextBox();
            this.numericUpDown_modelid = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_modelid)).BeginInit();
            this.SuspendLayout();
            // 
            // button_update
            // 
            this.button_update.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_update.Location = new System.Drawing.Point(16, 9);
            this.button_update.Name = "button_update";
            this.button_update.Size = new System.Drawing.Size(93, 23);
            this.button_update.TabIndex = 4;
            this.button_update.Text = "Update";
            this.button_update.UseVisualStyleBackColor = true;
            this.button_update.Click += new System.EventHandler(this.button_update_Click);
            // 
            // checkBox_all
            // 
            this.checkBox_all.AutoSize = true;
            this.checkBox_all.Location = new System.Drawing.Point(131, 13);
            this.checkBox_all.Name = "checkBox_all";
            this.checkBox_all.Size = new System.Drawing.Size(46, 16);
            this.checkBox_all.TabIndex = 5;
            this.checkBox_all.Text = "ALL";
            this.checkBox_all.UseVisualStyleBackColor = true;
            this.checkBox_all.CheckedChanged += new System.EventHandler(this.checkBox_all_CheckedChanged);
            // 
            // listViewEx1
            // 
            this.listViewEx1.AllowColumnReorder = true;
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewEx1.Location = new System.Drawing.Point(0, 40);
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.Size = new System.Drawing.Size(624, 187);
            this.listViewEx1.TabIndex = 10;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.View = System.Windows.Forms.View.Details;
            this.listViewEx1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewEx1_ItemCheck);
            // 
            // button_sample_add
            // 
            this.button_sample_add.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_sample_add.Location = new System.Drawing.Point(439, 9);
            this.button_sample_add.Name = "button_sample_add";
            this.button_sample_add.Size = new System.Drawing.Size(75, 23);
            this.button_sample_add.TabIndex = 11;
            this.button_sample_add.Text = "Add";
            this.button_sample_add.UseVisualStyleBackColor = true;
            this.button_sample_add.Click += new System.EventHandler(this.button_sample_add_Click);
            // 
            // button_check_test
            // 
            this.button_check_test.Location = new System.Drawing.Point(536, 9);
            this.button_check_test.Name = "button_check_test";
            this.button_check_test.Size = new System.Drawing.Size(75, 23);
            this.button_check_test.TabIndex = 12;
            this.button_check_test.Text = "check";
            this.button_check_test.UseVisualStyleBackColor = true;
            this.button_check_test.Visible = false;
            this.button_check_test.Click += new System.EventHandler(this.button_check_test_Click);
            // 
            // textBox_sample_ip
            // 
            this.textBox_sample_ip.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_sample_ip.Location = new System.Drawing.Point(314, 10);
            this.textBox_sample_ip.Name = "textBox_sample_ip";
            this.textBox_sample_ip.Size = new System.Drawing.Size(119, 21);
            this.textBox_sample_ip.TabIndex = 13;
            this.textBox_sample_ip.Text = "127.0.0.1";
            this.textBox_sample_ip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numericUpDown_modelid
            // 
            this.numericUpDown_modelid.Location = new System.Drawing.Point(265, 10);
            this.numericUpDown_modelid.Name = "numericUpDown_modelid";
            this.numericUpDown_modelid.Size = new System.Drawing.Size(43, 21);
            this.numericUpDown_modelid.TabIndex = 14;
            this.numericUpDown_modelid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_modelid.ValueChanged += new System.EventHandler(this.numericUpDown_modelid_ValueChanged);
            // 
            // Form_IPInstaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 227);
            this.Controls.Add(this.numericUpDown_modelid);
            this.Controls.Add(this.textBox_sample_ip);
            this.Controls.Add(this.button_check_test);
            this.Controls.Add(this.button_sample_add);
            this.Controls.Add(this.listViewEx1);
            this.Controls.Add(this.checkBox_all);
            this.Controls.Add(this.button_update);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_IPInstaller";
            this.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.Text = "IP Installer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_IPInstaller_FormClosing);
            this.Load += new System.EventHandler(this.Form_IPInstaller_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_modelid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button button_update;
        private System.Windows.Forms.CheckBox checkBox_all;
        private otctll.ListViewEx listViewEx1;
        private System.Windows.Forms.Button button_sample_add;
        private System.Windows.Forms.Button button_check_test;
        private System.Windows.Forms.TextBox textBox_sample_ip;
        private System.Windows.Forms.NumericUpDown numericUpDown_modelid;
    }
}
