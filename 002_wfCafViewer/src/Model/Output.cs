using System.Collections.Generic;

namespace wfCafViewer.Model
{
    /// <summary>
    /// One stimulus of a test, measured into each of its loads.
    /// </summary>
    public class Output
    {
        public string Stimulus { get; set; }
        public string Thd { get; set; }
        public string notes_index { get; set; }
        public double Crest { get; set; }
        public double Freq { get; set; }
        public SignalType SignalType { get; set; }
        public List<Load> Loads { get; set; }
    }
}
