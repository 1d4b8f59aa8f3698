/*
 * Reads an input file named by the single command-line argument, then either signs one sales
 * record offline or sends it through the JADU.EETXP client, and writes the outcome to files beside
 * the executable. Main checks in this order: that the program runs from a local folder or already
 * has a config that allows remote loading; that three support libraries exist at exact versions,
 * offering an installer and quitting if not; then LoadData fills the shared Setup values,
 * ValidateCertificate checks the certificate, and EETXP drives the client and four writers. Steps
 * pass data to each other only through static fields and Setup, so this order is required. Each
 * caught exception ends in WriteErrorMessage, which shows a dialog and exits with code 1.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Reflection.Emit;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Diagnostics;
using JADU;
using System.Globalization;
using System.Configuration;
using System.Linq;

namespace EETXP
{
    class Program
    {
        /// <summary>
        /// Records why libraries must be installed. Main overwrites it for every library that fails
        /// its check, so only the last failing library decides which prompt wording appears.
        /// </summary>
        private enum DOWNLOAD_TYPE { NOT_FOUND, OLD_VERSION };
        /// <summary>
        /// Held at class level so that LoadData's catch can close the input file when parsing fails
        /// partway through.
        /// </summary>
        private static StreamReader sr;
        /// <summary>
        /// Writer for the result file, kept in a field so that WriteResultToFile's catch can close
        /// it if formatting throws after the file was opened.
        /// </summary>
        private static StreamWriter m_sw;
        /// <summary>
        /// Created in Main only after LoadData and ValidateCertificate have returned. EETXP sets it
        /// up and calls it, and every writer afterwards reads its results and raw messages.
        /// </summary>
        private static JADU.EETXP eet;
        private static string LOG_FILE;
        private static string HOTLINE_FILE;
        private static string SETUP_FILE;
        private static string PRODUCTION_URL;
        private static string PLAYGROUND_URL;
        /// <summary>
        /// Each entry pairs a library file name with the exact version string it must report. Main
        /// fills CurrentVersion when the file is present.
        /// </summary>
        private static List<ReqLibrary> RequiredLibrariesList;
        /// <summary>
        /// File names that are missing or at another version. A single entry is enough to stop the
        /// program after the install prompt.
        /// </summary>
        private static List<string> LibrariesForDownload;
        /// <summary>
        /// Set by IsTestFrameworkOnly when the input file has at most one line. WriteResultToFile
        /// then writes only a fixed status text.
        /// </summary>
        private static bool TEST_MODE_ONLY;
        private static string SOAP_MESSAGE_SENT_FILE;
        private static string SOAP_MESSAGE_RECEIVED_FILE;
        private static string APP_CONFIG_FILE;
        private static DOWNLOAD_TYPE downloadType;
        static void Main(string[] args)
        {
            try
            {
                // Each path joins the startup folder with a fixed name, so the log, the installer,
                // the raw message files and the config all sit next to the executable.
                LOG_FILE = string.Format("{0}\\{1}", Application.StartupPath, "UCTOEET.LOG");
                SETUP_FILE = string.Format("{0}\\{1}", Application.StartupPath, "EETXPLIB.EXE");
                SOAP_MESSAGE_SENT_FILE = String.Format("{0}\\{1}", Application.StartupPath, "EETXPRQ.XML");
                SOAP_MESSAGE_RECEIVED_FILE = String.Format("{0}\\{1}", Application.StartupPath, "EETXPRS.XML");
                APP_CONFIG_FILE = String.Format("{0}\\{1}", Application.StartupPath, "EETXP.exe.config");
                HOTLINE_FILE = "EETXP.HTL";
                PRODUCTION_URL = "https://prod.eet.cz:443/eet/services/EETServiceSOAP/v3";
                PLAYGROUND_URL = "https://pg.eet.cz/eet/services/EETServiceSOAP/v3";
                // Versions are compared as exact strings. A build such as 2.0.6108.3 counts as a
                // mismatch just as an older one does.
                RequiredLibrariesList = new List<ReqLibrary> { new ReqLibrary { RequiredVersion = "2.0.6108.2", LibName = "Rebex.Common.dll" },
                                                               new ReqLibrary { RequiredVersion = "3.0.6108.2", LibName = "Rebex.Networking.dll" },
                                                               new ReqLibrary { RequiredVersion = "1.0.6108.2", LibName = "Rebex.Http.dll" }
                                                             };
                LibrariesForDownload = new List<string>();
                Assembly asmbly = null;

                // The only argument is the path of the input file. Any other count ends the
                // program before any file is touched.
                if (args.Length != 1)
                {
                    MessageBox.Show("Chybný počet vstupních parametrů.\nAplikace bude ukončena.", "Účto EETXP - chyba", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    System.Environment.Exit(1);
                }

                // On a network drive the runtime needs a config entry that allows assemblies from
                // remote sources. If that config is missing, it is written now and the program
                // quits, because the runtime reads it only at process start. If the config exists,
                // the run continues.
                if (CheckNetworkDrive(Application.StartupPath))
                {
                    if (!File.Exists(APP_CONFIG_FILE))
                    {
                        CreateAppConfigFile(APP_CONFIG_FILE);
                        MessageBox.Show(string.Format("Aplikace byla spuštěna ze síťového umístění\n[{0}].\nNyní bude provedena změna konfigurace, která se projeví při příštím spuštění.", Application.StartupPath), "Účto EETXP - chyba", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        System.Environment.Exit(1);
                    }
                }

                // A present library is loaded to read its assembly version. Example: if the first
                // library is missing and the third reports another version, both are queued, and
                // downloadType ends as OLD_VERSION because the third is checked last.
                foreach (ReqLibrary lib in RequiredLibrariesList)
                {
                    if (!LibraryExists(string.Format("{0}\\{1}", Application.StartupPath, lib.LibName)))
                    {
                        LibrariesForDownload.Add(lib.LibName);
                        downloadType = DOWNLOAD_TYPE.NOT_FOUND;
                    }
                    else
                    {
                        asmbly = Assembly.LoadFrom(Application.StartupPath + "\\" + lib.LibName);
                        Version version = asmbly.GetName().Version;
                        lib.CurrentVersion = version.ToString();
                        if (lib.CurrentVersion != lib.RequiredVersion)
                        {
                            LibrariesForDownload.Add(lib.LibName);
                            downloadType = DOWNLOAD_TYPE.OLD_VERSION;
                        }
                    }
                }

                // The program exits whether or not the user starts the installer. The installer is
                // pointed at the startup folder, in quotes so that a path with spaces reaches it
                // whole, and the libraries land next to the executable.
                if (LibrariesForDownload.Count > 0)
                {
                    // The two branches differ only in the prompt wording. The installer call is
                    // the same in both.
                    if (downloadType == DOWNLOAD_TYPE.NOT_FOUND)
                    {
                        if (MessageBox.Show(string.Format("Před prvním spuštěním programu je třeba doinstalovat nezbytné komponenty.\nChcete spustit instalaci nyní?"), "Účto EET XP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Process.Start(new ProcessStartInfo(SETUP_FILE, "/DIR=\"" + Application.StartupPath + "\""));
                        }
                    }
                    else
                    {
                        if (MessageBox.Show(string.Format("Byly nalezeny starší verze knihoven, než které jsou nezbytné ke spuštění programu.\nChcete spustit instalaci nyní?"), "Účto EET XP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Process.Start(new ProcessStartInfo(SETUP_FILE, "/DIR=\"" + Application.StartupPath + "\""));
                        }
                    }
                    Environment.Exit(1);
                }

                // LoadData reads the input file. A path that does not exist is shown in the error
                // dialog and the program exits with code 1.
                if (System.IO.File.Exists(args[0]))
                {
                    LoadData(args[0]);
                }
                else
                {
                    MessageBox.Show(String.Format("Cesta k souboru {0} neexistuje.", args[0]), "Účto EETXP - chyba", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    System.Environment.Exit(1);
                }
                // Validation reads the certificate path and password that LoadData stored in
                // Setup, so it must follow LoadData. The client is created only after the
                // certificate passes.
                ValidateCertificate(Setup.CertFile, Setup.CertPassword);
                eet = new JADU.EETXP();
                EETXP();
            }
            catch (Exception Ex)
            {
                WriteErrorMessage(Ex);
                System.Environment.Exit(1);
            }
        }

        private static void EETXP()
        {
            try
            {
                // All client properties are set from Setup before either branch below, since both
                // the local signature and the send depend on them.
                eet.DIC = Setup.DicPoplatnik;
                eet.DICZast = Setup.DicPoverujici;
                // The PG marker on the fourth line of the input file selects the test endpoint
                // instead of production.
                eet.SetURL = Setup.PlayGround ? PLAYGROUND_URL : PRODUCTION_URL;

                if (string.IsNullOrEmpty(Setup.CertFile))
                {
                    MessageBox.Show(string.Format("Chyba:\nSoubor s certifikátem neexistuje nebo je chybné heslo.\n\nAplikace bude ukončena"), "Účto EETXP - chyba", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    System.Environment.Exit(1);
                }
                else
                {
                    eet.CertSb = Setup.CertFile;
                    eet.CertHeslo = Setup.CertPassword;
                }
                eet.Rezim = Setup.Rezim;
                eet.Overeni = Setup.Overeni;
                eet.IDProvoz = Setup.IdProvoz;
                eet.IDPokl = Setup.IdPokladna;

                // A new identifier is generated for every run and passed to the send.
                string uuid = System.Guid.NewGuid().ToString();
                string PKP = String.Empty;
                // Offline runs only compute the signature locally; no send call is made on this
                // path.
                if (!Setup.OnLine)
                {
                    // Fields are joined with '|' and the total is written with two decimals in
                    // invariant culture. Example: a total of 1234.5 becomes "1234.50", giving
                    // "DIC|provoz|pokl|cislo|<date>|1234.50".
                    string signatureData = Setup.DicPoplatnik + "|" + Setup.IdProvoz + "|" + Setup.IdPokladna + "|" + Setup.CisloDokladu + "|" + Setup.DatumTrzby + "|" + Setup.CelkovaTrzba.ToString("F2", CultureInfo.InvariantCulture).Trim();
                    string cryptoResult = eet.Crypto(signatureData);
                    // The client reports success with the string "0". Any other text is shown as
                    // the error and the run ends.
                    if (cryptoResult != "0")
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format("Chyba:\n{0}", cryptoResult), "Účto EETXP - chyba", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        System.Environment.Exit(1);
                    }
                }
                else
                {
                    // The send time is the local clock formatted with its UTC offset, the same
                    // sortable format that LoadData gives DatumTrzby.
                    PKP = eet.Trzba(uuid, Setup.PrvniZaslani, Setup.CisloDokladu, Setup.DatumTrzby, DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                                    Setup.CelkovaTrzba, Setup.ZakladNepodlehaDPH, Setup.ZaklDan1, Setup.Dan1, Setup.ZaklDan2, Setup.Dan2,
                                    Setup.ZaklDan3, Setup.Dan3, Setup.PouziteZbozi1, Setup.PouziteZbozi2, Setup.PouziteZbozi3,
                                    Setup.CestovniSluzby, Setup.UrcenoCerpZuct, Setup.CerpZuct);
                }

                // The result file is written first, then the log line, then the raw request and
                // response. Each writer exits the process on its own failure, so a failure in an
                // earlier writer skips the later ones.
                WriteResultToFile(Setup.VystupniSoubor);
                WriteToLogFile(LOG_FILE, eet);
                SaveSendSOAP(SOAP_MESSAGE_SENT_FILE);
                SaveResponseSOAP(SOAP_MESSAGE_RECEIVED_FILE);
            }
            catch (Exception Ex)
            {
                WriteErrorMessage(Ex);
            }
        }

        /// <summary>
        /// Returns true for UNC paths and mapped network drives. Any error shows the dialog and
        /// exits, so a returned false means a local or other drive type.
        /// </summary>
        private static Boolean CheckNetworkDrive(string path)
        {
            System.IO.DriveInfo driveInfo = null;
            Boolean result = false;
            try
            {
                // A UNC path (\\server\share) names no drive letter, so it counts as a network
                // location without asking DriveInfo, which refuses such paths.
                if (path.StartsWith(@"\\"))
                {
                    return true;
                }
                driveInfo = new DriveInfo(path);
                result = driveInfo.DriveType == DriveType.Network;
            }
            catch (Exception Ex)
            {
                WriteErrorMessage(Ex);
            }
            return result;
        }

        private static void LoadData(string fileName)
        {
            try
            {
                decimal decimalTemp = 0;

                // Input layout: the first line is the result file path, then the certificate path,
                // the password, and a line equal to PG in any case for the test endpoint. Every
                // remaining line holds attributes written as name="value".
                sr = new StreamReader(fileName); //Input file
                Setup.VystupniSoubor = sr.ReadLine();

                // A file holding only the result path is a framework check: the status text is
                // written and the process exits with -1 before the certificate lines are read.
                // IsTestFrameworkOnly reads the file again, apart from sr.
                if (IsTestFrameworkOnly(fileName))
                {
                    WriteResultToFile(Setup.VystupniSoubor);
                    Environment.Exit(-1);
                }

                Setup.CertFile = sr.ReadLine();
                Setup.CertPassword = sr.ReadLine();
                // ReadLine returns null at the end of the file, so a file with only two or three
                // lines throws here and ends through the catch.
                Setup.PlayGround = sr.ReadLine().ToUpper() == "PG";
                // Joining the lines with spaces lets each pattern below find an attribute wherever
                // it sits. Example: the lines a="1" and b="2" become one string, a="1" b="2".
                Setup.Trzba = sr.ReadToEnd().Replace("\r\n", " ");
                sr.Close();

                // Each value is matched case-insensitively as name="..." and taken from the first
                // match. If the attribute is missing, the group is empty and DateTime.Parse or
                // bool.Parse throws, ending the run through the catch. The date is written back in
                // sortable form with its offset.
                string dat_trzbyPattern = @"dat_trzby=\""([^\""]*)\""";
                Match mdat_trzby = Regex.Match(Setup.Trzba, dat_trzbyPattern, RegexOptions.IgnoreCase);
                DateTime dtDatTrzby = DateTime.Parse(mdat_trzby.Groups[1].Value);
                Setup.DatumTrzby = dtDatTrzby.ToString("yyyy-MM-ddTHH:mm:sszzz");

                string prvni_zaslaniPattern = @"prvni_zaslani=\""([^\""]*)\""";
                Match mprvni_zaslani = Regex.Match(Setup.Trzba, prvni_zaslaniPattern, RegexOptions.IgnoreCase);
                Setup.PrvniZaslani = bool.Parse(mprvni_zaslani.Groups[1].Value);

                string on_linePattern = @"on_line=\""([^\""]*)\""";
                Match mon_line = Regex.Match(Setup.Trzba, on_linePattern, RegexOptions.IgnoreCase);
                Setup.OnLine = bool.Parse(mon_line.Groups[1].Value);

                string overeniPattern = @"overeni=\""([^\""]*)\""";
                Match movereni = Regex.Match(Setup.Trzba, overeniPattern, RegexOptions.IgnoreCase);
                Setup.Overeni = bool.Parse(movereni.Groups[1].Value);

                // Text values are copied exactly as matched. A missing attribute gives an empty
                // string instead of an error.
                string dicPopPattern = @"dic_popl=\""([^\""]*)\""";
                Match mDicPop = Regex.Match(Setup.Trzba, dicPopPattern, RegexOptions.IgnoreCase);
                Setup.DicPoplatnik = mDicPop.Groups[1].Value;

                string dicPoverPattern = @"dic_poverujiciho=\""([^\""]*)\""";
                Match mdicPover = Regex.Match(Setup.Trzba, dicPoverPattern, RegexOptions.IgnoreCase);
                Setup.DicPoverujici = mdicPover.Groups[1].Value;

                string id_provozPattern = @"id_provoz=\""([^\""]*)\""";
                Match mid_provoz = Regex.Match(Setup.Trzba, id_provozPattern, RegexOptions.IgnoreCase);
                Setup.IdProvoz = mid_provoz.Groups[1].Value;

                string id_poklPattern = @"id_pokl=\""([^\""]*)\""";
                Match mid_pokl = Regex.Match(Setup.Trzba, id_poklPattern, RegexOptions.IgnoreCase);
                Setup.IdPokladna = mid_pokl.Groups[1].Value;

                string porad_cisPattern = @"porad_cis=\""([^\""]*)\""";
                Match mporad_cis = Regex.Match(Setup.Trzba, porad_cisPattern, RegexOptions.IgnoreCase);
                Setup.CisloDokladu = mporad_cis.Groups[1].Value;

                string celk_trzbaPattern = @"celk_trzba=\""([^\""]*)\""";
                Match mcelk_trzba = Regex.Match(Setup.Trzba, celk_trzbaPattern, RegexOptions.IgnoreCase);
                // Numbers are parsed with en-US rules, so '.' is the decimal point and ',' a group
                // separator: "1,234.50" gives 1234.50. If the attribute is missing or cannot be
                // parsed, the Setup value stays as it was.
                if (decimal.TryParse(mcelk_trzba.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.CelkovaTrzba = decimalTemp;
                }
                
                decimalTemp = 0;
                string zakl_dan1Pattern = @"zakl_dan1=\""([^\""]*)\""";
                Match mzakl_dan1 = Regex.Match(Setup.Trzba, zakl_dan1Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mzakl_dan1.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.ZaklDan1 = decimalTemp;
                }

                decimalTemp = 0;
                // The leading [^_] keeps this pattern from matching inside zakl_dan1. In '
                // zakl_dan1="100" dan1="21"' only the second attribute fits, because the character
                // before dan1 in zakl_dan1 is '_'.
                string dan1Pattern = @"[^_]dan1=\""([^\""]*)\""";
                Match mdan1 = Regex.Match(Setup.Trzba, dan1Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mdan1.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.Dan1 = decimalTemp;
                }

                decimalTemp = 0;
                string zakl_dan2Pattern = @"zakl_dan2=\""([^\""]*)\""";
                Match mzakl_dan2 = Regex.Match(Setup.Trzba, zakl_dan2Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mzakl_dan2.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.ZaklDan2 = decimalTemp;
                }

                decimalTemp = 0;
                // Same guard as for dan1, so zakl_dan2 cannot satisfy this pattern.
                string dan2Pattern = @"[^_]dan2=\""([^\""]*)\""";
                Match mdan2 = Regex.Match(Setup.Trzba, dan2Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mdan2.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.Dan2 = decimalTemp;
                }

                decimalTemp = 0;
                string zakl_dan3Pattern = @"zakl_dan3=\""([^\""]*)\""";
                Match mzakl_dan3 = Regex.Match(Setup.Trzba, zakl_dan3Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mzakl_dan3.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.ZaklDan3 = decimalTemp;
                }

                decimalTemp = 0;
                // Same guard again, so zakl_dan3 cannot satisfy this pattern.
                string dan3Pattern = @"[^_]dan3=\""([^\""]*)\""";
                Match mdan3 = Regex.Match(Setup.Trzba, dan3Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mdan3.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.Dan3 = decimalTemp;
                }

                // The mode is parsed as an integer with the same en-US rules. If it is absent,
                // Setup.Rezim is left unchanged.
                int intTemp = 0;
                string rezimPattern = @"rezim=\""([^\""]*)\""";
                Match mrezim = Regex.Match(Setup.Trzba, rezimPattern, RegexOptions.IgnoreCase);
                if (int.TryParse(mrezim.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out intTemp))
                {
                    Setup.Rezim = intTemp;
                }

                decimalTemp = 0;
                string zakl_nepodl_dphPattern = @"zakl_nepodl_dph=\""([^\""]*)\""";
                Match mzakl_nepodl_dph = Regex.Match(Setup.Trzba, zakl_nepodl_dphPattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mzakl_nepodl_dph.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.ZakladNepodlehaDPH = decimalTemp;
                }

                decimalTemp = 0;
                string cest_sluzPattern = @"cest_sluz=\""([^\""]*)\""";
                Match cest_sluz = Regex.Match(Setup.Trzba, cest_sluzPattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(cest_sluz.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.CestovniSluzby = decimalTemp;
                }

                decimalTemp = 0;
                string pouzit_zboz1Pattern = @"pouzit_zboz1=\""([^\""]*)\""";
                Match mpouzit_zboz1 = Regex.Match(Setup.Trzba, pouzit_zboz1Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mpouzit_zboz1.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.PouziteZbozi1 = decimalTemp;
                }

                decimalTemp = 0;
                string pouzit_zboz2Pattern = @"pouzit_zboz2=\""([^\""]*)\""";
                Match mpouzit_zboz2 = Regex.Match(Setup.Trzba, pouzit_zboz2Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mpouzit_zboz2.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.PouziteZbozi2 = decimalTemp;
                }

                decimalTemp = 0;
                string pouzit_zboz3Pattern = @"pouzit_zboz3=\""([^\""]*)\""";
                Match mpouzit_zboz3 = Regex.Match(Setup.Trzba, pouzit_zboz3Pattern, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mpouzit_zboz3.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.PouziteZbozi3 = decimalTemp;
                }

                decimalTemp = 0;
                string urceno_cerp_zuct = @"urceno_cerp_zuct=\""([^\""]*)\""";
                Match murceno_cerp_zuct = Regex.Match(Setup.Trzba, urceno_cerp_zuct, RegexOptions.IgnoreCase);
                if (decimal.TryParse(murceno_cerp_zuct.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.UrcenoCerpZuct = decimalTemp;
                }

                decimalTemp = 0;
                // The [^_] guard keeps urceno_cerp_zuct, parsed just above, from matching this
                // pattern.
                string cerp_zuct = @"[^_]cerp_zuct=\""([^\""]*)\""";
                Match mcerp_zuct = Regex.Match(Setup.Trzba, cerp_zuct, RegexOptions.IgnoreCase);
                if (decimal.TryParse(mcerp_zuct.Groups[1].Value, System.Globalization.NumberStyles.Number, new CultureInfo("en-US"), out decimalTemp))
                {
                    Setup.CerpZuct = decimalTemp;
                }
            }
            catch (Exception ex)
            {
                // Closes the reader when parsing fails after the file was opened.
                // WriteErrorMessage then exits the process.
                if (sr != null)
                {
                    sr.Close();
                }
                WriteErrorMessage(ex);
            }
        }

        private static void WriteToLogFile(string filename, JADU.EETXP eetMessage)
        {
            StreamWriter sw = null;
            try
            {
                // -99 marks that no error object exists, so the error code column stays empty.
                // With an error object its code is written, for example 'chyba=4 <text>'.
                int? kod_chyba = eetMessage.oChyba == null ? -99 : eetMessage.oChyba.kod;
                string k = kod_chyba.ToString();
                k = k == "-99" ? null : k;
                // Appends one line per run, encoded in code page 1250.
                sw = new StreamWriter(filename, true, Encoding.GetEncoding(1250));
                // Fields in order: local time, 'pg' on the test endpoint, FIK, BKP in upper case,
                // receipt time only when no error object exists, message UUID, rejection time only
                // when an error object exists, then the code and the text without diacritics. Null
                // arguments format as empty, so unused fields read like 'fik=;'.
                string sz = string.Format("{0}; {1}; pgm=xp; fik={2}; bkp={3}; dat_prij={4}; uuid_zpravy={5}; dat_odmit={6}; chyba={7} {8}",
                    System.DateTime.Now, Setup.PlayGround ? "pg" : null, eetMessage.FIK, eetMessage.BKP.ToUpper(),
                    eetMessage.oChyba == null ? eetMessage.EETinOff : null, eetMessage.UUID,
                    eetMessage.oChyba != null ? System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") : null,
                    k, RemoveDiacritism(eetMessage.Chyba_Text));
                sw.WriteLine(sz);
                sw.Close();
            }
            catch (Exception Ex)
            {
                if (sw != null)
                {
                    sw.Close();
                }
                WriteErrorMessage(Ex);
            }
        }

        private static void WriteResultToFile(string filename)
        {
            try
            {
                //Vytvoření/přepis souboru pro EET
                m_sw = new StreamWriter(Setup.VystupniSoubor, false, Encoding.GetEncoding(1250));
                string bkp1 = null;
                string bkp2 = null;
                string chybaZprava = null;
                string dat_odmit = null;
                string vystup = string.Empty;
                if (TEST_MODE_ONLY)
                {
                    // Five empty lines come before the status text, so it lands on the sixth line,
                    // the same line that holds the error message in a normal result.
                    vystup = string.Format("{0}{0}{0}{0}{0}{1}", Environment.NewLine, "EETXP: .NET Framework 4.0  - OK");
                    m_sw.Write(vystup);
                    m_sw.Close();
                    return;
                }

                // With an error object the message is prefixed by its code: code 3 and text
                // 'Chyba' give '3 Chyba'. Otherwise it is only the text, which may be null.
                if (eet.oChyba != null)
                {
                    chybaZprava = string.Format("{0} {1}", eet.oChyba.kod, RemoveDiacritism(eet.Chyba_Text));
                }
                else
                {
                    chybaZprava = RemoveDiacritism(eet.Chyba_Text);
                }
                // PKP is split at character 171 over two lines. A 344-character value gives 171
                // characters, then 173. A value shorter than 171 characters makes Substring throw,
                // and the run ends through the catch.
                if (!string.IsNullOrEmpty(eet.PKP))
                {
                    bkp1 = eet.PKP.Substring(0, 171);
                    bkp2 = eet.PKP.Substring(171);
                }

                // Any error text marks the record as rejected at the current time, in the same
                // timestamp format used elsewhere.
                if (!string.IsNullOrEmpty(eet.Chyba_Text))
                {
                    dat_odmit = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                }

                // In verification mode the first four lines stay empty; only the rejection time,
                // the message and the two PKP parts are filled.
                if (eet.Overeni == true)
                {
                    vystup = string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}",
                                            //FIK
                                            null,
                                            //BKP
                                            null,
                                            null,
                                            null,
                                            //Datum a čas odmítnutí
                                            dat_odmit,
                                            //Chybová zpráva
                                            chybaZprava,
                                            //PKP
                                            bkp1,
                                            //PKP
                                            bkp2
                                           );
                }
                else
                {
                    // Normal mode fills FIK, BKP in upper case, receipt time and UUID. The default
                    // date string means no receipt time was set, so that line is left blank.
                    vystup = string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n{6}\r\n{7}",
                                            eet.FIK,
                                            eet.BKP.ToUpper(),
                                            eet.EETinOff == "0001-01-01T00:00:00+00:00" ? null : eet.EETinOff,
                                            eet.UUID,
                                            //Datum a čas odmítnutí
                                            dat_odmit,
                                            //Chybová zpráva
                                            chybaZprava,
                                            //PKP
                                            bkp1,
                                            //PKP
                                            bkp2
                                           );
                }
                // Each warning is appended as its own line: its code, a space, then the first of
                // its texts.
                if (eet.oVar != null)
                {
                    foreach (JADU.WebReference.OdpovedVarovaniType var in eet.oVar)
                    {
                        vystup += string.Format("\r\n{0} {1}", var.kod_varov, var.Text[0]);
                    }
                }
                m_sw.Write(vystup);
                m_sw.Close();
            }
            catch (Exception ex)
            {
                if (m_sw != null)
                {
                    m_sw.Close();
                }
                WriteErrorMessage(ex);
            }
        }

        /// <summary>
        /// Shows the exception message and ends the process with code 1, so a catch that calls this
        /// never returns to its caller.
        /// </summary>
        private static void WriteErrorMessage(Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(string.Format("V programu došlo k výjimce: \n{0}\nKliknutím na tlačítko OK program ukončíte ...", ex.Message), "Účto EET XP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            System.Environment.Exit(1);
        }

        /// <summary>
        /// Counts every line of the file. Zero or one line means framework check only, and the flag
        /// is also stored for WriteResultToFile.
        /// </summary>
        private static bool IsTestFrameworkOnly(string filename)
        {
            int lineCount = 0;
            bool result = false;

            try
            {
                lineCount = File.ReadAllLines(filename).Count();
                result = lineCount <= 1;
                TEST_MODE_ONLY = result;
            }
            catch (Exception ex)
            {
                WriteErrorMessage(ex);
            }
            return result;
        }

        private static Boolean LibraryExists(string filename)
        {
            return File.Exists(filename);
        }

        /// <summary>
        /// FormD splits accented letters into a base letter plus combining marks; the marks are
        /// dropped and the rest recomposed, so 'Účto' becomes 'Ucto'. Null or empty input returns
        /// null, which formats as nothing.
        /// </summary>
        private static string RemoveDiacritism(string Text)
        {
            if (string.IsNullOrEmpty(Text))
            {
                return null;
            }
            else
            {
                string stFormD = Text.Normalize(NormalizationForm.FormD);
                StringBuilder sb = new StringBuilder();

                for (int ich = 0; ich < stFormD.Length; ich++)
                {
                    if (CharUnicodeInfo.GetUnicodeCategory(stFormD[ich]) != UnicodeCategory.NonSpacingMark)
                        sb.Append(stFormD[ich]);
                }
                return sb.ToString().Normalize(NormalizationForm.FormC);
            }
        }

        /// <summary>
        /// Loads the certificate with the given password, then collects reasons to reject it:
        /// expired by the local clock, or an issuer text without 'EET'. Any reason brings up one
        /// dialog that lists them with the issuer and expiry and then exits. A wrong password or
        /// unreadable file throws and ends through the catch.
        /// </summary>
        private static void ValidateCertificate(string filename, string password)
        {
            Boolean isOK = true;
            try
            {
                string reason = string.Empty;
                if (!File.Exists(Setup.CertFile))
                {
                    MessageBox.Show(string.Format("Chyba:\nSoubor s certifikátem neexistuje nebo je chybné heslo k certifikátu.\nCesta k souboru:[{0}]\nHeslo:[{1}]\n\nAplikace bude ukončena", Setup.CertFile, Setup.CertPassword), "Účto EETXP - chyba", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    System.Environment.Exit(1);
                }
                X509Certificate2 cert = new X509Certificate2(filename, password);
                Boolean result = cert.Verify();
                string expirationDate = cert.GetExpirationDateString();
                string issuer = cert.Issuer;

                // The expiry string is produced in the current culture's format, so it is parsed
                // back with that same culture.
                if (DateTime.Parse(expirationDate) < DateTime.Now)
                {
                    reason = string.Format("{0}\n\t- platnost certifikátu vypršela", reason);
                    isOK = false;
                }
                if (!issuer.Contains("EET"))
                {
                    reason = string.Format("{0}\n\t- certifikát nebyl vydán pro použití s EET", reason);
                    isOK = false;
                }
                if (!isOK)
                {
                    reason = string.Format("{0}\n\nDetail certifikátu:\nVydavatel: {1}\nPlatnost do: {2}", reason, issuer, expirationDate);
                    MessageBox.Show(string.Format("Chyba při ověřování certifikátu:\n{0}", reason), "Účto EET XP", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    System.Environment.Exit(1);
                }
            }
            catch (Exception ex)
            {
                WriteErrorMessage(ex);
            }
        }

        /// <summary>
        /// Deletes any earlier copy first, so a run with an empty request leaves no old file
        /// behind. Any 'utf-16' in the text, such as in an XML declaration, becomes 'utf-8' so that
        /// it agrees with the UTF-8 encoding used to write the file.
        /// </summary>
        private static void SaveSendSOAP(string filename)
        {
            StreamWriter sw = null;
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                }
                if (eet.Zprava.Length > 0)
                {
                    string z = eet.Zprava;
                    z = z.Replace("utf-16", "utf-8");
                    sw = new StreamWriter(filename, false, Encoding.UTF8);
                    sw.WriteLine(z);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                if (sw != null)
                {
                    sw.Close();
                }
                WriteErrorMessage(ex);
            }
        }

        /// <summary>
        /// Same steps as SaveSendSOAP, applied to the response text.
        /// </summary>
        private static void SaveResponseSOAP(string filename)
        {
            StreamWriter sw = null;
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                }
                if (eet.Odpoved.Length > 0)
                {
                    string o = eet.Odpoved;
                    o = o.Replace("utf-16", "utf-8");
                    sw = new StreamWriter(filename, false, Encoding.UTF8);
                    sw.WriteLine(o);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                if (sw != null)
                {
                    sw.Close();
                }
                WriteErrorMessage(ex);
            }
        }
        private static void ResetConfigMechanism()
        {
            typeof(ConfigurationManager)
                .GetField("s_initState", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, 0);

            typeof(ConfigurationManager)
                .GetField("s_configSystem", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, null);

            typeof(ConfigurationManager).Assembly.GetTypes()
                .Where(x => x.FullName == "System.Configuration.ClientConfigPaths")
                .First()
                .GetField("s_current", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, null);
        }

        /// <summary>
        /// Writes a minimal runtime config that enables loadFromRemoteSources, which lets .NET
        /// Framework 4 load assemblies from network locations with full trust. Any existing file at
        /// the path is replaced.
        /// </summary>
        private static void CreateAppConfigFile(string filename)
        {
            StreamWriter sw = null;
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                }

                string conf = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";
                conf += "<configuration>";
                conf += "<runtime>";
                conf += " <loadFromRemoteSources enabled=\"true\"/>";
                conf += "</runtime>";
                conf += "</configuration>";

                sw = new StreamWriter(filename, false, Encoding.UTF8);
                sw.WriteLine(conf);
                sw.Close();
            }
            catch (Exception ex)
            {
                if (sw != null)
                {
                    sw.Close();
                }
                WriteErrorMessage(ex);
            }
        }
    }
}
