/*
 * Shows one load row of a test output as a strip of labels, taking its figures from a Model.Load.
 * SetValues is the only method that writes label text, visibility and color, and it runs on the
 * Load event and whenever the measurement unit changes. WhichIn, WhichOut and gain choose or
 * derive the level figures it shows. Double-clicking the loading factor makes this row the test's
 * reference, and double-clicking the output voltage drives the SPLCal form.
 */
using ClickRuleCalculators;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using wfCafViewer.Model;

namespace wfCafViewer
{
    public partial  class LoadUI : UserControl
    {
        private Model.Load instance;
        WhichMeasurement whichMeasurement;

        /// <summary>
        /// A new unit refreshes the labels at once, while assigning the current unit again does
        /// nothing.
        /// </summary>
        internal WhichMeasurement WhichMeasurement
        {
            get { return whichMeasurement; }
            set
            {
                if (whichMeasurement != value)
                {
                    whichMeasurement = value;
                    SetValues();
                }
            }
        }
        Model.Test whichTest;
        Model.Output whichOutput;
        Model.SignalType SignalType { get; set; }
        Form1 frm1;
        public Model.Load Instance
        {
            get
            {
                return instance;
            }
            set
            {
                instance = value;
            }
        }
        /// <summary>
        /// Only stores references; the labels are filled later by the Load event, which skips
        /// SetValues while Instance is null.
        /// </summary>
        public LoadUI(Model.Load _load, Model.Test _whichTest, Model.Output _whichOutput, Form1 _frm1)
        {
            InitializeComponent();
            frm1 = _frm1;
            whichTest = _whichTest;
            whichOutput = _whichOutput;
            SignalType = whichOutput.SignalType;
            WhichMeasurement = WhichMeasurement.Volts;
            Instance = _load;
        }
        /// <summary>
        /// Input level in the chosen unit; a unit with no case here yields 0.
        /// </summary>
        double WhichIn
        {
            get
            {
                double result = 0;
                switch (whichMeasurement)
                {

                    case WhichMeasurement.Volts:
                        result = Instance.VoltsIn;
                        break;
                    case WhichMeasurement.dBu:
                        result = Instance.dBuIn;
                        break;
                    case WhichMeasurement.dBV:
                        result = Instance.dBVIn;
                        break;
                }
                return result;
            }

        }

        /// <summary>
        /// Gain in decibels from the voltage ratio, for example 20 V out over 2 V in gives 20 ×
        /// log10(10) = 20 dB.
        /// </summary>
        double gain { get { return 20 * Math.Log10(Instance.VoltsOut / Instance.VoltsIn); } }

        double WhichOut
        {
            get
            {
                double result = 0;
                switch (whichMeasurement)
                {

                    case WhichMeasurement.Volts:
                        result = Instance.VoltsOut;
                        break;
                    case WhichMeasurement.dBV:
                        result = Instance.dBVOut;
                        break;
                    case WhichMeasurement.dBu:
                        result = Instance.dBUOut;
                        break;
                }
                return result;
            }
        }


        private void LoadUI_Load(object sender, EventArgs e)
        {
            if (Instance == null) return;
            SetValues();
        }

