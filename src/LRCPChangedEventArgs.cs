/*
 * Event data holding a single change type, fixed at construction and exposed read-only; it does
 * not derive from EventArgs.
 */
namespace LaserReceiverControlPanel
{
  public class LRCPChangedEventArgs
  {
    private lrcpchangetype lrcpChangeType;

    public LRCPChangedEventArgs(lrcpchangetype changeType)
    {
      this.lrcpChangeType = changeType;
    }

    public lrcpchangetype LRCPChangeType
    {
      get { return this.lrcpChangeType;}
    }
  }
}
