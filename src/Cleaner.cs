/*
 * Cleans a logger file that has already been split into rows of string fields. Each row holds a
 * temperature and a step count, and 10-field rows also carry a GPS date, time, position and fix
 * status. CleanLogFile runs the steps in a fixed order, and each step takes the previous step's
 * array. checkLines validates the 2- and 10-field rows. addTimestamps widens every row by four
 * timestamp columns and fills them at two-minute steps anchored on GPS fixes, calling fixSegment
 * wherever the running clock and a fix disagree. removeDuplicatesAndErrors drops repeated and
 * malformed rows, removeLizardHandlingEntries blanks rows outside a time window, and
 * ConvertTimestampsAndRemoveGPSTimestamps applies the configured offset and drops the GPS date and
 * time columns. A removed row becomes a one-element array holding null and stays in place until a
 * dedupe pass drops it, while cancelling any dialog sets canceledCleaning, which stops the
 * remaining steps.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    /// <summary>
    /// CleanLogFile resets cleanerResult and canceledCleaning at its start, so one instance can
    /// clean several files in turn; the logger is shared by every run.
    /// </summary>
    class Cleaner
    {
        /// <summary>
        /// Owner window for the fixer dialogs and for the final "no good fix" message box.
        /// </summary>
        Form sender;
        /// <summary>
        /// Set only when the user cancels a fixer dialog; CleanLogFile checks it before each step
        /// and after the last one.
        /// </summary>
        private bool canceledCleaning;
        Message_logger logFileWriter = new Message_logger();

        /// <summary>
        /// Public so the outcome can be read after CleanLogFile returns; steps may set EXCEPTION or
        /// NO_GOOD_GPS_FIX, and SUCCESS is only set when nothing else has been.
        /// </summary>
        public CleanerResult cleanerResult = CleanerResult.UNDEFINED;

        public Cleaner(Form sender)
        {
            this.sender = sender;
        }

        /// <summary>
        /// outputfile starts out as the input array, which the steps modify in place, and it is
        /// replaced with the result only on success. Early exits that don't depend on a GPS fix set
        /// it to a one-row array with a null row. cleanerResult records the outcome; a run in which
        /// a step threw ends as EXCEPTION, and one whose line check left no good fix as
        /// NO_GOOD_GPS_FIX.
        /// </summary>
        public void CleanLogFile(string[][] uncleanFile, CleaningLevel automatic, string filename, int startYear, DateTime deleteBefore, DateTime deleteAfter, out string[][] outputfile)
        {
            outputfile = uncleanFile;
            int year = startYear;
            // Both flags are reset here because a previous run on the same instance may have left
            // them set.
            cleanerResult = CleanerResult.UNDEFINED;
            canceledCleaning = false;
            logFileWriter.LogMessage("Started to clean file: " + filename + " (Automatic =  " + automatic +")");
            DateTime startTime = DateTime.Now;

            string tempText = "";

            // The prompt only appears when startYear lies after the current year. It repeats until
            // the user enters an integer not after the current year or presses Cancel.
            while (year > DateTime.Now.Year)
            {
                if (InputBox.Show("Please enter the year that the log started", "Enter year", ref tempText) == DialogResult.OK)
                {
                    // Any integer up to the current year is accepted, so no lower bound is applied
                    // to the typed value.
                    if (int.TryParse(tempText, out year) && year <= DateTime.Now.Year)
                        break;
                    else
                    {
                        MessageBox.Show("Invalid year");
                        // On a failed parse, TryParse sets year to 0, which is not after the
                        // current year and would end the loop. Restoring startYear keeps the while
                        // condition true so the user is asked again.
                        year = startYear;
                    }
                }
                else
                {
                    // Closing the input box without OK offers Retry, which loops back to the
                    // prompt, or Cancel, which abandons the run.
                    if (MessageBox.Show("Invalid year.", "Invalid Year", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                    {
                        logFileWriter.LogMessage("Canceled cleaning: " + filename);
                        outputfile = new string[1][];
                        cleanerResult = CleanerResult.INVALID_YEAR;
                        return;
                    }
                }
            }

            // The caller passes the text "None" when no file is selected; this check and the one
            // below run after the year prompt.
            if (filename == "None")
            {
                MessageBox.Show("Nothing to clean");
                logFileWriter.LogMessage("Nothing to clean");
                outputfile = new string[1][];
                cleanerResult = CleanerResult.NOTHING_TO_CLEAN;
                return;
            }
            // The rows are already in memory, so this check looks only at the named path, not at
            // the array passed in.
            if (!File.Exists(filename))
            {
                MessageBox.Show("Cannot find the specified file: " + filename);
                logFileWriter.LogMessage("Canceled cleaning - File does not exist");
                outputfile = new string[1][];
                cleanerResult = CleanerResult.FILE_DOES_NOT_EXIST;
                return;
            }
            // Searches the raw 10-field rows for a G1, G2 or G3 fix. Only whether one exists
            // matters here; the index itself is not used later.
            int start_line = getNextGpsLogLine(outputfile, 0, true);

            if(start_line != -1)
            {
                // Holds the newest step result. Because each step returns an array rather than
                // changing outputfile, a thrown step leaves the result of the step before it in
                // place.
                string[][] cleanerOutput = outputfile;
                // Each step has its own try, so after a throw the later steps still run on the
                // last good output. cleanerResult stays EXCEPTION unless a cancel overwrites it.
                try
                {
                    if (!canceledCleaning)
                    {
                        cleanerOutput = checkLines(outputfile, automatic, year);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    logFileWriter.LogMessage(e.Message);
                    logFileWriter.LogMessage(e.StackTrace);
                    cleanerResult = CleanerResult.EXCEPTION;
                }
                try
                {
                    if (!canceledCleaning)
                    {
                        cleanerOutput = addTimestamps(cleanerOutput, automatic, year);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    logFileWriter.LogMessage(e.Message);
                    logFileWriter.LogMessage(e.StackTrace);
                    cleanerResult = CleanerResult.EXCEPTION;
                }
                try
                {
                    if (!canceledCleaning)
                    {
                        // This first dedupe is needed before removeLizardHandlingEntries. That
                        // method parses fields 0 to 3 of every row with more than one element, and
                        // rows left with blank timestamp columns are dropped here because they
                        // split down to 2 or 10 fields.
                        cleanerOutput = removeDuplicatesAndErrors(cleanerOutput);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    logFileWriter.LogMessage(e.Message);
                    logFileWriter.LogMessage(e.StackTrace);
                    cleanerResult = CleanerResult.EXCEPTION;
                }
                try
                {
                    if (!canceledCleaning)
                    {
                        cleanerOutput = removeLizardHandlingEntries(cleanerOutput, deleteBefore, deleteAfter);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    logFileWriter.LogMessage(e.Message);
                    logFileWriter.LogMessage(e.StackTrace);
                    cleanerResult = CleanerResult.EXCEPTION;
                }
                try
                {
                    if (!canceledCleaning)
                    {
                        // The second dedupe drops the null rows that removeLizardHandlingEntries
                        // just blanked. ConvertTimestampsAndRemoveGPSTimestamps parses fields 0 to
                        // 3 of every row and would throw on them.
                        cleanerOutput = removeDuplicatesAndErrors(cleanerOutput);
                        cleanerOutput = ConvertTimestampsAndRemoveGPSTimestamps(cleanerOutput);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    logFileWriter.LogMessage(e.Message);
                    logFileWriter.LogMessage(e.StackTrace);
                    cleanerResult = CleanerResult.EXCEPTION;
                }
                try
                {
                    if (!canceledCleaning)
                        outputfile = cleanerOutput;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                    logFileWriter.LogMessage(e.Message);
                    logFileWriter.LogMessage(e.StackTrace);
                }
                // A cancelled run returns outputfile still referring to the input array, whose
                // rows checkLines and addTimestamps may already have changed in place. No
                // "Finished" line is logged for it.
                if (canceledCleaning)
                {
                    logFileWriter.LogMessage("CLEANER - The cleaner was cancelled before the process could finish");
                    cleanerResult = CleanerResult.USER_CANCELED;
                    return;
                }
            }
            else
            {
                // No step has run on this path, so the original rows come back unchanged rather
                // than as a one-row null array.
                outputfile = uncleanFile;
                if(automatic != CleaningLevel.FULL_AUTOMATIC)
                    MessageBox.Show(sender, "Could not find a good fix in the file", "No good fix");
                logFileWriter.LogMessage("CLEANER - Did not clean the file as there was no good gps fix");
                logFileWriter.LogMessage("Finished cleaning file: " + filename + "    Completed in: " + (DateTime.Now - startTime).ToString() + "\r\n");
                cleanerResult = CleanerResult.NO_GOOD_GPS_FIX;
                return;
            }
            logFileWriter.LogMessage("Finished cleaning file: " + filename + "    Completed in: " + (DateTime.Now - startTime).ToString() + "\r\n");
            // EXCEPTION or NO_GOOD_GPS_FIX set by a step survives to the caller even though the
            // output was replaced with the processed rows.
            if (cleanerResult == CleanerResult.UNDEFINED)
                cleanerResult = CleanerResult.SUCCESS;
        }

        /// <summary>
        /// Returns the index of the first row at or after start_line that carries GPS fields, or -1
        /// when there is none or start_line is past the end. With need_good_fix the row's fix
        /// status must also be G1, G2 or G3, so NF rows are skipped. It accepts both the raw
        /// 10-field layout and the 14-field layout produced by addTimestamps, so it works before
        /// and after the widening step. Rows of any other length, including removed one-element
        /// rows and 2- or 6-field rows, are passed over.
        /// </summary>
        private int getNextGpsLogLine(string[][] file, int start_line, bool need_good_fix)
        {
            int i = 0;
            if (start_line < file.Count())
            {
                for (i = start_line; i < file.Count(); i++)
                {
                    // After addTimestamps has shifted every field four places right, the fix
                    // status moves from index 6 to index 10.
                    if (file[i].Count() == 14)
                    {
                        if (need_good_fix)
                        {
                            if (file[i][10] == "G1" || file[i][10] == "G2" || file[i][10] == "G3")
                                return i;
                        }
                        else
                        {
                            return i;
                        }
                    }
                    else if (file[i].Count() == 10)
                    {
                        if (need_good_fix)
                        {
                            if (file[i][6] == "G1" || file[i][6] == "G2" || file[i][6] == "G3")
                                return i;
                        }
                        else
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Validates each row in place and, depending on the cleaning level, either removes a bad
        /// row or opens a fixer dialog for it. Full automatic never prompts. Semi-automatic prompts
        /// only for rows with 9 fields. Manual prompts for every problem. Returns the possibly
        /// replaced array, or inputFile with canceledCleaning set when a dialog is cancelled.
        /// </summary>
        private string[][] checkLines(string[][] inputFile, CleaningLevel automatic, int year)
        {
            int i;
            string[][] tempFile = inputFile;

            logFileWriter.LogMessage("CLEANER - LINE CHECK: Started");

            // Only the year of this estimate is used, for the date parse and the dialogs. It
            // assumes one row every two minutes, so the year changes after 262,800 rows (365 days
            // of 720 rows). Removed rows advance it too.
            DateTime currentDate = new DateTime(year, 1, 1);


            for (i = 0; i < tempFile.Count(); i++)
            {
                currentDate = currentDate.Add(TimeSpan.FromMinutes(2));

                #region Check Number of fields
                // The second-to-last row is the end row holding a stop code and is exempt from the
                // field-count rule. The last row is checked like any other.
                if (tempFile[i].Count() != 2 && tempFile[i].Count() != 10 && i != tempFile.Count() - 2)
                {
                    // Full automatic removes every row with a wrong count. Semi-automatic removes
                    // it unless it has 9 fields, in which case it falls through to the dialog
                    // below.
                    if (automatic == CleaningLevel.FULL_AUTOMATIC || (automatic == CleaningLevel.SEMI_AUTOMATIC && tempFile[i].Count() != 9)) //remove the line
                    {
                        logFileWriter.LogMessage("CLEANER - LINE CHECK: ERROR   - Removed line: " + i.ToString() + " - Wrong number of fields, must be 2 or 10, not " + tempFile[i].Count().ToString());
                        tempFile[i] = new string[1];
                    }
                    else if (automatic == CleaningLevel.MANUAL || (automatic == CleaningLevel.SEMI_AUTOMATIC && tempFile[i].Count() == 9))
                    {
                        logFileWriter.LogMessage("CLEANER - LINE CHECK: Line: " + i.ToString() + " Wrong number of fields, must be 2 or 10, not " + tempFile[i].Count().ToString());
                        logFileWriter.LogMessage("\t\tBad line was: \t\t\"" + string.Join(",", tempFile[i]) + "\".");
                        Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, currentDate.Year);
                        // The dialog returns a whole replacement array. The code takes a
                        // one-element row at index i as the user's deletion.
                        if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                        {
                            tempFile = logErrorFixDialog.fixedFile;
                            if (tempFile[i].Count() == 1)
                                logFileWriter.LogMessage("\t\tLine deleted by user.");
                            else
                                logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + string.Join(",", tempFile[i]) + "\".");
                        }
                        else
                        {
                            canceledCleaning = true;
                            // Returning here skips the remaining rows. The caller sees
                            // canceledCleaning and discards the result.
                            return inputFile;
                        }
                    }
                }
                #endregion

                #region Check individual log fields
                int plainNumber = 0;
                uint tempNum = 0;
                DateTime tempDate, tempTime;
                tempDate = new DateTime();
                tempTime = new DateTime();
                float temperature;
                if (tempFile[i][0] != null && i != tempFile.Count() - 2)//If this isn't a removed row or the end row
                {
                    // Temperature is parsed with the current culture. A failure in either
                    // automatic level drops the row and skips its other checks.
                    if (!float.TryParse(tempFile[i][0], out temperature))
                    {
                        if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                        {
                            logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - failed to parse temperature. (" + tempFile[i][0] + ")");
                            tempFile[i] = new string[1];  //remove the line
                            continue;
                        }
                        else if (automatic == CleaningLevel.MANUAL)
                        {
                            logFileWriter.LogMessage("CLEANER - LINE CHECK: failed to parse temperature on Line: " + i.ToString() + " (" + tempFile[i][0] + ")");
                            logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][0].ToString() + "\".");
                            Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 0, currentDate.Year, LogProblem.TEMP_PARSE);
                            if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                            {
                                tempFile = logErrorFixDialog.fixedFile;
                                if (tempFile[i].Count() == 1)
                                {
                                    logFileWriter.LogMessage("\t\tLine deleted by user.");
                                    continue;
                                }
                                else
                                {
                                    logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][0].ToString() + "\".");
                                    float.TryParse(tempFile[i][0], out temperature);
                                    // If the edited text still fails to parse, TryParse leaves 0
                                    // and the cell is written as 00.0.
                                    tempFile[i][0] = temperature.ToString("00.0");
                                }
                            }
                            else
                            {
                                canceledCleaning = true;
                                return inputFile;
                            }
                        }
                    }
                    else
                    {
                        // Normalises the stored text to at least two integer digits and one
                        // decimal: 7.2 becomes 07.2 and 21.46 becomes 21.5. The decimal separator
                        // follows the current culture.
                        tempFile[i][0] = temperature.ToString("00.0");
                    }
                    // No continue is needed after removing the row here. The one-element row fails
                    // the Count() > 2 test below and is not the end row, so nothing else reads it.
                    if (!uint.TryParse(tempFile[i][1], out tempNum))
                    {
                        if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                        {
                            logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - failed to parse step count. (" + tempFile[i][1] + ")");
                            tempFile[i] = new string[1];  //remove the line
                        }
                        else if (automatic == CleaningLevel.MANUAL)
                        {
                            logFileWriter.LogMessage("CLEANER - LINE CHECK: failed to parse step count on Line: " + i.ToString() + " (" + tempFile[i][1] + ")");
                            logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][1].ToString() + "\".");
                            Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 1, currentDate.Year, LogProblem.STEP_PARSE);
                            if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                            {
                                tempFile = logErrorFixDialog.fixedFile;
                                if (tempFile[i].Count() == 1)
                                {
                                    logFileWriter.LogMessage("\t\tLine deleted by user.");
                                    continue;
                                }
                                else
                                {
                                    logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][1].ToString() + "\".");
                                }
                            }
                            else
                            {
                                canceledCleaning = true;
                                return inputFile;
                            }
                        }
                    }
                    else if (tempNum > fieldNotes_settings.Default.stepCountThreshold_warning)
                    {
                        logFileWriter.LogMessage("CLEANER - LINE CHECK: WARNING - Step count is over the threshold on Line: " + i.ToString() + " (Threshold=" + fieldNotes_settings.Default.stepCountThreshold_warning.ToString() + ", steps=" + tempNum + ")");
                    }

                    //Check timestamp and GPS Stuff, as long as there is more than just temperature and activity
                    if (tempFile[i].Count() > 2)
                    {
                        // The cell must be plain digits and, joined with the estimated year, form
                        // a valid ddMMyyyy date. So 2902 only passes when that estimated year is a
                        // leap year.
                        if (!int.TryParse(tempFile[i][2], out plainNumber) || !DateTime.TryParseExact((tempFile[i][2] + currentDate.Year.ToString()), "ddMMyyyy", CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out tempDate))
                        {
                            if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - Not a valid date. (" + tempFile[i][2] + ")");
                                tempFile[i] = new string[1];  //remove the line
                                continue;
                            }
                            else if (automatic == CleaningLevel.MANUAL)
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Not a valid date on Line: " + i.ToString() + " (" + tempFile[i][2] + ")");
                                logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][2].ToString() + "\".");
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 2, currentDate.Year, LogProblem.DATE_STAMP);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    if (tempFile[i].Count() == 1)
                                    {
                                        logFileWriter.LogMessage("\t\tLine deleted by user.");
                                        continue;
                                    }
                                    else
                                    {
                                        logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][2].ToString() + "\".");
                                        DateTime.TryParseExact((tempFile[i][2] + currentDate.Year.ToString()), "ddMMyyyy", CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out tempDate);
                                    }
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return inputFile;
                                }
                            }
                        }
                        // The time cell must also be plain digits, read with the separator-less H,
                        // m and s specifiers.
                        if (!int.TryParse(tempFile[i][3], out plainNumber) || !DateTime.TryParseExact(tempFile[i][3], "Hms", CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out tempTime))
                        {
                            if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - Not a valid Time. (" + tempFile[i][3] + ")");
                                tempFile[i] = new string[1];  //remove the line
                                continue;
                            }
                            else if (automatic == CleaningLevel.MANUAL)
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Not a valid Time on Line: " + i.ToString() + " (" + tempFile[i][3] + ")");
                                logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][3].ToString() + "\".");
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 3, currentDate.Year, LogProblem.TIME_STAMP);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    if (tempFile[i].Count() == 1)
                                    {
                                        logFileWriter.LogMessage("\t\tLine deleted by user.");
                                        continue;
                                    }
                                    else
                                    {
                                        logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][3].ToString() + "\".");
                                        DateTime.TryParseExact(tempFile[i][3], "Hms", CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out tempTime);
                                    }
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return inputFile;
                                }
                            }
                        }
                        // Easting, northing, horizontal accuracy and satellite count must each
                        // parse as non-negative integers.
                        if (!uint.TryParse(tempFile[i][4], out tempNum))
                        {
                            if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - Failed to parse Easting. (" + tempFile[i][4] + ")");
                                tempFile[i] = new string[1];  //remove the line
                                continue;
                            }
                            else if (automatic == CleaningLevel.MANUAL)
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Failed to parse Easting on Line: " + i.ToString() + " (" + tempFile[i][4] + ")");
                                logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][4].ToString() + "\".");
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 4, currentDate.Year, LogProblem.EASTING);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    if (tempFile[i].Count() == 1)
                                    {
                                        logFileWriter.LogMessage("\t\tLine deleted by user.");
                                        continue;
                                    }
                                    else
                                    {
                                        logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][4].ToString() + "\".");
                                    }
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return inputFile;
                                }
                            }
                        }
                        if (!uint.TryParse(tempFile[i][5], out tempNum))
                        {
                            if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - Failed to parse Northing. (" + tempFile[i][5] + ")");
                                tempFile[i] = new string[1];  //remove the line
                                continue;
                            }
                            else if (automatic == CleaningLevel.MANUAL)
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Failed to parse Northing on Line: " + i.ToString() + " (" + tempFile[i][5] + ")");
                                logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][5].ToString() + "\".");
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 5, currentDate.Year, LogProblem.EASTING);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    if (tempFile[i].Count() == 1)
                                    {
                                        logFileWriter.LogMessage("\t\tLine deleted by user.");
                                        continue;
                                    }
                                    else
                                    {
                                        logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][5].ToString() + "\".");
                                    }
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return inputFile;
                                }
                            }
                        }
                        // NF is accepted as a valid status here, but getNextGpsLogLine treats only
                        // G1 to G3 as a good fix.
                        if (!(tempFile[i][6] == "G1" || tempFile[i][6] == "G2" || tempFile[i][6] == "G3" || tempFile[i][6] == "NF"))
                        {
                            if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - Not A Valid GPS Fix. (" + tempFile[i][6] + ")");
                                tempFile[i] = new string[1];  //remove the line
                                continue;
                            }
                            else if (automatic == CleaningLevel.MANUAL)
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: not a valid GPS fix on Line: " + i.ToString() + " (" + tempFile[i][6] + ")");
                                logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][6].ToString() + "\".");
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 6, currentDate.Year, LogProblem.NAV_STATUS);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    if (tempFile[i].Count() == 1)
                                    {
                                        logFileWriter.LogMessage("\t\tLine deleted by user.");
                                        continue;
                                    }
                                    else
                                    {
                                        logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][6].ToString() + "\".");
                                    }
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return inputFile;
                                }
                            }
                        }
                        if (!uint.TryParse(tempFile[i][7], out tempNum))
                        {
                            if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - Failed to parse Horiz accuracy. (" + tempFile[i][7] + ")");
                                tempFile[i] = new string[1];  //remove the line
                                continue;
                            }
                            else if (automatic == CleaningLevel.MANUAL)
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Failed to parse Horiz Accuracy on Line: " + i.ToString() + " (" + tempFile[i][7] + ")");
                                logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][7].ToString() + "\".");
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 7, currentDate.Year, LogProblem.HORIZ_ACCURACY);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    if (tempFile[i].Count() == 1)
                                    {
                                        logFileWriter.LogMessage("\t\tLine deleted by user.");
                                        continue;
                                    }
                                    else
                                    {
                                        logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][7].ToString() + "\".");
                                    }
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return inputFile;
                                }
                            }
                        }
                        // This field only has to parse as a float; the value goes into the
                        // temperature variable and is discarded.
                        if (!float.TryParse(tempFile[i][8], out temperature))
                        {
                            if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - Failed to parse 2D Horiz Dilution. (" + tempFile[i][8] + ")");
                                tempFile[i] = new string[1];  //remove the line
                                continue;
                            }
                            else if (automatic == CleaningLevel.MANUAL)
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Failed to parse 2D Horiz Dilution on Line: " + i.ToString() + " (" + tempFile[i][8] + ")");
                                logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][8].ToString() + "\".");
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 8, currentDate.Year, LogProblem.HORIZ_DILUT_PRECISION);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    if (tempFile[i].Count() == 1)
                                    {
                                        logFileWriter.LogMessage("\t\tLine deleted by user.");
                                        continue;
                                    }
                                    else
                                    {
                                        logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][8].ToString() + "\".");
                                    }
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return inputFile;
                                }
                            }
                        }
                        if (!uint.TryParse(tempFile[i][9], out tempNum))
                        {
                            if (automatic == CleaningLevel.FULL_AUTOMATIC || automatic == CleaningLevel.SEMI_AUTOMATIC) //remove the line
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Removed line: " + i.ToString() + " - Failed to parse GPS Vehicles. (" + tempFile[i][9] + ")");
                                tempFile[i] = new string[1];  //remove the line
                                continue;
                            }
                            else if (automatic == CleaningLevel.MANUAL)
                            {
                                logFileWriter.LogMessage("CLEANER - LINE CHECK: Failed to parse GPS Vehicles on Line: " + i.ToString() + " (" + tempFile[i][9] + ")");
                                logFileWriter.LogMessage("\t\tBad cell was: \t\t\"" + tempFile[i][9].ToString() + "\".");
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, i, 9, currentDate.Year, LogProblem.SAT_VEHICLES);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    if (tempFile[i].Count() == 1)
                                    {
                                        logFileWriter.LogMessage("\t\tLine deleted by user.");
                                        continue;
                                    }
                                    else
                                    {
                                        logFileWriter.LogMessage("\t\tChanged by user to: \t\"" + tempFile[i][9].ToString() + "\".");
                                    }
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return inputFile;
                                }
                            }
                        }
                    }
                }
                // Checks the end row's stop code, in field 0, against the known values.
                if (i == tempFile.Count() - 2 && (tempFile[i][0] != "240" && tempFile[i][0] != "241" && tempFile[i][0] != "242" && tempFile[i][0] != "255")) //if there is an unknown file ending
                {
                    logFileWriter.LogMessage("CLEANER - LINE CHECK: There was an unknown stop code. (" + tempFile[i][0] + ")");
                }
                #endregion
            }
            // The returned array is the same one passed in unless a dialog replaced it, so the
            // caller's outputfile reflects these in-place edits.
            logFileWriter.LogMessage("CLEANER - LINE CHECK: Finished");
            return tempFile;
        }

        /// <summary>
        /// Prepends year, month, day and time columns to every row and fills them with a clock that
        /// starts at 1 January of the given year and advances two minutes per row. The clock is
        /// reset to the GPS time at each row with GPS fields. When a GPS time differs from the
        /// clock by more than timeThreshold, and the gap is not a midnight rollover, fixSegment
        /// repairs the rows since the previous GPS row. The array is changed in place.
        /// </summary>
        private string[][] addTimestamps(string[][] inputFile, CleaningLevel automatic, int year)
        {
            int j;
            int field = 0;
            int lastGoodFixLine = 0;
            DateTime currentTime = new DateTime(year, 1, 1);
            DateTime gpsTime, currGPSTime;
            DateTime lastGoodGPSTime, gpsDate, gpsTimeD;
            int lastWasGood = 0;

            string[][] tempFile = inputFile;

            logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Started");

            //make room for the four timestamp columns at the start of each row
            for (j = 0; j < tempFile.Count() - 2; j++)
            {
                // Removed rows are left at one element, so later steps still recognise them by a
                // null in field 0.
                if (tempFile[j][0] != null)
                {
                    // Array.Resize replaces the row with a longer copy and writes it back into the
                    // shared outer array, so inputFile sees the widened rows too.
                    Array.Resize<string>(ref tempFile[j], tempFile[j].Count() + 4);
                    // Fields are moved from the last one downwards so that no field is overwritten
                    // before it has been copied. For example, a 2-field row [t, s] becomes ["",
                    // "", "", "", t, s]. In a 10-field row the GPS date lands at index 6, the time
                    // at 7 and the fix status at 10.
                    for (field = tempFile[j].Count() - 5; field >= 0; field--)
                    {
                        tempFile[j][field + 4] = tempFile[j][field];
                        tempFile[j][field] = "";
                    }
                    tempFile[j][0] = "";
                    tempFile[j][1] = "";
                    tempFile[j][2] = "";
                    tempFile[j][3] = "";
                }
            }

            // The clock is anchored from the first good fix; rows above it receive times only if
            // fixSegment fills them backwards.
            lastGoodFixLine = getNextGpsLogLine(tempFile, 0, true); //find the first good GPS fix
            // The line check may have removed every row with a good fix, and then no timestamp can
            // be anchored.
            if (lastGoodFixLine == -1)
            {
                if (automatic != CleaningLevel.FULL_AUTOMATIC)
                    MessageBox.Show(sender, "Could not find a good fix in the file", "No good fix");
                logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Did not add timestamps as the line check left no good gps fix");
                cleanerResult = CleanerResult.NO_GOOD_GPS_FIX;
                return tempFile;
            }
            // The last two rows are never widened or stamped. j only advances inside the body,
            // where the fix branches can also move it to a later row.
            for (j = lastGoodFixLine; j < tempFile.Count() - 2; )
            {
                TimeSpan _timeDiff = new TimeSpan();

                // Any 14-field row is handled here, including NF rows, because their date and time
                // fields are still read as GPS time.
                if (tempFile[j].Count() == 14) //this row has a gps fix on it
                {
                    DateTime.TryParseExact(tempFile[j][7], "Hms",
                        CultureInfo.CurrentCulture,
                        DateTimeStyles.AssumeLocal, out lastGoodGPSTime);

                    DateTime.TryParseExact(tempFile[j][6], "ddMM",
                        CultureInfo.CurrentCulture,
                        DateTimeStyles.AssumeLocal, out gpsDate);

                    // The year comes from the running clock because the GPS date holds only day and
                    // month (ddMM). Past the first fix, whose year is the start year, a month more
                    // than six before the clock's is in the next year (January after December) and
                    // one more than six after it in the year before (December before January). A
                    // failed parse leaves the default DateTime, giving 1 January at 00:00:00.
                    gpsTimeD = new DateTime(currentTime.Year + (j == lastGoodFixLine ? 0 : (currentTime.Month - gpsDate.Month) / 7), gpsDate.Month, gpsDate.Day, lastGoodGPSTime.Hour, lastGoodGPSTime.Minute, lastGoodGPSTime.Second);
                    // The search starts at j itself, so for a good-fix row it returns j. For an NF
                    // row it returns the next good fix, or failing that the next GPS row of any
                    // status.
                    int nextGoodFixLine = getNextGpsLogLine(tempFile, j, true);
                    if (nextGoodFixLine == -1)
                        nextGoodFixLine = getNextGpsLogLine(tempFile, j, false);

                    //the gps data isn't at the same time as our current time     
                    if (gpsTimeD.Subtract(currentTime).Ticks > 0) //gps time is ahead of the current time
                    {
                        if (gpsTimeD.Subtract(currentTime) > fieldNotes_settings.Default.timeThreshold)    //gps time is over the threshold
                        {
                            // Only the GPS time of day is compared with midnight. When it is
                            // within timeThreshold of 24:00, the mismatch is taken to be a day
                            // rollover and the stored ddMM is moved back one day rather than the
                            // segment being fixed. Example: with a 5 min threshold, 23:57 on 0503
                            // is rewritten as 0403. The first fix is only ahead of the start
                            // clock, 1 January, so its date stays.
                            if (j != lastGoodFixLine && (gpsTimeD.TimeOfDay - TimeSpan.FromHours(24)).Duration() < fieldNotes_settings.Default.timeThreshold)       //close to midnight, so move the date back a day
                                tempFile[j][6] = gpsTimeD.Subtract(TimeSpan.FromHours(24)).ToString("ddMM");
                            else //time mismatch
                            {
                                // The first fix always lies well after the 1 January start clock,
                                // so its mismatch is expected and not logged.
                                if (j != getNextGpsLogLine(tempFile, 0, true))
                                {
                                    logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Time mismatch between good GPS fixes. (Between lines " + lastWasGood.ToString() + " and " + nextGoodFixLine.ToString() + " - Time difference: " + gpsTimeD.Subtract(currentTime).ToString() + ")");
                                }
                                _timeDiff = gpsTimeD.Subtract(currentTime).Duration();      //Calculate how far out the time is, and set an absolute value
                                // For the first fix lastWasGood is still 0. fixSegment then counts
                                // times backwards from that fix towards row 0, which is how the
                                // rows before the first fix get timestamps.
                                tempFile = fixSegment(tempFile, lastWasGood, nextGoodFixLine, automatic, gpsTimeD.Year, _timeDiff);   
                                if(canceledCleaning)
                                    break;
                                // fixSegment may have replaced or removed rows, so the position of
                                // the next good fix is looked up again. This yields -1 when none
                                // remains.
                                j = getNextGpsLogLine(tempFile, j, true);   //set the current log line to the start of the next section
                            }
                        }
                    }
                    else if (gpsTimeD.Subtract(currentTime).Ticks < 0)    //gps time is behind the current time
                    {
                        // The first fix can never land here, since its GPS date is in the start
                        // year and so cannot lie before 1 January at 00:00.
                        if (gpsTimeD.Subtract(currentTime).Negate() > fieldNotes_settings.Default.timeThreshold)    //gps time is over the threshold
                        {
                            // Here the GPS date lags the clock, so near midnight it moves forward a
                            // day.
                            if ((gpsTimeD.TimeOfDay - TimeSpan.FromHours(24)).Duration() < fieldNotes_settings.Default.timeThreshold)       //close to midnight, so move the date forward a day
                                tempFile[j][6] = gpsTimeD.Add(TimeSpan.FromHours(24)).ToString("ddMM");
                            else//time mismatch
                            {
                                if (j != getNextGpsLogLine(tempFile, 0, true))
                                {
                                    logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Time mismatch between good GPS fixes. (Between lines " + lastWasGood.ToString() + " and " + nextGoodFixLine.ToString() + " - Time difference: " + gpsTimeD.Subtract(currentTime).ToString() + ")");
                                }
                                _timeDiff = gpsTimeD.Subtract(currentTime).Duration();
                                tempFile = fixSegment(tempFile, lastWasGood, nextGoodFixLine, automatic, gpsTimeD.Year, _timeDiff);
                                if(canceledCleaning)
                                    break;
                                j = getNextGpsLogLine(tempFile, j, true);
                            }
                        }
                    }
                    // With no good fix left after a mismatch, the GPS row found earlier is removed
                    // and stamping stops. Rows below keep blank timestamp columns and are dropped
                    // by the next dedupe pass.
                    if (j == -1)
                    {
                        tempFile[nextGoodFixLine] = new string[1];
                        logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Stopped adding timestamps after " + nextGoodFixLine.ToString() + ", as a timemismatch occured and there are no more good gps fixes.");
                        break;
                    }
                    // Any 14-field row, NF included, becomes the start of the next segment handed
                    // to fixSegment.
                    lastWasGood = j;
                    // Date and time are read again rather than reusing gpsTimeD. The midnight
                    // branches may have rewritten field 6, and j may now point at a different row.
                    DateTime.TryParseExact(tempFile[j][7], "Hms",
                        CultureInfo.CurrentCulture,
                        DateTimeStyles.AssumeLocal, out currGPSTime);

                    DateTime.TryParseExact(tempFile[j][6], "ddMM",
                        CultureInfo.CurrentCulture,
                        DateTimeStyles.AssumeLocal, out gpsDate);

                    gpsTime = new DateTime(currentTime.Year + (j == lastGoodFixLine ? 0 : (currentTime.Month - gpsDate.Month) / 7), gpsDate.Month, gpsDate.Day, currGPSTime.Hour, currGPSTime.Minute, currGPSTime.Second);
                    // From here the clock follows this row's GPS time. Rows after it are timed
                    // forward from it, whether or not a mismatch was repaired.
                    currentTime = gpsTime; //last gps time becomes the new current time as it should be closer to the actual time


                    tempFile[j][0] = currentTime.Year.ToString();
                    tempFile[j][1] = currentTime.Month.ToString();
                    tempFile[j][2] = currentTime.Day.ToString();
                    tempFile[j][3] = currentTime.ToString("HH:mm:ss");
                    j++;
                    currentTime = currentTime.Add(TimeSpan.FromMinutes(2));
                }
                else if(tempFile[j][0] == null)
                {
                    j++;
                    currentTime = currentTime.Add(TimeSpan.FromMinutes(2));
                }
                else                                    //this row has no gps time in it
                {
                    // Rows without GPS fields, such as widened 2-field rows, take the running
                    // clock's time.
                    tempFile[j][0] = currentTime.Year.ToString();
                    tempFile[j][1] = currentTime.Month.ToString();
                    tempFile[j][2] = currentTime.Day.ToString();
                    tempFile[j][3] = currentTime.ToString("HH:mm:ss");

                    j++;
                    currentTime = currentTime.Add(TimeSpan.FromMinutes(2));
                }
            }

            logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Finished");
            return tempFile;
        }

        /// <summary>
        /// Repairs the rows between startLine and endLine after a clock mismatch. It walks
        /// backwards from endLine's GPS time, two minutes per row, restamping each row until it
        /// meets a temperature jump of at least temperatureThreshold_error between neighbouring
        /// rows, or a removed row. If a fix inside the walk disagrees with the counted-back time by
        /// more than timeThreshold, no jump explains the gap. In that case full automatic removes
        /// rows and the other levels hand the segment to a dialog. The year argument overrides the
        /// year of every GPS date read here.
        /// </summary>
        private string[][] fixSegment(string[][] inputFile, int startLine, int endLine, CleaningLevel automatic, int year, TimeSpan _timeDiff)
        {
            int tempChangeLine = -1;
            string[][] tempFile = inputFile;
            int j = endLine;
            DateTime currentTime, gpsTime;
            DateTime tempTime, tempDate;
            DateTime lastGoodFix;

            DateTime.TryParseExact(tempFile[j][7], "Hms",
                CultureInfo.CurrentCulture,
                DateTimeStyles.AssumeLocal, out tempTime);

            DateTime.TryParseExact(tempFile[j][6], "ddMM",
                CultureInfo.CurrentCulture,
                DateTimeStyles.AssumeLocal, out tempDate);

            gpsTime = new DateTime(year, tempDate.Month, tempDate.Day, tempTime.Hour, tempTime.Minute, tempTime.Second);
            currentTime = gpsTime;

            float thisTemp = 0.0f;
            float lastTemp = 0.0f;

            // Fixes above the first good fix are not compared against the counted-back time, so
            // before that row the walk relies on temperature alone.
            int goodFix = getNextGpsLogLine(inputFile, 0, true);

            //Backtrack through the log until there is a temperature change above the threshold indicating
            //the lizard has been picked up
            for (j = endLine; j >= startLine; j--)
            {
                // A removed row ends the walk; the code after the loop then decides what to cut.
                if(tempFile[j][0] == null)
                    break;

                // After widening, field 4 holds the temperature. The first row, or a row whose
                // predecessor was removed, is compared with itself and so never counts as a jump.
                float.TryParse(tempFile[j][4], out thisTemp);
                if (j != 0 && tempFile[j - 1][0] != null)
                    float.TryParse(tempFile[j - 1][4], out lastTemp);
                else
                    lastTemp = thisTemp;
                if (Math.Abs(thisTemp - lastTemp) < fieldNotes_settings.Default.temperatureThreshold_error)
                {
                    if (tempFile[j].Count() == 14 && j >= goodFix)
                    {
                        
                        DateTime.TryParseExact(tempFile[j][7], "Hms",
                              CultureInfo.CurrentCulture,
                              DateTimeStyles.AssumeLocal, out tempTime);

                        DateTime.TryParseExact(tempFile[j][6], "ddMM",
                             CultureInfo.CurrentCulture,
                             DateTimeStyles.AssumeLocal, out tempDate);
                    

                        lastGoodFix = new DateTime(gpsTime.Year, tempDate.Month, tempDate.Day, tempTime.Hour, tempTime.Minute,tempTime.Second);
                        // At endLine the counted-back time equals its own GPS time, so this test
                        // can only fail at an earlier row, such as the fix at startLine.
                        if (lastGoodFix.Subtract(currentTime).Duration() > fieldNotes_settings.Default.timeThreshold)
                        {
                            logFileWriter.LogMessage("\t\tCould not find temperature change above threshold");
                            //No temperature change above threshold indicating the lizard was picked up
                            if (automatic == CleaningLevel.FULL_AUTOMATIC)
                            {
                                logFileWriter.LogMessage("\t\tAutomaticaly remove the section");
                                //If no gps fix with a small time difference can be found, remove whole bad segment
                                j++;
                                // Removes the rows after the disagreeing fix up to, but not
                                // including, the next 14-field row. The fix row itself and the
                                // rows already restamped below it stay.
                                while (tempFile[j].Count() != 14)
                                {
                                    tempFile[j] = new string[1];
                                    j++;
                                }
                                return tempFile;
                            }
                            else if (automatic == CleaningLevel.MANUAL || automatic == CleaningLevel.SEMI_AUTOMATIC)
                            {
                                // The dialog is given the span from this row to one past the next
                                // GPS row after it.
                                Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog (tempFile, LogProblem.BAD_SEGMENT_NO_TEMP_CHANGE, j, getNextGpsLogLine(tempFile, j + 1, false) + 1, year, _timeDiff);
                                if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                                {
                                    tempFile = logErrorFixDialog.fixedFile;
                                    return tempFile;
                                }
                                else
                                {
                                    canceledCleaning = true;
                                    return tempFile;
                                }
                            }
                        }
                    }
                    if (tempFile[j][0] != null)
                    {
                        // Each row in the walk gets the counted-back time, and then the time steps
                        // back two minutes for the row above.
                        tempFile[j][0] = currentTime.Year.ToString();
                        tempFile[j][1] = currentTime.Month.ToString();
                        tempFile[j][2] = currentTime.Day.ToString();
                        tempFile[j][3] = currentTime.ToString("HH:mm:ss");
                        currentTime = currentTime.Subtract(TimeSpan.FromMinutes(2));
                    }
                }
                else
                {
                    // The row whose temperature differs from the one above it is recorded as the
                    // point where handling began.
                    tempChangeLine = j;
                    break;
                }
            }

            int numOfLinesRemoved;
            string linesRemoved;
            //If the time mismatch occured within an unclean segment
            if (tempChangeLine != -1)  //The temp threshold change was found
            {
                if (automatic == CleaningLevel.FULL_AUTOMATIC)
                {
                    //Automatically remove unclean segment after temperature change
                    logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Removed line: " + tempChangeLine.ToString() + " - large temperature change during time mismatch. (change in temp: " + (thisTemp - lastTemp).ToString() + ", step count: " + tempFile[tempChangeLine][5].ToString() + ")");
                    // Only the row with the jump is removed. Rows after it carry times counted
                    // back from endLine, and rows before it keep those from the forward pass.
                    tempFile[tempChangeLine] = new string[1];
                }
                else if (automatic == CleaningLevel.MANUAL || automatic == CleaningLevel.SEMI_AUTOMATIC)
                {
                    //Manually remove unclean segment after temperature change
                    logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Found a large temperatrue change on line " + tempChangeLine.ToString() + ", (change in temp: " + (thisTemp - lastTemp).ToString() + ", step count: " + tempFile[tempChangeLine][5].ToString() + ")");
                    // Before the first fix the rows above the suspect have no timestamp yet, so there
                    // the dialog's segment starts at the suspect.
                    Log_Error_Fixer_Dialog logErrorFixDialog = new Log_Error_Fixer_Dialog(tempFile, LogProblem.BAD_SEGMENT_FOUND_TEMP_CHANGE, tempFile[startLine][0] == "" ? tempChangeLine : startLine, endLine, tempChangeLine, year, _timeDiff);
                    if (logErrorFixDialog.ShowDialog(sender) == DialogResult.OK)
                    {
                        tempFile = logErrorFixDialog.fixedFile;
                        int i = 0;
                        numOfLinesRemoved = 0;
                        linesRemoved = "";
                        // Counts every one-element row in the segment after the dialog, including
                        // rows that were already removed before it opened.
                        for (i = startLine; i < endLine; i++)
                        {
                            if (tempFile[i].Count() == 1)
                            {
                                linesRemoved += (i.ToString() + ", ");
                                numOfLinesRemoved++;
                            }
                        }
                        if (numOfLinesRemoved == 0)
                        {
                            logFileWriter.LogMessage("\t\tNo lines were deleted");
                        }
                        else if (numOfLinesRemoved == 1)
                        {
                            logFileWriter.LogMessage("\t\tThe user deleted the following line: " + linesRemoved);
                        }
                        else
                        {
                            logFileWriter.LogMessage("\t\tThe following lines were deleted by the user: " + linesRemoved);
                        }
                    }
                    else
                    {
                        canceledCleaning = true;
                        return tempFile;
                    }
                }
            }
            //There was a time mismatch across a section where the lizard was in the refugium, so the time could not be fixed
            else
            {
                // Reached when the walk ended without a temperature jump and without a fix
                // disagreeing by more than timeThreshold, for instance by stopping at a removed
                // row. Take startLine 10 and endLine 20 with rows 13 and 16 already removed:
                // firstRemovedLine is 13, lastRemovedLine is 16, and rows 13 to 15 are blanked. If
                // no row in the segment was removed, first reaches endLine and nothing is cut.
                int firstRemovedLine = startLine;
                while (tempFile[firstRemovedLine][0] != null && firstRemovedLine < endLine)
                {
                    firstRemovedLine++;
                }
                int lastRemovedLine = endLine;
                while (tempFile[lastRemovedLine][0] != null && lastRemovedLine > startLine)
                {
                    lastRemovedLine--;
                }
                if (firstRemovedLine != endLine && firstRemovedLine != lastRemovedLine)
                {
                    int k = firstRemovedLine;
                    while (k < lastRemovedLine)
                    {
                        tempFile[k] = new string[1];
                        k++;
                    }
                    if (automatic == CleaningLevel.FULL_AUTOMATIC)
                    {
                        logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: removed lines (" + firstRemovedLine.ToString() + " to  " + lastRemovedLine.ToString() + ") - Timestamps cannot be calculated for this block");
                    }
                    else if (automatic == CleaningLevel.MANUAL || automatic == CleaningLevel.SEMI_AUTOMATIC)
                    {
                        logFileWriter.LogMessage("\t\tThe following lines were removed by the user (" + firstRemovedLine.ToString() + " to  " + lastRemovedLine.ToString() + ")");
                    }
                }
                // A single removed row makes both ends equal, so nothing else is cut and only the
                // mismatch is logged.
                if (firstRemovedLine == lastRemovedLine)
                    logFileWriter.LogMessage("CLEANER - ADDING TIMESTAMPS: Time mismatch occured on line: " + firstRemovedLine.ToString());
            }
            return tempFile;
        }

        /// <summary>
        /// Joins each row into one comma-separated string, removes identical strings, then splits
        /// them again and keeps only rows of 6 or 14 non-empty fields. Rows that differ only in
        /// their timestamps both survive. Removed rows and rows whose timestamp columns were never
        /// filled disappear, as does any row in which an empty field shortens the count.
        /// </summary>
        private string[][] removeDuplicatesAndErrors(string[][] inputFile)
        {
            int i = 0;
            logFileWriter.LogMessage("CLEANER - DUPLICATES AND ERROR REMOVAL: Started");
            var tempFile = new string[inputFile.Count()];
            
            for (i = 0; i < inputFile.GetLength(0); i++)
            {
                // string.Join writes a null element as empty text, so every removed row becomes an
                // empty string.
                tempFile[i] = string.Join(",", inputFile[i]);
            }

            // All the empty strings from removed rows collapse into one entry here, which the
            // length filter below then drops.
            tempFile = tempFile.Distinct().ToArray();

            string[] tempString;
            var fixedRows = new List<string[]>(1024);
            foreach (var row in tempFile)
            {
                // RemoveEmptyEntries drops blank cells, so an unstamped 10-field row splits back
                // to 10 fields and fails the 6-or-14 test.
                tempString = row.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (tempString.Count() == 6 || tempString.Count() == 14)
                    fixedRows.Add(tempString);
            }
            string[][] cleanedFile = fixedRows.ToArray(); //New String array for the cleaned up file

            logFileWriter.LogMessage("CLEANER - DUPLICATES AND ERROR REMOVAL: Finished");
            return cleanedFile;
        }

        /// <summary>
        /// Blanks every row timed at or before deleteBefore, or at or after deleteAfter, with both
        /// bounds counted to whole minutes. Row times at this stage come from GPS time, so both
        /// bounds are first moved back by timezoneOffset into the same frame.
        /// ConvertTimestampsAndRemoveGPSTimestamps adds that offset later. A MinValue bound
        /// disables that side.
        /// </summary>
        private string[][] removeLizardHandlingEntries(string[][] inputFile, DateTime deleteBefore, DateTime deleteAfter)
        {
            string[][] tempFile = inputFile;
            int deletedTill = 0;
            int deletedAfter = 0;
            DateTime deleteBeforeWithoutZ = new DateTime();
            DateTime deleteAfterWithoutZ = new DateTime();

            // With no start bound, the default value plus 59 seconds lies before any row, so
            // nothing is removed at the start.
            if (deleteBefore != DateTime.MinValue)
                deleteBeforeWithoutZ = deleteBefore.Subtract(fieldNotes_settings.Default.timezoneOffset);

            // With no end bound, MaxValue is used. After its seconds are removed it still lies
            // after any row.
            if (deleteAfter != DateTime.MinValue)
                deleteAfterWithoutZ = deleteAfter.Subtract(fieldNotes_settings.Default.timezoneOffset);
            else
                deleteAfterWithoutZ = DateTime.MaxValue;

            //Add 59s to make sure the whole minute inbetween is deleted
            deleteBeforeWithoutZ = deleteBeforeWithoutZ.AddSeconds(59);
            //Subtract seconds to ensure the whole minute counts and is deleted
            deleteAfterWithoutZ = deleteAfterWithoutZ.Subtract(TimeSpan.FromSeconds(deleteAfterWithoutZ.Second));

            logFileWriter.LogMessage("CLEANER - REMOVE LIZARD HANDLING TIMES: Startred");

            // Example with a +10 h offset: a deleteBefore of 10:15:00 becomes 00:15:59, so a row
            // at 00:15:30 is removed and one at 00:16:00 kept. A deleteAfter of 14:30:20 becomes
            // 04:30:00, so rows from 04:30:00 onwards are removed.
            for (int i = 0; i < tempFile.Count(); i++)
            {
                // Every row here is 6 or 14 fields after the dedupe pass. Rows blanked earlier in
                // this loop are skipped by their single element.
                if (tempFile[i].Count() != 1)
                {
                    // Fields 0 to 3 must be a year, month, day and HH:mm:ss time. ParseExact
                    // throws otherwise, and the caller's try catches it.
                    DateTime currTime = DateTime.ParseExact(tempFile[i][3], "HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                    DateTime currDate = new DateTime(int.Parse(tempFile[i][0]), int.Parse(tempFile[i][1]), int.Parse(tempFile[i][2]), currTime.Hour, currTime.Minute, currTime.Second);

                    if (currDate <= deleteBeforeWithoutZ)
                    {
                        tempFile[i] = new string[1];
                        // deletedTill ends as the last row removed before the window, and
                        // deletedAfter as the first row removed after it. The log lines below
                        // report ranges from these two values.
                        deletedTill = i;
                    }
                    else if (currDate >= deleteAfterWithoutZ)
                    {
                        tempFile[i] = new string[1];
                        if (deletedAfter == 0 || deletedAfter > i)
                            deletedAfter = i;
                    }
                }
            }
            if (deletedTill > 0)
                logFileWriter.LogMessage("CLEANER - REMOVE LIZARD HANDLING TIMES: removed lines (0 - " + deletedTill.ToString() + "), before lizard release time of " + deleteBefore.ToString());
            else
                logFileWriter.LogMessage("CLEANER - REMOVE LIZARD HANDLING TIMES: No lines removed before lizard release time of " + deleteBefore.ToString());
            if (deletedAfter > 0)
                logFileWriter.LogMessage("CLEANER - REMOVE LIZARD HANDLING TIMES: removed lines (" + deletedAfter.ToString() + " - " + (tempFile.Count() - 1).ToString() + "), after lizard encountered time of " + deleteAfter.ToString());
            else
                logFileWriter.LogMessage("CLEANER - REMOVE LIZARD HANDLING TIMES: No lines removed after lizard release time of " + deleteAfter.ToString());
            logFileWriter.LogMessage("CLEANER - REMOVE LIZARD HANDLING TIMES: Finished");
            //Return the output file
            return tempFile;
        }

        /// <summary>
        /// Returns new rows in local time. The timestamp is read from fields 0 to 3, timezoneOffset
        /// is added, and it is written back as year, month, day and HH:mm:ss. A 6-field row keeps
        /// its temperature and step count. A 14-field row becomes 12 fields by dropping the GPS
        /// date and time at 6 and 7.
        /// </summary>
        private string[][] ConvertTimestampsAndRemoveGPSTimestamps(string[][] inputFile)
        {
            string[][] outputFile = new string[inputFile.Count()][];
            var dateTime = new DateTime();

            for (int i = 0; i < inputFile.Count(); i++)
            {
                // The format matches what addTimestamps writes: a four-digit year, unpadded month
                // and day, and a zero-padded time.
                dateTime = DateTime.ParseExact(inputFile[i][0] + "-" + inputFile[i][1] + "-" + inputFile[i][2] + "-" + 
                    inputFile[i][3],
                 "yyyy-M-d-H:mm:ss",
                 System.Globalization.CultureInfo.CurrentCulture);
                // The offset can move a row across midnight. With +10 h, 23:58:00 becomes 09:58:00
                // on the next day, so year, month and day are rewritten as well as the time.
                dateTime = dateTime.Add(fieldNotes_settings.Default.timezoneOffset);
                if (inputFile[i].Count() == 6)
                {
                    outputFile[i] = new string[6];
                    outputFile[i][0] = dateTime.Year.ToString();
                    outputFile[i][1] = dateTime.Month.ToString();
                    outputFile[i][2] = dateTime.Day.ToString();
                    outputFile[i][3] = dateTime.ToString("HH:mm:ss");
                    outputFile[i][4] = inputFile[i][4];
                    outputFile[i][5] = inputFile[i][5];
                }
                else if (inputFile[i].Count() == 14)
                {
                    // The output keeps easting, northing, fix status, accuracy, dilution and
                    // satellite count, in that order, after the timestamp, temperature and step
                    // count.
                    outputFile[i] = new string[12];
                    outputFile[i][0] = dateTime.Year.ToString();
                    outputFile[i][1] = dateTime.Month.ToString();
                    outputFile[i][2] = dateTime.Day.ToString();
                    outputFile[i][3] = dateTime.ToString("HH:mm:ss");
                    outputFile[i][4] = inputFile[i][4];
                    outputFile[i][5] = inputFile[i][5];
                    outputFile[i][6] = inputFile[i][8];
                    outputFile[i][7] = inputFile[i][9];
                    outputFile[i][8] = inputFile[i][10];
                    outputFile[i][9] = inputFile[i][11];
                    outputFile[i][10] = inputFile[i][12];
                    outputFile[i][11] = inputFile[i][13];
                }
            }
            // Applies the same offset to the timestamp fields of the input rows in place, after
            // the output rows have been built from them.
            foreach (string[] row in inputFile)
            {
                dateTime = DateTime.ParseExact(row[0] + "-" + row[1] + "-" + row[2] + "-" + row[3],
                 "yyyy-M-d-H:mm:ss",
                 System.Globalization.CultureInfo.CurrentCulture);
                dateTime = dateTime.Add(fieldNotes_settings.Default.timezoneOffset);
                row[0] = dateTime.Year.ToString();
                row[1] = dateTime.Month.ToString();
                row[2] = dateTime.Day.ToString();
                row[3] = dateTime.ToString("HH:mm:ss");
            }
            return outputFile;
        }
    }
}
