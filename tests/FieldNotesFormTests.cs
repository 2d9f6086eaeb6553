/*
 * Drives the main field-notes window and its dialogs in-process. Each test opens the form through
 * Helpers.WithMainForm, reaches private controls and handlers by name with Helpers.Field and
 * Helpers.Call, and answers message boxes and file or folder dialogs through Helpers.Answering.
 * Records are added with the form's own New Record handler and then filled in the backing
 * DataTable, so that grids, filter, saving, combined CSV and data entry can be checked against
 * both the table and the grid. fieldNotes_settings.Default is static state written by many tests,
 * and the assembly-level attribute runs test collections one at a time across the whole assembly.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lizard_Activity_Meter___Data_Cleaner;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FieldNotesFormTests
{
    /// <summary>
    /// Adds a record through the tab's own Add Record button and fills it in.
    /// </summary>
    static DataRow AddRecord(fieldNotes_form form, int tab, string record, string lizard, DateTime date)
    {
        // Switching tabs first makes New Record act on that tab's table; tab 0 is download details
        // and any other index is the parasite table.
        Helpers.Field<TabControl>(form, "tabControl1").SelectedIndex = tab;
        Helpers.Call(form, "newRecord_but_Click", null, EventArgs.Empty);
        DataTable table = tab == 0 ? form.lizardDownloadDetails_dt : form.lizardParasiteInfo_dt;
        // The new record is read from index 0 of the table, where the handler puts it.
        DataRow row = table.Rows[0];
        row["Record"] = record;
        row["Lizard_ID"] = lizard;
        row["Date"] = date;
        return row;
    }

    /// <summary>
    /// The grid's cell in the given column of the row that shows the given Record.
    /// </summary>
    static DataGridViewCell CellOf(DataGridView grid, string record, int column)
    {
        // Column 0 shows Record; First throws when no row shows that Record, for example when a
        // filter hides it.
        return grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[0].Value, record)).Cells[column];
    }

    [Fact]
    public void FirstStartCreatesFieldNotesFileInWorkingDirectory()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            // A fresh directory gets Field Notes.lfn at once, and each table starts with one
            // starter row.
            Assert.True(File.Exists(Path.Combine(dir, "Field Notes.lfn")));
            Assert.Equal(1, form.lizardDownloadDetails_dt.Rows.Count);
            Assert.Equal(1, form.lizardParasiteInfo_dt.Rows.Count);
        });
    }

    [Fact]
    public void FirstStartWithoutAFolderClosesTheProgram()
    {
        Helpers.NewWorkingDirectory();
        // An empty working directory makes the form ask for a folder when it is shown.
        fieldNotes_settings.Default.workingDirectory = "";
        fieldNotes_form form = new fieldNotes_form();
        try
        {
            // The folder dialog is answered No, so no folder is chosen.
            Helpers.Show(form);
            // Visible being false means the form closed itself during Show.
            Assert.False(form.Visible);
        }
        finally
        {
            Helpers.Close(form);
        }
    }

    [Fact]
    public void SavedFieldNotesComeBackAfterRestart()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            AddRecord(form, 0, "7", "L12", new DateTime(2016, 3, 4));
            AddRecord(form, 1, "8", "L7", new DateTime(2016, 3, 5));
            Helpers.Call(form, "saveToolStripButton_Click", null, EventArgs.Empty);

            // A second form reads the saved file back from the same working directory.
            fieldNotes_form again = new fieldNotes_form();
            try
            {
                Helpers.Show(again);
                DataRow download = again.lizardDownloadDetails_dt.Select("Record = '7'").Single();
                DataRow parasite = again.lizardParasiteInfo_dt.Select("Record = '8'").Single();
                Assert.Equal(new DateTime(2016, 3, 4), download["Date"]);
                Assert.Equal("L7", parasite["Lizard_ID"]);
                Assert.Equal(new DateTime(2016, 3, 5), parasite["Date"]);
                // Two rows means the starter row and record 7.
                Assert.Equal(2, again.lizardDownloadDetails_dt.Rows.Count);
            }
            finally
            {
                Helpers.Close(again);
            }
        });
    }

    [Fact]
    public void LizardFilterShowsOnlyThatLizard()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            AddRecord(form, 0, "1", "L12", new DateTime(2016, 3, 4));
            AddRecord(form, 0, "2", "L7", new DateTime(2016, 3, 5));
            AddRecord(form, 0, "3", "L12", new DateTime(2016, 3, 6));
            ToolStripComboBox filter = Helpers.Field<ToolStripComboBox>(form, "lizardFilter_tscombo");
            // The list is filled by its DropDown handler, so the handler is called before an item
            // is chosen.
            Helpers.Call(form, "lizardFilter_tscombo_DropDown", null, EventArgs.Empty);
            filter.SelectedItem = "L12";

            DataGridView grid = Helpers.Field<DataGridView>(form, "lizardDownloadDetails_dgv");
            // Records 1 and 3 are L12; column 2 of the grid shows Lizard_ID.
            Assert.Equal(2, grid.Rows.Count);
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("L12", r.Cells[2].Value));

            // A record added under the filter takes the filtered lizard and stays in view.
            Helpers.Call(form, "newRecord_but_Click", null, EventArgs.Empty);
            Assert.Equal("L12", form.lizardDownloadDetails_dt.Rows[0]["Lizard_ID"]);
            // The new record joins the filtered view, making three rows.
            Assert.Equal(3, grid.Rows.Count);

            // The last lizard of the list stays selected when an earlier one is gone from it.
            filter.SelectedItem = "L7";
            // Every L12 record goes, leaving L7 and the starter row; reopening the list must keep
            // L7 selected.
            form.lizardDownloadDetails_dt.Select("Lizard_ID = 'L12'").ToList().ForEach(row => row.Delete());
            Helpers.Call(form, "lizardFilter_tscombo_DropDown", null, EventArgs.Empty);
            Assert.Equal("L7", filter.SelectedItem);
        });
    }

    [Fact]
    public void ParasiteGridShowsTheConfiguredHeadersOnceItsTabIsShown()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            Helpers.Field<TabControl>(form, "tabControl1").SelectedIndex = 1;
            // DoEvents runs the pending messages of the tab switch, after which the parasite
            // grid's columns are set.
            Application.DoEvents();

            DataGridView grid = Helpers.Field<DataGridView>(form, "lizardParasite_dgv");
            Assert.Equal("Snout to Vent Length", grid.Columns[9].HeaderText);
            Assert.Equal(75, grid.Columns[9].Width);
        });
    }

    [Fact]
    public void TabAfterAnEditGoesToTheNextCellOfTheSameRecord()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            AddRecord(form, 0, "11", "L12", new DateTime(2016, 3, 4));
            AddRecord(form, 0, "13", "L7", new DateTime(2016, 3, 5));
            DataGridView grid = Helpers.Field<DataGridView>(form, "lizardDownloadDetails_dgv");
            // The grid holds three rows, the starter row, 11 dated 4 March and 13 dated 5 March,
            // and editing starts in record 11's Date, column 1.
            grid.CurrentCell = CellOf(grid, "11", 1);

            // A Date that moves the record to the end of the sorted grid.
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = new DateTime(2016, 3, 9).ToShortDateString();
            // ProcessTabKey is called directly to act as a Tab key press while the editor is open.
            Helpers.Call(grid, "ProcessTabKey", Keys.Tab);
            Application.DoEvents();
            Assert.Equal(new DateTime(2016, 3, 9), form.lizardDownloadDetails_dt.Select("Record = '11'").Single()["Date"]);
            Assert.Equal(new DateTime(2016, 3, 5), form.lizardDownloadDetails_dt.Select("Record = '13'").Single()["Date"]);
            // The new date, 9 March, puts record 11 last at row 2, and the current cell follows
            // the record to column 2.
            Assert.Equal("11", grid.Rows[2].Cells[0].Value);
            Assert.Equal(2, grid.CurrentCell.ColumnIndex);
            Assert.Equal("11", grid.CurrentRow.Cells[0].Value);

            // A Radio Tag, which leaves the record where it is.
            Helpers.Call(grid, "ProcessTabKey", Keys.Tab);
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = "R9";
            Helpers.Call(grid, "ProcessTabKey", Keys.Tab);
            Application.DoEvents();
            Assert.Equal(4, grid.CurrentCell.ColumnIndex);
            Assert.Equal("11", grid.CurrentRow.Cells[0].Value);
            Assert.Equal("R9", form.lizardDownloadDetails_dt.Select("Record = '11'").Single()["Radio_Tag"]);
        });
    }

    [Fact]
    public void AClickAfterADateEditThatMovesTheRecordLandsOnTheClickedRecord()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            // Three parasite records dated 4, 5 and 6 March, plus the starter row.
            AddRecord(form, 1, "11", "L12", new DateTime(2016, 3, 4));
            AddRecord(form, 1, "13", "L7", new DateTime(2016, 3, 5));
            AddRecord(form, 1, "12", "L12", new DateTime(2016, 3, 6));
            Application.DoEvents();
            DataGridView grid = Helpers.Field<DataGridView>(form, "lizardParasite_dgv");
            grid.CurrentCell = CellOf(grid, "11", 1);

            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = new DateTime(2016, 3, 9).ToShortDateString();
            // The click point is taken while record 12 is still at its old row. Committing record
            // 11's new date moves 11 below 12 and shifts 12 up, yet the click must still land on
            // record 12, column 3.
            System.Drawing.Rectangle radioTag = grid.GetCellDisplayRectangle(3, CellOf(grid, "12", 3).RowIndex, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, radioTag.X + radioTag.Width / 2, radioTag.Y + radioTag.Height / 2, 0);
            // OnMouseDown and OnMouseUp are called directly so the click goes through the grid's
            // own mouse handling with the editor still open.
            Helpers.Call(grid, "OnMouseDown", click);
            Helpers.Call(grid, "OnMouseUp", click);
            Application.DoEvents();

            Assert.Equal(3, grid.CurrentCell.ColumnIndex);
            Assert.Equal("12", grid.CurrentRow.Cells[0].Value);
        });
    }

    [Fact]
    public void DeleteRecordWithTheEditorOpenRemovesOnlyTheSelectedRecord()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            AddRecord(form, 1, "11", "L12", new DateTime(2016, 3, 4));
            AddRecord(form, 1, "13", "L7", new DateTime(2016, 3, 5));
            AddRecord(form, 1, "12", "L12", new DateTime(2016, 3, 6));
            DataGridView grid = Helpers.Field<DataGridView>(form, "lizardParasite_dgv");
            grid.CurrentCell = CellOf(grid, "13", 0);
            // The editor is left open on record 13 while the delete runs.
            Assert.True(grid.BeginEdit(true));

            ToolStripButton delete = Helpers.Field<ToolStripButton>(form, "deleteRecord_but");
            // OK answers the message the delete shows.
            Helpers.Answering(() => Helpers.ClickToolbarButton(delete), Helpers.Click(DialogResult.OK));
            // Four rows before the delete (starter, 11, 13, 12) and three after it.
            Assert.Equal(3, grid.Rows.Count);
            Helpers.Call(form, "saveToolStripButton_Click", null, EventArgs.Empty);

            // After saving, only the starter row, 11 and 12 remain, and 12's date is untouched by
            // the open editor.
            Assert.Equal(new[] { "", "11", "12" }, form.lizardParasiteInfo_dt.Rows.Cast<DataRow>().Select(r => r["Record"].ToString()).OrderBy(r => r));
            Assert.Equal(new DateTime(2016, 3, 6), form.lizardParasiteInfo_dt.Select("Record = '12'").Single()["Date"]);
        });
    }

    [Fact]
    public void CombinedCsvMergesRecordsAndKeepsRowsWhole()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            DataRow download = AddRecord(form, 0, "5", "L12", new DateTime(2016, 3, 4));
            // A comma inside a field, to check that it does not split the CSV row.
            download["Other"] = "tag lost, replaced";
            DataRow parasite = AddRecord(form, 1, "5", "L12", new DateTime(2016, 3, 4));
            // A line break inside a field, to check that it does not split the CSV line.
            parasite["What_Food"] = "ants\r\nbeetles";
            string csv = Path.Combine(dir, "combined.csv");

            // generateFieldNotesFile is given a path directly, so no file dialog is involved.
            Helpers.Call(form, "generateFieldNotesFile", csv);

            string[] lines = File.ReadAllLines(csv);
            string merged = lines.Single(l => l.StartsWith("5,"));
            // A plain Split works because the written row holds no quoting: the comma and both CR
            // and LF each became one space, so "tag lost, replaced" becomes "tag lost  replaced".
            string[] fields = merged.Split(',');
            // The header and the merged row both have 76 fields; in the merged row What_Food is
            // field 32, L12 is field 35 and Other is field 58.
            Assert.Equal(76, lines[0].Split(',').Length);
            Assert.Equal(76, fields.Length);
            Assert.Equal("ants  beetles", fields[32]);
            Assert.Equal("L12", fields[35]);
            Assert.Equal("tag lost  replaced", fields[58]);
            // The header, the two starter rows merged on their empty Record, and the merged row.
            Assert.Equal(3, lines.Length);
        });
    }

    [Fact]
    public void AnUnsavedDeleteIsLeftOutOfTheFilterTheCombinedCsvAndTheMultipleCleaner()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            // Records 11 (L12) and 13 (L7) go into both tables.
            for (int tab = 0; tab < 2; tab++)
            {
                AddRecord(form, tab, "11", "L12", new DateTime(2016, 3, 4));
                AddRecord(form, tab, "13", "L7", new DateTime(2016, 3, 5));
            }
            // Only a saved record stays in its table, marked deleted, until the next save.
            Helpers.Call(form, "saveToolStripButton_Click", null, EventArgs.Empty);
            for (int tab = 0; tab < 2; tab++)
            {
                Helpers.Field<TabControl>(form, "tabControl1").SelectedIndex = tab;
                DataGridView grid = Helpers.Field<DataGridView>(form, tab == 0 ? "lizardDownloadDetails_dgv" : "lizardParasite_dgv");
                // Two cells of the record, which is the grid's last, are selected.
                grid.CurrentCell = CellOf(grid, "13", 0);
                // A second selected cell of record 13 makes a two-cell selection within one
                // record, and only that record may be deleted.
                CellOf(grid, "13", 3).Selected = true;
                Helpers.Answering(() => Helpers.Call(form, "deleteRecord_but_Click", null, EventArgs.Empty), Helpers.Click(DialogResult.OK));
            }

            ToolStripComboBox filter = Helpers.Field<ToolStripComboBox>(form, "lizardFilter_tscombo");
            Helpers.Call(form, "lizardFilter_tscombo_DropDown", null, EventArgs.Empty);
            // The filter list must skip the deleted L7 rows that the tables still hold.
            Assert.DoesNotContain("L7", filter.Items.Cast<object>());
            Assert.Contains("L12", filter.Items.Cast<object>());

            string csv = Path.Combine(dir, "combined.csv");
            Helpers.Call(form, "generateFieldNotesFile", csv);
            // The combined CSV has no row for the deleted record 13 and keeps record 11.
            Assert.DoesNotContain(File.ReadAllLines(csv), l => l.StartsWith("13,"));
            Assert.Contains(File.ReadAllLines(csv), l => l.StartsWith("11,"));

            Helpers.Answering(() => Helpers.Call(form, "cleanLogFilesToolStripMenuItem_Click", null, EventArgs.Empty), cleaner =>
            {
                // The multiple cleaner lists the starter rows' empty lizard ID and L12 but not L7,
                // and getFilesToClean finds a single entry for L12.
                Assert.Equal(new object[] { "", "L12" }, Helpers.Field<CheckedListBox>(cleaner, "lizardList_chklst").Items.Cast<object>());
                Assert.Single((System.Collections.Generic.List<string[]>)Helpers.Call(cleaner, "getFilesToClean", "L12"));
                cleaner.Close();
            });
        });
    }

    [Fact]
    public void DataEntryApplyPutsTheEditIntoTheMainTable()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            // L12 is not in the settings' lizard list, so the ID box cannot list it.
            fieldNotes_settings.Default.lizardIdList = new System.Collections.Specialized.StringCollection();
            AddRecord(form, 0, "9", "L12", new DateTime(2016, 3, 4));
            DataGridView grid = Helpers.Field<DataGridView>(form, "lizardDownloadDetails_dgv");
            grid.CurrentCell = CellOf(grid, "9", 0);

            // A real log file named L12_a.csv is written so that Browse has a file to choose; the
            // ChooseFile answer after the entry callback gives its path.
            string log = LogFiles.Write(dir, "L12_a.csv", LogFiles.Lines(new DateTime(2016, 3, 4, 9, 0, 0), 3));
            Helpers.Answering(() => Helpers.Call(form, "dataEntry_but_Click", null, EventArgs.Empty), entry =>
            {
                TextBox other = Helpers.Field<TextBox>(entry, "other_txt");
                other.Text = "new antenna";
                // c_LostFocus is called by hand to commit the text box, as leaving the box would.
                Helpers.Call(entry, "c_LostFocus", other, EventArgs.Empty);
                // Browse keeps the file's name alone.
                Helpers.Call(entry, "browse_but_Click", null, EventArgs.Empty);
                Helpers.Call(entry, "c_LostFocus", Helpers.Field<TextBox>(entry, "logFile_txt"), EventArgs.Empty);
                // Accept copies the entry form's edits into the main table.
                Helpers.Call(entry, "accept_but_Click", null, EventArgs.Empty);

                // Undo goes back to what was applied, not to the table as the form opened.
                other.Text = "typo";
                Helpers.Call(entry, "c_LostFocus", other, EventArgs.Empty);
                Helpers.Call(entry, "undo_but_Click", null, EventArgs.Empty);
                // TABLE is the entry form's table; after undo it again holds the applied text.
                Assert.Equal("new antenna", Helpers.Field<DataTable>(entry, "TABLE").Select("Record = '9'").Single()["Other"]);
                entry.Close();
            }, Helpers.ChooseFile(log));

            Assert.Equal("new antenna", form.lizardDownloadDetails_dt.Select("Record = '9'").Single()["Other"]);
            // File holds just the name, and Lizard_ID stays L12 even though the ID box had no L12
            // to show.
            Assert.Equal("L12_a.csv", form.lizardDownloadDetails_dt.Select("Record = '9'").Single()["File"]);
            Assert.Equal("L12", form.lizardDownloadDetails_dt.Select("Record = '9'").Single()["Lizard_ID"]);

            // What was applied is unsaved, so opening another file asks first.
            var seen = Helpers.Answering(() => Helpers.Call(form, "openToolStripButton_Click", null, EventArgs.Empty), Helpers.Click(DialogResult.Cancel));
            // Exactly one message is shown, and it asks whether to save.
            Assert.EndsWith("Do you want to save the changes you made?", seen.Single());

            // Deleting from the applied table, sorted by Date, removes the selected record and can
            // be undone.
            grid.Sort(grid.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            grid.CurrentCell = CellOf(grid, "9", 0);
            Helpers.Answering(() => Helpers.Call(form, "deleteRecord_but_Click", null, EventArgs.Empty), Helpers.Click(DialogResult.OK));
            Assert.Empty(form.lizardDownloadDetails_dt.Select("Record = '9'"));
            // Only the starter row is left with an empty Record.
            Assert.Single(form.lizardDownloadDetails_dt.Select("ISNULL(Record, '') = ''"));
            // The tick handler is run by hand before the undo button's state is checked.
            Helpers.Call(form, "timer1_Tick", null, EventArgs.Empty);
            ToolStripButton undo = Helpers.Field<ToolStripButton>(form, "undoChanges_but");
            Assert.True(undo.Enabled);
            undo.PerformClick();
            Assert.Single(form.lizardDownloadDetails_dt.Select("Record = '9'"));
            // Column 25 of the grid shows Other.
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Equals(r.Cells[25].Value, "new antenna"));
        });
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void DataEntryKeepsARecordWithoutLizardIdWithout(int tab)
    {
        Helpers.WithMainForm((form, dir) =>
        {
            AddRecord(form, tab, "11", "L12", new DateTime(2016, 3, 4));
            DataGridView grid = Helpers.Field<DataGridView>(form, tab == 0 ? "lizardDownloadDetails_dgv" : "lizardParasite_dgv");
            // Record 11 is the current record when the entry form opens.
            grid.CurrentCell = CellOf(grid, "11", 0);

            Helpers.Answering(() => Helpers.Call(form, "dataEntry_but_Click", null, EventArgs.Empty), entry =>
            {
                // From record 11 to the starter record, which has no lizard ID.
                Helpers.Call(entry, "nextRec_but_Click", null, EventArgs.Empty);
                // The ID box is empty for the starter record instead of keeping L12 from the
                // record before it.
                Assert.Equal("", Helpers.Field<ComboBox>(entry, "lizardId_combo").Text);
                Helpers.Call(entry, "accept_but_Click", null, EventArgs.Empty);
                entry.Close();
            });

            DataTable table = tab == 0 ? form.lizardDownloadDetails_dt : form.lizardParasiteInfo_dt;
            // Accepting must neither write a lizard ID into the starter row nor change record 11.
            Assert.Equal("", table.Select("ISNULL(Record, '') = ''").Single()["Lizard_ID"].ToString());
            Assert.Equal("L12", table.Select("Record = '11'").Single()["Lizard_ID"]);
        });
    }

    [Fact]
    public void ParasiteDataEntryApplyPutsTheEditIntoTheMainTable()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            AddRecord(form, 1, "8", "L7", new DateTime(2016, 3, 5));
            DataGridView grid = Helpers.Field<DataGridView>(form, "lizardParasite_dgv");
            grid.CurrentCell = CellOf(grid, "8", 0);

            Helpers.Answering(() => Helpers.Call(form, "dataEntry_but_Click", null, EventArgs.Empty), entry =>
            {
                TextBox food = Helpers.Field<TextBox>(entry, "whatFood_txt");
                food.Text = "ants";
                // Same flow on the parasite tab: edit, commit with c_LostFocus, then accept.
                Helpers.Call(entry, "c_LostFocus", food, EventArgs.Empty);
                Helpers.Call(entry, "accept_but_Click", null, EventArgs.Empty);
                entry.Close();
            });

            Assert.Equal("ants", form.lizardParasiteInfo_dt.Select("Record = '8'").Single()["What_Food"]);
        });
    }

    [Fact]
    public void ChangedWorkingDirectoryStartsNewNotesAndOpenBringsBackAnotherFile()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            AddRecord(form, 0, "7", "L12", new DateTime(2016, 3, 4));
            Helpers.Call(form, "saveToolStripButton_Click", null, EventArgs.Empty);
            string other = Path.Combine(dir, "other");
            Directory.CreateDirectory(other);
            // The folder dialog is given its path in advance, and the OK answer below accepts it.
            Helpers.Field<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = other;

            Helpers.Answering(() => Helpers.Call(form, "changeWorkingDirectoryToolStripMenuItem_Click", null, EventArgs.Empty), Helpers.Click(DialogResult.OK));

            Assert.Equal(other, fieldNotes_settings.Default.workingDirectory);
            Assert.True(File.Exists(Path.Combine(other, "Field Notes.lfn")));
            // The new folder starts fresh notes, so record 7 is not in the tables.
            Assert.Empty(form.lizardDownloadDetails_dt.Select("Record = '7'"));
            // Records added in the new folder count as unsaved.
            Helpers.Call(form, "newRecord_but_Click", null, EventArgs.Empty);
            Assert.False(Helpers.Field<bool>(form, "FieldNotesSaved"));

            // Cancelling the file dialog keeps the changes unsaved.
            ToolStripMenuItem open = Helpers.Field<ToolStripMenuItem>(form, "openFieldNotesToolStripMenuItem");
            // The two answers are No to the first prompt and then Cancel.
            Helpers.Answering(open.PerformClick, Helpers.Click(DialogResult.No), Helpers.Click(DialogResult.Cancel));
            Assert.False(Helpers.Field<bool>(form, "FieldNotesSaved"));
            // The second attempt chooses the first folder's Field Notes.lfn, which brings back
            // record 7.
            Helpers.Answering(open.PerformClick, Helpers.Click(DialogResult.No), Helpers.ChooseFile(Path.Combine(dir, "Field Notes.lfn")));

            Assert.Equal(new DateTime(2016, 3, 4), form.lizardDownloadDetails_dt.Select("Record = '7'").Single()["Date"]);
        });
    }

    [Fact]
    public void SettingsEditorRefusesAnIncompleteTimeThreshold()
    {
        Helpers.WithMainForm((form, dir) =>
        {
            // A known five-minute threshold, so the test can check that a refused value leaves it
            // unchanged.
            fieldNotes_settings.Default.timeThreshold = TimeSpan.FromMinutes(5);
            Field_Notes_Settings_Editor editor = new Field_Notes_Settings_Editor(form);
            try
            {
                editor.Show();
                // 00:1 leaves the mask incomplete.
                Helpers.Field<MaskedTextBox>(editor, "timeThreshold_mtb").Text = "00:1";
                Helpers.Field<TextBox>(editor, "tempThreshold_txt").Text = "7";

                var seen = Helpers.Answering(() => Helpers.Call(editor, "save_but_Click", null, EventArgs.Empty), Helpers.Click(DialogResult.OK));

                Assert.Contains(seen, text => text.Contains("Invalid time threshold"));
                Assert.Equal(TimeSpan.FromMinutes(5), fieldNotes_settings.Default.timeThreshold);
                // On refusal the box is reset to the stored threshold, 00:05:00.
                Assert.Equal("00:05:00", Helpers.Field<MaskedTextBox>(editor, "timeThreshold_mtb").Text);

                // Saving on close fails the same way and keeps the editor open.
                Helpers.Field<MaskedTextBox>(editor, "timeThreshold_mtb").Text = "00:1";
                // Yes answers the question on close and OK answers the error, after which the
                // editor must still be visible.
                Helpers.Answering(editor.Close, Helpers.Click(DialogResult.Yes), Helpers.Click(DialogResult.OK));
                Assert.True(editor.Visible);
            }
            finally
            {
                Helpers.Close(editor);
            }
        });
    }

    [Fact]
    public void SavedSettingsAreKeptAcrossRestarts()
    {
        Helpers.NewWorkingDirectory();
        fieldNotes_form form = new fieldNotes_form();
        try
        {
            Helpers.Show(form);
            Field_Notes_Settings_Editor editor = new Field_Notes_Settings_Editor(form);
            editor.Show();
            Helpers.Field<TextBox>(editor, "lizardEdit_txt").Text = "L99";
            // add_but_Click adds the typed ID, L99, to the lizard list.
            Helpers.Call(editor, "add_but_Click", null, EventArgs.Empty);
            Helpers.Field<MaskedTextBox>(editor, "timeThreshold_mtb").Text = "00:07:00";
            Helpers.Call(editor, "save_but_Click", null, EventArgs.Empty);
            Helpers.Close(editor);
        }
        finally
        {
            // Closing the main window stores the settings.
            Helpers.Close(form);
        }

        // Reload drops the in-memory values and reads the stored ones, so the asserts see what was
        // saved.
        fieldNotes_settings.Default.Reload();

        Assert.Contains("L99", fieldNotes_settings.Default.lizardIdList.Cast<string>());
        Assert.Equal(TimeSpan.FromMinutes(7), fieldNotes_settings.Default.timeThreshold);
    }

    [Fact]
    public void LicenceIsReadFromTheApplicationDirectory()
    {
        // ShowLicence reads its file from ApplicationDirectory, which is set here to the test
        // binaries' folder.
        fieldNotes_settings.Default.ApplicationDirectory = AppDomain.CurrentDomain.BaseDirectory;
        ShowLicence licence = new ShowLicence();
        try
        {
            licence.Show();
            Assert.Contains("provided as is", Helpers.Field<RichTextBox>(licence, "licenceViewer_txt").Text);
        }
        finally
        {
            licence.Dispose();
        }
    }
}
