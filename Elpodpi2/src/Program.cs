/*
 * Reads an XML file named on the command line, POSTs it with Rebex HTTP classes to one of two
 * submission endpoints, and reads the reply. The reply's tags are pulled out with regular
 * expressions, a message box reports the outcome, and for an acknowledgement or error reply one
 * protocol line is appended to a local file through WriteProtokol. Any exception along the way
 * ends the run with a message box instead of a crash.
 */
using System;
using Microsoft.VisualBasic;

namespace Elpodpi2
{
    static class Program
    {
        /// <summary>
        /// The test endpoint is the default; the other URL is chosen only when the fourth argument
        /// is exactly "O", case-sensitive.
        /// </summary>
        const string VREPURLTEST = @"https://vrep2-t.cssz.cz/VREP/submission";
        const string VREPURLOSTRA = @"https://vrep2.cssz.cz/VREP/submission";

        [STAThread]
        public static void Main()
        {
            try
            {
                string protokolTxt = "";

                string[] args = Environment.GetCommandLineArgs();

                // Index 0 holds the program path, so the four arguments start at index 1; with
                // fewer than four, indexing throws and the outer catch shows the error.
                string vrepFile = args[1];
                string uidGR = args[2];
                string obdobZam = args[3];
                string typMzda = args[4];

                string requestXML = Microsoft.VisualBasic.FileIO.FileSystem.ReadAllText(vrepFile);

                Rebex.Net.HttpRequestCreator creator = new Rebex.Net.HttpRequestCreator();
                var urlVrep = VREPURLTEST;
                if (typMzda == "O")
                    urlVrep = VREPURLOSTRA;
                Rebex.Net.HttpRequest request = creator.Create(urlVrep);
                request.Method = "POST";
                request.ContentType = "text/xml";
                // The length is counted in UTF-8 bytes without a byte order mark, matching what
                // the default StreamWriter writes, so "é" counts as 2, not 1.
                request.ContentLength = new System.Text.UTF8Encoding(false).GetByteCount(requestXML);
                System.IO.Stream outputStream = request.GetRequestStream();
                System.IO.TextWriter outputWriter = new System.IO.StreamWriter(outputStream);
                outputWriter.Write(requestXML);
                // Closing the writer flushes its buffered text into the request stream; skipping
                // it would send an incomplete body before GetResponse.
                outputWriter.Close();
                outputStream.Close();

                Rebex.Net.HttpResponse response = (Rebex.Net.HttpResponse)request.GetResponse();
                System.IO.StreamReader inputReader = new System.IO.StreamReader(response.GetResponseStream());
                string respstring;
                bool success;
                try
                {
                    respstring = inputReader.ReadToEnd();
                    // Only status 200 counts as delivered; any other status that gets this far
                    // leads to the "not delivered" message.
                    success = response.StatusCode == System.Net.HttpStatusCode.OK;
                }
                finally
                {
                    inputReader.Close();
                    response.Close();
                }

                if (success)
                {
                    // Each pattern takes the first match, and a missing tag gives an empty string.
                    // The lazy (.*?) ends at the first closing tag and spans a single line, so tags
                    // split across lines are not found.
                    string sPattern;
                    sPattern = "<Qualifier>(.*?)</Qualifier>";
                    System.Text.RegularExpressions.Regex rPattern = new System.Text.RegularExpressions.Regex(sPattern);
                    string typOdpovedi = rPattern.Match(respstring).Groups[1].Value;

                    sPattern = "<CorrelationID>(.*?)</CorrelationID>";
                    rPattern = new System.Text.RegularExpressions.Regex(sPattern);
                    string IDpodani = rPattern.Match(respstring).Groups[1].Value;

                    sPattern = "<GatewayTimestamp>(.*?)</GatewayTimestamp>";
                    rPattern = new System.Text.RegularExpressions.Regex(sPattern);
                    string timestamp = rPattern.Match(respstring).Groups[1].Value;

                    sPattern = "<Number>(.*?)</Number>";
                    rPattern = new System.Text.RegularExpressions.Regex(sPattern);
                    string chybaKod = rPattern.Match(respstring).Groups[1].Value;

                    sPattern = "<Text>(.*?)</Text>";
                    rPattern = new System.Text.RegularExpressions.Regex(sPattern);
                    string chybaPopis = rPattern.Match(respstring).Groups[1].Value;

                    // ToLower makes the qualifier match case-insensitive; an unknown or missing
                    // qualifier (empty string) falls to the last branch and leaves protokolTxt
                    // empty.
                    if (typOdpovedi.ToLower() == "acknowledgement")
                    {
                        Interaction.MsgBox(string.Format("Podání bylo přijato (ID: {0}).{1}Výsledek zpracování obdržíte e-mailem.", IDpodani, "\r"), MsgBoxStyle.OkOnly);
                        // The protocol line has six single-quoted, comma-separated fields, the
                        // last empty, e.g. 'A','B','ID7','T','Acknowledgement',''.
                        protokolTxt = string.Format("'{0}','{1}','{2}','{3}','{4}',''", uidGR, obdobZam, IDpodani, timestamp, typOdpovedi);
                    }
                    else if (typOdpovedi.ToLower() == "error")
                    {
                        Interaction.MsgBox("Podání bylo zamítnuto. Výsledek zpracování obdržíte e-mailem.", MsgBoxStyle.OkOnly);
                        // The sixth field joins the error number and text as "code: text", e.g.
                        // '12: Bad data'.
                        protokolTxt = string.Format("'{0}','{1}','{2}','{3}','{4}','{5}: {6}'", uidGR, obdobZam, IDpodani, timestamp, typOdpovedi, chybaKod, chybaPopis);
                    }
                    else
                    {
                        Interaction.MsgBox("Neznámý typ odpovědi, podání nebylo přijato.", MsgBoxStyle.OkOnly);
                    }
                }
                else
                {
                    Interaction.MsgBox("Podání se nepodařilo na VREP doručit.", MsgBoxStyle.OkOnly);
                }

                // Only acknowledgement or error replies produce a line; failed delivery and
                // unknown replies write nothing.
                if (protokolTxt != "")
                    WriteProtokol(ref protokolTxt);
            }
            catch (Exception ex)
            {
                // Catches missing arguments, file read errors and network failures alike, showing
                // only the exception message.
                Interaction.MsgBox("Chyba programu ELPODPI2:" + "\r" + ex.Message, MsgBoxStyle.OkOnly);
            }
        }
       
        /// <summary>
        /// Appends the line plus CRLF to VREP.UUU in the current working directory, creating it if
        /// absent, encoded in code page 1250.
        /// </summary>
        static public void WriteProtokol(ref string protokolTxt)
        {
            Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText("VREP.UUU", string.Format("{0}{1}",protokolTxt,"\r\n"), true, System.Text.Encoding.GetEncoding(1250));
        }
    }
}
