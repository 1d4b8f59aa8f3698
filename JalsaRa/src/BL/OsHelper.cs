/*
 * Reads the running Windows version from Environment.OSVersion into a shared static field and
 * turns it into either a yes/no test or a display name.
 */
using System;


namespace JalsaRa.BL
{	
    public class OsHelper
    {
        static OperatingSystem os_info;

        /// <summary>
        /// Reads the version details into os_info. GetOsName calls it every time.
        /// </summary>
        private static OperatingSystem GetOsVersion()
        {
            os_info = Environment.OSVersion;            
            return os_info;
        }

        public static bool IsWindowsXP()
        {
            os_info = Environment.OSVersion;
            // Major version 5 covers 2000, XP and Server 2003, so all of those count as true here.
            return os_info.Version.Major <= 5;
        }

        public static string GetOsName()
        {
            GetOsVersion();

            // Builds "major.minor", so version 6.1 gives "6.1", matched against the table; any
            // other pair returns "Unknown".
            var key = os_info.Version.Major + "." + os_info.Version.Minor;
            switch (key)
            {
                case "10.0": return "10/Server 2016";
                case "6.3":  return "8.1/Server 2012 R2";
                case "6.2":  return "8/Server 2012";
                case "6.1":  return "7/Server 2008 R2";
                case "6.0":  return "Server 2008/Vista";
                case "5.2":  return "Server 2003 R2/Server 2003/XP 64-Bit Edition";
                case "5.1":  return "XP";
                case "5.0":  return "2000";
                default:     break;
            }

            return "Unknown";
        }
    }
}
