/*
 * Shows a modal prompt built in code with one text box and OK and Cancel buttons. It returns the
 * button that closed it and writes the box's text back through the ref argument.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    /// <summary>
    /// A small prompt with one text box. The text box starts with value, and value takes what
    /// was typed when OK is pressed.
    /// </summary>
    public static class InputBox
    {
        public static DialogResult Show(string prompt, string title, ref string value)
        {
            Form form = new Form();
            Label prompt_lbl = new Label();
            TextBox value_txt = new TextBox();
            Button ok_but = new Button();
            Button cancel_but = new Button();

            form.Text = title;
            prompt_lbl.Text = prompt;
            // The box opens with the caller's current value, which serves as the default answer.
            value_txt.Text = value;

            ok_but.Text = "OK";
            ok_but.DialogResult = DialogResult.OK;
            cancel_but.Text = "Cancel";
            cancel_but.DialogResult = DialogResult.Cancel;

            prompt_lbl.SetBounds(9, 9, 300, 20);
            value_txt.SetBounds(12, 32, 297, 20);
            ok_but.SetBounds(153, 64, 75, 23);
            cancel_but.SetBounds(234, 64, 75, 23);

            form.ClientSize = new Size(321, 97);
            form.Controls.AddRange(new Control[] { prompt_lbl, value_txt, ok_but, cancel_but });
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter presses OK and Esc presses Cancel, and each button's DialogResult closes the
            // modal form with that result.
            form.AcceptButton = ok_but;
            form.CancelButton = cancel_but;

            DialogResult dialogResult = form.ShowDialog();
            // The text is written back whichever button closed the form, so on Cancel value also
            // takes what was typed; callers should check the returned result before using it.
            value = value_txt.Text;
            return dialogResult;
        }
    }
}
