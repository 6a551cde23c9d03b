// Stand-in for the Laser_ReceiverAPI controller library: the comms.messages namespace. The
// callers only import it; C# needs a type in it for the namespace to exist.
namespace Laser_ReceiverAPI.comms.messages
{
    /// <summary>
    /// Marker only, so that the namespace exists.
    /// </summary>
    internal class NamespaceMarker
    {
    }
}
