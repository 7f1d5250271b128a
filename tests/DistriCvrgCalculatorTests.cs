/*
 * These tests build DistriCvrgCalculator over stub room and receiver objects. They check its
 * formatted result texts for a 30×20×9 ft room. They also check that results are recomputed when
 * the room raises its change event and when layout options are set, and that bound controls see
 * the new values.
 */
using System;
using System.Windows.Forms;
using ClickRuleCalculators;
using ClickRuleCalculators.Interface;
using Xunit;

namespace Tests
{
    public class DistriCvrgCalculatorTests
    {
        class Room : IRoomDimensions
        {
            public double Length { get; set; }
            public double Width { get; set; }
            public double Height { get; set; }
            public event Action DimensionChanged;
            /// <summary>
            /// Length is set before DimensionChanged is raised, so whoever handles the event reads
            /// the new value.
            /// </summary>
            public void Change(double length) { Length = length; DimensionChanged(); }
        }

        class Receiver : ISourceAndReceiverProp
        {
            public double Di { get; set; }
            public double NFactor { get; set; }
            public double D2 { get; set; }
            /// <summary>
            /// The calculator needs a receiver to hand values to, and these tests check nothing on
            /// it.
            /// </summary>
            public void OnPropertyChanged() { }
        }

        [Fact]
        public void ANewCalculatorHasResultsForItsRoomAndFollowsRoomChanges()
        {
            Room room = new Room { Length = 30, Width = 20, Height = 9 };
            DistriCvrgCalculator calc = new DistriCvrgCalculator(room, new Receiver());

            // Seated ears 5 ft below a 9 ft ceiling; 105° gives r = 6.5 ft, low density 2r = 13 ft.
            Assert.Equal("600 ft²    56 m²", calc.RmAreaText);
            // 30×20 = 600 ft², about 55.7 m², shown as 56. A 5 ft distance is 1.524 m, shown as
            // 1.5.
            Assert.Equal("5.0 ft   1.5 m", calc.DistanceText);
            Assert.Equal("6.5 ft", calc.SpacingHighText);
            Assert.Equal("13.0 ft", calc.SpacingLowText);
            Assert.Equal("14", calc.QuantityHigh);
            Assert.Equal("#Rows = 2", calc.RowsAlongLength);
            Assert.Equal("8.5", calc.OffsetAlongLength);
            Assert.Equal("#Rows = 1", calc.RowsAlongWidth);
            Assert.Equal("2", calc.TotalSpk);
            Assert.Equal("10.9", calc.Di);

            // Bound result texts refresh with each recalculation.
            Label total = new Label { BindingContext = new BindingContext() };
            total.DataBindings.Add("Text", new BindingSource { DataSource = calc }, "TotalSpk");
            Assert.Equal("2", total.Text);
            // The label goes from 2 to 3 without being bound again. So the recalculation that
            // follows the room's event must also notify the binding.
            room.Change(40);
            Assert.Equal("3", total.Text);
            Assert.Equal("40 ft", calc.RmLengthText);
            Assert.Equal("#Rows = 3", calc.RowsAlongLength);
            Assert.Equal("7.0", calc.OffsetAlongLength);
            Assert.Equal("3", calc.TotalSpk);
        }

        [Fact]
        public void GridHexAndStandingOptionsChangeTheLayout()
        {
            DistriCvrgCalculator calc = new DistriCvrgCalculator(new Room { Length = 30, Width = 20, Height = 9 }, new Receiver());

            // A 2×2 ft grid rounds the spacing up to the next even foot.
            calc.Has2by2Grid = true;
            // Rounding up to even feet turns 6.5 into 8 and 13 into 14. The high-density count
            // then drops from 14 to 9.
            Assert.Equal("8.0 ft", calc.SpacingHighText);
            Assert.Equal("14.0 ft", calc.SpacingLowText);
            Assert.Equal("9", calc.QuantityHigh);

            // A hex layout needs 1.155 times as many speakers.
            calc.IsHexPattern = true;
            // 9 × 1.155 ≈ 10.4, which is shown as 10. The grid setting is still on.
            Assert.Equal("10", calc.QuantityHigh);

            // Standing ears at 5.6 ft leave 3.4 ft to the ceiling.
            calc.IsSit = false;
            // The settings made earlier in this test still apply. 3.4 ft is about 1.04 m, shown as
            // 1.0.
            Assert.Equal("3.4 ft   1.0 m", calc.DistanceText);
        }
    }
}
