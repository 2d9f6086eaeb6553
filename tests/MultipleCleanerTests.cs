/*
 * Drives the main window through whole multi-file cleaning runs for one lizard, then checks the
 * combined yearly file that is written and the process list that is reported. CleanL12 enters two
 * visits as table rows and opens the cleaner from the menu handler. It plays the user through
 * Helpers.Answering: the first dialog to open is the cleaner, which is set up and run in place,
 * and the second, its folder dialog, is accepted. Each test makes a fresh working directory and
 * its log files before calling it.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Lizard_Activity_Meter___Data_Cleaner;
using Xunit;

public class MultipleCleanerTests
{
    /// <summary>
    /// Runs Actions > Clean Multiple Log Files from the main window at FULL_AUTOMATIC for lizard
    /// L12, whose two visits list the given files, and returns the process list.
    /// </summary>
    static string CleanL12(string dir, string firstFile, string secondFile)
    {
        // With a zero offset the times written out equal the UTC fix times in the logs, so the
        // visit times below can be compared with them directly.
        fieldNotes_settings.Default.timezoneOffset = TimeSpan.Zero;
        fieldNotes_settings.Default.timeThreshold = TimeSpan.FromMinutes(5);
        string processList = null;
        fieldNotes_form form = new fieldNotes_form();
        try
        {
            Helpers.Show(form);
            AddVisit(form, "1", new DateTime(2016, 3, 5), "9:40", "10:30", firstFile);
            AddVisit(form, "2", new DateTime(2016, 3, 6), "11:00", "12:00", secondFile);

            // The cleaner opens as a modal dialog, so this answer runs inside it; the folder
            // dialog opened during the run is the second dialog and gets OK.
            Helpers.Answering(() => Helpers.Call(form, "cleanLogFilesToolStripMenuItem_Click", null, EventArgs.Empty), cleaner =>
            {
                CheckedListBox lizards = Helpers.Field<CheckedListBox>(cleaner, "lizardList_chklst");
                lizards.SetItemChecked(lizards.Items.IndexOf("L12"), true);
                Helpers.Field<RadioButton>(cleaner, "fullAutomatic_rad").Checked = true;
                // The run, on this thread; its folder dialog opens on the working directory.
                ((Multiple_Cleaner)cleaner).CleanMultipleLogFiles();
                // Lets pending window messages run before the process list is read.
                Application.DoEvents();
                processList = Helpers.Field<RichTextBox>(cleaner, "processList_rtb").Text;
                // Closing the cleaner lets the menu handler return; left open, a later tick would
                // cancel it.
                cleaner.Close();
            }, Helpers.Click(DialogResult.OK));
        }
        finally
        {
            // Both answers are No, so up to two prompts raised on closing are declined.
            Helpers.Close(form);
        }
        return processList;
    }

    static void AddVisit(fieldNotes_form form, string record, DateTime date, string encountered, string released, string file)
    {
        Helpers.Call(form, "newRecord_but_Click", null, EventArgs.Empty);
        // The values go into row 0, where the new record is expected to be after the click.
        DataRow row = form.lizardDownloadDetails_dt.Rows[0];
        row["Record"] = record;
        row["Date"] = date;
        row["Lizard_ID"] = "L12";
        row["Encounter_Time"] = encountered;
        row["Release_Time"] = released;
        row["File"] = file;
    }

    [Fact]
    public void EachLogIsTrimmedToItsVisitAndWrittenToTheLizardsFile()
    {
        string dir = Helpers.NewWorkingDirectory();
        // This test keeps the logs in a folder named after the lizard; the other tests put them in
        // the working directory itself.
        Directory.CreateDirectory(Path.Combine(dir, "L12"));
        // The first log covers 9:00 to 9:58 on 5 March and the second 10:20 to 11:18, each 30
        // lines two minutes apart.
        LogFiles.Write(dir, Path.Combine("L12", "L12_a.csv"), LogFiles.Lines(new DateTime(2016, 3, 5, 9, 0, 0), 30));
        LogFiles.Write(dir, Path.Combine("L12", "L12_b.csv"), LogFiles.Lines(new DateTime(2016, 3, 5, 10, 20, 0), 30));

        string processList = CleanL12(dir, "L12_a.csv", "L12_b.csv");

        string[] lines = File.ReadAllLines(Path.Combine(dir, "L12_2016_All.csv"));
        // The first file up to its encounter at 9:40, then the second from the release at 10:30
        // up to its own encounter.
        Assert.Equal(20 + 24, lines.Length);
        Assert.StartsWith("2016,3,5,09:00:00,", lines[0]);
        Assert.StartsWith("2016,3,5,09:38:00,", lines[19]);
        // The second log's lines from 10:20 to 10:30 are dropped; its 24 kept lines run from 10:32
        // to 11:18, its last data line, so the stop code and final line are not written.
        Assert.StartsWith("2016,3,5,10:32:00,", lines[20]);
        Assert.StartsWith("2016,3,5,11:18:00,", lines[43]);
        Assert.Contains("was successfull", processList);
    }

    /// <summary>
    /// The missing name is listed once with the .csv extension and once without it, and is reported
    /// as it was listed.
    /// </summary>
    [Theory]
    [InlineData("L12_missing.csv")]
    [InlineData("L12_missing")]
    public void AListedFileThatIsMissingIsSkipped(string missing)
    {
        string dir = Helpers.NewWorkingDirectory();
        LogFiles.Write(dir, "L12_a.csv", LogFiles.Lines(new DateTime(2016, 3, 5, 9, 0, 0), 30));

        string processList = CleanL12(dir, "L12_a.csv", missing);

        Assert.Contains("Could not find file: " + missing, processList);
        // Only the first log's 20 lines before the 9:40 encounter are written.
        Assert.Equal(20, File.ReadAllLines(Path.Combine(dir, "L12_2016_All.csv")).Length);
    }

    [Fact]
    public void AListedFileThatCannotBeReadIsSkipped()
    {
        string dir = Helpers.NewWorkingDirectory();
        LogFiles.Write(dir, "L12_a.csv", LogFiles.Lines(new DateTime(2016, 3, 5, 9, 0, 0), 30));
        string locked = LogFiles.Write(dir, "L12_b.csv", LogFiles.Lines(new DateTime(2016, 3, 5, 10, 20, 0), 30));

        string processList;
        // The stream holds the file with no sharing for the whole run, so the cleaner cannot open
        // it.
        using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            processList = CleanL12(dir, "L12_a.csv", "L12_b.csv");

        Assert.Contains("L12_b.csv was skipped because", processList);
        Assert.Equal(20, File.ReadAllLines(Path.Combine(dir, "L12_2016_All.csv")).Length);
    }
}
