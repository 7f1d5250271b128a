using System.Collections.Generic;

namespace wfCafViewer.Model
{
    /// <summary>
    /// One amplifier test file: the amplifier, who tested it, and its tests.
    /// </summary>
    public class Amplifier
    {
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public Tester Tester { get; set; }
        public Specifications Specifications { get; set; }
        public List<Test> Tests { get; set; }
    }
}
