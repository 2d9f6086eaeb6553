namespace Lizard_Activity_Meter___Data_Cleaner
{
    partial class singleLogCleaner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(singleLogCleaner));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.goToLine_tsb = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.unclean_rtb = new System.Windows.Forms.RichTextBox();
            this.clean_but = new System.Windows.Forms.Button();
            this.clean_rtb = new System.Windows.Forms.RichTextBox();
            this.lineNumber_unclean_lbl = new System.Windows.Forms.Label();
            this.lineNumber_clean_lbl = new System.Windows.Forms.Label();
            this.uncleanFile_lbl = new System.Windows.Forms.Label();
            this.cleanFile_lbl = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.filename_sts_lbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.close_but = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator1,
            this.goToLine_tsb});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.open;
            this.openToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(40, 36);
            this.openToolStripButton.Text = "&Open Un-clean file";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.save;
            this.saveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(40, 36);
            this.saveToolStripButton.Text = "&Save clean file";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // goToLine_tsb
            // 
            this.goToLine_tsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.goToLine_tsb.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.go_to;
            this.goToLine_tsb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.goToLine_tsb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.goToLine_tsb.Name = "goToLine_tsb";
            this.goToLine_tsb.Size = new System.Drawing.Size(36, 36);
            this.goToLine_tsb.Text = "Go To Line";
            this.goToLine_tsb.Click += new System.EventHandler(this.goToLine_tsb_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // unclean_rtb
            // 
            this.unclean_rtb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.unclean_rtb.BackColor = System.Drawing.SystemColors.Window;
            this.unclean_rtb.Location = new System.Drawing.Point(3, 3);
            this.unclean_rtb.Name = "unclean_rtb";
            this.unclean_rtb.ReadOnly = true;
            this.unclean_rtb.Size = new System.Drawing.Size(356, 447);
            this.unclean_rtb.TabIndex = 0;
            this.unclean_rtb.TabStop = false;
            this.unclean_rtb.Text = "";
            this.unclean_rtb.WordWrap = false;
            this.unclean_rtb.SelectionChanged += new System.EventHandler(this.unclean_rtb_SelectionChanged);
            // 
            // clean_but
            // 
            this.clean_but.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.clean_but.Location = new System.Drawing.Point(260, 514);
            this.clean_but.Name = "clean_but";
            this.clean_but.Size = new System.Drawing.Size(75, 23);
            this.clean_but.TabIndex = 1;
            this.clean_but.Text = "Clean";
            this.clean_but.UseVisualStyleBackColor = true;
            this.clean_but.Click += new System.EventHandler(this.clean_but_Click);
            // 
            // clean_rtb
            // 
            this.clean_rtb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clean_rtb.BackColor = System.Drawing.SystemColors.Window;
            this.clean_rtb.Location = new System.Drawing.Point(3, 3);
            this.clean_rtb.Name = "clean_rtb";
            this.clean_rtb.ReadOnly = true;
            this.clean_rtb.Size = new System.Drawing.Size(390, 447);
            this.clean_rtb.TabIndex = 0;
            this.clean_rtb.TabStop = false;
            this.clean_rtb.Text = "";
            this.clean_rtb.WordWrap = false;
            this.clean_rtb.SelectionChanged += new System.EventHandler(this.clean_rtb_SelectionChanged);
            // 
            // lineNumber_unclean_lbl
            // 
            this.lineNumber_unclean_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lineNumber_unclean_lbl.AutoSize = true;
            this.lineNumber_unclean_lbl.Location = new System.Drawing.Point(12, 519);
            this.lineNumber_unclean_lbl.Name = "lineNumber_unclean_lbl";
            this.lineNumber_unclean_lbl.Size = new System.Drawing.Size(30, 13);
            this.lineNumber_unclean_lbl.TabIndex = 4;
            this.lineNumber_unclean_lbl.Text = "Line:";
            // 
            // lineNumber_clean_lbl
            // 
            this.lineNumber_clean_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lineNumber_clean_lbl.AutoSize = true;
            this.lineNumber_clean_lbl.Location = new System.Drawing.Point(707, 519);
            this.lineNumber_clean_lbl.Name = "lineNumber_clean_lbl";
            this.lineNumber_clean_lbl.Size = new System.Drawing.Size(30, 13);
            this.lineNumber_clean_lbl.TabIndex = 5;
            this.lineNumber_clean_lbl.Text = "Line:";
            // 
            // uncleanFile_lbl
            // 
            this.uncleanFile_lbl.AutoSize = true;
            this.uncleanFile_lbl.Location = new System.Drawing.Point(12, 39);
            this.uncleanFile_lbl.Name = "uncleanFile_lbl";
            this.uncleanFile_lbl.Size = new System.Drawing.Size(66, 13);
            this.uncleanFile_lbl.TabIndex = 6;
            this.uncleanFile_lbl.Text = "Unclean File";
            // 
            // cleanFile_lbl
            // 
            this.cleanFile_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cleanFile_lbl.AutoSize = true;
            this.cleanFile_lbl.Location = new System.Drawing.Point(719, 39);
            this.cleanFile_lbl.Name = "cleanFile_lbl";
            this.cleanFile_lbl.Size = new System.Drawing.Size(53, 13);
            this.cleanFile_lbl.TabIndex = 7;
            this.cleanFile_lbl.Text = "Clean File";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 55);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.unclean_rtb);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.clean_rtb);
            this.splitContainer1.Size = new System.Drawing.Size(760, 453);
            this.splitContainer1.SplitterDistance = 362;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 8;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filename_sts_lbl});
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // filename_sts_lbl
            // 
            this.filename_sts_lbl.Name = "filename_sts_lbl";
            this.filename_sts_lbl.Size = new System.Drawing.Size(55, 17);
            this.filename_sts_lbl.Text = "Filename";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Comma Seperated (*.csv)|*.csv|Text Documents (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // close_but
            // 
            this.close_but.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.close_but.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_but.Location = new System.Drawing.Point(449, 514);
            this.close_but.Name = "close_but";
            this.close_but.Size = new System.Drawing.Size(75, 23);
            this.close_but.TabIndex = 2;
            this.close_but.Text = "Close";
            this.close_but.UseVisualStyleBackColor = true;
            this.close_but.Click += new System.EventHandler(this.close_but_Click);
            // 
            // singleLogCleaner
            // 
            this.AcceptButton = this.clean_but;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_but;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.close_but);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.cleanFile_lbl);
            this.Controls.Add(this.uncleanFile_lbl);
            this.Controls.Add(this.lineNumber_clean_lbl);
            this.Controls.Add(this.lineNumber_unclean_lbl);
            this.Controls.Add(this.clean_but);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "singleLogCleaner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Single Log File Cleaner";
            this.Load += new System.EventHandler(this.singleLogCleaner_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.singleLogCleaner_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RichTextBox unclean_rtb;
        private System.Windows.Forms.Button clean_but;
        private System.Windows.Forms.RichTextBox clean_rtb;
        private System.Windows.Forms.Label lineNumber_unclean_lbl;
        private System.Windows.Forms.Label lineNumber_clean_lbl;
        private System.Windows.Forms.Label uncleanFile_lbl;
        private System.Windows.Forms.Label cleanFile_lbl;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton goToLine_tsb;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripStatusLabel filename_sts_lbl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button close_but;
    }
}
