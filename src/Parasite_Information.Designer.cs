namespace Lizard_Activity_Meter___Data_Cleaner
{
    partial class Parasite_Information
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parasite_Information));
            this.release_lbl = new System.Windows.Forms.Label();
            this.northing_lbl = new System.Windows.Forms.Label();
            this.easting_lbl = new System.Windows.Forms.Label();
            this.locError_lbl = new System.Windows.Forms.Label();
            this.locW_lbl = new System.Windows.Forms.Label();
            this.gpsOn_lbl = new System.Windows.Forms.Label();
            this.battStart_lbl = new System.Windows.Forms.Label();
            this.logFile_lbl = new System.Windows.Forms.Label();
            this.battEnd_lbl = new System.Windows.Forms.Label();
            this.gpsOff_lbl = new System.Windows.Forms.Label();
            this.behavior_lbl = new System.Windows.Forms.Label();
            this.antenna_lbl = new System.Windows.Forms.Label();
            this.gps_lbl = new System.Windows.Forms.Label();
            this.radioTag_lbl = new System.Windows.Forms.Label();
            this.lizardID_lbl = new System.Windows.Forms.Label();
            this.date_lbl = new System.Windows.Forms.Label();
            this.record_lbl = new System.Windows.Forms.Label();
            this.other_lbl = new System.Windows.Forms.Label();
            this.oRingsChanged_lbl = new System.Windows.Forms.Label();
            this.aerialFix_lbl = new System.Windows.Forms.Label();
            this.aerialOk_lbl = new System.Windows.Forms.Label();
            this.magnetFix_lbl = new System.Windows.Forms.Label();
            this.magnetOk_lbl = new System.Windows.Forms.Label();
            this.reedFix_lbl = new System.Windows.Forms.Label();
            this.reedSteps_lbl = new System.Windows.Forms.Label();
            this.sd_LRP_lbl = new System.Windows.Forms.Label();
            this.sd_LRA_lbl = new System.Windows.Forms.Label();
            this.sd_LLA_lbl = new System.Windows.Forms.Label();
            this.sd_TaVR_lbl = new System.Windows.Forms.Label();
            this.sd_TaVL_lbl = new System.Windows.Forms.Label();
            this.sd_TaDR_lbl = new System.Windows.Forms.Label();
            this.sd_TaDL_lbl = new System.Windows.Forms.Label();
            this.sd_TVR_lbl = new System.Windows.Forms.Label();
            this.sd_TVL_lbl = new System.Windows.Forms.Label();
            this.sd_TDR_lbl = new System.Windows.Forms.Label();
            this.sd_TDL_lbl = new System.Windows.Forms.Label();
            this.sd_HVR_lbl = new System.Windows.Forms.Label();
            this.sd_HVL_lbl = new System.Windows.Forms.Label();
            this.sd_HDR_lbl = new System.Windows.Forms.Label();
            this.sd_HDL_lbl = new System.Windows.Forms.Label();
            this.sd_LLP_lbl = new System.Windows.Forms.Label();
            this.record_txt = new System.Windows.Forms.TextBox();
            this.radioTag_txt = new System.Windows.Forms.TextBox();
            this.gps_txt = new System.Windows.Forms.TextBox();
            this.antenna_txt = new System.Windows.Forms.TextBox();
            this.behavAss_txt = new System.Windows.Forms.TextBox();
            this.gpsOff_txt = new System.Windows.Forms.TextBox();
            this.battEnd_txt = new System.Windows.Forms.TextBox();
            this.logFile_txt = new System.Windows.Forms.TextBox();
            this.battStart_txt = new System.Windows.Forms.TextBox();
            this.gpsOn_txt = new System.Windows.Forms.TextBox();
            this.releaseTime_txt = new System.Windows.Forms.TextBox();
            this.locW_txt = new System.Windows.Forms.TextBox();
            this.locError_txt = new System.Windows.Forms.TextBox();
            this.easting_txt = new System.Windows.Forms.TextBox();
            this.northing_txt = new System.Windows.Forms.TextBox();
            this.reedSteps_txt = new System.Windows.Forms.TextBox();
            this.reedFix_txt = new System.Windows.Forms.TextBox();
            this.magnetOK_txt = new System.Windows.Forms.TextBox();
            this.magnetFix_txt = new System.Windows.Forms.TextBox();
            this.aerialOk_txt = new System.Windows.Forms.TextBox();
            this.aerialFix_txt = new System.Windows.Forms.TextBox();
            this.oRingsChange_txt = new System.Windows.Forms.TextBox();
            this.encounterTime_txt = new System.Windows.Forms.TextBox();
            this.encounterTime_lbl = new System.Windows.Forms.Label();
            this.other_txt = new System.Windows.Forms.TextBox();
            this.sd_HDL_txt = new System.Windows.Forms.TextBox();
            this.sd_HDR_txt = new System.Windows.Forms.TextBox();
            this.sd_HVR_txt = new System.Windows.Forms.TextBox();
            this.sd_HVL_txt = new System.Windows.Forms.TextBox();
            this.sd_TDR_txt = new System.Windows.Forms.TextBox();
            this.sd_TDL_txt = new System.Windows.Forms.TextBox();
            this.sd_TVR_txt = new System.Windows.Forms.TextBox();
            this.sd_TVL_txt = new System.Windows.Forms.TextBox();
            this.sd_TaDR_txt = new System.Windows.Forms.TextBox();
            this.sd_TaDL_txt = new System.Windows.Forms.TextBox();
            this.sd_TaVR_txt = new System.Windows.Forms.TextBox();
            this.sd_TaVL_txt = new System.Windows.Forms.TextBox();
            this.sd_LLP_txt = new System.Windows.Forms.TextBox();
            this.sd_LLA_txt = new System.Windows.Forms.TextBox();
            this.sd_LRP_txt = new System.Windows.Forms.TextBox();
            this.sd_LRA_txt = new System.Windows.Forms.TextBox();
            this.freshSD_lbl = new System.Windows.Forms.Label();
            this.freshSD_txt = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.close_but = new System.Windows.Forms.Button();
            this.accept_but = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.browse_but = new System.Windows.Forms.Button();
            this.lastRec_but = new System.Windows.Forms.Button();
            this.prevRec_but = new System.Windows.Forms.Button();
            this.nextRec_but = new System.Windows.Forms.Button();
            this.undo_but = new System.Windows.Forms.Button();
            this.delete_but = new System.Windows.Forms.Button();
            this.add_but = new System.Windows.Forms.Button();
            this.firstRec_but = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.date_dtp = new System.Windows.Forms.DateTimePicker();
            this.scaleDamage_grp = new System.Windows.Forms.GroupBox();
            this.lizardId_combo = new System.Windows.Forms.ComboBox();
            this.recNum_lbl = new System.Windows.Forms.Label();
            this.scaleDamage_grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // release_lbl
            // 
            this.release_lbl.AutoSize = true;
            this.release_lbl.Location = new System.Drawing.Point(240, 227);
            this.release_lbl.Name = "release_lbl";
            this.release_lbl.Size = new System.Drawing.Size(72, 13);
            this.release_lbl.TabIndex = 65;
            this.release_lbl.Text = "Release Time";
            // 
            // northing_lbl
            // 
            this.northing_lbl.AutoSize = true;
            this.northing_lbl.Location = new System.Drawing.Point(360, 288);
            this.northing_lbl.Name = "northing_lbl";
            this.northing_lbl.Size = new System.Drawing.Size(47, 13);
            this.northing_lbl.TabIndex = 64;
            this.northing_lbl.Text = "Northing";
            // 
            // easting_lbl
            // 
            this.easting_lbl.AutoSize = true;
            this.easting_lbl.Location = new System.Drawing.Point(255, 288);
            this.easting_lbl.Name = "easting_lbl";
            this.easting_lbl.Size = new System.Drawing.Size(42, 13);
            this.easting_lbl.TabIndex = 63;
            this.easting_lbl.Text = "Easting";
            // 
            // locError_lbl
            // 
            this.locError_lbl.AutoSize = true;
            this.locError_lbl.Location = new System.Drawing.Point(133, 288);
            this.locError_lbl.Name = "locError_lbl";
            this.locError_lbl.Size = new System.Drawing.Size(73, 13);
            this.locError_lbl.TabIndex = 62;
            this.locError_lbl.Text = "Location Error";
            // 
            // locW_lbl
            // 
            this.locW_lbl.AutoSize = true;
            this.locW_lbl.Location = new System.Drawing.Point(31, 288);
            this.locW_lbl.Name = "locW_lbl";
            this.locW_lbl.Size = new System.Drawing.Size(62, 13);
            this.locW_lbl.TabIndex = 61;
            this.locW_lbl.Text = "Location W";
            // 
            // gpsOn_lbl
            // 
            this.gpsOn_lbl.Location = new System.Drawing.Point(126, 216);
            this.gpsOn_lbl.Name = "gpsOn_lbl";
            this.gpsOn_lbl.Size = new System.Drawing.Size(86, 27);
            this.gpsOn_lbl.TabIndex = 60;
            this.gpsOn_lbl.Text = "Lizard Logger On Time";
            this.gpsOn_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // battStart_lbl
            // 
            this.battStart_lbl.Location = new System.Drawing.Point(12, 216);
            this.battStart_lbl.Name = "battStart_lbl";
            this.battStart_lbl.Size = new System.Drawing.Size(100, 27);
            this.battStart_lbl.TabIndex = 59;
            this.battStart_lbl.Text = "Battery Start Voltage";
            this.battStart_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // logFile_lbl
            // 
            this.logFile_lbl.AutoSize = true;
            this.logFile_lbl.Location = new System.Drawing.Point(144, 167);
            this.logFile_lbl.Name = "logFile_lbl";
            this.logFile_lbl.Size = new System.Drawing.Size(23, 13);
            this.logFile_lbl.TabIndex = 58;
            this.logFile_lbl.Text = "File";
            // 
            // battEnd_lbl
            // 
            this.battEnd_lbl.Location = new System.Drawing.Point(226, 108);
            this.battEnd_lbl.Name = "battEnd_lbl";
            this.battEnd_lbl.Size = new System.Drawing.Size(96, 29);
            this.battEnd_lbl.TabIndex = 57;
            this.battEnd_lbl.Text = "Battery End Voltage";
            this.battEnd_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpsOff_lbl
            // 
            this.gpsOff_lbl.Location = new System.Drawing.Point(125, 106);
            this.gpsOff_lbl.Name = "gpsOff_lbl";
            this.gpsOff_lbl.Size = new System.Drawing.Size(86, 35);
            this.gpsOff_lbl.TabIndex = 56;
            this.gpsOff_lbl.Text = "Lizard Logger Off Time";
            this.gpsOff_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // behavior_lbl
            // 
            this.behavior_lbl.Location = new System.Drawing.Point(226, 53);
            this.behavior_lbl.Name = "behavior_lbl";
            this.behavior_lbl.Size = new System.Drawing.Size(96, 27);
            this.behavior_lbl.TabIndex = 55;
            this.behavior_lbl.Text = "Behavioral Assesment";
            this.behavior_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // antenna_lbl
            // 
            this.antenna_lbl.AutoSize = true;
            this.antenna_lbl.Location = new System.Drawing.Point(145, 63);
            this.antenna_lbl.Name = "antenna_lbl";
            this.antenna_lbl.Size = new System.Drawing.Size(47, 13);
            this.antenna_lbl.TabIndex = 54;
            this.antenna_lbl.Text = "Antenna";
            // 
            // gps_lbl
            // 
            this.gps_lbl.AutoSize = true;
            this.gps_lbl.Location = new System.Drawing.Point(48, 63);
            this.gps_lbl.Name = "gps_lbl";
            this.gps_lbl.Size = new System.Drawing.Size(29, 13);
            this.gps_lbl.TabIndex = 53;
            this.gps_lbl.Text = "GPS";
            // 
            // radioTag_lbl
            // 
            this.radioTag_lbl.AutoSize = true;
            this.radioTag_lbl.Location = new System.Drawing.Point(356, 9);
            this.radioTag_lbl.Name = "radioTag_lbl";
            this.radioTag_lbl.Size = new System.Drawing.Size(57, 13);
            this.radioTag_lbl.TabIndex = 52;
            this.radioTag_lbl.Text = "Radio Tag";
            // 
            // lizardID_lbl
            // 
            this.lizardID_lbl.AutoSize = true;
            this.lizardID_lbl.Location = new System.Drawing.Point(232, 9);
            this.lizardID_lbl.Name = "lizardID_lbl";
            this.lizardID_lbl.Size = new System.Drawing.Size(49, 13);
            this.lizardID_lbl.TabIndex = 51;
            this.lizardID_lbl.Text = "Lizard ID";
            // 
            // date_lbl
            // 
            this.date_lbl.AutoSize = true;
            this.date_lbl.Location = new System.Drawing.Point(113, 9);
            this.date_lbl.Name = "date_lbl";
            this.date_lbl.Size = new System.Drawing.Size(30, 13);
            this.date_lbl.TabIndex = 50;
            this.date_lbl.Text = "Date";
            // 
            // record_lbl
            // 
            this.record_lbl.AutoSize = true;
            this.record_lbl.Location = new System.Drawing.Point(21, 9);
            this.record_lbl.Name = "record_lbl";
            this.record_lbl.Size = new System.Drawing.Size(42, 13);
            this.record_lbl.TabIndex = 49;
            this.record_lbl.Text = "Record";
            // 
            // other_lbl
            // 
            this.other_lbl.AutoSize = true;
            this.other_lbl.Location = new System.Drawing.Point(181, 457);
            this.other_lbl.Name = "other_lbl";
            this.other_lbl.Size = new System.Drawing.Size(33, 13);
            this.other_lbl.TabIndex = 73;
            this.other_lbl.Text = "Other";
            // 
            // oRingsChanged_lbl
            // 
            this.oRingsChanged_lbl.AutoSize = true;
            this.oRingsChanged_lbl.Location = new System.Drawing.Point(234, 404);
            this.oRingsChanged_lbl.Name = "oRingsChanged_lbl";
            this.oRingsChanged_lbl.Size = new System.Drawing.Size(85, 13);
            this.oRingsChanged_lbl.TabIndex = 72;
            this.oRingsChanged_lbl.Text = "O-Rings Change";
            // 
            // aerialFix_lbl
            // 
            this.aerialFix_lbl.AutoSize = true;
            this.aerialFix_lbl.Location = new System.Drawing.Point(138, 404);
            this.aerialFix_lbl.Name = "aerialFix_lbl";
            this.aerialFix_lbl.Size = new System.Drawing.Size(63, 13);
            this.aerialFix_lbl.TabIndex = 71;
            this.aerialFix_lbl.Text = "Antenna Fix";
            // 
            // aerialOk_lbl
            // 
            this.aerialOk_lbl.AutoSize = true;
            this.aerialOk_lbl.Location = new System.Drawing.Point(30, 404);
            this.aerialOk_lbl.Name = "aerialOk_lbl";
            this.aerialOk_lbl.Size = new System.Drawing.Size(65, 13);
            this.aerialOk_lbl.TabIndex = 70;
            this.aerialOk_lbl.Text = "Antenna OK";
            // 
            // magnetFix_lbl
            // 
            this.magnetFix_lbl.AutoSize = true;
            this.magnetFix_lbl.Location = new System.Drawing.Point(354, 349);
            this.magnetFix_lbl.Name = "magnetFix_lbl";
            this.magnetFix_lbl.Size = new System.Drawing.Size(59, 13);
            this.magnetFix_lbl.TabIndex = 69;
            this.magnetFix_lbl.Text = "Magnet Fix";
            // 
            // magnetOk_lbl
            // 
            this.magnetOk_lbl.AutoSize = true;
            this.magnetOk_lbl.Location = new System.Drawing.Point(246, 349);
            this.magnetOk_lbl.Name = "magnetOk_lbl";
            this.magnetOk_lbl.Size = new System.Drawing.Size(61, 13);
            this.magnetOk_lbl.TabIndex = 68;
            this.magnetOk_lbl.Text = "Magnet OK";
            // 
            // reedFix_lbl
            // 
            this.reedFix_lbl.AutoSize = true;
            this.reedFix_lbl.Location = new System.Drawing.Point(145, 349);
            this.reedFix_lbl.Name = "reedFix_lbl";
            this.reedFix_lbl.Size = new System.Drawing.Size(49, 13);
            this.reedFix_lbl.TabIndex = 67;
            this.reedFix_lbl.Text = "Reed Fix";
            // 
            // reedSteps_lbl
            // 
            this.reedSteps_lbl.AutoSize = true;
            this.reedSteps_lbl.Location = new System.Drawing.Point(31, 349);
            this.reedSteps_lbl.Name = "reedSteps_lbl";
            this.reedSteps_lbl.Size = new System.Drawing.Size(63, 13);
            this.reedSteps_lbl.TabIndex = 66;
            this.reedSteps_lbl.Text = "Reed Steps";
            // 
            // sd_LRP_lbl
            // 
            this.sd_LRP_lbl.AutoSize = true;
            this.sd_LRP_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_LRP_lbl.Location = new System.Drawing.Point(58, 415);
            this.sd_LRP_lbl.Name = "sd_LRP_lbl";
            this.sd_LRP_lbl.Size = new System.Drawing.Size(97, 13);
            this.sd_LRP_lbl.TabIndex = 96;
            this.sd_LRP_lbl.Text = "Leg Right Posterior";
            // 
            // sd_LRA_lbl
            // 
            this.sd_LRA_lbl.AutoSize = true;
            this.sd_LRA_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_LRA_lbl.Location = new System.Drawing.Point(63, 389);
            this.sd_LRA_lbl.Name = "sd_LRA_lbl";
            this.sd_LRA_lbl.Size = new System.Drawing.Size(92, 13);
            this.sd_LRA_lbl.TabIndex = 95;
            this.sd_LRA_lbl.Text = "Leg Right Anterior";
            // 
            // sd_LLA_lbl
            // 
            this.sd_LLA_lbl.AutoSize = true;
            this.sd_LLA_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_LLA_lbl.Location = new System.Drawing.Point(70, 334);
            this.sd_LLA_lbl.Name = "sd_LLA_lbl";
            this.sd_LLA_lbl.Size = new System.Drawing.Size(85, 13);
            this.sd_LLA_lbl.TabIndex = 94;
            this.sd_LLA_lbl.Text = "Leg Left Anterior";
            // 
            // sd_TaVR_lbl
            // 
            this.sd_TaVR_lbl.AutoSize = true;
            this.sd_TaVR_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_TaVR_lbl.Location = new System.Drawing.Point(67, 308);
            this.sd_TaVR_lbl.Name = "sd_TaVR_lbl";
            this.sd_TaVR_lbl.Size = new System.Drawing.Size(88, 13);
            this.sd_TaVR_lbl.TabIndex = 93;
            this.sd_TaVR_lbl.Text = "Tail Ventral Right";
            // 
            // sd_TaVL_lbl
            // 
            this.sd_TaVL_lbl.AutoSize = true;
            this.sd_TaVL_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_TaVL_lbl.Location = new System.Drawing.Point(74, 282);
            this.sd_TaVL_lbl.Name = "sd_TaVL_lbl";
            this.sd_TaVL_lbl.Size = new System.Drawing.Size(81, 13);
            this.sd_TaVL_lbl.TabIndex = 92;
            this.sd_TaVL_lbl.Text = "Tail Ventral Left";
            // 
            // sd_TaDR_lbl
            // 
            this.sd_TaDR_lbl.AutoSize = true;
            this.sd_TaDR_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_TaDR_lbl.Location = new System.Drawing.Point(72, 256);
            this.sd_TaDR_lbl.Name = "sd_TaDR_lbl";
            this.sd_TaDR_lbl.Size = new System.Drawing.Size(83, 13);
            this.sd_TaDR_lbl.TabIndex = 91;
            this.sd_TaDR_lbl.Text = "Tail Dorso Right";
            // 
            // sd_TaDL_lbl
            // 
            this.sd_TaDL_lbl.AutoSize = true;
            this.sd_TaDL_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_TaDL_lbl.Location = new System.Drawing.Point(79, 230);
            this.sd_TaDL_lbl.Name = "sd_TaDL_lbl";
            this.sd_TaDL_lbl.Size = new System.Drawing.Size(76, 13);
            this.sd_TaDL_lbl.TabIndex = 90;
            this.sd_TaDL_lbl.Text = "Tail Dorso Left";
            // 
            // sd_TVR_lbl
            // 
            this.sd_TVR_lbl.AutoSize = true;
            this.sd_TVR_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_TVR_lbl.Location = new System.Drawing.Point(57, 204);
            this.sd_TVR_lbl.Name = "sd_TVR_lbl";
            this.sd_TVR_lbl.Size = new System.Drawing.Size(98, 13);
            this.sd_TVR_lbl.TabIndex = 89;
            this.sd_TVR_lbl.Text = "Torso Ventral Right";
            // 
            // sd_TVL_lbl
            // 
            this.sd_TVL_lbl.AutoSize = true;
            this.sd_TVL_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_TVL_lbl.Location = new System.Drawing.Point(64, 178);
            this.sd_TVL_lbl.Name = "sd_TVL_lbl";
            this.sd_TVL_lbl.Size = new System.Drawing.Size(91, 13);
            this.sd_TVL_lbl.TabIndex = 88;
            this.sd_TVL_lbl.Text = "Torso Ventral Left";
            // 
            // sd_TDR_lbl
            // 
            this.sd_TDR_lbl.AutoSize = true;
            this.sd_TDR_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_TDR_lbl.Location = new System.Drawing.Point(60, 152);
            this.sd_TDR_lbl.Name = "sd_TDR_lbl";
            this.sd_TDR_lbl.Size = new System.Drawing.Size(95, 13);
            this.sd_TDR_lbl.TabIndex = 87;
            this.sd_TDR_lbl.Text = "Torso Dorsal Right";
            // 
            // sd_TDL_lbl
            // 
            this.sd_TDL_lbl.AutoSize = true;
            this.sd_TDL_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_TDL_lbl.Location = new System.Drawing.Point(67, 126);
            this.sd_TDL_lbl.Name = "sd_TDL_lbl";
            this.sd_TDL_lbl.Size = new System.Drawing.Size(88, 13);
            this.sd_TDL_lbl.TabIndex = 86;
            this.sd_TDL_lbl.Text = "Torso Dorsal Left";
            // 
            // sd_HVR_lbl
            // 
            this.sd_HVR_lbl.AutoSize = true;
            this.sd_HVR_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_HVR_lbl.Location = new System.Drawing.Point(58, 100);
            this.sd_HVR_lbl.Name = "sd_HVR_lbl";
            this.sd_HVR_lbl.Size = new System.Drawing.Size(97, 13);
            this.sd_HVR_lbl.TabIndex = 85;
            this.sd_HVR_lbl.Text = "Head Ventral Right";
            // 
            // sd_HVL_lbl
            // 
            this.sd_HVL_lbl.AutoSize = true;
            this.sd_HVL_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_HVL_lbl.Location = new System.Drawing.Point(65, 74);
            this.sd_HVL_lbl.Name = "sd_HVL_lbl";
            this.sd_HVL_lbl.Size = new System.Drawing.Size(90, 13);
            this.sd_HVL_lbl.TabIndex = 84;
            this.sd_HVL_lbl.Text = "Head Ventral Left";
            // 
            // sd_HDR_lbl
            // 
            this.sd_HDR_lbl.AutoSize = true;
            this.sd_HDR_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_HDR_lbl.Location = new System.Drawing.Point(61, 48);
            this.sd_HDR_lbl.Name = "sd_HDR_lbl";
            this.sd_HDR_lbl.Size = new System.Drawing.Size(94, 13);
            this.sd_HDR_lbl.TabIndex = 83;
            this.sd_HDR_lbl.Text = "Head Dorsal Right";
            // 
            // sd_HDL_lbl
            // 
            this.sd_HDL_lbl.AutoSize = true;
            this.sd_HDL_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_HDL_lbl.Location = new System.Drawing.Point(68, 22);
            this.sd_HDL_lbl.Name = "sd_HDL_lbl";
            this.sd_HDL_lbl.Size = new System.Drawing.Size(87, 13);
            this.sd_HDL_lbl.TabIndex = 82;
            this.sd_HDL_lbl.Text = "Head Dorsal Left";
            // 
            // sd_LLP_lbl
            // 
            this.sd_LLP_lbl.AutoSize = true;
            this.sd_LLP_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sd_LLP_lbl.Location = new System.Drawing.Point(65, 360);
            this.sd_LLP_lbl.Name = "sd_LLP_lbl";
            this.sd_LLP_lbl.Size = new System.Drawing.Size(90, 13);
            this.sd_LLP_lbl.TabIndex = 81;
            this.sd_LLP_lbl.Text = "Leg Left Posterior";
            // 
            // record_txt
            // 
            this.record_txt.Location = new System.Drawing.Point(12, 25);
            this.record_txt.Name = "record_txt";
            this.record_txt.Size = new System.Drawing.Size(60, 20);
            this.record_txt.TabIndex = 0;
            // 
            // radioTag_txt
            // 
            this.radioTag_txt.Location = new System.Drawing.Point(334, 25);
            this.radioTag_txt.Name = "radioTag_txt";
            this.radioTag_txt.Size = new System.Drawing.Size(100, 20);
            this.radioTag_txt.TabIndex = 3;
            // 
            // gps_txt
            // 
            this.gps_txt.Location = new System.Drawing.Point(12, 79);
            this.gps_txt.Name = "gps_txt";
            this.gps_txt.Size = new System.Drawing.Size(100, 20);
            this.gps_txt.TabIndex = 4;
            // 
            // antenna_txt
            // 
            this.antenna_txt.Location = new System.Drawing.Point(118, 79);
            this.antenna_txt.Name = "antenna_txt";
            this.antenna_txt.Size = new System.Drawing.Size(100, 20);
            this.antenna_txt.TabIndex = 5;
            // 
            // behavAss_txt
            // 
            this.behavAss_txt.Location = new System.Drawing.Point(224, 79);
            this.behavAss_txt.Name = "behavAss_txt";
            this.behavAss_txt.Size = new System.Drawing.Size(98, 20);
            this.behavAss_txt.TabIndex = 6;
            // 
            // gpsOff_txt
            // 
            this.gpsOff_txt.Location = new System.Drawing.Point(118, 135);
            this.gpsOff_txt.Name = "gpsOff_txt";
            this.gpsOff_txt.Size = new System.Drawing.Size(100, 20);
            this.gpsOff_txt.TabIndex = 8;
            // 
            // battEnd_txt
            // 
            this.battEnd_txt.Location = new System.Drawing.Point(224, 135);
            this.battEnd_txt.Name = "battEnd_txt";
            this.battEnd_txt.Size = new System.Drawing.Size(100, 20);
            this.battEnd_txt.TabIndex = 9;
            // 
            // logFile_txt
            // 
            this.logFile_txt.Location = new System.Drawing.Point(12, 183);
            this.logFile_txt.Name = "logFile_txt";
            this.logFile_txt.Size = new System.Drawing.Size(309, 20);
            this.logFile_txt.TabIndex = 10;
            // 
            // battStart_txt
            // 
            this.battStart_txt.Location = new System.Drawing.Point(12, 242);
            this.battStart_txt.Name = "battStart_txt";
            this.battStart_txt.Size = new System.Drawing.Size(101, 20);
            this.battStart_txt.TabIndex = 12;
            // 
            // gpsOn_txt
            // 
            this.gpsOn_txt.Location = new System.Drawing.Point(119, 243);
            this.gpsOn_txt.Name = "gpsOn_txt";
            this.gpsOn_txt.Size = new System.Drawing.Size(101, 20);
            this.gpsOn_txt.TabIndex = 13;
            // 
            // releaseTime_txt
            // 
            this.releaseTime_txt.Location = new System.Drawing.Point(226, 242);
            this.releaseTime_txt.Name = "releaseTime_txt";
            this.releaseTime_txt.Size = new System.Drawing.Size(101, 20);
            this.releaseTime_txt.TabIndex = 14;
            // 
            // locW_txt
            // 
            this.locW_txt.Location = new System.Drawing.Point(12, 304);
            this.locW_txt.Name = "locW_txt";
            this.locW_txt.Size = new System.Drawing.Size(101, 20);
            this.locW_txt.TabIndex = 15;
            // 
            // locError_txt
            // 
            this.locError_txt.Location = new System.Drawing.Point(119, 304);
            this.locError_txt.Name = "locError_txt";
            this.locError_txt.Size = new System.Drawing.Size(101, 20);
            this.locError_txt.TabIndex = 16;
            // 
            // easting_txt
            // 
            this.easting_txt.Location = new System.Drawing.Point(226, 304);
            this.easting_txt.Name = "easting_txt";
            this.easting_txt.Size = new System.Drawing.Size(101, 20);
            this.easting_txt.TabIndex = 17;
            // 
            // northing_txt
            // 
            this.northing_txt.Location = new System.Drawing.Point(333, 304);
            this.northing_txt.Name = "northing_txt";
            this.northing_txt.Size = new System.Drawing.Size(101, 20);
            this.northing_txt.TabIndex = 18;
            // 
            // reedSteps_txt
            // 
            this.reedSteps_txt.Location = new System.Drawing.Point(12, 365);
            this.reedSteps_txt.Name = "reedSteps_txt";
            this.reedSteps_txt.Size = new System.Drawing.Size(101, 20);
            this.reedSteps_txt.TabIndex = 19;
            // 
            // reedFix_txt
            // 
            this.reedFix_txt.Location = new System.Drawing.Point(119, 365);
            this.reedFix_txt.Name = "reedFix_txt";
            this.reedFix_txt.Size = new System.Drawing.Size(101, 20);
            this.reedFix_txt.TabIndex = 20;
            // 
            // magnetOK_txt
            // 
            this.magnetOK_txt.Location = new System.Drawing.Point(226, 365);
            this.magnetOK_txt.Name = "magnetOK_txt";
            this.magnetOK_txt.Size = new System.Drawing.Size(101, 20);
            this.magnetOK_txt.TabIndex = 21;
            // 
            // magnetFix_txt
            // 
            this.magnetFix_txt.Location = new System.Drawing.Point(333, 365);
            this.magnetFix_txt.Name = "magnetFix_txt";
            this.magnetFix_txt.Size = new System.Drawing.Size(101, 20);
            this.magnetFix_txt.TabIndex = 22;
            // 
            // aerialOk_txt
            // 
            this.aerialOk_txt.Location = new System.Drawing.Point(12, 420);
            this.aerialOk_txt.Name = "aerialOk_txt";
            this.aerialOk_txt.Size = new System.Drawing.Size(101, 20);
            this.aerialOk_txt.TabIndex = 23;
            // 
            // aerialFix_txt
            // 
            this.aerialFix_txt.Location = new System.Drawing.Point(119, 420);
            this.aerialFix_txt.Name = "aerialFix_txt";
            this.aerialFix_txt.Size = new System.Drawing.Size(101, 20);
            this.aerialFix_txt.TabIndex = 24;
            // 
            // oRingsChange_txt
            // 
            this.oRingsChange_txt.Location = new System.Drawing.Point(226, 420);
            this.oRingsChange_txt.Name = "oRingsChange_txt";
            this.oRingsChange_txt.Size = new System.Drawing.Size(101, 20);
            this.oRingsChange_txt.TabIndex = 25;
            // 
            // encounterTime_txt
            // 
            this.encounterTime_txt.Location = new System.Drawing.Point(12, 135);
            this.encounterTime_txt.Name = "encounterTime_txt";
            this.encounterTime_txt.Size = new System.Drawing.Size(100, 20);
            this.encounterTime_txt.TabIndex = 7;
            // 
            // encounterTime_lbl
            // 
            this.encounterTime_lbl.AutoSize = true;
            this.encounterTime_lbl.Location = new System.Drawing.Point(21, 119);
            this.encounterTime_lbl.Name = "encounterTime_lbl";
            this.encounterTime_lbl.Size = new System.Drawing.Size(82, 13);
            this.encounterTime_lbl.TabIndex = 129;
            this.encounterTime_lbl.Text = "Encounter Time";
            // 
            // other_txt
            // 
            this.other_txt.Location = new System.Drawing.Point(12, 473);
            this.other_txt.Name = "other_txt";
            this.other_txt.Size = new System.Drawing.Size(422, 20);
            this.other_txt.TabIndex = 26;
            // 
            // sd_HDL_txt
            // 
            this.sd_HDL_txt.Location = new System.Drawing.Point(161, 19);
            this.sd_HDL_txt.Name = "sd_HDL_txt";
            this.sd_HDL_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_HDL_txt.TabIndex = 0;
            // 
            // sd_HDR_txt
            // 
            this.sd_HDR_txt.Location = new System.Drawing.Point(161, 45);
            this.sd_HDR_txt.Name = "sd_HDR_txt";
            this.sd_HDR_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_HDR_txt.TabIndex = 1;
            // 
            // sd_HVR_txt
            // 
            this.sd_HVR_txt.Location = new System.Drawing.Point(161, 97);
            this.sd_HVR_txt.Name = "sd_HVR_txt";
            this.sd_HVR_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_HVR_txt.TabIndex = 3;
            // 
            // sd_HVL_txt
            // 
            this.sd_HVL_txt.Location = new System.Drawing.Point(161, 71);
            this.sd_HVL_txt.Name = "sd_HVL_txt";
            this.sd_HVL_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_HVL_txt.TabIndex = 2;
            // 
            // sd_TDR_txt
            // 
            this.sd_TDR_txt.Location = new System.Drawing.Point(161, 149);
            this.sd_TDR_txt.Name = "sd_TDR_txt";
            this.sd_TDR_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_TDR_txt.TabIndex = 5;
            // 
            // sd_TDL_txt
            // 
            this.sd_TDL_txt.Location = new System.Drawing.Point(161, 123);
            this.sd_TDL_txt.Name = "sd_TDL_txt";
            this.sd_TDL_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_TDL_txt.TabIndex = 4;
            // 
            // sd_TVR_txt
            // 
            this.sd_TVR_txt.Location = new System.Drawing.Point(161, 201);
            this.sd_TVR_txt.Name = "sd_TVR_txt";
            this.sd_TVR_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_TVR_txt.TabIndex = 7;
            // 
            // sd_TVL_txt
            // 
            this.sd_TVL_txt.Location = new System.Drawing.Point(161, 175);
            this.sd_TVL_txt.Name = "sd_TVL_txt";
            this.sd_TVL_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_TVL_txt.TabIndex = 6;
            // 
            // sd_TaDR_txt
            // 
            this.sd_TaDR_txt.Location = new System.Drawing.Point(161, 253);
            this.sd_TaDR_txt.Name = "sd_TaDR_txt";
            this.sd_TaDR_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_TaDR_txt.TabIndex = 9;
            // 
            // sd_TaDL_txt
            // 
            this.sd_TaDL_txt.Location = new System.Drawing.Point(161, 227);
            this.sd_TaDL_txt.Name = "sd_TaDL_txt";
            this.sd_TaDL_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_TaDL_txt.TabIndex = 8;
            // 
            // sd_TaVR_txt
            // 
            this.sd_TaVR_txt.Location = new System.Drawing.Point(161, 305);
            this.sd_TaVR_txt.Name = "sd_TaVR_txt";
            this.sd_TaVR_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_TaVR_txt.TabIndex = 11;
            // 
            // sd_TaVL_txt
            // 
            this.sd_TaVL_txt.Location = new System.Drawing.Point(161, 279);
            this.sd_TaVL_txt.Name = "sd_TaVL_txt";
            this.sd_TaVL_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_TaVL_txt.TabIndex = 10;
            // 
            // sd_LLP_txt
            // 
            this.sd_LLP_txt.Location = new System.Drawing.Point(161, 357);
            this.sd_LLP_txt.Name = "sd_LLP_txt";
            this.sd_LLP_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_LLP_txt.TabIndex = 13;
            // 
            // sd_LLA_txt
            // 
            this.sd_LLA_txt.Location = new System.Drawing.Point(161, 331);
            this.sd_LLA_txt.Name = "sd_LLA_txt";
            this.sd_LLA_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_LLA_txt.TabIndex = 12;
            // 
            // sd_LRP_txt
            // 
            this.sd_LRP_txt.Location = new System.Drawing.Point(161, 412);
            this.sd_LRP_txt.Name = "sd_LRP_txt";
            this.sd_LRP_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_LRP_txt.TabIndex = 15;
            // 
            // sd_LRA_txt
            // 
            this.sd_LRA_txt.Location = new System.Drawing.Point(161, 386);
            this.sd_LRA_txt.Name = "sd_LRA_txt";
            this.sd_LRA_txt.Size = new System.Drawing.Size(118, 20);
            this.sd_LRA_txt.TabIndex = 14;
            // 
            // freshSD_lbl
            // 
            this.freshSD_lbl.AutoSize = true;
            this.freshSD_lbl.Location = new System.Drawing.Point(120, 445);
            this.freshSD_lbl.Name = "freshSD_lbl";
            this.freshSD_lbl.Size = new System.Drawing.Size(76, 13);
            this.freshSD_lbl.TabIndex = 151;
            this.freshSD_lbl.Text = "Fresh Damage";
            // 
            // freshSD_txt
            // 
            this.freshSD_txt.Location = new System.Drawing.Point(6, 461);
            this.freshSD_txt.Name = "freshSD_txt";
            this.freshSD_txt.Size = new System.Drawing.Size(305, 20);
            this.freshSD_txt.TabIndex = 16;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // close_but
            // 
            this.close_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_but.CausesValidation = false;
            this.close_but.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_but.Location = new System.Drawing.Point(697, 527);
            this.close_but.Name = "close_but";
            this.close_but.Size = new System.Drawing.Size(75, 23);
            this.close_but.TabIndex = 37;
            this.close_but.Text = "Close";
            this.toolTip1.SetToolTip(this.close_but, "Close Without Saving");
            this.close_but.UseVisualStyleBackColor = true;
            this.close_but.Click += new System.EventHandler(this.close_but_Click);
            // 
            // accept_but
            // 
            this.accept_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.accept_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.accept_but.FlatAppearance.BorderSize = 0;
            this.accept_but.Location = new System.Drawing.Point(616, 527);
            this.accept_but.Name = "accept_but";
            this.accept_but.Size = new System.Drawing.Size(75, 23);
            this.accept_but.TabIndex = 36;
            this.accept_but.Text = "Apply";
            this.toolTip1.SetToolTip(this.accept_but, "Save Changes");
            this.accept_but.UseVisualStyleBackColor = true;
            this.accept_but.Click += new System.EventHandler(this.accept_but_Click);
            // 
            // browse_but
            // 
            this.browse_but.Location = new System.Drawing.Point(327, 181);
            this.browse_but.Name = "browse_but";
            this.browse_but.Size = new System.Drawing.Size(24, 23);
            this.browse_but.TabIndex = 11;
            this.browse_but.Text = "...";
            this.toolTip1.SetToolTip(this.browse_but, "Browse for a log file");
            this.browse_but.UseVisualStyleBackColor = true;
            this.browse_but.Click += new System.EventHandler(this.browse_but_Click);
            // 
            // lastRec_but
            // 
            this.lastRec_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lastRec_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lastRec_but.FlatAppearance.BorderSize = 0;
            this.lastRec_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lastRec_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.last_arrow;
            this.lastRec_but.Location = new System.Drawing.Point(198, 518);
            this.lastRec_but.Name = "lastRec_but";
            this.lastRec_but.Size = new System.Drawing.Size(36, 32);
            this.lastRec_but.TabIndex = 32;
            this.toolTip1.SetToolTip(this.lastRec_but, "Last Record");
            this.lastRec_but.UseVisualStyleBackColor = true;
            this.lastRec_but.Click += new System.EventHandler(this.lastRec_but_Click);
            // 
            // prevRec_but
            // 
            this.prevRec_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prevRec_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.prevRec_but.FlatAppearance.BorderSize = 0;
            this.prevRec_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prevRec_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.back_arrow;
            this.prevRec_but.Location = new System.Drawing.Point(50, 518);
            this.prevRec_but.Name = "prevRec_but";
            this.prevRec_but.Size = new System.Drawing.Size(36, 32);
            this.prevRec_but.TabIndex = 30;
            this.toolTip1.SetToolTip(this.prevRec_but, "Previous Record");
            this.prevRec_but.UseVisualStyleBackColor = true;
            this.prevRec_but.Click += new System.EventHandler(this.prevRec_but_Click);
            // 
            // nextRec_but
            // 
            this.nextRec_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nextRec_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.nextRec_but.FlatAppearance.BorderSize = 0;
            this.nextRec_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextRec_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.next_arrow;
            this.nextRec_but.Location = new System.Drawing.Point(160, 518);
            this.nextRec_but.Name = "nextRec_but";
            this.nextRec_but.Size = new System.Drawing.Size(36, 32);
            this.nextRec_but.TabIndex = 31;
            this.toolTip1.SetToolTip(this.nextRec_but, "Next Record");
            this.nextRec_but.UseVisualStyleBackColor = true;
            this.nextRec_but.Click += new System.EventHandler(this.nextRec_but_Click);
            // 
            // undo_but
            // 
            this.undo_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.undo_but.CausesValidation = false;
            this.undo_but.FlatAppearance.BorderSize = 0;
            this.undo_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.undo_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.undo;
            this.undo_but.Location = new System.Drawing.Point(398, 518);
            this.undo_but.Name = "undo_but";
            this.undo_but.Size = new System.Drawing.Size(36, 32);
            this.undo_but.TabIndex = 35;
            this.toolTip1.SetToolTip(this.undo_but, "Undo Changes");
            this.undo_but.UseVisualStyleBackColor = true;
            this.undo_but.Click += new System.EventHandler(this.undo_but_Click);
            // 
            // delete_but
            // 
            this.delete_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.delete_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.delete_but.CausesValidation = false;
            this.delete_but.FlatAppearance.BorderSize = 0;
            this.delete_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.delete;
            this.delete_but.Location = new System.Drawing.Point(321, 518);
            this.delete_but.Name = "delete_but";
            this.delete_but.Size = new System.Drawing.Size(36, 32);
            this.delete_but.TabIndex = 34;
            this.toolTip1.SetToolTip(this.delete_but, "Delete Record");
            this.delete_but.UseVisualStyleBackColor = true;
            this.delete_but.Click += new System.EventHandler(this.delete_but_Click);
            // 
            // add_but
            // 
            this.add_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.add_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.add_but.FlatAppearance.BorderSize = 0;
            this.add_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.add_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.addRecord;
            this.add_but.Location = new System.Drawing.Point(283, 518);
            this.add_but.Name = "add_but";
            this.add_but.Size = new System.Drawing.Size(36, 32);
            this.add_but.TabIndex = 33;
            this.toolTip1.SetToolTip(this.add_but, "New Record");
            this.add_but.UseVisualStyleBackColor = true;
            this.add_but.Click += new System.EventHandler(this.add_but_Click);
            // 
            // firstRec_but
            // 
            this.firstRec_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.firstRec_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.firstRec_but.FlatAppearance.BorderSize = 0;
            this.firstRec_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firstRec_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.firstArrow;
            this.firstRec_but.Location = new System.Drawing.Point(12, 518);
            this.firstRec_but.Name = "firstRec_but";
            this.firstRec_but.Size = new System.Drawing.Size(36, 32);
            this.firstRec_but.TabIndex = 29;
            this.toolTip1.SetToolTip(this.firstRec_but, "First Record");
            this.firstRec_but.UseVisualStyleBackColor = true;
            this.firstRec_but.Click += new System.EventHandler(this.firstRec_but_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // date_dtp
            // 
            this.date_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_dtp.Location = new System.Drawing.Point(78, 25);
            this.date_dtp.Name = "date_dtp";
            this.date_dtp.Size = new System.Drawing.Size(100, 20);
            this.date_dtp.TabIndex = 1;
            // 
            // scaleDamage_grp
            // 
            this.scaleDamage_grp.Controls.Add(this.sd_HDL_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_LLP_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_HDL_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_HDR_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_HVL_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_HVR_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_TDL_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_TDR_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_TVL_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_TVR_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_TaDL_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_TaDR_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_TaVL_lbl);
            this.scaleDamage_grp.Controls.Add(this.freshSD_lbl);
            this.scaleDamage_grp.Controls.Add(this.freshSD_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TaVR_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_LLA_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_LRP_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_LRA_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_LRA_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_LRP_lbl);
            this.scaleDamage_grp.Controls.Add(this.sd_LLP_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_HDR_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_LLA_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_HVL_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TaVR_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_HVR_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TaVL_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TDL_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TaDR_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TDR_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TaDL_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TVL_txt);
            this.scaleDamage_grp.Controls.Add(this.sd_TVR_txt);
            this.scaleDamage_grp.Location = new System.Drawing.Point(455, 12);
            this.scaleDamage_grp.Name = "scaleDamage_grp";
            this.scaleDamage_grp.Size = new System.Drawing.Size(317, 509);
            this.scaleDamage_grp.TabIndex = 28;
            this.scaleDamage_grp.TabStop = false;
            this.scaleDamage_grp.Text = "Scale Damage";
            // 
            // lizardId_combo
            // 
            this.lizardId_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lizardId_combo.FormattingEnabled = true;
            this.lizardId_combo.Location = new System.Drawing.Point(184, 25);
            this.lizardId_combo.Name = "lizardId_combo";
            this.lizardId_combo.Size = new System.Drawing.Size(144, 21);
            this.lizardId_combo.TabIndex = 2;
            // 
            // recNum_lbl
            // 
            this.recNum_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.recNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.recNum_lbl.Location = new System.Drawing.Point(92, 524);
            this.recNum_lbl.Name = "recNum_lbl";
            this.recNum_lbl.Size = new System.Drawing.Size(62, 21);
            this.recNum_lbl.TabIndex = 218;
            this.recNum_lbl.Text = "9999/9999";
            this.recNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Parasite_Information
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.CancelButton = this.close_but;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.firstRec_but);
            this.Controls.Add(this.lizardId_combo);
            this.Controls.Add(this.scaleDamage_grp);
            this.Controls.Add(this.date_dtp);
            this.Controls.Add(this.browse_but);
            this.Controls.Add(this.close_but);
            this.Controls.Add(this.add_but);
            this.Controls.Add(this.delete_but);
            this.Controls.Add(this.undo_but);
            this.Controls.Add(this.accept_but);
            this.Controls.Add(this.recNum_lbl);
            this.Controls.Add(this.nextRec_but);
            this.Controls.Add(this.prevRec_but);
            this.Controls.Add(this.lastRec_but);
            this.Controls.Add(this.other_txt);
            this.Controls.Add(this.encounterTime_txt);
            this.Controls.Add(this.encounterTime_lbl);
            this.Controls.Add(this.oRingsChange_txt);
            this.Controls.Add(this.aerialFix_txt);
            this.Controls.Add(this.aerialOk_txt);
            this.Controls.Add(this.magnetFix_txt);
            this.Controls.Add(this.magnetOK_txt);
            this.Controls.Add(this.reedFix_txt);
            this.Controls.Add(this.reedSteps_txt);
            this.Controls.Add(this.northing_txt);
            this.Controls.Add(this.easting_txt);
            this.Controls.Add(this.locError_txt);
            this.Controls.Add(this.locW_txt);
            this.Controls.Add(this.releaseTime_txt);
            this.Controls.Add(this.gpsOn_txt);
            this.Controls.Add(this.battStart_txt);
            this.Controls.Add(this.logFile_txt);
            this.Controls.Add(this.battEnd_txt);
            this.Controls.Add(this.gpsOff_txt);
            this.Controls.Add(this.behavAss_txt);
            this.Controls.Add(this.antenna_txt);
            this.Controls.Add(this.gps_txt);
            this.Controls.Add(this.radioTag_txt);
            this.Controls.Add(this.record_txt);
            this.Controls.Add(this.other_lbl);
            this.Controls.Add(this.oRingsChanged_lbl);
            this.Controls.Add(this.aerialFix_lbl);
            this.Controls.Add(this.aerialOk_lbl);
            this.Controls.Add(this.magnetFix_lbl);
            this.Controls.Add(this.magnetOk_lbl);
            this.Controls.Add(this.reedFix_lbl);
            this.Controls.Add(this.reedSteps_lbl);
            this.Controls.Add(this.release_lbl);
            this.Controls.Add(this.northing_lbl);
            this.Controls.Add(this.easting_lbl);
            this.Controls.Add(this.locError_lbl);
            this.Controls.Add(this.locW_lbl);
            this.Controls.Add(this.gpsOn_lbl);
            this.Controls.Add(this.battStart_lbl);
            this.Controls.Add(this.logFile_lbl);
            this.Controls.Add(this.battEnd_lbl);
            this.Controls.Add(this.gpsOff_lbl);
            this.Controls.Add(this.behavior_lbl);
            this.Controls.Add(this.antenna_lbl);
            this.Controls.Add(this.gps_lbl);
            this.Controls.Add(this.radioTag_lbl);
            this.Controls.Add(this.lizardID_lbl);
            this.Controls.Add(this.date_lbl);
            this.Controls.Add(this.record_lbl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Parasite_Information";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Entry - Download Details";
            this.Load += new System.EventHandler(this.Download_Details_Data_Entry_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Parasite_Information_FormClosing);
            this.scaleDamage_grp.ResumeLayout(false);
            this.scaleDamage_grp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label release_lbl;
        private System.Windows.Forms.Label northing_lbl;
        private System.Windows.Forms.Label easting_lbl;
        private System.Windows.Forms.Label locError_lbl;
        private System.Windows.Forms.Label locW_lbl;
        private System.Windows.Forms.Label gpsOn_lbl;
        private System.Windows.Forms.Label battStart_lbl;
        private System.Windows.Forms.Label logFile_lbl;
        private System.Windows.Forms.Label battEnd_lbl;
        private System.Windows.Forms.Label gpsOff_lbl;
        private System.Windows.Forms.Label behavior_lbl;
        private System.Windows.Forms.Label antenna_lbl;
        private System.Windows.Forms.Label gps_lbl;
        private System.Windows.Forms.Label radioTag_lbl;
        private System.Windows.Forms.Label lizardID_lbl;
        private System.Windows.Forms.Label date_lbl;
        private System.Windows.Forms.Label record_lbl;
        private System.Windows.Forms.Label other_lbl;
        private System.Windows.Forms.Label oRingsChanged_lbl;
        private System.Windows.Forms.Label aerialFix_lbl;
        private System.Windows.Forms.Label aerialOk_lbl;
        private System.Windows.Forms.Label magnetFix_lbl;
        private System.Windows.Forms.Label magnetOk_lbl;
        private System.Windows.Forms.Label reedFix_lbl;
        private System.Windows.Forms.Label reedSteps_lbl;
        private System.Windows.Forms.Label sd_LRP_lbl;
        private System.Windows.Forms.Label sd_LRA_lbl;
        private System.Windows.Forms.Label sd_LLA_lbl;
        private System.Windows.Forms.Label sd_TaVR_lbl;
        private System.Windows.Forms.Label sd_TaVL_lbl;
        private System.Windows.Forms.Label sd_TaDR_lbl;
        private System.Windows.Forms.Label sd_TaDL_lbl;
        private System.Windows.Forms.Label sd_TVR_lbl;
        private System.Windows.Forms.Label sd_TVL_lbl;
        private System.Windows.Forms.Label sd_TDR_lbl;
        private System.Windows.Forms.Label sd_TDL_lbl;
        private System.Windows.Forms.Label sd_HVR_lbl;
        private System.Windows.Forms.Label sd_HVL_lbl;
        private System.Windows.Forms.Label sd_HDR_lbl;
        private System.Windows.Forms.Label sd_HDL_lbl;
        private System.Windows.Forms.Label sd_LLP_lbl;
        private System.Windows.Forms.TextBox record_txt;
        private System.Windows.Forms.TextBox radioTag_txt;
        private System.Windows.Forms.TextBox gps_txt;
        private System.Windows.Forms.TextBox antenna_txt;
        private System.Windows.Forms.TextBox behavAss_txt;
        private System.Windows.Forms.TextBox gpsOff_txt;
        private System.Windows.Forms.TextBox battEnd_txt;
        private System.Windows.Forms.TextBox logFile_txt;
        private System.Windows.Forms.TextBox battStart_txt;
        private System.Windows.Forms.TextBox gpsOn_txt;
        private System.Windows.Forms.TextBox releaseTime_txt;
        private System.Windows.Forms.TextBox locW_txt;
        private System.Windows.Forms.TextBox locError_txt;
        private System.Windows.Forms.TextBox easting_txt;
        private System.Windows.Forms.TextBox northing_txt;
        private System.Windows.Forms.TextBox reedSteps_txt;
        private System.Windows.Forms.TextBox reedFix_txt;
        private System.Windows.Forms.TextBox magnetOK_txt;
        private System.Windows.Forms.TextBox magnetFix_txt;
        private System.Windows.Forms.TextBox aerialOk_txt;
        private System.Windows.Forms.TextBox aerialFix_txt;
        private System.Windows.Forms.TextBox oRingsChange_txt;
        private System.Windows.Forms.TextBox encounterTime_txt;
        private System.Windows.Forms.Label encounterTime_lbl;
        private System.Windows.Forms.TextBox other_txt;
        private System.Windows.Forms.TextBox sd_HDL_txt;
        private System.Windows.Forms.TextBox sd_HDR_txt;
        private System.Windows.Forms.TextBox sd_HVR_txt;
        private System.Windows.Forms.TextBox sd_HVL_txt;
        private System.Windows.Forms.TextBox sd_TDR_txt;
        private System.Windows.Forms.TextBox sd_TDL_txt;
        private System.Windows.Forms.TextBox sd_TVR_txt;
        private System.Windows.Forms.TextBox sd_TVL_txt;
        private System.Windows.Forms.TextBox sd_TaDR_txt;
        private System.Windows.Forms.TextBox sd_TaDL_txt;
        private System.Windows.Forms.TextBox sd_TaVR_txt;
        private System.Windows.Forms.TextBox sd_TaVL_txt;
        private System.Windows.Forms.TextBox sd_LLP_txt;
        private System.Windows.Forms.TextBox sd_LLA_txt;
        private System.Windows.Forms.TextBox sd_LRP_txt;
        private System.Windows.Forms.TextBox sd_LRA_txt;
        private System.Windows.Forms.Label freshSD_lbl;
        private System.Windows.Forms.TextBox freshSD_txt;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button close_but;
        private System.Windows.Forms.Button accept_but;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button browse_but;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DateTimePicker date_dtp;
        private System.Windows.Forms.GroupBox scaleDamage_grp;
        private System.Windows.Forms.ComboBox lizardId_combo;
        private System.Windows.Forms.Button lastRec_but;
        private System.Windows.Forms.Button prevRec_but;
        private System.Windows.Forms.Button nextRec_but;
        private System.Windows.Forms.Button firstRec_but;
        private System.Windows.Forms.Label recNum_lbl;
        private System.Windows.Forms.Button undo_but;
        private System.Windows.Forms.Button delete_but;
        private System.Windows.Forms.Button add_but;
    }
}
