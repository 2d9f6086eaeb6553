/*
 * Builds a fixed-size About dialog in code from the running assembly's product, version and
 * description attributes. It lays out two labels, a read-only multiline description box and one OK
 * button, and both Enter and Esc close it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    /// <summary>
    /// Shows the program's name, version and description as the assembly gives them.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Label name_lbl = new Label();
            Label version_lbl = new Label();
            TextBox description_txt = new TextBox();
            Button ok_but = new Button();

            // GetCustomAttribute returns null when the assembly lacks the attribute, so the
            // product and description attributes must be present for this dialog to open.
            name_lbl.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            version_lbl.Text = "Version " + assembly.GetName().Version.ToString();
            description_txt.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
            description_txt.Multiline = true;
            description_txt.ReadOnly = true;
            ok_but.Text = "OK";
            ok_but.DialogResult = DialogResult.OK;

            name_lbl.SetBounds(12, 9, 340, 20);
            version_lbl.SetBounds(12, 31, 340, 20);
            description_txt.SetBounds(12, 55, 340, 60);
            ok_but.SetBounds(277, 125, 75, 23);

            // The title reuses the product name set above, so this line must come after it.
            this.Text = "About " + name_lbl.Text;
            this.ClientSize = new Size(364, 160);
            this.Controls.AddRange(new Control[] { name_lbl, version_lbl, description_txt, ok_but });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.AcceptButton = ok_but;
            this.CancelButton = ok_but;
        }
    }
}
