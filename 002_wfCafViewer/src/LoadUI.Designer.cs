namespace wfCafViewer
{
    partial class LoadUI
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LoadingFactorLabel = new System.Windows.Forms.Label();
            this.BtuPerHourLabel = new System.Windows.Forms.Label();
            this.PowerFactorLabel = new System.Windows.Forms.Label();
            this.MeasureddBWLabel = new System.Windows.Forms.Label();
            this.AmpsLabel = new System.Windows.Forms.Label();
            this.WattsLabel = new System.Windows.Forms.Label();
            this.measuredWattsLabel = new System.Windows.Forms.Label();
            this.ratedWattsLabel = new System.Windows.Forms.Label();
            this.voltsOutLabel = new System.Windows.Forms.Label();
            this.voltsInLabel = new System.Windows.Forms.Label();
            this.loadRLabel = new System.Windows.Forms.Label();
            this.gainLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LoadingFactorLabel
            // 
            this.LoadingFactorLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.LoadingFactorLabel.Location = new System.Drawing.Point(160, 1);
            this.LoadingFactorLabel.Name = "LoadingFactorLabel";
            this.LoadingFactorLabel.Size = new System.Drawing.Size(43, 13);
            this.LoadingFactorLabel.TabIndex = 65;
            this.LoadingFactorLabel.Text = "51";
            this.LoadingFactorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LoadingFactorLabel.DoubleClick += new System.EventHandler(this.LoadingFactorLabel_DoubleClick);
            // 
            // BtuPerHourLabel
            // 
            this.BtuPerHourLabel.BackColor = System.Drawing.Color.White;
            this.BtuPerHourLabel.Location = new System.Drawing.Point(491, 1);
            this.BtuPerHourLabel.Name = "BtuPerHourLabel";
            this.BtuPerHourLabel.Size = new System.Drawing.Size(43, 13);
            this.BtuPerHourLabel.TabIndex = 63;
            this.BtuPerHourLabel.Text = "100";
            this.BtuPerHourLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PowerFactorLabel
            // 
            this.PowerFactorLabel.BackColor = System.Drawing.SystemColors.Control;
            this.PowerFactorLabel.Location = new System.Drawing.Point(443, 1);
            this.PowerFactorLabel.Name = "PowerFactorLabel";
            this.PowerFactorLabel.Size = new System.Drawing.Size(45, 13);
            this.PowerFactorLabel.TabIndex = 62;
            this.PowerFactorLabel.Text = "325";
            this.PowerFactorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MeasureddBWLabel
            // 
            this.MeasureddBWLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(220)))), ((int)(((byte)(219)))));
            this.MeasureddBWLabel.Location = new System.Drawing.Point(299, 1);
            this.MeasureddBWLabel.Name = "MeasureddBWLabel";
            this.MeasureddBWLabel.Size = new System.Drawing.Size(47, 13);
            this.MeasureddBWLabel.TabIndex = 61;
            this.MeasureddBWLabel.Text = "325";
            this.MeasureddBWLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AmpsLabel
            // 
            this.AmpsLabel.BackColor = System.Drawing.SystemColors.Control;
            this.AmpsLabel.Location = new System.Drawing.Point(347, 1);
            this.AmpsLabel.Name = "AmpsLabel";
            this.AmpsLabel.Size = new System.Drawing.Size(53, 13);
            this.AmpsLabel.TabIndex = 60;
            this.AmpsLabel.Text = "325";
            this.AmpsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WattsLabel
            // 
            this.WattsLabel.BackColor = System.Drawing.SystemColors.Control;
            this.WattsLabel.Location = new System.Drawing.Point(398, 1);
            this.WattsLabel.Name = "WattsLabel";
            this.WattsLabel.Size = new System.Drawing.Size(45, 13);
            this.WattsLabel.TabIndex = 59;
            this.WattsLabel.Text = "325";
            this.WattsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // measuredWattsLabel
            // 
            this.measuredWattsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(220)))), ((int)(((byte)(219)))));
            this.measuredWattsLabel.Location = new System.Drawing.Point(252, 1);
            this.measuredWattsLabel.Name = "measuredWattsLabel";
            this.measuredWattsLabel.Size = new System.Drawing.Size(48, 13);
            this.measuredWattsLabel.TabIndex = 58;
            this.measuredWattsLabel.Text = "325";
            this.measuredWattsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ratedWattsLabel
            // 
            this.ratedWattsLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(220)))), ((int)(((byte)(219)))));
            this.ratedWattsLabel.Location = new System.Drawing.Point(213, 1);
            this.ratedWattsLabel.Name = "ratedWattsLabel";
            this.ratedWattsLabel.Size = new System.Drawing.Size(41, 13);
            this.ratedWattsLabel.TabIndex = 57;
            this.ratedWattsLabel.Text = "300";
            this.ratedWattsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // voltsOutLabel
            // 
            this.voltsOutLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.voltsOutLabel.Location = new System.Drawing.Point(80, 1);
            this.voltsOutLabel.Name = "voltsOutLabel";
            this.voltsOutLabel.Size = new System.Drawing.Size(40, 13);
            this.voltsOutLabel.TabIndex = 56;
            this.voltsOutLabel.Text = "51";
            this.voltsOutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.voltsOutLabel.DoubleClick += new System.EventHandler(this.voltsOutLabel_DoubleClick);
            // 
            // voltsInLabel
            // 
            this.voltsInLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.voltsInLabel.Location = new System.Drawing.Point(40, 1);
            this.voltsInLabel.Name = "voltsInLabel";
            this.voltsInLabel.Size = new System.Drawing.Size(40, 13);
            this.voltsInLabel.TabIndex = 55;
            this.voltsInLabel.Text = "24";
            this.voltsInLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // loadRLabel
            // 
            this.loadRLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(103)))));
            this.loadRLabel.Location = new System.Drawing.Point(0, 1);
            this.loadRLabel.Name = "loadRLabel";
            this.loadRLabel.Size = new System.Drawing.Size(40, 13);
            this.loadRLabel.TabIndex = 54;
            this.loadRLabel.Text = "8";
            this.loadRLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gainLabel
            // 
            this.gainLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.gainLabel.Location = new System.Drawing.Point(120, 1);
            this.gainLabel.Name = "gainLabel";
            this.gainLabel.Size = new System.Drawing.Size(43, 13);
            this.gainLabel.TabIndex = 66;
            this.gainLabel.Text = "11";
            this.gainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LoadUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.AmpsLabel);
            this.Controls.Add(this.WattsLabel);
            this.Controls.Add(this.gainLabel);
            this.Controls.Add(this.LoadingFactorLabel);
            this.Controls.Add(this.BtuPerHourLabel);
            this.Controls.Add(this.PowerFactorLabel);
            this.Controls.Add(this.ratedWattsLabel);
            this.Controls.Add(this.voltsOutLabel);
            this.Controls.Add(this.voltsInLabel);
            this.Controls.Add(this.loadRLabel);
            this.Controls.Add(this.measuredWattsLabel);
            this.Controls.Add(this.MeasureddBWLabel);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LoadUI";
            this.Size = new System.Drawing.Size(540, 15);
            this.Load += new System.EventHandler(this.LoadUI_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label LoadingFactorLabel;
        private System.Windows.Forms.Label BtuPerHourLabel;
        private System.Windows.Forms.Label PowerFactorLabel;
        private System.Windows.Forms.Label MeasureddBWLabel;
        private System.Windows.Forms.Label AmpsLabel;
        private System.Windows.Forms.Label WattsLabel;
        private System.Windows.Forms.Label measuredWattsLabel;
        private System.Windows.Forms.Label ratedWattsLabel;
        private System.Windows.Forms.Label voltsOutLabel;
        private System.Windows.Forms.Label voltsInLabel;
        private System.Windows.Forms.Label loadRLabel;
        private System.Windows.Forms.Label gainLabel;
    }
}
