using System;
using Microsoft.SmartDevice.Connectivity;

namespace ConnectCore
{
    /// <summary>
    /// The phone as the WP8 tools see it.
    /// </summary>
    public class ConnectToWP8
    {
        /// <summary>
        /// Looks the phone up with the WP8 tools; the caller connects it.
        /// </summary>
        public Connect.Interface.IDevice CreatDevice()
        {
            return new Connect.PhoneDevice(Device.Find(8));
        }
    }
}
