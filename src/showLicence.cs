/*
 * Shows a read-only rich-text licence loaded from the application directory when the dialog loads;
 * if loading throws, the error message is shown and the dialog closes itself.
 */
using System;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    public partial class ShowLicence : Form
    {
        public ShowLicence()
        {
            InitializeComponent();
        }

        private void ShowLicence_Load(object sender, EventArgs e)
        {
            try
            {
                this.licenceViewer_txt.LoadFile(
                    fieldNotes_settings.Default.ApplicationDirectory + "\\Software Licence.rtf",
                    RichTextBoxStreamType.RichText);
            }
            catch (Exception IOe)
            {
                // Any exception type is caught here, so an unreadable file and a bad RTF stream
                // end the same way.
                MessageBox.Show(IOe.Message);
                this.licenceViewer_txt.Text = "Could not load licence";
                this.Close();
            }
        }
    }
}
