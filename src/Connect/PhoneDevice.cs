using System;
using Microsoft.SmartDevice.Connectivity;

namespace Connect
{
    /// <summary>
    /// The phone that the WP7 or WP8 tools looked up.
    /// </summary>
    public class PhoneDevice : Interface.IDevice
    {
        private readonly Device device;

        public PhoneDevice(Device device)
        {
            this.device = device;
        }

        /// <summary>
        /// Connects the phone; throws SmartDeviceException when it can't be connected.
        /// </summary>
        public void Connect()
        {
            device.Connect();
        }
    }
}
