using System;

namespace PortableDevice
{
    /// <summary>
    /// Status codes compared against SmartDeviceException.ErrorCode and the WP7 tuple code. Each
    /// value must stay unique, because ConnectStatusTranslator switches on them.
    /// </summary>
    public class ConnectStatusCodes
    {
        /// <summary>
        /// 0x00000000之前查询设备。没有找到设备
        /// </summary>
        public const int NoDevice = 0x00000000;
        /// <summary>
        /// 0x00000001
        /// 已经连接(无需重新连接)
        /// </summary>
        public const int AlreadyConnected = 0x00000001;

        /// <summary>
        /// 0x00000002
        /// 直接连接成功
        /// </summary>
        public const int DirectConnected = 0x00000002;

        /// <summary>
        /// 0x00000003
        /// 启动WPConnect后,连接成功
        /// </summary>
        public const int ConnectedAfterLaunch = 0x00000003;

        /// <summary>
        /// 0x00000005
        /// 执行WPConnectXX.exe文件出错。
        /// </summary>
        public const int LaunchFailed = 0x00000005;

        /// <summary>
        /// 0x00000006
        /// 执行了DisConnect()
        /// </summary>
        public const int Disconnected = 0x00000006;

        /// <summary>
        /// There is no code 4; the value 4 falls to the translator's default message.
        /// </summary>
        public const int UnsupportedVersion = 0x00000007;

        /// <summary>
        /// int.MinValue + 0x0973180E gives the bit pattern 0x8973180E as a negative int. This form
        /// keeps the constant an int without an unchecked cast.
        /// </summary>
        public const int ZuneMissing = int.MinValue + 0x0973180E;
        public const int ZuneVersionInvalid = int.MinValue + 0x0973180F;
        /// <summary>
        /// Connect compares against this value to decide on the WP7 fallback. Changing it changes
        /// which failures get retried.
        /// </summary>
        public const int DeviceConfigInvalid = int.MinValue + 0x09731810;

        /// <summary>
        /// Zune安装成功，但在执行命令行时得到的结果是：The command line switch isn't valid. AppError=Command line switch invalid", Win32=0x89731811("WindowsPhoneDll.connect(String,Format)")
        /// </summary>
        public const int ZuneConnectPrompt = int.MinValue + 0x09731811;

        /// <summary>
        /// 手机连接设备无响应错误，其中一个网友在连接后提示以上错误，但系统时间却变化了，改成了机器的时间，且手机之前一直在充电（在没有充过电的状态下执行连接提示成功），
        /// 后调整机器的时间，手机一直在充电的状态下连接成功，且手机重新启动。
        /// </summary>
        public const int ConnectInterrupted = int.MinValue + 0x09731812;

        /// <summary>
        /// 它将无法通过控制台启动应用程序，但是您可以从手机启动它。那DeviceInstall为什么会出现这种错误呢？ 原来手机必须要先插上Zune软件以便Zune软件可以对手机解锁。
        /// </summary>
        public const int AppLaunchFailed = int.MinValue + 0x09731813;

        /// <summary>
        /// These belong to a separate 0x8974xxxx range from the Zune codes above.
        /// </summary>
        public const int PhoneLocked = int.MinValue + 0x09740005;
        public const int ScreenOff = int.MinValue + 0x09740006;
       

    }
}
