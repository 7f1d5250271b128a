using System;

namespace ClickRuleCalculators.Interface
{
    /// <summary>
    /// Room size in feet, handed in by the caller of DistriCvrgCalculator.
    /// </summary>
    public interface IRoomDimensions
    {
        double Length { get; }
        double Width { get; }
        double Height { get; }

        /// <summary>
        /// Raised after any of the dimensions changed.
        /// </summary>
        event Action DimensionChanged;
    }
}
