/*
 * Maps a numeric connection status code to its display message through one switch. Each case pairs
 * a ConnectStatusCodes constant with the same-named ConnectStatusInfoes string. PhoneConnectTool
 * uses it to fill ConnectInfo.ConnectErrorStr from a SmartDeviceException ErrorCode or from a code
 * returned by the WP7 device creator.
 */
namespace PortableDevice
{
    public class ConnectStatusTranslator
    {
        /// <summary>
        /// 翻译连接的错误状态码。
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string Translate(int code)
        {
            string r = string.Empty;
            // Case labels must be compile-time constants with distinct values. Two
            // ConnectStatusCodes entries that share a value would stop this switch compiling. The
            // constants are inlined where they are used, so changing a value also needs callers
            // rebuilt.
            switch (code)
            {
                case ConnectStatusCodes.NoDevice:
                    {
                        r = ConnectStatusInfoes.NoDevice;
                        break;
                    }
                case ConnectStatusCodes.AlreadyConnected:
                    {
                        r = ConnectStatusInfoes.AlreadyConnected;
                        break;
                    }
                case ConnectStatusCodes.DirectConnected:
                    {
                        r = ConnectStatusInfoes.DirectConnected;
                        break;
                    }
                case ConnectStatusCodes.ConnectedAfterLaunch:
                    {
                        r = ConnectStatusInfoes.ConnectedAfterLaunch;
                        break;
                    }
                case ConnectStatusCodes.LaunchFailed:
                    {
                        r = ConnectStatusInfoes.LaunchFailed;
                        break;
                    }
                case ConnectStatusCodes.Disconnected:
                    {
                        r = ConnectStatusInfoes.Disconnected;
                        break;
                    }
                case ConnectStatusCodes.UnsupportedVersion:
                    {
                         r = ConnectStatusInfoes.UnsupportedVersion;
                         break;
                    }

                // The negative codes built from int.MinValue plus an offset are matched here by
                // exact value, the same as the small positive ones. No range logic is involved.
                case ConnectStatusCodes.DeviceConfigInvalid:
                    {
                        r = ConnectStatusInfoes.DeviceConfigInvalid;
                        break;
                    }

                case ConnectStatusCodes.ZuneConnectPrompt:
                    {
                        r = ConnectStatusInfoes.ZuneConnectPrompt;
                        break;
                    }

                case ConnectStatusCodes.ConnectInterrupted:
                    {
                        r = ConnectStatusInfoes.ConnectInterrupted;
                        break;
                    }

                case ConnectStatusCodes.PhoneLocked:
                    {
                        r = ConnectStatusInfoes.PhoneLocked;
                        break;
                    }

                case ConnectStatusCodes.ScreenOff:
                    {
                        r = ConnectStatusInfoes.ScreenOff;
                        break;
                    }
                case ConnectStatusCodes.ZuneMissing:
                    {
                        r = ConnectStatusInfoes.ZuneMissing;
                        break;
                    }
                case ConnectStatusCodes.ZuneVersionInvalid:
                    {
                        r = ConnectStatusInfoes.ZuneVersionInvalid;
                        break;
                    }
                case ConnectStatusCodes.AppLaunchFailed:
                    {
                        r = ConnectStatusInfoes.AppLaunchFailed;
                        break;
                    }
                // Every path assigns r, so the result is never the initial empty string. For
                // example, code 4 has no constant, because the numbering skips from 3 to 5, so it
                // yields "不明的错误码4".
                default:
                    {
                        r = "不明的错误码" + code.ToString();

                        break;
                    }

            }
            return r;
        }
    }
}
