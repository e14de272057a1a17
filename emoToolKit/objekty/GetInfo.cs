using System;
using System.Management;

namespace emoToolKit.objekty
{
    public static partial class GetInfo
    {
        /// <summary>
        /// The processor id of this machine (WMI Win32_Processor.ProcessorId), the key a licence is
        /// bound to; where WMI has no answer, the machine name.
        /// </summary>
        public static string GetCPUId()
        {
            string id = string.Empty;
            try
            {
                using (ManagementObjectSearcher s = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
                {
                    foreach (ManagementObject mo in s.Get())
                    {
                        object v = mo["ProcessorId"];
                        if (v != null) { id = v.ToString(); break; }
                    }
                }
            }
            catch (Exception)
            {
                id = string.Empty;
            }
            return id == string.Empty ? Environment.MachineName : id;
        }
    }
}
