/*
 * Runs a resolution calculator window with two modes that share one spot on screen. In continuous
 * mode, time, frequency and distance are tied together by freq = 1/time and distance = time × 344
 * m/s. The field that has focus is the source: its ValueChanged handler rewrites the other two
 * fields. Their handlers see they are unfocused and return, so the updates don't loop.
 * MouseMoveOverPanel moves focus to whatever the mouse hovers over, so hovering decides which
 * field drives. In discrete mode, the sample rate and a power-of-two tap count give a read-only
 * time span, its inverse frequency and a distance. An arrow marks the frequency on a 20 Hz–20 kHz
 * log strip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ClickRuleCalculators
{
    public partial class ResCal : Form
    {
        double time = 1 * 1E-3;
        double freq = 1 * 1E3;
        double distance = 344 * 1E-3;
        double timeSpan = 1 * 1E-3;
        /// <summary>
        /// Sample spacing in milliseconds, recomputed as 1000 / fs when the sample rate changes.
        /// </summary>
        double sampleSpacing = 0.020833;
        double freqSpan = 11;
        int fs = 48000;
        int order = 10;
        /// <summary>
        /// Speed of sound in m/s; distance = time × SoundSpeed in both modes.
        /// </summary>
        const int SoundSpeed = 344;
        /// <summary>
        /// The NumericUpDown and ComboBox controls collected at construction; MouseMoveOverPanel
        /// restyles each of them after every move.
        /// </summary>
        List<Control> ControlsReceiveMouseOverFocus = new List<Control>();
        const double m2ft = 3.28;

        public ResCal()
        {
            InitializeComponent();

            // Both panels sit at the same place, and rb_continuous_CheckedChanged shows just one
            // of them.
            panel_discrete.Location = panel_continuous.Location;

            // Collected before the ranges and values are set, so every later pass over this list
            // sees all the input controls.
            ControlsReceiveMouseOverFocus = ControlSetting.GetAllNud(this.Controls, new Type[] { typeof(NumericUpDown), typeof(ComboBox) });
            SetMinAndMaxValue();
            FormatFrLabel();

            foreach (Control c in ControlsReceiveMouseOverFocus)
                if (c is NumericUpDown)
                     ControlSetting.SetNudIncrement(new NumericUpDown[] { c as NumericUpDown});

            SetValue2Form();

            // Selecting index 1 ("48") runs cb_fs_SelectedIndexChanged, which fills the discrete
            // fields and sets the ranges again for 48 kHz.
            cb_fs.SelectedIndex = 1;  //48k
            cb_oct_freq.SelectedIndex = 5; //1000
            // The tap list index equals the order, because item i is 2^i (index 10 is "1024").
            cb_tap.SelectedIndex = (int)nud_order.Value;
        }

        /// <summary>
        /// Draws "FR" with the R smaller and lowered, like a subscript, and gives the resolution
        /// label and arrow the same grey.
        /// </summary>
        private void FormatFrLabel()
        {
            rtb_freqRes.BackColor = rtb_freqRes.Parent.BackColor;
            rtb_freqRes.Text = "FR";

            rtb_freqRes.ForeColor = Color.FromArgb(195, 204, 209);
            rtb_freqRes.SelectionStart = 1;
            rtb_freqRes.SelectionLength = 1;
            rtb_freqRes.SelectionCharOffset = -8;
            rtb_freqRes.SelectionFont = new Font(rtb_freqRes.Font.FontFamily, rtb_freqRes.Font.Size - 5);
            rtb_freqRes.SelectionLength = 0;

            // Protecting the text stops the read-only box from being edited or restyled by the
            // user.
            rtb_freqRes.SelectionProtected = true;
            rtb_freqRes.SelectionBackColor = Color.White;

            lb_freqResArrow.ForeColor = lb_freqRes.ForeColor = rtb_freqRes.ForeColor;
        }

        /// <summary>
        /// Keeps the continuous fields at or above two samples: the minimum time is 2/fs, the
        /// maximum frequency is fs/2 and the minimum distance is 2·344/fs. At 48 kHz these are
        /// about 41.7 µs, 24000 Hz and 0.0143 m.
        /// </summary>
        void SetMinAndMaxValue()
        {
            nud_time.Minimum = 2.0M / fs;
            nud_freq.Maximum = fs / 2.0M;
            nud_distance.Minimum = 688.0M / fs;
        }

        private void cb_fs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are in kHz, so appending "000" gives Hz, for example "48" becomes 48000.
            int.TryParse(cb_fs.SelectedItem.ToString() + "000", out fs);
            sampleSpacing = 1E3 / fs;
            sampleSpacing = Math.Round(sampleSpacing, ControlSetting.GetDecimalPlaces(sampleSpacing));
            lb_sampleSpacing.Text = sampleSpacing.ToString().PadLeft(8);
            // Right-aligns the label 15 px inside the right edge of cb_fs.
            lb_sampleSpacing.Location = new Point(cb_fs.Location.X + cb_fs.Width - lb_sampleSpacing.Width - 15, lb_sampleSpacing.Location.Y);

            // Span of 2^order samples. With order 10 at 48 kHz this is 1024/48000 ≈ 0.02133 s, the
            // frequency is 46.875 Hz and the distance is about 7.34 m.
            timeSpan = Math.Pow(2, order) / fs;
            ControlSetting.SetNudValueWithinRange(nud_timeSpan, timeSpan);
            freqSpan = 1 / timeSpan;
            ControlSetting.SetNudValueWithinRange(nud_freqSpan, freqSpan);
            // Each field is assigned before its box is set, because SetIncrementForPassiveField
            // reads distanceDiscrete and freqSpan from the fields.
            distanceDiscrete = timeSpan * SoundSpeed;
            ControlSetting.SetNudValueWithinRange(nud_distanceDiscrete, distanceDiscrete);
            SetMinAndMaxValue();

        }

        private void cb_tap_SelectedIndexChanged(object sender, EventArgs e)
        {
            nud_order.Value = cb_tap.SelectedIndex;
        }

        double distanceDiscrete = 0;
        /// <summary>
        /// Shared handler for the three disabled discrete boxes, so it only shows derived values.
        /// </summary>
        private void SetIncrementForPassiveField(object sender, EventArgs e)
        {
            ControlSetting.SetNudIncrement(new NumericUpDown[] { sender as NumericUpDown });

            if (sender as NumericUpDown == nud_distanceDiscrete)
                lb_distanceDiscreteFt.Text = Math.Round(distanceDiscrete * m2ft, nud_distanceDiscrete.DecimalPlaces).ToString() + " ft";

            if (sender as NumericUpDown == nud_freqSpan)
            {
                // Frequency resolution is shown as three times the bin frequency, so 46.875 Hz
                // becomes 140.625 Hz.
                double d = Math.Round(freqSpan * 3, nud_freqSpan.DecimalPlaces);
                lb_freqRes.Text = " " + d.ToString() + " Hz";
            }
            SetFreqCursorLocation();
        }

        /// <summary>
        /// Only rb_continuous has this handler. Checking the other radio button unchecks this one,
        /// so the handler runs in both directions.
        /// </summary>
        private void rb_continuous_CheckedChanged(object sender, EventArgs e)
        {
            panel_continuous.Visible = rb_continuous.Checked;
            panel_discrete.Visible = !rb_continuous.Checked;

            if (rb_continuous.Checked)
                pictureBox1.Image = ClickRuleCalculators.Properties.Resources.Sine_Graphic;
            else
                pictureBox1.Image = ClickRuleCalculators.Properties.Resources.Sine_Graphic_res;

            SetFreqCursorLocation();
        }

        /// <summary>
        /// Marks each key press as handled, so typing can't change the selection.
        /// </summary>
        private void cb_fs_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ControlSetting.DrawComboBox(sender as ComboBox, e);
        }
      
        private void nud_order_ValueChanged(object sender, EventArgs e)
        {
            // Setting cb_tap runs cb_tap_SelectedIndexChanged, which writes back the same value.
            // The value does not change, so this handler is not called again.
            cb_tap.SelectedIndex = order = (int)nud_order.Value;

            timeSpan = Math.Pow(2, order) / fs;
            ControlSetting.SetNudValueWithinRange(nud_timeSpan, timeSpan);
            freqSpan = 1 / timeSpan;
            ControlSetting.SetNudValueWithinRange(nud_freqSpan, freqSpan);
            distanceDiscrete = timeSpan * SoundSpeed;
            ControlSetting.SetNudValueWithinRange(nud_distanceDiscrete, distanceDiscrete);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            cb_oct_freq.Visible = !cb_oct_freq.Visible;
            button1.Text = cb_oct_freq.Visible ? "<=" : "=>";
        }

        private void cb_oct_freq_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focuses nud_freq so that its ValueChanged handler treats the new value as a user
            // edit and updates time and distance.
            nud_freq.Focus();

            // The invariant culture lets "31.5" parse in any locale.
            decimal d = Convert.ToDecimal(cb_oct_freq.SelectedItem, CultureInfo.InvariantCulture);
            // At 24 kHz the maximum is 12000 Hz, so choosing 16000 shows the message and leaves
            // the value as it was.
            if (d > nud_freq.Maximum)
                MessageBox.Show("Max. Freq = Fs / 2.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                nud_freq.Value = d;

            cb_oct_freq.Focus();
        }

        /// <summary>
        /// None of these boxes has focus here, so their handlers don't recompute each other.
        /// </summary>
        void SetValue2Form()
        {
            ControlSetting.SetNudValueWithinRange(nud_time, time);
            ControlSetting.SetNudValueWithinRange(nud_freq, freq);
            ControlSetting.SetNudValueWithinRange(nud_distance, distance);
        }

        private void nud_time_ValueChanged(object sender, EventArgs e)
        {
            ControlSetting.SetNudIncrement(new NumericUpDown[] { sender as NumericUpDown });

            // Values written by code arrive here unfocused and stop, so only the user's field
            // drives the others.
            if (!(sender as NumericUpDown).Focused)
                return;

            time = (double)nud_time.Value;
            // Example: 0.001 s gives 1000 Hz and 0.344 m.
            freq = 1 / time;
            distance = time * SoundSpeed;

            ControlSetting.SetNudValueWithinRange(nud_freq, freq);
            ControlSetting.SetNudValueWithinRange(nud_distance, distance);
        }

        private void nud_freq_ValueChanged(object sender, EventArgs e)
        {
            ControlSetting.SetNudIncrement(new NumericUpDown[] { sender as NumericUpDown });

            // The arrow still follows a frequency set by code, for example through the time or
            // distance field.
            if (!(sender as NumericUpDown).Focused)
            {
                SetFreqCursorLocation();
                return;
            }

            freq = (double)nud_freq.Value;
            time = 1 / freq;
            distance = time * SoundSpeed;

            ControlSetting.SetNudValueWithinRange(nud_time, time);
            ControlSetting.SetNudValueWithinRange(nud_distance, distance);

            SetFreqCursorLocation();
        }

      void SetFreqCursorLocation()
        {
            // In discrete mode the arrow tracks the bin frequency freqSpan instead of F.
            double frequency = rb_continuous.Checked ? freq : freqSpan;

            lb_freqArrow.Visible = frequency >= 20 && frequency <= 20000;
            lb_freqResArrow.Visible = !rb_continuous.Checked && frequency * 3 >= 20 && frequency * 3 <= 20000;

            // x = 4 is 20 Hz and x = 550 is 20 kHz, three decades of 182 px each.
            int left = 4;
            int right = 550;
            double w = (right - left) / 3d;
            double lowest = 20;

            // Example: at 1000 Hz, log10(50) ≈ 1.699 × 182 ≈ 309, so the arrow sits at 313.
            int x = (int)(Math.Log10(frequency / lowest) * w);
            lb_freqArrow.Left = x + left;

            x = (int)(Math.Log10((frequency * 3) / lowest) * w);
            lb_freqResArrow.Left = x + left;
        }


        private void nud_distance_ValueChanged(object sender, EventArgs e)
        {
            ControlSetting.SetNudIncrement(new NumericUpDown[] { sender as NumericUpDown });
            // This uses the field's value, so it also updates when the field was set from code.
            lb_distanceFt.Text = Math.Round((double)nud_distance.Value * m2ft, nud_distance.DecimalPlaces).ToString() + " ft";

            if (!(sender as NumericUpDown).Focused)
            {
                return;
            }

            // Example: 3.44 m gives 0.01 s and 100 Hz.
            distance = (double)nud_distance.Value;
            time = distance / SoundSpeed;
            freq = 1 / time;

            ControlSetting.SetNudValueWithinRange(nud_time, time);
            ControlSetting.SetNudValueWithinRange(nud_freq, freq);
        }

        /// <summary>
        /// Runs for the panels and the form. Focusing the hovered input decides which field drives
        /// the linked updates.
        /// </summary>
        private void MouseMoveOverPanel(object sender, MouseEventArgs e)
        {
            if (sender is Panel)
            {
                Panel panel = sender as Panel;
                foreach (Control c in panel.Controls)
                {
                    if (!(c is NumericUpDown || c is ComboBox))
                        continue;

                    // Uses the cursor's screen position changed to panel coordinates, not
                    // e.Location.
                    Point p = panel.PointToClient(Cursor.Position);
                    // A 5 px margin around the control also counts as hovering over it.
                    if (p.Y >= c.Top - 5 && p.Y <= c.Bottom + 5 && p.X >= c.Left - 5 && p.X <= c.Right + 5)
                    {
                        // Stops at the first match. Earlier misses sent focus to pictureBox1, so
                        // focus ends on the hovered control or on the picture.
                        c.Focus();
                        break;
                    }
                    else
                        pictureBox1.Focus();
                }
            }
            else
                pictureBox1.Focus();

            // Runs after focus has settled, so each control's look reflects its final focus state.
            foreach (Control c in ControlsReceiveMouseOverFocus)
                ControlSetting.SetFocusColor(new Control[] { c });

        }


    }
}
