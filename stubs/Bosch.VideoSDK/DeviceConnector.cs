// Stand-in for the camera SDK's device connection and for the camera device behind it: a device
// with one video input, reached without any network, reporting what it does through Trace.
using System.Diagnostics;
using System.Net;
using Bosch.VideoSDK.Live;

namespace Bosch.VideoSDK
{
    public static class DeviceConnector
    {
        /// <summary>
        /// Connects to the device at the given IP address. An empty or unparsable address throws.
        /// </summary>
        public static Device Connect(string address)
        {
            IPAddress ip = IPAddress.Parse(address);
            Trace.WriteLine(string.Format("camera: Connect({0})", ip));
            return new Device();
        }
    }

    public class Device
    {
        public VideoInput[] VideoInputs { get; } = { new VideoInput() };

        public void Disconnect()
        {
            Trace.WriteLine("camera: Disconnect()");
        }
    }
}
