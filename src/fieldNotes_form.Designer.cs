namespace Lizard_Activity_Meter___Data_Cleaner
{
    partial class fieldNotes_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fieldNotes_form));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFieldNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFieldNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.changeWorkingDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cleanLogFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cleanSingleLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.generateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.workingDir_stslbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.downloadDetails_tab = new System.Windows.Forms.TabPage();
            this.lizardDownloadDetails_dgv = new System.Windows.Forms.DataGridView();
            this.parasite_tab = new System.Windows.Forms.TabPage();
            this.lizardParasite_dgv = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lizardFilter_tslbl = new System.Windows.Forms.ToolStripLabel();
            this.lizardFilter_tscombo = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.dataEntry_but = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.newRecord_but = new System.Windows.Forms.ToolStripButton();
            this.deleteRecord_but = new System.Windows.Forms.ToolStripButton();
            this.undoChanges_but = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.cleanSingleLogFile_but = new System.Windows.Forms.ToolStripButton();
            this.cleanManyLogFiles_but = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.settings_but = new System.Windows.Forms.ToolStripButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.downloadDetails_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lizardDownloadDetails_dgv)).BeginInit();
            this.parasite_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lizardParasite_dgv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.actionsToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFieldNotesToolStripMenuItem,
            this.saveFieldNotesToolStripMenuItem,
            this.toolStripMenuItem3,
            this.changeWorkingDirectoryToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openFieldNotesToolStripMenuItem
            // 
            this.openFieldNotesToolStripMenuItem.Name = "openFieldNotesToolStripMenuItem";
            this.openFieldNotesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openFieldNotesToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.openFieldNotesToolStripMenuItem.Text = "Open Field Notes";
            this.openFieldNotesToolStripMenuItem.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveFieldNotesToolStripMenuItem
            // 
            this.saveFieldNotesToolStripMenuItem.Name = "saveFieldNotesToolStripMenuItem";
            this.saveFieldNotesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveFieldNotesToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.saveFieldNotesToolStripMenuItem.Text = "Save Field Notes";
            this.saveFieldNotesToolStripMenuItem.Click += new System.EventHandler(this.saveFieldNotesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(211, 6);
            // 
            // changeWorkingDirectoryToolStripMenuItem
            // 
            this.changeWorkingDirectoryToolStripMenuItem.Name = "changeWorkingDirectoryToolStripMenuItem";
            this.changeWorkingDirectoryToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.changeWorkingDirectoryToolStripMenuItem.Text = "Change Working Directory";
            this.changeWorkingDirectoryToolStripMenuItem.Click += new System.EventHandler(this.changeWorkingDirectoryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // actionsToolStripMenuItem
            // 
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cleanLogFilesToolStripMenuItem,
            this.cleanSingleLogFileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.generateToolStripMenuItem});
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.actionsToolStripMenuItem.Text = "Actions";
            // 
            // cleanLogFilesToolStripMenuItem
            // 
            this.cleanLogFilesToolStripMenuItem.Name = "cleanLogFilesToolStripMenuItem";
            this.cleanLogFilesToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.cleanLogFilesToolStripMenuItem.Text = "Clean Multiple Log Files";
            this.cleanLogFilesToolStripMenuItem.Click += new System.EventHandler(this.cleanLogFilesToolStripMenuItem_Click);
            // 
            // cleanSingleLogFileToolStripMenuItem
            // 
            this.cleanSingleLogFileToolStripMenuItem.Name = "cleanSingleLogFileToolStripMenuItem";
            this.cleanSingleLogFileToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.cleanSingleLogFileToolStripMenuItem.Text = "Clean Single Log File";
            this.cleanSingleLogFileToolStripMenuItem.Click += new System.EventHandler(this.cleanSingleLogFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 6);
            // 
            // generateToolStripMenuItem
            // 
            this.generateToolStripMenuItem.Name = "generateToolStripMenuItem";
            this.generateToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.generateToolStripMenuItem.Text = "Generate Field Notes File";
            this.generateToolStripMenuItem.Click += new System.EventHandler(this.generateToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.licenceToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // licenceToolStripMenuItem
            // 
            this.licenceToolStripMenuItem.Name = "licenceToolStripMenuItem";
            this.licenceToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.licenceToolStripMenuItem.Text = "Show Licence";
            this.licenceToolStripMenuItem.Click += new System.EventHandler(this.licenceToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.workingDir_stslbl});
            this.statusStrip1.Location = new System.Drawing.Point(0, 540);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // workingDir_stslbl
            // 
            this.workingDir_stslbl.Name = "workingDir_stslbl";
            this.workingDir_stslbl.Size = new System.Drawing.Size(142, 17);
            this.workingDir_stslbl.Text = "Curent Working Directory";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.downloadDetails_tab);
            this.tabControl1.Controls.Add(this.parasite_tab);
            this.tabControl1.Location = new System.Drawing.Point(12, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 472);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // downloadDetails_tab
            // 
            this.downloadDetails_tab.Controls.Add(this.lizardDownloadDetails_dgv);
            this.downloadDetails_tab.Location = new System.Drawing.Point(4, 22);
            this.downloadDetails_tab.Name = "downloadDetails_tab";
            this.downloadDetails_tab.Padding = new System.Windows.Forms.Padding(3);
            this.downloadDetails_tab.Size = new System.Drawing.Size(752, 446);
            this.downloadDetails_tab.TabIndex = 0;
            this.downloadDetails_tab.Text = "Lizard Download Details";
            this.downloadDetails_tab.UseVisualStyleBackColor = true;
            // 
            // lizardDownloadDetails_dgv
            // 
            this.lizardDownloadDetails_dgv.AllowUserToAddRows = false;
            this.lizardDownloadDetails_dgv.AllowUserToDeleteRows = false;
            this.lizardDownloadDetails_dgv.AllowUserToResizeRows = false;
            this.lizardDownloadDetails_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lizardDownloadDetails_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.lizardDownloadDetails_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lizardDownloadDetails_dgv.Location = new System.Drawing.Point(0, 0);
            this.lizardDownloadDetails_dgv.Name = "lizardDownloadDetails_dgv";
            this.lizardDownloadDetails_dgv.Size = new System.Drawing.Size(752, 446);
            this.lizardDownloadDetails_dgv.TabIndex = 0;
            // 
            // parasite_tab
            // 
            this.parasite_tab.Controls.Add(this.lizardParasite_dgv);
            this.parasite_tab.Location = new System.Drawing.Point(4, 22);
            this.parasite_tab.Name = "parasite_tab";
            this.parasite_tab.Padding = new System.Windows.Forms.Padding(3);
            this.parasite_tab.Size = new System.Drawing.Size(752, 446);
            this.parasite_tab.TabIndex = 1;
            this.parasite_tab.Text = "Lizard Parasite Information";
            this.parasite_tab.UseVisualStyleBackColor = true;
            // 
            // lizardParasite_dgv
            // 
            this.lizardParasite_dgv.AllowUserToAddRows = false;
            this.lizardParasite_dgv.AllowUserToDeleteRows = false;
            this.lizardParasite_dgv.AllowUserToResizeRows = false;
            this.lizardParasite_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lizardParasite_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lizardParasite_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lizardParasite_dgv.Location = new System.Drawing.Point(0, 0);
            this.lizardParasite_dgv.Name = "lizardParasite_dgv";
            this.lizardParasite_dgv.Size = new System.Drawing.Size(752, 446);
            this.lizardParasite_dgv.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator1,
            this.lizardFilter_tslbl,
            this.lizardFilter_tscombo,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.dataEntry_but,
            this.toolStripLabel3,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.newRecord_but,
            this.deleteRecord_but,
            this.undoChanges_but,
            this.toolStripLabel4,
            this.toolStripSeparator3,
            this.toolStripLabel5,
            this.cleanSingleLogFile_but,
            this.cleanManyLogFiles_but,
            this.toolStripLabel6,
            this.toolStripSeparator5,
            this.toolStripLabel7,
            this.settings_but});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 38);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.AutoSize = false;
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.open;
            this.openToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(40, 35);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.AutoSize = false;
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.save;
            this.saveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(40, 35);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // lizardFilter_tslbl
            // 
            this.lizardFilter_tslbl.Name = "lizardFilter_tslbl";
            this.lizardFilter_tslbl.Size = new System.Drawing.Size(85, 35);
            this.lizardFilter_tslbl.Text = "     Lizard Filter:";
            // 
            // lizardFilter_tscombo
            // 
            this.lizardFilter_tscombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lizardFilter_tscombo.Name = "lizardFilter_tscombo";
            this.lizardFilter_tscombo.Size = new System.Drawing.Size(121, 38);
            this.lizardFilter_tscombo.SelectedIndexChanged += new System.EventHandler(this.lizardFilter_tscombo_SelectedIndexChanged);
            this.lizardFilter_tscombo.DropDown += new System.EventHandler(this.lizardFilter_tscombo_DropDown);
            this.lizardFilter_tscombo.DropDownClosed += new System.EventHandler(this.lizardFilter_tscombo_DropDownClosed);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(10, 35);
            this.toolStripLabel2.Text = " ";
            // 
            // dataEntry_but
            // 
            this.dataEntry_but.AutoSize = false;
            this.dataEntry_but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dataEntry_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.Edit;
            this.dataEntry_but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dataEntry_but.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dataEntry_but.Name = "dataEntry_but";
            this.dataEntry_but.Size = new System.Drawing.Size(40, 35);
            this.dataEntry_but.Text = "Field Notes Data Entry";
            this.dataEntry_but.ToolTipText = "Data Entry Form for Lizard Download Details";
            this.dataEntry_but.Click += new System.EventHandler(this.dataEntry_but_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(10, 35);
            this.toolStripLabel3.Text = " ";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(10, 35);
            this.toolStripLabel1.Text = " ";
            // 
            // newRecord_but
            // 
            this.newRecord_but.AutoSize = false;
            this.newRecord_but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newRecord_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.addRecord;
            this.newRecord_but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newRecord_but.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newRecord_but.Name = "newRecord_but";
            this.newRecord_but.Size = new System.Drawing.Size(40, 35);
            this.newRecord_but.Text = "Add Record";
            this.newRecord_but.Click += new System.EventHandler(this.newRecord_but_Click);
            // 
            // deleteRecord_but
            // 
            this.deleteRecord_but.AutoSize = false;
            this.deleteRecord_but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteRecord_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.delete;
            this.deleteRecord_but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteRecord_but.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteRecord_but.Name = "deleteRecord_but";
            this.deleteRecord_but.Size = new System.Drawing.Size(40, 35);
            this.deleteRecord_but.Text = "Delete Record";
            this.deleteRecord_but.Click += new System.EventHandler(this.deleteRecord_but_Click);
            // 
            // undoChanges_but
            // 
            this.undoChanges_but.AutoSize = false;
            this.undoChanges_but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoChanges_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.undo;
            this.undoChanges_but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.undoChanges_but.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoChanges_but.Name = "undoChanges_but";
            this.undoChanges_but.Size = new System.Drawing.Size(40, 35);
            this.undoChanges_but.Text = "toolStripButton1";
            this.undoChanges_but.ToolTipText = "Undo Changes";
            this.undoChanges_but.Click += new System.EventHandler(this.undoChanges_but_Click);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(10, 35);
            this.toolStripLabel4.Text = " ";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(10, 35);
            this.toolStripLabel5.Text = " ";
            // 
            // cleanSingleLogFile_but
            // 
            this.cleanSingleLogFile_but.AutoSize = false;
            this.cleanSingleLogFile_but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cleanSingleLogFile_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.cleanSingle;
            this.cleanSingleLogFile_but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cleanSingleLogFile_but.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cleanSingleLogFile_but.Name = "cleanSingleLogFile_but";
            this.cleanSingleLogFile_but.Size = new System.Drawing.Size(40, 35);
            this.cleanSingleLogFile_but.Text = "Clean a Single Log File";
            this.cleanSingleLogFile_but.Click += new System.EventHandler(this.cleanSingleLogFile_but_Click);
            // 
            // cleanManyLogFiles_but
            // 
            this.cleanManyLogFiles_but.AutoSize = false;
            this.cleanManyLogFiles_but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cleanManyLogFiles_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.cleanMany;
            this.cleanManyLogFiles_but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cleanManyLogFiles_but.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cleanManyLogFiles_but.Name = "cleanManyLogFiles_but";
            this.cleanManyLogFiles_but.Size = new System.Drawing.Size(40, 35);
            this.cleanManyLogFiles_but.Text = "Clean Multiple Log Files";
            this.cleanManyLogFiles_but.Click += new System.EventHandler(this.cleanManyLogFiles_but_Click);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(10, 35);
            this.toolStripLabel6.Text = " ";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(10, 35);
            this.toolStripLabel7.Text = " ";
            // 
            // settings_but
            // 
            this.settings_but.AutoSize = false;
            this.settings_but.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.settings_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.settings;
            this.settings_but.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.settings_but.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.settings_but.Name = "settings_but";
            this.settings_but.Size = new System.Drawing.Size(40, 35);
            this.settings_but.Text = "Settings";
            this.settings_but.Click += new System.EventHandler(this.settings_but_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Select a folder to become the working directory.\\r\\n\\r\\nThis folder will be used t" +
    "o store the field notes file and log files.";
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // fieldNotes_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "fieldNotes_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lizard Field Notes";
            this.Load += new System.EventHandler(this.fieldNotes_form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fieldNotes_form_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.downloadDetails_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lizardDownloadDetails_dgv)).EndInit();
            this.parasite_tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lizardParasite_dgv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cleanLogFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage downloadDetails_tab;
        private System.Windows.Forms.TabPage parasite_tab;
        private System.Windows.Forms.ToolStripStatusLabel workingDir_stslbl;
        private System.Windows.Forms.DataGridView lizardDownloadDetails_dgv;
        private System.Windows.Forms.DataGridView lizardParasite_dgv;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem saveFieldNotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem openFieldNotesToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lizardFilter_tslbl;
        private System.Windows.Forms.ToolStripComboBox lizardFilter_tscombo;
        private System.Windows.Forms.ToolStripButton dataEntry_but;
        private System.Windows.Forms.ToolStripButton cleanSingleLogFile_but;
        private System.Windows.Forms.ToolStripButton settings_but;
        private System.Windows.Forms.ToolStripButton deleteRecord_but;
        private System.Windows.Forms.ToolStripButton newRecord_but;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton undoChanges_but;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton cleanManyLogFiles_but;
        private System.Windows.Forms.ToolStripMenuItem cleanSingleLogFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripMenuItem changeWorkingDirectoryToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
