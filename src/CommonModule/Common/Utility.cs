/*
 * Reads hardware identifiers through WMI: the first non-empty processor ID, and the MAC address of
 * the first IP-enabled network adapter. Both methods catch every exception and return an empty
 * string instead.
 */
using System;
using System.Management;

namespace DotNet.WinForm.CommonModule.Common
{
    public class Utility
    {
        public static string GetCpuID()
        {
            try
            {
                ManagementClass mCpu = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moCpu = mCpu.GetInstances();
                string strCpuID = null;
 
                foreach (ManagementObject mo in moCpu)
                {
                    // A null ProcessorId makes ToString throw, so the catch returns an empty
                    // string even if an earlier processor gave an ID.
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();
                    if (!String.IsNullOrEmpty(strCpuID))
                    {
                        break;
                    }
                }
                // Returns null, not an empty string, when WMI lists no processors.
                return strCpuID;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 获取机器的Mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetMacByWMI()
        {
            string _macAddress = string.Empty;

            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    // Adapters without IP enabled are skipped, and the loop stops at the first
                    // enabled adapter.
                    if ((bool)mo["IPEnabled"])
                    {
                        _macAddress = mo["MacAddress"].ToString();
                        break;
                    }
                }
                moc = null;
                mc = null;
            }
            catch
            {
            }
            // This is empty if no adapter is IP-enabled or the query failed.
            return _macAddress;
        }
    }
}
