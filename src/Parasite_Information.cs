/*
 * Edits a table of field records through a form whose controls are bound to the current row, with
 * record navigation, add, delete, undo and apply. The constructors keep the caller's table and
 * take a copy as the undo snapshot. Load fills the lizard ID list, binds columns 0 to 42 to
 * controls by position, makes every control commit its edit on losing focus, and can jump to a
 * chosen row. A 50 ms timer polls the table for changes to enable Undo and Apply, and it also
 * refreshes the record counter and the navigation buttons. Apply accepts the changes, retakes the
 * snapshot and hands the table to the owner. Closing with unapplied changes asks whether to apply,
 * discard or stay open.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    public partial class Parasite_Information : Form
    {
        /// <summary>
        /// Holds the result of GetChanges, which is null when the table has no pending changes.
        /// </summary>
        DataTable changesTable = new DataTable();
        public DataRow r;
        /// <summary>
        /// This is the caller's own table, since only the reference is assigned, so edits land in
        /// it directly until an undo replaces it with a copy.
        /// </summary>
        public DataTable TABLE = new DataTable();
        /// <summary>
        /// Undo restores from this snapshot, which is retaken after each successful Apply.
        /// </summary>
        public DataTable TABLE_INITIAL = new DataTable();
        /// <summary>
        /// Once the timer sets this flag it stays set until Apply succeeds or Undo runs, even if
        /// the edits are typed back to their old values.
        /// </summary>
        private bool dataChanged = false;
        private fieldNotes_form OWNER;
        /// <summary>
        /// An empty initialRecord means no row is preselected; the three strings are compared with
        /// columns 0, 1 and 2 of each row.
        /// </summary>
        private string initialRecord = "";
        private string initialDate = "";
        private string initialLizardID = "";

        public Parasite_Information(fieldNotes_form _owner, DataTable _table)
        {
            InitializeComponent();
            TABLE = _table;
            TABLE_INITIAL = _table.Copy();
            OWNER = _owner;
        }

        /// <summary>
        /// Same as the plain constructor, but it also records a record, date and lizard ID so that
        /// Load can move to the matching row.
        /// </summary>
        public Parasite_Information(fieldNotes_form _owner, DataTable _table, 
            string selectedRecord, string selectedDate, string selectedID)
        {
            InitializeComponent();
            TABLE = _table;
            TABLE_INITIAL = _table.Copy();
            OWNER = _owner;
            initialRecord = selectedRecord;
            initialDate = selectedDate;
            initialLizardID = selectedID;
        }

        private void Download_Details_Data_Entry_Load(object sender, EventArgs e)
        {
            // The timer only updates the UI. Change detection therefore lags edits by up to one
            // tick.
            timer1.Interval = 50;
            timer1.Start();

            //populate lizardID combo
            foreach (string id in fieldNotes_settings.Default.lizardIdList)
            {
                lizardId_combo.Items.Add(id);
            }
            // Under Mono the bound list keeps its last ID when shown an ID it does not hold, so
            // the table's own IDs are listed too, the empty one of a record without an ID included.
            foreach (DataRow row in TABLE.Rows)
            {
                if (!lizardId_combo.Items.Contains(row[2].ToString()))
                    lizardId_combo.Items.Add(row[2].ToString());
            }

            //add data binding
            addDataBindings();

            //check which fields has lost focus
            foreach (Control c in this.Controls)
            {
                // Controls is not recursive, so the group box's children get the same handler in
                // the next loop.
                c.LostFocus += c_LostFocus;
            }
            foreach (Control c in scaleDamage_grp.Controls)
            {
                c.LostFocus += c_LostFocus;
            }

            // Every row is checked and the position is set on each match, so when several rows
            // match, the last one wins.
            if (initialRecord!="")
            {
                foreach (DataRow r in TABLE.Rows)
                {
                    if (r.ItemArray[0].ToString()==initialRecord && 
                        r.ItemArray[1].ToString()==initialDate && 
                        r.ItemArray[2].ToString()==initialLizardID)
                    {
                        this.BindingContext[TABLE].Position = TABLE.Rows.IndexOf(r);
                    }
                }
            }
        }

        private void c_LostFocus(object sender, EventArgs e)
        {
            // Committing the edit writes the control's value into the DataRow, which is what lets
            // the timer's GetChanges see it.
            this.BindingContext[TABLE].EndCurrentEdit();
        }

        private void addDataBindings()
        {
            // Bindings go by column index, not name, so the table's columns must be in this order
            // and there must be at least 43 of them. Column 1 feeds the date picker's Value and
            // column 2 the combo box's Text.
            record_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[0].ColumnName);
            date_dtp.DataBindings.Add("Value", TABLE, TABLE.Columns[1].ColumnName);
            lizardId_combo.DataBindings.Add("Text", TABLE, TABLE.Columns[2].ColumnName);
            radioTag_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[3].ColumnName);
            gps_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[4].ColumnName);
            antenna_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[5].ColumnName);
            behavAss_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[6].ColumnName);
            encounterTime_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[7].ColumnName);
            gpsOff_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[8].ColumnName);
            battEnd_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[9].ColumnName);
            logFile_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[10].ColumnName);
            battStart_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[11].ColumnName);
            gpsOn_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[12].ColumnName);
            releaseTime_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[13].ColumnName);
            locW_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[14].ColumnName);
            locError_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[15].ColumnName);
            easting_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[16].ColumnName);
            northing_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[17].ColumnName);
            reedSteps_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[18].ColumnName);
            reedFix_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[19].ColumnName);
            magnetOK_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[20].ColumnName);
            magnetFix_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[21].ColumnName);
            aerialOk_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[22].ColumnName);
            aerialFix_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[23].ColumnName);
            oRingsChange_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[24].ColumnName);
            other_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[25].ColumnName);
            sd_HDL_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[26].ColumnName);
            sd_HDR_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[27].ColumnName);
            sd_HVL_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[28].ColumnName);
            sd_HVR_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[29].ColumnName);
            sd_TDL_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[30].ColumnName);
            sd_TDR_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[31].ColumnName);
            sd_TVL_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[32].ColumnName);
            sd_TVR_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[33].ColumnName);
            sd_TaDL_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[34].ColumnName);
            sd_TaDR_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[35].ColumnName);
            sd_TaVL_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[36].ColumnName);
            sd_TaVR_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[37].ColumnName);
            sd_LLA_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[38].ColumnName);
            sd_LLP_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[39].ColumnName);
            sd_LRA_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[40].ColumnName);
            sd_LRP_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[41].ColumnName);
            freshSD_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[42].ColumnName);
        }

        private void nextRec_but_Click(object sender, EventArgs e)
        {
            try
            {
                // Changing Position commits the current row's edit first, and that commit is where
                // a ConstraintException can arise. Focus then returns to the record field.
                BindingContext[TABLE].Position = BindingContext[TABLE].Position + 1;
            }
            catch (ConstraintException ce)
            {
                MessageBox.Show(ce.Message);
                record_txt.Focus();
            }
        }

        private void prevRec_but_Click(object sender, EventArgs e)
        {
            try
            {
                BindingContext[TABLE].Position = BindingContext[TABLE].Position - 1;
            }
            catch (ConstraintException ce)
            {
                MessageBox.Show(ce.Message);
                record_txt.Focus();
            }
        }

        private void lastRec_but_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows.Count is one past the last index. The currency manager clamps the position,
                // so this lands on the last row.
                BindingContext[TABLE].Position = TABLE.Rows.Count;
            }
            catch (ConstraintException ce)
            {
                MessageBox.Show(ce.Message);
                record_txt.Focus();
            }
        }

        private void firstRec_but_Click(object sender, EventArgs e)
        {
            try
            {
                BindingContext[TABLE].Position = 0;
            }
            catch (ConstraintException ce)
            {
                MessageBox.Show(ce.Message);
                record_txt.Focus();
            }
        }

        /// <summary>
        /// Example: at position 2 of 5 rows, the label reads "3/5" and all four navigation buttons
        /// are enabled. An empty table gives position -1, shows "0/5"-style "0/0" and disables
        /// navigation.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!dataChanged)
            {
                // GetChanges can return null, so it is tested before its row count is read.
                changesTable = TABLE.GetChanges();
                if (changesTable != null && changesTable.Rows.Count != 0)
                {
                    dataChanged = true;
                }
            }

            if (dataChanged)
            {
                undo_but.Enabled = true;
                accept_but.Enabled = true;
            }
            else
            {
                undo_but.Enabled = false;
                accept_but.Enabled = false;
            }

            recNum_lbl.Text = (BindingContext[TABLE].Position + 1).ToString() + "/" + 
                BindingContext[TABLE].Count.ToString();

            // Position -1 means there is no current row. The first/last checks below would be
            // meaningless in that case, so the method returns early.
            if (BindingContext[TABLE].Position == -1)
            {
                firstRec_but.Enabled = false;
                prevRec_but.Enabled = false;
                lastRec_but.Enabled = false;
                nextRec_but.Enabled = false;
                return;
            }

            if (BindingContext[TABLE].Position == 0)
            {
                firstRec_but.Enabled = false;
                prevRec_but.Enabled = false;
            }
            else
            {
                firstRec_but.Enabled = true;
                prevRec_but.Enabled = true;
            }

            if (BindingContext[TABLE].Position == BindingContext[TABLE].Count - 1)
            {
                lastRec_but.Enabled = false;
                nextRec_but.Enabled = false;
            }
            else
            {
                lastRec_but.Enabled = true;
                nextRec_but.Enabled = true;
            }
        }

        private void add_but_Click(object sender, EventArgs e)
        {
            try
            {
                // The pending edit on the current row is committed before a new row takes its
                // place.
                this.BindingContext[TABLE].EndCurrentEdit();
                DataRow r = TABLE.NewRow();
                // The new row goes to index 0, and the position moves there so that it is shown at
                // once.
                TABLE.Rows.InsertAt(r, 0);
                // Column 1 feeds the date picker's Value binding. This fills it with a placeholder
                // string instead of leaving the new row without a date.
                TABLE.Rows[0].SetField<string>(1, "01/01/2001");
                this.BindingContext[TABLE].Position = 0;
                record_txt.Focus();
            }
            catch (ConstraintException ce)
            {
                MessageBox.Show(ce.Message);
                record_txt.Focus();
            }
        }

        private void accept_but_Click(object sender, EventArgs e)
        {
            saveChanges();
        }

        private void saveChanges()
        {
            // Nothing is saved if any control fails validation.
            if (this.ValidateChildren())
            {
                try
                {
                    // AcceptChanges clears change tracking, so GetChanges returns null until the
                    // next edit. The snapshot is then retaken so that Undo returns to this state.
                    TABLE.AcceptChanges();
                    TABLE_INITIAL = TABLE.Copy();
                    OWNER.setDownloadDetailsTable(TABLE);
                    // The flag is reset only after all three steps succeed. A ConstraintException
                    // leaves it set, and FormClosing relies on that.
                    dataChanged = false;
                }
                catch (ConstraintException e)
                {
                    MessageBox.Show(e.Message);
                    record_txt.SelectAll();
                }
            }
        }

        /// <summary>
        /// Replaces TABLE with a fresh copy of the snapshot taken at construction or at the last
        /// Apply; the old bindings still point at the previous table and must be cleared before
        /// rebinding.
        /// </summary>
        private void undo_but_Click(object sender, EventArgs e)
        {
            TABLE = TABLE_INITIAL.Copy();

            //remove data binding
            foreach (Control c in this.Controls)
            {
                // Old bindings refer to the replaced table. They are cleared on both the form and
                // the group box before addDataBindings rebinds to the new copy.
                c.DataBindings.Clear();
            }
            foreach (Control c in scaleDamage_grp.Controls)
            {
                c.DataBindings.Clear();
            }

            //add data binding
            addDataBindings();
            record_txt.Focus();
            dataChanged = false;
        }

        private void delete_but_Click(object sender, EventArgs e)
        {
            // Position -1 means the table is empty, so there is no row to remove. Removal goes
            // through the bound view, so it counts as a change for Apply, Undo and the timer.
            if (BindingContext[TABLE].Position != -1)
                this.BindingContext[TABLE].RemoveAt(this.BindingContext[TABLE].Position);
        }

        private void close_but_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void browse_but_Click(object sender, EventArgs e)
        {
            //specify where to open
            openFileDialog1.InitialDirectory = fieldNotes_settings.Default.workingDirectory;

            //specify what files to open
            openFileDialog1.Filter = "CSV File (*.csv)|*.csv|Text File (*.txt)|*.txt";
            openFileDialog1.Title = "Browse for log file";
            openFileDialog1.FileName = "";
            
            // If the dialog is cancelled, the log file field is left unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Keeps only the file name after the last directory separator, e.g.
                // "C:\\logs\\a.csv" becomes "a.csv" on Windows.
                logFile_txt.Text = openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
            }
        }

        private void Parasite_Information_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataChanged)
            {
                // Yes tries to apply, No discards the pending edits, and Cancel keeps the form
                // open.
                DialogResult result = MessageBox.Show("Do you want to apply the changes you made?", "Apply?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    // A failed apply leaves dataChanged set and keeps the form open.
                    saveChanges();
                    e.Cancel = dataChanged;
                }
                else if (result == DialogResult.No)
                {
                    // RejectChanges reverts TABLE to its state at the last AcceptChanges, dropping
                    // added rows and restoring edited and deleted ones.
                    TABLE.RejectChanges();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // This still runs when the flag is clear, because edits made within the last timer
                // tick may not have set it yet.
                TABLE.RejectChanges();
            }
        }
    }
}
