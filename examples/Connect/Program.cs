using System;
using PortableDevice;

namespace ConnectExample
{
    /// <summary>
    /// Connects the phone as a caller does and prints what the callback is handed.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Connect, or ConnectToWP7 when the first argument is wp7.
        /// </summary>
        public static void Main(string[] args)
        {
            Action<ConnectInfo> print = info =>
            {
                Console.WriteLine("Success: " + info.Success);
                Console.WriteLine("ErrorCode: " + info.ErrorCode);
                Console.WriteLine("ConnectDevice: " + (info.ConnectDevice == null ? "" : info.ConnectDevice.GetType().Name));
                Console.WriteLine("PhoneVersion: " + info.PhoneVersion);
                Console.WriteLine("ConnectErrorStr: " + info.ConnectErrorStr);
                Console.WriteLine("PhoneConnectException: " + info.PhoneConnectException);
            };
            if (args.Length > 0 && args[0] == "wp7")
            {
                new PhoneConnectTool().ConnectToWP7(print);
            }
            else
            {
                new PhoneConnectTool().Connect(print);
            }
        }
    }
}
