using System;
using Microsoft.SmartDevice.Connectivity;
using PortableDevice;

namespace ConnectCoreQ
{
    /// <summary>
    /// The phone as the WP7 tools see it.
    /// </summary>
    public class ConnectToWP7
    {
        /// <summary>
        /// Looks the phone up with the WP7 tools and connects it. Item1 is the connected phone,
        /// or null with the status code in Item2.
        /// </summary>
        public Tuple<Connect.Interface.IDevice, int> CreatDevice()
        {
            Device phone = Device.Find(7);
            if (phone == null)
            {
                return new Tuple<Connect.Interface.IDevice, int>(null, ConnectStatusCodes.NoDevice);
            }
            Connect.Interface.IDevice d = new Connect.PhoneDevice(phone);
            try
            {
                d.Connect();
            }
            catch (SmartDeviceException ex)
            {
                return new Tuple<Connect.Interface.IDevice, int>(null, ex.ErrorCode);
            }
            return new Tuple<Connect.Interface.IDevice, int>(d, ConnectStatusCodes.DirectConnected);
        }
    }
}
