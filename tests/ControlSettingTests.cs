/*
 * These xUnit tests cover the static ControlSetting helpers and Matrix3. They check how many
 * decimal places a value gets, how NumericUpDown values are clamped to their range, how controls
 * are found by type inside nested containers, and how scale and shift transforms are inverted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClickRuleCalculators;
using Xunit;

namespace Tests
{
    public class ControlSettingTests
    {
        [Fact]
        public void DecimalPlacesKeepAboutThreeSignificantDigits()
        {
            // 1000/48000 ≈ 0.0208 needs 4 places. 0.001 needs 5 places (0.00100). 0.000026 needs 7
            // places (0.0000260). Both 1000 and 0 get none.
            Assert.Equal(4, ControlSetting.GetDecimalPlaces(1000.0 / 48000));
            Assert.Equal(5, ControlSetting.GetDecimalPlaces(0.001));
            Assert.Equal(7, ControlSetting.GetDecimalPlaces(0.000026));
            Assert.Equal(0, ControlSetting.GetDecimalPlaces(1000));
            Assert.Equal(0, ControlSetting.GetDecimalPlaces(0));

            // The value 0.5 gets 3 decimal places and an increment of 0.001, which is one step in
            // the last shown digit.
            NumericUpDown nud = new NumericUpDown { Maximum = 100, Value = 0.5M };
            ControlSetting.SetNudIncrement(new[] { nud });
            Assert.Equal(3, nud.DecimalPlaces);
            Assert.Equal(0.001M, nud.Increment);
        }

        [Fact]
        public void ValuesAreClampedToTheFieldsRange()
        {
            NumericUpDown nud = new NumericUpDown { Minimum = 1, Maximum = 10 };
            // 25 is above the maximum and becomes 10. 0.5 is below the minimum and becomes 1. 2.5
            // is in range and is kept.
            ControlSetting.SetNudValueWithinRange(nud, 25);
            Assert.Equal(10M, nud.Value);
            ControlSetting.SetNudValueWithinRange(nud, 0.5);
            Assert.Equal(1M, nud.Value);
            ControlSetting.SetNudValueWithinRange(nud, 2.5);
            Assert.Equal(2.5M, nud.Value);
        }

        [Fact]
        public void GetAllNudFindsFieldsInsideNestedPanels()
        {
            Panel outer = new Panel();
            Panel inner = new Panel();
            outer.Controls.Add(inner);
            outer.Controls.Add(new NumericUpDown());
            inner.Controls.Add(new ComboBox());
            inner.Controls.Add(new Label());

            // The count is 2: the NumericUpDown in the outer panel and the ComboBox in the inner
            // one. The Label and the inner Panel are not counted.
            Assert.Equal(2, ControlSetting.GetAllNud(outer.Controls, new Type[] { typeof(NumericUpDown), typeof(ComboBox) }).Count);
        }

        [Fact]
        public void Matrix3InverseUndoesScaleAndShift()
        {
            Matrix3 scale = Matrix3.Scale3(60, 90, 1);
            Matrix3 shift = Matrix3.Translate3(100, 100, 0);
            PointF pt = new PointF(15, 10);

            // (15, 10) scaled by 60 and 90 gives (900, 900), and shifting by 100 gives (1000,
            // 1000). To undo this, the inverses are applied in reverse order, shift first and then
            // scale.
            PointF image = pt * scale * shift;
            Assert.Equal(new PointF(1000, 1000), image);
            PointF back = image * shift.Inverse() * scale.Inverse();
            // The comparison allows 4 decimal places because floating-point inversion need not
            // return exact values.
            Assert.Equal(15, back.X, 4);
            Assert.Equal(10, back.Y, 4);
        }
    }
}
