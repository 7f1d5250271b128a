namespace wfCafViewer.Model
{
    /// <summary>
    /// The unit the load rows show their input and output levels in.
    /// </summary>
    public enum WhichMeasurement
    {
        Volts,
        dBu,
        dBV
    }
}
