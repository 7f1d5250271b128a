/*
 * Shows one load row with THD, SNR and a report value in place of the current and power cells.
 * SetValues writes every label from the Model.Load, on the Load event and on each change of
 * measurement unit, using WhichIn, WhichOut and gain for the level figures. Only the Idle signal
 * type hides cells. Double-clicking the loading factor re-references the test and rebuilds the
 * selected tab, and double-clicking the output voltage opens or recalculates the SPLCal form.
 */
using ClickRuleCalculators;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using wfCafViewer.Model;

namespace wfCafViewer
{
    public partial class LoadUiCta2006 : UserControl
    {
        private Model.Load instance;
        WhichMeasurement whichMeasurement;

        /// <summary>
        /// SetValues runs as soon as the unit changes; setting the unit it already has is ignored.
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
        /// Stores the test, output and form references; labels wait for the Load event.
        /// </summary>
        public LoadUiCta2006(Model.Load _load, Model.Test _whichTest, Model.Output _whichOutput, Form1 _frm1)
        {
            InitializeComponent();
            frm1 = _frm1;
            whichTest = _whichTest;
            whichOutput = _whichOutput;
            SignalType = whichOutput.SignalType;
            WhichMeasurement = WhichMeasurement.Volts;
            Instance = _load;
        }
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
        /// Decibel gain from the voltage ratio: 5 V out for 0.5 V in is 20 × log10(10) = 20 dB,
        /// shown as "20".
        /// </summary>
        double gain { get { return 20 * Math.Log10(Instance.VoltsOut / Instance.VoltsIn); } }

        /// <summary>
        /// Output level in the chosen unit, 0 for any unit not handled.
        /// </summary>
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
            // Idle hides input voltage, loading factor and both wattage cells; THD, SNR and report
            // stay visible for every signal type.
            bool visible = SignalType == SignalType.Idle ? false : true;
            voltsInLabel.Visible = visible;
            LoadingFactorLabel.Visible = visible;
            ratedWattsLabel.Visible = visible;
            measuredWattsLabel.Visible = visible;

            voltsInLabel.Text = string.Format("{0:f2}", WhichIn);
            voltsOutLabel.Text = WhichOut.ToString("N1");
            // A zero input has no gain, so the cell is left blank.
            gainLabel.Text = Instance.VoltsIn == 0 ? string.Empty : gain.ToString("N0");
            LoadingFactorLabel.Text = Instance.LoadingFactor == 0
              ? "0" : Instance.LoadingFactor.ToString("N1");
            // Bolds the loading factor when this row equals the test's reference stimulus and
            // maximum output voltage; bold is added once and never removed here.
            if (whichOutput.Stimulus == whichTest.refStimulusType && instance.VoltsOut == whichTest.refMaxVoltageOut && !LoadingFactorLabel.Font.Bold)
            {
                LoadingFactorLabel.Font = new Font(LoadingFactorLabel.Font, FontStyle.Bold);
            }
            loadRLabel.Text = Instance.LoadR.ToString();
            ratedWattsLabel.Text = Instance.RatedWatts <= 0 ? "NR" : Instance.RatedWatts.ToString("N0");
            measuredWattsLabel.Text = Instance.MeasuredWatts.ToString("N0");
            // A null THD or SNR leaves its cell blank; THD keeps two decimals and SNR none, so
            // 12.345 reads "12.35" and 87.6 reads "88".
            ThdLabel.Text = Instance.THD != null ? string.Format("{0:f2}", Instance.THD) : string.Empty;
            SnrLabel.Text = Instance.SNR != null ? string.Format("{0:f0}", Instance.SNR) : string.Empty;
            ReportLabel.Text = string.Format("{0}", Instance.Report);
        }

        /// <summary>
        /// Does nothing for Noise outputs; otherwise makes this row's output voltage and the
        /// output's stimulus the test reference, calls SetLoadingEffect and replaces the selected
        /// tab.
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
            // The lowercased tab title is searched for 70, 100, 140 or 25 anywhere in the text to
            // set the RMS flag passed to SPLCal.
            string whichTab = frm1.cTabControl1.SelectedTab.Text.ToLower();
            if (whichTab.Contains("70") || whichTab.Contains("100") ||
                whichTab.Contains("140") || whichTab.Contains("25"))
            {
                RMS = true;
            }
            double volts = Instance.VoltsOut;
            // Reuses an open SPLCal by recalculating it, or creates one and stores it on the
            // owning form.
            if (SPLFormIsOpen()) frm1.splCal.ReCalculate(volts, RMS);
            else frm1.splCal = new SPLCal(volts, RMS);
        }
        /// <summary>
        /// True when the simple class name of any open form is exactly SPLCal.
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
