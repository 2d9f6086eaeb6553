namespace Lizard_Activity_Meter___Data_Cleaner
{
    partial class ShowLicence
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
            this.licenceViewer_txt = new System.Windows.Forms.RichTextBox();
            this.close_but = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // licenceViewer_txt
            // 
            this.licenceViewer_txt.Location = new System.Drawing.Point(12, 12);
            this.licenceViewer_txt.Name = "licenceViewer_txt";
            this.licenceViewer_txt.ReadOnly = true;
            this.licenceViewer_txt.Size = new System.Drawing.Size(560, 309);
            this.licenceViewer_txt.TabIndex = 0;
            this.licenceViewer_txt.Text = "";
            // 
            // close_but
            // 
            this.close_but.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_but.Location = new System.Drawing.Point(497, 327);
            this.close_but.Name = "close_but";
            this.close_but.Size = new System.Drawing.Size(75, 23);
            this.close_but.TabIndex = 1;
            this.close_but.Text = "Close";
            this.close_but.UseVisualStyleBackColor = true;
            // 
            // ShowLicence
            // 
            this.AcceptButton = this.close_but;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_but;
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.close_but);
            this.Controls.Add(this.licenceViewer_txt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ShowLicence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licence";
            this.Load += new System.EventHandler(this.ShowLicence_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox licenceViewer_txt;
        private System.Windows.Forms.Button close_but;
    }
}
