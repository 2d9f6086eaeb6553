using System;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner {
	public partial class Cleaner_Parameters:Form {
		
		public Cleaner_Parameters () {
			InitializeComponent();
		}
		//variables that need to be passed to the parent
		public int year;
		/// <summary>
		/// If no radio button is checked, Start leaves this default in place.
		/// </summary>
		public CleaningLevel automatic = CleaningLevel.FULL_AUTOMATIC;
		public DateTime lizEncountered = new DateTime();
		public DateTime lizReleased = new DateTime();

		private void ignoreEncRelTimes_chk_CheckedChanged ( object sender , EventArgs e ) {
			//if ticked dim the other two controls otherwise light them up
			if ( ignoreEncRelTimes_chk.Checked == true ) {
				lizEncountered_dtp.Enabled = false;
				lizEncountered_lbl.Enabled = false;
				lizReleased_dtp.Enabled = false;
				lizReleased_lbl.Enabled = false;
			} else {
				lizEncountered_dtp.Enabled = true;
				lizEncountered_lbl.Enabled = true;
				lizReleased_dtp.Enabled = true;
				lizReleased_lbl.Enabled = true;
			}
		}

		private void start_but_Click ( object sender , EventArgs e ) {
			//collect data
			year = year_dtp.Value.Year;
			// Releasing before MinValue and encountering after MaxValue means no entry falls
			// outside the window, so ticking the box turns the time filter off.
			if ( ignoreEncRelTimes_chk.Checked == true ) {
				lizReleased = DateTime.MinValue;
				lizEncountered = DateTime.MaxValue;
			} else {
				// Released marks the start and Encountered the end of the kept span, matching the
				// tooltips "removed before" and "removed after".
				lizReleased = lizReleased_dtp.Value;
				lizEncountered = lizEncountered_dtp.Value;
			}
			//what level of automation do we want
			if ( manualCleaning_rad.Checked == true ) {
				automatic = CleaningLevel.MANUAL;
			} else if ( semiAutomatic_rad.Checked == true ) {
				automatic = CleaningLevel.SEMI_AUTOMATIC;
			} else if ( fullAutomatic_rad.Checked == true ) {
				automatic = CleaningLevel.FULL_AUTOMATIC;
			}
			//set all this return information to settings so it will be the default if we call this form again
			fieldNotes_settings.Default.singleLogCleaner_ignoreLizardTimes = ignoreEncRelTimes_chk.Checked;
			fieldNotes_settings.Default.singleLogCleaner_automatic = automatic;
			fieldNotes_settings.Default.singleLogCleaner_year = year;
			// Setting DialogResult on a modal form closes it and hands OK back to the caller.
			DialogResult = DialogResult.OK;
		}

		private void cancel_but_Click ( object sender , EventArgs e ) {
			DialogResult = DialogResult.Cancel;
		}

		private void Single_Log_cleaner_detail_input_Load ( object sender , EventArgs e ) {
			//set the initial values based on the last settings used
			ignoreEncRelTimes_chk.Checked = fieldNotes_settings.Default.singleLogCleaner_ignoreLizardTimes;
			// The saved setting is an int, so it is rebuilt as 1 January of that year. An
			// out-of-range year throws here.
			year_dtp.Value = new DateTime(fieldNotes_settings.Default.singleLogCleaner_year,1,1);

			//set the correct cleaning level
			switch ( fieldNotes_settings.Default.singleLogCleaner_automatic ) {
				case CleaningLevel.MANUAL:
					manualCleaning_rad.Checked = true;
					break;
				case CleaningLevel.SEMI_AUTOMATIC:
					semiAutomatic_rad.Checked = true;
					break;
				case CleaningLevel.FULL_AUTOMATIC:
					fullAutomatic_rad.Checked = true;
					break;
			}
		}
	}
}
