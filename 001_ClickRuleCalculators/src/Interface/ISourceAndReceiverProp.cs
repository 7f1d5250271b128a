namespace ClickRuleCalculators.Interface
{
    /// <summary>
    /// Source and receiver figures that DistriCvrgCalculator hands on to its caller.
    /// </summary>
    public interface ISourceAndReceiverProp
    {
        double Di { get; set; }
        double NFactor { get; set; }
        double D2 { get; set; }

        void OnPropertyChanged();
    }
}
