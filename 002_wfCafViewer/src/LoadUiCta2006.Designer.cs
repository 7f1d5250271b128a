namespace wfCafViewer
{
    partial class LoadUiCta2006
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
            this.ReportLabel = new System.Windows.Forms.Label();
            this.ThdLabel = new System.Windows.Forms.Label();
            this.SnrLabel = new System.Windows.Forms.Label();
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
            this.LoadingFactorLabel.Location = new System.Drawing.Point(166, 1);
            this.LoadingFactorLabel.Name = "LoadingFactorLabel";
            this.LoadingFactorLabel.Size = new System.Drawing.Size(37, 13);
            this.LoadingFactorLabel.TabIndex = 65;
            this.LoadingFactorLabel.Text = "51";
            this.LoadingFactorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LoadingFactorLabel.DoubleClick += new System.EventHandler(this.LoadingFactorLabel_DoubleClick);
            // 
            // ReportLabel
            // 
            this.ReportLabel.Location = new System.Drawing.Point(420, 1);
            this.ReportLabel.Name = "ReportLabel";
            this.ReportLabel.Size = new System.Drawing.Size(41, 13);
            this.ReportLabel.TabIndex = 62;
            this.ReportLabel.Text = "100";
            this.ReportLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ThdLabel
            // 
            this.ThdLabel.Location = new System.Drawing.Point(313, 1);
            this.ThdLabel.Name = "ThdLabel";
            this.ThdLabel.Size = new System.Drawing.Size(41, 13);
            this.ThdLabel.TabIndex = 60;
            this.ThdLabel.Text = "1.23";
            this.ThdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SnrLabel
            // 
            this.SnrLabel.Location = new System.Drawing.Point(376, 1);
            this.SnrLabel.Name = "SnrLabel";
            this.SnrLabel.Size = new System.Drawing.Size(40, 13);
            this.SnrLabel.TabIndex = 59;
            this.SnrLabel.Text = "10";
            this.SnrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.voltsOutLabel.Location = new System.Drawing.Point(86, 1);
            this.voltsOutLabel.Name = "voltsOutLabel";
            this.voltsOutLabel.Size = new System.Drawing.Size(42, 13);
            this.voltsOutLabel.TabIndex = 56;
            this.voltsOutLabel.Text = "51";
            this.voltsOutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.voltsOutLabel.DoubleClick += new System.EventHandler(this.voltsOutLabel_DoubleClick);
            // 
            // voltsInLabel
            // 
            this.voltsInLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.voltsInLabel.Location = new System.Drawing.Point(43, 1);
            this.voltsInLabel.Name = "voltsInLabel";
            this.voltsInLabel.Size = new System.Drawing.Size(43, 13);
            this.voltsInLabel.TabIndex = 55;
            this.voltsInLabel.Text = "24";
            this.voltsInLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // loadRLabel
            // 
            this.loadRLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(103)))));
            this.loadRLabel.Location = new System.Drawing.Point(0, 1);
            this.loadRLabel.Name = "loadRLabel";
            this.loadRLabel.Size = new System.Drawing.Size(43, 13);
            this.loadRLabel.TabIndex = 54;
            this.loadRLabel.Text = "8";
            this.loadRLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gainLabel
            // 
            this.gainLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.gainLabel.Location = new System.Drawing.Point(128, 1);
            this.gainLabel.Name = "gainLabel";
            this.gainLabel.Size = new System.Drawing.Size(38, 13);
            this.gainLabel.TabIndex = 66;
            this.gainLabel.Text = "11";
            this.gainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LoadUiCta2006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.gainLabel);
            this.Controls.Add(this.LoadingFactorLabel);
            this.Controls.Add(this.ReportLabel);
            this.Controls.Add(this.ThdLabel);
            this.Controls.Add(this.SnrLabel);
            this.Controls.Add(this.ratedWattsLabel);
            this.Controls.Add(this.voltsOutLabel);
            this.Controls.Add(this.voltsInLabel);
            this.Controls.Add(this.loadRLabel);
            this.Controls.Add(this.measuredWattsLabel);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LoadUiCta2006";
            this.Size = new System.Drawing.Size(478, 15);
            this.Load += new System.EventHandler(this.LoadUI_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label LoadingFactorLabel;
        private System.Windows.Forms.Label ReportLabel;
        private System.Windows.Forms.Label ThdLabel;
        private System.Windows.Forms.Label SnrLabel;
        private System.Windows.Forms.Label measuredWattsLabel;
        private System.Windows.Forms.Label ratedWattsLabel;
        private System.Windows.Forms.Label voltsOutLabel;
        private System.Windows.Forms.Label voltsInLabel;
        private System.Windows.Forms.Label loadRLabel;
        private System.Windows.Forms.Label gainLabel;
    }
}
