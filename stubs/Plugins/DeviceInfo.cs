// Stand-in for Plugin.DeviceInfo (not served): CrossDeviceInfo.Current.Id, stable per machine.
using System;
using System.IO;

namespace Plugin.DeviceInfo.Abstractions
{
    public interface IDeviceInfo
    {
        string Id { get; }
    }
}

namespace Plugin.DeviceInfo
{
    using Plugin.DeviceInfo.Abstractions;

    public static class CrossDeviceInfo
    {
        public static IDeviceInfo Current { get; } = new MachineDeviceInfo();
    }

    internal class MachineDeviceInfo : IDeviceInfo
    {
        readonly Lazy<string> _id = new Lazy<string>(ReadId);

        public string Id => _id.Value;

        // The machine's id from /etc/machine-id, else its name.
        static string ReadId()
        {
            const string machineIdFile = "/etc/machine-id";
            try
            {
                if (File.Exists(machineIdFile))
                {
                    var id = File.ReadAllText(machineIdFile).Trim();
                    if (id.Length > 0)
                        return id;
                }
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            // A missing, empty or unreadable machine-id falls back to the machine name; the real
            // plugin reads the platform's device id.
            return Environment.MachineName;
        }
    }
}
