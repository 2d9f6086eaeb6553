namespace Lizard_Activity_Meter___Data_Cleaner
{
    partial class Field_Notes_Settings_Editor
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Field_Notes_Settings_Editor));
            this.tempThreshold_lbl = new System.Windows.Forms.Label();
            this.settings_grp = new System.Windows.Forms.GroupBox();
            this.settingDescription_txt = new System.Windows.Forms.TextBox();
            this.timezoneOffset_mtb = new System.Windows.Forms.MaskedTextBox();
            this.defaults_but = new System.Windows.Forms.Button();
            this.timezoneOffset_lbl = new System.Windows.Forms.Label();
            this.timeThreshold_mtb = new System.Windows.Forms.MaskedTextBox();
            this.timeThreshold_lbl = new System.Windows.Forms.Label();
            this.tempThreshold_txt = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.cleanerSettings_tab = new System.Windows.Forms.TabPage();
            this.lizardList_tab = new System.Windows.Forms.TabPage();
            this.lizardList_grp = new System.Windows.Forms.GroupBox();
            this.refresh_but = new System.Windows.Forms.Button();
            this.lizardEdit_txt = new System.Windows.Forms.TextBox();
            this.delete_but = new System.Windows.Forms.Button();
            this.add_but = new System.Windows.Forms.Button();
            this.lizardList_list = new System.Windows.Forms.ListBox();
            this.advancedSettings_tab = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.importParasiteInfo_but = new System.Windows.Forms.Button();
            this.importDownloadDetatils_but = new System.Windows.Forms.Button();
            this.close_but = new System.Windows.Forms.Button();
            this.save_but = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.description_lbl = new System.Windows.Forms.Label();
            this.settings_grp.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.cleanerSettings_tab.SuspendLayout();
            this.lizardList_tab.SuspendLayout();
            this.lizardList_grp.SuspendLayout();
            this.advancedSettings_tab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tempThreshold_lbl
            // 
            this.tempThreshold_lbl.AutoSize = true;
            this.tempThreshold_lbl.Location = new System.Drawing.Point(6, 34);
            this.tempThreshold_lbl.Name = "tempThreshold_lbl";
            this.tempThreshold_lbl.Size = new System.Drawing.Size(117, 13);
            this.tempThreshold_lbl.TabIndex = 0;
            this.tempThreshold_lbl.Text = "Temperature Threshold";
            // 
            // settings_grp
            // 
            this.settings_grp.Controls.Add(this.description_lbl);
            this.settings_grp.Controls.Add(this.settingDescription_txt);
            this.settings_grp.Controls.Add(this.timezoneOffset_mtb);
            this.settings_grp.Controls.Add(this.defaults_but);
            this.settings_grp.Controls.Add(this.timezoneOffset_lbl);
            this.settings_grp.Controls.Add(this.timeThreshold_mtb);
            this.settings_grp.Controls.Add(this.timeThreshold_lbl);
            this.settings_grp.Controls.Add(this.tempThreshold_txt);
            this.settings_grp.Controls.Add(this.tempThreshold_lbl);
            this.settings_grp.Location = new System.Drawing.Point(6, 6);
            this.settings_grp.Name = "settings_grp";
            this.settings_grp.Size = new System.Drawing.Size(240, 266);
            this.settings_grp.TabIndex = 1;
            this.settings_grp.TabStop = false;
            this.settings_grp.Text = "Cleaner Settings";
            // 
            // settingDescription_txt
            // 
            this.settingDescription_txt.BackColor = System.Drawing.SystemColors.Control;
            this.settingDescription_txt.Location = new System.Drawing.Point(9, 155);
            this.settingDescription_txt.Multiline = true;
            this.settingDescription_txt.Name = "settingDescription_txt";
            this.settingDescription_txt.ReadOnly = true;
            this.settingDescription_txt.Size = new System.Drawing.Size(225, 76);
            this.settingDescription_txt.TabIndex = 6;
            // 
            // timezoneOffset_mtb
            // 
            this.timezoneOffset_mtb.Location = new System.Drawing.Point(143, 83);
            this.timezoneOffset_mtb.Name = "timezoneOffset_mtb";
            this.timezoneOffset_mtb.Size = new System.Drawing.Size(91, 20);
            this.timezoneOffset_mtb.TabIndex = 5;
            this.timezoneOffset_mtb.Enter += new System.EventHandler(this.timezoneOffset_mtb_Enter);
            // 
            // defaults_but
            // 
            this.defaults_but.Location = new System.Drawing.Point(138, 237);
            this.defaults_but.Name = "defaults_but";
            this.defaults_but.Size = new System.Drawing.Size(96, 23);
            this.defaults_but.TabIndex = 5;
            this.defaults_but.Text = "Load Defaults";
            this.defaults_but.UseVisualStyleBackColor = true;
            this.defaults_but.Click += new System.EventHandler(this.defaults_but_Click);
            // 
            // timezoneOffset_lbl
            // 
            this.timezoneOffset_lbl.AutoSize = true;
            this.timezoneOffset_lbl.Location = new System.Drawing.Point(6, 86);
            this.timezoneOffset_lbl.Name = "timezoneOffset_lbl";
            this.timezoneOffset_lbl.Size = new System.Drawing.Size(84, 13);
            this.timezoneOffset_lbl.TabIndex = 4;
            this.timezoneOffset_lbl.Text = "Timezone Offset";
            // 
            // timeThreshold_mtb
            // 
            this.timeThreshold_mtb.Location = new System.Drawing.Point(143, 57);
            this.timeThreshold_mtb.Mask = "00:00:00";
            this.timeThreshold_mtb.Name = "timeThreshold_mtb";
            this.timeThreshold_mtb.Size = new System.Drawing.Size(91, 20);
            this.timeThreshold_mtb.TabIndex = 3;
            this.timeThreshold_mtb.Enter += new System.EventHandler(this.timeThreshold_mtb_Enter);
            // 
            // timeThreshold_lbl
            // 
            this.timeThreshold_lbl.AutoSize = true;
            this.timeThreshold_lbl.Location = new System.Drawing.Point(6, 60);
            this.timeThreshold_lbl.Name = "timeThreshold_lbl";
            this.timeThreshold_lbl.Size = new System.Drawing.Size(80, 13);
            this.timeThreshold_lbl.TabIndex = 2;
            this.timeThreshold_lbl.Text = "Time Threshold";
            // 
            // tempThreshold_txt
            // 
            this.tempThreshold_txt.Location = new System.Drawing.Point(143, 31);
            this.tempThreshold_txt.Name = "tempThreshold_txt";
            this.tempThreshold_txt.Size = new System.Drawing.Size(91, 20);
            this.tempThreshold_txt.TabIndex = 1;
            this.tempThreshold_txt.Enter += new System.EventHandler(this.tempThreshold_txt_Enter);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.cleanerSettings_tab);
            this.tabControl1.Controls.Add(this.lizardList_tab);
            this.tabControl1.Controls.Add(this.advancedSettings_tab);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(340, 389);
            this.tabControl1.TabIndex = 6;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // cleanerSettings_tab
            // 
            this.cleanerSettings_tab.Controls.Add(this.settings_grp);
            this.cleanerSettings_tab.Location = new System.Drawing.Point(4, 22);
            this.cleanerSettings_tab.Name = "cleanerSettings_tab";
            this.cleanerSettings_tab.Padding = new System.Windows.Forms.Padding(3);
            this.cleanerSettings_tab.Size = new System.Drawing.Size(332, 363);
            this.cleanerSettings_tab.TabIndex = 0;
            this.cleanerSettings_tab.Text = "Cleaner Settings";
            this.cleanerSettings_tab.UseVisualStyleBackColor = true;
            // 
            // lizardList_tab
            // 
            this.lizardList_tab.Controls.Add(this.lizardList_grp);
            this.lizardList_tab.Location = new System.Drawing.Point(4, 22);
            this.lizardList_tab.Name = "lizardList_tab";
            this.lizardList_tab.Padding = new System.Windows.Forms.Padding(3);
            this.lizardList_tab.Size = new System.Drawing.Size(332, 363);
            this.lizardList_tab.TabIndex = 2;
            this.lizardList_tab.Text = "Lizard List";
            this.lizardList_tab.UseVisualStyleBackColor = true;
            // 
            // lizardList_grp
            // 
            this.lizardList_grp.Controls.Add(this.refresh_but);
            this.lizardList_grp.Controls.Add(this.lizardEdit_txt);
            this.lizardList_grp.Controls.Add(this.delete_but);
            this.lizardList_grp.Controls.Add(this.add_but);
            this.lizardList_grp.Controls.Add(this.lizardList_list);
            this.lizardList_grp.Location = new System.Drawing.Point(6, 6);
            this.lizardList_grp.Name = "lizardList_grp";
            this.lizardList_grp.Size = new System.Drawing.Size(320, 351);
            this.lizardList_grp.TabIndex = 0;
            this.lizardList_grp.TabStop = false;
            this.lizardList_grp.Text = "Lizard List";
            // 
            // refresh_but
            // 
            this.refresh_but.Location = new System.Drawing.Point(158, 322);
            this.refresh_but.Name = "refresh_but";
            this.refresh_but.Size = new System.Drawing.Size(75, 23);
            this.refresh_but.TabIndex = 4;
            this.refresh_but.Text = "Refresh";
            this.refresh_but.UseVisualStyleBackColor = true;
            this.refresh_but.Click += new System.EventHandler(this.refresh_but_Click);
            // 
            // lizardEdit_txt
            // 
            this.lizardEdit_txt.Location = new System.Drawing.Point(158, 19);
            this.lizardEdit_txt.Name = "lizardEdit_txt";
            this.lizardEdit_txt.Size = new System.Drawing.Size(156, 20);
            this.lizardEdit_txt.TabIndex = 3;
            this.lizardEdit_txt.TextChanged += new System.EventHandler(this.lizardEdit_txt_TextChanged);
            // 
            // delete_but
            // 
            this.delete_but.Location = new System.Drawing.Point(158, 74);
            this.delete_but.Name = "delete_but";
            this.delete_but.Size = new System.Drawing.Size(75, 23);
            this.delete_but.TabIndex = 2;
            this.delete_but.Text = "Delete";
            this.delete_but.UseVisualStyleBackColor = true;
            this.delete_but.Click += new System.EventHandler(this.delete_but_Click);
            // 
            // add_but
            // 
            this.add_but.Location = new System.Drawing.Point(158, 45);
            this.add_but.Name = "add_but";
            this.add_but.Size = new System.Drawing.Size(75, 23);
            this.add_but.TabIndex = 1;
            this.add_but.Text = "Add";
            this.add_but.UseVisualStyleBackColor = true;
            this.add_but.Click += new System.EventHandler(this.add_but_Click);
            // 
            // lizardList_list
            // 
            this.lizardList_list.FormattingEnabled = true;
            this.lizardList_list.Items.AddRange(new object[] {
            "Scaley Bum (40111)"});
            this.lizardList_list.Location = new System.Drawing.Point(6, 18);
            this.lizardList_list.Name = "lizardList_list";
            this.lizardList_list.Size = new System.Drawing.Size(146, 329);
            this.lizardList_list.TabIndex = 0;
            this.lizardList_list.SelectedIndexChanged += new System.EventHandler(this.lizardList_list_SelectedIndexChanged);
            // 
            // advancedSettings_tab
            // 
            this.advancedSettings_tab.Controls.Add(this.groupBox1);
            this.advancedSettings_tab.Location = new System.Drawing.Point(4, 22);
            this.advancedSettings_tab.Name = "advancedSettings_tab";
            this.advancedSettings_tab.Padding = new System.Windows.Forms.Padding(3);
            this.advancedSettings_tab.Size = new System.Drawing.Size(332, 363);
            this.advancedSettings_tab.TabIndex = 1;
            this.advancedSettings_tab.Text = "Advanced";
            this.advancedSettings_tab.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.importParasiteInfo_but);
            this.groupBox1.Controls.Add(this.importDownloadDetatils_but);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(205, 87);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Import field notes";
            // 
            // importParasiteInfo_but
            // 
            this.importParasiteInfo_but.Location = new System.Drawing.Point(6, 51);
            this.importParasiteInfo_but.Name = "importParasiteInfo_but";
            this.importParasiteInfo_but.Size = new System.Drawing.Size(193, 23);
            this.importParasiteInfo_but.TabIndex = 1;
            this.importParasiteInfo_but.Text = "Import Parasite Information";
            this.importParasiteInfo_but.UseVisualStyleBackColor = true;
            this.importParasiteInfo_but.Click += new System.EventHandler(this.importParasiteInfo_but_Click);
            // 
            // importDownloadDetatils_but
            // 
            this.importDownloadDetatils_but.Location = new System.Drawing.Point(6, 19);
            this.importDownloadDetatils_but.Name = "importDownloadDetatils_but";
            this.importDownloadDetatils_but.Size = new System.Drawing.Size(193, 23);
            this.importDownloadDetatils_but.TabIndex = 0;
            this.importDownloadDetatils_but.Text = "Import Download details";
            this.importDownloadDetatils_but.UseVisualStyleBackColor = true;
            this.importDownloadDetatils_but.Click += new System.EventHandler(this.importDownloadDetatils_but_Click);
            // 
            // close_but
            // 
            this.close_but.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_but.Location = new System.Drawing.Point(277, 407);
            this.close_but.Name = "close_but";
            this.close_but.Size = new System.Drawing.Size(75, 23);
            this.close_but.TabIndex = 7;
            this.close_but.Text = "Close";
            this.close_but.UseVisualStyleBackColor = true;
            this.close_but.Click += new System.EventHandler(this.close_but_Click);
            // 
            // save_but
            // 
            this.save_but.Location = new System.Drawing.Point(196, 407);
            this.save_but.Name = "save_but";
            this.save_but.Size = new System.Drawing.Size(75, 23);
            this.save_but.TabIndex = 8;
            this.save_but.Text = "Save";
            this.save_but.UseVisualStyleBackColor = true;
            this.save_but.Click += new System.EventHandler(this.save_but_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // description_lbl
            // 
            this.description_lbl.AutoSize = true;
            this.description_lbl.Location = new System.Drawing.Point(6, 139);
            this.description_lbl.Name = "description_lbl";
            this.description_lbl.Size = new System.Drawing.Size(63, 13);
            this.description_lbl.TabIndex = 7;
            this.description_lbl.Text = "Description:";
            // 
            // Field_Notes_Settings_Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_but;
            this.ClientSize = new System.Drawing.Size(364, 442);
            this.Controls.Add(this.save_but);
            this.Controls.Add(this.close_but);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(280, 322);
            this.Name = "Field_Notes_Settings_Editor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings Editor";
            this.Load += new System.EventHandler(this.Field_Notes_Settings_Editor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Field_Notes_Settings_Editor_FormClosing);
            this.settings_grp.ResumeLayout(false);
            this.settings_grp.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.cleanerSettings_tab.ResumeLayout(false);
            this.lizardList_tab.ResumeLayout(false);
            this.lizardList_grp.ResumeLayout(false);
            this.lizardList_grp.PerformLayout();
            this.advancedSettings_tab.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label tempThreshold_lbl;
        private System.Windows.Forms.GroupBox settings_grp;
        private System.Windows.Forms.Label timeThreshold_lbl;
        private System.Windows.Forms.MaskedTextBox timeThreshold_mtb;
        private System.Windows.Forms.TextBox tempThreshold_txt;
        private System.Windows.Forms.Button defaults_but;
        private System.Windows.Forms.MaskedTextBox timezoneOffset_mtb;
        private System.Windows.Forms.Label timezoneOffset_lbl;
        private System.Windows.Forms.TextBox settingDescription_txt;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage cleanerSettings_tab;
        private System.Windows.Forms.TabPage advancedSettings_tab;
        private System.Windows.Forms.TabPage lizardList_tab;
        private System.Windows.Forms.GroupBox lizardList_grp;
        private System.Windows.Forms.Button add_but;
        private System.Windows.Forms.ListBox lizardList_list;
        private System.Windows.Forms.TextBox lizardEdit_txt;
        private System.Windows.Forms.Button delete_but;
        private System.Windows.Forms.Button close_but;
        private System.Windows.Forms.Button save_but;
        private System.Windows.Forms.Button refresh_but;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button importParasiteInfo_but;
        private System.Windows.Forms.Button importDownloadDetatils_but;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label description_lbl;
    }
}
