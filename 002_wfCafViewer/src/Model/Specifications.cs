namespace wfCafViewer.Model
{
    public class Specifications
    {
        /// <summary>
        /// Mains current in amps; a load row drawing this much or more shows in red.
        /// </summary>
        public double MaximumCurrentDraw { get; set; }
    }
}
