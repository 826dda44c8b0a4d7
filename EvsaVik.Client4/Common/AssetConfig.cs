using System;
using System.Management;
using System.Runtime.CompilerServices;

namespace EvsaVik.Client4.Common
{
    /// <summary>
    /// Identity of this PC, used as the account of the automatic registration.
    /// </summary>
    public class AssetConfig
    {
        private static string _pcSN = null;

        /// <summary>
        /// BIOS serial number; the machine name when WMI gives none (or is not there).
        /// </summary>
        public static string PcSN
        {
            get
            {
                if (string.IsNullOrEmpty(_pcSN))
                {
                    string serial = null;
                    try
                    {
                        serial = ReadBiosSerial();
                    }
                    catch (Exception ex)
                    {
                        LogTools.WriteLoger("读取BIOS序列号失败", ex);
                    }
                    _pcSN = string.IsNullOrWhiteSpace(serial) ? Environment.MachineName : serial.Trim();
                }
                return _pcSN;
            }
        }

        // Kept apart so that a missing System.Management fails inside the try above.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ReadBiosSerial()
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BIOS"))
            {
                foreach (ManagementObject bios in searcher.Get())
                {
                    return bios["SerialNumber"] as string;
                }
            }
            return null;
        }
    }
}