        private void SetValues()
        {
            // Test and Grow signals hide the current, power, power-factor and BTU cells, and every
            // other type shows them.
            bool visible = SignalType == SignalType.Test || SignalType == SignalType.Grow ? false : true;
            AmpsLabel.Visible = visible;
            WattsLabel.Visible = visible;
            PowerFactorLabel.Visible = visible;
            BtuPerHourLabel.Visible = visible;
            // Idle hides the input and wattage cells instead, so an Idle row still shows amps,
            // watts, power factor and BTU.
            visible = SignalType == SignalType.Idle ? false : true;
            voltsInLabel.Visible = visible;
            LoadingFactorLabel.Visible = visible;
            ratedWattsLabel.Visible = visible;
            measuredWattsLabel.Visible = visible;
            MeasureddBWLabel.Visible = visible;

            voltsInLabel.Text = string.Format("{0:f2}", WhichIn);
            voltsOutLabel.Text = WhichOut.ToString("N1");
            // A zero input has no gain, so the cell is left blank.
            gainLabel.Text = Instance.VoltsIn == 0 ? string.Empty : gain.ToString("N0");
            LoadingFactorLabel.Text = Instance.LoadingFactor == 0
              ? "0" : Instance.LoadingFactor.ToString("N1");
            // Bolds the loading factor of the row matching the test's reference stimulus and
            // maximum output voltage; the Bold check avoids building a new Font on every refresh,
            // and nothing here clears the bold.
            if (whichOutput.Stimulus == whichTest.refStimulusType && instance.VoltsOut == whichTest.refMaxVoltageOut && !LoadingFactorLabel.Font.Bold)
            {
                LoadingFactorLabel.Font = new Font(LoadingFactorLabel.Font, FontStyle.Bold);
            }
            loadRLabel.Text = Instance.LoadR.ToString();
            // A rating of zero or less reads NR.
            ratedWattsLabel.Text = Instance.RatedWatts <= 0 ? "NR" : Instance.RatedWatts.ToString("N0");
            measuredWattsLabel.Text = Instance.MeasuredWatts.ToString("N0");

            // Zero or negative current reads OVR, and the text turns red unless the amplifier's
            // maximum draw is strictly greater, so 15 A against a 15 A maximum is red.
            AmpsLabel.Text = Instance.Amps <= 0 ? "OVR" : Instance.Amps.ToString("N1");
            if (frm1.amp.Specifications.MaximumCurrentDraw > Instance.Amps) AmpsLabel.ForeColor = Color.Black;
            else AmpsLabel.ForeColor = Color.Red;

            WattsLabel.Text = Instance.Watts.ToString("N0");
            PowerFactorLabel.Text = Instance.PowerFactor <= 0 ? "OVR" : Instance.PowerFactor.ToString("N2");
            BtuPerHourLabel.Text = Instance.BtuPerHour.ToString("N0");
            MeasureddBWLabel.Text = Instance.MeasureddBW.ToString("N0");


        }

        /// <summary>
        /// Ignored for Noise outputs; otherwise stores this row's output voltage and the output's
        /// stimulus as the test reference, calls SetLoadingEffect, then rebuilds the selected tab
        /// with the test.
        /// </summary>
        private void LoadingFactorLabel_DoubleClick(object sender, EventArgs e)
        {
            if (SignalType == SignalType.Noise) return;
            whichTest.refMaxVoltageOut = instance.VoltsOut;
            whichTest.refStimulusType = whichOutput.Stimulus;
            whichTest.SetLoadingEffect();
            int i = frm1.cTabControl1.SelectedIndex;
            frm1.AddorReplaceTestTab(whichTest, i);

        }

        private void voltsOutLabel_DoubleClick(object sender, EventArgs e)
        {
            if (SignalType == SignalType.Idle) return;
            bool RMS = false;
            // The RMS flag comes from the selected tab's lowercased title: any title containing
            // 70, 100, 140 or 25 as a substring counts, so "100 v" gives true.
            string whichTab = frm1.cTabControl1.SelectedTab.Text.ToLower();
            if (whichTab.Contains("70") || whichTab.Contains("100") ||
                whichTab.Contains("140") || whichTab.Contains("25"))
            {
                RMS = true;
            }
            double volts = Instance.VoltsOut;
            // An open SPLCal is recalculated with this row's output voltage; otherwise a new one
            // is created and kept in frm1.splCal.
            if (SPLFormIsOpen()) frm1.splCal.ReCalculate(volts, RMS);
            else frm1.splCal = new SPLCal(volts, RMS);
        }
        /// <summary>
        /// Matches open forms by simple type name only, so any form class named SPLCal counts.
        /// </summary>
        private bool SPLFormIsOpen()
        {
            FormCollection coll = System.Windows.Forms.Application.OpenForms;
            foreach (Form item in coll)
            {
                if (item.GetType().Name == "SPLCal") return true;
            }
            return false;
        }
    }
}
