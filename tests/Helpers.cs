using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lizard_Activity_Meter___Data_Cleaner;

static class Helpers
{
    static Helpers()
    {
        // A fault in a form's handler fails the test instead of waiting on an error dialog.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }

    /// <summary>
    /// Points the program's settings at a new empty folder, as a user does on a first start.
    /// </summary>
    public static string NewWorkingDirectory()
    {
        string dir = Path.Combine(Path.GetTempPath(), "lizard-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        fieldNotes_settings.Default.workingDirectory = dir;
        return dir;
    }

    /// <summary>
    /// Runs the action while a timer plays the user: each modal dialog that opens (message boxes
    /// and file dialogs are managed forms under Mono) gets the next answer, in order; one beyond
    /// them is cancelled. Returns the
    /// title and message of each dialog that was answered.
    /// </summary>
    public static List<string> Answering(Action action, params Action<Form>[] answers)
    {
        List<string> seen = new List<string>();
        HashSet<Form> answered = new HashSet<Form>();
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        Exception failure = null;
        int running = 0;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialog == null)
                return;
            if (answered.Contains(dialog))
            {
                // Its answer has run and left it open: a fault, so it is cancelled.
                if (running == 0)
                    dialog.DialogResult = DialogResult.Cancel;
                return;
            }
            answered.Add(dialog);
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            seen.Add(dialog.Text + ": " + (message == null ? "" : message.GetValue(dialog)));
            // A dialog beyond the answers given is cancelled, so that a fault ends the test
            // instead of leaving it waiting. The answer is queued, so that a dialog it opens in
            // turn gets answered by a later tick.
            Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Click(DialogResult.Cancel);
            running++;
            dialog.BeginInvoke(new Action(() =>
            {
                try
                {
                    answer(dialog);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
                finally
                {
                    running--;
                }
            }));
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        if (failure != null)
            throw failure;
        return seen;
    }

    /// <summary>
    /// Calls one of the program's own private handlers or methods, as its control would.
    /// </summary>
    public static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>
    /// Clicks a toolbar button with the mouse, through the toolbar's own mouse handlers.
    /// </summary>
    public static void ClickToolbarButton(ToolStripItem button)
    {
        MouseEventArgs middle = new MouseEventArgs(MouseButtons.Left, 1, button.Bounds.X + button.Width / 2, button.Bounds.Y + button.Height / 2, 0);
        foreach (string handler in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
            Call(button.Owner, handler, middle);
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    /// <summary>
    /// Types a path into a file dialog's name box and presses its Open or Save button.
    /// </summary>
    public static Action<Form> ChooseFile(string path)
    {
        return dialog =>
        {
            dialog.ActiveControl.Text = path;
            Descendants(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };
    }

    static IEnumerable<Control> Descendants(Control control)
    {
        foreach (Control child in control.Controls)
        {
            yield return child;
            foreach (Control grandChild in Descendants(child))
                yield return grandChild;
        }
    }

    /// <summary>
    /// Starts the main window on a new working directory and runs the test on it.
    /// </summary>
    public static void WithMainForm(Action<fieldNotes_form, string> test)
    {
        string dir = NewWorkingDirectory();
        fieldNotes_form form = new fieldNotes_form();
        try
        {
            Show(form);
            test(form, dir);
        }
        finally
        {
            Close(form);
        }
    }

    public static Action<Form> Click(DialogResult result)
    {
        return dialog => dialog.DialogResult = result;
    }

    /// <summary>
    /// Shows a form as Program.Main does; a prompt it raises on the way (Mono closes a form whose
    /// Load throws) is answered No so that the test goes on to fail.
    /// </summary>
    public static void Show(Form form)
    {
        Answering(form.Show, Click(DialogResult.No));
    }

    /// <summary>
    /// Closes a form, answering No to any save prompt it shows on the way.
    /// </summary>
    public static void Close(Form form)
    {
        Answering(() => { form.Close(); form.Dispose(); }, Click(DialogResult.No), Click(DialogResult.No));
    }
}
