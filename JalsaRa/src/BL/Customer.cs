/*
 * Looks up one company by its registration number in the ARES registry over SOAP and writes the
 * result as a small text file. CallAresWs fills the private fields from the first record of the
 * answer. Save then writes them as eight lines or, when no company name came back, deletes the
 * target file instead. OutputFileEncoding must be set before Save, which maps it to code page 1250
 * or 852. Every exception caught in these methods is logged through ErrorProvider and ends the
 * process with exit code 1, so callers never see a thrown error.
 */
using System;
using System.Text;
using System.IO;
using JalsaRa.AresBasic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Threading;

namespace JalsaRa.BL
{
    class Customer
    {
        #region "Private members"
        private const string SPACE = "";
        private string m_companyName;
        private string m_street;
        private string m_streetNo;
        private string m_city;
        private string m_postal;
        private string m_taxNo;
        private string m_regNo;
        private string m_taxPayer;
        /// <summary>
        /// Raw flag string from the registry record; only its character at index 5 is used, as
        /// m_taxPayer.
        /// </summary>
        private string m_priznakySubjektu;
        private string m_subjectType;
        #endregion

        #region "Public properties"
        /// <summary>
        /// Code page number requested by the caller; GetOutputEncoding turns it into the one
        /// actually used.
        /// </summary>
        public int OutputFileEncoding { get; set; }
        #endregion

        #region Constructor
		public Customer()
		{
		}
        public Customer(string regNo)
        {
            // A null or empty number ends the process with exit code 1; the value is not stored
            // here, so CallAresWs must be given it again.
            if (String.IsNullOrEmpty(regNo)) { Environment.Exit(1); };
        }
        #endregion

