using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;

namespace EETXP
{
    /// <summary>
    /// Class <c>Setup</c> contain all data relevant to setup and EET eg. name of certificate file,
    /// sale data and all eventuality input parameters defined by user.
    /// </summary>
    static public class Setup
    {
        /// <value>  Name of output (finall) file of program </value>
        private static string _VystupniSoubor;

        /// <value>  Name (with path) of certificate file</value>
        private static string _CertFile;

        /// <value>  Password to certificate file</value>
        private static string _CertPassword;

        /// <remarks>Parametr určuje zda program používá použít certifikát z certifikátního úložiště(default) nebo ze souboru.</remarks>
        private static bool _CertFromFile;

        /// <value>  Režim komunikace s EET serverem (online nebo offline) </value>
        private static bool _OnLine;

        /// <value>  Zda se jedná o první zaslání do EET (resp. bez čísla poslední trzby </value>
        private static bool _PrvniZaslani;

        /// <value>  Zda je přítomen parametr udávající že se jedná o testovací provoz.</value>
        private static bool _Overeni;

        /// <value>  DIČ podnikatele </value>
        private static string _DicPoplatnik;

        /// <value>  DIČ poverujícího</value>
        private static string _DicPoverujici;

        /// <value>  Identifikace provozovány </value>
        private static string _IdProvoz;

        /// <value>  Identifikace pokladny</value>
        private static string _IdPokladna;

        /// <value>  Číslo dokladu </value>
        private static string _CisloDokladu;

        /// <value>  Datum a čas tržby </value>
        private static string _DatumTrzby;

        /// <value>  Celkova trzba</value>
        private static decimal _CelkovaTrzba;

        /// <value>  Základ dan pro prvni sazbu</value>
        private static decimal _ZaklDan1;

        /// <value>  Základ dan pro druhou sazbu</value>
        private static decimal _ZaklDan2;

        /// <value>  Základ dan pro třetí sazbu </value>
        private static decimal _ZaklDan3;

        /// <value>  Základ dane nepodléhajícího DPH </value>
        private static decimal _ZakladNepodlehaDPH;

        /// <value> První daň</value>
        private static decimal _Dan1;

        /// <value> Druhá daň</value>
        private static decimal _Dan2;

        /// <value> Třetí daň </value>
        private static decimal _Dan3;

        /// <value>Cestovní služby</value>
        private static decimal _CestovniSluzby;

        /// <value>Použite zbozi 1</value>
        private static decimal _PouziteZbozi1;

        /// <value>Použite zbozi 2</value>
        private static decimal _PouziteZbozi2;

        /// <value> Použite zbozi 3 </value>
        private static decimal _PouziteZbozi3;

        /// <value>Urceno cerpani zuctovano</value>
        private static decimal _UrcenoCerpZuct;

        /// <value>Cerpani zuctovano </value>
        private static decimal _CerpZuct;

        /// <value> Rezim zaslání (celkova tržba nebo výjimka se speciálním rozdělení daně) </value>
        private static int _Rezim;

        /// <value>Cas a čas tržby </value>
        private static string _Trzba;

        /// <value>Režim pro použití libovolných testovacích dat.</value>
        private static bool _PlayGround;

        #region Getry n setry

        /// <summary>
        /// Every member is static, so one set of settings and receipt data is shared process-wide;
        /// a second sale must overwrite these values before reuse.
        /// </summary>
        public static string VystupniSoubor { get => _VystupniSoubor; set => _VystupniSoubor = value; }
        public static string CertFile { get => _CertFile; set => _CertFile = value; }
        /// <summary>
        /// Held in memory as a plain string for the whole process lifetime once set.
        /// </summary>
        public static string CertPassword { get => _CertPassword; set => _CertPassword = value; }
        /// <summary>
        /// Defaults to false, so without an explicit set the certificate is taken from the
        /// certificate store rather than from CertFile.
        /// </summary>
        public static bool CertFromFile { get => _CertFromFile; set => _CertFromFile = value; }
        /// <summary>
        /// Defaults to false like all other flags, so a fresh process starts in offline mode until
        /// this is set.
        /// </summary>
        public static bool OnLine { get => _OnLine; set => _OnLine = value; }
        /// <summary>
        /// Marks a first submission, sent without the number of a previous sale.
        /// </summary>
        public static bool PrvniZaslani { get => _PrvniZaslani; set => _PrvniZaslani = value; }
        public static bool Overeni { get => _Overeni; set => _Overeni = value; }
        public static string DicPoplatnik { get => _DicPoplatnik; set => _DicPoplatnik = value; }
        public static string DicPoverujici { get => _DicPoverujici; set => _DicPoverujici = value; }
        public static string IdProvoz { get => _IdProvoz; set => _IdProvoz = value; }
        public static string IdPokladna { get => _IdPokladna; set => _IdPokladna = value; }
        /// <summary>
        /// Kept as a string, so any leading zeros or letters in the receipt number are preserved as
        /// entered.
        /// </summary>
        public static string CisloDokladu { get => _CisloDokladu; set => _CisloDokladu = value; }
        /// <summary>
        /// Stored as text rather than DateTime; no parsing or format check happens here.
        /// </summary>
        public static string DatumTrzby { get => _DatumTrzby; set => _DatumTrzby = value; }
        /// <summary>
        /// Decimal amounts default to zero, so any tax base or tax not set stays zero rather than
        /// absent.
        /// </summary>
        public static decimal CelkovaTrzba { get => _CelkovaTrzba; set => _CelkovaTrzba = value; }
        public static decimal ZaklDan1 { get => _ZaklDan1; set => _ZaklDan1 = value; }
        public static decimal ZaklDan2 { get => _ZaklDan2; set => _ZaklDan2 = value; }
        public static decimal ZaklDan3 { get => _ZaklDan3; set => _ZaklDan3 = value; }
        public static decimal ZakladNepodlehaDPH { get => _ZakladNepodlehaDPH; set => _ZakladNepodlehaDPH = value; }
        public static decimal Dan1 { get => _Dan1; set => _Dan1 = value; }
        public static decimal Dan2 { get => _Dan2; set => _Dan2 = value; }
        public static decimal Dan3 { get => _Dan3; set => _Dan3 = value; }
        public static decimal CestovniSluzby { get => _CestovniSluzby; set => _CestovniSluzby = value; }
        public static decimal PouziteZbozi1 { get => _PouziteZbozi1; set => _PouziteZbozi1 = value; }
        public static decimal PouziteZbozi2 { get => _PouziteZbozi2; set => _PouziteZbozi2 = value; }
        public static decimal PouziteZbozi3 { get => _PouziteZbozi3; set => _PouziteZbozi3 = value; }
        public static decimal UrcenoCerpZuct { get => _UrcenoCerpZuct; set => _UrcenoCerpZuct = value; }
        public static decimal CerpZuct { get => _CerpZuct; set => _CerpZuct = value; }
        /// <summary>
        /// Selects between reporting the plain total and the special split of tax; any value is
        /// accepted, with zero as the default.
        /// </summary>
        public static int Rezim { get => _Rezim; set => _Rezim = value; }
        /// <summary>
        /// Separate from DatumTrzby; both are free strings and nothing here keeps them consistent.
        /// </summary>
        public static string Trzba { get => _Trzba; set => _Trzba = value; }
        /// <summary>
        /// Set to allow arbitrary test data; independent of Overeni, so both flags must be checked
        /// separately.
        /// </summary>
        public static bool PlayGround { get => _PlayGround; set => _PlayGround = value; }
        #endregion

    }
}
