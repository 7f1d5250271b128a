using System;

namespace wfCafViewer.Model
{
    /// <summary>
    /// One measurement into one load resistance. The dB and watt figures are worked out from the
    /// measured volts.
    /// </summary>
    public class Load
    {
        private const double DbuReference = 0.775;
        private const double BtuPerWattHour = 3.412;

        public double LoadR { get; set; }
        public double VoltsIn { get; set; }
        public double VoltsOut { get; set; }
        public double RatedWatts { get; set; }
        public double Amps { get; set; }
        /// <summary>
        /// Power drawn from the mains.
        /// </summary>
        public double Watts { get; set; }
        public double PowerFactor { get; set; }
        public double? THD { get; set; }
        public double? SNR { get; set; }
        /// <summary>
        /// The row of the CTA-2006 certificate this load fills, if any.
        /// </summary>
        public int? Report { get; set; }

        /// <summary>
        /// Output volts as a percentage of the test's reference, set by Test.SetLoadingEffect.
        /// </summary>
        public double LoadingFactor { get; set; }

        public double dBVIn { get { return 20 * Math.Log10(VoltsIn); } }
        public double dBVOut { get { return 20 * Math.Log10(VoltsOut); } }
        public double dBuIn { get { return 20 * Math.Log10(VoltsIn / DbuReference); } }
        public double dBUOut { get { return 20 * Math.Log10(VoltsOut / DbuReference); } }

        /// <summary>
        /// For example, 40 V into 8 Ω gives 200 W, or 23 dBW.
        /// </summary>
        public double MeasuredWatts { get { return VoltsOut * VoltsOut / LoadR; } }
        public double MeasureddBW { get { return 10 * Math.Log10(MeasuredWatts); } }

        /// <summary>
        /// Heat: the mains power not delivered to the load, in BTU per hour.
        /// </summary>
        public double BtuPerHour { get { return (Watts - MeasuredWatts) * BtuPerWattHour; } }
    }
}
