/*
 * Lets the user tick lizard IDs taken from a field-notes DataTable, then cleans each lizard's
 * logged CSV files on a background thread and writes one combined CSV per lizard and year. Load
 * builds a sorted list of distinct IDs and restores the last cleaning level. The Clean button
 * starts a new STA thread running CleanMultipleLogFiles, which finds each listed file under
 * searchPath, asks for a save folder, works out each file's time window from neighbouring rows,
 * hands each file to Cleaner.CleanLogFile and writes the output. The worker changes controls
 * through small BeginInvoke helpers, while a 500 ms timer polls thread.IsAlive to enable or
 * disable the buttons. The worker and the handlers share the fields thread, automatic,
 * lizardFilesToProcess and aborted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    public partial class Multiple_Cleaner : Form
    {
        /// <summary>
        /// Maps each CleanerResult value to the text shown in the failure dialog of
        /// CleanMultipleLogFiles. A value not named in the switch returns the empty string.
        /// </summary>
        public string getMessagefromCleanerResult(CleanerResult res)
        {
            string message = "";
            switch (res)
            {
                case CleanerResult.SUCCESS:
                    {
                        message = "Cleaning was successful.";
                        break;
                    }
                case CleanerResult.NO_GOOD_GPS_FIX:
                    {
                        message = "Cleaning file failed, there was no good GPS fix.";
                        break;
                    }
                case CleanerResult.INVALID_YEAR:
                    {
                        message = "Cleaning file failed, invalid year provided.";
                        break;
                    }
                case CleanerResult.FILE_DOES_NOT_EXIST:
                    {
                        message = "Cleaning file failed, the specified file does not exist.";
                        break;
                    }
                case CleanerResult.NOTHING_TO_CLEAN:
                    {
                        message = "Cleaning file failed, there was nothing to clean.";
                        break;
                    }
                case CleanerResult.EXCEPTION:
                    {
                        message = "There was an exception during the cleaning process.";
                        break;
                    }
                case CleanerResult.USER_CANCELED:
                    {
                        message = "The cleaning process was canceled.";
                        break;
                    }
                case CleanerResult.UNDEFINED:
                    {
                        message = "Cleaning failed for an unknown reason.";
                        break;
                    }
            }
            return message;
        }

        /// <summary>
        /// The field-notes table passed to the constructor. Load reads its Lizard_ID column by
        /// name, and getFilesToClean reads columns 1, 2, 7, 10 and 13 by index.
        /// </summary>
        DataTable TABLE;
        /// <summary>
        /// Root folder that getFilesInSearchPath searches with all subfolders, and the folder where
        /// the manual file browser opens.
        /// </summary>
        string searchPath;
        /// <summary>
        /// Cleaning level of the current run. It is read from the radio buttons at the start of
        /// each run and passed to Cleaner.CleanLogFile.
        /// </summary>
        CleaningLevel automatic;
        string[] lizardsToClean;
        /// <summary>
        /// Load creates job and thread without starting them, so timer1_Tick and FormClosing can
        /// read thread.IsAlive before the first Clean click. Each Clean click replaces both.
        /// </summary>
        ThreadStart job;
        Thread thread;
        /// <summary>
        /// Created in Load with this form. Its cleanerResult field is read after every CleanLogFile
        /// call to decide what happens next.
        /// </summary>
        Cleaner myCleaner;
        /// <summary>
        /// Each entry is a string[5]: [0] lizard ID, [1] date, [2] start time, [3] end time, [4]
        /// file name. Later steps change [4] to a full path, or to "" when the file is skipped, and
        /// change [2] and [3] to full date-time strings.
        /// </summary>
        List<string[]> lizardFilesToProcess = new List<string[]>();
        /// <summary>
        /// Reset at the start of each run and set by the worker when the user confirms stopping
        /// during the file search. The lizard loop tests it after the file search.
        /// </summary>
        public bool aborted = false;

        /// <summary>
        /// InitializeComponent must run first, because everything else touches the controls it
        /// creates.
        /// </summary>
        public Multiple_Cleaner(DataTable table, string searchPath)
        {
            InitializeComponent();
            TABLE = table;
            this.searchPath = searchPath;
        }

        /// <summary>
        /// Fills the lizard list and puts the progress controls into their idle state before any
        /// run.
        /// </summary>
        private void Multiple_Cleaner_Load(object sender, EventArgs e)
        {
            // Numeric IDs are kept as boxed ints so they sort numerically, for example 2 before
            // 10. IDs that are not numbers are kept as text and sorted as text. In the list, all
            // numeric IDs come before the text IDs.
            List<object> dataSourceInt = new List<object>();
            List<string> dataSourceString = new List<string>();


            // The thread is not started here. It exists only so that IsAlive can be read before
            // the first run.
            job = new ThreadStart(CleanMultipleLogFiles);
            thread = new Thread(job);
            // STA is required because the worker opens FolderBrowserDialog and OpenFileDialog,
            // which need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);

            // From here on the timer checks the worker every 500 ms and keeps the buttons in step
            // with it.
            timer1.Start();

            myCleaner = new Cleaner(this);

            lizardList_chklst.Items.Clear();

            // With minimum, maximum and value all 0, both bars show empty until a run sets real
            // ranges.
            setLizardProgressMinMaxValue(0, 0, 0);
            setTotalProgressMinMaxValue(0, 0, 0);

            setTotalProgressText("Total Progress:");
            setLizardProgressText("Processing Lizard:");

            setProgressGroupEnabled(false);

            int lizardNumber;

            //clean the list and ensure there are no duplicates
            foreach (DataRow row in TABLE.Rows)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws.
                if (row.RowState == DataRowState.Deleted) { continue; }

                // An ID that parses is stored as an int, so the list shows its integer text. That
                // text is what CleanMultipleLogFiles later compares against column 2 of the table.
                if (int.TryParse(row["Lizard_ID"].ToString(), out lizardNumber))
                {
                    if (!dataSourceInt.Contains(lizardNumber))
                    {
                        dataSourceInt.Add(lizardNumber);
                    }
                }
                else
                {
                    if (!dataSourceString.Contains(row["Lizard_ID"].ToString()))
                    {
                        dataSourceString.Add(row["Lizard_ID"].ToString());
                    }
                }
            }

            foreach (DataRow row in TABLE.Rows)
            {
                if (row.RowState == DataRowState.Deleted) { continue; }

                if (int.TryParse(row["Lizard_ID"].ToString(), out lizardNumber))
                {
                    if (!dataSourceInt.Contains(lizardNumber))
                    {
                        dataSourceInt.Add(lizardNumber);
                    }
                }
                else
                {
                    if (!dataSourceString.Contains(row["Lizard_ID"].ToString()))
                    {
                        dataSourceString.Add(row["Lizard_ID"].ToString());
                    }
                }
            }

            // Sorts the ints numerically and the strings with the default string comparer.
            dataSourceInt.Sort();
            dataSourceString.Sort();

            //add the populated list
            object[] tempList = dataSourceInt.ToArray();
            // Numeric items are added before the text items.
            lizardList_chklst.Items.AddRange(tempList);

            tempList = dataSourceString.ToArray();
            lizardList_chklst.Items.AddRange(tempList);


            // Preselects the level that CleanMultipleLogFiles saved to settings on its last run.
            // If the setting matches none of the three levels, no radio button is checked.
            if(fieldNotes_settings.Default.singleLogCleaner_automatic == CleaningLevel.MANUAL)
            {
                manualCleaning_rad.Checked = true;
            }
            else if(fieldNotes_settings.Default.singleLogCleaner_automatic == CleaningLevel.SEMI_AUTOMATIC)
            {
                semiAutomatic_rad.Checked = true;
            }
            else if (fieldNotes_settings.Default.singleLogCleaner_automatic == CleaningLevel.FULL_AUTOMATIC)
            {
                fullAutomatic_rad.Checked = true;
            }

        }

        #region GUI

        /// <summary>
        /// Checks every item. CheckOnClick in the designer lets single clicks toggle items as well.
        /// </summary>
        private void selectAll_but_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lizardList_chklst.Items.Count; i++)
            {
                lizardList_chklst.SetItemCheckState(i, CheckState.Checked);
            }
        }

        private void selectNone_but_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lizardList_chklst.Items.Count; i++)
            {
                lizardList_chklst.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Each click builds a fresh thread, because a Thread cannot be started twice. The timer
        /// disables this button while the worker is alive, so only one run goes at a time.
        /// </summary>
        private void clean_but_Click(object sender, EventArgs e)
        {
            job = new ThreadStart(CleanMultipleLogFiles);
            thread = new Thread(job);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

        }

        /// <summary>
        /// Empties the log box only. It does not affect a run or the saved settings.
        /// </summary>
        private void clear_but_Click(object sender, EventArgs e)
        {
            processList_rtb.Clear();
        }

        /// <summary>
        /// Saves the log box as plain text, which drops any formatting. The suggested file name
        /// starts with the current time in yyyy_MM_dd HHmmss form. Any write error is shown in a
        /// message box.
        /// </summary>
        private void save_but_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = fieldNotes_settings.Default.workingDirectory;
            saveFileDialog1.FileName = DateTime.Now.ToString("yyyy_MM_dd HHmmss") + " MultipleLogCleaner Process List";
            saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    processList_rtb.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Stops the worker, then puts the progress controls back to idle and writes a note to the
        /// log.
        /// </summary>
        private void abortCleaning_but_Click(object sender, EventArgs e)
        {

            thread.Abort();

            // The helpers queue these updates with BeginInvoke even though this handler already
            // runs on the UI thread, so they take effect after the handler returns.
            setLizardProgressMinMaxValue(0, 0, 0);
            setTotalProgressMinMaxValue(0, 0, 0);

            setTotalProgressText("Total Progress: DONE");
            setLizardProgressText("Processing Lizard: DONE");
            setProgressGroupEnabled(false);

            appendTextToProcessList("\r\n");
            appendTextToProcessList("Cleaning was Aborted\r\n");
        }

        #endregion


        /// <summary>
        /// While the worker is alive, the close is cancelled, so the window stays open. The timer
        /// is stopped only when the form really closes.
        /// </summary>
        private void Multiple_Cleaner_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (thread.IsAlive)
            {
                e.Cancel = true;
            }
            else
            {
                timer1.Stop();
            }
        }

        /// <summary>
        /// close_but is also the form's CancelButton, so Escape takes this path too.
        /// </summary>
        private void close_but_Click(object sender, EventArgs e)
        {
            Close();
        }        

        /// <summary>
        /// Queues Activate on the UI thread, so any thread may call this method.
        /// </summary>
        public void maxamiseApplication()
        {
            this.BeginInvoke((EventHandler)delegate
            {
                Activate();
            });
        }

        /// <summary>
        /// Runs on the worker thread. It has four phases: choose the level and lizards, ask for a
        /// save folder, then for each lizard find its files and compute time windows, and finally
        /// clean and write those files.
        /// </summary>
        public void CleanMultipleLogFiles()
        {
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            // Cleared here so that a stop from an earlier run does not end this one.
            aborted = false;

            //o, Increment and Decerment the value of i as you run through for loops so you don't lose your place and have to start from the begining of a list again
            int i = 0;

            // Start time for the "Finished in" line at the end of the run.
            DateTime start = DateTime.Now;

            List<string> filesInSearchPath;
            // All file names under searchPath are listed once, up front, and each lizard's files
            // are then matched against this list. Only UnauthorizedAccessException is caught here,
            // and the run then ends before the progress group is enabled.
            try
            {
                filesInSearchPath = getFilesInSearchPath(searchPath);
            }
            catch (UnauthorizedAccessException ex)
            {
                appendTextToProcessList(ex.Message + "\r\n");
                MessageBox.Show(this, ex.Message, "Could not search the folder");
                return;
            }

            // Enables the abort button at once, without waiting up to 500 ms for the timer to do
            // it.
            abortCleaning_but.BeginInvoke((EventHandler)delegate
            {
                abortCleaning_but.Enabled = true;
            });


            // If no radio button is checked, automatic keeps the value from the previous run, or
            // the enum default on a first run.
            if (manualCleaning_rad.Checked)
            {
                automatic = CleaningLevel.MANUAL;
            }
            else if (semiAutomatic_rad.Checked)
            {
                automatic = CleaningLevel.SEMI_AUTOMATIC;
            }
            else if (fullAutomatic_rad.Checked)
            {
                automatic = CleaningLevel.FULL_AUTOMATIC;
            }

            // Saved so that Load preselects the same level the next time the form opens.
            fieldNotes_settings.Default.singleLogCleaner_automatic = automatic;

            // The line breaks inside the format string are copied literally, so the log entry
            // starts on a new line.
            appendTextToProcessList(DateTime.Now.ToString("\r\nyyyy-MM-dd, HH:mm:ss") + " - Started The Cleaning Process\r\n");
            
            // With nothing checked, the run logs a note and returns before asking for a folder.
            if (lizardList_chklst.CheckedItems.Count == 0)
            {
                appendTextToProcessList("No lizards were selected\r\n");
                MessageBox.Show(this, "Please select at least one lizard");
                return;
            }

            // Copies the checked items as text, so int items become their decimal strings.
            lizardsToClean = new string[lizardList_chklst.CheckedItems.Count];

            for (i = 0; i < lizardList_chklst.CheckedItems.Count; i++)
            {
                lizardsToClean[i] = lizardList_chklst.CheckedItems[i].ToString();
            }

            appendTextToProcessList("Lizards to Process : " + String.Join(", ", lizardsToClean) + "\r\n");

            // The folder dialog opens in the working directory. Cancelling it ends the run before
            // any progress is shown.
            folderDlg.SelectedPath = fieldNotes_settings.Default.workingDirectory;
            folderDlg.ShowNewFolderButton = true;
            folderDlg.Description = "Please select a folder to save the cleaned files";

            string saveFolderPath;

            if (folderDlg.ShowDialog(this) == DialogResult.OK)
            {
                saveFolderPath = folderDlg.SelectedPath;

                appendTextToProcessList("Save path = " + folderDlg.SelectedPath + "\r\n");
            }
            else
            {
                appendTextToProcessList("Cleaning abotred by user.\r\n");
                return;
            }

            setProgressGroupEnabled(true);

            // The total bar counts lizards. Its Step is 1, and it moves once at the end of each
            // lizard.
            setTotalProgressMinMaxValue(0, lizardsToClean.Count(), 0);

            foreach (string lizard in lizardsToClean)
            {
                 // Array.IndexOf returns the first match. Load put only distinct IDs in the list,
                 // so this is the loop position, counted from 1.
                 setTotalProgressText("Processing lizard: " + lizard + " (" + (Array.IndexOf(lizardsToClean, lizard) + 1) + " of " + lizardsToClean.Count() + ")");

                appendTextToProcessList("Starting to clean files for lizard: " + lizard + "\r\n\t");

                //Get all info needed to run through the lizard's data sheets. Log, Date, Start Time, End Time
                lizardFilesToProcess = getFilesToClean(lizard);

                //sort the files by date
                lizardFilesToProcess.Sort(delegate (string[] thisItem, string[] otherItem)
                {
                    // Sorts rows by the date in [1]. A date that fails to parse becomes
                    // DateTime.MinValue, so that row sorts first. List.Sort is not stable, so rows
                    // with equal dates may change order.
                    DateTime thisParsedDate;
                    DateTime.TryParse(thisItem[1], out thisParsedDate);

                    DateTime otherParsedDate;
                    DateTime.TryParse(otherItem[1], out otherParsedDate);

                    return thisParsedDate.CompareTo(otherParsedDate);
                });


                // The lizard bar counts rows. It moves once per row in the cleaning loop, whether
                // the row was cleaned or skipped.
                setLizardProgressMinMaxValue(0, lizardFilesToProcess.Count, 0);

                //check if the files from the field notes exist in the search path
                appendTextToProcessList("FILES LISTED IN FIELD NOTES\r\n\t");
                // A branch that does i-- and then continue comes back to the same row, because
                // continue runs the i++ of this loop, and so the prompt for that file is shown
                // again.
                for (i = 0; i < lizardFilesToProcess.Count(); i++)
                {
                    // Anything after the first ".csv" is cut off; for example, "L12.csv old"
                    // becomes "L12.csv". The cut counts from the first dot, so a name with an
                    // earlier dot is cut at that dot instead. Names with no ".csv" become "-",
                    // which is taken as not found.
                    string trimFileName = lizardFilesToProcess[i][4];

                    //remove file information from file
                    if(trimFileName.Contains(".csv"))
                    {
                        // For "L12.csv old" the first dot is at index 3, so Remove(7) keeps
                        // "L12.csv". For "L12.csv" the sum equals the length, 7, so the name is
                        // left as it is.
                        if ((trimFileName.IndexOf('.') + 4) != trimFileName.Length)
                        {
                            trimFileName = trimFileName.Remove(trimFileName.IndexOf('.') + 4);
                        }
                    }
                    else
                    {
                        trimFileName = "-";
                    }

                    //find the file in the search string, including the subdirectories
                    if (trimFileName != "-" && findInList(filesInSearchPath, trimFileName, out string fullFileName))
                    {

                        //rename the file to the full file name in the search path
                        lizardFilesToProcess[i][4] = fullFileName;

                        // [4] now holds the first full path in the search list that contains the
                        // trimmed name.
                        appendTextToProcessList("Found file: " + lizardFilesToProcess[i][4] + "\r\n\t");
                        
                    }
                    else
                    {
                        //if we can't find the file in the search path
                        if (automatic == CleaningLevel.FULL_AUTOMATIC)
                        {

                            //remove it from the list of files, because we could not find it
                            appendTextToProcessList("Could not find file: " + lizardFilesToProcess[i][4] + "\r\n\t");
                            // "" marks the row as skipped. Both later loops test [4] against "".
                            lizardFilesToProcess[i][4] = "";

                        }
                        else
                        {

                            // Yes opens a file browser, No skips the file, and Cancel asks whether
                            // to stop the whole run.
                            DialogResult dlgRes = MessageBox.Show(this, "Could not find the file: " + lizardFilesToProcess[i][4] + ".\r\n\r\nDo you want to manualy browse for the file?", "Could not find file", MessageBoxButtons.YesNoCancel);

                            if (dlgRes == DialogResult.Yes)
                            {

                                //Search the system more
                                openFileDialog1.InitialDirectory = searchPath;
                                // The browser opens in searchPath with the name from the field
                                // notes already filled in.
                                openFileDialog1.FileName = lizardFilesToProcess[i][4];
                                openFileDialog1.Title = "Could not find file: \"" + lizardFilesToProcess[i][4] + "\"";

                                DialogResult myFileBrowserResult = openFileDialog1.ShowDialog();

                                if (myFileBrowserResult == DialogResult.OK)
                                {
                                    appendTextToProcessList("Could not find file: " + lizardFilesToProcess[i][4] + "\r\n\t");
                                    // A file chosen here can be anywhere, not only under
                                    // searchPath.
                                    lizardFilesToProcess[i][4] = openFileDialog1.FileName;
                                    appendTextToProcessList("User Searched and substituted this file: " + lizardFilesToProcess[i][4] + "\r\n\t");

                                }
                                else if (MessageBox.Show(this, "Could not find the file.\r\n\r\nDo you want to skip this file?", "sure", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    // The user declined to skip the file, so the same row is asked
                                    // about again, starting with the first dialog.
                                    i--;
                                    continue;
                                }
                                else
                                {
                                    appendTextToProcessList("Could not find file: " + lizardFilesToProcess[i][4] + "\r\n\t");
                                    lizardFilesToProcess[i][4] = "";
                                }

                            }
                            else if(dlgRes == DialogResult.No)
                            {
                                appendTextToProcessList("Could not find file: " + lizardFilesToProcess[i][4] + "\r\n\t");
                                lizardFilesToProcess[i][4] = "";
                                //skip this file and remove it
                            }
                            else
                            {
                                // OK sets aborted and leaves the file loop. Cancel returns to the
                                // same row.
                                DialogResult dialogResult = MessageBox.Show(this, "Are you sure you want to stop the multiple log file cleaning process?", "Sure?", MessageBoxButtons.OKCancel);
                                if (dialogResult == DialogResult.OK)
                                {
                                    //break out of whole thing
                                    aborted = true;
                                    break;
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    i--;
                                    continue;
                                }

                            }
                        }
                    }
                }

                // The break leaves the lizard loop. The code after that loop still writes
                // "Finished in" and resets the progress controls.
                if (aborted)
                {
                    appendTextToProcessList("\r\n");
                    appendTextToProcessList("Cleaning process was aborted\r\n");
                    break;
                }

                // The loop walks from last to first so that each row takes the start entry of the
                // row before it before that row is overwritten. Index 0 has no visit before it, so
                // its start is left unbounded.
                DateTime lastDate = new DateTime();
                //loop through the list again, this time, concatanate the date with the start and end times
                for (i = lizardFilesToProcess.Count() - 1; i >= 0; i--)
                {
                    // Skipped rows are not changed here, but the row after a skipped row still
                    // takes the skipped row's date and start time.
                    if (lizardFilesToProcess[i][4] != "")
                    {
                        if (i != 0)
                        {
                            // Row i takes the start time of row i-1. Because the loop runs
                            // backwards, row i-1 still holds its raw time text at this point.
                            lizardFilesToProcess[i][2] = lizardFilesToProcess[i - 1][2];

                            // If the previous date fails to parse, lastDate becomes MinValue, and
                            // the start then falls to the unbounded branch below.
                            DateTime.TryParse(lizardFilesToProcess[i - 1][1], out lastDate);
                        }


                        // The start time is the previous row's date plus this time. For example,
                        // 2016-03-04 with "7:05" gives 2016-03-04 07:05. For the first file, or if
                        // parsing fails, MinValue is stored, which leaves the start unbounded.
                        if (i != 0 && DateTime.TryParseExact(lizardFilesToProcess[i][2], "H:mm", CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out DateTime time) && lastDate != DateTime.MinValue)
                        {
                            lastDate = lastDate.Add(time.TimeOfDay);
                            // Stored with the current culture's ToString. The cleaning loop parses
                            // it back with DateTime.TryParse under the same culture.
                            lizardFilesToProcess[i][2] = lastDate.ToString();
                        }
                        else
                        {
                            lizardFilesToProcess[i][2] = System.DateTime.MinValue.ToString();
                        }

                        // The end uses this row's own date. For example, a row dated 2016-03-04
                        // with an end of "16:30" ends at 2016-03-04 16:30.
                        DateTime.TryParse(lizardFilesToProcess[i][1], out lastDate);

                        // "H:m" also accepts one-digit minutes such as "16:5". If the time or the
                        // date fails to parse, the end is set to MaxValue and is left unbounded.
                        if (DateTime.TryParseExact(lizardFilesToProcess[i][3], "H:m", CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out time) && lastDate != DateTime.MinValue)
                        {
                            lastDate = lastDate.Add(time.TimeOfDay);
                            lizardFilesToProcess[i][3] = lastDate.ToString();
                        }
                        else
                        {
                            lizardFilesToProcess[i][3] = System.DateTime.MaxValue.ToString();
                        }
                    }
                }

                // Lines build up across the files of this lizard in one year, and each success
                // rewrites the output file with everything so far. The output is named from the
                // lizard and the year of the current file, so the lines start again with a new
                // year.
                List<string> fileToWriteOut = new List<string>();
                // Starts at 0, so the first successful file always clears the list and sets the
                // year.
                int yearToWriteOut = 0;

                appendTextToProcessList("\r\n\tCLEANING FILES\r\n\t");

                // Every row is visited so the lizard bar moves once per row. Rows marked "" fall
                // straight through to the step at the end of the loop.
                for (i = 0; i < lizardFilesToProcess.Count(); i++)
                {
                    if (lizardFilesToProcess[i][4] != "")
                    {
                        //necesary information to save a log file
                        string filePath = lizardFilesToProcess[i][4];
                        string[][] file;
                        try
                        {
                            // Reads the whole file into rows of fields. An IOException from
                            // opening or reading it goes to the catch below.
                            file = getStringArrayFromLogFile(lizardFilesToProcess[i][4]);
                        }
                        catch (IOException ex)
                        {
                            // A file that cannot be read, such as one locked by another program,
                            // is skipped like a file that cannot be written.
                            appendTextToProcessList("Cleaning File: " + filePath.Substring(filePath.LastIndexOf(Path.DirectorySeparatorChar)) + " was skipped because\r\n\t\t");
                            appendTextToProcessList(ex.Message + "\r\n\t");
                            // The continue skips the step at the end of the loop, so the step is
                            // made here to keep the bar in line with the rows.
                            performStepLizardProgress();
                            continue;
                        }
                        int year;
                        // The year is taken from the row's date. A date that fails to parse gives
                        // year 1.
                        DateTime.TryParse(lizardFilesToProcess[i][1], out DateTime tempDateTime);
                        year = tempDateTime.Year;
                        DateTime startTime;
                        // Reads back the window strings built in the previous loop. MinValue and
                        // MaxValue mark a side that has no bound.
                        DateTime.TryParse(lizardFilesToProcess[i][2], out startTime);
                        DateTime endTime;
                        DateTime.TryParse(lizardFilesToProcess[i][3], out endTime);
                        string[][] cleanedFile;

                        // The substring starts at the last directory separator, so the shown name
                        // keeps the leading separator.
                        setLizardProgressText("Processing File: " + lizardFilesToProcess[i][4].Substring(lizardFilesToProcess[i][4].LastIndexOf(Path.DirectorySeparatorChar)) + " (" + (i + 1) + " of " + lizardFilesToProcess.Count() + ")");

                        // The cleaned rows come back in cleanedFile, and the outcome is left in
                        // myCleaner.cleanerResult, which is read on the next line.
                        myCleaner.CleanLogFile(file, automatic, filePath, year, startTime, endTime, out cleanedFile);

                        if (myCleaner.cleanerResult == CleanerResult.SUCCESS)
                        {
                            // A change of year starts a new output, because the output name
                            // includes the year.
                            if (year != yearToWriteOut)
                            {
                                fileToWriteOut.Clear();
                                yearToWriteOut = year;
                            }
                            foreach (string[] row in cleanedFile)
                            {
                                // Each cleaned row is joined back into a comma-separated line.
                                fileToWriteOut.Add(string.Join(",", row));
                            }

                            //foreach item in the list, save to a file in the save path, using the lizard name and the year as part of the file name
                            bool isFileInUse = true;
                            // Keeps trying the write until it succeeds, or until the file is
                            // skipped after a full-automatic failure or a Cancel in the dialog.
                            while (isFileInUse)
                            {
                                try
                                {
                                    // The file name is built from the save folder, the lizard and
                                    // the year, and any existing file with that name is
                                    // overwritten.
                                    // using closes the file, also when a write fails.
                                    using (StreamWriter writer = new StreamWriter(saveFolderPath + "\\" + lizardFilesToProcess[i][0] + "_" + year + "_All.csv"))
                                    {
                                        foreach (string line in fileToWriteOut)
                                        {
                                            writer.WriteLine(line);
                                        }
                                    }

                                    appendTextToProcessList("Cleaning File: " + filePath.Substring(filePath.LastIndexOf(Path.DirectorySeparatorChar)) + " was successfull.\r\n\t");
                                    isFileInUse = false;
                                }
                                catch (IOException ex)
                                {
                                    // In full automatic mode the file is logged as skipped and no
                                    // dialog is shown.
                                    if(automatic == CleaningLevel.FULL_AUTOMATIC)
                                    {
                                        appendTextToProcessList("Cleaning File: " + filePath.Substring(filePath.LastIndexOf(Path.DirectorySeparatorChar)) + " was skipped because\r\n\t\t");
                                        appendTextToProcessList(ex.Message + "\r\n\t");
                                        isFileInUse = false;
                                    }
                                    else
                                    {
                                        appendTextToProcessList(ex.Message + "\r\n\t");
                                        // Retry goes around the loop and writes again. Cancel
                                        // skips only the write: the lines stay in fileToWriteOut,
                                        // so the next successful file of the same year writes them
                                        // as well.
                                        DialogResult resultFromCleanFail = MessageBox.Show(this, ex.Message, "File is Open.", MessageBoxButtons.RetryCancel);

                                        if (resultFromCleanFail == DialogResult.Retry)
                                        {
                                            appendTextToProcessList("Retrying\r\n\t");
                                        }
                                        else
                                        {
                                            appendTextToProcessList("Cleaning File: " + filePath.Substring(filePath.LastIndexOf(Path.DirectorySeparatorChar)) + " was skipped.\r\n\t");
                                            isFileInUse = false;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // On any result other than SUCCESS, the user chooses whether to go on
                            // with this lizard, move to the next lizard, or stop.
                            string message = getMessagefromCleanerResult(myCleaner.cleanerResult);

                            DialogResult resultFromCleanFail = MessageBox.Show(this, message + "\r\nDo you want to continue cleaning this lizard?" +
                                "\r\n\r\nYes\t- Continue cleaning lizard" +
                                "\r\nNo\t- Skip to next lizard" +
                                "\r\nCancel\t- Stop cleaning all lizards", "Stop Cleaning?", MessageBoxButtons.YesNoCancel);

                            if (resultFromCleanFail == DialogResult.Yes)
                            {
                                appendTextToProcessList("Canceled file " + filePath.Substring(filePath.LastIndexOf(Path.DirectorySeparatorChar)) + ", skiping to next file\r\n\t");
                            }
                            else if (resultFromCleanFail == DialogResult.No)
                            {
                                appendTextToProcessList("Canceled lizard " + lizardFilesToProcess[i][0] + ", skiping to next lizard\r\n\t");
                                // Leaves the file loop. The code after it still logs a break line
                                // and moves the total bar.
                                break; //this should break out of the lizard, and go to the next one
                            }
                            else if (resultFromCleanFail == DialogResult.Cancel)
                            {
                                appendTextToProcessList("\r\n");
                                appendTextToProcessList("Canceled Cleaning for all lizards\r\n");
                                // Ends the worker at once, so "Finished in" is not logged. The
                                // timer resets the bars and texts once it sees that the thread has
                                // ended.
                                return; //this should break out of all the lizards
                            }
                        }
                    }

                    performStepLizardProgress();
                }


                appendTextToProcessList("\r\n");

                // One step per lizard, and also for a lizard left early with No.
                performStepTotalProgress();
            }
            // Logs the elapsed time as a TimeSpan string.
            appendTextToProcessList("Finished in: " + DateTime.Now.Subtract(start).ToString() + "\r\n");

            setLizardProgressMinMaxValue(0, 0, 0);
            setTotalProgressMinMaxValue(0, 0, 0);

            setTotalProgressText("Total Progress: DONE");
            setLizardProgressText("Processing Lizard: DONE");
            setProgressGroupEnabled(false);
        }

        /// <summary>
        /// Reads the file line by line and splits each line on commas. RemoveEmptyEntries drops
        /// empty fields, so "a,,b" gives two fields and a blank line gives an empty array.
        /// </summary>
        private string[][] getStringArrayFromLogFile(string file)
        {
            //open and load document
            StreamReader streamreader = new StreamReader(file);

            string getLine;
            string[] lineToAdd;

            List<string[]> stringList = new List<string[]>();

            while (!streamreader.EndOfStream)
            {
                getLine = streamreader.ReadLine();

                lineToAdd = getLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                stringList.Add(lineToAdd);
            }

            streamreader.Close();

            //convert string list into some strings
            string[][] fileToDisplay = stringList.ToArray();

            return fileToDisplay;

        }

        /// <summary>
        /// Queues the append on the UI thread and returns at once, so the worker is not blocked.
        /// Queued calls run in the order they were made. After each append the caret moves to the
        /// end and the box scrolls there.
        /// </summary>
        private void appendTextToProcessList(string text)
        {
            processList_rtb.BeginInvoke((EventHandler)delegate
            {
                processList_rtb.AppendText(text);
                processList_rtb.SelectionStart = processList_rtb.Text.Length;
                processList_rtb.ScrollToCaret();
            });
        }

        /// <summary>
        /// Like the other setters below, this queues the change on the UI thread so the worker can
        /// call it.
        /// </summary>
        private void setProgressGroupEnabled(bool enabled)
        {
            progress_grp.BeginInvoke((EventHandler)delegate
            {
                progress_grp.Enabled = enabled;
            });
        }

        /// <summary>
        /// The group box caption doubles as the per-file progress line.
        /// </summary>
        private void setLizardProgressText(string text)
        {
            progress_grp.BeginInvoke((EventHandler)delegate
            {
                progress_grp.Text = text;
            });
        }

        private void setTotalProgressText(string text)
        {
            totalProgress_lbl.BeginInvoke((EventHandler)delegate
            {
                totalProgress_lbl.Text = text;
            });
        }

        /// <summary>
        /// Sets minimum, then maximum, then value in that order. (0, 0, 0) leaves the bar empty.
        /// </summary>
        private void setLizardProgressMinMaxValue(int min, int max, int value)
        {
            lizardProgress_procbar.BeginInvoke((EventHandler)delegate
            {
                lizardProgress_procbar.Minimum = min;
                lizardProgress_procbar.Maximum = max;
                lizardProgress_procbar.Value = value;
            });
        }
        
        private void setTotalProgressMinMaxValue(int min, int max, int value)
        {
            totalProgress_procbar.BeginInvoke((EventHandler)delegate
            {
                totalProgress_procbar.Minimum = min;
                totalProgress_procbar.Maximum = max;
                totalProgress_procbar.Value = value;
            });
        }

        /// <summary>
        /// PerformStep adds the Step set in the designer, which is 1, and stops at Maximum.
        /// </summary>
        private void performStepLizardProgress()
        {
            lizardProgress_procbar.BeginInvoke((EventHandler)delegate
            {
                lizardProgress_procbar.PerformStep();
            });
        }

        private void performStepTotalProgress()
        {
            totalProgress_procbar.BeginInvoke((EventHandler)delegate
            {
                totalProgress_procbar.PerformStep();
            });
        }

        /// <summary>
        /// Returns the first entry that contains searchString anywhere in it, so the match can also
        /// fall on a longer name or on a folder name in the path. With no match it returns false
        /// and sets fullString to "".
        /// </summary>
        private bool findInList(List<string> list, string searchString, out string fullString)
        {
            fullString = "";
            bool found = false;

            foreach(string eachString in list)
            {
                if(eachString.Contains(searchString))
                {
                    found = true;
                    fullString = eachString;
                    break;
                }
            }

            return found;
        }

        //extract the necesary information from the table
        private List<string[]> getFilesToClean(string lizardID)
        {
            List<string[]> filesToClean = new List<string[]>();

            foreach (DataRow row in TABLE.Rows)
            {
                if (row.RowState == DataRowState.Deleted) { continue; }
                // Compared as text, so the table's column 2 must exactly equal the text of the
                // checked item.
                if (row[2].ToString() == lizardID)
                {
                    // Builds each entry from these columns: [0] column 2, [1] column 1, [2] column
                    // 13, [3] column 7, [4] column 10.
                    filesToClean.Add(new string[5] { row[2].ToString(), row[1].ToString(), row[13].ToString(), row[7].ToString(), row[10].ToString() });
                }
            }

            return filesToClean;
        }

        /// <summary>
        /// Lists the full path of every file in searchPath and all its subfolders. An
        /// UnauthorizedAccessException here reaches the caller, which catches it.
        /// </summary>
        private List<string> getFilesInSearchPath(string searchPath)
        {
            List<string> allFiles = new List<string>();
            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(searchPath);
            List<System.IO.FileInfo> tempList = directory.GetFiles("*", System.IO.SearchOption.AllDirectories).ToList();

            foreach (System.IO.FileInfo file in tempList)
            {
                allFiles.Add(file.FullName);
            }

            return allFiles;
        }

        /// <summary>
        /// Every 500 ms, this locks the buttons while the worker is alive and unlocks them when it
        /// is not. While idle it resets the bars and texts on every tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(thread.IsAlive)
            {
                clean_but.Enabled = false;
                abortCleaning_but.Enabled = true;
                setProgressGroupEnabled(true);
                close_but.Enabled = false;
                save_but.Enabled = false;
                clear_but.Enabled = false;
            }
            else
            {
                setLizardProgressMinMaxValue(0, 0, 0);
                setTotalProgressMinMaxValue(0, 0, 0);

                setTotalProgressText("Total Progress:");
                setLizardProgressText("Processing Lizard:");

                clean_but.Enabled = true;
                abortCleaning_but.Enabled = false;
                // Checked first so that an idle form does not queue a disable on every tick.
                if(progress_grp.Enabled)
                {
                    setProgressGroupEnabled(false);
                }
                close_but.Enabled = true;
                save_but.Enabled = true;
                clear_but.Enabled = true;
            }
        }
    }
}
