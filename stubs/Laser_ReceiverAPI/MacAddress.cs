// Stand-in for the Laser_ReceiverAPI controller library: one device as discovery reports it, and
// the network settings to send to it.
namespace Laser_ReceiverAPI
{
    public class MacAddress
    {
        public string MACAddress { get; set; }
        public string ID_String { get; set; }
        public string IPAddress { get; set; }
        public NetworkParameters newParameters { get; private set; }

        public MacAddress()
        {
            newParameters = new NetworkParameters();
        }
    }

    public class NetworkParameters
    {
        /// <summary>
        /// 1 when the device takes its address from DHCP, 0 otherwise.
        /// </summary>
        public int Use_dhcp { get; set; }
        public string IP_AddressAsString { get; set; }
        public string GatewayAsString { get; set; }
        public string NetmaskAsString { get; set; }
    }
}
