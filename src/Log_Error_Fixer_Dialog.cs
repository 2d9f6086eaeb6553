/*
 * A modal editor for one flagged problem in a parsed log file. The caller passes the file as one
 * string array of fields per line. The constructors record which line, cell or segment is wrong.
 * Load copies every line into a DataTable shown in the grid and locks every row except the flagged
 * ones. Edits only ever change that table: cleared fields become DBNull, and Undo rebuilds the
 * table from the untouched input. OK runs validate on the flagged row and, if it passes, converts
 * the table back into fixedFile for the caller and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    /// <summary>
    /// Rows of the grid and rows of the table are used interchangeably by index throughout, so grid
    /// row n must always be table row n and file line n.
    /// </summary>
    public class Log_Error_Fixer_Dialog : Form
    {
        private IContainer components = null;
        private Button ok_but;
        private Button cancel_but;
        private Label problem_lbl;
        private DataGridView edit_data_grid;
        private Button deleteLine_but;
        private Button gotoError_but;
        private Button revert_but;
        private Button autoFix_but;
        private Button rightShift_but;
        private Button deleteGPS_but;
        private Button deleteSelected_but;
        private ToolTip toolTip1;
        private Label timeDiff_lbl;

        /// <summary>
        /// Used only to note, when OK is accepted, that the last change was an Auto Fix.
        /// </summary>
        Message_logger logFileWriter = new Message_logger();


        /// <summary>
        /// The grid's data source and the single place edits are held; a "deleted" field is a cell
        /// set to DBNull, so the row count never changes. Undo replaces it with a new table.
        /// </summary>
        DataTable table = new DataTable();
        /// <summary>
        /// Stays null until OK passes validation; then it holds one array per input line, with
        /// cleared fields dropped.
        /// </summary>
        public string[][] fixedFile;
        /// <summary>
        /// Only read, to fill the table on Load and Undo and to size fixedFile, so Undo can always
        /// return to the original values.
        /// </summary>
        string[][] file;

        private LogProblem problem;

        /// <summary>
        /// A value of -1 means unset. Load picks the editing mode from which of startLine, endLine
        /// and cell are set, and each constructor sets a different combination.
        /// </summary>
        private int startLine = -1;
        private int endLine = -1;
        private int cell=-1;
        private int suspectLine = -1;
        /// <summary>
        /// Shown only in the segment modes, through TimeSpan's default text form.
        /// </summary>
        private TimeSpan timeDiff = new TimeSpan();
        /// <summary>
        /// Appended to the day-month date field so validate can parse a full date.
        /// </summary>
        private int year;

        /// <summary>
        /// Set by Auto Fix and cleared by any later edit, Delete Line or Undo, so the log message
        /// on OK is written only when Auto Fix was the last change.
        /// </summary>
        bool userAutoFix = false;

        //There is an incorrect field Number
        public Log_Error_Fixer_Dialog(string[][] inputFile, int line, int _year)
        {
            // The reference is only kept; the table built in Load holds copies of the values.
            file = inputFile;
            // Setting the problem without cell or endLine makes Load unlock the whole flagged row.
            problem = LogProblem.NUMB_OF_FIELDS;
            InitializeComponent();

            // Needed because the date field of a 10-field line carries no year (see validate).
            year = _year;

            startLine = line;

            this.Text = "Field Number check.";
            problem_lbl.Text = "Wrong number of fields:\r\n\r\nThere should be 2 fields for a normal log, or 10 fields for a GPS log";
        }

        //Invalid data
        public Log_Error_Fixer_Dialog(string[][] inputFile, int line, int _cell, int _year, LogProblem _problem)
        {
            file = inputFile;
            InitializeComponent();

            startLine = line;
            cell = _cell;
  
            problem = _problem;
            
            year = _year;
            

            // Problem kinds with no case here keep the default title and the "Problem" label text
            // from InitializeComponent.
            switch(problem)
            {
                case (LogProblem.TEMP_PARSE):
                    this.Text = "Can Not Read Temperature";
                    problem_lbl.Text =
                        "A valid temperature can not be found in the selected cell.\r\n\r\n" +
                        "It is highly recomended to delete this line.";
                    break;
                case(LogProblem.STEP_PARSE):
                    this.Text = "Can Not Read Step Count";
                    problem_lbl.Text =
                        "A valid step count can not be found in the selected cell.\r\n\r\n" +
                        "It is highly recomended to delete this line.";
                    break;
                case (LogProblem.DATE_STAMP):
                    this.Text = "Can Not Read Date";
                    problem_lbl.Text = 
                        "A valid date can not be calculated from the selected cell.\r\n\r\n"+
                        "It is highly recomended to delete this line.";
                    break;
                case(LogProblem.TIME_STAMP):
                    this.Text = "Can Not Read Time";
                    problem_lbl.Text =
                        "A valid time can not be calculated from the selected cell.\r\n\r\n" +
                        "It is highly recomended to delete this line.";
                    break;
                case (LogProblem.EASTING):
                    this.Text = "Easting must be a number";
                    problem_lbl.Text =
                        "A valid Easting can not be found in the selected cell.\r\n\r\n" +
                        "It is highly recomended to delete this line.";
                    break;
                case(LogProblem.NORTHING):
                    this.Text = "Northing must be a number";
                    problem_lbl.Text =
                        "A valid Northing can not be found in the selected cell.\r\n\r\n" +
                        "It is highly recomended to delete this line.";
                    break;
                case(LogProblem.NAV_STATUS):
                    this.Text = "Incorrect Navigational Status";
                    problem_lbl.Text =
                        "A valid Navigational status can not be found in the selected cell.\r\n\r\n" +
                        "It is highly recomended to delete this line.";
                    break;
                case (LogProblem.HORIZ_ACCURACY):
                    this.Text = "Horizontal Accuracy must be a number";
                    problem_lbl.Text =
                        "A valid Horizontal Accuracy can not be found in the selected cell.\r\n\r\n" +
                        "It is highly recomended to delete this line.";
                    break;
            }


        }
       
        //A broken segment
        public Log_Error_Fixer_Dialog(string[][] inputFile,LogProblem _problem, int _startLine, int _endLine, int _suspectLine, int _year, TimeSpan timediff)
        {
            file = inputFile;
            InitializeComponent();

            startLine = _startLine;
            endLine = _endLine;
            year = _year;
            problem = _problem;
            // The suspect row is drawn yellow and is the row Go To Error jumps to and Auto Fix
            // clears.
            suspectLine = _suspectLine;

            timeDiff = timediff;

            this.Text = "Fix a broken segment";

            problem_lbl.Text = "A time mismatch has occured during the segment and a suspect line has been found.\r\n\r\nPlease confirm by deleting the bad line";

        }

        /// <summary>
        /// Segment variant with no suspect line: suspectLine stays -1, and Load, Go To Error and
        /// Auto Fix act on startLine or the block between startLine and endLine.
        /// </summary>
        public Log_Error_Fixer_Dialog(string[][] inputFile, LogProblem _problem, int _startLine, int _endLine, int _year, TimeSpan timediff)
        {
            file = inputFile;
            InitializeComponent();
            startLine = _startLine;
            endLine = _endLine;

            year = _year;
            problem = _problem;

            timeDiff = timediff;


            this.Text = "Fix a broken segment";

            problem_lbl.Text = "A time mismatch has occured during the segment and no suspect large temperature change was found.\r\n\r\nPlease delete the required lines";


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid forbids adding and deleting rows, which keeps grid and
        /// table rows aligned and makes deletion mean clearing cells. Enter presses OK and Escape
        /// presses Cancel, but neither button closes the form by itself; only their click handlers
        /// set DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.ok_but = new Button();
            this.cancel_but = new Button();
            this.problem_lbl = new Label();
            this.edit_data_grid = new DataGridView();
            this.deleteLine_but = new Button();
            this.gotoError_but = new Button();
            this.revert_but = new Button();
            this.autoFix_but = new Button();
            this.rightShift_but = new Button();
            this.deleteGPS_but = new Button();
            this.deleteSelected_but = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.timeDiff_lbl = new Label();
            ((ISupportInitialize)(this.edit_data_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // ok_but
            // 
            this.ok_but.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ok_but.Location = new Point(616, 527);
            this.ok_but.Name = "ok_but";
            this.ok_but.Size = new Size(75, 23);
            this.ok_but.TabIndex = 8;
            this.ok_but.Text = "OK";
            this.ok_but.UseVisualStyleBackColor = true;
            this.ok_but.Click += new EventHandler(this.ok_but_Click);
            // 
            // cancel_but
            // 
            this.cancel_but.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel_but.Location = new Point(697, 527);
            this.cancel_but.Name = "cancel_but";
            this.cancel_but.Size = new Size(75, 23);
            this.cancel_but.TabIndex = 9;
            this.cancel_but.Text = "Cancel";
            this.cancel_but.UseVisualStyleBackColor = true;
            this.cancel_but.Click += new EventHandler(this.cancel_but_Click);
            // 
            // problem_lbl
            // 
            this.problem_lbl.AutoSize = true;
            this.problem_lbl.Location = new Point(12, 9);
            this.problem_lbl.Name = "problem_lbl";
            this.problem_lbl.Size = new Size(45, 13);
            this.problem_lbl.TabIndex = 5;
            this.problem_lbl.Text = "Problem";
            // 
            // edit_data_grid
            // 
            this.edit_data_grid.AllowUserToAddRows = false;
            this.edit_data_grid.AllowUserToDeleteRows = false;
            this.edit_data_grid.AllowUserToResizeRows = false;
            this.edit_data_grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.edit_data_grid.BackgroundColor = SystemColors.Control;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.edit_data_grid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.edit_data_grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.edit_data_grid.Location = new Point(12, 55);
            this.edit_data_grid.Name = "edit_data_grid";
            this.edit_data_grid.RowHeadersVisible = false;
            this.edit_data_grid.Size = new Size(658, 454);
            this.edit_data_grid.TabIndex = 0;
            this.edit_data_grid.TabStop = false;
            this.edit_data_grid.CellValueChanged += new DataGridViewCellEventHandler(this.edit_data_grid_CellValueChanged);
            this.edit_data_grid.CellClick += new DataGridViewCellEventHandler(this.edit_data_grid_CellClick);
            // 
            // deleteLine_but
            // 
            this.deleteLine_but.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.deleteLine_but.Location = new Point(676, 147);
            this.deleteLine_but.Name = "deleteLine_but";
            this.deleteLine_but.Size = new Size(96, 23);
            this.deleteLine_but.TabIndex = 3;
            this.deleteLine_but.Text = "Delete Line";
            this.toolTip1.SetToolTip(this.deleteLine_but, "Deletes the whole line");
            this.deleteLine_but.UseVisualStyleBackColor = true;
            this.deleteLine_but.Click += new EventHandler(this.deleteLine_but_Click);
            // 
            // gotoError_but
            // 
            this.gotoError_but.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gotoError_but.Location = new Point(676, 55);
            this.gotoError_but.Name = "gotoError_but";
            this.gotoError_but.Size = new Size(96, 23);
            this.gotoError_but.TabIndex = 1;
            this.gotoError_but.Text = "Go To Error";
            this.toolTip1.SetToolTip(this.gotoError_but, "(Ctrl+G)");
            this.gotoError_but.UseVisualStyleBackColor = true;
            this.gotoError_but.Click += new EventHandler(this.gotoError_but_Click);
            // 
            // revert_but
            // 
            this.revert_but.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.revert_but.Location = new Point(676, 84);
            this.revert_but.Name = "revert_but";
            this.revert_but.Size = new Size(96, 23);
            this.revert_but.TabIndex = 2;
            this.revert_but.Text = "Undo";
            this.toolTip1.SetToolTip(this.revert_but, "(CTRL+Z)");
            this.revert_but.UseVisualStyleBackColor = true;
            this.revert_but.Click += new EventHandler(this.revert_but_Click);
            // 
            // autoFix_but
            // 
            this.autoFix_but.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.autoFix_but.Location = new Point(676, 300);
            this.autoFix_but.Name = "autoFix_but";
            this.autoFix_but.Size = new Size(96, 23);
            this.autoFix_but.TabIndex = 7;
            this.autoFix_but.Text = "Auto Fix";
            this.toolTip1.SetToolTip(this.autoFix_but, "Automatically deletes the required section or line");
            this.autoFix_but.UseVisualStyleBackColor = true;
            this.autoFix_but.Click += new EventHandler(this.autoFix_but_Click);
            // 
            // rightShift_but
            // 
            this.rightShift_but.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rightShift_but.Location = new Point(676, 271);
            this.rightShift_but.Name = "rightShift_but";
            this.rightShift_but.Size = new Size(96, 23);
            this.rightShift_but.TabIndex = 6;
            this.rightShift_but.Text = "Right Shift Fields";
            this.toolTip1.SetToolTip(this.rightShift_but, "Shifts the values one column to the right.");
            this.rightShift_but.UseVisualStyleBackColor = true;
            this.rightShift_but.Click += new EventHandler(this.rightShift_but_Click);
            // 
            // deleteGPS_but
            // 
            this.deleteGPS_but.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.deleteGPS_but.Location = new Point(676, 205);
            this.deleteGPS_but.Name = "deleteGPS_but";
            this.deleteGPS_but.Size = new Size(96, 23);
            this.deleteGPS_but.TabIndex = 5;
            this.deleteGPS_but.Text = "Delete GPS Log";
            this.toolTip1.SetToolTip(this.deleteGPS_but, "Deletes all but the temperature and step count");
            this.deleteGPS_but.UseVisualStyleBackColor = true;
            this.deleteGPS_but.Click += new EventHandler(this.deleteGPS_but_Click);
            // 
            // deleteSelected_but
            // 
            this.deleteSelected_but.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.deleteSelected_but.Location = new Point(676, 176);
            this.deleteSelected_but.Name = "deleteSelected_but";
            this.deleteSelected_but.Size = new Size(96, 23);
            this.deleteSelected_but.TabIndex = 4;
            this.deleteSelected_but.Text = "Delete Selection";
            this.deleteSelected_but.UseVisualStyleBackColor = true;
            this.deleteSelected_but.Click += new EventHandler(this.deleteSelected_but_Click);
            // 
            // timeDiff_lbl
            // 
            this.timeDiff_lbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.timeDiff_lbl.AutoSize = true;
            this.timeDiff_lbl.Location = new Point(12, 527);
            this.timeDiff_lbl.Name = "timeDiff_lbl";
            this.timeDiff_lbl.Size = new Size(68, 13);
            this.timeDiff_lbl.TabIndex = 9;
            this.timeDiff_lbl.Text = "Time Diff is...";
            // 
            // Log_Error_Fixer_Dialog
            // 
            this.AcceptButton = this.ok_but;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel_but;
            // Only Yes in cancel_but_Click closes the dialog, so the button carries no result.
            this.cancel_but.DialogResult = DialogResult.None;
            this.ClientSize = new Size(784, 562);
            this.Controls.Add(this.timeDiff_lbl);
            this.Controls.Add(this.deleteSelected_but);
            this.Controls.Add(this.deleteGPS_but);
            this.Controls.Add(this.rightShift_but);
            this.Controls.Add(this.autoFix_but);
            this.Controls.Add(this.revert_but);
            this.Controls.Add(this.gotoError_but);
            this.Controls.Add(this.deleteLine_but);
            this.Controls.Add(this.edit_data_grid);
            this.Controls.Add(this.problem_lbl);
            this.Controls.Add(this.cancel_but);
            this.Controls.Add(this.ok_but);
            this.KeyPreview = true;
            this.MinimumSize = new Size(800, 480);
            this.Name = "Log_Error_Fixer_Dialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Manual Log Fixing";
            this.Load += new EventHandler(this.Log_Error_Fixer_Dialog_Load);
            this.FormClosing += new FormClosingEventHandler(this.Log_Error_Fixer_Dialog_FormClosing);
            ((ISupportInitialize)(this.edit_data_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Builds fixedFile from the table, one entry per table row, so line indexes stay the same
        /// as in the input file. Each row keeps its values that were not cleared, in order, and a
        /// row whose cells were all cleared becomes a one-element array holding null rather than
        /// being removed.
        /// </summary>
        private void generateOutput()
        {
            // Sized from the input file because the table has exactly one row per input line.
            fixedFile = new string[file.Count()][];
            int count = 0;
            int rows = 0;
            foreach ( DataRow row in table.Rows)
            {
                count = 0;
                //count the number of items in this line
                foreach( object i in row.ItemArray)
                {
                    // Cells never filled also hold DBNull. A 2-field line loaded into the
                    // 10-column table has 8 DBNull cells, so the line [23.5, 120] comes back as
                    // ["23.5","120"]. An empty string, such as the one Right Shift leaves, is not
                    // DBNull and is kept as a field.
                    if(i != DBNull.Value)
                    {
                        count++;
                    }
                }
                
                string[] linearray = new string[count];
                // A fully cleared line keeps its slot as a one-element array whose only entry is
                // null.
                if(count == 0)
                {
                    fixedFile[rows] = new string[1];
                }
                else
                {
                    // item walks the row's cells and skips the cleared ones.
                    int item = 0;
                    for (int i = 0; i < count; i++)
                    {
                        // Ends because count was taken from the same row, so there are always
                        // enough non-DBNull cells still ahead.
                        while (row.ItemArray[item] == DBNull.Value)
                        {
                            item++;
                        }
                        linearray[i] = row.ItemArray[item++].ToString();

                        fixedFile[rows] = linearray;
                    }
                }
                rows++;
            }
        }

        /// <summary>
        /// Also called by Undo with a fresh table, so it must rebuild everything: columns, rows,
        /// locking, colours and the start position. The saved window placement is read here and
        /// written back in FormClosing.
        /// </summary>
        private void Log_Error_Fixer_Dialog_Load(object sender, EventArgs e)
        {
            this.Location = fieldNotes_settings.Default.fixerFormLocation;
            this.Size = fieldNotes_settings.Default.fixerFormSize;


            // Segment problems use a fixed 14-column layout that begins with a split date and
            // time. Every other problem uses the 10-field layout, widened to fit longer lines.
            if(problem == LogProblem.BAD_SEGMENT_FOUND_TEMP_CHANGE || problem == LogProblem.BAD_SEGMENT_NO_TEMP_CHANGE)
            {
                table.Columns.Add("Year");
                table.Columns.Add("Month");
                table.Columns.Add("Day");
                table.Columns.Add("Time");
                table.Columns.Add("Temperature");
                table.Columns.Add("Steps");
                table.Columns.Add("GPS Date");
                table.Columns.Add("GPS Time");
                table.Columns.Add("Easting");
                table.Columns.Add("Northing");
                table.Columns.Add("Navigational Status");
                table.Columns.Add("Horizontal Accuracy");
                table.Columns.Add("Horizontal Dilution of Precision");
                table.Columns.Add("Satellite Vehicles");
                foreach (string[] row in file)
                {                
                    // Values fill columns from the left, and any columns beyond the line's length
                    // get DBNull.
                    table.Rows.Add((object[])row);
                }
                edit_data_grid.DataSource = table;

                edit_data_grid.Columns[0].Width = 50;
                edit_data_grid.Columns[1].Width = 50;
                edit_data_grid.Columns[2].Width = 50;
                edit_data_grid.Columns[3].Width = 50;
                edit_data_grid.Columns[4].Width = 75;
                edit_data_grid.Columns[5].Width = 40;
                edit_data_grid.Columns[6].Width = 40;
                edit_data_grid.Columns[7].Width = 45;
                edit_data_grid.Columns[8].Width = 55;
                edit_data_grid.Columns[9].Width = 55;
                edit_data_grid.Columns[10].Width = 70;
                edit_data_grid.Columns[11].Width = 60;
                edit_data_grid.Columns[12].Width = 60;
                edit_data_grid.Columns[13].Width = 55;
            }
            else
            {
                table.Columns.Add("Temperature");
                table.Columns.Add("Steps");
                table.Columns.Add("Date");
                table.Columns.Add("Time");
                table.Columns.Add("Easting");
                table.Columns.Add("Northing");
                table.Columns.Add("Navigational Status");
                table.Columns.Add("Horizontal Accuracy");
                table.Columns.Add("Horizontal Dilution of Precision");
                table.Columns.Add("Satellite Vehicles");
                // Adds Unknown0, Unknown1 and so on until the widest line fits; for example, a
                // 12-field line adds two columns. Rows added earlier get DBNull in the new
                // columns.
                int unknownColumns = 0;
                foreach(string[] row in file)
                {
                    while (row.Count() > table.Columns.Count)
                    {
                        table.Columns.Add("Unknown" + unknownColumns);
                        unknownColumns++;
                    }

                    table.Rows.Add((object[])row);
                }

                edit_data_grid.DataSource = table;

                edit_data_grid.Columns[0].Width = 75;
                edit_data_grid.Columns[1].Width = 40;
                edit_data_grid.Columns[2].Width = 50;
                edit_data_grid.Columns[3].Width = 50;
                edit_data_grid.Columns[4].Width = 55;
                edit_data_grid.Columns[5].Width = 55;
                edit_data_grid.Columns[6].Width = 70;
                edit_data_grid.Columns[7].Width = 60;
                edit_data_grid.Columns[8].Width = 60;
                edit_data_grid.Columns[9].Width = 55;
            }

            

            // Sorting would reorder grid rows away from table row indexes, and the handlers use
            // the two interchangeably.
            foreach (DataGridViewColumn column in edit_data_grid.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Locks and greys every row first. The branches below then unlock only the flagged
            // row, cell or block.
            foreach (DataGridViewRow row in edit_data_grid.Rows)
            {
                row.ReadOnly = true;
                row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
            }

            // Single-row mode: only startLine is set.
            if(startLine != -1 && endLine == -1 && cell == -1 )
            {
                //edit one Row
                edit_data_grid.Rows[startLine].ReadOnly = false;
                edit_data_grid.Rows[startLine].DefaultCellStyle.BackColor = Color.White;


                // Jumping five rows past the target first makes the grid scroll so some lines
                // after it are visible. The second assignment then settles on the target itself;
                // for example, with startLine 40 it visits row 45 and then row 40.
                if (startLine + 5 < edit_data_grid.Rows.Count)
                {
                    edit_data_grid.CurrentCell = edit_data_grid.Rows[startLine + 5].Cells[0];
                }
                edit_data_grid.CurrentCell = edit_data_grid.Rows[startLine].Cells[0];

                timeDiff_lbl.Visible = false;
            }
            else if(startLine != -1 && endLine != -1 && cell == -1)
            {
                //edit rows between start and end

                //disable buttons that are only for wrong number of fields
                deleteGPS_but.Enabled = false;
                rightShift_but.Enabled = false;

                // Segment mode, from either segment constructor.
                timeDiff_lbl.Text = "The time difference was: " + timeDiff.ToString();
                

                // endLine is exclusive: with startLine 10 and endLine 15, rows 10 to 14 become
                // editable.
                int count = 0;
                count = startLine;
                for (; count < endLine; count++)
                {
                    edit_data_grid.Rows[count].ReadOnly = false;
                    edit_data_grid.Rows[count].DefaultCellStyle.BackColor = Color.White;
                }

                // The yellow overrides the white just applied, so the suspect row stands out
                // inside the editable block.
                if (problem == LogProblem.BAD_SEGMENT_FOUND_TEMP_CHANGE)
                {
                    

                    if (suspectLine + 5 < edit_data_grid.Rows.Count)
                    {
                        edit_data_grid.CurrentCell = edit_data_grid.Rows[suspectLine + 5].Cells[0];
                    }
                    edit_data_grid.CurrentCell = edit_data_grid.Rows[suspectLine].Cells[0];

                    edit_data_grid.Rows[suspectLine].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    if (startLine + 5 < edit_data_grid.Rows.Count)
                    {
                        edit_data_grid.CurrentCell = edit_data_grid.Rows[startLine + 5].Cells[0];
                    }
                    edit_data_grid.CurrentCell = edit_data_grid.Rows[startLine].Cells[0];
                }
            }
            else if(cell !=-1 && startLine != -1 && endLine == -1)
            {
                //edit one particular cell: the row is unlocked and its other cells locked one by one
                edit_data_grid.Rows[startLine].ReadOnly = false;
                foreach (DataGridViewCell rowCell in edit_data_grid.Rows[startLine].Cells)
                    rowCell.ReadOnly = rowCell.ColumnIndex != cell;
                // Only this cell turns white; the rest of the row keeps the grey row style.
                edit_data_grid.Rows[startLine].Cells[cell].Style.BackColor = Color.White;

                if (startLine + 5 < edit_data_grid.Rows.Count)
                {
                    edit_data_grid.CurrentCell = edit_data_grid.Rows[startLine + 5].Cells[0];
                }
                edit_data_grid.CurrentCell = edit_data_grid.Rows[startLine].Cells[cell];

                // Right shift and Delete GPS Log apply only to field-count problems.
                deleteGPS_but.Enabled = false;
                rightShift_but.Enabled = false;

                timeDiff_lbl.Visible = false;
            }

                 
          
        }

        /// <summary>
        /// If validate fails, the dialog stays open and fixedFile keeps its previous value.
        /// </summary>
        private void ok_but_Click(object sender, EventArgs e)
        {

            if(validate())
            {
                generateOutput();

                if (userAutoFix)
                {
                    logFileWriter.LogMessage("\t\tUser did an 'Auto Fix' for this problem");
                }

                // Closes the modal dialog; the caller then reads fixedFile.
                this.DialogResult = DialogResult.OK;
            }
            
        }

        /// <summary>
        /// Checks only the startLine row. It counts the non-empty cells and picks the rules by that
        /// count: 0 means the line was deleted and is accepted, 2 means temperature and steps, 10
        /// means a full GPS line, and 14 means the segment layout, where only the deletions are
        /// checked. Fields are read by fixed column index, so the values must sit in the leading
        /// columns. Each failure shows a message and returns false.
        /// </summary>
        private bool validate()
        {
            bool allOK = false;

            int count = 0;
            float fnum = 0;
            uint intnum = 0;
            DateTime datetime = new DateTime();
            String NavStatus = "";
            foreach (object item in table.Rows[startLine].ItemArray)
            {
                // DBNull converts to an empty string, so cleared cells and the empty string left
                // by Right Shift both count as empty. A 9-field line after Right Shift therefore
                // counts 9 and fails until column 2 is filled.
                if (item.ToString() != "")
                {
                    count++;
                }
            }

            if (count == 0)
            {
                allOK = true;
            }
            else if (count == 2)
            {
                // float.TryParse uses the current culture, so the decimal separator it accepts
                // depends on the machine settings.
                if (!float.TryParse(table.Rows[startLine].ItemArray[0].ToString(), out fnum))
                {
                    MessageBox.Show("Not a valid temperature");
                }
                else if (!uint.TryParse(table.Rows[startLine].ItemArray[1].ToString(), out intnum))
                {
                    MessageBox.Show("Not a valid step count");
                }
                else { allOK = true; }

            }
            else if (count == 10)
            {
                // Upper-cased before the comparison, and written back into the row on success, so
                // an entry of "g3" is saved as "G3".
                NavStatus = (table.Rows[startLine].ItemArray[6].ToString()).ToUpper();
                if (!float.TryParse(table.Rows[startLine].ItemArray[0].ToString(), out fnum))
                {
                    MessageBox.Show("Not a valid temperature");
                }
                else if (!uint.TryParse(table.Rows[startLine].ItemArray[1].ToString(), out intnum))
                {
                    MessageBox.Show("Not a valid step count");
                }
                else if (!DateTime.TryParseExact(table.Rows[startLine].ItemArray[2].ToString()+year.ToString(), "ddMMyyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.AssumeLocal, out datetime))
                {
                    MessageBox.Show("Not a valid date stamp");
                }
                else if (!DateTime.TryParseExact(table.Rows[startLine].ItemArray[3].ToString(), "Hms", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.AssumeLocal, out datetime))
                {
                    MessageBox.Show("Not a valid time stamp");
                }
                else if (!uint.TryParse(table.Rows[startLine].ItemArray[4].ToString(), out intnum))
                {
                    MessageBox.Show("Not a valid Easting");
                }
                else if (!uint.TryParse(table.Rows[startLine].ItemArray[5].ToString(), out intnum))
                {
                    MessageBox.Show("Not a valid Northing");
                }
                else if (!(NavStatus == "G3" || NavStatus == "G2" || NavStatus == "G1" || NavStatus == "NF"))
                {
                    MessageBox.Show("Not a valid Navigational Status Value");
                }
                else if (!uint.TryParse(table.Rows[startLine].ItemArray[7].ToString(), out intnum))
                {
                    MessageBox.Show("Not a valid Horizontal Accuracy");
                }
                else if (!float.TryParse(table.Rows[startLine].ItemArray[8].ToString(), out fnum))
                {
                    MessageBox.Show("Not a valid Horizontal Dilution of Precision");
                }
                else if (!uint.TryParse(table.Rows[startLine].ItemArray[9].ToString(), out intnum))
                {
                    MessageBox.Show("Not a valid Satellite Vehicles value");
                }
                else
                {
                    // Stores the upper-cased status so the output carries the normalised form.
                    table.Rows[startLine].SetField(6, NavStatus);
                    allOK = true;
                }

            }
            else if (count == 14)
            {
                // The suspect line counts as deleted when its first column is DBNull. If it is
                // not, the user can still confirm OK to keep it.
                if(problem == LogProblem.BAD_SEGMENT_FOUND_TEMP_CHANGE)
                {
                    //check if the line has actually been deleted
                    if(table.Rows[suspectLine].ItemArray[0] != DBNull.Value)
                    {
                        if (MessageBox.Show("Are you sure you want to continue without deleting the line?", "Sure", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            allOK = true;
                        }
                        else
                        {
                            allOK = false;
                        }
                    }
                    else
                    {
                        allOK = true;
                    }
                }

                if(problem == LogProblem.BAD_SEGMENT_NO_TEMP_CHANGE)
                {
                    //check if the lines have actually been deleted
                    int lineEntries = 0;
                    int rows = 0;
                    bool moreLeftAlone = false;
                    // Checks rows startLine+1 through endLine-2, the same range Auto Fix clears;
                    // with startLine 10 and endLine 15 that is rows 11 to 13. After an Auto Fix,
                    // no confirmation is asked.
                    for(rows = startLine+1; rows < endLine - 1; rows++)
                    {
                        for(lineEntries=0; lineEntries<table.Columns.Count; lineEntries++)
                        {
                            // Here only DBNull counts as cleared; an empty string still counts as
                            // a kept value.
                            if(table.Rows[rows].ItemArray[lineEntries] != DBNull.Value)
                            {
                                moreLeftAlone = true;
                            }
                        }
                    }

                    if (moreLeftAlone)
                    {
                        if (MessageBox.Show("Are you sure you want to continue without deleting the block.\r\n\r\nThe timestamps cannot be guaranteed for this section. Only click OK if the timestamp difference is small.", "Sure?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            allOK = true;
                        }
                        else
                        {
                            allOK = false;
                        }
                    }
                    else
                    {
                        allOK = true;
                    }
                }
                    
            }
            else
            {
                MessageBox.Show("Wrong number of fields");
            }

            return allOK;
        }

        /// <summary>
        /// Clears every column of each row that has a selected cell, as long as at least one cell
        /// in that row is editable. Rows that are fully locked are left alone. A row in single-cell
        /// mode can be wiped because its one open cell makes it qualify.
        /// </summary>
        private void deleteLine_but_Click(object sender, EventArgs e)
        {
            foreach(DataGridViewCell contents in edit_data_grid.SelectedCells)
            {
                // Moving the current cell makes CurrentRow the selected cell's row, and the check
                // and the clearing below rely on that.
                edit_data_grid.CurrentCell = edit_data_grid.Rows[contents.RowIndex].Cells[0];         
                

                int count = 0;
                bool rowOK = false;
                foreach (DataGridViewCell cell in edit_data_grid.Rows[edit_data_grid.CurrentRow.Index].Cells)
                {
                    if (cell.ReadOnly == false)
                    {
                        rowOK = true;
                    }

                }

                if(rowOK)
                {
                    count = 0;
                    for (; count < table.Columns.Count; count++)
                    {
                        table.Rows[edit_data_grid.CurrentRow.Index].SetField(count, DBNull.Value);
                    }

                    // A manual deletion means the result is no longer purely an Auto Fix.
                    userAutoFix = false;
                }

                
            }
        }

        private void edit_data_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the clicked cell for editing on a single click, with its text selected.
            edit_data_grid.BeginEdit(true);
        }

        private void cancel_but_Click(object sender, EventArgs e)
        {
            // Only Yes sets a closing result; fixedFile is then never built, so the caller gets
            // Cancel and no output.
            if (MessageBox.Show("Do you want to stop cleaning this file?", "Cleaning not complete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // Setting None keeps the dialog open.
                this.DialogResult = DialogResult.None;
            }
        }

        private void gotoError_but_Click(object sender, EventArgs e)
        {
            // Uses the same five-rows-ahead scroll as Load so the target line is shown with some
            // context after it.
            if (problem == LogProblem.BAD_SEGMENT_FOUND_TEMP_CHANGE)
            {


                if (suspectLine + 5 < edit_data_grid.Rows.Count)
                {
                    edit_data_grid.CurrentCell = edit_data_grid.Rows[suspectLine + 5].Cells[0];
                }
                edit_data_grid.CurrentCell = edit_data_grid.Rows[suspectLine].Cells[0];
            }
            else
            {
                if (startLine + 5 < edit_data_grid.Rows.Count)
                {
                    edit_data_grid.CurrentCell = edit_data_grid.Rows[startLine + 5].Cells[0];
                }
                edit_data_grid.CurrentCell = edit_data_grid.Rows[startLine].Cells[0];
            }
        }

        private void revert_but_Click(object sender, EventArgs e)
        {
            // A new table undoes every edit, not just the last one, because Load refills it from
            // the unchanged input.
            table = new DataTable();

            // Rerunning Load also restores the locking and colours and the saved window placement.
            Log_Error_Fixer_Dialog_Load(null, null);

            userAutoFix = false;
        }

        private void autoFix_but_Click(object sender, EventArgs e)
        {
            int count = 0; int row = 0;
            // Chooses what to clear by problem: the flagged line for field and value problems, the
            // suspect line when one was found, or the inner block of the segment otherwise.
            if(problem != LogProblem.BAD_SEGMENT_NO_TEMP_CHANGE)
            {
                if(problem != LogProblem.BAD_SEGMENT_FOUND_TEMP_CHANGE)
                {
                    //delete the line
                    for (count = 0; count < table.Columns.Count; count++)
                    {
                        table.Rows[startLine].SetField(count, DBNull.Value);
                    }
                }
                else
                {
                    //delete that suspect line
                    for (count = 0; count < table.Columns.Count; count++)
                    {
                        table.Rows[suspectLine].SetField(count, DBNull.Value);
                    }
                }
            }
            else
            {
                //delete all the lines within that block.
                for(row = startLine+1; row<endLine-1; row ++)
                {
                    for (count = 0; count < table.Columns.Count; count++)
                    {
                        table.Rows[row].SetField(count, DBNull.Value);
                    }
                }
            }

            // Set after the clearing, so the flag ends up true even if clearing the cells raised
            // change events.
            userAutoFix = true;

        }

        private void edit_data_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //a manual edit means the fix is no longer an automatic one
            userAutoFix = false;
        }

        private void Log_Error_Fixer_Dialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the placement that Load reads the next time the dialog opens.
            fieldNotes_settings.Default.fixerFormLocation = this.Location;
            fieldNotes_settings.Default.fixerFormSize = this.Size;
        }

        private void rightShift_but_Click(object sender, EventArgs e)
        {
            // Only the exact 10-column and 14-column layouts can be shifted; a table widened with
            // Unknown columns is left unchanged. Copying runs from the highest index down so each
            // value is read before it is overwritten. The value in the last column is lost, and
            // column 2 is set to an empty string for the user to fill, for example a missing date
            // on a 9-field line.
            if (table.Columns.Count == 10)
            {
                table.Rows[startLine].SetField(9, table.Rows[startLine].ItemArray[8]);
                table.Rows[startLine].SetField(8, table.Rows[startLine].ItemArray[7]);
                table.Rows[startLine].SetField(7, table.Rows[startLine].ItemArray[6]);
                table.Rows[startLine].SetField(6, table.Rows[startLine].ItemArray[5]);
                table.Rows[startLine].SetField(5, table.Rows[startLine].ItemArray[4]);
                table.Rows[startLine].SetField(4, table.Rows[startLine].ItemArray[3]);
                table.Rows[startLine].SetField(3, table.Rows[startLine].ItemArray[2]);
                table.Rows[startLine].SetField(2, "");
            }
            else if (table.Columns.Count == 14)
            {
                table.Rows[startLine].SetField(13, table.Rows[startLine].ItemArray[12]);
                table.Rows[startLine].SetField(12, table.Rows[startLine].ItemArray[11]);
                table.Rows[startLine].SetField(11, table.Rows[startLine].ItemArray[10]);
                table.Rows[startLine].SetField(10, table.Rows[startLine].ItemArray[9]);
                table.Rows[startLine].SetField(9, table.Rows[startLine].ItemArray[8]);
                table.Rows[startLine].SetField(8, table.Rows[startLine].ItemArray[7]);
                table.Rows[startLine].SetField(7, table.Rows[startLine].ItemArray[6]);
                table.Rows[startLine].SetField(6, table.Rows[startLine].ItemArray[5]);
                table.Rows[startLine].SetField(5, table.Rows[startLine].ItemArray[4]);
                table.Rows[startLine].SetField(4, table.Rows[startLine].ItemArray[3]);
                table.Rows[startLine].SetField(3, table.Rows[startLine].ItemArray[2]);
                table.Rows[startLine].SetField(2, "");
            }

            // Redraws the grid so the moved values show at once.
            edit_data_grid.Refresh();
        }

        /// <summary>
        /// Keeps only columns 0 and 1, which are temperature and steps in the 10-column layout, on
        /// the flagged row.
        /// </summary>
        private void deleteGPS_but_Click(object sender, EventArgs e)
        {
            int count = 0;
            for (count = 2; count < table.Columns.Count; count++)
            {
                table.Rows[startLine].SetField(count, DBNull.Value);
            }

        }

        /// <summary>
        /// Runs before the grid and its text box see the key, so the keys handled here are consumed
        /// even while a cell is being typed in.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool hasItBeenDone = false;
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)edit_data_grid.EditingControl;
            switch (keyData)
            {
                case Keys.Control | Keys.V:
                    {
                        hasItBeenDone = true;
                        // Outside edit mode, Ctrl+V does nothing but is still consumed.
                        if (tb != null)
                        {
                            tb.Paste(Clipboard.GetText());
                        }
                        break;
                    }
                case Keys.Control | Keys.C:
                    {
                        hasItBeenDone = true;
                        // The clipboard takes no empty text, so an empty cell or selection copies
                        // nothing.
                        if (tb == null)
                        {
                            if (edit_data_grid.CurrentCell.Value.ToString() != "")
                                Clipboard.SetText(edit_data_grid.CurrentCell.Value.ToString());
                        }
                        else if (tb.SelectedText != "")
                        {
                            Clipboard.SetText(tb.SelectedText);
                        }
                        break;
                    }
                case Keys.Control | Keys.X:
                    {
                        hasItBeenDone = true;
                        // The selected text goes to the clipboard, and then the whole table cell
                        // is set to DBNull, so a cut empties the entire field.
                        if (tb != null && tb.SelectedText != "")
                        {
                            Clipboard.SetText(tb.SelectedText);
                            table.Rows[edit_data_grid.CurrentRow.Index].SetField(edit_data_grid.CurrentCell.ColumnIndex, System.DBNull.Value);
                        }
                        break;
                    }
                // Delete is taken over even while typing, so it clears every selected editable
                // cell rather than one character.
                case Keys.Delete:
                    {
                        deleteSelected_but_Click(null, null);
                        hasItBeenDone = true;
                        break;
                    }
                // Ctrl+Z is the full Undo, which restores the original line values.
                case Keys.Control | Keys.Z:
                    {
                        revert_but_Click(null, null);
                        hasItBeenDone = true;
                        break;
                    }
                case Keys.Control | Keys.G:
                    {
                        gotoError_but_Click(null, null);
                        hasItBeenDone = true;
                        break;
                    }

            }
            // Returning true marks the key as handled; any other key follows the normal
            // processing.
            if (hasItBeenDone)
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

        }

        /// <summary>
        /// A cell's ReadOnly also reflects its row's read-only setting, so only unlocked cells are
        /// cleared. The grid row index is used directly as the table row index.
        /// </summary>
        private void deleteSelected_but_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewCell contents in edit_data_grid.SelectedCells)
            {
                if(!contents.ReadOnly)
                {
                    table.Rows[contents.RowIndex].SetField(contents.ColumnIndex, DBNull.Value);
                }

                
            }
        }
    }
}
