/*
 * Supplies process-wide settings from three places: appSettings in the application config for
 * server hosts and port, a per-channel INI file under the common application data folder for login
 * details, and InstallConfig for the data root. Most getters cache their value in a static field
 * on the first non-empty read, so edits made outside these setters are not picked up later.
 * ConfigFile resolves the INI path once, and the login properties call it before each Win32
 * profile read or write. Their setters write through to that file at once.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Configuration;
using System.IO;
using EvsaVik.Client4.Common;
using System.Xml.Serialization;
using EvsaVik.Client4.Model;

namespace EvsaVik.Client4.Config
{
    /// <summary>
    /// 应用程序配置
    /// </summary>
    public class AppConfig
    {

        #region
        /// <summary>
        /// 配置文件
        /// </summary>
        private const string FILE_NAME = "Config.ini";
        /// <summary>
        /// Empty until the first ConfigFile get resolves it. After a failure that happens before
        /// the path is stored, it stays empty, so the next get tries again.
        /// </summary>
        private static string _configFile = string.Empty;

        /// <summary>
        /// The MAX_ PATH
        /// </summary>
        internal const int MAX_PATH = 260;

        /// <summary>
        /// Writes one key into an INI section and creates the file if it does not exist; ConfigFile
        /// and every setter go through it.
        /// </summary>
        [DllImport("kernel32")]
        internal static extern long WritePrivateProfileString(string section, string key, string val, string filepath);

        /// <summary>
        /// Copies at most size characters, including the terminator, into retVal, so reads made
        /// with MAX_PATH return at most 259 characters.
        /// </summary>
        [DllImport("kernel32")]
        internal static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        #endregion

        #region 渠道默认的配置文件
        /// <summary>
        /// 渠道默认的配置文件
        /// </summary>
        public static string ConfigFile
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(_configFile))
                    {
                        string currentDirectory = Environment.CurrentDirectory;
                        // This install-time INI is found relative to the working directory, so the
                        // result depends on where the process was started.
                        string installConfigFile = Path.Combine(currentDirectory, "Config\\Config.ini");

                        // The folder name is Channel and mspCode joined by an underscore; for
                        // example, Channel A and mspCode 01 give A_01.
                        string channelName = OperateIniFile.ReadIniData("ClientInfo", "Channel", "", installConfigFile) + "_" + OperateIniFile.ReadIniData("ClientInfo", "mspCode", "", installConfigFile);

                        string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                        folder = Path.Combine(folder, "EvsaVik/" + channelName);
                        // Creates the per-channel folder if it is absent and does nothing if it
                        // exists, so the INI write below has a directory to put its file in.
                        Directory.CreateDirectory(folder);

                        _configFile = Path.Combine(folder, FILE_NAME);
                        if (!File.Exists(_configFile))
                        {
                            // Writing a placeholder key makes the INI file exist before any getter
                            // reads from it.
                            WritePrivateProfileString("EvsaVik", "Test", "1", _configFile);
                        }
                    }
                    return _configFile;
                }
                catch (Exception ep)
                {
                    // Any failure is logged and returned as an empty path rather than thrown, so
                    // callers then hand an empty file name to the profile functions.
                    LogTools.WriteLoger("配置文件读取错误", ep);
                }
                return "";
            }

        }
        #endregion

        #region 读取config配置信息
        /// <summary>
        /// 应用服务器
        /// </summary>
        public static string AppServer
        {
            get
            {
                // The value is cached after the first non-empty read, and an empty configured
                // value is read again on every get. AllKeys separates an absent key, which falls
                // back to the built-in host, from a key that is present.
                if (string.IsNullOrEmpty(_appServer))
                {
                    if (ConfigurationManager.AppSettings.AllKeys.Contains("appServer"))
                    {
                        _appServer = ConfigurationManager.AppSettings["appServer"];
                    }
                    else
                    {
                        _appServer = "console4.example";
                    }
                }
                return _appServer;
            }
        }
        private static string _appServer = null;

        /// <summary>
        /// 通讯服务器
        /// </summary>
        public static string ComServer
        {
            get
            {
                // Same caching and fallback as AppServer, using the comServer key.
                if (string.IsNullOrEmpty(_comServer))
                {
                    if (ConfigurationManager.AppSettings.AllKeys.Contains("comServer"))
                    {
                        _comServer = ConfigurationManager.AppSettings["comServer"];
                    }
                    else
                    {
                        _comServer = "console4.example";
                    }
                }
                return _comServer;
            }
        }
        private static string _comServer = null;

        /// <summary>
        /// 通讯端口
        /// </summary>
        public static int ComPort
        {
            get
            {
                // -1 means not loaded. int.Parse throws on a non-numeric comPort and leaves -1, so
                // the next get parses again; without the key, port 6310 is used.
                if (_comPort == -1)
                {
                    if (ConfigurationManager.AppSettings.AllKeys.Contains("comPort"))
                    {
                        _comPort = int.Parse(ConfigurationManager.AppSettings["comPort"]);
                    }
                    else
                    {
                        _comPort = 6310;
                    }
                }
                return _comPort;
            }
        }
        private static int _comPort = -1;

        /// <summary>
        /// 聊天服务
        /// </summary>
        public static string ChatServer
        {
            get
            {
                if (string.IsNullOrEmpty(_chatServer))
                {
                    // There is no fallback here. If chatServer is absent the indexer yields null,
                    // nothing is cached, and every get queries appSettings again.
                    _chatServer = ConfigurationManager.AppSettings["chatServer"];
                }
                return _chatServer;
            }
        }
        private static string _chatServer = null;

        /// <summary>
        /// STUN服务器
        /// </summary>
        public static string StunServer
        {
            get
            {
                if (string.IsNullOrEmpty(_stunServer))
                {
                    // Same lookup as ChatServer, with no default.
                    _stunServer = ConfigurationManager.AppSettings["stunServer"];
                }
                return _stunServer;
            }
        }
        private static string _stunServer = null;

        /// <summary>
        /// 中继服务器
        /// </summary>
        public static string RelayServer
        {
            get
            {
                if (string.IsNullOrEmpty(_relayServer))
                {
                    // Same lookup as ChatServer, with no default.
                    _relayServer = ConfigurationManager.AppSettings["relayServer"];
                }
                return _relayServer;
            }
        }
        private static string _relayServer = null;

        /// <summary>
        /// 用户名
        /// </summary>
        public static string UserName
        {
            get
            {
                if (string.IsNullOrEmpty(_userName))
                {
                    // The buffer capacity matches the size passed to the call, so a longer name is
                    // cut to MAX_PATH minus one characters.
                    StringBuilder builder = new StringBuilder(AppConfig.MAX_PATH);
                    AppConfig.GetPrivateProfileString("autoregister", "name", "", builder, AppConfig.MAX_PATH, AppConfig.ConfigFile);
                    // A missing or empty name returns empty without caching, so later gets read
                    // the file again.
                    if (builder.Length <= 0)
                    {
                        return string.Empty;
                    }

                    _userName = builder.ToString();
                }

                return _userName;
            }
            set
            {
                // Null or empty values are ignored, so this setter cannot clear the stored name.
                // Any other value updates the cache and the INI entry together.
                if (!string.IsNullOrEmpty(value))
                {
                    _userName = value;
                    WritePrivateProfileString("autoregister", "name", _userName, AppConfig.ConfigFile);
                }
            }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public static string Password
        {
            get
            {
                if (string.IsNullOrEmpty(_password))
                {
                    StringBuilder builder = new StringBuilder(AppConfig.MAX_PATH);
                    AppConfig.GetPrivateProfileString("autoregister", "pwd", "", builder, AppConfig.MAX_PATH, AppConfig.ConfigFile);
                    if (builder.Length <= 0)
                    {
                        return string.Empty;
                    }

                    // The INI holds the DesEncrypt form written by the setter. The decrypted text
                    // is what gets cached and returned.
                    _password = SecurityTools.DesDecrypt(builder.ToString());
                }

                return _password;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _password = value;
                    // Only the encrypted form goes to disk, while the plain value stays in the
                    // cache.
                    WritePrivateProfileString("autoregister", "pwd", SecurityTools.DesEncrypt(_password), AppConfig.ConfigFile);
                }
            }
        }

        /// <summary>
        /// 账号
        /// </summary>
        public static string UserID
        {
            get
            {
                if (string.IsNullOrEmpty(_userid))
                {
                    StringBuilder builder = new StringBuilder(AppConfig.MAX_PATH);
                    AppConfig.GetPrivateProfileString("Lastlogin", "userid", "", builder, AppConfig.MAX_PATH, AppConfig.ConfigFile);
                    // Unlike UserName, an empty result is assigned here, but IsNullOrEmpty still
                    // treats it as not loaded, so the next get reads the file again.
                    _userid = builder.ToString();
                }

                return _userid;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _userid = value;
                    WritePrivateProfileString("Lastlogin", "userid", _userid, AppConfig.ConfigFile);
                }
            }
        }

        private static string _userName = null;
        private static string _password = null;
        private static string _userid = null;

        #endregion

        #region 获取数据的根目录
        /// <summary>
        /// 获取数据的根目录
        /// </summary>
        public static string DataPath
        {
            get
            {
                // Not cached: the path is recomputed on every get from InstallConfig rather than
                // from the INI that ConfigFile reads, and it ends with a trailing slash.
                string channelName = InstallConfig.ChannelCode + "_" + InstallConfig.MspCode;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "EvsaVik/" + channelName + "/");
            }
        }
        #endregion

    }
}
