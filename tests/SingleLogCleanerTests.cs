/*
 * Drives the single-log cleaner as a user would: it drops a log on the form, cleans it through the
 * parameters dialog, tries an invalid line number, backs out of a close and saves the result. Each
 * dialog is answered through Helpers.Answering, and the checks read the dialog texts collected
 * there and the saved file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lizard_Activity_Meter___Data_Cleaner;
using Xunit;

public class SingleLogCleanerTests
{
    [Fact]
    public void DroppedLogIsCleanedAndSavedAsFixedCsv()
    {
        string dir = Helpers.NewWorkingDirectory();
        fieldNotes_settings.Default.timezoneOffset = TimeSpan.Zero;
        string log = LogFiles.Write(dir, "L12_a.csv", LogFiles.Lines(new DateTime(2016, 3, 5, 9, 0, 0), 30));
        singleLogCleaner cleaner = new singleLogCleaner();
        try
        {
            Helpers.Show(cleaner);
            DataObject drop = new DataObject(DataFormats.FileDrop, new[] { log });
            // The drop handler is called directly with a file list holding the one log.
            Helpers.Call(cleaner, "unclean_rtb_DragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            var seen = Helpers.Answering(() => Helpers.Call(cleaner, "clean_but_Click", null, EventArgs.Empty), parameters =>
            {
                Helpers.Field<DateTimePicker>(parameters, "year_dtp").Value = new DateTime(2016, 1, 1);
                // Encounter and release times are ignored, and the saved file below keeps all 30
                // data lines.
                Helpers.Field<CheckBox>(parameters, "ignoreEncRelTimes_chk").Checked = true;
                Helpers.Field<RadioButton>(parameters, "fullAutomatic_rad").Checked = true;
                Helpers.Call(parameters, "start_but_Click", null, EventArgs.Empty);
            }, Helpers.Click(DialogResult.OK));
            // Each collected entry is the dialog's title and message, so only the end is matched.
            Assert.Contains(seen, text => text.EndsWith("File Succesfully Cleaned"));

            // Line -1 is in neither pane.
            seen = Helpers.Answering(() => Helpers.Call(cleaner, "goToLine_tsb_Click", null, EventArgs.Empty), dialog =>
            {
                dialog.Controls.OfType<TextBox>().Single().Text = "-1";
                dialog.DialogResult = DialogResult.OK;
            }, Helpers.Click(DialogResult.OK), Helpers.Click(DialogResult.OK));
            Assert.Contains(seen, text => text.EndsWith("Not a valid line number in the clean file"));

            // Closing, answering Yes to saving and then cancelling the save, keeps the form open.
            Helpers.Answering(cleaner.Close, Helpers.Click(DialogResult.Yes), Helpers.Click(DialogResult.Cancel));
            Assert.True(cleaner.Visible);

            string suggested = null;
            Helpers.Answering(() => Helpers.Call(cleaner, "saveToolStripButton_Click", null, EventArgs.Empty), dialog =>
            {
                // The save dialog's name box holds the suggested name, which is then saved under
                // the working directory.
                suggested = dialog.ActiveControl.Text;
                Helpers.ChooseFile(Path.Combine(dir, suggested))(dialog);
            });

            Assert.Equal("L12_a_fixed.csv", suggested);
            string[] lines = File.ReadAllLines(Path.Combine(dir, suggested));
            Assert.Equal(30, lines.Length);
            // The year comes from the year picker, the day, month and time from the log's fixes;
            // the stop code and last line are not among the 30.
            Assert.Equal("2016,3,5,09:00:00,25.0,0", lines[0]);
        }
        finally
        {
            // Closing again answers No to any save prompt.
            Helpers.Close(cleaner);
        }
    }
}
