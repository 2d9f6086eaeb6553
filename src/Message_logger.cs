/*
 * Appends timestamped messages to a daily log file in a Logs folder under the configured working
 * directory. The folder is created when absent, and each new file starts with the computer name
 * and OS platform.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    class Message_logger
    {
        StreamWriter sw;

        /// <summary>
        /// Returns true once the line is written; any exception is shown in a message box and
        /// yields false, and the writer is closed either way.
        /// </summary>
        public bool LogMessage(string msg)
        {
            bool success = false;
            try
            {
                if (!Directory.Exists(fieldNotes_settings.Default.workingDirectory + "\\Logs"))
                {
                    Directory.CreateDirectory(fieldNotes_settings.Default.workingDirectory + "\\Logs");
                }
                // One file per calendar day, named from the local date as yyyy_MM_dd.log, so all
                // calls on the same day append to that file.
                string filePath = fieldNotes_settings.Default.workingDirectory + "\\Logs\\" + DateTime.Now.ToString("yyyy_MM_dd") + ".log";
                if (!File.Exists(filePath))
                {
                    sw = new StreamWriter(filePath, true);
                    sw.WriteLine("Computer Name: " + SystemInformation.ComputerName);
                    sw.WriteLine("OS: " + Environment.OSVersion.Platform.ToString());
                }
                else
                {
                    sw = File.AppendText(filePath);
                }
                // The G format gives the local time as short date plus long time in the current
                // culture.
                sw.WriteLine(string.Format("{0:G}: {1}", System.DateTime.Now, msg));
                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                success = false;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
            return success;

        }
    }
}
