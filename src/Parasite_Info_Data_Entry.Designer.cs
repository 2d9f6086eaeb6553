using System;
using System.Data;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    public class Parasite_Info_Data_Entry : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parasite_Info_Data_Entry));
            this.recNum_lbl = new System.Windows.Forms.Label();
            this.radioTag_txt = new System.Windows.Forms.TextBox();
            this.record_txt = new System.Windows.Forms.TextBox();
            this.radioTag_lbl = new System.Windows.Forms.Label();
            this.lizardID_lbl = new System.Windows.Forms.Label();
            this.date_lbl = new System.Windows.Forms.Label();
            this.record_lbl = new System.Windows.Forms.Label();
            this.gpsError_lbl = new System.Windows.Forms.Label();
            this.northing_lbl = new System.Windows.Forms.Label();
            this.easting_lbl = new System.Windows.Forms.Label();
            this.sex_lbl = new System.Windows.Forms.Label();
            this.gpsError_txt = new System.Windows.Forms.TextBox();
            this.northing_txt = new System.Windows.Forms.TextBox();
            this.easting_txt = new System.Windows.Forms.TextBox();
            this.sex_txt = new System.Windows.Forms.TextBox();
            this.weight_txt = new System.Windows.Forms.TextBox();
            this.weight_lbl = new System.Windows.Forms.Label();
            this.snoutVentLength_txt = new System.Windows.Forms.TextBox();
            this.snoutVentLength_lbl = new System.Windows.Forms.Label();
            this.hyNymEng_txt = new System.Windows.Forms.TextBox();
            this.hyNymEng_lbl = new System.Windows.Forms.Label();
            this.hyNym_txt = new System.Windows.Forms.TextBox();
            this.hyNym_lbl = new System.Windows.Forms.Label();
            this.limEng_txt = new System.Windows.Forms.TextBox();
            this.limLarv_txt = new System.Windows.Forms.TextBox();
            this.hyEng_txt = new System.Windows.Forms.TextBox();
            this.hyLarv_txt = new System.Windows.Forms.TextBox();
            this.limEng_lbl = new System.Windows.Forms.Label();
            this.limLarv_lbl = new System.Windows.Forms.Label();
            this.hyEng_lbl = new System.Windows.Forms.Label();
            this.hyLarv_lbl = new System.Windows.Forms.Label();
            this.activity_txt = new System.Windows.Forms.TextBox();
            this.active_txt = new System.Windows.Forms.TextBox();
            this.weather_txt = new System.Windows.Forms.TextBox();
            this.headWidth_txt = new System.Windows.Forms.TextBox();
            this.activity_lbl = new System.Windows.Forms.Label();
            this.active_lbl = new System.Windows.Forms.Label();
            this.weather_lbl = new System.Windows.Forms.Label();
            this.headWidth_lbl = new System.Windows.Forms.Label();
            this.food_txt = new System.Windows.Forms.TextBox();
            this.food_lbl = new System.Windows.Forms.Label();
            this.pairedWith_txt = new System.Windows.Forms.TextBox();
            this.pairedWith_lbl = new System.Windows.Forms.Label();
            this.paired_txt = new System.Windows.Forms.TextBox();
            this.limMale_txt = new System.Windows.Forms.TextBox();
            this.hyMale_txt = new System.Windows.Forms.TextBox();
            this.limFemEng_txt = new System.Windows.Forms.TextBox();
            this.paired_lbl = new System.Windows.Forms.Label();
            this.limMale_lbl = new System.Windows.Forms.Label();
            this.hyMale_lbl = new System.Windows.Forms.Label();
            this.limFemEng_lbl = new System.Windows.Forms.Label();
            this.limFem_txt = new System.Windows.Forms.TextBox();
            this.hyFemEng_txt = new System.Windows.Forms.TextBox();
            this.hyFem_txt = new System.Windows.Forms.TextBox();
            this.limNymEng_txt = new System.Windows.Forms.TextBox();
            this.limFem_lbl = new System.Windows.Forms.Label();
            this.hyFemEng_lbl = new System.Windows.Forms.Label();
            this.hyFem_lbl = new System.Windows.Forms.Label();
            this.limNymEng_lbl = new System.Windows.Forms.Label();
            this.whatFood_txt = new System.Windows.Forms.TextBox();
            this.whatFood_lbl = new System.Windows.Forms.Label();
            this.limNym_txt = new System.Windows.Forms.TextBox();
            this.limNym_lbl = new System.Windows.Forms.Label();
            this.jawLength_txt = new System.Windows.Forms.TextBox();
            this.jawLength_lbl = new System.Windows.Forms.Label();
            this.ticks_txt = new System.Windows.Forms.TextBox();
            this.ticks_lbl = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.accept_but = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.add_but = new System.Windows.Forms.Button();
            this.delete_but = new System.Windows.Forms.Button();
            this.undo_but = new System.Windows.Forms.Button();
            this.nextRec_but = new System.Windows.Forms.Button();
            this.prevRec_but = new System.Windows.Forms.Button();
            this.lastRec_but = new System.Windows.Forms.Button();
            this.firstRec_but = new System.Windows.Forms.Button();
            this.close_but = new System.Windows.Forms.Button();
            this.date_dtp = new System.Windows.Forms.DateTimePicker();
            this.lizardId_combo = new System.Windows.Forms.ComboBox();
            this.parasiteInfo_grp = new System.Windows.Forms.GroupBox();
            this.parasiteInfo_grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // recNum_lbl
            // 
            this.recNum_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.recNum_lbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.recNum_lbl.Location = new System.Drawing.Point(92, 405);
            this.recNum_lbl.Name = "recNum_lbl";
            this.recNum_lbl.Size = new System.Drawing.Size(62, 21);
            this.recNum_lbl.TabIndex = 138;
            this.recNum_lbl.Text = "9999/9999";
            this.recNum_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioTag_txt
            // 
            this.radioTag_txt.Location = new System.Drawing.Point(288, 25);
            this.radioTag_txt.Name = "radioTag_txt";
            this.radioTag_txt.Size = new System.Drawing.Size(76, 20);
            this.radioTag_txt.TabIndex = 3;
            // 
            // record_txt
            // 
            this.record_txt.Location = new System.Drawing.Point(12, 25);
            this.record_txt.Name = "record_txt";
            this.record_txt.Size = new System.Drawing.Size(58, 20);
            this.record_txt.TabIndex = 0;
            // 
            // radioTag_lbl
            // 
            this.radioTag_lbl.AutoSize = true;
            this.radioTag_lbl.Location = new System.Drawing.Point(298, 9);
            this.radioTag_lbl.Name = "radioTag_lbl";
            this.radioTag_lbl.Size = new System.Drawing.Size(57, 13);
            this.radioTag_lbl.TabIndex = 145;
            this.radioTag_lbl.Text = "Radio Tag";
            // 
            // lizardID_lbl
            // 
            this.lizardID_lbl.AutoSize = true;
            this.lizardID_lbl.Location = new System.Drawing.Point(208, 9);
            this.lizardID_lbl.Name = "lizardID_lbl";
            this.lizardID_lbl.Size = new System.Drawing.Size(49, 13);
            this.lizardID_lbl.TabIndex = 144;
            this.lizardID_lbl.Text = "Lizard ID";
            // 
            // date_lbl
            // 
            this.date_lbl.AutoSize = true;
            this.date_lbl.Location = new System.Drawing.Point(111, 9);
            this.date_lbl.Name = "date_lbl";
            this.date_lbl.Size = new System.Drawing.Size(30, 13);
            this.date_lbl.TabIndex = 143;
            this.date_lbl.Text = "Date";
            // 
            // record_lbl
            // 
            this.record_lbl.AutoSize = true;
            this.record_lbl.Location = new System.Drawing.Point(20, 9);
            this.record_lbl.Name = "record_lbl";
            this.record_lbl.Size = new System.Drawing.Size(42, 13);
            this.record_lbl.TabIndex = 142;
            this.record_lbl.Text = "Record";
            // 
            // gpsError_lbl
            // 
            this.gpsError_lbl.AutoSize = true;
            this.gpsError_lbl.Location = new System.Drawing.Point(299, 70);
            this.gpsError_lbl.Name = "gpsError_lbl";
            this.gpsError_lbl.Size = new System.Drawing.Size(54, 13);
            this.gpsError_lbl.TabIndex = 153;
            this.gpsError_lbl.Text = "GPS Error";
            // 
            // northing_lbl
            // 
            this.northing_lbl.AutoSize = true;
            this.northing_lbl.Location = new System.Drawing.Point(209, 70);
            this.northing_lbl.Name = "northing_lbl";
            this.northing_lbl.Size = new System.Drawing.Size(47, 13);
            this.northing_lbl.TabIndex = 152;
            this.northing_lbl.Text = "Northing";
            // 
            // easting_lbl
            // 
            this.easting_lbl.AutoSize = true;
            this.easting_lbl.Location = new System.Drawing.Point(105, 70);
            this.easting_lbl.Name = "easting_lbl";
            this.easting_lbl.Size = new System.Drawing.Size(42, 13);
            this.easting_lbl.TabIndex = 151;
            this.easting_lbl.Text = "Easting";
            // 
            // sex_lbl
            // 
            this.sex_lbl.AutoSize = true;
            this.sex_lbl.Location = new System.Drawing.Point(29, 70);
            this.sex_lbl.Name = "sex_lbl";
            this.sex_lbl.Size = new System.Drawing.Size(25, 13);
            this.sex_lbl.TabIndex = 150;
            this.sex_lbl.Text = "Sex";
            // 
            // gpsError_txt
            // 
            this.gpsError_txt.Location = new System.Drawing.Point(288, 86);
            this.gpsError_txt.Name = "gpsError_txt";
            this.gpsError_txt.Size = new System.Drawing.Size(76, 20);
            this.gpsError_txt.TabIndex = 7;
            // 
            // northing_txt
            // 
            this.northing_txt.Location = new System.Drawing.Point(182, 86);
            this.northing_txt.Name = "northing_txt";
            this.northing_txt.Size = new System.Drawing.Size(100, 20);
            this.northing_txt.TabIndex = 6;
            // 
            // easting_txt
            // 
            this.easting_txt.Location = new System.Drawing.Point(76, 86);
            this.easting_txt.Name = "easting_txt";
            this.easting_txt.Size = new System.Drawing.Size(100, 20);
            this.easting_txt.TabIndex = 5;
            // 
            // sex_txt
            // 
            this.sex_txt.Location = new System.Drawing.Point(12, 86);
            this.sex_txt.Name = "sex_txt";
            this.sex_txt.Size = new System.Drawing.Size(58, 20);
            this.sex_txt.TabIndex = 4;
            // 
            // weight_txt
            // 
            this.weight_txt.Location = new System.Drawing.Point(12, 157);
            this.weight_txt.Name = "weight_txt";
            this.weight_txt.Size = new System.Drawing.Size(58, 20);
            this.weight_txt.TabIndex = 8;
            // 
            // weight_lbl
            // 
            this.weight_lbl.AutoSize = true;
            this.weight_lbl.Location = new System.Drawing.Point(20, 141);
            this.weight_lbl.Name = "weight_lbl";
            this.weight_lbl.Size = new System.Drawing.Size(41, 13);
            this.weight_lbl.TabIndex = 158;
            this.weight_lbl.Text = "Weight";
            // 
            // snoutVentLength_txt
            // 
            this.snoutVentLength_txt.Location = new System.Drawing.Point(76, 157);
            this.snoutVentLength_txt.Name = "snoutVentLength_txt";
            this.snoutVentLength_txt.Size = new System.Drawing.Size(84, 20);
            this.snoutVentLength_txt.TabIndex = 9;
            // 
            // snoutVentLength_lbl
            // 
            this.snoutVentLength_lbl.Location = new System.Drawing.Point(81, 127);
            this.snoutVentLength_lbl.Name = "snoutVentLength_lbl";
            this.snoutVentLength_lbl.Size = new System.Drawing.Size(74, 27);
            this.snoutVentLength_lbl.TabIndex = 160;
            this.snoutVentLength_lbl.Text = "Snout to Vent Length";
            this.snoutVentLength_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // hyNymEng_txt
            // 
            this.hyNymEng_txt.Location = new System.Drawing.Point(123, 149);
            this.hyNymEng_txt.Name = "hyNymEng_txt";
            this.hyNymEng_txt.Size = new System.Drawing.Size(100, 20);
            this.hyNymEng_txt.TabIndex = 5;
            // 
            // hyNymEng_lbl
            // 
            this.hyNymEng_lbl.AutoSize = true;
            this.hyNymEng_lbl.Location = new System.Drawing.Point(6, 152);
            this.hyNymEng_lbl.Name = "hyNymEng_lbl";
            this.hyNymEng_lbl.Size = new System.Drawing.Size(113, 13);
            this.hyNymEng_lbl.TabIndex = 180;
            this.hyNymEng_lbl.Text = "HY - Nymph Engorged";
            // 
            // hyNym_txt
            // 
            this.hyNym_txt.Location = new System.Drawing.Point(123, 123);
            this.hyNym_txt.Name = "hyNym_txt";
            this.hyNym_txt.Size = new System.Drawing.Size(100, 20);
            this.hyNym_txt.TabIndex = 4;
            // 
            // hyNym_lbl
            // 
            this.hyNym_lbl.AutoSize = true;
            this.hyNym_lbl.Location = new System.Drawing.Point(6, 126);
            this.hyNym_lbl.Name = "hyNym_lbl";
            this.hyNym_lbl.Size = new System.Drawing.Size(64, 13);
            this.hyNym_lbl.TabIndex = 178;
            this.hyNym_lbl.Text = "HY - Nymph";
            // 
            // limEng_txt
            // 
            this.limEng_txt.Location = new System.Drawing.Point(123, 97);
            this.limEng_txt.Name = "limEng_txt";
            this.limEng_txt.Size = new System.Drawing.Size(100, 20);
            this.limEng_txt.TabIndex = 3;
            // 
            // limLarv_txt
            // 
            this.limLarv_txt.Location = new System.Drawing.Point(123, 71);
            this.limLarv_txt.Name = "limLarv_txt";
            this.limLarv_txt.Size = new System.Drawing.Size(100, 20);
            this.limLarv_txt.TabIndex = 2;
            // 
            // hyEng_txt
            // 
            this.hyEng_txt.Location = new System.Drawing.Point(123, 45);
            this.hyEng_txt.Name = "hyEng_txt";
            this.hyEng_txt.Size = new System.Drawing.Size(100, 20);
            this.hyEng_txt.TabIndex = 1;
            // 
            // hyLarv_txt
            // 
            this.hyLarv_txt.Location = new System.Drawing.Point(123, 19);
            this.hyLarv_txt.Name = "hyLarv_txt";
            this.hyLarv_txt.Size = new System.Drawing.Size(100, 20);
            this.hyLarv_txt.TabIndex = 0;
            // 
            // limEng_lbl
            // 
            this.limEng_lbl.AutoSize = true;
            this.limEng_lbl.Location = new System.Drawing.Point(6, 100);
            this.limEng_lbl.Name = "limEng_lbl";
            this.limEng_lbl.Size = new System.Drawing.Size(80, 13);
            this.limEng_lbl.TabIndex = 173;
            this.limEng_lbl.Text = "LIM - Engorged";
            // 
            // limLarv_lbl
            // 
            this.limLarv_lbl.AutoSize = true;
            this.limLarv_lbl.Location = new System.Drawing.Point(6, 74);
            this.limLarv_lbl.Name = "limLarv_lbl";
            this.limLarv_lbl.Size = new System.Drawing.Size(67, 13);
            this.limLarv_lbl.TabIndex = 172;
            this.limLarv_lbl.Text = "LIM - Larvae";
            // 
            // hyEng_lbl
            // 
            this.hyEng_lbl.AutoSize = true;
            this.hyEng_lbl.Location = new System.Drawing.Point(6, 48);
            this.hyEng_lbl.Name = "hyEng_lbl";
            this.hyEng_lbl.Size = new System.Drawing.Size(77, 13);
            this.hyEng_lbl.TabIndex = 171;
            this.hyEng_lbl.Text = "HY - Engorged";
            // 
            // hyLarv_lbl
            // 
            this.hyLarv_lbl.AutoSize = true;
            this.hyLarv_lbl.Location = new System.Drawing.Point(6, 22);
            this.hyLarv_lbl.Name = "hyLarv_lbl";
            this.hyLarv_lbl.Size = new System.Drawing.Size(67, 13);
            this.hyLarv_lbl.TabIndex = 170;
            this.hyLarv_lbl.Text = "HY  - Larvae";
            // 
            // activity_txt
            // 
            this.activity_txt.Location = new System.Drawing.Point(254, 231);
            this.activity_txt.Name = "activity_txt";
            this.activity_txt.Size = new System.Drawing.Size(110, 20);
            this.activity_txt.TabIndex = 14;
            // 
            // active_txt
            // 
            this.active_txt.Location = new System.Drawing.Point(138, 231);
            this.active_txt.Name = "active_txt";
            this.active_txt.Size = new System.Drawing.Size(110, 20);
            this.active_txt.TabIndex = 13;
            // 
            // weather_txt
            // 
            this.weather_txt.Location = new System.Drawing.Point(12, 231);
            this.weather_txt.Name = "weather_txt";
            this.weather_txt.Size = new System.Drawing.Size(120, 20);
            this.weather_txt.TabIndex = 12;
            // 
            // headWidth_txt
            // 
            this.headWidth_txt.Location = new System.Drawing.Point(269, 157);
            this.headWidth_txt.Name = "headWidth_txt";
            this.headWidth_txt.Size = new System.Drawing.Size(95, 20);
            this.headWidth_txt.TabIndex = 11;
            // 
            // activity_lbl
            // 
            this.activity_lbl.AutoSize = true;
            this.activity_lbl.Location = new System.Drawing.Point(289, 215);
            this.activity_lbl.Name = "activity_lbl";
            this.activity_lbl.Size = new System.Drawing.Size(41, 13);
            this.activity_lbl.TabIndex = 165;
            this.activity_lbl.Text = "Activity";
            // 
            // active_lbl
            // 
            this.active_lbl.AutoSize = true;
            this.active_lbl.Location = new System.Drawing.Point(175, 215);
            this.active_lbl.Name = "active_lbl";
            this.active_lbl.Size = new System.Drawing.Size(37, 13);
            this.active_lbl.TabIndex = 164;
            this.active_lbl.Text = "Active";
            // 
            // weather_lbl
            // 
            this.weather_lbl.AutoSize = true;
            this.weather_lbl.Location = new System.Drawing.Point(38, 215);
            this.weather_lbl.Name = "weather_lbl";
            this.weather_lbl.Size = new System.Drawing.Size(48, 13);
            this.weather_lbl.TabIndex = 163;
            this.weather_lbl.Text = "Weather";
            // 
            // headWidth_lbl
            // 
            this.headWidth_lbl.AutoSize = true;
            this.headWidth_lbl.Location = new System.Drawing.Point(284, 141);
            this.headWidth_lbl.Name = "headWidth_lbl";
            this.headWidth_lbl.Size = new System.Drawing.Size(64, 13);
            this.headWidth_lbl.TabIndex = 162;
            this.headWidth_lbl.Text = "Head Width";
            // 
            // food_txt
            // 
            this.food_txt.Location = new System.Drawing.Point(180, 304);
            this.food_txt.Name = "food_txt";
            this.food_txt.Size = new System.Drawing.Size(58, 20);
            this.food_txt.TabIndex = 17;
            // 
            // food_lbl
            // 
            this.food_lbl.AutoSize = true;
            this.food_lbl.Location = new System.Drawing.Point(194, 289);
            this.food_lbl.Name = "food_lbl";
            this.food_lbl.Size = new System.Drawing.Size(31, 13);
            this.food_lbl.TabIndex = 200;
            this.food_lbl.Text = "Food";
            // 
            // pairedWith_txt
            // 
            this.pairedWith_txt.Location = new System.Drawing.Point(75, 304);
            this.pairedWith_txt.Name = "pairedWith_txt";
            this.pairedWith_txt.Size = new System.Drawing.Size(99, 20);
            this.pairedWith_txt.TabIndex = 16;
            // 
            // pairedWith_lbl
            // 
            this.pairedWith_lbl.AutoSize = true;
            this.pairedWith_lbl.Location = new System.Drawing.Point(93, 288);
            this.pairedWith_lbl.Name = "pairedWith_lbl";
            this.pairedWith_lbl.Size = new System.Drawing.Size(62, 13);
            this.pairedWith_lbl.TabIndex = 198;
            this.pairedWith_lbl.Text = "Paired With";
            // 
            // paired_txt
            // 
            this.paired_txt.Location = new System.Drawing.Point(12, 304);
            this.paired_txt.Name = "paired_txt";
            this.paired_txt.Size = new System.Drawing.Size(58, 20);
            this.paired_txt.TabIndex = 15;
            // 
            // limMale_txt
            // 
            this.limMale_txt.Location = new System.Drawing.Point(123, 357);
            this.limMale_txt.Name = "limMale_txt";
            this.limMale_txt.Size = new System.Drawing.Size(100, 20);
            this.limMale_txt.TabIndex = 13;
            // 
            // hyMale_txt
            // 
            this.hyMale_txt.Location = new System.Drawing.Point(123, 331);
            this.hyMale_txt.Name = "hyMale_txt";
            this.hyMale_txt.Size = new System.Drawing.Size(100, 20);
            this.hyMale_txt.TabIndex = 12;
            // 
            // limFemEng_txt
            // 
            this.limFemEng_txt.Location = new System.Drawing.Point(123, 305);
            this.limFemEng_txt.Name = "limFemEng_txt";
            this.limFemEng_txt.Size = new System.Drawing.Size(100, 20);
            this.limFemEng_txt.TabIndex = 11;
            // 
            // paired_lbl
            // 
            this.paired_lbl.AutoSize = true;
            this.paired_lbl.Location = new System.Drawing.Point(23, 289);
            this.paired_lbl.Name = "paired_lbl";
            this.paired_lbl.Size = new System.Drawing.Size(37, 13);
            this.paired_lbl.TabIndex = 193;
            this.paired_lbl.Text = "Paired";
            // 
            // limMale_lbl
            // 
            this.limMale_lbl.AutoSize = true;
            this.limMale_lbl.Location = new System.Drawing.Point(6, 360);
            this.limMale_lbl.Name = "limMale_lbl";
            this.limMale_lbl.Size = new System.Drawing.Size(57, 13);
            this.limMale_lbl.TabIndex = 192;
            this.limMale_lbl.Text = "LIM - Male";
            // 
            // hyMale_lbl
            // 
            this.hyMale_lbl.AutoSize = true;
            this.hyMale_lbl.Location = new System.Drawing.Point(6, 334);
            this.hyMale_lbl.Name = "hyMale_lbl";
            this.hyMale_lbl.Size = new System.Drawing.Size(54, 13);
            this.hyMale_lbl.TabIndex = 191;
            this.hyMale_lbl.Text = "HY - Male";
            // 
            // limFemEng_lbl
            // 
            this.limFemEng_lbl.AutoSize = true;
            this.limFemEng_lbl.Location = new System.Drawing.Point(6, 308);
            this.limFemEng_lbl.Name = "limFemEng_lbl";
            this.limFemEng_lbl.Size = new System.Drawing.Size(117, 13);
            this.limFemEng_lbl.TabIndex = 190;
            this.limFemEng_lbl.Text = "LIM - Female Engorged";
            // 
            // limFem_txt
            // 
            this.limFem_txt.Location = new System.Drawing.Point(123, 279);
            this.limFem_txt.Name = "limFem_txt";
            this.limFem_txt.Size = new System.Drawing.Size(100, 20);
            this.limFem_txt.TabIndex = 10;
            // 
            // hyFemEng_txt
            // 
            this.hyFemEng_txt.Location = new System.Drawing.Point(123, 253);
            this.hyFemEng_txt.Name = "hyFemEng_txt";
            this.hyFemEng_txt.Size = new System.Drawing.Size(100, 20);
            this.hyFemEng_txt.TabIndex = 9;
            // 
            // hyFem_txt
            // 
            this.hyFem_txt.Location = new System.Drawing.Point(123, 227);
            this.hyFem_txt.Name = "hyFem_txt";
            this.hyFem_txt.Size = new System.Drawing.Size(100, 20);
            this.hyFem_txt.TabIndex = 8;
            // 
            // limNymEng_txt
            // 
            this.limNymEng_txt.Location = new System.Drawing.Point(123, 201);
            this.limNymEng_txt.Name = "limNymEng_txt";
            this.limNymEng_txt.Size = new System.Drawing.Size(100, 20);
            this.limNymEng_txt.TabIndex = 7;
            // 
            // limFem_lbl
            // 
            this.limFem_lbl.AutoSize = true;
            this.limFem_lbl.Location = new System.Drawing.Point(6, 282);
            this.limFem_lbl.Name = "limFem_lbl";
            this.limFem_lbl.Size = new System.Drawing.Size(68, 13);
            this.limFem_lbl.TabIndex = 185;
            this.limFem_lbl.Text = "LIM - Female";
            // 
            // hyFemEng_lbl
            // 
            this.hyFemEng_lbl.AutoSize = true;
            this.hyFemEng_lbl.Location = new System.Drawing.Point(6, 256);
            this.hyFemEng_lbl.Name = "hyFemEng_lbl";
            this.hyFemEng_lbl.Size = new System.Drawing.Size(114, 13);
            this.hyFemEng_lbl.TabIndex = 184;
            this.hyFemEng_lbl.Text = "HY - Female Engorged";
            // 
            // hyFem_lbl
            // 
            this.hyFem_lbl.AutoSize = true;
            this.hyFem_lbl.Location = new System.Drawing.Point(6, 230);
            this.hyFem_lbl.Name = "hyFem_lbl";
            this.hyFem_lbl.Size = new System.Drawing.Size(65, 13);
            this.hyFem_lbl.TabIndex = 183;
            this.hyFem_lbl.Text = "HY - Female";
            // 
            // limNymEng_lbl
            // 
            this.limNymEng_lbl.AutoSize = true;
            this.limNymEng_lbl.Location = new System.Drawing.Point(6, 204);
            this.limNymEng_lbl.Name = "limNymEng_lbl";
            this.limNymEng_lbl.Size = new System.Drawing.Size(116, 13);
            this.limNymEng_lbl.TabIndex = 182;
            this.limNymEng_lbl.Text = "LIM - Nymph Engorged";
            // 
            // whatFood_txt
            // 
            this.whatFood_txt.Location = new System.Drawing.Point(244, 304);
            this.whatFood_txt.Name = "whatFood_txt";
            this.whatFood_txt.Size = new System.Drawing.Size(120, 20);
            this.whatFood_txt.TabIndex = 18;
            // 
            // whatFood_lbl
            // 
            this.whatFood_lbl.AutoSize = true;
            this.whatFood_lbl.Location = new System.Drawing.Point(274, 289);
            this.whatFood_lbl.Name = "whatFood_lbl";
            this.whatFood_lbl.Size = new System.Drawing.Size(60, 13);
            this.whatFood_lbl.TabIndex = 206;
            this.whatFood_lbl.Text = "What Food";
            // 
            // limNym_txt
            // 
            this.limNym_txt.Location = new System.Drawing.Point(123, 175);
            this.limNym_txt.Name = "limNym_txt";
            this.limNym_txt.Size = new System.Drawing.Size(100, 20);
            this.limNym_txt.TabIndex = 6;
            // 
            // limNym_lbl
            // 
            this.limNym_lbl.AutoSize = true;
            this.limNym_lbl.Location = new System.Drawing.Point(6, 178);
            this.limNym_lbl.Name = "limNym_lbl";
            this.limNym_lbl.Size = new System.Drawing.Size(67, 13);
            this.limNym_lbl.TabIndex = 204;
            this.limNym_lbl.Text = "LIM - Nymph";
            // 
            // jawLength_txt
            // 
            this.jawLength_txt.Location = new System.Drawing.Point(166, 157);
            this.jawLength_txt.Name = "jawLength_txt";
            this.jawLength_txt.Size = new System.Drawing.Size(97, 20);
            this.jawLength_txt.TabIndex = 10;
            // 
            // jawLength_lbl
            // 
            this.jawLength_lbl.AutoSize = true;
            this.jawLength_lbl.Location = new System.Drawing.Point(183, 141);
            this.jawLength_lbl.Name = "jawLength_lbl";
            this.jawLength_lbl.Size = new System.Drawing.Size(62, 13);
            this.jawLength_lbl.TabIndex = 202;
            this.jawLength_lbl.Text = "Jaw Length";
            // 
            // ticks_txt
            // 
            this.ticks_txt.Location = new System.Drawing.Point(12, 369);
            this.ticks_txt.Name = "ticks_txt";
            this.ticks_txt.Size = new System.Drawing.Size(352, 20);
            this.ticks_txt.TabIndex = 19;
            // 
            // ticks_lbl
            // 
            this.ticks_lbl.AutoSize = true;
            this.ticks_lbl.Location = new System.Drawing.Point(172, 353);
            this.ticks_lbl.Name = "ticks_lbl";
            this.ticks_lbl.Size = new System.Drawing.Size(33, 13);
            this.ticks_lbl.TabIndex = 208;
            this.ticks_lbl.Text = "Ticks";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // accept_but
            // 
            this.accept_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.accept_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.accept_but.FlatAppearance.BorderSize = 0;
            this.accept_but.Location = new System.Drawing.Point(616, 407);
            this.accept_but.Name = "accept_but";
            this.accept_but.Size = new System.Drawing.Size(75, 23);
            this.accept_but.TabIndex = 28;
            this.accept_but.Text = "Apply";
            this.toolTip1.SetToolTip(this.accept_but, "Save Changes");
            this.accept_but.UseVisualStyleBackColor = true;
            this.accept_but.Click += new System.EventHandler(this.accept_but_Click);
            // 
            // add_but
            // 
            this.add_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.add_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.add_but.FlatAppearance.BorderSize = 0;
            this.add_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.add_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.addRecord;
            this.add_but.Location = new System.Drawing.Point(277, 398);
            this.add_but.Name = "add_but";
            this.add_but.Size = new System.Drawing.Size(36, 32);
            this.add_but.TabIndex = 25;
            this.toolTip1.SetToolTip(this.add_but, "New Record");
            this.add_but.UseVisualStyleBackColor = true;
            this.add_but.Click += new System.EventHandler(this.add_but_Click);
            // 
            // delete_but
            // 
            this.delete_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.delete_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.delete_but.FlatAppearance.BorderSize = 0;
            this.delete_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.delete;
            this.delete_but.Location = new System.Drawing.Point(315, 398);
            this.delete_but.Name = "delete_but";
            this.delete_but.Size = new System.Drawing.Size(36, 32);
            this.delete_but.TabIndex = 26;
            this.toolTip1.SetToolTip(this.delete_but, "Delete Record");
            this.delete_but.UseVisualStyleBackColor = true;
            this.delete_but.Click += new System.EventHandler(this.delete_but_Click);
            // 
            // undo_but
            // 
            this.undo_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.undo_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.undo_but.FlatAppearance.BorderSize = 0;
            this.undo_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.undo_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.undo;
            this.undo_but.Location = new System.Drawing.Point(403, 398);
            this.undo_but.Name = "undo_but";
            this.undo_but.Size = new System.Drawing.Size(36, 32);
            this.undo_but.TabIndex = 27;
            this.toolTip1.SetToolTip(this.undo_but, "Undo Changes");
            this.undo_but.UseVisualStyleBackColor = true;
            this.undo_but.Click += new System.EventHandler(this.undo_but_Click);
            // 
            // nextRec_but
            // 
            this.nextRec_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nextRec_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.nextRec_but.FlatAppearance.BorderSize = 0;
            this.nextRec_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextRec_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.next_arrow;
            this.nextRec_but.Location = new System.Drawing.Point(160, 398);
            this.nextRec_but.Name = "nextRec_but";
            this.nextRec_but.Size = new System.Drawing.Size(36, 32);
            this.nextRec_but.TabIndex = 23;
            this.toolTip1.SetToolTip(this.nextRec_but, "Next");
            this.nextRec_but.UseVisualStyleBackColor = true;
            this.nextRec_but.Click += new System.EventHandler(this.nextRec_but_Click);
            // 
            // prevRec_but
            // 
            this.prevRec_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prevRec_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prevRec_but.FlatAppearance.BorderSize = 0;
            this.prevRec_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prevRec_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.back_arrow;
            this.prevRec_but.Location = new System.Drawing.Point(50, 398);
            this.prevRec_but.Name = "prevRec_but";
            this.prevRec_but.Size = new System.Drawing.Size(36, 32);
            this.prevRec_but.TabIndex = 22;
            this.toolTip1.SetToolTip(this.prevRec_but, "Previous");
            this.prevRec_but.UseVisualStyleBackColor = true;
            this.prevRec_but.Click += new System.EventHandler(this.prevRec_but_Click);
            // 
            // lastRec_but
            // 
            this.lastRec_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lastRec_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lastRec_but.FlatAppearance.BorderSize = 0;
            this.lastRec_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lastRec_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.last_arrow;
            this.lastRec_but.Location = new System.Drawing.Point(198, 398);
            this.lastRec_but.Name = "lastRec_but";
            this.lastRec_but.Size = new System.Drawing.Size(36, 32);
            this.lastRec_but.TabIndex = 24;
            this.toolTip1.SetToolTip(this.lastRec_but, "Last");
            this.lastRec_but.UseVisualStyleBackColor = true;
            this.lastRec_but.Click += new System.EventHandler(this.lastRec_but_Click);
            // 
            // firstRec_but
            // 
            this.firstRec_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.firstRec_but.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.firstRec_but.FlatAppearance.BorderSize = 0;
            this.firstRec_but.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firstRec_but.Image = global::Lizard_Activity_Meter___Data_Cleaner.Properties.Resources.firstArrow;
            this.firstRec_but.Location = new System.Drawing.Point(12, 398);
            this.firstRec_but.Name = "firstRec_but";
            this.firstRec_but.Size = new System.Drawing.Size(36, 32);
            this.firstRec_but.TabIndex = 21;
            this.toolTip1.SetToolTip(this.firstRec_but, "First");
            this.firstRec_but.UseVisualStyleBackColor = true;
            this.firstRec_but.Click += new System.EventHandler(this.firstRec_but_Click);
            // 
            // close_but
            // 
            this.close_but.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_but.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_but.Location = new System.Drawing.Point(697, 407);
            this.close_but.Name = "close_but";
            this.close_but.Size = new System.Drawing.Size(75, 23);
            this.close_but.TabIndex = 29;
            this.close_but.Text = "Close";
            this.close_but.UseVisualStyleBackColor = true;
            this.close_but.Click += new System.EventHandler(this.close_but_Click);
            // 
            // date_dtp
            // 
            this.date_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_dtp.Location = new System.Drawing.Point(76, 25);
            this.date_dtp.Name = "date_dtp";
            this.date_dtp.Size = new System.Drawing.Size(100, 20);
            this.date_dtp.TabIndex = 1;
            // 
            // lizardId_combo
            // 
            this.lizardId_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lizardId_combo.FormattingEnabled = true;
            this.lizardId_combo.Location = new System.Drawing.Point(182, 25);
            this.lizardId_combo.Name = "lizardId_combo";
            this.lizardId_combo.Size = new System.Drawing.Size(100, 21);
            this.lizardId_combo.TabIndex = 2;
            // 
            // parasiteInfo_grp
            // 
            this.parasiteInfo_grp.Controls.Add(this.hyLarv_txt);
            this.parasiteInfo_grp.Controls.Add(this.hyLarv_lbl);
            this.parasiteInfo_grp.Controls.Add(this.hyEng_lbl);
            this.parasiteInfo_grp.Controls.Add(this.limLarv_lbl);
            this.parasiteInfo_grp.Controls.Add(this.limEng_lbl);
            this.parasiteInfo_grp.Controls.Add(this.hyEng_txt);
            this.parasiteInfo_grp.Controls.Add(this.limLarv_txt);
            this.parasiteInfo_grp.Controls.Add(this.limEng_txt);
            this.parasiteInfo_grp.Controls.Add(this.hyNym_lbl);
            this.parasiteInfo_grp.Controls.Add(this.limNym_txt);
            this.parasiteInfo_grp.Controls.Add(this.hyNym_txt);
            this.parasiteInfo_grp.Controls.Add(this.limNym_lbl);
            this.parasiteInfo_grp.Controls.Add(this.hyNymEng_lbl);
            this.parasiteInfo_grp.Controls.Add(this.hyNymEng_txt);
            this.parasiteInfo_grp.Controls.Add(this.limNymEng_lbl);
            this.parasiteInfo_grp.Controls.Add(this.hyFem_lbl);
            this.parasiteInfo_grp.Controls.Add(this.hyFemEng_lbl);
            this.parasiteInfo_grp.Controls.Add(this.limFem_lbl);
            this.parasiteInfo_grp.Controls.Add(this.limNymEng_txt);
            this.parasiteInfo_grp.Controls.Add(this.hyFem_txt);
            this.parasiteInfo_grp.Controls.Add(this.limMale_txt);
            this.parasiteInfo_grp.Controls.Add(this.hyFemEng_txt);
            this.parasiteInfo_grp.Controls.Add(this.hyMale_txt);
            this.parasiteInfo_grp.Controls.Add(this.limFem_txt);
            this.parasiteInfo_grp.Controls.Add(this.limFemEng_txt);
            this.parasiteInfo_grp.Controls.Add(this.limFemEng_lbl);
            this.parasiteInfo_grp.Controls.Add(this.hyMale_lbl);
            this.parasiteInfo_grp.Controls.Add(this.limMale_lbl);
            this.parasiteInfo_grp.Location = new System.Drawing.Point(453, 12);
            this.parasiteInfo_grp.Name = "parasiteInfo_grp";
            this.parasiteInfo_grp.Size = new System.Drawing.Size(238, 386);
            this.parasiteInfo_grp.TabIndex = 20;
            this.parasiteInfo_grp.TabStop = false;
            this.parasiteInfo_grp.Text = "Parasite Information";
            // 
            // Parasite_Info_Data_Entry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_but;
            this.ClientSize = new System.Drawing.Size(784, 442);
            this.Controls.Add(this.parasiteInfo_grp);
            this.Controls.Add(this.lizardId_combo);
            this.Controls.Add(this.date_dtp);
            this.Controls.Add(this.close_but);
            this.Controls.Add(this.add_but);
            this.Controls.Add(this.ticks_txt);
            this.Controls.Add(this.ticks_lbl);
            this.Controls.Add(this.whatFood_txt);
            this.Controls.Add(this.whatFood_lbl);
            this.Controls.Add(this.jawLength_txt);
            this.Controls.Add(this.jawLength_lbl);
            this.Controls.Add(this.food_txt);
            this.Controls.Add(this.food_lbl);
            this.Controls.Add(this.pairedWith_txt);
            this.Controls.Add(this.pairedWith_lbl);
            this.Controls.Add(this.paired_txt);
            this.Controls.Add(this.paired_lbl);
            this.Controls.Add(this.activity_txt);
            this.Controls.Add(this.active_txt);
            this.Controls.Add(this.weather_txt);
            this.Controls.Add(this.headWidth_txt);
            this.Controls.Add(this.activity_lbl);
            this.Controls.Add(this.active_lbl);
            this.Controls.Add(this.weather_lbl);
            this.Controls.Add(this.headWidth_lbl);
            this.Controls.Add(this.snoutVentLength_txt);
            this.Controls.Add(this.snoutVentLength_lbl);
            this.Controls.Add(this.weight_txt);
            this.Controls.Add(this.weight_lbl);
            this.Controls.Add(this.gpsError_txt);
            this.Controls.Add(this.northing_txt);
            this.Controls.Add(this.easting_txt);
            this.Controls.Add(this.sex_txt);
            this.Controls.Add(this.gpsError_lbl);
            this.Controls.Add(this.northing_lbl);
            this.Controls.Add(this.easting_lbl);
            this.Controls.Add(this.sex_lbl);
            this.Controls.Add(this.radioTag_txt);
            this.Controls.Add(this.record_txt);
            this.Controls.Add(this.radioTag_lbl);
            this.Controls.Add(this.lizardID_lbl);
            this.Controls.Add(this.date_lbl);
            this.Controls.Add(this.record_lbl);
            this.Controls.Add(this.delete_but);
            this.Controls.Add(this.undo_but);
            this.Controls.Add(this.accept_but);
            this.Controls.Add(this.recNum_lbl);
            this.Controls.Add(this.nextRec_but);
            this.Controls.Add(this.prevRec_but);
            this.Controls.Add(this.lastRec_but);
            this.Controls.Add(this.firstRec_but);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "Parasite_Info_Data_Entry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Entry - Parasite Information";
            this.Load += new System.EventHandler(this.Parasite_Info_Data_Entry_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Parasite_Info_Data_Entry_FormClosing);
            this.parasiteInfo_grp.ResumeLayout(false);
            this.parasiteInfo_grp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button delete_but;
        private System.Windows.Forms.Button undo_but;
        private System.Windows.Forms.Button accept_but;
        private System.Windows.Forms.Label recNum_lbl;
        private System.Windows.Forms.Button nextRec_but;
        private System.Windows.Forms.Button prevRec_but;
        private System.Windows.Forms.Button lastRec_but;
        private System.Windows.Forms.Button firstRec_but;
        private System.Windows.Forms.TextBox radioTag_txt;
        private System.Windows.Forms.TextBox record_txt;
        private System.Windows.Forms.Label radioTag_lbl;
        private System.Windows.Forms.Label lizardID_lbl;
        private System.Windows.Forms.Label date_lbl;
        private System.Windows.Forms.Label record_lbl;
        private System.Windows.Forms.Label gpsError_lbl;
        private System.Windows.Forms.Label northing_lbl;
        private System.Windows.Forms.Label easting_lbl;
        private System.Windows.Forms.Label sex_lbl;
        private System.Windows.Forms.TextBox gpsError_txt;
        private System.Windows.Forms.TextBox northing_txt;
        private System.Windows.Forms.TextBox easting_txt;
        private System.Windows.Forms.TextBox sex_txt;
        private System.Windows.Forms.TextBox weight_txt;
        private System.Windows.Forms.Label weight_lbl;
        private System.Windows.Forms.TextBox snoutVentLength_txt;
        private System.Windows.Forms.Label snoutVentLength_lbl;
        private System.Windows.Forms.TextBox hyNymEng_txt;
        private System.Windows.Forms.Label hyNymEng_lbl;
        private System.Windows.Forms.TextBox hyNym_txt;
        private System.Windows.Forms.Label hyNym_lbl;
        private System.Windows.Forms.TextBox limEng_txt;
        private System.Windows.Forms.TextBox limLarv_txt;
        private System.Windows.Forms.TextBox hyEng_txt;
        private System.Windows.Forms.TextBox hyLarv_txt;
        private System.Windows.Forms.Label limEng_lbl;
        private System.Windows.Forms.Label limLarv_lbl;
        private System.Windows.Forms.Label hyEng_lbl;
        private System.Windows.Forms.Label hyLarv_lbl;
        private System.Windows.Forms.TextBox activity_txt;
        private System.Windows.Forms.TextBox active_txt;
        private System.Windows.Forms.TextBox weather_txt;
        private System.Windows.Forms.TextBox headWidth_txt;
        private System.Windows.Forms.Label activity_lbl;
        private System.Windows.Forms.Label active_lbl;
        private System.Windows.Forms.Label weather_lbl;
        private System.Windows.Forms.Label headWidth_lbl;
        private System.Windows.Forms.TextBox food_txt;
        private System.Windows.Forms.Label food_lbl;
        private System.Windows.Forms.TextBox pairedWith_txt;
        private System.Windows.Forms.Label pairedWith_lbl;
        private System.Windows.Forms.TextBox paired_txt;
        private System.Windows.Forms.TextBox limMale_txt;
        private System.Windows.Forms.TextBox hyMale_txt;
        private System.Windows.Forms.TextBox limFemEng_txt;
        private System.Windows.Forms.Label paired_lbl;
        private System.Windows.Forms.Label limMale_lbl;
        private System.Windows.Forms.Label hyMale_lbl;
        private System.Windows.Forms.Label limFemEng_lbl;
        private System.Windows.Forms.TextBox limFem_txt;
        private System.Windows.Forms.TextBox hyFemEng_txt;
        private System.Windows.Forms.TextBox hyFem_txt;
        private System.Windows.Forms.TextBox limNymEng_txt;
        private System.Windows.Forms.Label limFem_lbl;
        private System.Windows.Forms.Label hyFemEng_lbl;
        private System.Windows.Forms.Label hyFem_lbl;
        private System.Windows.Forms.Label limNymEng_lbl;
        private System.Windows.Forms.TextBox whatFood_txt;
        private System.Windows.Forms.Label whatFood_lbl;
        private System.Windows.Forms.TextBox limNym_txt;
        private System.Windows.Forms.Label limNym_lbl;
        private System.Windows.Forms.TextBox jawLength_txt;
        private System.Windows.Forms.Label jawLength_lbl;
        private System.Windows.Forms.TextBox ticks_txt;
        private System.Windows.Forms.Label ticks_lbl;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button add_but;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button close_but;
        private System.Windows.Forms.DateTimePicker date_dtp;
        private System.Windows.Forms.ComboBox lizardId_combo;
        private System.Windows.Forms.GroupBox parasiteInfo_grp;

        public System.Data.DataTable TABLE = new System.Data.DataTable();
        public System.Data.DataTable TABLE_INITIAL = new System.Data.DataTable();
        System.Data.DataTable changesTable = new System.Data.DataTable();

        bool dataChanged = false;
        string initialRecord = "";
        string initialDate = "";
        string initialLizardID = "";

        fieldNotes_form OWNER;

        public Parasite_Info_Data_Entry(fieldNotes_form _owner, System.Data.DataTable _table)
        {
            InitializeComponent();

            TABLE = _table;
            TABLE_INITIAL = _table.Copy();
            OWNER = _owner;
        }

        public Parasite_Info_Data_Entry(fieldNotes_form _owner, System.Data.DataTable _table, string _initialRecord, string _initialDate, string _initialLizardID)
        {
            InitializeComponent();

            TABLE = _table;
            TABLE_INITIAL = _table.Copy();
            OWNER = _owner;
            initialRecord = _initialRecord;
            initialDate = _initialDate;
            initialLizardID = _initialLizardID;
        }

        private void Parasite_Info_Data_Entry_Load(object sender, System.EventArgs e)
        {
            timer1.Interval = 50;
            timer1.Start();

            foreach(string id in fieldNotes_settings.Default.lizardIdList)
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
           
            addDataBindings();

            foreach(Control c in this.Controls)
            {
                c.LostFocus += c_LostFocus;
            }

            foreach (Control c in parasiteInfo_grp.Controls)
            {
                c.LostFocus += c_LostFocus;
            }

            if (initialRecord != "")
            {
                foreach (DataRow row in TABLE.Rows)
                {
                    if (row.ItemArray[0].ToString() == initialRecord &&
                       row.ItemArray[1].ToString() == initialDate &&
                       row.ItemArray[2].ToString() == initialLizardID)
                    {
                        this.BindingContext[TABLE].Position = TABLE.Rows.IndexOf(row);
                    }
                }
            }
        }

        private void c_LostFocus(object sender, EventArgs e)
        {
            BindingContext[TABLE].EndCurrentEdit();
        }

        private void addDataBindings()
        {
            record_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[0].ColumnName);
            date_dtp.DataBindings.Add("Value", TABLE, TABLE.Columns[1].ColumnName);
            lizardId_combo.DataBindings.Add("Text", TABLE, TABLE.Columns[2].ColumnName);
            radioTag_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[3].ColumnName);
            sex_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[4].ColumnName);
            easting_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[5].ColumnName);
            northing_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[6].ColumnName);
            gpsError_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[7].ColumnName);
            weight_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[8].ColumnName);
            snoutVentLength_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[9].ColumnName);
            jawLength_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[10].ColumnName);
            headWidth_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[11].ColumnName);
            weather_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[12].ColumnName);
            active_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[13].ColumnName);
            activity_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[14].ColumnName);
            hyLarv_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[15].ColumnName);
            hyEng_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[16].ColumnName);
            limLarv_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[17].ColumnName);
            limEng_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[18].ColumnName);
            hyNym_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[19].ColumnName);
            hyNymEng_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[20].ColumnName);
            limNym_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[21].ColumnName);
            limNymEng_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[22].ColumnName);
            hyFem_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[23].ColumnName);
            hyFemEng_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[24].ColumnName);
            limFem_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[25].ColumnName);
            limFemEng_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[26].ColumnName);
            hyMale_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[27].ColumnName);
            limMale_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[28].ColumnName);
            paired_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[29].ColumnName);
            pairedWith_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[30].ColumnName);
            food_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[31].ColumnName);
            whatFood_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[32].ColumnName);
            ticks_txt.DataBindings.Add("Text", TABLE, TABLE.Columns[33].ColumnName);
        }

        private void nextRec_but_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.BindingContext[this.TABLE].Position += 1;
            }
            catch (ConstraintException exc)
            {
                MessageBox.Show(exc.Message);
                record_txt.Focus();

            }
        }

        private void prevRec_but_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.BindingContext[this.TABLE].Position -= 1;

            }
            catch (ConstraintException exc)
            {
                MessageBox.Show(exc.Message);
                record_txt.Focus();
            }
        }

        private void lastRec_but_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.BindingContext[this.TABLE].Position = this.TABLE.Rows.Count;

            }
            catch (ConstraintException exc)
            {
                MessageBox.Show(exc.Message);
                record_txt.Focus();
            }
        }

        private void firstRec_but_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.BindingContext[this.TABLE].Position = 0;

            }
            catch (ConstraintException exc)
            {
                MessageBox.Show(exc.Message);
                record_txt.Focus();
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if(!dataChanged)
            {
                changesTable = TABLE.GetChanges();
                if (changesTable != null)
                {
                    if (changesTable.Rows.Count != 0)
                    {
                        dataChanged = true;
                    }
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

            recNum_lbl.Text = (this.BindingContext[TABLE].Position +1) 
                              + "/" + this.BindingContext[TABLE].Count;

            if (this.BindingContext[TABLE].Position == -1)
            {
                firstRec_but.Enabled = false;
                prevRec_but.Enabled = false;
                lastRec_but.Enabled = false;
                nextRec_but.Enabled = false;

            }
            else
            {
                if (this.BindingContext[TABLE].Position == 0)
                {
                    firstRec_but.Enabled = false;
                    prevRec_but.Enabled = false;
                }
                else
                {
                    firstRec_but.Enabled = true;
                    prevRec_but.Enabled = true;
                }

                if (this.BindingContext[TABLE].Position == this.BindingContext[TABLE].Count - 1)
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
        }

        private void add_but_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.BindingContext[TABLE].EndCurrentEdit();
                DataRow aRow;
                aRow = TABLE.NewRow();
                TABLE.Rows.InsertAt(aRow, 0);

                TABLE.Rows[0].SetField(1, "1/2/3");
                this.BindingContext[this.TABLE].Position = 0;
                record_txt.Focus();

            }
            catch (ConstraintException exc)
            {
                MessageBox.Show(exc.Message);
                record_txt.Focus();
            }

        }

        private void accept_but_Click(object sender, System.EventArgs e)
        {
            saveChanges();
        }

        private void saveChanges()
        {
            if (this.ValidateChildren())
            {
                try
                {
                    TABLE.AcceptChanges();
                    TABLE_INITIAL = TABLE.Copy();
                    OWNER.setParasiteInfoTable(TABLE);
                    dataChanged = false;
                }
                catch (ConstraintException e)
                {
                    MessageBox.Show(e.Message);
                    record_txt.SelectAll();
                }
            }
        }

        private void undo_but_Click(object sender, System.EventArgs e)
        {
            TABLE = TABLE_INITIAL.Copy();

            foreach (Control c in Controls)
            {
                c.DataBindings.Clear();
            }

            foreach (Control c in parasiteInfo_grp.Controls)
            {
                c.DataBindings.Clear();
            }

            addDataBindings();
            record_txt.Focus();
            dataChanged = false;
        }

        private void delete_but_Click(object sender, System.EventArgs e)
        {
            if (this.BindingContext[TABLE].Position != -1)
            {
                this.BindingContext[TABLE].RemoveAt(this.BindingContext[TABLE].Position);
            }
        }

        private void close_but_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void Parasite_Info_Data_Entry_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataChanged)
            {
                DialogResult result = MessageBox.Show("Do you want to apply the changes you made?","Apply?",MessageBoxButtons.YesNoCancel);

                if (result == DialogResult.Yes)
                {
                    // A failed apply leaves dataChanged set and keeps the form open.
                    saveChanges();
                    e.Cancel = dataChanged;
                }
                else if (result == DialogResult.No)
                {
                    TABLE.RejectChanges();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                TABLE.RejectChanges();
            }
        }
    }
}
