/*
 * Holds the user-facing Chinese messages, one per ConnectStatusCodes constant and under the same
 * field name. ConnectStatusTranslator.Translate turns a numeric code into the matching text here.
 */
using System;

namespace PortableDevice
{
    public class ConnectStatusInfoes
    {
         /// <summary>
         /// The names are paired with the codes only by hand in Translate. A new status therefore
         /// needs a constant in ConnectStatusCodes, a string here and a case in the switch.
         /// Otherwise the code falls through to the "unknown code" text.
         /// </summary>
         public const string NoDevice = "没有找到设备。";
        public const string AlreadyConnected = "已经连接(无需重新连接)";
        public const string DirectConnected = "直接连接成功";
        public const string ConnectedAfterLaunch = "启动WPConnect后,连接成功";
        public const string LaunchFailed = "执行WPConnectXX.exe文件出错。";
        public const string Disconnected = "执行了DisConnect()";
        public const string UnsupportedVersion = "不支持的版本";
        /// <summary>
        /// Zune安装失败，未安装zune。
        /// </summary>
        public const string ZuneMissing = "没有安装Zune应用软件";

        /// <summary>
        /// 版本不正确
        /// </summary>
        public const string ZuneVersionInvalid = "Zune的版本不正确";

        /// <summary>
        /// 配置出错,连接超时
        /// </summary>
        public const string DeviceConfigInvalid = "错误的设备配置。";

        /// <summary>
        /// zune没启动
        /// </summary>
        public const string ZuneConnectPrompt = "请先启动zune工具成功连接您的手机后，再点击下方按钮重新连接到爱应用PC版";

        /// <summary>
        /// 手机连接设备无响应*
        /// </summary>
        public const string ConnectInterrupted = "您的手机在连接过程中开了小差，请关闭Zune程序后点击重新连接按钮重试";

        /// <summary>
        /// Connection DoCommand Exception
        /// </summary>
        public const string AppLaunchFailed = "无法启动应用程序。请确定此手机已经注册并解锁。";

        public const string PhoneLocked = "手机没有注册或解锁";
        public const string ScreenOff = "请点亮您手机屏幕，并打开屏保后重试";
    }
}
