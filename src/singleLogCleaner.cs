/*
 * Lets the user load a comma-separated log as plain text, through the open dialog or by dropping a
 * file on the left box, then clean it and save the result. Clean splits each line on commas, hands
 * the rows and the choices from a Cleaner_Parameters dialog to a Cleaner, and joins the returned
 * rows back into the right box. The saved flag ties the steps together: a successful clean clears
 * it, a successful save or load sets it, and opening, dropping or closing while it is clear first
 * asks to save. openFileDialog1.FileName holds the current source path for the save-name
 * suggestion and for the cleaner.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    public partial class singleLogCleaner : Form
    {
        /// <summary>
        /// False only between a successful clean and the next successful save or load; the prompts
        /// call the save handler and then re-read this flag to learn whether the save went through.
        /// </summary>
        bool saved = true;
        Message_logger logFileWriter = new Message_logger();
        /// <summary>
        /// One array of comma fields per line of the unclean box, rebuilt on every clean; 1024 is
        /// only a starting capacity and the list grows as needed.
        /// </summary>
        private List<string[]> log = new List<string[]>(1024);

        /// <summary>
        /// Array copy of log as it stood at the most recent clean, passed to the Cleaner.
        /// </summary>
        private string[][] logArray;

        public singleLogCleaner()
        {
            InitializeComponent();

            // DragEnter decides whether a drop is accepted and DragDrop loads it.
            this.unclean_rtb.AllowDrop = true;
            this.unclean_rtb.DragEnter += new DragEventHandler(this.unclean_rtb_DragEnter);
            this.unclean_rtb.DragDrop += new DragEventHandler(this.unclean_rtb_DragDrop);
        }

        private void unclean_rtb_DragDrop(object sender, DragEventArgs e)
        {
            // Yes saves and carries on loading only once the save is done; Cancel, or a save that
            // is cancelled or fails, keeps the current cleaned log.
            if (!this.saved)
            {
                DialogResult r = MessageBox.Show("Do you want to save the cleaned file?", "Sure", MessageBoxButtons.YesNoCancel);
                if (r == DialogResult.Yes)
                {
                    this.saveToolStripButton_Click(null, null);
                    if (!this.saved)
                        return;
                }
                else if (r == DialogResult.Cancel) {
                    return;
                }
            }

            this.unclean_rtb.Clear();
            // FileDrop data is an array of paths; only the first is loaded, so the rest of a
            // multi-file drop is ignored.
            String[] filePath = (String[])e.Data.GetData(DataFormats.FileDrop);
            try
            {
                this.unclean_rtb.LoadFile(filePath[0], RichTextBoxStreamType.PlainText);
            }
            catch (System.IO.IOException IOe)
            {
                MessageBox.Show(IOe.Message);
                return;
            }
            // Recording the dropped path here lets save suggest a name from it and lets the
            // cleaner receive it, as if it had been opened.
            this.openFileDialog1.FileName = filePath[0];
            this.filename_sts_lbl.Text = "File: " + filePath[0];
            this.clean_rtb.Clear();
            // The clean box is empty now, so there is no output left to lose.
            saved = true;
        }

        private void unclean_rtb_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, with the copy cursor; any other data gets no effect,
            // so DragDrop does not run for it.
            e.Effect = (e.Data.GetDataPresent(DataFormats.FileDrop)) ?
                        DragDropEffects.Copy :
                        DragDropEffects.None;
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            if (!this.saved)
            {
                // Same prompt and outcomes as for a dropped file.
                DialogResult r = MessageBox.Show("Do you want to save the cleaned file?", "Sure", MessageBoxButtons.YesNoCancel);
                if (r == DialogResult.Yes)
                {
                    this.saveToolStripButton_Click(null, null);
                    if (!this.saved)
                        return;
                }
                else if (r == DialogResult.Cancel) {
                    return;
                }
            }
            this.openFileDialog1.Title = "Select a log file to clean";
            DialogResult dr = this.openFileDialog1.ShowDialog(this);

            if (dr == DialogResult.OK)
            {
                try
                {
                    // Both boxes and the parsed rows are emptied before the read, so a failed read
                    // leaves empty boxes rather than old content.
                    this.unclean_rtb.Clear();
                    this.clean_rtb.Clear();
                    this.log.Clear();
                    this.unclean_rtb.LoadFile(this.openFileDialog1.FileName, RichTextBoxStreamType.PlainText);
                    this.filename_sts_lbl.Text = "File: " + this.openFileDialog1.FileName;
                    saved = true;
                }
                catch (System.IO.IOException IOe)
                {
                    MessageBox.Show(IOe.Message);
                    return;
                }
            }
        } 

        private void unclean_rtb_SelectionChanged(object sender, EventArgs e)
        {
            // GetLineFromCharIndex is zero-based, so the first line shows "Line: 0"; word wrap is
            // off, so this is the line of the file, the same numbering Go To Line takes.
            this.lineNumber_unclean_lbl.Text = "Line: " + this.unclean_rtb.GetLineFromCharIndex(this.unclean_rtb.SelectionStart).ToString();
        }

        private void clean_rtb_SelectionChanged(object sender, EventArgs e)
        {
            this.lineNumber_clean_lbl.Text = "Line: " + this.clean_rtb.GetLineFromCharIndex(this.clean_rtb.SelectionStart).ToString();
        }

        private void goToLine_tsb_Click(object sender, EventArgs e)
        {
            String text = "";
            // The typed text comes back through the ref argument.
            if (InputBox.Show("Enter the line number to go to.", "Go to line", ref text) == DialogResult.OK)
            {
                int lineNumber = 0;
                if (int.TryParse(text, out lineNumber))
                {

                    // Line numbers are zero-based, so a negative number is not a line either.
                    if (lineNumber >= 0 && lineNumber < this.unclean_rtb.Lines.Count())
                    {
                        this.unclean_rtb.SelectionStart = this.unclean_rtb.GetFirstCharIndexFromLine(lineNumber);
                        this.unclean_rtb.ScrollToCaret();
                    }
                    else if (unclean_rtb.Text != "") {
                        MessageBox.Show("Not a valid line number in the un-clean file");
                    }

                    // The clean box is checked on its own, so with 100 lines on the left and 90 on
                    // the right, entering 95 moves only the left box and warns about the clean
                    // file; an empty box is skipped silently.
                    if (lineNumber >= 0 && lineNumber < this.clean_rtb.Lines.Count())
                    {
                        this.clean_rtb.SelectionStart = this.clean_rtb.GetFirstCharIndexFromLine(lineNumber);
                        this.clean_rtb.ScrollToCaret();
                    }
                    else if (this.clean_rtb.Text != "")
                    {
                        MessageBox.Show("Not a valid line number in the clean file");
                    }

                    // Skips the message below, which is reached only when the text is not an
                    // integer.
                    return;
                }

                MessageBox.Show("Not a valid line number");
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // Added when the user types a name without an extension.
            this.saveFileDialog1.DefaultExt = "csv";
            string[] split = this.openFileDialog1.FileName.Split(System.IO.Path.DirectorySeparatorChar);
            // Suggests the source name with its last four characters, taken to be ".csv", replaced
            // by "_fixed.csv", e.g. "run1.csv" gives "run1_fixed.csv". A name shorter than four
            // characters is kept whole.
            string name = split[split.Count() - 1];
            // With nothing loaded the name is "None", exactly four characters, so all of it is cut
            // and the suggestion is "_fixed.csv".
            this.saveFileDialog1.FileName = name.Substring(0, name.Length < 4 ? name.Length : name.Length - 4) + "_fixed.csv";
            DialogResult dr = this.saveFileDialog1.ShowDialog();
            if (dr == DialogResult.OK) {
                try
	            {
                    // saved is set only after the write succeeds, which the three prompts rely on.
                    this.clean_rtb.SaveFile(this.saveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
                    saved = true;
                }
                catch (System.IO.IOException IOe)
	            {
                    MessageBox.Show(IOe.Message, "File could not be saved");
                    return;
	            }
            }
        }

        private void singleLogCleaner_Load(object sender, EventArgs e)
        {
            // Until a file is opened or dropped, the save suggestion and the cleaner get the path
            // "None".
            this.openFileDialog1.FileName = "None";
            // These shared settings are reset each time the form loads: lizard times not ignored,
            // semi-automatic cleaning, current year.
            fieldNotes_settings.Default.singleLogCleaner_ignoreLizardTimes = false;
            fieldNotes_settings.Default.singleLogCleaner_automatic = CleaningLevel.SEMI_AUTOMATIC;
            fieldNotes_settings.Default.singleLogCleaner_year = DateTime.Now.Year;            
        }

        private void clean_but_Click(object sender, EventArgs e)
        {
            // An empty box has zero lines; a box holding only blank lines passes this check.
            if (this.unclean_rtb.Lines.Count() == 0)
            {
                MessageBox.Show("Nothing to clean");
                return;
            }
            string[] data;

            Cleaner_Parameters cp = new Cleaner_Parameters();
            if (cp.ShowDialog() == DialogResult.OK)
            {
                // The form's position and size are written to settings only when a clean starts.
                fieldNotes_settings.Default.fixerFormLocation = this.Location;
                fieldNotes_settings.Default.fixerFormSize = this.Size;

                this.log.Clear();

                foreach (string line in this.unclean_rtb.Lines)
                {
                    // RemoveEmptyEntries drops empty fields, so "a,,b" gives {"a", "b"} and a
                    // blank line gives an empty array.
                    data = line.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    this.log.Add(data);
                }

                this.logArray = log.ToArray();

                Cleaner cleaner = new Cleaner(this);
                String[][] cleaned_log;
                // The result is read from cleanerResult after the call, and cleaned_log is used
                // only on SUCCESS.
                cleaner.CleanLogFile(this.logArray, cp.automatic, this.openFileDialog1.FileName, cp.year, cp.lizReleased, cp.lizEncountered, out cleaned_log);

                if (cleaner.cleanerResult == CleanerResult.SUCCESS)
                {
                    // Each cleaned row is joined back with commas, one row per line of the clean
                    // box.
                    String[] cleaned = new string[cleaned_log.Count()];
                    for (int i = 0; i < cleaned_log.Count(); i++)
                    {
                        cleaned[i] = String.Join(",", cleaned_log[i]);
                    }

                    this.clean_rtb.Lines = cleaned;
                    // From here on, open, drop and close ask to save first.
                    this.saved = false;
                    MessageBox.Show("File Succesfully Cleaned");
                }
                else {
                    // Any result other than SUCCESS leaves the clean box and the saved flag
                    // unchanged.
                    MessageBox.Show("Cleaning was cancelled");
                }
            }
        }
        private void close_but_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the save prompt below also covers this button.
            this.Close();
        }

        private void singleLogCleaner_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.saved)
            {
                DialogResult r = MessageBox.Show("Do you want to save the cleaned file?", "Sure", MessageBoxButtons.YesNoCancel);
                if (r == DialogResult.Yes)
                {
                    // A save that is cancelled or fails keeps the form open with its output.
                    this.saveToolStripButton_Click(null, null);
                    e.Cancel = !this.saved;
                }
                else if (r == DialogResult.Cancel) {
                    // Cancel keeps the form open; No falls through and lets it close without the
                    // cleaned output being saved.
                    e.Cancel = true;
                }
            }
            
        }
    }
}
