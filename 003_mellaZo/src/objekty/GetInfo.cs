using System;
using System.Linq;
using System.Management;

namespace mellaZo.objekty
{
    public class GetInfo
    {

        /// <summary>
        /// Retrieve the volume serial number of a hard drive.
        /// </summary>
        /// <param name="strDriveLetter">The drive letter of the hard drive you want to query.</param>
        /// <returns>String containing the volume serial number.</returns>
        public string GetVolumeSerial(string strDriveLetter)
        {
            // A null or empty letter falls back to drive C; the value is spliced into the WMI path
            // as "X:", so it must be a bare letter without a colon.
            if (strDriveLetter == "" || strDriveLetter == null) { strDriveLetter = "C"; }
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveLetter + ":\"");
            disk.Get();
            // Throws if the drive has no volume serial, since the property comes back null for
            // such devices.
            return disk["VolumeSerialNumber"].ToString();
        }

        /// <summary>
        /// Retreive the MAC address from the device.
        /// </summary>
        /// <returns>String containing the MAC address of the first IP-enabled network card.</returns>
        public string GetMACAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            string MACAddress = String.Empty;
            foreach (ManagementObject mo in moc)
            {
                // Only the first IP-enabled adapter in enumeration order is kept; later ones are
                // skipped but still disposed.
                if (MACAddress == String.Empty && (bool)mo["IPEnabled"] == true)
                {
                    MACAddress = mo["MacAddress"].ToString();
                }
                mo.Dispose();
            }

            // Colons are stripped, so "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E". Returns an empty
            // string when no adapter is IP-enabled.
            MACAddress = MACAddress.Replace(":", "");
            return MACAddress;
        }

        /// <summary>
        /// Get the first CPU ID and return it.
        /// </summary>
        /// <returns>Single CPU ID string.</returns>
        public static string GetCPUId()
        {
            string cpuInfo = String.Empty;
            ManagementClass mc = new ManagementClass("Win32_Processor");
            foreach (ManagementObject mo in mc.GetInstances())
            {
                if (cpuInfo == String.Empty)
                {// only return cpuInfo from first CPU
                    // Takes the first processor's UniqueId, or its ProcessorId when UniqueId is not
                    // populated; if both are null, moves on to the next CPU.
                    cpuInfo = (mo.Properties["UniqueId"].Value ?? mo.Properties["ProcessorId"].Value ?? String.Empty).ToString();
                }
            }
            return cpuInfo;
        }

    }
}
