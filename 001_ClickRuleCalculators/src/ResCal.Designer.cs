using System;
using System.Drawing;
using System.Windows.Forms;

namespace ClickRuleCalculators
{
    partial class ResCal
    {
        ///<summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResCal));
            this.nud_time = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_continuous = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_sampleSpacing = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_tap = new System.Windows.Forms.ComboBox();
            this.cb_fs = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nud_order = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nud_freq = new System.Windows.Forms.NumericUpDown();
            this.nud_distance = new System.Windows.Forms.NumericUpDown();
            this.panel_continuous = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.lb_distanceFt = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel_discrete = new System.Windows.Forms.Panel();
            this.lb_freqRes = new System.Windows.Forms.Label();
            this.rtb_freqRes = new System.Windows.Forms.RichTextBox();
            this.lb_distanceDiscreteFt = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.nud_distanceDiscrete = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.nud_timeSpan = new System.Windows.Forms.NumericUpDown();
            this.nud_freqSpan = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_freqArrow = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lb_freqResArrow = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cb_oct_freq = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nud_time)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_freq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_distance)).BeginInit();
            this.panel_continuous.SuspendLayout();
            this.panel_discrete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_distanceDiscrete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_timeSpan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_freqSpan)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // nud_time
            // 
            this.nud_time.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_time.Location = new System.Drawing.Point(201, 11);
            this.nud_time.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nud_time.Name = "nud_time";
            this.nud_time.Size = new System.Drawing.Size(113, 29);
            this.nud_time.TabIndex = 0;
            this.nud_time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_time.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nud_time.ValueChanged += new System.EventHandler(this.nud_time_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(113, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "Time (T)";
            // 
            // rb_continuous
            // 
            this.rb_continuous.AutoSize = true;
            this.rb_continuous.Checked = true;
            this.rb_continuous.Location = new System.Drawing.Point(80, 12);
            this.rb_continuous.Name = "rb_continuous";
            this.rb_continuous.Size = new System.Drawing.Size(124, 28);
            this.rb_continuous.TabIndex = 2;
            this.rb_continuous.TabStop = true;
            this.rb_continuous.Text = "Continuous";
            this.rb_continuous.UseVisualStyleBackColor = true;
            this.rb_continuous.CheckedChanged += new System.EventHandler(this.rb_continuous_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_sampleSpacing);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.cb_tap);
            this.panel1.Controls.Add(this.cb_fs);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.nud_order);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(12, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(370, 181);
            this.panel1.TabIndex = 3;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMoveOverPanel);
            // 
            // lb_sampleSpacing
            // 
            this.lb_sampleSpacing.AutoSize = true;
            this.lb_sampleSpacing.Location = new System.Drawing.Point(221, 54);
            this.lb_sampleSpacing.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lb_sampleSpacing.Name = "lb_sampleSpacing";
            this.lb_sampleSpacing.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_sampleSpacing.Size = new System.Drawing.Size(65, 24);
            this.lb_sampleSpacing.TabIndex = 18;
            this.lb_sampleSpacing.Text = "0.0026";
            this.lb_sampleSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(321, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 24);
            this.label16.TabIndex = 17;
            this.label16.Text = "ms";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(321, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 24);
            this.label15.TabIndex = 16;
            this.label15.Text = "kHz";
            // 
            // cb_tap
            // 
            this.cb_tap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_tap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tap.FormattingEnabled = true;
            this.cb_tap.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048",
            "4096",
            "8192",
            "16k",
            "32k",
            "65k",
            "131k",
            "262k",
            "524k",
            "1M",
            "2M",
            "4M",
            "8M",
            "16M"});
            this.cb_tap.Location = new System.Drawing.Point(216, 87);
            this.cb_tap.Name = "cb_tap";
            this.cb_tap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_tap.Size = new System.Drawing.Size(83, 30);
            this.cb_tap.TabIndex = 14;
            this.cb_tap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.cb_tap.SelectedIndexChanged += new System.EventHandler(this.cb_tap_SelectedIndexChanged);
            // 
            // cb_fs
            // 
            this.cb_fs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_fs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fs.FormattingEnabled = true;
            this.cb_fs.Items.AddRange(new object[] {
            "24",
            "48",
            "96",
            "192",
            "384"});
            this.cb_fs.Location = new System.Drawing.Point(216, 9);
            this.cb_fs.Name = "cb_fs";
            this.cb_fs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_fs.Size = new System.Drawing.Size(83, 30);
            this.cb_fs.TabIndex = 13;
            this.cb_fs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.cb_fs.SelectedIndexChanged += new System.EventHandler(this.cb_fs_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(136, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 24);
            this.label7.TabIndex = 13;
            this.label7.Text = "Order";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(74, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 24);
            this.label6.TabIndex = 12;
            this.label6.Text = "Samples/Tap";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 24);
            this.label4.TabIndex = 10;
            this.label4.Text = "Sample Rate (Fs)";
            // 
            // nud_order
            // 
            this.nud_order.Location = new System.Drawing.Point(216, 127);
            this.nud_order.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nud_order.Name = "nud_order";
            this.nud_order.Size = new System.Drawing.Size(83, 29);
            this.nud_order.TabIndex = 9;
            this.nud_order.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_order.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nud_order.ValueChanged += new System.EventHandler(this.nud_order_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(186, 24);
            this.label5.TabIndex = 11;
            this.label5.Text = "Sample Spacing (Ts)";
            // 
            // nud_freq
            // 
            this.nud_freq.Location = new System.Drawing.Point(201, 50);
            this.nud_freq.Maximum = new decimal(new int[] {
            24000,
            0,
            0,
            0});
            this.nud_freq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud_freq.Name = "nud_freq";
            this.nud_freq.Size = new System.Drawing.Size(113, 29);
            this.nud_freq.TabIndex = 4;
            this.nud_freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_freq.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud_freq.ValueChanged += new System.EventHandler(this.nud_freq_ValueChanged);
            // 
            // nud_distance
            // 
            this.nud_distance.Location = new System.Drawing.Point(201, 89);
            this.nud_distance.Maximum = new decimal(new int[] {
            34400,
            0,
            0,
            0});
            this.nud_distance.Name = "nud_distance";
            this.nud_distance.Size = new System.Drawing.Size(113, 29);
            this.nud_distance.TabIndex = 5;
            this.nud_distance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_distance.ValueChanged += new System.EventHandler(this.nud_distance_ValueChanged);
            // 
            // panel_continuous
            // 
            this.panel_continuous.Controls.Add(this.cb_oct_freq);
            this.panel_continuous.Controls.Add(this.button1);
            this.panel_continuous.Controls.Add(this.lb_distanceFt);
            this.panel_continuous.Controls.Add(this.label12);
            this.panel_continuous.Controls.Add(this.label11);
            this.panel_continuous.Controls.Add(this.label8);
            this.panel_continuous.Controls.Add(this.label3);
            this.panel_continuous.Controls.Add(this.label2);
            this.panel_continuous.Controls.Add(this.nud_time);
            this.panel_continuous.Controls.Add(this.nud_distance);
            this.panel_continuous.Controls.Add(this.nud_freq);
            this.panel_continuous.Controls.Add(this.label1);
            this.panel_continuous.Location = new System.Drawing.Point(12, 46);
            this.panel_continuous.Name = "panel_continuous";
            this.panel_continuous.Size = new System.Drawing.Size(478, 132);
            this.panel_continuous.TabIndex = 10;
            this.panel_continuous.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMoveOverPanel);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(354, 50);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 30);
            this.button1.TabIndex = 15;
            this.button1.Text = "=>";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lb_distanceFt
            // 
            this.lb_distanceFt.AutoSize = true;
            this.lb_distanceFt.Location = new System.Drawing.Point(362, 92);
            this.lb_distanceFt.Name = "lb_distanceFt";
            this.lb_distanceFt.Size = new System.Drawing.Size(18, 24);
            this.lb_distanceFt.TabIndex = 14;
            this.lb_distanceFt.Text = "ft";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(319, 92);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 24);
            this.label12.TabIndex = 10;
            this.label12.Text = "m";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(321, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 24);
            this.label11.TabIndex = 9;
            this.label11.Text = "Hz";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(321, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 24);
            this.label8.TabIndex = 8;
            this.label8.Text = "s";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(85, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 24);
            this.label3.TabIndex = 7;
            this.label3.Text = "Distance (d)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 24);
            this.label2.TabIndex = 6;
            this.label2.Text = "Frequency (F)";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(215, 12);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(96, 28);
            this.radioButton2.TabIndex = 11;
            this.radioButton2.Text = "Discrete";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // panel_discrete
            // 
            this.panel_discrete.Controls.Add(this.lb_freqRes);
            this.panel_discrete.Controls.Add(this.rtb_freqRes);
            this.panel_discrete.Controls.Add(this.lb_distanceDiscreteFt);
            this.panel_discrete.Controls.Add(this.label17);
            this.panel_discrete.Controls.Add(this.label18);
            this.panel_discrete.Controls.Add(this.nud_distanceDiscrete);
            this.panel_discrete.Controls.Add(this.label13);
            this.panel_discrete.Controls.Add(this.label14);
            this.panel_discrete.Controls.Add(this.nud_timeSpan);
            this.panel_discrete.Controls.Add(this.nud_freqSpan);
            this.panel_discrete.Controls.Add(this.label10);
            this.panel_discrete.Controls.Add(this.label9);
            this.panel_discrete.Location = new System.Drawing.Point(504, 46);
            this.panel_discrete.Name = "panel_discrete";
            this.panel_discrete.Size = new System.Drawing.Size(478, 132);
            this.panel_discrete.TabIndex = 12;
            this.panel_discrete.Visible = false;
            this.panel_discrete.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMoveOverPanel);
            // 
            // lb_freqRes
            // 
            this.lb_freqRes.AutoSize = true;
            this.lb_freqRes.Location = new System.Drawing.Point(389, 54);
            this.lb_freqRes.Name = "lb_freqRes";
            this.lb_freqRes.Size = new System.Drawing.Size(88, 24);
            this.lb_freqRes.TabIndex = 17;
            this.lb_freqRes.Text = ": 1234 Hz";
            // 
            // rtb_freqRes
            // 
            this.rtb_freqRes.BackColor = System.Drawing.Color.White;
            this.rtb_freqRes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_freqRes.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.rtb_freqRes.Location = new System.Drawing.Point(366, 54);
            this.rtb_freqRes.Multiline = false;
            this.rtb_freqRes.Name = "rtb_freqRes";
            this.rtb_freqRes.ReadOnly = true;
            this.rtb_freqRes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_freqRes.Size = new System.Drawing.Size(32, 34);
            this.rtb_freqRes.TabIndex = 16;
            this.rtb_freqRes.TabStop = false;
            this.rtb_freqRes.Text = "FR";
            // 
            // lb_distanceDiscreteFt
            // 
            this.lb_distanceDiscreteFt.AutoSize = true;
            this.lb_distanceDiscreteFt.Location = new System.Drawing.Point(364, 92);
            this.lb_distanceDiscreteFt.Name = "lb_distanceDiscreteFt";
            this.lb_distanceDiscreteFt.Size = new System.Drawing.Size(18, 24);
            this.lb_distanceDiscreteFt.TabIndex = 15;
            this.lb_distanceDiscreteFt.Text = "ft";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(321, 92);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 24);
            this.label17.TabIndex = 14;
            this.label17.Text = "m";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(85, 91);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 24);
            this.label18.TabIndex = 13;
            this.label18.Text = "Distance (d)";
            // 
            // nud_distanceDiscrete
            // 
            this.nud_distanceDiscrete.Enabled = false;
            this.nud_distanceDiscrete.Location = new System.Drawing.Point(201, 89);
            this.nud_distanceDiscrete.Maximum = new decimal(new int[] {
            -1890233003,
            0,
            0,
            262144});
            this.nud_distanceDiscrete.Minimum = new decimal(new int[] {
            895833,
            0,
            0,
            589824});
            this.nud_distanceDiscrete.Name = "nud_distanceDiscrete";
            this.nud_distanceDiscrete.Size = new System.Drawing.Size(113, 29);
            this.nud_distanceDiscrete.TabIndex = 12;
            this.nud_distanceDiscrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_distanceDiscrete.Value = new decimal(new int[] {
            895833,
            0,
            0,
            589824});
            this.nud_distanceDiscrete.ValueChanged += new System.EventHandler(this.SetIncrementForPassiveField);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(321, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 24);
            this.label13.TabIndex = 11;
            this.label13.Text = "Hz";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(321, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 24);
            this.label14.TabIndex = 10;
            this.label14.Text = "s";
            // 
            // nud_timeSpan
            // 
            this.nud_timeSpan.Enabled = false;
            this.nud_timeSpan.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_timeSpan.Location = new System.Drawing.Point(201, 11);
            this.nud_timeSpan.Maximum = new decimal(new int[] {
            699,
            0,
            0,
            0});
            this.nud_timeSpan.Minimum = new decimal(new int[] {
            260417,
            0,
            0,
            720896});
            this.nud_timeSpan.Name = "nud_timeSpan";
            this.nud_timeSpan.Size = new System.Drawing.Size(113, 29);
            this.nud_timeSpan.TabIndex = 0;
            this.nud_timeSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_timeSpan.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nud_timeSpan.ValueChanged += new System.EventHandler(this.SetIncrementForPassiveField);
            // 
            // nud_freqSpan
            // 
            this.nud_freqSpan.Enabled = false;
            this.nud_freqSpan.Location = new System.Drawing.Point(201, 50);
            this.nud_freqSpan.Maximum = new decimal(new int[] {
            384000,
            0,
            0,
            0});
            this.nud_freqSpan.Minimum = new decimal(new int[] {
            143051147,
            0,
            0,
            720896});
            this.nud_freqSpan.Name = "nud_freqSpan";
            this.nud_freqSpan.Size = new System.Drawing.Size(113, 29);
            this.nud_freqSpan.TabIndex = 4;
            this.nud_freqSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_freqSpan.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud_freqSpan.ValueChanged += new System.EventHandler(this.SetIncrementForPassiveField);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(113, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 24);
            this.label10.TabIndex = 1;
            this.label10.Text = "Time (T)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(64, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(131, 24);
            this.label9.TabIndex = 6;
            this.label9.Text = "Frequency (F)";
            // 
            // lb_freqArrow
            // 
            this.lb_freqArrow.BackColor = System.Drawing.Color.Transparent;
            this.lb_freqArrow.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_freqArrow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_freqArrow.Location = new System.Drawing.Point(4, 65);
            this.lb_freqArrow.Name = "lb_freqArrow";
            this.lb_freqArrow.Size = new System.Drawing.Size(21, 36);
            this.lb_freqArrow.TabIndex = 22;
            this.lb_freqArrow.Text = "↑";
            this.lb_freqArrow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.lb_freqArrow);
            this.panel2.Controls.Add(this.lb_freqResArrow);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Location = new System.Drawing.Point(464, 268);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(587, 105);
            this.panel2.TabIndex = 23;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Image = global::ClickRuleCalculators.Properties.Resources.log_frequency;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(587, 70);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // lb_freqResArrow
            // 
            this.lb_freqResArrow.BackColor = System.Drawing.Color.Transparent;
            this.lb_freqResArrow.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_freqResArrow.ForeColor = System.Drawing.Color.SlateGray;
            this.lb_freqResArrow.Location = new System.Drawing.Point(186, 65);
            this.lb_freqResArrow.Name = "lb_freqResArrow";
            this.lb_freqResArrow.Size = new System.Drawing.Size(21, 36);
            this.lb_freqResArrow.TabIndex = 25;
            this.lb_freqResArrow.Text = "↑";
            this.lb_freqResArrow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lb_freqResArrow.Visible = false;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.SlateGray;
            this.label20.Location = new System.Drawing.Point(368, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 36);
            this.label20.TabIndex = 24;
            this.label20.Text = "↑";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label20.Visible = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Consolas", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.SlateGray;
            this.label19.Location = new System.Drawing.Point(550, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 36);
            this.label19.TabIndex = 23;
            this.label19.Text = "↑";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label19.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ClickRuleCalculators.Properties.Resources.Sine_Graphic;
            this.pictureBox1.Location = new System.Drawing.Point(483, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(568, 275);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // cb_oct_freq
            // 
            this.cb_oct_freq.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_oct_freq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_oct_freq.FormattingEnabled = true;
            this.cb_oct_freq.Items.AddRange(new object[] {
            "31.5",
            "63",
            "125",
            "250",
            "500",
            "1000",
            "2000",
            "4000",
            "8000",
            "16000"});
            this.cb_oct_freq.Location = new System.Drawing.Point(389, 50);
            this.cb_oct_freq.Name = "cb_oct_freq";
            this.cb_oct_freq.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_oct_freq.Size = new System.Drawing.Size(83, 30);
            this.cb_oct_freq.TabIndex = 16;
            this.cb_oct_freq.Visible = false;
            this.cb_oct_freq.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_DrawItem);
            this.cb_oct_freq.SelectedIndexChanged += new System.EventHandler(this.cb_oct_freq_SelectedIndexChanged);
            // 
            // ResCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1064, 377);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.panel_continuous);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rb_continuous);
            this.Controls.Add(this.panel_discrete);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.Name = "ResCal";
            this.Text = "Resolution Calculator";
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMoveOverPanel);
            ((System.ComponentModel.ISupportInitialize)(this.nud_time)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_freq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_distance)).EndInit();
            this.panel_continuous.ResumeLayout(false);
            this.panel_continuous.PerformLayout();
            this.panel_discrete.ResumeLayout(false);
            this.panel_discrete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_distanceDiscrete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_timeSpan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_freqSpan)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NumericUpDown nud_time;
        private Label label1;
        private RadioButton rb_continuous;
        private Panel panel1;
        private PictureBox pictureBox1;
        private NumericUpDown nud_freq;
        private NumericUpDown nud_distance;
        private NumericUpDown nud_order;
        private Panel panel_continuous;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label7;
        private Label label6;
        private Label label5;
        private RadioButton radioButton2;
        private ComboBox cb_fs;
        private ComboBox cb_tap;
        private Panel panel_discrete;
        private Label label9;
        private Label label8;
        private NumericUpDown nud_timeSpan;
        private NumericUpDown nud_freqSpan;
        private Label label10;
        private Label label12;
        private Label label11;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private NumericUpDown nud_distanceDiscrete;
        private Label lb_distanceFt;
        private Label lb_distanceDiscreteFt;
        private Label lb_sampleSpacing;
        private RichTextBox rtb_freqRes;
        private Label lb_freqRes;
        private PictureBox pictureBox2;
        private Label lb_freqArrow;
        private Panel panel2;
        private Label lb_freqResArrow;
        private Label label20;
        private Label label19;
        private Button button1;
        private ComboBox cb_oct_freq;
    }
}
