namespace wfCafViewer
{
    public partial class OutputUI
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
            this.components = new System.ComponentModel.Container();
            this.outputsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.THDLabel = new System.Windows.Forms.Label();
            this.CrestFactor1Label = new System.Windows.Forms.Label();
            this.StimulusLabel = new System.Windows.Forms.Label();
            this.SignalTypeLabel = new System.Windows.Forms.Label();
            this.SignalTypePictureBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.noteIdxLabel = new System.Windows.Forms.Label();
            this.loadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.outputBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.testBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SignalTypePictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // outputsLayoutPanel
            // 
            this.outputsLayoutPanel.AutoSize = true;
            this.outputsLayoutPanel.ColumnCount = 1;
            this.outputsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.outputsLayoutPanel.Location = new System.Drawing.Point(250, 2);
            this.outputsLayoutPanel.Name = "outputsLayoutPanel";
            this.outputsLayoutPanel.RowCount = 1;
            this.outputsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.outputsLayoutPanel.Size = new System.Drawing.Size(536, 41);
            this.outputsLayoutPanel.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.THDLabel);
            this.panel1.Controls.Add(this.CrestFactor1Label);
            this.panel1.Controls.Add(this.StimulusLabel);
            this.panel1.Controls.Add(this.SignalTypeLabel);
            this.panel1.Controls.Add(this.SignalTypePictureBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 52);
            this.panel1.TabIndex = 14;
            // 
            // THDLabel
            // 
            this.THDLabel.AutoSize = true;
            this.THDLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.outputBindingSource, "Thd", true));
            this.THDLabel.Location = new System.Drawing.Point(77, 30);
            this.THDLabel.Name = "THDLabel";
            this.THDLabel.Size = new System.Drawing.Size(56, 13);
            this.THDLabel.TabIndex = 15;
            this.THDLabel.Text = "1.1% THD";
            // 
            // CrestFactor1Label
            // 
            this.CrestFactor1Label.BackColor = System.Drawing.Color.Transparent;
            this.CrestFactor1Label.Location = new System.Drawing.Point(219, 3);
            this.CrestFactor1Label.Name = "CrestFactor1Label";
            this.CrestFactor1Label.Size = new System.Drawing.Size(25, 13);
            this.CrestFactor1Label.TabIndex = 17;
            this.CrestFactor1Label.Text = "177";
            this.CrestFactor1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StimulusLabel
            // 
            this.StimulusLabel.AutoEllipsis = true;
            this.StimulusLabel.AutoSize = true;
            this.StimulusLabel.Location = new System.Drawing.Point(77, 8);
            this.StimulusLabel.Name = "StimulusLabel";
            this.StimulusLabel.Size = new System.Drawing.Size(139, 13);
            this.StimulusLabel.TabIndex = 16;
            this.StimulusLabel.Text = "Burst CEA2006 1kHz 1% ----";
            // 
            // SignalTypeLabel
            // 
            this.SignalTypeLabel.AutoSize = true;
            this.SignalTypeLabel.Location = new System.Drawing.Point(2, 30);
            this.SignalTypeLabel.Name = "SignalTypeLabel";
            this.SignalTypeLabel.Size = new System.Drawing.Size(31, 13);
            this.SignalTypeLabel.TabIndex = 14;
            this.SignalTypeLabel.Text = "Burst";
            this.SignalTypeLabel.Visible = false;
            // 
            // SignalTypePictureBox
            // 
            this.SignalTypePictureBox.Image = global::wfCafViewer.Properties.Resources.Tone2;
            this.SignalTypePictureBox.Location = new System.Drawing.Point(2, 0);
            this.SignalTypePictureBox.Name = "SignalTypePictureBox";
            this.SignalTypePictureBox.Size = new System.Drawing.Size(73, 28);
            this.SignalTypePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SignalTypePictureBox.TabIndex = 13;
            this.SignalTypePictureBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.noteIdxLabel);
            this.panel2.Location = new System.Drawing.Point(794, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(36, 49);
            this.panel2.TabIndex = 0;
            // 
            // noteIdxLabel
            // 
            this.noteIdxLabel.AutoSize = true;
            this.noteIdxLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.outputBindingSource, "notes_index", true));
            this.noteIdxLabel.Location = new System.Drawing.Point(7, 3);
            this.noteIdxLabel.Name = "noteIdxLabel";
            this.noteIdxLabel.Size = new System.Drawing.Size(20, 13);
            this.noteIdxLabel.TabIndex = 18;
            this.noteIdxLabel.Text = "idx";
            this.noteIdxLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // loadsBindingSource
            // 
            this.loadsBindingSource.DataMember = "Loads";
            this.loadsBindingSource.DataSource = this.outputBindingSource;
            // 
            // outputBindingSource
            // 
            this.outputBindingSource.DataSource = typeof(wfCafViewer.Model.Output);
            // 
            // testBindingSource
            // 
            this.testBindingSource.DataSource = typeof(wfCafViewer.Model.Test);
            // 
            // OutputUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.outputsLayoutPanel);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "OutputUI";
            this.Size = new System.Drawing.Size(833, 52);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SignalTypePictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.BindingSource testBindingSource;
        private System.Windows.Forms.BindingSource outputBindingSource;
        private System.Windows.Forms.BindingSource loadsBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label CrestFactor1Label;
        private System.Windows.Forms.Label StimulusLabel;
        private System.Windows.Forms.Label THDLabel;
        private System.Windows.Forms.Label SignalTypeLabel;
        private System.Windows.Forms.PictureBox SignalTypePictureBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label noteIdxLabel;
        public System.Windows.Forms.TableLayoutPanel outputsLayoutPanel;
    }
}
