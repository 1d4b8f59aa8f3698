using System;
using Microsoft.VisualBasic.CompilerServices;

namespace WFDETECT
{
    internal static class MainPgm
    {
        private static string fileOutput;
        private static System.Text.StringBuilder versionBuilder = new System.Text.StringBuilder();

        [STAThread]
        public static void Main()
        {
            try
            {
                // Index 0 is the program path, so the output file must be the first argument. If
                // it is missing, the catch below ends the run silently and no file is written; if
                // the file cannot be written, the run ends with exit code 1.
                fileOutput = System.Environment.GetCommandLineArgs()[1];
                
                versionBuilder.Append(string.Format("4.0: {0}{1}",GetVersion40(),"\r\n"));
                versionBuilder.Append(string.Format("4.5: {0}",GetVersion45()));
                
                // The file is overwritten, not appended, so it always holds exactly the two lines
                // "4.0: ..." and "4.5: ...".
                Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText(fileOutput, versionBuilder.ToString(), false, System.Text.Encoding.GetEncoding("windows-1250"));
            }
            catch (Exception)
            {
                if (fileOutput != null)
                {
                    Environment.ExitCode = 1;
                }
            }
        }

        /// <summary>
        /// Returns true only if some Version value under NDP\v4.0 or NDP\v4 parses to exactly 40.
        /// It returns false when nothing matches or an error occurs.
        /// </summary>
        private static bool GetVersion40()
        {
            bool r;
            //Metoda vraci True, pokud je ve Windows .net Framework 4.0

            int version;
            try
            {
                // nejprve v klici v4.0
                using (Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, ""))
                using (Microsoft.Win32.RegistryKey RK = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4.0"))
                {
                    foreach (string subKeyName in RK.GetSubKeyNames())
                    {
                        Microsoft.Win32.RegistryKey subKey = RK.OpenSubKey(subKeyName);
                        string name = (string) subKey.GetValue("Version", "neexistuje");
                        subKey.Close();
                        // GetValue returns "neexistuje" when a subkey has no Version value. Such
                        // subkeys are skipped instead of being parsed.
                        if (name != "neexistuje")
                        {
                            // Takes the first three characters and drops the dot, so "4.0.30319"
                            // gives 40 and "4.8.04084" gives 48. A version with a two-digit minor
                            // part, like "4.10", would read as 41. A version shorter than three
                            // characters throws, and the catch below ends this key's scan.
                            version = Conversions.ToInteger(name.Substring(0, 3).Replace(".", ""));

                            // pokud najdu v4.0, pak pro tuto metodu to je splneno
                            if (version == 40)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // pokud me nedosel, zkus to jeste v druhy podklici
            try
            {
                // The v4 key is searched for a version that parses to exactly 40. A 4.5 or later
                // entry here does not count, so on such machines the result depends on the v4.0
                // key alone.
                using (Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, ""))
                using (Microsoft.Win32.RegistryKey RK = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4"))
                {
                    foreach (string subKeyName in RK.GetSubKeyNames())
                    {
                        Microsoft.Win32.RegistryKey subKey = RK.OpenSubKey(subKeyName);
                        string name = (string) subKey.GetValue("Version", "neexistuje");
                        subKey.Close();
                        if (name != "neexistuje")
                        {
                            version = Conversions.ToInteger(name.Substring(0, 3).Replace(".", ""));

                            // pokud najdu v4.0, pak pro tuto metodu to je splneno
                            if (version == 40)
                            {
                                return true;
                            }
                        }
                    }
                }

                r = false;
            }
            catch (Exception)
            {
                r = false;
            }

            return r;
        }

        private static bool GetVersion45()
        {
            // Metoda vraci True, pokud je ve Windows alespon .net Framework 4.5

            // pokud je verze .net 4.5 v registrech, znamena to,
            // ze .net 4.0 take bude nainstalovan, tedy pouze zkontroluji, jestli je 4.5
            

            try
            {
                // zkusim v klici v4
                using (Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, ""))
                using (Microsoft.Win32.RegistryKey RK = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4"))
                {
                    foreach (string subKeyName in RK.GetSubKeyNames())
                    {
                        Microsoft.Win32.RegistryKey subKey = RK.OpenSubKey(subKeyName);
                        string name = (string) subKey.GetValue("Version", "neexistuje");
                        subKey.Close();
                        if (name != "neexistuje")
                        {
                            // Same three-character parse as in GetVersion40, so "4.5.50709" gives
                            // 45. Any parsed value of 45 or more counts as 4.5 or later.
                            int version = Conversions.ToInteger(name.Substring(0, 3).Replace(".", ""));

                            // staci verze 4.5 a vyssi
                            if (version >= 45)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception)
            {
            }

            return false;
        }
    }
}
