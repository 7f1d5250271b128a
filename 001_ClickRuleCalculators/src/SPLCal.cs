using System;
using System.Windows.Forms;

namespace ClickRuleCalculators
{
    public partial class SPLCal : Form
    {
        /// <summary>
        /// Opens the calculator for an amplifier's output volts. The form shows itself.
        /// </summary>
        public SPLCal(double volts, bool RMS)
        {
            InitializeComponent();

            ControlSetting.SetNudIncrement(new NumericUpDown[] { nud_volts, nud_impedance, nud_sensitivity, nud_distance });
            ReCalculate(volts, RMS);
            Show();
        }

        /// <summary>
        /// Puts new volts into the open calculator and brings it to the front.
        /// </summary>
        public void ReCalculate(double volts, bool RMS)
        {
            ControlSetting.SetNudValueWithinRange(nud_volts, volts);
            cb_rms.Checked = RMS;
            Calculate();
            Activate();
        }

        /// <summary>
        /// Peak volts are divided by √2 to give RMS. For example, 20 V RMS into 8 Ω gives 50 W, and
        /// with 90 dB sensitivity 90 + 10 * log10(50) = 107.0 dB at 1 m.
        /// </summary>
        void Calculate()
        {
            double vrms = (double)nud_volts.Value / (cb_rms.Checked ? 1 : Math.Sqrt(2));
            double power = vrms * vrms / (double)nud_impedance.Value;
            double spl = (double)nud_sensitivity.Value + 10 * Math.Log10(power) - 20 * Math.Log10((double)nud_distance.Value);

            lb_power.Text = power.ToString("N1");
            lb_spl.Text = spl.ToString("N1");
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            if (sender is NumericUpDown)
                ControlSetting.SetNudIncrement(new NumericUpDown[] { sender as NumericUpDown });
            Calculate();
        }
    }
}
