/*
 * Keeps the field notes in two tables, download details and parasite information, inside one
 * DataSet that is saved as XML with its schema to Field Notes.lfn in the working directory, and
 * shows each table in a grid through a binding source. Table and grid change events set a
 * per-table change flag and a shared unsaved flag. A 200 ms timer turns those flags into the Undo
 * button state and the window title. AcceptChanges at load, save and open marks the baseline that
 * Undo's RejectChanges returns to. Loading or switching the working directory builds the columns,
 * binds the grids, reads the file or creates it with one blank record per table, and rebuilds the
 * lizard filter, whose choice filters both tables by Lizard ID. Other commands export a merged CSV
 * keyed on Record, import Excel sheets, and open the cleaner, settings and data-entry dialogs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    public partial class fieldNotes_form : Form
    {
        // Create datatables to store all the field note data

        public DataSet lizardFieldNotes_ds = new DataSet("Field Notes Dataset");
        /// <summary>
        /// Both tables can be replaced later, by setDownloadDetailsTable, setParasiteInfoTable and
        /// searchUpdateWorkingDir, and each of those hooks the change events of the new table
        /// again.
        /// </summary>
        public DataTable lizardDownloadDetails_dt = new DataTable("Download Details Datatable");
        public DataTable lizardParasiteInfo_dt = new DataTable("Parasite Info Datatable");

        /// <summary>
        /// The grids bind to these sources rather than to the tables, so the lizard filter and the
        /// row order that showAfterEdit and deleteRecord_but_Click work from come from here.
        /// searchUpdateWorkingDir swaps in new sources.
        /// </summary>
        BindingSource lizardDownloadDetails_bs = new BindingSource();
        BindingSource lizardParasiteInfo_bs = new BindingSource();

        /// <summary>
        /// Cleared by any edit, deletion, import or table replacement, and set again only after a
        /// load, open or save. While it is false, closing, opening and changing the working
        /// directory ask whether to save first.
        /// </summary>
        bool FieldNotesSaved = true;
        /// <summary>
        /// These two flags only decide whether Undo is enabled for the tab in view. Undo clears its
        /// own table's flag but leaves FieldNotesSaved false.
        /// </summary>
        bool downloadDetailsChanged;
        bool parasiteInfoChanged;


        public fieldNotes_form()
        {
            this.InitializeComponent();

            // The timer polls the flags five times a second instead of the change handlers
            // updating the toolbar and title themselves.
            timer1.Interval = 200;
            timer1.Start();

            // Grid handlers and table handlers set the same flags. CellValueChanged catches edits
            // typed into the grid, while RowChanged and RowDeleted catch changes made through the
            // table or binding source, such as new, deleted, imported or read rows.
            lizardDownloadDetails_dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.lizardDownloadDetails_dgv_DataError);
            lizardDownloadDetails_dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.lizardDownloadDetails_dgv_CellValueChanged);
            // The lambda reads the binding-source field when the event fires, not when it is
            // hooked, so it follows the new source after searchUpdateWorkingDir replaces it.
            lizardDownloadDetails_dgv.CellValidated += (s, e) => showAfterEdit(lizardDownloadDetails_dgv, lizardDownloadDetails_bs);
            // These hooks cover only the tables created with the form. Replacement tables are
            // hooked where they are made.
            lizardDownloadDetails_dt.RowChanged += new DataRowChangeEventHandler(this.lizardDownloadDetails_dt_RowChanged);
            lizardDownloadDetails_dt.RowDeleted += new DataRowChangeEventHandler(this.lizardDownloadDetails_dt_RowDeleted);

            lizardParasite_dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.lizardParasite_dgv_DataError);
            lizardParasite_dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.lizardParasite_dgv_CellValueChanged);
            lizardParasite_dgv.CellValidated += (s, e) => showAfterEdit(lizardParasite_dgv, lizardParasiteInfo_bs);
            lizardParasiteInfo_dt.RowChanged += new DataRowChangeEventHandler(this.lizardParasiteInfo_dt_RowChanged);
            lizardParasiteInfo_dt.RowDeleted += new DataRowChangeEventHandler(this.lizardParasiteInfo_dt_RowDeleted);

            // A toolbar button takes no focus, so an open cell editor is ended before the
            // button's action changes the rows under it.
            toolStrip1.ItemClicked += (s, e) => { lizardDownloadDetails_dgv.EndEdit(); lizardParasite_dgv.EndEdit(); };
        }



        /// <summary>
        /// A committed cell value can move its row in the sorted view, and Mono's grid fails when it
        /// rebuilds its rows while it is still moving its current cell. The view's changes reach
        /// the grid once that move is done, and the rebuilt grid keeps the current cell on the
        /// record and column it moved to, wherever that record now stands.
        /// </summary>
        private void showAfterEdit(DataGridView grid, BindingSource source)
        {
            // The records in the order the grid shows them, taken before the value is committed.
            List<DataRow> shown = source.Cast<DataRowView>().Select(view => view.Row).ToList();
            // Until the deferred step runs, the source stops passing list changes on, so the grid
            // does not rebuild its rows while it is still moving its current cell.
            source.RaiseListChangedEvents = false;
            // BeginInvoke queues the rest to run after the current event has been handled, which
            // is after the grid's own cell move is over.
            BeginInvoke((Action)(() =>
            {
                int column = grid.CurrentCell == null ? 0 : grid.CurrentCell.ColumnIndex;
                // The current row index still refers to the order captured in shown. With no
                // current cell, or an index past that list, the record is null, and the cell then
                // keeps its row index.
                DataRow record = grid.CurrentCell == null || grid.CurrentCell.RowIndex >= shown.Count ? null : shown[grid.CurrentCell.RowIndex];
                source.RaiseListChangedEvents = true;
                // A reset with false reports a changed list but unchanged columns, so the grid
                // reloads its rows in the view's new order.
                source.ResetBindings(false);
                if (grid.CurrentCell != null)
                {
                    int row = grid.CurrentCell.RowIndex;
                    // For example, shown was A, B, C with the cell on B (row 1). After B's new
                    // value sorts it last, the source is A, C, B, the loop finds B at index 2, and
                    // the cell goes to row 2 in the same column.
                    for (int i = 0; i < source.Count; i++)
                    {
                        if (((DataRowView)source[i]).Row == record) { row = i; }
                    }
                    grid.CurrentCell = grid[column, row];
                }
            }));
        }

        /// <summary>
        /// Raised for rows removed through the binding source, so a deletion counts as unsaved and
        /// enables Undo on the parasite tab.
        /// </summary>
        void lizardParasiteInfo_dt_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            parasiteInfoChanged = true;
            FieldNotesSaved = false;
        }

        /// <summary>
        /// AcceptChanges and RejectChanges also raise RowChanged, with the Commit and Rollback
        /// actions. That is why load, save, open and undo reset the flags only after those calls.
        /// </summary>
        void lizardParasiteInfo_dt_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            parasiteInfoChanged = true;
            FieldNotesSaved = false;
        }

        /// <summary>
        /// Marks the parasite data changed as soon as a grid cell's value is committed, before the
        /// row's edit is ended.
        /// </summary>
        void lizardParasite_dgv_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            parasiteInfoChanged = true;
            FieldNotesSaved = false;
        }

        /// <summary>
        /// Shows why the grid could not store a value, for example text that will not convert in
        /// the Date column. ThrowException keeps its default, so the grid does not rethrow after
        /// the message.
        /// </summary>
        void lizardParasite_dgv_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        /// <summary>
        /// Same as for the parasite table: a deleted download row counts as unsaved and enables
        /// Undo on the download tab.
        /// </summary>
        void lizardDownloadDetails_dt_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            downloadDetailsChanged = true;
            FieldNotesSaved = false;
        }

        /// <summary>
        /// Raised for each added, changed, committed or rolled-back download row.
        /// </summary>
        void lizardDownloadDetails_dt_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            downloadDetailsChanged = true;
            FieldNotesSaved = false;
        }

        /// <summary>
        /// Marks the download data changed when a cell value in its grid is committed.
        /// </summary>
        void lizardDownloadDetails_dgv_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            downloadDetailsChanged = true;
            FieldNotesSaved = false;
        }

        /// <summary>
        /// Reports a value the download grid could not convert or store, such as a bad date.
        /// </summary>
        void lizardDownloadDetails_dgv_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        

        private void fieldNotes_form_Load(object sender, EventArgs e)
        {
            // The tables join the dataset before anything is read or written, because saving and
            // reading go through the dataset as a whole.
            lizardFieldNotes_ds.Tables.Add(lizardDownloadDetails_dt); // 0
            lizardFieldNotes_ds.Tables.Add(lizardParasiteInfo_dt); // 1
            
            // The sources get their tables here. The grids are bound to the sources inside the
            // configure methods, once the columns exist.
            lizardDownloadDetails_bs.DataSource = lizardDownloadDetails_dt;

            lizardParasiteInfo_bs.DataSource = lizardParasiteInfo_dt;


            configureDownloadDetailsDatatable();
            // Mono makes a grid's columns anew when the grid's window is made, which for the
            // parasite grid would be when its tab is first shown; it is made before the columns
            // get their header texts and widths, and laid out when its tab is shown so that its
            // scroll bars find their places.
            IntPtr parasiteGridWindow = lizardParasite_dgv.Handle;
            // The layout runs each time the parasite tab is shown or hidden.
            parasite_tab.VisibleChanged += (s, e2) => lizardParasite_dgv.PerformLayout();
            configureParasiteDatatable();

            // Add throws on a key that is already present, and it runs here on a new dataset.
            // Later code sets this key through the indexer, which replaces any value.
            lizardFieldNotes_ds.ExtendedProperties.Add("SearchPath", null);

            // Check for application directory existing (or not)
            if (fieldNotes_settings.Default.ApplicationDirectory == "")
            {
                fieldNotes_settings.Default.ApplicationDirectory = Application.StartupPath; // set to default if not
            }

            // Check for working directory existing (or not)
            if (fieldNotes_settings.Default.workingDirectory == "")
            { 
                // The flags say saved before the prompt, so changeWorkingDirectory goes straight
                // to the folder dialog instead of asking to save.
                downloadDetailsChanged = false;
                parasiteInfoChanged = false;
                FieldNotesSaved = true;

                // prompt for a new working dir
                changeWorkingDirectory();

                // Without a working directory there is nowhere to keep the field notes.
                if (fieldNotes_settings.Default.workingDirectory == "")
                {
                    // The rest of Load needs a folder to build the file path, hence the return.
                    Close();
                    return;
                }
            }


            // This also runs after a folder was chosen above. In that case searchUpdateWorkingDir
            // has already built new tables and read or written this file, and the steps below read
            // it again into those tables. A folder F gives the path F\Field Notes.lfn.
            string fieldNotesPath = fieldNotes_settings.Default.workingDirectory + "\\Field Notes.lfn";
                FileInfo file = new FileInfo(fieldNotesPath);

                if (file.Exists)   // then one exists, so use it
                {
                    // Clear empties both tables before the read. The key is removed both before
                    // and after ReadXml, so only the working directory set on the next line is
                    // left under SearchPath, whatever the file held.
                    lizardFieldNotes_ds.Clear();
                    lizardFieldNotes_ds.ExtendedProperties.Remove("SearchPath");
                    lizardFieldNotes_ds.ReadXml(fieldNotesPath, XmlReadMode.ReadSchema);
                    lizardFieldNotes_ds.ExtendedProperties.Remove("SearchPath");
                    lizardFieldNotes_ds.ExtendedProperties["SearchPath"] = fieldNotes_settings.Default.workingDirectory;

                    // Committing makes the rows just read the baseline that Undo returns to.
                    lizardDownloadDetails_dt.AcceptChanges();
                    lizardParasiteInfo_dt.AcceptChanges();
                }
                else // create a new one
                {
                    // newRecord_but_Click adds to the table of the selected tab. Selecting the
                    // parasite tab first and the download tab second gives each table one blank
                    // record and leaves the download tab showing.
                    tabControl1.SelectedIndex = 1;
                    newRecord_but_Click(null, null);
                    tabControl1.SelectedIndex = 0;
                    newRecord_but_Click(null, null);

                    // The blank rows are accepted, so Undo keeps them. The new file is written at
                    // once, so the next start finds it and reads it.
                    lizardDownloadDetails_dt.AcceptChanges();
                    lizardParasiteInfo_dt.AcceptChanges();

                    lizardFieldNotes_ds.ExtendedProperties["SearchPath"] = fieldNotes_settings.Default.workingDirectory;
                    lizardFieldNotes_ds.WriteXml(fieldNotesPath, XmlWriteMode.WriteSchema);
                }
            

            // Called directly to fill the filter list. With no previous selection the list ends
            // with nothing selected, and index 0 then picks All, whose handler removes the filters
            // and sorts both grids by Date.
            lizardFilter_tscombo_DropDown(null, null);
            lizardFilter_tscombo.SelectedIndex = 0;

            // Reset last, because the reads, blank rows and AcceptChanges calls above raised
            // RowChanged and set the flags.
            downloadDetailsChanged = false;
            parasiteInfoChanged = false;
            FieldNotesSaved = true;
        }

        

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refreshed on every tick, so a changed working directory shows in the status bar
            // within 200 ms.
            updateStatusBar();

            // Tab 0 is the download tab. Undo is enabled only when the table in view has changes
            // since its last baseline.
            if (tabControl1.SelectedIndex == 0)
            {
                if (!downloadDetailsChanged)
                    undoChanges_but.Enabled = false;
                else
                    undoChanges_but.Enabled = true;
            }
            else
            {
                if (!parasiteInfoChanged)
                    undoChanges_but.Enabled = false;
                else
                    undoChanges_but.Enabled = true;
            }

            // The title reflects FieldNotesSaved, so any change to either table shows as NOT SAVED
            // until the next save or load.
            if (!FieldNotesSaved)
            {
                this.Text = "Lizard Field Notes - NOT SAVED";
            }
            else
            {
                this.Text = "Lizard Field Notes";
            }
        }

        private void updateStatusBar()
        {
            workingDir_stslbl.Text = fieldNotes_settings.Default.workingDirectory;
        }

        private void saveDetails(string path)
        {
            // After a save both grids show every row, whatever filter was chosen before.
            lizardParasiteInfo_bs.RemoveFilter();
            lizardDownloadDetails_bs.RemoveFilter();
            lizardFilter_tscombo.SelectedIndex = 0;

            if (tabControl1.SelectedIndex == 0)
            {
                // Moving the current cell to the last row of the grid in view commits a pending
                // edit on another row, so its value reaches the table before AcceptChanges.
                lizardDownloadDetails_dgv.CurrentCell = lizardDownloadDetails_dgv[0, lizardDownloadDetails_dgv.Rows.Count - 1];
            }
            else
            {
                lizardParasite_dgv.CurrentCell = lizardParasite_dgv[0, lizardParasite_dgv.Rows.Count - 1];
            }
            // Committing both tables makes the saved state the new Undo baseline. Because this
            // raises RowChanged, the flags are reset only at the end.
            lizardDownloadDetails_dt.AcceptChanges();
            lizardParasiteInfo_dt.AcceptChanges();
            lizardFieldNotes_ds.AcceptChanges();
            lizardFieldNotes_ds.ExtendedProperties["SearchPath"] = fieldNotes_settings.Default.workingDirectory;
            // The path argument is a folder, and the file in it is always Field Notes.lfn,
            // overwritten with the schema inline so a later ReadXml with ReadSchema gets the
            // column types back.
            lizardFieldNotes_ds.WriteXml(path + "\\Field Notes.lfn", XmlWriteMode.WriteSchema);

            downloadDetailsChanged = false;
            parasiteInfoChanged = false;
            FieldNotesSaved = true;
        }

        private void newParasiteInfoFile(string path, string filename)
        {
          
        }
        
        
        //
        // Routines for opening, closing, saving and configuring Field Notes file
        //

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // Saving always targets the working directory, also after a file from another folder
            // was opened with openFieldNoteFile.
            saveDetails(fieldNotes_settings.Default.workingDirectory);
        }

        private void openToolStripButton_Click(object sender, EventArgs e)    // open a field notes file other than the default one
        {
            openFieldNoteFile();
        }

        private void openFieldNoteFile()
        {
            // The dialog opens in the working directory with the default name ready, but any .lfn
            // file can be picked.
            openFileDialog1.InitialDirectory = fieldNotes_settings.Default.workingDirectory;

            openFileDialog1.Filter = "Field Notes (*.lfn)|*.lfn";
            openFileDialog1.Title = "Open a Field Notes File (*.lfn)";
            openFileDialog1.FileName = "Field Notes.lfn"; 

            // As on closing, any unsaved change asks first; FieldNotesSaved is cleared by every
            // edit and also by a table replaced through setDownloadDetailsTable or
            // setParasiteInfoTable.
            if (FieldNotesSaved == false)
            {

                // Yes saves to the working directory first, Cancel abandons the open, and No goes
                // on, so the changes are lost once the chosen file replaces the rows.
                DialogResult result = MessageBox.Show("Do you want to save the changes you made?", "Sure?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    saveDetails(fieldNotes_settings.Default.workingDirectory);
                }
                else if(result == DialogResult.Cancel)
                {
                    return;
                }

            }
            // The save question comes before this dialog, so saving after a Yes still happens when
            // the user then cancels the dialog.
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {

                // The chosen file's rows replace those in the current tables. SearchPath is then
                // set to the working directory, not to the folder of the opened file.
                lizardFieldNotes_ds.Clear();
                lizardFieldNotes_ds.ExtendedProperties.Remove("SearchPath");
                lizardFieldNotes_ds.ReadXml(openFileDialog1.FileName, XmlReadMode.ReadSchema);
                lizardFieldNotes_ds.ExtendedProperties.Remove("SearchPath");
                lizardFieldNotes_ds.ExtendedProperties["SearchPath"] = fieldNotes_settings.Default.workingDirectory;
            }
            else
            {
                // Cancelling keeps the pending changes and the unsaved state.
                return;
            }

            // The rows read become the Undo baseline and the state counts as saved, even though a
            // later save writes to Field Notes.lfn in the working directory.
            lizardDownloadDetails_dt.AcceptChanges();
            lizardParasiteInfo_dt.AcceptChanges();

            downloadDetailsChanged = false;
            parasiteInfoChanged = false;
            FieldNotesSaved = true;
           
        }

        private void configureDownloadDetailsDatatable()
        {
            int i = 0;
            // Clearing first leaves the table with exactly the 43 columns below.
            lizardDownloadDetails_dt.Columns.Clear();

            // ColumnInfo is built from a column type, a column name, a header text and a width,
            // and its column, headerText and minWidth members are read below. The array index
            // becomes the column's position in both the table and the grid, and
            // importDownloadDetails and generateFieldNotesFile address columns by that number; for
            // example index 10 is File.
            ColumnInfo[] column = new ColumnInfo[43];
            column[0] = new ColumnInfo(typeof(string), "Record", "Record", 50);
            // Date is the only typed column; every other column holds text. generateFieldNotesFile
            // casts this column's value to DateTime.
            column[1] = new ColumnInfo(typeof(DateTime), "Date", "Date", 70);
            column[2] = new ColumnInfo(typeof(string), "Lizard_ID", "Lizard ID", 50);
            column[3] = new ColumnInfo(typeof(string), "Radio_Tag", "Radio Tag", 40);
            column[4] = new ColumnInfo(typeof(string), "GPS", "GPS", 40);
            column[5] = new ColumnInfo(typeof(string), "Antenna", "Antenna", 55);
            column[6] = new ColumnInfo(typeof(string), "Behavioural_Assesment", "Behavioural Assesment", 70);
            column[7] = new ColumnInfo(typeof(string), "Encounter_Time", "Encounter Time", 60);
            column[8] = new ColumnInfo(typeof(string), "Lizard_Logger_Off_Time", "Lizard Logger Off Time", 75);
            column[9] = new ColumnInfo(typeof(string), "Battery_End_voltage", "Battery End Voltage", 70);
            column[10] = new ColumnInfo(typeof(string), "File", "File", 130);
            column[11] = new ColumnInfo(typeof(string), "Batter_Start_voltage", "Battery Start Voltage", 75);
            column[12] = new ColumnInfo(typeof(string), "Lizard_Logger_On_Time", "Lizard Logger On Time", 55);
            column[13] = new ColumnInfo(typeof(string), "Release_Time", "Release Time", 55);
            column[14] = new ColumnInfo(typeof(string), "Location_W", "Location W", 55);
            column[15] = new ColumnInfo(typeof(string), "Location_Error", "Location Error", 55);
            column[16] = new ColumnInfo(typeof(string), "Easting", "Easting", 50);
            column[17] = new ColumnInfo(typeof(string), "Northing", "Northing", 60);
            column[18] = new ColumnInfo(typeof(string), "Reed_Steps", "Reed Steps", 40);
            column[19] = new ColumnInfo(typeof(string), "Reed_Fix", "Reed Fix", 40);
            column[20] = new ColumnInfo(typeof(string), "Magnet_Ok", "Magnet OK", 50);
            column[21] = new ColumnInfo(typeof(string), "Magnet_Fix", "Magnet Fix", 50);
            column[22] = new ColumnInfo(typeof(string), "Antenna_Ok", "Antenna OK", 55);
            column[23] = new ColumnInfo(typeof(string), "Antenna_Fix", "Antenna Fix", 55);
            column[24] = new ColumnInfo(typeof(string), "O_Rings_Change", "O-Rings Change", 55);
            column[25] = new ColumnInfo(typeof(string), "Other", "Other", 40);
            column[26] = new ColumnInfo(typeof(string), "ScaleDamage_HDL", "Scale Damage\r\nHead Dorsal Left", 100);
            column[27] = new ColumnInfo(typeof(string), "ScaleDamage_HDR", "Scale Damage\r\nHead Dorsal Right", 100);
            column[28] = new ColumnInfo(typeof(string), "ScaleDamage_HVL", "Scale Damage\r\nHead Ventral Left", 100);
            column[29] = new ColumnInfo(typeof(string), "ScaleDamage_HVR", "Scale Damage\r\nHead Ventral Right", 105);
            column[30] = new ColumnInfo(typeof(string), "ScaleDamage_TDL", "Scale Damage\r\nTorso Dorsal Left", 100);
            column[31] = new ColumnInfo(typeof(string), "ScaleDamage_TDR", "Scale Damage\r\nTorso Dorsal Right", 105);
            column[32] = new ColumnInfo(typeof(string), "ScaleDamage_TVL", "Scale Damage\r\nTorso Ventral Left", 100);
            column[33] = new ColumnInfo(typeof(string), "ScaleDamage_TVR", "Scale Damage\r\nTorso Ventral Right", 110);
            column[34] = new ColumnInfo(typeof(string), "ScaleDamage_TaDL", "Scale Damage\r\nTail Dorsal Left", 95);
            column[35] = new ColumnInfo(typeof(string), "ScaleDamage_TaDR", "Scale Damage\r\nTail Dorsal Right", 95);
            column[36] = new ColumnInfo(typeof(string), "ScaleDamage_TaVL", "Scale Damage\r\nTail Ventral Left", 95);
            column[37] = new ColumnInfo(typeof(string), "ScaleDamage_TaVR", "Scale Damage\r\nTail Ventral Right", 95);
            column[38] = new ColumnInfo(typeof(string), "ScaleDamage_LLA", "Scale Damage\r\nLeg Left Anterior", 95);
            column[39] = new ColumnInfo(typeof(string), "ScaleDamage_LLP", "Scale Damage\r\nLeg Left Posterior", 95);
            column[40] = new ColumnInfo(typeof(string), "ScaleDamage_LRA", "Scale Damage\r\nLeg Right Anterior", 100);
            column[41] = new ColumnInfo(typeof(string), "ScaleDamage_LRP", "Scale Damage\r\nLeg Right Posterior", 105);
            column[42] = new ColumnInfo(typeof(string), "Fresh_ScaleDamage", "Fresh Scale Damage", 75);
            
            // The grid is bound only once the table has its columns, so that it makes a grid
            // column for each of them.
            lizardDownloadDetails_dt.Columns.AddRange(column.Select(c => c.column).ToArray());
            lizardDownloadDetails_dgv.DataSource = lizardDownloadDetails_bs;
            // Grid column i is the one generated for table column i, so widths and headers line up
            // by index. Each column starts at its minimum width.
            for (i = 0; i < column.Count(); i++)
            {
                if (column[i].column != null)
                {
                    lizardDownloadDetails_dgv.Columns[i].MinimumWidth = column[i].minWidth;
                    lizardDownloadDetails_dgv.Columns[i].Width = column[i].minWidth;
                    lizardDownloadDetails_dgv.Columns[i].HeaderText = column[i].headerText;
                }
            }

            // Record, Date and Lizard ID stay in view when scrolling sideways, and the wider
            // divider after Lizard ID marks where the frozen part ends.
            lizardDownloadDetails_dgv.Columns[0].Frozen = true;           
            lizardDownloadDetails_dgv.Columns[1].Frozen = true;
            lizardDownloadDetails_dgv.Columns[2].Frozen = true;
            lizardDownloadDetails_dgv.Columns[2].DividerWidth = 3;
            
        }

        private void configureParasiteDatatable()
        {
            int i = 0;

            // 34 columns. The first four share names and order with the download table, and
            // generateFieldNotesFile copies all 34 values in this order into the first 34 CSV
            // columns.
            ColumnInfo[] column = new ColumnInfo[34];
            lizardParasiteInfo_dt.Columns.Clear();
            column[0] = new ColumnInfo(typeof(string), "Record", "Record", 50);
            column[1] = new ColumnInfo(typeof(DateTime), "Date", "Date", 70);
            column[2] = new ColumnInfo(typeof(string), "Lizard_ID", "Lizard ID", 50);
            column[3] = new ColumnInfo(typeof(string), "Radio_Tag", "Radio Tag", 40);

            column[4] = new ColumnInfo(typeof(string), "Sex", "Sex", 30);
            column[5] = new ColumnInfo(typeof(string), "Easting", "Easting", 50);
            column[6] = new ColumnInfo(typeof(string), "Northing", "Northing", 55);
            column[7] = new ColumnInfo(typeof(string), "GPS_Error", "GPS Error", 40);
            column[8] = new ColumnInfo(typeof(string), "Weight", "Weight", 50);
            column[9] = new ColumnInfo(typeof(string), "Snout_Vent_Length", "Snout to Vent Length", 75);
            column[10] = new ColumnInfo(typeof(string), "Jaw_Length", "Jaw Length", 50);
            column[11] = new ColumnInfo(typeof(string), "Head_Width", "Head Width", 45);
            column[12] = new ColumnInfo(typeof(string), "Weather", "Westher", 55);
            column[13] = new ColumnInfo(typeof(string), "Active", "Active", 45);
            // The column named Activity is headed Behaviour here and in the CSV export.
            column[14] = new ColumnInfo(typeof(string), "Activity", "Behaviour", 50);
            column[15] = new ColumnInfo(typeof(string), "Parasite_HY_Larv", "Hy - Larvae Unengorged", 75);
            column[16] = new ColumnInfo(typeof(string), "Parasite_HY_Eng", "Hy - Larvae Engorged", 70);
            column[17] = new ColumnInfo(typeof(string), "Parasite_LIM_Larv", "Lim - Larvae Unengorged", 75);
            column[18] = new ColumnInfo(typeof(string), "Parasite_LIM_Eng", "Lim - Larvae Engorged", 75);
            column[19] = new ColumnInfo(typeof(string), "Parasite_HY_Nym", "Hy - Nymph Unengorged", 70);
            column[20] = new ColumnInfo(typeof(string), "Parasite_HY_Nym_Eng", "Hy - Nymph Engorged", 70);
            column[21] = new ColumnInfo(typeof(string), "Parasite_LIM_Nym", "Lim - Nymph Unengorged", 75);
            column[22] = new ColumnInfo(typeof(string), "Parasite_LIM_Nym_Eng", "Lim - Nymph Engorged", 75);
            column[23] = new ColumnInfo(typeof(string), "Parasite_HY_Fem", "Hy - Female Unengorged", 75);
            column[24] = new ColumnInfo(typeof(string), "Parasite_HY_Fem_Eng", "Hy - Female Engorged", 70);
            column[25] = new ColumnInfo(typeof(string), "Parasite_LIM_Fem", "Lim - Female Unengorged", 75);
            column[26] = new ColumnInfo(typeof(string), "Parasite_LIM_Fem_Eng", "Lim - Female Engorged", 75);
            column[27] = new ColumnInfo(typeof(string), "Parasite_HY_Male", "Hy - Male", 45);
            column[28] = new ColumnInfo(typeof(string), "Parasite_LIM_Male", "Lim - Male", 45);
            column[29] = new ColumnInfo(typeof(string), "Paired", "Paired", 45);
            column[30] = new ColumnInfo(typeof(string), "Paired_With", "Paired With", 50);
            column[31] = new ColumnInfo(typeof(string), "Food", "Food", 40);
            column[32] = new ColumnInfo(typeof(string), "What_Food", "What Food", 40);
            column[33] = new ColumnInfo(typeof(string), "Ticks", "Ticks", 50);

            // The grid is bound only once the table has its columns, so that it makes a grid
            // column for each of them.
            lizardParasiteInfo_dt.Columns.AddRange(column.Select(c => c.column).ToArray());
            // Bound only now, as for the download grid, so one grid column exists for each table
            // column before the widths and headers are set.
            lizardParasite_dgv.DataSource = lizardParasiteInfo_bs;
            for (i = 0; i < column.Count(); i++)
            {
                if (column[i].column != null)
                {
                    lizardParasite_dgv.Columns[i].MinimumWidth = column[i].minWidth;
                    lizardParasite_dgv.Columns[i].Width = column[i].minWidth;
                    lizardParasite_dgv.Columns[i].HeaderText = column[i].headerText;
                }
            }

            // Record, Date and Lizard ID stay in view when scrolling sideways.
            lizardParasite_dgv.Columns[0].Frozen = true;
            lizardParasite_dgv.Columns[1].Frozen = true;
            lizardParasite_dgv.Columns[2].Frozen = true;
            lizardParasite_dgv.Columns[2].DividerWidth = 3;
        }

                
        private void lizardFilter_tscombo_DropDown(object sender, EventArgs e)
        {
            List<object> vals = new List<object>();
            List<string> invalid_vals = new List<string>();
            int val;

            // The selection is kept before Clear, because clearing the items drops it.
            object currentItem = lizardFilter_tscombo.SelectedItem;

            lizardFilter_tscombo.Items.Clear();

            foreach (DataRow row in lizardDownloadDetails_dt.Rows)
            {
                // Deleted rows are skipped, because reading their current fields throws.
                if (row.RowState == DataRowState.Deleted) { continue; }
                // IDs that parse as integers are kept as boxed ints so they sort by number. Any
                // other ID is kept as text in a separate list.
                if (int.TryParse(row["Lizard_ID"].ToString(), out val))
                {
                    if (!vals.Contains(val)) { vals.Add(val); }
                }
                else
                {
                    if (!invalid_vals.Contains(row["Lizard_ID"].ToString())) { invalid_vals.Add(row["Lizard_ID"].ToString()); }
                }
            }
            foreach (DataRow row in lizardParasiteInfo_dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted) { continue; }
                if (int.TryParse(row["Lizard_ID"].ToString(), out val))
                {
                    if (!vals.Contains(val)) { vals.Add(val); }
                }
                else
                {
                    if (!invalid_vals.Contains(row["Lizard_ID"].ToString())) { invalid_vals.Add(row["Lizard_ID"].ToString()); }
                }
            }
            // For example, IDs 10, 2, A7 and a second 2 give the list All, 2, 10, A7: numbers
            // first in numeric order, then text in string order.
            vals.Sort();
            invalid_vals.Sort();

            object[] container = vals.ToArray();
            lizardFilter_tscombo.Items.AddRange(container);

            container = invalid_vals.ToArray();
            lizardFilter_tscombo.Items.AddRange(container);

            // All is always first, so index 0 means no filter, and newRecord_but_Click treats any
            // index above 0 as a chosen lizard.
            lizardFilter_tscombo.Items.Insert(0, "All");

            // The previous lizard is selected again wherever it now stands; if it is gone, "All"
            // is selected.
            lizardFilter_tscombo.SelectedIndex = currentItem == null ? -1 : Math.Max(0, lizardFilter_tscombo.Items.IndexOf(currentItem));

        }

        private void lizardFilter_tscombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All removes both filters and sorts both grids by Date, ascending.
            if (lizardFilter_tscombo.SelectedItem.ToString() == "All")
            {
                lizardDownloadDetails_bs.RemoveFilter();
                lizardParasiteInfo_bs.RemoveFilter();

                lizardDownloadDetails_dgv.Sort(lizardDownloadDetails_dgv.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                lizardParasite_dgv.Sort(lizardParasite_dgv.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            }
            else
            {
                // Both sources are filtered to the same ID, compared as text, with single quotes
                // doubled for the filter expression; for example O'K gives [Lizard_ID] = 'O''K'.
                // The item 7 matches only the exact text 7, so 07 does not match.
                lizardDownloadDetails_bs.Filter = "[Lizard_ID] = '" + lizardFilter_tscombo.SelectedItem.ToString().Replace("'", "''") + "'";
                lizardParasiteInfo_bs.Filter = "[Lizard_ID] = '" + lizardFilter_tscombo.SelectedItem.ToString().Replace("'", "''") + "'";
            }
        }
        
        private void saveFieldNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveDetails(fieldNotes_settings.Default.workingDirectory);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing on this form, so the save question still applies
            // and Cancel keeps the program running.
            Application.Exit();
        }

        /// <summary>
        /// Replaces the table with a copy and rebinds the grid. The dataset is rebuilt because a
        /// table can belong to only one DataSet; the copy's change events are hooked so that later
        /// edits set the change flags. The data is marked unsaved and Undo starts from the copy.
        /// </summary>
        public void setDownloadDetailsTable(DataTable table)
        {
            // The caller's table is copied, so later changes to it do not reach the table shown
            // here.
            lizardDownloadDetails_dt = table.Copy();
            lizardDownloadDetails_dt.RowChanged += new DataRowChangeEventHandler(this.lizardDownloadDetails_dt_RowChanged);
            lizardDownloadDetails_dt.RowDeleted += new DataRowChangeEventHandler(this.lizardDownloadDetails_dt_RowDeleted);
            lizardDownloadDetails_bs.DataSource = lizardDownloadDetails_dt;
            lizardDownloadDetails_dgv.DataSource = lizardDownloadDetails_bs;

            // Clearing and adding both tables again keeps download details at index 0 and parasite
            // information at index 1, as in Load.
            lizardFieldNotes_ds.Tables.Clear();

            lizardFieldNotes_ds.Tables.Add(lizardDownloadDetails_dt);
            lizardFieldNotes_ds.Tables.Add(lizardParasiteInfo_dt);
            downloadDetailsChanged = false;
            FieldNotesSaved = false;
        }
        public void setParasiteInfoTable(DataTable table)
        {
            // Same steps as setDownloadDetailsTable, for the parasite table.
            lizardParasiteInfo_dt = table.Copy();
            lizardParasiteInfo_dt.RowChanged += new DataRowChangeEventHandler(this.lizardParasiteInfo_dt_RowChanged);
            lizardParasiteInfo_dt.RowDeleted += new DataRowChangeEventHandler(this.lizardParasiteInfo_dt_RowDeleted);
            lizardParasiteInfo_bs.DataSource = lizardParasiteInfo_dt;
            lizardParasite_dgv.DataSource = lizardParasiteInfo_bs;

            lizardFieldNotes_ds.Tables.Clear();
            lizardFieldNotes_ds.Tables.Add(lizardDownloadDetails_dt);
            lizardFieldNotes_ds.Tables.Add(lizardParasiteInfo_dt);
            parasiteInfoChanged = false;
            FieldNotesSaved = false;
        }

        private void cleanSingleLogFile()
        {
            // The single-file cleaner is shown modally and gets no data from this form.
            singleLogCleaner cleaner = new singleLogCleaner();

            cleaner.ShowDialog(this);
        }

        /// <summary>
        /// Passes the first three cells of the current row, which are Record, Date and Lizard ID,
        /// as the record the data-entry form opens at. It fails when there is no current row.
        /// </summary>
        private void dataEntry_but_Click(object sender, EventArgs e)
        {
            string record, date, lizardID;
            if (tabControl1.SelectedIndex == 0) // downlod details tab is open
            { 
                // Committing first makes the table's current values the baseline before a copy is
                // handed over.
                lizardDownloadDetails_dt.AcceptChanges();
                // The three cells are read before the sort below, because the sort can move the
                // current row. The date arrives as the grid value's text.
                record = lizardDownloadDetails_dgv[0, lizardDownloadDetails_dgv.CurrentRow.Index].Value.ToString();
                date = lizardDownloadDetails_dgv[1, lizardDownloadDetails_dgv.CurrentRow.Index].Value.ToString();
                lizardID = lizardDownloadDetails_dgv[2, lizardDownloadDetails_dgv.CurrentRow.Index].Value.ToString();

                lizardDownloadDetails_dgv.Sort(this.lizardDownloadDetails_dgv.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

                // The form gets a copy, so edits to that copy leave the shown table unchanged. It
                // also gets this form.
                Parasite_Information dataEntryForm = new Parasite_Information(this, lizardDownloadDetails_dt.Copy(), record, date, lizardID);
                dataEntryForm.ShowDialog(this);
            }
            else
            {
                // Same steps on the parasite tab, which opens its own data-entry form.
                lizardParasiteInfo_dt.AcceptChanges();

                record = lizardParasite_dgv[0, lizardParasite_dgv.CurrentRow.Index].Value.ToString();
                date = lizardParasite_dgv[1, lizardParasite_dgv.CurrentRow.Index].Value.ToString();
                lizardID = lizardParasite_dgv[2, lizardParasite_dgv.CurrentRow.Index].Value.ToString();


                lizardParasite_dgv.Sort(this.lizardParasite_dgv.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

                Parasite_Info_Data_Entry dataEntryForm = new Parasite_Info_Data_Entry(this, lizardParasiteInfo_dt.Copy(), record, date, lizardID);
                dataEntryForm.ShowDialog(this);
            }
        }

        private void settings_but_Click(object sender, EventArgs e)
        {
            // The settings editor is given this form, as the Settings menu item also does.
            Field_Notes_Settings_Editor editor = new Field_Notes_Settings_Editor(this);
            editor.ShowDialog();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the tooltip changes with the tab. The click handler checks the tab again when
            // it runs.
            if (tabControl1.SelectedIndex == 0)
            {
                dataEntry_but.ToolTipText = "Data Entry Form for Lizard Download Details";
            }
            else
            {
                dataEntry_but.ToolTipText = "Data Entry Form for Lizard Parasite Information";
            }
        }

        private void newRecord_but_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0) // downloads tabpage
            {
                try
                {
                    // A pending edit on the current item is ended before the table grows.
                    this.BindingContext[lizardDownloadDetails_dt].EndCurrentEdit();

                    DataRow row = lizardDownloadDetails_dt.NewRow();
                    // The blank row goes to the start of the table's Rows, and position 0 of the
                    // table's currency manager is made current.
                    lizardDownloadDetails_dt.Rows.InsertAt(row, 0);
                    this.BindingContext[lizardDownloadDetails_dt].Position = 0;

                    // The grid's current cell moves to column 0 of the row at that position.
                    lizardDownloadDetails_dgv.CurrentCell = lizardDownloadDetails_dgv[0, this.BindingContext[lizardDownloadDetails_dt].Position];

                    // The Date column is set from a fixed string, so the new row has a date.
                    lizardDownloadDetails_dt.Rows[0].SetField<string>(1, "1/2/3");

                    // With a lizard chosen in the filter, the new row takes that ID, so it matches
                    // the filter and stays visible.
                    if (lizardFilter_tscombo.SelectedIndex > 0)
                    {
                        lizardDownloadDetails_dt.Rows[0].SetField<string>(2, lizardFilter_tscombo.Items[lizardFilter_tscombo.SelectedIndex].ToString());
                    }
                }
                catch (System.Data.ConstraintException e1)
                {
                    // A constraint failure shows its message, and the current cell goes back to
                    // the position the currency manager holds.
                    MessageBox.Show(e1.Message);
                    lizardDownloadDetails_dgv.CurrentCell = lizardDownloadDetails_dgv[0, this.BindingContext[lizardDownloadDetails_dt].Position];
                }
            }
            else
            {
                try
                {
                    // Same steps for the parasite table and grid.
                    this.BindingContext[lizardParasiteInfo_dt].EndCurrentEdit();

                    DataRow row = lizardParasiteInfo_dt.NewRow();
                    lizardParasiteInfo_dt.Rows.InsertAt(row, 0);
                    this.BindingContext[lizardParasiteInfo_dt].Position = 0;

                    lizardParasite_dgv.CurrentCell = lizardParasite_dgv[0, this.BindingContext[lizardParasiteInfo_dt].Position];

                    lizardParasiteInfo_dt.Rows[0].SetField<string>(1, "1/2/3");

                    if (lizardFilter_tscombo.SelectedIndex > 0)
                    {
                        lizardParasiteInfo_dt.Rows[0].SetField<string>(2, lizardFilter_tscombo.Items[lizardFilter_tscombo.SelectedIndex].ToString());
                    }
                }
                catch (System.Data.ConstraintException e2)
                {
                    MessageBox.Show(e2.Message);
                    lizardParasite_dgv.CurrentCell = lizardParasite_dgv[0, this.BindingContext[lizardParasiteInfo_dt].Position];
                }
            }
        }


        /// <summary>
        /// When no whole rows are selected, the rows of the selected cells are removed. Rows are
        /// removed through the grid's own binding source, whose order is the one the grid shows;
        /// the table's default view may be in another order once a data-entry form has applied a
        /// table.
        /// </summary>
        private void deleteRecord_but_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                // The second button, Cancel, is the default, so pressing Enter does not delete.
                if (MessageBox.Show("Are you sure you want to delete the selected record/s?", "Sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // Removing through the source deletes the DataRow. That raises RowDeleted, and
                    // a row that was already accepted can be brought back by Undo until the next
                    // AcceptChanges.
                    if (lizardDownloadDetails_dgv.SelectedRows.Count > 0)
                    {
                        foreach (DataGridViewRow row in lizardDownloadDetails_dgv.SelectedRows)
                        {
                            lizardDownloadDetails_bs.RemoveAt(row.Index);
                        }
                    }
                    else
                    {
                        // Each row of the selected cells is removed once, from the bottom up so
                        // that the rows still to be removed keep their indexes.
                        foreach (int row in lizardDownloadDetails_dgv.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex).Distinct().OrderByDescending(index => index))
                        {
                            // For example, cells selected in rows 2, 5 and 5 give the rows 5 then
                            // 2, so removing row 5 leaves row 2 where it was.
                            lizardDownloadDetails_bs.RemoveAt(row);
                        }
                    }
                }
            }
            else // Parasite Info tab
            {
                // The parasite tab uses the same confirmation and the same two ways of choosing
                // rows.
                if (MessageBox.Show("Are you sure you want to delete the selected record/s?", "Sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    if (lizardParasite_dgv.SelectedRows.Count > 0)
                    {
                        foreach (DataGridViewRow row in lizardParasite_dgv.SelectedRows)
                        {
                            lizardParasiteInfo_bs.RemoveAt(row.Index);
                        }
                    }
                    else
                    {
                        // As on the download tab: each row of the selected cells is removed once,
                        // highest index first.
                        foreach (int row in lizardParasite_dgv.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex).Distinct().OrderByDescending(index => index))
                        {
                            lizardParasiteInfo_bs.RemoveAt(row);
                        }
                    }

                }
               
            }

        }

        private void undoChanges_but_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                // RejectChanges takes every row back to its last accepted values: added rows go,
                // and deleted or edited rows come back. It raises RowChanged, so the flag is
                // cleared after it, while FieldNotesSaved stays false.
                lizardDownloadDetails_dt.RejectChanges();
                downloadDetailsChanged = false;
            }
            else
            {
                lizardParasiteInfo_dt.RejectChanges();
                parasiteInfoChanged = false;
            }
        }

        private void cleanMultipleFiles(string searchPath)
        {
            // The grid is sorted by Date first. Multiple_Cleaner then gets the table itself rather
            // than a copy, together with the folder to search.
            lizardDownloadDetails_dgv.Sort(this.lizardDownloadDetails_dgv.Columns[1], System.ComponentModel.ListSortDirection.Ascending);

            Multiple_Cleaner cleaner = new Multiple_Cleaner(lizardDownloadDetails_dt, searchPath);
            cleaner.ShowDialog();
        }

        public void importDownloadDetails()
        {

            if (MessageBox.Show("This function is for testing only, use at your own risk", "Sure?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DataTable importedExcelTable = new DataTable();
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = fieldNotes_settings.Default.workingDirectory;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                    // Jet 4.0 with Excel 8.0 opens .xls workbooks, and IMEX=1 has mixed-type
                    // columns read as text. The query takes everything on Sheet1.
                    builder.Provider = "Microsoft.Jet.OLEDB.4.0";
                    builder.DataSource = ofd.FileName;
                    builder["Extended Properties"] = "Excel 8.0;IMEX=1;";
                    string connection = builder.ConnectionString;

                    OleDbConnection con = new OleDbConnection(connection);

                    OleDbDataAdapter adp = new OleDbDataAdapter("SELECT * FROM[Sheet1$]", con);

                    // The connection is closed also when the sheet cannot be read.
                    try
                    {
                        con.Open();

                        adp.Fill(importedExcelTable);
                    }
                    finally
                    {
                        con.Close();
                    }

                    // Clear removes the rows outright instead of marking them deleted, so Undo
                    // cannot bring them back. It runs only after the sheet has been read.
                    lizardDownloadDetails_dt.Clear();

                    // One 43-slot array serves every row. Rows.Add copies its values into a new
                    // row, so reusing the array leaves rows already added unchanged.
                    object[] params_ = new object[43];
                    foreach (DataRow row in importedExcelTable.Rows)
                    {
                        int i = 0;

                        // The sheet's first four columns come in another order: Record is taken
                        // from sheet column 2, Date from 0, Lizard ID from 3 and Radio Tag from 1.
                        // Columns 4 to 42 map straight across, so the sheet needs at least 43
                        // columns.
                        params_[0] = row.ItemArray[2];
                        params_[1] = row.ItemArray[0];
                        params_[2] = row.ItemArray[3];
                        params_[3] = row.ItemArray[1];
                        for (i = 4; i < 43; i++)
                        {
                            params_[i] = row.ItemArray[i];
                        }
                        
                        // Each added row raises RowChanged, so the import counts as unsaved and
                        // enables Undo.
                        lizardDownloadDetails_dt.Rows.Add(params_);
                    }

                }

            }

        }

        public void importParasiteInfo()
        {
            if (MessageBox.Show("This function is for testing only, use at your own risk", "Sure?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                DataTable importedExcelTable = new DataTable();
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = fieldNotes_settings.Default.workingDirectory;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                    builder.Provider = "Microsoft.Jet.OLEDB.4.0";
                    builder.DataSource = ofd.FileName;
                    builder["Extended Properties"] = "Excel 8.0;IMEX=1;";
                    string connection = builder.ConnectionString;

                    OleDbConnection con = new OleDbConnection(connection);

                    OleDbDataAdapter adp = new OleDbDataAdapter("SELECT * FROM[Sheet1$]", con);

                    // The connection is closed also when the sheet cannot be read.
                    try
                    {
                        con.Open();

                        adp.Fill(importedExcelTable);
                    }
                    finally
                    {
                        con.Close();
                    }

                    // The old parasite rows are removed outright once the sheet has been read.
                    lizardParasiteInfo_dt.Clear();

                    // 34 values per row are taken from a sheet with at least 40 columns.
                    object[] params_ = new object[34];
                    foreach (DataRow row in importedExcelTable.Rows)
                    {
                        // Record comes from sheet column 1, Date from 0, Lizard ID from 2 and
                        // Radio Tag from 38. Sheet columns 3 to 15 then fill table columns 4 to
                        // 16.
                        params_[0] = row.ItemArray[1];
                        params_[1] = row.ItemArray[0];
                        params_[2] = row.ItemArray[2];
                        params_[3] = row.ItemArray[38];
                        params_[4] = row.ItemArray[3];
                        params_[5] = row.ItemArray[4];
                        params_[6] = row.ItemArray[5];
                        params_[7] = row.ItemArray[6];
                        params_[8] = row.ItemArray[7];
                        params_[9] = row.ItemArray[8];
                        params_[10] = row.ItemArray[9];
                        params_[11] = row.ItemArray[10];
                        params_[12] = row.ItemArray[11];
                        params_[13] = row.ItemArray[12];
                        params_[14] = row.ItemArray[13];
                        params_[15] = row.ItemArray[14];
                        params_[16] = row.ItemArray[15];
                        // From here on, sheet columns 16, 19, 22, 25, 28 and 31 are passed over,
                        // and sheet column 39 ends the row as Ticks.
                        params_[17] = row.ItemArray[17];
                        params_[18] = row.ItemArray[18];
                        params_[19] = row.ItemArray[20];
                        params_[20] = row.ItemArray[21];
                        params_[21] = row.ItemArray[23];
                        params_[22] = row.ItemArray[24];
                        params_[23] = row.ItemArray[26];
                        params_[24] = row.ItemArray[27];
                        params_[25] = row.ItemArray[29];
                        params_[26] = row.ItemArray[30];
                        params_[27] = row.ItemArray[32];
                        params_[28] = row.ItemArray[33];
                        params_[29] = row.ItemArray[34];
                        params_[30] = row.ItemArray[35];
                        params_[31] = row.ItemArray[36];
                        params_[32] = row.ItemArray[37];
                        params_[33] = row.ItemArray[39];

                        lizardParasiteInfo_dt.Rows.Add(params_);
                    }
                }


            }
        }

        private void cleanLogFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cleanMultipleFiles(fieldNotes_settings.Default.workingDirectory);
        }

        private void cleanSingleLogFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cleanSingleLogFile();
        }


        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Field_Notes_Settings_Editor editor = new Field_Notes_Settings_Editor(this);
            editor.ShowDialog();
        }

        private void generateFieldNotesFile(string fileName)
        {
            // The CSV has 76 columns: the 34 parasite columns under their header texts, then the
            // 42 download columns that follow Record.
            DataTable generateTable = new DataTable("Combined Field Notes");

            generateTable.Columns.Add("Record");
            generateTable.Columns.Add("Date");
            generateTable.Columns.Add("Lizard ID");
            generateTable.Columns.Add("Radio Tag");
            generateTable.Columns.Add("Sex");
            generateTable.Columns.Add("Easting");
            generateTable.Columns.Add("Northing");
            generateTable.Columns.Add("GPS Error");
            generateTable.Columns.Add("Weight");
            generateTable.Columns.Add("Snout to Vent Length");
            generateTable.Columns.Add("Jaw Length");
            generateTable.Columns.Add("Head Width");
            generateTable.Columns.Add("Weather");
            generateTable.Columns.Add("Active");
            generateTable.Columns.Add("Behaviour");
            generateTable.Columns.Add("Hy - Larvae Unengorged");
            generateTable.Columns.Add("Hy - Larvae Engorged");
            generateTable.Columns.Add("Lim - Larvae Unengorged");
            generateTable.Columns.Add("Lim - Larvae Engorged");
            generateTable.Columns.Add("Hy - Nymph Unengorged");
            generateTable.Columns.Add("Hy - Nymph Engorged");
            generateTable.Columns.Add("Lim - Nymph Unengorged");
            generateTable.Columns.Add("Lim - Nymph Engorged");
            generateTable.Columns.Add("Hy - Female Unengorged");
            generateTable.Columns.Add("Hy - Female Engorged");
            generateTable.Columns.Add("Lim - Female Unengorged");
            generateTable.Columns.Add("Lim - Female Engorged");
            generateTable.Columns.Add("Hy - Male");
            generateTable.Columns.Add("Lim - Male");
            generateTable.Columns.Add("Paired");
            generateTable.Columns.Add("Paired With");
            generateTable.Columns.Add("Food");
            generateTable.Columns.Add("What Food");
            generateTable.Columns.Add("Ticks");

            // Download columns whose names would repeat a parasite column get a trailing dot,
            // because column names in a DataTable must be unique.
            generateTable.Columns.Add("Date.");
            generateTable.Columns.Add("Lizard ID.");
            generateTable.Columns.Add("Radio Tag.");
            generateTable.Columns.Add("GPS");
            generateTable.Columns.Add("Antenna");
            generateTable.Columns.Add("Behavioural Assesment");
            generateTable.Columns.Add("Encounter Time");
            generateTable.Columns.Add("Lizard Logger Off Time");
            generateTable.Columns.Add("Battery End Voltage");
            generateTable.Columns.Add("File");
            generateTable.Columns.Add("Battery Start Voltage");
            generateTable.Columns.Add("Lizard Logger On Time");
            generateTable.Columns.Add("Release Time");
            generateTable.Columns.Add("Location W");
            generateTable.Columns.Add("Location Error");
            generateTable.Columns.Add("Easting.");
            generateTable.Columns.Add("Northing.");
            generateTable.Columns.Add("Reed Steps");
            generateTable.Columns.Add("Reed Fix");
            generateTable.Columns.Add("Magnet OK");
            generateTable.Columns.Add("Magnet Fix");
            generateTable.Columns.Add("Antenna OK");
            generateTable.Columns.Add("Antenna Fix");
            generateTable.Columns.Add("O-Rings Change");
            generateTable.Columns.Add("Other");
            generateTable.Columns.Add("Scale Damage - Head Dorsal Left");
            generateTable.Columns.Add("Scale Damage - Head Dorsal Right");
            generateTable.Columns.Add("Scale Damage - Head Ventral Left");
            generateTable.Columns.Add("Scale Damage - Head Ventral Right");
            generateTable.Columns.Add("Scale Damage - Torso Dorsal Left");
            generateTable.Columns.Add("Scale Damage - Torso Dorsal Right");
            generateTable.Columns.Add("Scale Damage - Torso Ventral Left");
            generateTable.Columns.Add("Scale Damage - Torso Ventral Right");
            generateTable.Columns.Add("Scale Damage - Tail Dorsal Left");
            generateTable.Columns.Add("Scale Damage - Tail Dorsal Right");
            generateTable.Columns.Add("Scale Damage - Tail Ventral Left");
            generateTable.Columns.Add("Scale Damage - Tail Ventral Right");
            generateTable.Columns.Add("Scale Damage - Leg Left Anterior");
            generateTable.Columns.Add("Scale Damage - Leg Left Posterior");
            generateTable.Columns.Add("Scale Damage - Leg Right Anterior");
            generateTable.Columns.Add("Scale Damage - Leg Right Posterior");
            generateTable.Columns.Add("Fresh Scale Damage");

            object[] params_;
            int indx = 0;


            // Step one turns each live parasite row into a CSV row of 34 values. The other 42
            // columns stay null, and ExportToCSV writes them as empty fields.
            foreach (DataRow row in lizardParasiteInfo_dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted) { continue; }
                // ItemArray returns a new array, so the changes below do not touch the table row.
                params_ = row.ItemArray;

                for (indx = 0; indx < params_.Count(); indx++)
                {
                    if (indx == 1)
                    {
                        // Date is cast to DateTime and written as a short date in the current
                        // culture. The text cleanup on the next line then runs on that string.
                        DateTime date = (DateTime)params_[indx];
                        params_[indx] = date.ToShortDateString();
                    }
                    // Commas and line breaks are replaced with spaces because ExportToCSV writes
                    // values unquoted; a comma inside a value would shift every later column and a
                    // line break would split the row.
                    params_[indx] = params_[indx].ToString().Replace(',', ' ').Replace('\r', ' ').Replace('\n', ' ');
                }

                generateTable.Rows.Add(params_);
            }
            // Step two merges each live download row into the CSV row that has the same Record
            // text.
            int row_indx = -1;
            foreach (DataRow row in lizardDownloadDetails_dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted) { continue; }
                // The search returns the first CSV row with that Record, which may be one an
                // earlier download row created. A second download row with the same Record then
                // overwrites the first one's download columns instead of adding a row.
                row_indx = getIndexFromRecordID(generateTable, row.ItemArray[0].ToString());
                // Record "-" never merges, so every such download row gets a CSV row of its own.
                if (row_indx != -1 && row.ItemArray[0].ToString() != "-")
                {
                    params_ = generateTable.Rows[row_indx].ItemArray;
                    // Download column k (1 to 42) goes to CSV column k + 33; for example Date (1)
                    // goes to Date. (34), and Fresh Scale Damage (42) goes to column 75.
                    for (indx = 34; indx < 76; indx++)
                    {
                        params_[indx] = row.ItemArray[indx - 33].ToString().Replace('\r', ' ');
                        params_[indx] = params_[indx].ToString().Replace('\n', ' ');
                        params_[indx] = params_[indx].ToString().Replace(',', ' ');
                        // For the date column, the short date replaces the cleaned text.
                        if (indx == 34)
                        {
                            DateTime date = (DateTime)row.ItemArray[indx - 33];
                            params_[indx] = date.ToShortDateString();
                        }
                    }
                    // The merged row is removed and added again, so it moves to the end. For
                    // example, parasite rows R1, R2 and download rows R1, R3 come out in the order
                    // R2, merged R1, R3.
                    generateTable.Rows.RemoveAt(row_indx);
                    generateTable.Rows.Add(params_);
                }
                else
                {
                    // A download row without a matching parasite row gets its Record, empty text
                    // for the 33 other parasite columns, and its download values.
                    params_ = new object[76];

                    params_[0] = row.ItemArray[0];
                    for (indx = 1; indx < 34; indx++)
                    {
                        params_[indx] = "";
                    }
                    for (indx = 34; indx < 76; indx++)
                    {
                        params_[indx] = row.ItemArray[indx - 33].ToString().Replace('\r', ' ');
                        params_[indx] = params_[indx].ToString().Replace('\n', ' ').Replace(',', ' ');

                        if (indx == 34)
                        {
                            DateTime date = (DateTime)row.ItemArray[indx - 33];
                            params_[indx] = date.ToShortDateString();
                        }
                    }

                    generateTable.Rows.Add(params_);
                }
            }
            // The table is written out in its final row order.
            ExportToCSV(generateTable, fileName);
        }

        private int getIndexFromRecordID(DataTable table, string id)
        {
            // Linear scan that compares column 0 as text. It returns the first matching index, or
            // -1 when nothing matches, as on an empty table.
            int valToReturn = -1;
            int indx = 0;

            for (indx = 0; indx < table.Rows.Count; indx++)
            {
                if (table.Rows[indx].ItemArray[0].ToString() == id)
                {
                    valToReturn = indx;
                    break;
                }
            }
            return valToReturn;
        }

        public void ExportToCSV(DataTable dt, string fileName)
        {

            // Append is false, so an existing file is overwritten.
            StreamWriter sw = new StreamWriter(fileName, false);

            int iColCount = dt.Columns.Count;
            for (int i = 0; i < iColCount; i++)
            {
                // Writing a DataColumn writes its ColumnName, which makes the first line the
                // header.
                sw.Write(dt.Columns[i]);
                if (i < iColCount - 1)
                {
                    sw.Write(",");
                }
            }
            sw.Write(sw.NewLine);

            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 0; i < iColCount; i++)
                {


                    // Null values leave the field empty. Values are written unquoted, so any text
                    // that goes in must already be free of commas and line breaks.
                    if (!Convert.IsDBNull(dr[i]))
                    {
                        sw.Write(dr[i].ToString());

                    }
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                // Each row ends with the writer's NewLine, the platform line ending.
                sw.Write(sw.NewLine);
            }
            sw.Close();
        }

        private bool checkList(int[] list, int col)
        {
            // Returns true as soon as col is found in list, and false otherwise, including for an
            // empty list.
            foreach (int i in list)
            {
                if (i == col)
                {
                    return true;
                }
            }
            return false;
        }



        private void generateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the dialog, the merge or the file write is shown as a message
                // instead of leaving the handler.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = fieldNotes_settings.Default.workingDirectory;
                sfd.Filter = "CSV File (*.csv)|*.csv|Text File (*.txt)|*.txt";
                // The default name has no extension; the dialog adds the extension of the chosen
                // filter.
                sfd.FileName = "Lizard Field Notes";

                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    generateFieldNotesFile(sfd.FileName);
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void cleanManyLogFiles_but_Click(object sender, EventArgs e)
        {
            cleanMultipleFiles(fieldNotes_settings.Default.workingDirectory);
        }

        private void cleanSingleLogFile_but_Click(object sender, EventArgs e)
        {
            cleanSingleLogFile();
        }

        private void fieldNotes_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves the data and the settings, and No saves only the settings, so a changed
            // working directory is still kept. Cancel sets e.Cancel and the form stays open.
            if (FieldNotesSaved == false)
            {
                DialogResult result = MessageBox.Show("Do you want to save the changes you made?", "Sure?", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    saveDetails(fieldNotes_settings.Default.workingDirectory);
                    fieldNotes_settings.Default.Save();
                }
                else if (result == DialogResult.No)
                {
                    fieldNotes_settings.Default.Save();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                fieldNotes_settings.Default.Save();
            }
            
        }

        private void lizardFilter_tscombo_DropDownClosed(object sender, EventArgs e)
        {
            lizardFilter_tscombo.SelectedIndex = lizardFilter_tscombo.SelectedIndex;
        }


        private void changeWorkingDirectory()
        {
            if (FieldNotesSaved == false)
            {
                // Yes saves to the current folder before the switch, and No switches and drops the
                // unsaved changes along with the old tables. Cancel leaves everything as it was.
                DialogResult result = MessageBox.Show("Do you want to save your changes?", "Sure?", MessageBoxButtons.YesNoCancel);
                
                if (result == DialogResult.Yes)
                {
                    saveDetails(fieldNotes_settings.Default.workingDirectory);
                    searchUpdateWorkingDir();
                }
                else if (result == DialogResult.Cancel)
                {
                    // do nothing
                }
                else if (result == DialogResult.No)
                {
                    searchUpdateWorkingDir();
                }
            }
            else
            {
                searchUpdateWorkingDir();
            }

        }

        /// <summary>
        /// Returns with nothing changed when the dialog is cancelled. Otherwise it builds new
        /// DataSet, tables and binding sources, loads or creates "Field Notes.lfn" in the chosen
        /// folder and reapplies filters. The new tables' change events are hooked as the first
        /// ones are, so that edits set the change flags.
        /// </summary>
        private void searchUpdateWorkingDir()
        {
            folderBrowserDialog1.Description = "Select a folder to become the working directory.\r\n\r\nThis folder will be used to store the field notes file and log files.";

            // Show the FolderBrowserDialog.
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The setting changes at once and is written to disk when the form closes.
                fieldNotes_settings.Default.workingDirectory = folderBrowserDialog1.SelectedPath;
            }
            else
            {
                return;
            }

            //read in the data
            lizardFieldNotes_ds = new DataSet("Field Notes Dataset");
            lizardDownloadDetails_dt = new DataTable("Download Details Datatable");
            lizardParasiteInfo_dt = new DataTable("Parasite Info Datatable");
            lizardDownloadDetails_dt.RowChanged += new DataRowChangeEventHandler(this.lizardDownloadDetails_dt_RowChanged);
            lizardDownloadDetails_dt.RowDeleted += new DataRowChangeEventHandler(this.lizardDownloadDetails_dt_RowDeleted);
            lizardParasiteInfo_dt.RowChanged += new DataRowChangeEventHandler(this.lizardParasiteInfo_dt_RowChanged);
            lizardParasiteInfo_dt.RowDeleted += new DataRowChangeEventHandler(this.lizardParasiteInfo_dt_RowDeleted);

            lizardDownloadDetails_bs = new BindingSource();
            lizardParasiteInfo_bs = new BindingSource();

            lizardFieldNotes_ds.Tables.Add(lizardDownloadDetails_dt); // 0
            lizardFieldNotes_ds.Tables.Add(lizardParasiteInfo_dt); // 1

            lizardDownloadDetails_bs.DataSource = lizardDownloadDetails_dt;

            lizardParasiteInfo_bs.DataSource = lizardParasiteInfo_dt;

            configureDownloadDetailsDatatable();
            configureParasiteDatatable();

            // Add is used on a dataset made a few lines above, so the key is not there yet.
            lizardFieldNotes_ds.ExtendedProperties.Add("SearchPath", null);


            string fieldNotesPath = fieldNotes_settings.Default.workingDirectory + "\\Field Notes.lfn";
            FileInfo file = new FileInfo(fieldNotesPath);

            // Same read-or-create steps as in Load: read an existing file, or write a new one with
            // one blank record per table.
            if (file.Exists)   // then one exists, so use it
            {
                lizardFieldNotes_ds.Clear();
                lizardFieldNotes_ds.ExtendedProperties.Remove("SearchPath");
                lizardFieldNotes_ds.ReadXml(fieldNotesPath, XmlReadMode.ReadSchema);
                lizardFieldNotes_ds.ExtendedProperties.Remove("SearchPath");
                lizardFieldNotes_ds.ExtendedProperties["SearchPath"] = fieldNotes_settings.Default.workingDirectory;

                lizardDownloadDetails_dt.AcceptChanges();
                lizardParasiteInfo_dt.AcceptChanges();
            }
            else // create a new one
            {
                // The parasite tab is selected first so each table gets its blank row, and the
                // download tab ends up showing.
                tabControl1.SelectedIndex = 1;
                newRecord_but_Click(null, null);
                tabControl1.SelectedIndex = 0;
                newRecord_but_Click(null, null);

                lizardDownloadDetails_dt.AcceptChanges();
                lizardParasiteInfo_dt.AcceptChanges();

                lizardFieldNotes_ds.ExtendedProperties["SearchPath"] = fieldNotes_settings.Default.workingDirectory;
                lizardFieldNotes_ds.WriteXml(fieldNotesPath, XmlWriteMode.WriteSchema);
            }

            // The list is rebuilt from the new tables and then All is selected, so no filter
            // carries over from the old folder.
            lizardFilter_tscombo_DropDown(null, null);
            lizardFilter_tscombo.SelectedIndex = 0;

            // Reset last, after the events raised while loading.
            downloadDetailsChanged = false;
            parasiteInfoChanged = false;
            FieldNotesSaved = true;
        }

        private void changeWorkingDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            changeWorkingDirectory();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About and licence boxes are shown modally and get no data from this form.
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void licenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowLicence licence = new ShowLicence();
            licence.ShowDialog();
        }
    }
}
