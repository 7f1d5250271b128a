using System.Collections.Generic;

namespace wfCafViewer.Model
{
    public class Test
    {
        public string Mode { get; set; }
        public string testGroup { get; set; }
        public bool IsCTA2006 { get; set; }
        public string refStimulusType { get; set; }
        public double refMaxVoltageOut { get; set; }
        public List<Output> Outputs { get; set; }

        /// <summary>
        /// Sets every load's LoadingFactor to its output volts as a percentage of
        /// refMaxVoltageOut: 50 V against 100 V gives 50. A reference of 0 gives 0.
        /// </summary>
        public void SetLoadingEffect()
        {
            foreach (Output output in Outputs)
                foreach (Load load in output.Loads)
                    load.LoadingFactor = refMaxVoltageOut == 0 ? 0 : 100 * load.VoltsOut / refMaxVoltageOut;
        }
    }
}
