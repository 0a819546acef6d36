// Stand-in for the Windows Phone SDK's phone on USB: the SDK needs Windows and a real phone,
// which these machines lack. The plugged-in phone comes from the environment variable
// SMARTDEVICE_PHONE, "<OS major version>[,<code in hex>]"; unset or empty means no phone.
using System;
using System.Globalization;

namespace Microsoft.SmartDevice.Connectivity
{
    /// <summary>
    /// The phone as the WP7 or WP8 tools see it.
    /// </summary>
    public class Device
    {
        private readonly int tools;
        private readonly int osMajorVersion;
        private readonly string code;

        private Device(int tools, int osMajorVersion, string code)
        {
            this.tools = tools;
            this.osMajorVersion = osMajorVersion;
            this.code = code;
        }

        /// <summary>
        /// Looks the plugged-in phone up with the WP7 or WP8 tools (7 or 8). The WP7 tools give
        /// null when no phone is plugged in.
        /// </summary>
        public static Device Find(int tools)
        {
            string phone = Environment.GetEnvironmentVariable("SMARTDEVICE_PHONE");
            if (string.IsNullOrEmpty(phone))
            {
                return tools < 8 ? null : new Device(tools, 0, null);
            }
            string[] parts = phone.Split(',');
            return new Device(tools, int.Parse(parts[0], CultureInfo.InvariantCulture), parts.Length > 1 ? parts[1] : null);
        }

        /// <summary>
        /// Connects the phone; throws SmartDeviceException with the phone's code when it can't.
        /// </summary>
        public void Connect()
        {
            if (tools >= 8 && osMajorVersion < 8)
            {
                // The WP8 tools can't configure a WP7 phone, nor a missing one.
                throw new SmartDeviceException(int.MinValue + 0x09731810);
            }
            if (code != null)
            {
                throw new SmartDeviceException(int.Parse(code, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
            }
        }
    }
}
