/*
 * Connects to a Windows Phone and reports the outcome through a ConnectInfo passed synchronously
 * to a caller-supplied callback. Connect first tries the WP8 creator. Only when that throws a
 * SmartDeviceException whose ErrorCode equals DeviceConfigInvalid does it fall back to the WP7
 * creator. ConnectToWP7 runs that WP7 step alone. The WP7 creator signals failure by returning a
 * null device together with a code, which is then translated into text.
 */
using System;
using CalrezaClient;
using Microsoft.SmartDevice.Connectivity;

namespace PortableDevice
{
    /// <summary>
    /// On success ConnectDevice is set. On failure the cause is either ErrorCode plus
    /// ConnectErrorStr, or PhoneConnectException with ErrorCode null. PhoneVersion names the path
    /// that produced the result.
    /// </summary>
    public class ConnectInfo
    {
        public bool Success { get; set; }
        /// <summary>
        /// It is nullable so that "no code" stays distinct from 0, which is
        /// ConnectStatusCodes.NoDevice.
        /// </summary>
        public int? ErrorCode { get; set; }
        public Connect.Interface.IDevice ConnectDevice { get; set; }
        public PhoneVersion PhoneVersion{ get; set; }
        public string ConnectErrorStr { get; set; }
        public Exception PhoneConnectException { get; set; }
    }

    /// <summary>
    /// C#运行在.Net3.5以上的项目调用。
    /// </summary>
    public class PhoneConnectTool
    {
         /// <summary>
        /// 连接手机。同时会启动下载应用程序。
        /// </summary>
        public void Connect(Action<ConnectInfo> syncCallBack)
        {
                // Every branch below assigns it; the guard after the try only protects against
                // later edits.
                ConnectInfo r = null;
                try
                {
                    // Creating the device and calling Connect are both inside the try. A throw
                    // from either step lands in the catch below.
                    Connect.Interface.IDevice d =new ConnectCore.ConnectToWP8().CreatDevice();
                    d.Connect();
                    r = new ConnectInfo()
                    {
                        Success = true,
                        ConnectDevice = d,
                        ErrorCode = null,
                        PhoneConnectException=null,
                        PhoneVersion=PhoneVersion.WP8
                       
                      
                    };

                }
                catch (Exception ex)
                {
                    // Only SmartDeviceException carries an ErrorCode; other exceptions are
                    // reported through PhoneConnectException.
                    if (ex is SmartDeviceException)
                    {
                        // Only this code triggers the WP7 fallback. Any other code, for example
                        // PhoneLocked, is reported as a WP8 failure in the else branch.
                        if (((SmartDeviceException)ex).ErrorCode == ConnectStatusCodes.DeviceConfigInvalid)
                        {
                            try
                            {
                                Tuple<Connect.Interface.IDevice, int> d2 = new ConnectCoreQ.ConnectToWP7().CreatDevice();
                                if (d2.Item1 != null)
                                {
                                    r = new ConnectInfo()
                                    {
                                        Success = true,
                                        ConnectDevice = d2.Item1,
                                        ErrorCode = null,
                                        PhoneConnectException = null,
                                        PhoneVersion = PhoneVersion.WP7
                                    };
                                }
                                else
                                {
                                    // For example, if Item2 equals ZuneMissing, ErrorCode takes
                                    // that value and ConnectErrorStr becomes "没有安装Zune应用软件".
                                    r = new ConnectInfo()
                                    {
                                        Success = false,
                                        ConnectDevice = null,
                                        ErrorCode = d2.Item2,
                                        ConnectErrorStr = ConnectStatusTranslator.Translate(d2.Item2),
                                        PhoneConnectException = null,
                                        PhoneVersion = PhoneVersion.WP7
                                    };
                                }

                            }
                            catch (Exception exx)
                            {
                                // An exception from the fallback is reported here. The WP8
                                // exception that led to the fallback is not kept.
                                r = new ConnectInfo() { Success = false, ConnectDevice = null, ErrorCode = null, PhoneConnectException = exx ,PhoneVersion=PhoneVersion.WP7};
                            }



                        }
                        else
                        {
                        // PhoneVersion is WP8 here because the failure came from the WP8 attempt.
                        r = new ConnectInfo()
                        {
                            Success = false,
                            ConnectDevice = null,
                            ErrorCode = ((SmartDeviceException)ex).ErrorCode,
                            ConnectErrorStr = ConnectStatusTranslator.Translate(((SmartDeviceException)ex).ErrorCode),
                            PhoneConnectException = null,
                            PhoneVersion=PhoneVersion.WP8
                        };
                        }
                    }
                    else
                    {
                        // ErrorCode and ConnectErrorStr stay unset here, so the caller has to
                        // inspect PhoneConnectException.
                        r = new ConnectInfo() { Success = false, ConnectDevice = null, ErrorCode = null, PhoneConnectException = ex, PhoneVersion = PhoneVersion.WP8 };
                    }
                }
                // The callback is invoked once, synchronously.
                if (r == null)
                {
                    return;
                }
                // The connection work has already run by this point. With a null callback the
                // result, including any connected device, is simply dropped.
                if (syncCallBack == null)
                {
                    return;
                }

                syncCallBack(r);
            
        }

        /// <summary>
        /// 连接Win7手机
        /// </summary>
         public void ConnectToWP7(Action<ConnectInfo> syncCallBack)
        {
               // Does the same as the fallback branch of Connect but without trying WP8 first.
               // Every result it produces is tagged WP7.
               ConnectInfo r = null;
                try
                {
                        Tuple<Connect.Interface.IDevice, int> d2 = new ConnectCoreQ.ConnectToWP7().CreatDevice();
                        if (d2.Item1 != null)
                        {
                            r = new ConnectInfo()
                            {
                                Success = true,
                                ConnectDevice = d2.Item1,
                                ErrorCode = null,
                                PhoneConnectException = null,
                                PhoneVersion = PhoneVersion.WP7
                            };
                        }
                        else
                        {
                            // A null device means failure, and Item2 carries the status code that
                            // Translate turns into text.
                            r = new ConnectInfo()
                            {
                                Success = false,
                                ConnectDevice = null,
                                ErrorCode = d2.Item2,
                                ConnectErrorStr = ConnectStatusTranslator.Translate(d2.Item2),
                                PhoneConnectException = null,
                                PhoneVersion = PhoneVersion.WP7
                            };
                        }

                 }
                    catch (Exception exx)
                    {
                        // Any exception from the WP7 creator becomes a failed result rather than
                        // propagating to the caller.
                        r = new ConnectInfo() { Success = false, ConnectDevice = null, ErrorCode = null, PhoneConnectException = exx, PhoneVersion = PhoneVersion.WP7 };
                    }
                if (r == null)
                {
                    return;
                }
                if (syncCallBack == null)
                {
                    return;
                }

                // The callback runs on the calling thread before this method returns.
                syncCallBack(r);

            
           
        }
    }

    
}
