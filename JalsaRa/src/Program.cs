/*
 * Runs as a console tool: reads a control character, a registration number, an output file name
 * and an optional encoding from the arguments, validates them, then fetches the company and writes
 * it. Each failure shown here ends the process with exit code 1 and no message on the console.
 */
using System;
using System.ServiceModel;
using JalsaRa.AresBasic;
using JalsaRa.BL;

namespace JalsaRa
{
    class Program
    {
        #region "Private members"
        private static string m_controlChar;
        private static string m_registrationNumber;
        private static string m_outputFilename;
        private static string m_encoding;
        #endregion

        #region "Run program"
        static void Main(string[] args)
		{	
            // Fewer than three arguments end the run with code 1 before anything is read.
            if (args.Length == 0 || args.Length < 3) 
            {
                Environment.Exit(1);
            }

            m_controlChar = args[0];
            m_registrationNumber = args[1];
            m_outputFilename = args[2];

            // The encoding is read only when exactly four arguments are given; with three, or more
            // than four, "0" is used, which Save later maps to code page 1250.
            if (args.Length == 4)
            {
                m_encoding = args[3];
            }
            else
            {
                m_encoding = "0";
            }

            //--- validace vstupnich parametru ---
            InputValidator validator = new InputValidator();
            validator.ControlCharValidator(m_controlChar);
            validator.RegNumberValidator(m_registrationNumber);
            validator.OutputFileValidator(m_outputFilename);
            validator.EncodingValidator(m_encoding);

            if (!validator.IsControlVarcharValid || !validator.IsRegNoValid ||
                !validator.IsOutputFileValid || !validator.IsEncodeValid)
            {
                Environment.Exit(1);
            }

            //--- vytahu data z ARESU ---
            Customer customer = new Customer(m_registrationNumber);
            Console.WriteLine("Zpracovávám ...");
            // EncodingValidator has already accepted only digits that fit an int here.
            customer.OutputFileEncoding = Convert.ToInt32(m_encoding);

            // CallAresWs must run before Save, since Save writes only the fields it fills.
            customer.CallAresWs(m_registrationNumber);  // zavolam WCF sluzbu             
            customer.Save(m_outputFilename); // vypisu do souboru
            
        }
        #endregion
    }
}
