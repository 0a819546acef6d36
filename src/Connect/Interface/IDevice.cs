using System;

namespace Connect.Interface
{
    /// <summary>
    /// The phone that ConnectInfo.ConnectDevice hands to the caller.
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// Connects the phone; throws SmartDeviceException when it can't be connected.
        /// </summary>
        void Connect();
    }
}
