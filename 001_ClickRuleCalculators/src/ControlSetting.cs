using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ClickRuleCalculators
{
    public static class ControlSetting
    {
        static readonly Color FocusColor = Color.FromArgb(255, 255, 192);

        /// <summary>
        /// Every control of the given types, panels and other containers searched too.
        /// </summary>
        public static List<Control> GetAllNud(Control.ControlCollection controls, Type[] types)
        {
            List<Control> result = new List<Control>();
            foreach (Control c in controls)
            {
                if (types.Contains(c.GetType()))
                    result.Add(c);
                result.AddRange(GetAllNud(c.Controls, types));
            }
            return result;
        }

        /// <summary>
        /// Shows about three significant digits of the current value, and steps by the last shown
        /// digit: 0.001 gets 5 places, 1000 none and 0.0000260 gets 7.
        /// </summary>
        public static void SetNudIncrement(NumericUpDown[] nuds)
        {
            foreach (NumericUpDown nud in nuds)
            {
                int places = GetDecimalPlaces((double)nud.Value);
                nud.DecimalPlaces = places;
                nud.Increment = (decimal)Math.Pow(10, -places);
            }
        }

        /// <summary>
        /// Decimal places that keep about three significant digits, so 1000 / 48000 rounds to
        /// 0.0208. Zero and values of 100 or more need none.
        /// </summary>
        public static int GetDecimalPlaces(double d)
        {
            if (d == 0)
                return 0;
            return Math.Max(0, 2 - (int)Math.Floor(Math.Log10(Math.Abs(d))));
        }

        /// <summary>
        /// Sets the value clamped to the field's Minimum..Maximum.
        /// </summary>
        public static void SetNudValueWithinRange(NumericUpDown nud, double d)
        {
            decimal value = d >= (double)nud.Maximum ? nud.Maximum
                : d <= (double)nud.Minimum ? nud.Minimum : (decimal)d;
            nud.Value = value;
        }

        /// <summary>
        /// Owner-draws the item text in the list's font and colours.
        /// </summary>
        public static void DrawComboBox(ComboBox comboBox, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                using (Brush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Marks the focused control by its back colour and restores the others to white.
        /// </summary>
        public static void SetFocusColor(Control[] controls)
        {
            foreach (Control c in controls)
                c.BackColor = c.Focused ? FocusColor : Color.White;
        }
    }
}
