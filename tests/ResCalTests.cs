/*
 * Drives the ResCal calculator form through its controls and checks that changing one field
 * recomputes the others. The continuous test ties time, frequency and distance together through
 * 1/t and a factor of 344, and moves a log-scaled arrow. The discrete test switches panels, then
 * works out time, frequency and distance spans from the chosen sample rate and a power-of-two
 * order. Each test shows the form and pumps messages before it reads any control.
 */
using System.Windows.Forms;
using ClickRuleCalculators;
using Xunit;

namespace Tests
{
    public class ResCalTests
    {
        [Fact]
        public void ContinuousModeConvertsTimeFrequencyAndDistance()
        {
            using (ResCal form = new ResCal())
            {
                form.Show();
                // Pumping the message queue after Show puts the initial 1 ms and 1000 Hz state in
                // place before the first assertion reads the arrow.
                Application.DoEvents();
                NumericUpDown time = Ui.Get<NumericUpDown>(form, "nud_time");
                NumericUpDown freq = Ui.Get<NumericUpDown>(form, "nud_freq");
                NumericUpDown distance = Ui.Get<NumericUpDown>(form, "nud_distance");
                Label arrow = Ui.Get<Label>(form, "lb_freqArrow");

                // 1 ms, 1000 Hz: log10(50) * 182 + 4 puts the arrow at 313.
                Assert.Equal(313, arrow.Left);

                // 0.002 s gives 1 / 0.002 = 500 Hz and 0.002 × 344 = 0.688 m.
                Ui.Type(time, 0.002M);
                Assert.Equal(500M, freq.Value);
                Assert.Equal(0.688, (double)distance.Value, 6);
                // 0.688 m / 0.3048 = 2.2572 ft, shown to three decimals.
                Assert.Equal("2.257 ft", Ui.Get<Label>(form, "lb_distanceFt").Text);

                // The feet label follows the distance typed, not the one before it.
                Ui.Type(distance, 1.72M);
                // 1.72 / 344 = 0.005 s, hence 200 Hz; 1.72 / 0.3048 = 5.643 ft, shown as 5.64.
                Assert.Equal(0.005, (double)time.Value, 6);
                Assert.Equal(200, (double)freq.Value, 6);
                Assert.Equal("5.64 ft", Ui.Get<Label>(form, "lb_distanceFt").Text);
                // log10(200 / 20) × 182 + 4 = 186.
                Assert.Equal(186, arrow.Left);

                // Beyond 20 kHz the arrow leaves the scale.
                Ui.Type(freq, 22000M);
                Assert.False(arrow.Visible);
            }
        }

        [Fact]
        public void DiscreteModeWorksOutSpansFromSampleRateAndOrder()
        {
            using (ResCal form = new ResCal())
            {
                form.Show();
                Application.DoEvents();
                // radioButton2 selects discrete mode, and the next DoEvents lets the panels swap
                // before their visibility is checked.
                Ui.Get<RadioButton>(form, "radioButton2").Checked = true;
                Application.DoEvents();
                Assert.True(Ui.Get<Panel>(form, "panel_discrete").Visible);
                Assert.False(Ui.Get<Panel>(form, "panel_continuous").Visible);

                Ui.Get<ComboBox>(form, "cb_fs").SelectedIndex = 2;  // 96 kHz
                // Order 12 maps to tap index 12, that is 2^12 = 4096 taps.
                Ui.Get<NumericUpDown>(form, "nud_order").Value = 12;

                // 4096 / 96000 s = 42.7 ms, 23.4 Hz, 14.7 m; the resolution is three times the span.
                Assert.Equal(12, Ui.Get<ComboBox>(form, "cb_tap").SelectedIndex);
                Assert.Equal(4096.0 / 96000, (double)Ui.Get<NumericUpDown>(form, "nud_timeSpan").Value, 9);
                // 96000 / 4096 = 23.4375 Hz.
                Assert.Equal(23.4375, (double)Ui.Get<NumericUpDown>(form, "nud_freqSpan").Value, 6);
                Assert.Equal(4096.0 / 96000 * 344, (double)Ui.Get<NumericUpDown>(form, "nud_distanceDiscrete").Value, 6);
                // Matches 1 / 96000 s expressed in milliseconds.
                Assert.Equal("0.0104", Ui.Get<Label>(form, "lb_sampleSpacing").Text.Trim());
                // 3 × 23.4375 = 70.3125, shown as 70.3.
                Assert.Equal("70.3 Hz", Ui.Get<Label>(form, "lb_freqRes").Text.Trim());
                Assert.True(Ui.Get<Label>(form, "lb_freqResArrow").Visible);

                // Choosing a tap count sets the order back.
                Ui.Get<ComboBox>(form, "cb_tap").SelectedIndex = 8;
                Assert.Equal(8M, Ui.Get<NumericUpDown>(form, "nud_order").Value);
                // Index 8 gives order 8, so 2^8 = 256 taps and a time span of 256 / 96000 s.
                Assert.Equal(256.0 / 96000, (double)Ui.Get<NumericUpDown>(form, "nud_timeSpan").Value, 9);
            }
        }
    }
}
