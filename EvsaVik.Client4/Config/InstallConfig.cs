using System;
using System.IO;
using EvsaVik.Client4.Common;

namespace EvsaVik.Client4.Config
{
    /// <summary>
    /// Install settings of [ClientInfo] in Config\Config.ini under the working directory, the
    /// file that AppConfig.ConfigFile reads too. Each value is read once.
    /// </summary>
    public static class InstallConfig
    {
        private static string _channelCode = null;
        private static string _mspCode = null;
        private static string _namePrefix = null;

        public static string ChannelCode
        {
            get { return _channelCode ?? (_channelCode = Read("Channel")); }
        }

        public static string MspCode
        {
            get { return _mspCode ?? (_mspCode = Read("mspCode")); }
        }

        public static string NamePrefix
        {
            get { return _namePrefix ?? (_namePrefix = Read("NamePrefix")); }
        }

        private static string Read(string key)
        {
            return OperateIniFile.ReadIniData("ClientInfo", key, "", Path.Combine(Environment.CurrentDirectory, "Config\\Config.ini"));
        }
    }
}