        #region "Public methods"
        public void CallAresWs(string regNo)
        {
            try
            {
                // Windows versions with major number 5 or lower get the plain HTTP endpoint below,
                // all others HTTPS with transport security.
                bool IsWindowsXP = OsHelper.IsWindowsXP();

                JalsaRa.AresBasic.Ares_dotazy aresReq = new JalsaRa.AresBasic.Ares_dotazy();
                aresReq.vystup_format = JalsaRa.AresBasic.vystup_format.XML;

                JalsaRa.AresBasic.dotaz dReq = new JalsaRa.AresBasic.dotaz();
                // ItemsElementName and Items are parallel arrays: the ICO choice at index 0 marks
                // Items[0] as the registration number.
                JalsaRa.AresBasic.ItemsChoiceType itch = JalsaRa.AresBasic.ItemsChoiceType.ICO;
                JalsaRa.AresBasic.ItemsChoiceType[] itchs = { itch };

                object[] ico = { regNo };

                dReq.Items = ico;
                dReq.ItemsElementName = itchs;

                dReq.Pomocne_ID = 1;
               
                aresReq.Dotaz = new JalsaRa.AresBasic.dotaz[] { dReq };
               
                aresReq.dotaz_typ = JalsaRa.AresBasic.ares_dotaz_typ.Basic;
                aresReq.user_mail = "info@accounting.example";
                // Matches the namespace of the Ares_odpovedi answer type, so the reply
                // deserializes into it.
                aresReq.answerNamespaceRequired = "http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer_basic/v_1.0.2";

                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Name = "HttpSoapBasicBinding";

                string url = string.Empty;
                if (IsWindowsXP)
                {
                    // nastavim http pripojeni
                    url = "http://wwwinfo.mfcr.cz/cgi-bin/ares/xar.cgi";
                }
                else
                {
                    // nastavim https pripojeni                    
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                    url = "https://wwwinfo.mfcr.cz/cgi-bin/ares/xar.cgi";
                }

                EndpointAddress addr = new EndpointAddress(url);

                JalsaRa.AresBasic.HttpSoapBasicClient client = new JalsaRa.AresBasic.HttpSoapBasicClient(binding, addr);
                client.Open();
                JalsaRa.AresBasic.Ares_odpovedi resp = client.GetXmlFile(aresReq);

                client.Close();

                // Only the first answer is read, matching the single query sent.
                JalsaRa.AresBasic.odpoved_basic oBasic = resp.Odpoved[0];

                // A registry error is shown to the user and the method returns with all fields
                // still null, so Save later deletes the output file.
                if (oBasic.Error != null)
                {
                    MessageBox.Show(
                        string.Format("Odpověď z registru ARES obsahuje následující chybu:\r\nKód chyby: {0}\r\nText: {1}"
                        , oBasic.Error.Error_kod, oBasic.Error.Error_text),
                        System.Windows.Forms.Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);

                    return;
                }
                else
                    if (oBasic.Vypis_basic != null)
                    {
                        // Only the first listed record is used; each field below stays null when
                        // its source element is missing.
                        JalsaRa.AresBasic.vypis_basic oVypis = oBasic.Vypis_basic[0];

                        m_companyName = (oVypis.Obchodni_firma != null ? oVypis.Obchodni_firma.Value : null);
                        m_street = (oVypis.Adresa_ARES != null ? oVypis.Adresa_ARES.Nazev_ulice : null);
                        // House number, then a slash and the orientation number if present: 12 and
                        // 3 give "12/3", 12 with no orientation number gives "12".
                        m_streetNo = (oVypis.Adresa_ARES != null ? oVypis.Adresa_ARES.Cislo_domovni.ToString() + (oVypis.Adresa_ARES.Cislo_orientacni != null ? "/" + oVypis.Adresa_ARES.Cislo_orientacni : null) : null);
                        m_city = (oVypis.Adresa_ARES != null ? oVypis.Adresa_ARES.Nazev_obce : null);
                        m_postal = (oVypis.Adresa_ARES != null ? oVypis.Adresa_ARES.PSC : null);
                        m_regNo = (oVypis.ICO != null ? oVypis.ICO.Value : null);
                        m_taxNo = (oVypis.DIC != null ? oVypis.DIC.Value : null);
                        m_subjectType = (oVypis.Pravni_forma != null ? oVypis.Pravni_forma.Kod_PF.ToString() : null);

                        m_priznakySubjektu = oVypis.Priznaky_subjektu;
                        m_taxPayer = GetPlatceDph(m_priznakySubjektu);

                        // A full textual address, when present, replaces the street name, while
                        // m_streetNo is kept and still appended by Save.
                        if (oVypis.Adresa_ARES != null && oVypis.Adresa_ARES.Adresa_textem != null)
                        {
                            m_street = oVypis.Adresa_ARES.Adresa_textem;
                        }
                    }

            }
            catch (Exception ex)
            {
                // Logged, then after a 300 ms pause the process ends with exit code 1.
                ErrorProvider.SaveErrorToLog(ex);
                Thread.Sleep(300);
                Environment.Exit(1);
            }
        }
        public void Save(string fileName)
        {
            // The company name alone decides between writing and deleting; other fields may be
            // null and then write empty lines.
            if (!String.IsNullOrEmpty(m_companyName))
            {
                try
                {
                    // Overwrites any existing file rather than appending.
                    StreamWriter outputFile = new System.IO.StreamWriter(fileName, false, Encoding.GetEncoding(GetOutputEncoding()));
                    
                    outputFile.WriteLine(m_companyName);
                    // Street and number share one line joined by a space, so both being null
                    // writes a line holding a single space.
                    outputFile.WriteLine(m_street + " " + m_streetNo);
                    outputFile.WriteLine(m_city);
                    outputFile.WriteLine(m_postal);
                    outputFile.WriteLine(m_regNo);
                    outputFile.WriteLine(m_taxNo);
                    outputFile.WriteLine(m_subjectType);
                    outputFile.WriteLine(m_taxPayer);
                    
                    outputFile.Close();

                }
                catch (Exception ex)
                {
                    ErrorProvider.SaveErrorToLog(ex);
                    Environment.Exit(1);
                }
            }
            else
            { //obchodní firma je v ARESu nevyplněna
                // Removes any existing file at this path, so no output file remains when no
                // company name was found.
                Delete(fileName);
            }
        }
        public void Delete(string fileName)
        {
            FileInfo fileInfo = new FileInfo(fileName);

            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (Exception ex)
                {
                    ErrorProvider.SaveErrorToLog(ex);
                    Environment.Exit(1);
                }
            }
        }
        #endregion

        #region "Private methods"
        private int GetOutputEncoding()
        {
            int encoding = 0;

            // 1250 and 852 are kept; any other value, such as the 0 Program passes when no
            // encoding argument is given, falls back to 1250.
            switch (OutputFileEncoding)
            {
                case (1250):
                    encoding = 1250;
                    break;
                
                case (852):
                    encoding = 852;
                    break;
                
                default:
                    encoding = 1250;
                    break;
            } //switch

            return encoding;
        }   
        private string GetUpperCase(string value)
        {
            return value.ToUpper();
        }
        private string GetCzPostal(string value)
        {
            string output = value.Substring(0,3) + " " + value.Substring(3);
            return output;
        }
        private string GetPlatceDph(string priznakySubjektu)
        {
            string output = string.Empty;

            if (!String.IsNullOrEmpty(priznakySubjektu))
            {              
                // Takes the single character at index 5 of the flags; null or empty flags give an
                // empty string.
                output = priznakySubjektu.Substring(5, 1);
            }
            
            return output;
        }
        #endregion        
    } //class: Customer
}
