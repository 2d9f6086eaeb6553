namespace Lizard_Activity_Meter___Data_Cleaner
{
    partial class Multiple_Cleaner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Multiple_Cleaner));
            this.processList_rtb = new System.Windows.Forms.RichTextBox();
            this.cleanignOptions_grp = new System.Windows.Forms.GroupBox();
            this.abortCleaning_but = new System.Windows.Forms.Button();
            this.fullAutomatic_rad = new System.Windows.Forms.RadioButton();
            this.semiAutomatic_rad = new System.Windows.Forms.RadioButton();
            this.clean_but = new System.Windows.Forms.Button();
            this.manualCleaning_rad = new System.Windows.Forms.RadioButton();
            this.close_but = new System.Windows.Forms.Button();
            this.lizardList_chklst = new System.Windows.Forms.CheckedListBox();
            this.logSelector_lbl = new System.Windows.Forms.Label();
            this.processList_lbl = new System.Windows.Forms.Label();
            this.selectAll_but = new System.Windows.Forms.Button();
            this.selectNone_but = new System.Windows.Forms.Button();
            this.clear_but = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.save_but = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.totalProgress_lbl = new System.Windows.Forms.Label();
            this.totalProgress_procbar = new System.Windows.Forms.ProgressBar();
            this.lizardProgress_procbar = new System.Windows.Forms.ProgressBar();
            this.progress_grp = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cleanignOptions_grp.SuspendLayout();
            this.progress_grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // processList_rtb
            // 
            this.processList_rtb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.processList_rtb.Location = new System.Drawing.Point(174, 133);
            this.processList_rtb.Name = "processList_rtb";
            this.processList_rtb.Size = new System.Drawing.Size(598, 391);
            this.processList_rtb.TabIndex = 4;
            this.processList_rtb.Text = "";
            this.processList_rtb.WordWrap = false;
            // 
            // cleanignOptions_grp
            // 
            this.cleanignOptions_grp.Controls.Add(this.abortCleaning_but);
            this.cleanignOptions_grp.Controls.Add(this.fullAutomatic_rad);
            this.cleanignOptions_grp.Controls.Add(this.semiAutomatic_rad);
            this.cleanignOptions_grp.Controls.Add(this.clean_but);
            this.cleanignOptions_grp.Controls.Add(this.manualCleaning_rad);
            this.cleanignOptions_grp.Location = new System.Drawing.Point(174, 12);
            this.cleanignOptions_grp.Name = "cleanignOptions_grp";
            this.cleanignOptions_grp.Size = new System.Drawing.Size(255, 102);
            this.cleanignOptions_grp.TabIndex = 3;
            this.cleanignOptions_grp.TabStop = false;
            this.cleanignOptions_grp.Text = "Cleaning Options";
            // 
            // abortCleaning_but
            // 
            this.abortCleaning_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.abortCleaning_but.Location = new System.Drawing.Point(176, 73);
            this.abortCleaning_but.Name = "abortCleaning_but";
            this.abortCleaning_but.Size = new System.Drawing.Size(75, 23);
            this.abortCleaning_but.TabIndex = 4;
            this.abortCleaning_but.Text = "Abort Cleaning";
            this.abortCleaning_but.UseVisualStyleBackColor = true;
            this.abortCleaning_but.Click += new System.EventHandler(this.abortCleaning_but_Click);
            // 
            // fullAutomatic_rad
            // 
            this.fullAutomatic_rad.AutoSize = true;
            this.fullAutomatic_rad.Location = new System.Drawing.Point(6, 65);
            this.fullAutomatic_rad.Name = "fullAutomatic_rad";
            this.fullAutomatic_rad.Size = new System.Drawing.Size(135, 17);
            this.fullAutomatic_rad.TabIndex = 2;
            this.fullAutomatic_rad.TabStop = true;
            this.fullAutomatic_rad.Text = "Full Automatic Cleaning";
            this.fullAutomatic_rad.UseVisualStyleBackColor = true;
            // 
            // semiAutomatic_rad
            // 
            this.semiAutomatic_rad.AutoSize = true;
            this.semiAutomatic_rad.Location = new System.Drawing.Point(6, 42);
            this.semiAutomatic_rad.Name = "semiAutomatic_rad";
            this.semiAutomatic_rad.Size = new System.Drawing.Size(142, 17);
            this.semiAutomatic_rad.TabIndex = 1;
            this.semiAutomatic_rad.TabStop = true;
            this.semiAutomatic_rad.Text = "Semi-Automatic Cleaning";
            this.semiAutomatic_rad.UseVisualStyleBackColor = true;
            // 
            // clean_but
            // 
            this.clean_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clean_but.Location = new System.Drawing.Point(174, 13);
            this.clean_but.Name = "clean_but";
            this.clean_but.Size = new System.Drawing.Size(75, 23);
            this.clean_but.TabIndex = 3;
            this.clean_but.Text = "Clean";
            this.clean_but.UseVisualStyleBackColor = true;
            this.clean_but.Click += new System.EventHandler(this.clean_but_Click);
            // 
            // manualCleaning_rad
            // 
            this.manualCleaning_rad.AutoSize = true;
            this.manualCleaning_rad.Location = new System.Drawing.Point(6, 19);
            this.manualCleaning_rad.Name = "manualCleaning_rad";
            this.manualCleaning_rad.Size = new System.Drawing.Size(104, 17);
            this.manualCleaning_rad.TabIndex = 0;
            this.manualCleaning_rad.TabStop = true;
            this.manualCleaning_rad.Text = "Manual Cleaning";
            this.manualCleaning_rad.UseVisualStyleBackColor = true;
            // 
            // close_but
            // 
            this.close_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_but.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_but.Location = new System.Drawing.Point(697, 527);
            this.close_but.Name = "close_but";
            this.close_but.Size = new System.Drawing.Size(75, 23);
            this.close_but.TabIndex = 7;
            this.close_but.Text = "Close";
            this.close_but.UseVisualStyleBackColor = true;
            this.close_but.Click += new System.EventHandler(this.close_but_Click);
            // 
            // lizardList_chklst
            // 
            this.lizardList_chklst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lizardList_chklst.CheckOnClick = true;
            this.lizardList_chklst.FormattingEnabled = true;
            this.lizardList_chklst.Location = new System.Drawing.Point(12, 25);
            this.lizardList_chklst.Name = "lizardList_chklst";
            this.lizardList_chklst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lizardList_chklst.Size = new System.Drawing.Size(156, 499);
            this.lizardList_chklst.TabIndex = 0;
            // 
            // logSelector_lbl
            // 
            this.logSelector_lbl.AutoSize = true;
            this.logSelector_lbl.Location = new System.Drawing.Point(12, 9);
            this.logSelector_lbl.Name = "logSelector_lbl";
            this.logSelector_lbl.Size = new System.Drawing.Size(116, 13);
            this.logSelector_lbl.TabIndex = 17;
            this.logSelector_lbl.Text = "Select log files to clean";
            // 
            // processList_lbl
            // 
            this.processList_lbl.AutoSize = true;
            this.processList_lbl.Location = new System.Drawing.Point(174, 117);
            this.processList_lbl.Name = "processList_lbl";
            this.processList_lbl.Size = new System.Drawing.Size(64, 13);
            this.processList_lbl.TabIndex = 18;
            this.processList_lbl.Text = "Process List";
            // 
            // selectAll_but
            // 
            this.selectAll_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selectAll_but.Location = new System.Drawing.Point(12, 527);
            this.selectAll_but.Name = "selectAll_but";
            this.selectAll_but.Size = new System.Drawing.Size(75, 23);
            this.selectAll_but.TabIndex = 1;
            this.selectAll_but.Text = "Select All";
            this.selectAll_but.UseVisualStyleBackColor = true;
            this.selectAll_but.Click += new System.EventHandler(this.selectAll_but_Click);
            // 
            // selectNone_but
            // 
            this.selectNone_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selectNone_but.Location = new System.Drawing.Point(93, 527);
            this.selectNone_but.Name = "selectNone_but";
            this.selectNone_but.Size = new System.Drawing.Size(75, 23);
            this.selectNone_but.TabIndex = 2;
            this.selectNone_but.Text = "Select None";
            this.selectNone_but.UseVisualStyleBackColor = true;
            this.selectNone_but.Click += new System.EventHandler(this.selectNone_but_Click);
            // 
            // clear_but
            // 
            this.clear_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom))); 
            this.clear_but.Location = new System.Drawing.Point(389, 527);
            this.clear_but.Name = "clear_but";
            this.clear_but.Size = new System.Drawing.Size(75, 23);
            this.clear_but.TabIndex = 5;
            this.clear_but.Text = "Clear";
            this.clear_but.UseVisualStyleBackColor = true;
            this.clear_but.Click += new System.EventHandler(this.clear_but_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // save_but
            // 
            this.save_but.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.save_but.Location = new System.Drawing.Point(470, 527);
            this.save_but.Name = "save_but";
            this.save_but.Size = new System.Drawing.Size(75, 23);
            this.save_but.TabIndex = 6;
            this.save_but.Text = "Save";
            this.save_but.UseVisualStyleBackColor = true;
            this.save_but.Click += new System.EventHandler(this.save_but_Click);
            // 
            // totalProgress_lbl
            // 
            this.totalProgress_lbl.AutoSize = true;
            this.totalProgress_lbl.Location = new System.Drawing.Point(6, 57);
            this.totalProgress_lbl.Name = "totalProgress_lbl";
            this.totalProgress_lbl.Size = new System.Drawing.Size(78, 13);
            this.totalProgress_lbl.TabIndex = 21;
            this.totalProgress_lbl.Text = "Total Progress:";
            // 
            // totalProgress_procbar
            // 
            this.totalProgress_procbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.totalProgress_procbar.Location = new System.Drawing.Point(6, 73);
            this.totalProgress_procbar.Name = "totalProgress_procbar";
            this.totalProgress_procbar.Size = new System.Drawing.Size(325, 23);
            this.totalProgress_procbar.Step = 1;
            this.totalProgress_procbar.TabIndex = 19;
            // 
            // lizardProgress_procbar
            // 
            this.lizardProgress_procbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lizardProgress_procbar.Location = new System.Drawing.Point(6, 19);
            this.lizardProgress_procbar.Name = "lizardProgress_procbar";
            this.lizardProgress_procbar.Size = new System.Drawing.Size(325, 23);
            this.lizardProgress_procbar.Step = 1;
            this.lizardProgress_procbar.TabIndex = 18;
            // 
            // progress_grp
            // 
            this.progress_grp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progress_grp.Controls.Add(this.lizardProgress_procbar);
            this.progress_grp.Controls.Add(this.totalProgress_lbl);
            this.progress_grp.Controls.Add(this.totalProgress_procbar);
            this.progress_grp.Location = new System.Drawing.Point(435, 12);
            this.progress_grp.Name = "progress_grp";
            this.progress_grp.Size = new System.Drawing.Size(337, 102);
            this.progress_grp.TabIndex = 23;
            this.progress_grp.TabStop = false;
            this.progress_grp.Text = "Processing Lizard:";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Multiple_Cleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_but;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.progress_grp);
            this.Controls.Add(this.save_but);
            this.Controls.Add(this.clear_but);
            this.Controls.Add(this.close_but);
            this.Controls.Add(this.selectNone_but);
            this.Controls.Add(this.selectAll_but);
            this.Controls.Add(this.processList_lbl);
            this.Controls.Add(this.logSelector_lbl);
            this.Controls.Add(this.lizardList_chklst);
            this.Controls.Add(this.cleanignOptions_grp);
            this.Controls.Add(this.processList_rtb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "Multiple_Cleaner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multiple Log File Cleaner";
            this.Load += new System.EventHandler(this.Multiple_Cleaner_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Multiple_Cleaner_FormClosing);
            this.cleanignOptions_grp.ResumeLayout(false);
            this.cleanignOptions_grp.PerformLayout();
            this.progress_grp.ResumeLayout(false);
            this.progress_grp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox processList_rtb;
        private System.Windows.Forms.GroupBox cleanignOptions_grp;
        private System.Windows.Forms.RadioButton fullAutomatic_rad;
        private System.Windows.Forms.RadioButton semiAutomatic_rad;
        private System.Windows.Forms.RadioButton manualCleaning_rad;
        private System.Windows.Forms.Button clean_but;
        private System.Windows.Forms.CheckedListBox lizardList_chklst;
        private System.Windows.Forms.Label logSelector_lbl;
        private System.Windows.Forms.Button close_but;
        private System.Windows.Forms.Label processList_lbl;
        private System.Windows.Forms.Button selectAll_but;
        private System.Windows.Forms.Button selectNone_but;
        private System.Windows.Forms.Button clear_but;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button save_but;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button abortCleaning_but;
        public System.Windows.Forms.Label totalProgress_lbl;
        public System.Windows.Forms.ProgressBar totalProgress_procbar;
        public System.Windows.Forms.ProgressBar lizardProgress_procbar;
        private System.Windows.Forms.GroupBox progress_grp;
        private System.Windows.Forms.Timer timer1;
    }
}
