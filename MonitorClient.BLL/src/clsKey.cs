/*
 * Derives a machine identifier from WMI data and turns it into a dash-grouped registration code.
 * getKey must run first: it stores the first processor's ProcessorId followed by the C: volume
 * serial in Model.clsSysConfig._Key, which getRegistrationCode then passes through two clsDEC
 * calls before cutting five 5-character groups. GetLocalMac stands apart and falls back to
 * NetworkInterface when WMI throws NotImplementedException.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using MonitorClient.Log;

namespace MonitorClient.BLL
{
    /// <summary>
    /// 产生注册码
    /// </summary>
    public class clsKey
    {
        clsDEC edc = new clsDEC();
        operateLog log = new operateLog();

        /// <summary>
        /// 得到注册码
        /// </summary>
        public void getKey()
        {
            try
            {
                // If either WMI query throws, the catch swallows it and _Key keeps whatever it
                // held before.
                Model.clsSysConfig._Key = getCpu() + GetDiskVolumeSerialNumber();
            }
            catch { }
        }
        private string GetDiskVolumeSerialNumber()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            // Reads the volume serial of the logical disk whose DeviceID is c:, so the key depends
            // on that drive being present.
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
            disk.Get();
            return disk.GetPropertyValue("VolumeSerialNumber").ToString();

        }

        /// <summary>
        /// 获取Cpu
        /// </summary>
        /// <returns>Cpu</returns>
        private string getCpu()
        {
            string strCpu = null;
            ManagementClass myCpu = new ManagementClass("win32_Processor");
            ManagementObjectCollection myCpuConnection = myCpu.GetInstances();
            foreach (ManagementObject myObject in myCpuConnection)
            {
                strCpu = myObject.Properties["Processorid"].Value.ToString();
                // Only the first processor instance is used; with none, null is returned, which
                // the concatenation in getKey treats as empty.
                break;
            }
            return strCpu;
        }

        /// <summary>
        /// 得到硬件信息
        /// </summary>
        /// <returns>硬件信息</returns>
        public string getRegistrationCode()
        {
            try
            {
                string serial = null;
                serial = edc.DESEnCode(edc.CustomDESEnCode(Model.clsSysConfig._Key, "passwordToSetToDES"));
                string sn = "";
                // Groups start at len, 2len, 3len, 4len and 5len-1; a 44-character string gives
                // len 8 and starts 8, 16, 24, 32 and 39, the last group ending at the string's
                // end. A string too short for a group throws and the catch returns null.
                int len = serial.Length / 5;
                sn = serial.Substring(len, 5);
                sn = sn + "-" + serial.Substring(len * 2, 5);
                sn = sn + "-" + serial.Substring(len * 3, 5);
                sn = sn + "-" + serial.Substring(len * 4, 5);
                sn = sn + "-" + serial.Substring(len * 5 - 1, 5);
                return sn;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取Mac
        /// </summary>
        /// <returns>Mac</returns>
        public static string GetLocalMac()
        {
            string strMac = null;
            try
            {
                ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection queryCollection = query.Get();
                foreach (ManagementObject mo in queryCollection)
                {
                    // Every IP-enabled adapter overwrites strMac, so the last one enumerated wins;
                    // the result is null when none match.
                    if (mo["IPEnabled"].ToString() == "True")
                    {
                        strMac = mo["MacAddress"].ToString();
                    }
                }
            }
            catch (NotImplementedException)
            {
                // Mono 没有 WMI：取启用的网卡地址，格式同 MacAddress（XX:XX:XX:XX:XX:XX）
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        strMac = BitConverter.ToString(ni.GetPhysicalAddress().GetAddressBytes()).Replace('-', ':');
                    }
                }
            }
            return (strMac);
        }
    }
}
