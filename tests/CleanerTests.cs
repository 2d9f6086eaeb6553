/*
 * Drives Cleaner.CleanLogFile on generated log lines at each cleaning level and checks its result,
 * its output rows and its activity log. Every test goes through Clean, which sets the shared
 * thresholds, writes the lines to a fresh working directory, answers any dialog the cleaner opens
 * with the given callbacks, and then reads back the one file under Logs. Output rows start with
 * year, month, day and local time, and generated rows are two minutes apart, which is how the
 * expected times below are worked out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lizard_Activity_Meter___Data_Cleaner;
using Xunit;

public class CleanerTests
{
    /// <summary>
    /// This is the UTC start of every generated file except in the midnight cases; with the
    /// two-hour offset set in Clean, row 0 comes out at 11:00 local.
    /// </summary>
    static readonly DateTime Start = new DateTime(2016, 3, 5, 9, 0, 0);

    /// <summary>
    /// Cleans the lines as the single-file cleaner does, answering any dialog with the answers
    /// given. Returns the cleaner (for its result), the output rows and the day's activity log.
    /// </summary>
    static Tuple<Cleaner, string[][], string> Clean(List<string> lines, CleaningLevel level, DateTime released, DateTime encountered, params Action<Form>[] answers)
    {
        string dir = Helpers.NewWorkingDirectory();
        // These settings are static and also written by other test classes, so every call sets all
        // four: offset +2 h, time threshold 5 min, temperature error threshold 5, and step warning
        // threshold 1000.
        fieldNotes_settings.Default.timezoneOffset = TimeSpan.FromHours(2);
        fieldNotes_settings.Default.timeThreshold = TimeSpan.FromMinutes(5);
        fieldNotes_settings.Default.temperatureThreshold_error = 5;
        fieldNotes_settings.Default.stepCountThreshold_warning = 1000;
        string path = LogFiles.Write(dir, "L12.csv", lines);
        Cleaner cleaner = new Cleaner(new Form());
        string[][] output = null;
        Helpers.Answering(() => cleaner.CleanLogFile(LogFiles.Split(lines), level, path, 2016, released, encountered, out output), answers);
        // Single throws unless exactly one log file was written to the fresh directory's Logs
        // folder.
        string log = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "Logs")).Single());
        return Tuple.Create(cleaner, output, log);
    }

    static Tuple<Cleaner, string[][], string> Clean(List<string> lines, CleaningLevel level, params Action<Form>[] answers)
    {
        // MinValue and MaxValue as release and encounter times leave every row inside the visit
        // window.
        return Clean(lines, level, DateTime.MinValue, DateTime.MaxValue, answers);
    }

    static string[] Times(string[][] rows)
    {
        return rows.Select(r => r[3]).ToArray();
    }

    [Fact]
    public void FullAutomaticStampsEveryRowInLocalTime()
    {
        var result = Clean(LogFiles.Lines(Start, 30), CleaningLevel.FULL_AUTOMATIC);

        Assert.Equal(CleanerResult.SUCCESS, result.Item1.cleanerResult);
        Assert.Equal(30, result.Item2.Length);
        // Row 0 is 09:00 UTC + 2 h; it carries only temperature and step count after the
        // timestamp, while row 5 also has the fix fields.
        Assert.Equal("2016,3,5,11:00:00,25.0,0", string.Join(",", result.Item2[0]));
        Assert.Equal("2016,3,5,11:10:00,25.0,5,512345,6912345,G3,12,1.5,7", string.Join(",", result.Item2[5]));
        // Row 29 is 11:00 + 29 × 2 min = 11:58.
        Assert.Equal("11:58:00", result.Item2[29][3]);
        Assert.Contains("CLEANER - ADDING TIMESTAMPS: Finished", result.Item3);
    }

    [Fact]
    public void AGoodFixOnTheFirstLineKeepsEveryRow()
    {
        // With firstFix: 0, the run must still keep all 30 rows and the same first and last times.
        var result = Clean(LogFiles.Lines(Start, 30, firstFix: 0), CleaningLevel.FULL_AUTOMATIC);

        Assert.Equal(CleanerResult.SUCCESS, result.Item1.cleanerResult);
        Assert.Equal(30, result.Item2.Length);
        Assert.Equal("11:00:00", result.Item2[0][3]);
        Assert.Equal("11:58:00", result.Item2[29][3]);
    }

    [Fact]
    public void FullAutomaticRemovesBadLines()
    {
        List<string> lines = LogFiles.Lines(Start, 30);
        lines[12] = "25.0,3,0503,092400,512345,6912345,G3,12,1.5";
        lines[13] = "2x.5,3";
        lines[15] = lines[15].Replace("G3", "G9");

        var result = Clean(lines, CleaningLevel.FULL_AUTOMATIC);

        Assert.Equal(CleanerResult.SUCCESS, result.Item1.cleanerResult);
        Assert.Equal(27, result.Item2.Length);
        Assert.DoesNotContain("11:24:00", Times(result.Item2));
        Assert.DoesNotContain("11:26:00", Times(result.Item2));
        Assert.DoesNotContain("11:30:00", Times(result.Item2));
        Assert.Contains("Removed line: 13 - failed to parse temperature", result.Item3);
    }

    [Fact]
    public void ReleaseAndEncounterTimesDropRowsOutsideTheVisit()
    {
        // Local times: released at 11:10, encountered at 11:40.
        var result = Clean(LogFiles.Lines(Start, 30), CleaningLevel.FULL_AUTOMATIC,
            new DateTime(2016, 3, 5, 11, 10, 0), new DateTime(2016, 3, 5, 11, 40, 0));

        // Rows at exactly 11:10 and 11:40 are dropped too: the first kept row is 11:12 and the
        // last is 11:38.
        Assert.Equal(CleanerResult.SUCCESS, result.Item1.cleanerResult);
        Assert.Equal("11:12:00", result.Item2.First()[3]);
        Assert.Equal("11:38:00", result.Item2.Last()[3]);
    }

    [Fact]
    public void AStepThatThrowsEndsAsException()
    {
        // A blank stop code line makes the line check throw.
        List<string> lines = LogFiles.Lines(Start, 30);
        lines[lines.Count - 2] = "";

        // The outcome is read from cleanerResult; the one OK answer is given to the dialog the run
        // opens.
        var result = Clean(lines, CleaningLevel.FULL_AUTOMATIC, Helpers.Click(DialogResult.OK));

        Assert.Equal(CleanerResult.EXCEPTION, result.Item1.cleanerResult);
    }

    [Fact]
    public void StepCountOverTheThresholdIsLoggedAsWarning()
    {
        List<string> lines = LogFiles.Lines(Start, 30);
        // 2111 steps is over the warning level of 1000 set in Clean.
        lines[7] = "25.0,2111";

        var result = Clean(lines, CleaningLevel.FULL_AUTOMATIC);

        Assert.Contains("WARNING - Step count is over the threshold on Line: 7 (Threshold=1000, steps=2111)", result.Item3);
    }

    [Fact]
    public void ALineCheckThatLeavesNoGoodFixEndsAsNoGoodGpsFix()
    {
        List<string> lines = LogFiles.Lines(Start, 30);
        // i takes 5, 15 and 25, the lines holding the 512345 field; spoiling all three leaves no
        // usable fix.
        for (int i = 5; i < 30; i += 10)
            lines[i] = lines[i].Replace("512345", "51x345");

        var result = Clean(lines, CleaningLevel.FULL_AUTOMATIC);

        Assert.Equal(CleanerResult.NO_GOOD_GPS_FIX, result.Item1.cleanerResult);
    }

    /// <summary>
    /// UTC across the end of a month, local time two hours on. In the first three cases the first
    /// fix (line 5) is made early or late by 30 s, so at the fix of line 15 the clock is on the
    /// other side of midnight from the GPS date. In the last the first fix is at 23:57.
    /// </summary>
    [Theory]
    [InlineData("2016-12-31 23:30:00", "234000", "233930", "2017,1,1,01:57:30", "2017,1,1,02:28:00")]
    [InlineData("2016-05-31 23:29:50", "233950", "234020", "2016,6,1,01:58:20", "2016,6,1,02:27:50")]
    [InlineData("2016-12-31 23:29:50", "233950", "234020", "2017,1,1,01:58:20", "2017,1,1,02:27:50")]
    [InlineData("2016-05-31 23:47:00", "235700", "235700", "2016,6,1,02:15:00", "2016,6,1,02:45:00")]
    public void GpsDatesAcrossMidnightFollowTheClock(string start, string firstFix, string madeFix, string line14, string line29)
    {
        List<string> lines = LogFiles.Lines(DateTime.Parse(start), 30);
        lines[5] = lines[5].Replace(firstFix, madeFix);
        var result = Clean(lines, CleaningLevel.FULL_AUTOMATIC);
        Assert.Equal(CleanerResult.SUCCESS, result.Item1.cleanerResult);
        Assert.Equal(30, result.Item2.Length);
        // Take(4) keeps year, month, day and time.
        Assert.Equal(line14, string.Join(",", result.Item2[14].Take(4)));
        Assert.Equal(line29, string.Join(",", result.Item2[29].Take(4)));
    }

    [Fact]
    public void ManualFixOfABadCellIsEditedInItsCell()
    {
        List<string> lines = LogFiles.Lines(Start, 30);
        lines[13] = "2x.5,3";
        bool deleteGpsEnabled = true;

        var result = Clean(lines, CleaningLevel.MANUAL, dialog =>
        {
            // The button's state is recorded as the dialog opens; the test expects Delete GPS to
            // start disabled.
            deleteGpsEnabled = Helpers.Field<Button>(dialog, "deleteGPS_but").Enabled;
            DataGridView grid = Helpers.Field<DataGridView>(dialog, "edit_data_grid");
            // In this grid, cell 0 of row 13 holds that line's temperature, as the check after the
            // revert shows.
            grid.CurrentCell = grid.Rows[13].Cells[0];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = "99";
            grid.EndEdit();
            // Undo rebuilds the grid from the file as it came.
            Helpers.Call(dialog, "revert_but_Click", null, EventArgs.Empty);
            // The revert restores the raw text, so the 99 typed earlier is not kept.
            Assert.Equal("2x.5", grid.Rows[13].Cells[0].Value);
            grid.CurrentCell = grid.Rows[13].Cells[0];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = "24.5";
            grid.EndEdit();
            Helpers.Call(dialog, "ok_but_Click", null, EventArgs.Empty);
        });

        Assert.False(deleteGpsEnabled);
        Assert.Equal(CleanerResult.SUCCESS, result.Item1.cleanerResult);
        // Row 13 keeps its place and its time, 11:26, with the corrected 24.5.
        Assert.Equal("2016,3,5,11:26:00,24.5,3", string.Join(",", result.Item2[13]));
    }

    [Fact]
    public void FixerDialogStaysOpenOnNoAndDeletesGpsOfTheFlaggedLine()
    {
        List<string> lines = LogFiles.Lines(Start, 30);
        lines[12] = "25.0,3,0503,092400,512345,6912345,G3,12,1.5";

        var result = Clean(lines, CleaningLevel.MANUAL, dialog =>
        {
            // The second answer, No, is given after Cancel is clicked, and the fixer must still be
            // open afterwards.
            Helpers.Field<Button>(dialog, "cancel_but").PerformClick();
            Assert.True(dialog.Visible);
            DataGridView grid = Helpers.Field<DataGridView>(dialog, "edit_data_grid");
            grid.CurrentCell = grid.Rows[15].Cells[0];
            // The current cell is on row 15, yet the asserts below show the GPS fields leaving the
            // flagged row 12: row 12 ends with six fields while row 15 keeps all twelve.
            Helpers.Call(dialog, "deleteGPS_but_Click", null, EventArgs.Empty);
            Helpers.Call(dialog, "ok_but_Click", null, EventArgs.Empty);
        }, Helpers.Click(DialogResult.No));

        Assert.Equal(CleanerResult.SUCCESS, result.Item1.cleanerResult);
        Assert.Equal("2016,3,5,11:24:00,25.0,3", string.Join(",", result.Item2[12]));
        Assert.Equal(12, result.Item2[15].Length);
    }

    [Fact]
    public void FixerDialogKeepsTheValuesLeftInARowAndCopiesNoEmptyCell()
    {
        List<string> lines = LogFiles.Lines(Start, 30);
        // 31.0 on the first three lines against 25.0 later is a drop of 6, over the temperature
        // error threshold of 5 set in Clean; the SEMI_AUTOMATIC run is answered through the fixer
        // dialog.
        for (int i = 0; i < 3; i++)
            lines[i] = "31.0,3";
        string[][] fixedFile = null;

        Clean(lines, CleaningLevel.SEMI_AUTOMATIC, dialog =>
        {
            DataGridView grid = Helpers.Field<DataGridView>(dialog, "edit_data_grid");
            // The temperature in the middle of row 4, cleared with the Delete key, then copied.
            grid.CurrentCell = grid.Rows[4].Cells[4];
            Helpers.Call(dialog, "ProcessCmdKey", new Message(), Keys.Delete);
            Helpers.Call(dialog, "ProcessCmdKey", new Message(), Keys.Control | Keys.C);
            grid.CurrentCell = grid.Rows[3].Cells[4];
            Helpers.Call(dialog, "deleteLine_but_Click", null, EventArgs.Empty);
            Helpers.Call(dialog, "ok_but_Click", null, EventArgs.Empty);
            // fixedFile is read from the dialog inside the callback, after OK.
            fixedFile = ((Log_Error_Fixer_Dialog)dialog).fixedFile;
        });

        // The fixer's rows keep UTC time, so row 4 is at 09:08. The cleared temperature leaves no
        // empty field: the step count 4 follows the time directly.
        Assert.Equal("2016,3,5,09:08:00,4", string.Join(",", fixedFile[4]));
    }

    [Fact]
    public void WarmStartAtSemiAutomaticGetsPastItsDialog()
    {
        List<string> lines = LogFiles.Lines(Start, 30);
        for (int i = 0; i < 3; i++)
            lines[i] = "31.0,3";

        var result = Clean(lines, CleaningLevel.SEMI_AUTOMATIC, dialog =>
        {
            DataGridView grid = Helpers.Field<DataGridView>(dialog, "edit_data_grid");
            grid.CurrentCell = grid.Rows[3].Cells[4];
            Helpers.Call(dialog, "deleteLine_but_Click", null, EventArgs.Empty);
            Helpers.Call(dialog, "ok_but_Click", null, EventArgs.Empty);
        });

        Assert.Equal(CleanerResult.SUCCESS, result.Item1.cleanerResult);
        // 26 rows starting at 11:08, which is row 4, means rows 0 to 3 are all gone.
        Assert.Equal("11:08:00", result.Item2.First()[3]);
        Assert.Equal(26, result.Item2.Length);
    }
}
