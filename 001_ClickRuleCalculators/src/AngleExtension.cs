using System;

namespace ClickRuleCalculators
{
    public static class AngleExtension
    {
        /// <summary>
        /// Degrees to radians: 180 gives π.
        /// </summary>
        public static double D2R(this double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        /// <summary>
        /// Radians to degrees: π gives 180.
        /// </summary>
        public static double R2D(this double radians)
        {
            return radians * 180.0 / Math.PI;
        }
    }
}
