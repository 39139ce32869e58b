/*
 * Static helpers that query the local Windows machine: whether the OS is 64-bit, found through a
 * WMI query of Win32_ComputerSystem; whether the current Windows identity is in the built-in
 * Administrators role; and which IPv4 addresses the host name resolves to through DNS. The methods
 * share no state and can be called in any order.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Security.Principal;

namespace BELDEREN.Common.Utility
{
    public class SystemHelper
    {
        /// <summary>
        /// 현재 OS가 64비트인지 체크
        /// </summary>
        /// <returns></returns>
        public static bool Is64BitOSVersion()
        {
            bool bIs64Bit = false;
            OperatingSystem osVersion = Environment.OSVersion;
            ManagementObjectSearcher searcher = null;
            object computerType = null;

            try
            {
                // Only Win32NT platforms with a major version of 5 or higher are queried; any
                // other platform returns false without touching WMI.
                if (osVersion.Platform.Equals(PlatformID.Win32NT))
                {
                    if (osVersion.Version.Major >= 5)
                    {
                        using (searcher = new ManagementObjectSearcher(new SelectQuery("select * from Win32_ComputerSystem")))
                        using (ManagementObjectCollection moc = searcher.Get())
                        {
                            foreach (ManagementObject mo in moc)
                            {
                                // If several objects come back, the last one's SystemType wins,
                                // and each object is disposed after its value is read.
                                using (mo) computerType = mo["SystemType"];
                            }
                        }

                        // The value must start with x64, so "x64-based PC" gives true; if no
                        // object came back, computerType is null, the call throws, and the catch
                        // turns that into false.
                        if (computerType.ToString().IndexOf("x64") == 0)
                        {
                            bIs64Bit = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                bIs64Bit = false;
            }

            return bIs64Bit;
        }

        /// <summary>
        /// 관리자 권한 여부 체크
        /// </summary>
        /// <returns></returns>
        public static bool IsAdministrator()
        {
            WindowsIdentity winPrincipalSelf = WindowsIdentity.GetCurrent();
            WindowsPrincipal principals = new WindowsPrincipal(winPrincipalSelf);

            return principals.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// IPv4 주소 확인
        /// </summary>
        /// <returns></returns>
        public static ArrayList GetClientIPv4()
        {
            ArrayList ip = new ArrayList();
            IPHostEntry iPs = Dns.GetHostEntry(Dns.GetHostName());

            if (iPs.AddressList.Length > 0)
            {
                foreach (var itm in iPs.AddressList)
                {
                    // IPv4인 경우만 추가
                    if (itm.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ip.Add(itm.ToString());
                    }
                }
            }

            return ip;
        }
    }
}
