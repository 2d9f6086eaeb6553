namespace Lizard_Activity_Meter___Data_Cleaner {
	partial class Cleaner_Parameters {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose ( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent () {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cleaner_Parameters));
			this.lizReleased_dtp = new System.Windows.Forms.DateTimePicker();
			this.lizEncountered_dtp = new System.Windows.Forms.DateTimePicker();
			this.ignoreEncRelTimes_chk = new System.Windows.Forms.CheckBox();
			this.year_dtp = new System.Windows.Forms.DateTimePicker();
			this.year_lbl = new System.Windows.Forms.Label();
			this.lizEncountered_lbl = new System.Windows.Forms.Label();
			this.lizReleased_lbl = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.manualCleaning_rad = new System.Windows.Forms.RadioButton();
			this.semiAutomatic_rad = new System.Windows.Forms.RadioButton();
			this.fullAutomatic_rad = new System.Windows.Forms.RadioButton();
			this.start_but = new System.Windows.Forms.Button();
			this.cancel_but = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lizReleased_dtp
			// 
			this.lizReleased_dtp.CustomFormat = "dd/MM/yyyy    HH:mm:ss";
			this.lizReleased_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lizReleased_dtp.Location = new System.Drawing.Point(120, 38);
			this.lizReleased_dtp.Name = "lizReleased_dtp";
			this.lizReleased_dtp.ShowUpDown = true;
			this.lizReleased_dtp.Size = new System.Drawing.Size(156, 20);
			this.lizReleased_dtp.TabIndex = 1;
			this.toolTip1.SetToolTip(this.lizReleased_dtp, "Logs will be removed before this time");
			// 
			// lizEncountered_dtp
			// 
			this.lizEncountered_dtp.CustomFormat = "dd/MM/yyyy    HH:mm:ss";
			this.lizEncountered_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lizEncountered_dtp.Location = new System.Drawing.Point(120, 64);
			this.lizEncountered_dtp.Name = "lizEncountered_dtp";
			this.lizEncountered_dtp.ShowUpDown = true;
			this.lizEncountered_dtp.Size = new System.Drawing.Size(156, 20);
			this.lizEncountered_dtp.TabIndex = 2;
			this.toolTip1.SetToolTip(this.lizEncountered_dtp, "Logs will be removed after this time");
			// 
			// ignoreEncRelTimes_chk
			// 
			this.ignoreEncRelTimes_chk.AutoSize = true;
			this.ignoreEncRelTimes_chk.Location = new System.Drawing.Point(15, 90);
			this.ignoreEncRelTimes_chk.Name = "ignoreEncRelTimes_chk";
			this.ignoreEncRelTimes_chk.Size = new System.Drawing.Size(233, 17);
			this.ignoreEncRelTimes_chk.TabIndex = 3;
			this.ignoreEncRelTimes_chk.Text = "Ignore Lizard Release and Encounter Times";
			this.toolTip1.SetToolTip(this.ignoreEncRelTimes_chk, "If this is checked the cleaner will not remove log entries before release time and after encounter time");
			this.ignoreEncRelTimes_chk.UseVisualStyleBackColor = true;
			this.ignoreEncRelTimes_chk.CheckedChanged += new System.EventHandler(this.ignoreEncRelTimes_chk_CheckedChanged);
			// 
			// year_dtp
			// 
			this.year_dtp.CustomFormat = "yyyy";
			this.year_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.year_dtp.Location = new System.Drawing.Point(120, 12);
			this.year_dtp.Name = "year_dtp";
			this.year_dtp.ShowUpDown = true;
			this.year_dtp.Size = new System.Drawing.Size(55, 20);
			this.year_dtp.TabIndex = 0;
			// 
			// year_lbl
			// 
			this.year_lbl.AutoSize = true;
			this.year_lbl.Location = new System.Drawing.Point(12, 18);
			this.year_lbl.Name = "year_lbl";
			this.year_lbl.Size = new System.Drawing.Size(32, 13);
			this.year_lbl.TabIndex = 5;
			this.year_lbl.Text = "Year:";
			// 
			// lizEncountered_lbl
			// 
			this.lizEncountered_lbl.AutoSize = true;
			this.lizEncountered_lbl.Location = new System.Drawing.Point(12, 70);
			this.lizEncountered_lbl.Name = "lizEncountered_lbl";
			this.lizEncountered_lbl.Size = new System.Drawing.Size(102, 13);
			this.lizEncountered_lbl.TabIndex = 6;
			this.lizEncountered_lbl.Text = "Lizard Encountered:";
			// 
			// lizReleased_lbl
			// 
			this.lizReleased_lbl.AutoSize = true;
			this.lizReleased_lbl.Location = new System.Drawing.Point(12, 44);
			this.lizReleased_lbl.Name = "lizReleased_lbl";
			this.lizReleased_lbl.Size = new System.Drawing.Size(86, 13);
			this.lizReleased_lbl.TabIndex = 7;
			this.lizReleased_lbl.Text = "Lizard Released:";
			// 
			// manualCleaning_rad
			// 
			this.manualCleaning_rad.AutoSize = true;
			this.manualCleaning_rad.Location = new System.Drawing.Point(15, 129);
			this.manualCleaning_rad.Name = "manualCleaning_rad";
			this.manualCleaning_rad.Size = new System.Drawing.Size(104, 17);
			this.manualCleaning_rad.TabIndex = 4;
			this.manualCleaning_rad.TabStop = true;
			this.manualCleaning_rad.Text = "Manual Cleaning";
			this.toolTip1.SetToolTip(this.manualCleaning_rad, "Shows a fixer form for every error");
			this.manualCleaning_rad.UseVisualStyleBackColor = true;
			// 
			// semiAutomatic_rad
			// 
			this.semiAutomatic_rad.AutoSize = true;
			this.semiAutomatic_rad.Location = new System.Drawing.Point(15, 152);
			this.semiAutomatic_rad.Name = "semiAutomatic_rad";
			this.semiAutomatic_rad.Size = new System.Drawing.Size(142, 17);
			this.semiAutomatic_rad.TabIndex = 5;
			this.semiAutomatic_rad.TabStop = true;
			this.semiAutomatic_rad.Text = "Semi-Automatic Cleaning";
			this.toolTip1.SetToolTip(this.semiAutomatic_rad, "Only shows a fixer form for 'Wrong number of fields' and timestamp mismatches");
			this.semiAutomatic_rad.UseVisualStyleBackColor = true;
			// 
			// fullAutomatic_rad
			// 
			this.fullAutomatic_rad.AutoSize = true;
			this.fullAutomatic_rad.Location = new System.Drawing.Point(15, 175);
			this.fullAutomatic_rad.Name = "fullAutomatic_rad";
			this.fullAutomatic_rad.Size = new System.Drawing.Size(135, 17);
			this.fullAutomatic_rad.TabIndex = 6;
			this.fullAutomatic_rad.TabStop = true;
			this.fullAutomatic_rad.Text = "Full Automatic Cleaning";
			this.toolTip1.SetToolTip(this.fullAutomatic_rad, "Automaticaly fixes the file with no intervention");
			this.fullAutomatic_rad.UseVisualStyleBackColor = true;
			// 
			// start_but
			// 
			this.start_but.Location = new System.Drawing.Point(116, 208);
			this.start_but.Name = "start_but";
			this.start_but.Size = new System.Drawing.Size(75, 23);
			this.start_but.TabIndex = 7;
			this.start_but.Text = "Start";
			this.start_but.UseVisualStyleBackColor = true;
			this.start_but.Click += new System.EventHandler(this.start_but_Click);
			// 
			// cancel_but
			// 
			this.cancel_but.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_but.Location = new System.Drawing.Point(197, 208);
			this.cancel_but.Name = "cancel_but";
			this.cancel_but.Size = new System.Drawing.Size(75, 23);
			this.cancel_but.TabIndex = 8;
			this.cancel_but.Text = "Cancel";
			this.cancel_but.UseVisualStyleBackColor = true;
			this.cancel_but.Click += new System.EventHandler(this.cancel_but_Click);
			// 
			// Cleaner_Parameters
			// 
			this.AcceptButton = this.start_but;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel_but;
			this.ClientSize = new System.Drawing.Size(284, 243);
			this.Controls.Add(this.fullAutomatic_rad);
			this.Controls.Add(this.semiAutomatic_rad);
			this.Controls.Add(this.manualCleaning_rad);
			this.Controls.Add(this.cancel_but);
			this.Controls.Add(this.start_but);
			this.Controls.Add(this.lizReleased_lbl);
			this.Controls.Add(this.lizEncountered_lbl);
			this.Controls.Add(this.year_lbl);
			this.Controls.Add(this.year_dtp);
			this.Controls.Add(this.ignoreEncRelTimes_chk);
			this.Controls.Add(this.lizEncountered_dtp);
			this.Controls.Add(this.lizReleased_dtp);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(300, 250);
			this.Name = "Cleaner_Parameters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Log Cleaner Parameters";
			this.Load += new System.EventHandler(this.Single_Log_cleaner_detail_input_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.DateTimePicker lizReleased_dtp;
		private System.Windows.Forms.DateTimePicker lizEncountered_dtp;
		private System.Windows.Forms.CheckBox ignoreEncRelTimes_chk;
		private System.Windows.Forms.DateTimePicker year_dtp;
		private System.Windows.Forms.Label year_lbl;
		private System.Windows.Forms.Label lizEncountered_lbl;
		private System.Windows.Forms.Label lizReleased_lbl;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button start_but;
		private System.Windows.Forms.Button cancel_but;
		private System.Windows.Forms.RadioButton manualCleaning_rad;
		private System.Windows.Forms.RadioButton semiAutomatic_rad;
		private System.Windows.Forms.RadioButton fullAutomatic_rad;
	}
}
