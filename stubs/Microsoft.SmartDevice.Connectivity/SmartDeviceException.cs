// Stand-in for the Windows Phone SDK's SmartDeviceException: the SDK needs Windows and a phone
// on USB, which these machines lack. Only what this project calls.
using System;

namespace Microsoft.SmartDevice.Connectivity
{
    /// <summary>
    /// Thrown when a phone can't be connected; ErrorCode tells why.
    /// </summary>
    public class SmartDeviceException : Exception
    {
        public SmartDeviceException(int errorCode)
            : base("SmartDevice error 0x" + errorCode.ToString("X8"))
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }
    }
}
