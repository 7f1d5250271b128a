/*
 * Lists six signal kinds, numbered 0 to 5 in declaration order.
 */
namespace wfCafViewer.Model
{
    public enum SignalType
    {
        Tone,
        Burst,
        Noise,
        Grow,
        Test,
        Idle
    }
}
