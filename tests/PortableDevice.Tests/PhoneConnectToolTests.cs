using System;
using CalrezaClient;
using Xunit;

namespace PortableDevice.Tests
{
    /// <summary>
    /// Connects through PhoneConnectTool with the phone that SMARTDEVICE_PHONE plugs in. The
    /// variable is process-wide, so every test that sets it stays in this class.
    /// </summary>
    public class PhoneConnectToolTests
    {
        private static ConnectInfo Run(string phone, bool wp7)
        {
            Environment.SetEnvironmentVariable("SMARTDEVICE_PHONE", phone);
            ConnectInfo info = null;
            if (wp7)
            {
                new PhoneConnectTool().ConnectToWP7(i => info = i);
            }
            else
            {
                new PhoneConnectTool().Connect(i => info = i);
            }
            return info;
        }

        [Theory]
        [InlineData("8", PhoneVersion.WP8)]
        [InlineData("7", PhoneVersion.WP7)]
        public void ConnectUsesWP8ToolsAndFallsBackToWP7(string phone, PhoneVersion version)
        {
            ConnectInfo info = Run(phone, false);
            Assert.True(info.Success);
            Assert.Equal(version, info.PhoneVersion);
            Assert.NotNull(info.ConnectDevice);
        }

        [Fact]
        public void ConnectToWP7UsesWP7Tools()
        {
            ConnectInfo info = Run("8", true);
            Assert.True(info.Success);
            Assert.Equal(PhoneVersion.WP7, info.PhoneVersion);
            Assert.NotNull(info.ConnectDevice);
        }

        [Theory]
        // A WP8 failure other than DeviceConfigInvalid: no fallback.
        [InlineData("8,89740005", false, PhoneVersion.WP8, ConnectStatusCodes.PhoneLocked, "手机没有注册或解锁")]
        // The WP7 fallback fails.
        [InlineData("7,8973180E", false, PhoneVersion.WP7, ConnectStatusCodes.ZuneMissing, "没有安装Zune应用软件")]
        // No phone.
        [InlineData(null, true, PhoneVersion.WP7, ConnectStatusCodes.NoDevice, "没有找到设备。")]
        public void FailureIsReportedWithCodeAndMessage(string phone, bool wp7, PhoneVersion version, int code, string message)
        {
            ConnectInfo info = Run(phone, wp7);
            Assert.False(info.Success);
            Assert.Null(info.ConnectDevice);
            Assert.Equal(version, info.PhoneVersion);
            Assert.Equal(code, info.ErrorCode);
            Assert.Equal(message, info.ConnectErrorStr);
        }

        [Fact]
        public void ConnectReportsOtherWP8Exceptions()
        {
            // "x" is no OS version, so the WP8 look-up throws a FormatException.
            ConnectInfo info = Run("x", false);
            Assert.False(info.Success);
            Assert.Equal(PhoneVersion.WP8, info.PhoneVersion);
            Assert.IsType<FormatException>(info.PhoneConnectException);
        }
    }

    /// <summary>
    /// The message for a status code.
    /// </summary>
    public class ConnectStatusTranslatorTests
    {
        [Theory]
        [InlineData(ConnectStatusCodes.PhoneLocked, "手机没有注册或解锁")]
        // A code with no message is given in decimal.
        [InlineData(-1988945900, "不明的错误码-1988945900")]
        public void TranslateGivesTheCodesMessage(int code, string message)
        {
            Assert.Equal(message, ConnectStatusTranslator.Translate(code));
        }
    }
}
