namespace ClickRuleCalculators
{
    partial class SPLCal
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
            this.nud_volts = new System.Windows.Forms.NumericUpDown();
            this.nud_impedance = new System.Windows.Forms.NumericUpDown();
            this.nud_sensitivity = new System.Windows.Forms.NumericUpDown();
            this.nud_distance = new System.Windows.Forms.NumericUpDown();
            this.cb_rms = new System.Windows.Forms.CheckBox();
            this.lb_power = new System.Windows.Forms.Label();
            this.lb_spl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nud_volts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_impedance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sensitivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_distance)).BeginInit();
            this.SuspendLayout();
            // 
            // nud_volts
            // 
            this.nud_volts.Location = new System.Drawing.Point(201, 11);
            this.nud_volts.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nud_volts.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nud_volts.Name = "nud_volts";
            this.nud_volts.Size = new System.Drawing.Size(113, 29);
            this.nud_volts.TabIndex = 0;
            this.nud_volts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_volts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_volts.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // nud_impedance
            // 
            this.nud_impedance.Location = new System.Drawing.Point(201, 50);
            this.nud_impedance.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nud_impedance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_impedance.Name = "nud_impedance";
            this.nud_impedance.Size = new System.Drawing.Size(113, 29);
            this.nud_impedance.TabIndex = 2;
            this.nud_impedance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_impedance.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nud_impedance.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // nud_sensitivity
            // 
            this.nud_sensitivity.Location = new System.Drawing.Point(201, 89);
            this.nud_sensitivity.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nud_sensitivity.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_sensitivity.Name = "nud_sensitivity";
            this.nud_sensitivity.Size = new System.Drawing.Size(113, 29);
            this.nud_sensitivity.TabIndex = 4;
            this.nud_sensitivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_sensitivity.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nud_sensitivity.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // nud_distance
            // 
            this.nud_distance.Location = new System.Drawing.Point(201, 128);
            this.nud_distance.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nud_distance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nud_distance.Name = "nud_distance";
            this.nud_distance.Size = new System.Drawing.Size(113, 29);
            this.nud_distance.TabIndex = 6;
            this.nud_distance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_distance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_distance.ValueChanged += new System.EventHandler(this.Input_Changed);
            // 
            // cb_rms
            // 
            this.cb_rms.AutoSize = true;
            this.cb_rms.Location = new System.Drawing.Point(325, 12);
            this.cb_rms.Name = "cb_rms";
            this.cb_rms.Size = new System.Drawing.Size(67, 28);
            this.cb_rms.TabIndex = 12;
            this.cb_rms.Text = "RMS";
            this.cb_rms.UseVisualStyleBackColor = true;
            this.cb_rms.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // lb_power
            // 
            this.lb_power.Location = new System.Drawing.Point(201, 177);
            this.lb_power.Name = "lb_power";
            this.lb_power.Size = new System.Drawing.Size(113, 24);
            this.lb_power.TabIndex = 8;
            this.lb_power.Text = "0.0";
            this.lb_power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_spl
            // 
            this.lb_spl.Location = new System.Drawing.Point(201, 216);
            this.lb_spl.Name = "lb_spl";
            this.lb_spl.Size = new System.Drawing.Size(113, 24);
            this.lb_spl.TabIndex = 10;
            this.lb_spl.Text = "0.0";
            this.lb_spl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(87, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "Volts (V)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(87, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = "Impedance";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(61, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 24);
            this.label3.TabIndex = 5;
            this.label3.Text = "Sensitivity";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(85, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 24);
            this.label4.TabIndex = 7;
            this.label4.Text = "Distance (d)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(102, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 24);
            this.label5.TabIndex = 9;
            this.label5.Text = "Power (P)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(145, 216);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 24);
            this.label6.TabIndex = 11;
            this.label6.Text = "SPL";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(321, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 24);
            this.label7.TabIndex = 13;
            this.label7.Text = "Ω";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(321, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 24);
            this.label8.TabIndex = 14;
            this.label8.Text = "dB (1 W/1 m)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(321, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 24);
            this.label9.TabIndex = 15;
            this.label9.Text = "m";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(321, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 24);
            this.label10.TabIndex = 16;
            this.label10.Text = "W";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(321, 216);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 24);
            this.label11.TabIndex = 17;
            this.label11.Text = "dB";
            // 
            // SPLCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_spl);
            this.Controls.Add(this.lb_power);
            this.Controls.Add(this.cb_rms);
            this.Controls.Add(this.nud_distance);
            this.Controls.Add(this.nud_sensitivity);
            this.Controls.Add(this.nud_impedance);
            this.Controls.Add(this.nud_volts);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.Name = "SPLCal";
            this.Text = "SPL Calculator";
            ((System.ComponentModel.ISupportInitialize)(this.nud_volts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_impedance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_sensitivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_distance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown nud_volts;
        private System.Windows.Forms.NumericUpDown nud_impedance;
        private System.Windows.Forms.NumericUpDown nud_sensitivity;
        private System.Windows.Forms.NumericUpDown nud_distance;
        private System.Windows.Forms.CheckBox cb_rms;
        private System.Windows.Forms.Label lb_power;
        private System.Windows.Forms.Label lb_spl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
    }
}
