/*
 * Edits the field-notes settings in a dialog: the cleaner thresholds and timezone offset, the
 * lizard ID list, and buttons that pass import work to the parent fieldNotes_form. Load copies
 * values from fieldNotes_settings.Default into the controls. Edits change only the controls and
 * clear the shared saved flag. Save validates the controls and writes them back into
 * fieldNotes_settings.Default. A 200 ms timer polls saved to enable or disable the Save button,
 * and closing with unsaved edits asks whether to save first.
 */
using System;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    public partial class Field_Notes_Settings_Editor : Form
    {
        /// <summary>
        /// Owning form; the two import buttons call its import methods, so those clicks need it
        /// non-null.
        /// </summary>
        fieldNotes_form myParent;
        /// <summary>
        /// False whenever the controls hold edits not yet written to the settings; the timer and
        /// the closing handler read it.
        /// </summary>
        bool saved = true;
        public Field_Notes_Settings_Editor(fieldNotes_form par)
        {
            InitializeComponent();
            myParent = par;
            // Wiring these three fields here means any text change to a cleaner field marks the
            // form unsaved.
            tempThreshold_txt.TextChanged += settingsChanged;
            timeThreshold_mtb.TextChanged += settingsChanged;
            timezoneOffset_mtb.TextChanged += settingsChanged;
        }

        private void settingsChanged(object sender, EventArgs e)
        {
            saved = false;
        }

        private void Field_Notes_Settings_Editor_Load(object sender, EventArgs e)
        {
            timer1.Start();
            cleanerSettingsLoad();
            lizardListSettingsLoad();
            generalSettingsLoad();
            // Filling the text boxes above fires TextChanged, which cleared saved; resetting it
            // makes the freshly loaded values count as unchanged.
            saved = true;
        }

        private void cleanerSettingsLoad()
        {
            tempThreshold_txt.Text = fieldNotes_settings.Default.temperatureThreshold_error.ToString();
            timeThreshold_mtb.Text = fieldNotes_settings.Default.timeThreshold.ToString();
            timezoneOffset_mtb.Text = fieldNotes_settings.Default.timezoneOffset.ToString();


        }

        private void generalSettingsLoad()
        {

        }

        private void lizardListSettingsLoad()
        {
            // Add waits for text in the edit box, and Delete waits for a selection in the list.
            add_but.Enabled = false;
            delete_but.Enabled = false;
            lizardList_list.Items.Clear();
            // Rebuilds the list box from the stored StringCollection, keeping its stored order.
            foreach (string item in fieldNotes_settings.Default.lizardIdList)
            {
                lizardList_list.Items.Add(item);
            }

        }



        /// <summary>
        /// Only the three cleaner fields are reset, and only in the controls; the stored settings
        /// change when Save succeeds.
        /// </summary>
        private void defaults_but_Click(object sender, EventArgs e)
        {
            tempThreshold_txt.Text = fieldNotes_settings.Default.DEFAULT_temperatureThreshold_error.ToString();
            timeThreshold_mtb.Text = fieldNotes_settings.Default.DEFAULT_timeThreshold.ToString();
            timezoneOffset_mtb.Text = fieldNotes_settings.Default.DEFAULT_timezoneOffset.ToString();
            saved = false;
        }

        /// <summary>
        /// Each of the three Enter handlers shows help for the focused field, with its default
        /// value, in the read-only description box.
        /// </summary>
        private void tempThreshold_txt_Enter(object sender, EventArgs e)
        {
            settingDescription_txt.Text = "Temperature Threshold:\r\nUsed when cleaning a log file to assist in finding places where the log file may be segmented.\r\n" +
                "Default:" + fieldNotes_settings.Default.DEFAULT_temperatureThreshold_error.ToString();
        }

        private void timeThreshold_mtb_Enter(object sender, EventArgs e)
        {
            settingDescription_txt.Text = "Time Threshold:\r\nUsed when adding timestamps to a log file to determine if a calculated timestamp matches an expected timestamp.\r\n" +
                "Default:" + fieldNotes_settings.Default.DEFAULT_timeThreshold.ToString();
        }

        private void timezoneOffset_mtb_Enter(object sender, EventArgs e)
        {
            settingDescription_txt.Text = "Timezone Offset:\r\nUsed when changing UTC time to local time.\r\n" +
                "Default:" + fieldNotes_settings.Default.DEFAULT_timezoneOffset.ToString();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reloads the list from the stored settings, replacing any unsaved adds and deletes shown
        /// in the list box.
        /// </summary>
        private void refresh_but_Click(object sender, EventArgs e)
        {
            lizardList_list.Items.Clear();
            foreach (string item in fieldNotes_settings.Default.lizardIdList)
            {
                lizardList_list.Items.Add(item);
            }
        }

        private void close_but_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Add is enabled only while the edit box holds at least one character.
        /// </summary>
        private void lizardEdit_txt_TextChanged(object sender, EventArgs e)
        {
            if (lizardEdit_txt.Text == "")
            {
                add_but.Enabled = false;
            }
            else
            {
                add_but.Enabled = true;
            }
        }

        private void lizardList_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            delete_but.Enabled = true;
        }

        private void delete_but_Click(object sender, EventArgs e)
        {
            // After removal the first item is selected, which raises SelectedIndexChanged and
            // keeps Delete enabled; an emptied list disables Delete instead.
            if(lizardList_list.SelectedItem != null)
            {
                lizardList_list.Items.RemoveAt(lizardList_list.SelectedIndex);
                saved = false;
                if(lizardList_list.Items.Count != 0)
                {
                    lizardList_list.SelectedIndex = 0;
                }else
                {
                    delete_but.Enabled = false;
                }
            }
        }

        private void save_but_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so the lizard list is written only after all three cleaner
            // fields pass validation.
            if (validateandSaveCleanerSettings() && validateandSaveLizardList())
            {
                saved =  true;
            }
            else
            {
                saved = false;
            }

        }

        /// <summary>
        /// Checks the time threshold, then the temperature threshold, then the timezone offset,
        /// writing each to the settings as it passes and stopping at the first failure, so earlier
        /// fields may already be stored. For example, a valid time threshold with temperature text
        /// "abc" stores the time threshold, restores the temperature box from its stored value,
        /// shows the cleaner tab, focuses the box and returns false.
        /// </summary>
        private bool validateandSaveCleanerSettings()
        {
            TimeSpan converted;
            // The masked text, such as "00:05:00" for five minutes, parses as
            // hours:minutes:seconds.
            if (TimeSpan.TryParse(timeThreshold_mtb.Text, out converted))
            {
                fieldNotes_settings.Default.timeThreshold = converted;
            }
            else
            {
                MessageBox.Show("Invalid time threshold");
                timeThreshold_mtb.Text = fieldNotes_settings.Default.timeThreshold.ToString();
                tabControl1.SelectTab("cleanerSettings_tab");
                timeThreshold_mtb.Focus();
                return false;
            }
            float convertedFloat;
            if (float.TryParse(tempThreshold_txt.Text, out convertedFloat))
            {
                fieldNotes_settings.Default.temperatureThreshold_error = convertedFloat;
            }
            else
            {
                MessageBox.Show("Invalid temperature threshold");
                tempThreshold_txt.Text = fieldNotes_settings.Default.temperatureThreshold_error.ToString();
                tabControl1.SelectTab("cleanerSettings_tab");
                tempThreshold_txt.Focus();
                return false;
            }
            // timezoneOffset_mtb has no mask, so any text TimeSpan accepts passes here, including
            // a negative value such as "-05:00:00".
            if (TimeSpan.TryParse(timezoneOffset_mtb.Text, out converted))
            {
                fieldNotes_settings.Default.timezoneOffset = converted;
            }
            else
            {
                MessageBox.Show("Invalid timezone threshold");
                timezoneOffset_mtb.Text = fieldNotes_settings.Default.timezoneOffset.ToString();
                tabControl1.SelectTab("cleanerSettings_tab");
                timezoneOffset_mtb.Focus();
                return false;
            }
            return true;
        }

        private bool validateandSaveGeneralSettings()
        {
            bool success;
            
            success = true;
            return success;
        }

        /// <summary>
        /// Replaces the stored list with a new collection holding the list box items in their
        /// displayed order; this step always returns true.
        /// </summary>
        private bool validateandSaveLizardList()
        {
            bool success = true;
            System.Collections.Specialized.StringCollection newIdList = new System.Collections.Specialized.StringCollection();

            foreach (string item in lizardList_list.Items)
            {    
                newIdList.Add(item);
            }
            fieldNotes_settings.Default.lizardIdList = newIdList;
            return success;
        }

        /// <summary>
        /// The import runs on the parent form and leaves this dialog's saved flag unchanged.
        /// </summary>
        private void importDownloadDetatils_but_Click(object sender, EventArgs e)
        {
            myParent.importDownloadDetails();
        }

        private void importParasiteInfo_but_Click(object sender, EventArgs e)
        {
            myParent.importParasiteInfo();
        }

        private void add_but_Click(object sender, EventArgs e)
        {
            // Clearing the edit box fires TextChanged, which disables Add again; setting Sorted
            // reorders every item alphabetically, so the new entry moves to its sorted place.
            lizardList_list.Items.Add(lizardEdit_txt.Text);
            lizardEdit_txt.Text = "";
            lizardList_list.Sorted = true;
            saved = false;
        }

        /// <summary>
        /// Checking the flag on every tick keeps Save disabled until some edit clears saved.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (saved == true)
            {

                save_but.Enabled = false;
            }
            else
            {
                save_but.Enabled = true;
            }
        }

        /// <summary>
        /// With unsaved edits, Yes closes only if saving succeeds, No closes and drops the edits,
        /// and Cancel keeps the form open.
        /// </summary>
        private void Field_Notes_Settings_Editor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (saved == false)
            {
                DialogResult res = MessageBox.Show("Do you want to save your changes?", "Sure?", MessageBoxButtons.YesNoCancel);
                if (res == DialogResult.Yes)
                {
                    // Called with null arguments; if validation fails, the form stays open with
                    // the edits.
                    save_but_Click(null, null);
                    e.Cancel = !saved;
                }
                else if(res == DialogResult.Cancel)
                {
                    e.Cancel = true;

                }
            }

        }
    }
}
