// Stand-in for Xamarin.Essentials (its netstandard build throws on the device): Connectivity, from the
// machine's network state unless the device (or a test) has set DeviceNetworkAccess.
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    public static class Connectivity
    {
        /// <summary>The device's network state when set; null means the machine's own.</summary>
        public static NetworkAccess? DeviceNetworkAccess { get; set; }

        public static NetworkAccess NetworkAccess => DeviceNetworkAccess ?? MachineNetworkAccess();

        // Loopback counts too: the app's service may run on this machine.
        static NetworkAccess MachineNetworkAccess()
        {
            try
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                    return NetworkAccess.Internet;
                bool up = NetworkInterface.GetAllNetworkInterfaces().Any(n =>
                    n.OperationalStatus == OperationalStatus.Up
                    || (n.NetworkInterfaceType == NetworkInterfaceType.Loopback && n.OperationalStatus != OperationalStatus.Down));
                return up ? NetworkAccess.Internet : NetworkAccess.None;
            }
            catch (NetworkInformationException)
            {
                return NetworkAccess.Unknown;
            }
        }
    }
}
