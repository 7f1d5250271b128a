using System.Linq;
using System.Windows.Forms;
using ClickRuleCalculators;
using Xunit;

namespace Tests
{
    public class SPLCalTests
    {
        [Fact]
        public void VoltsGivePowerAndSplAndReCalculateUpdatesTheOpenForm()
        {
            using (SPLCal form = new SPLCal(20, true))
            {
                Application.DoEvents();
                Assert.Contains(form, Application.OpenForms.Cast<Form>());
                // 20 V RMS into 8 Ω is 50 W: 90 dB + 17.0 dB at 1 m.
                Assert.Equal("50.0", Ui.Get<Label>(form, "lb_power").Text);
                Assert.Equal("107.0", Ui.Get<Label>(form, "lb_spl").Text);

                // 28.28 V peak is 20 V RMS.
                form.ReCalculate(28.28, false);
                Assert.False(Ui.Get<CheckBox>(form, "cb_rms").Checked);
                Assert.Equal("50.0", Ui.Get<Label>(form, "lb_power").Text);
                Assert.Equal("107.0", Ui.Get<Label>(form, "lb_spl").Text);

                // Twice the distance loses 6 dB; half the impedance doubles the power.
                Ui.Get<NumericUpDown>(form, "nud_distance").Value = 2;
                Ui.Get<NumericUpDown>(form, "nud_impedance").Value = 4;
                Assert.Equal("100.0", Ui.Get<Label>(form, "lb_power").Text);
                Assert.Equal("104.0", Ui.Get<Label>(form, "lb_spl").Text);
            }
        }
    }
}
