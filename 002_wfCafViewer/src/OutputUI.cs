/*
 * Builds one output's block of the results view. The constructor stores the test and main form,
 * then assigns the output, whose setter adds one load control per load to a one-column table and
 * fills the stimulus, crest, THD, note-index labels and signal-type picture.
 */
using Serilog.Context;
using System.Windows.Forms;
using wfCafViewer.Model;

namespace wfCafViewer
{
    public partial class OutputUI : UserControl
    {
        private Form1 frm1;
        private Test whichTest;
        private Output output;

        public OutputUI(Output _output, Test _test, Form1 _frm1)
        {
            InitializeComponent();
            // whichTest and frm1 must be set before Instance, because the setter reads both while
            // building each load control.
            whichTest = _test;
            this.frm1 = _frm1;
            this.Instance = _output;
        }

        private Output Instance
        {
            get
            {
                return output;
            }
            set
            {
                output = value;
                // how many Loads
                foreach (var load in output.Loads)
                {
                    // If whichTest.IsCTA2006 is true, the load gets a LoadUiCta2006, otherwise a
                    // LoadUI, with the same arguments.
                    Control loadUI = whichTest.IsCTA2006 ? (Control)new LoadUiCta2006(load, whichTest, Instance, this.frm1) : new LoadUI(load, whichTest, Instance, this.frm1);

                    // RowStyles.Add returns the new style's index; the designer already added one
                    // style, so the first load lands in row 1, the second in row 2.
                    int rowIndex = outputsLayoutPanel.RowStyles.Add(
                        new RowStyle(SizeType.AutoSize));

                    // Add the LoadUI to the next available 
                    // row in the first column of the table layout panel.
                    outputsLayoutPanel.Controls.Add(loadUI, 0, rowIndex);
                }
                StimulusLabel.Text = output.Stimulus;
                CrestFactor1Label.Text = output.Crest.ToString();
                THDLabel.Text = output.Thd;
                noteIdxLabel.Text = output.notes_index;

                // Any SignalType not listed keeps the Tone2 image from InitializeComponent; Idle
                // shows the noise image and hides THD and crest.
                switch (output.SignalType)
                {
                    case SignalType.Tone:
                        SignalTypePictureBox.Image = Properties.Resources.Tone2;
                        break;
                    case SignalType.Burst:
                        SignalTypePictureBox.Image = Properties.Resources.Burst2;
                        break;
                    case SignalType.Grow:
                        SignalTypePictureBox.Image = Properties.Resources.Sine_Grow;
                        break;
                    case SignalType.Noise:
                        SignalTypePictureBox.Image = Properties.Resources.Noise2;
                        break;
                    case SignalType.Idle:
                        SignalTypePictureBox.Image = Properties.Resources.Noise2;
                        THDLabel.Visible = false;
                        CrestFactor1Label.Visible = false;
                        break;
                }
            }

        }
    }
}
