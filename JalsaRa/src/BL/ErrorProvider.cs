/*
 * Records an exception as one line of text appended to a log file in the application's startup
 * folder.
 */
using System;
using System.IO;
using System.Configuration;
using System.Windows.Forms;

namespace JalsaRa.BL
{
    public class ErrorProvider
    {
        /// <summary>
        /// Appends one line to a log file beside the executable. The file is named by the
        /// LogFileName app setting, or JalsaRa.log when that setting is unset.
        /// </summary>
        public static void SaveErrorToLog(Exception ex)
        {
            StreamWriter sw = null;

            try
            {
                string fileName = null;
                string logFileName = ConfigurationManager.AppSettings["LogFileName"];

                if (string.IsNullOrEmpty(logFileName))
                {
                    fileName = string.Format("{0}\\{1}", Application.StartupPath, "JalsaRa.log");
                }
                else
                {
                    fileName = string.Format("{0}\\{1}", Application.StartupPath, logFileName);
                }

                string errorMessage = string.Empty;
                // Passing true appends, so earlier entries are kept.
                sw = new StreamWriter(fileName, true);

                // With an inner exception the entry holds both messages on one line; without one
                // it holds the message and, after a line break, the stack trace. The time is
                // formatted as day.month.year - hours:minutes.
                if (ex.InnerException != null)
                {
                    errorMessage = string.Format("{0:dd.MM.yyyy - HH:mm} | Chyba: {1} | Podrobnosti: {2} ", DateTime.Now, ex.Message, ex.InnerException.Message);
                }
                else
                {
                    errorMessage = string.Format("{0:dd.MM.yyyy - HH:mm} | Chyba: {1}\r\nDetaily:{2} ", DateTime.Now, ex.Message, ex.StackTrace);

                }
                sw.WriteLine(errorMessage);
            }
            catch
            {
                // If the log itself cannot be written, the process ends with exit code 1.
                Environment.Exit(1);
            }
            finally
            {
                sw.Close();
            }
        }

    }
}
