/*
 * Runs the built JalsaRa program as a separate process through ProgramRunner and checks the file
 * it writes, its exit code and the message box it shows. Its argument line is a control character,
 * an eight-digit number, an output path and an optional code page. Each test that runs the program
 * makes a fresh temporary folder so no earlier run can leave a file behind. The last two tests
 * call OsHelper and InputValidator directly in this process.
 */
using System;
using System.IO;
using System.Text;
using JalsaRa.BL;
using Xunit;

namespace Tests
{
    /// <summary>Runs JalsaRa.exe against the ARES stand-in that stubs/start serves.</summary>
    public class JalsaRaTests
    {
        private static readonly string Exe = ProgramRunner.Exe("JalsaRa", "JalsaRa.exe");

        /// <summary>
        /// Checks for a zero exit first, so a failed run fails here and not on a missing or stale
        /// file.
        /// </summary>
        private static string[] LookUp(string args, int codePage, string outFile)
        {
            Assert.Equal(0, ProgramRunner.Run(Exe, args).ExitCode);
            return File.ReadAllLines(outFile, Encoding.GetEncoding(codePage));
        }

        [Fact]
        public void WritesTheEightLinesOfACompanyInTheAskedCodePage()
        {
            string outFile = Path.Combine(ProgramRunner.TempDir(), "ARES.TXT");

            // The fourth argument, 852, picks the output code page, so LookUp gets the same number
            // to decode the file.
            Assert.Equal(new[] { "Účetní služby Žďár s.r.o.", "Nádražní 1521/14a", "Žďár nad Sázavou", "59101",
                                 "27074358", "CZ27074358", "112", "A" },
                         LookUp("$ 27074358 \"" + outFile + "\" 852", 852, outFile));

            // Without a code page the file is in 1250; no Cislo_orientacni gives the house number alone.
            Assert.Equal(new[] { "Strojírny Třebíč a.s.", "Průmyslová 868", "Třebíč", "67401",
                                 "45274649", "CZ45274649", "121", "A" },
                         LookUp("$ 45274649 \"" + outFile + "\"", 1250, outFile));
        }

        [Fact]
        public void AddressAsTextStandsForTheStreet()
        {
            string outFile = Path.Combine(ProgramRunner.TempDir(), "ARES.TXT");

            string[] lines = LookUp("$ 12345678 \"" + outFile + "\" 1250", 1250, outFile);

            // The street line here comes from an address given as text, and the sixth line is
            // empty where the other tests get CZ before the number.
            Assert.Equal(new[] { "Jiří Dvořák", "Lesní samota 25", "Kostelec nad Černými lesy", "28163",
                                 "12345678", "", "101", "N" }, lines);
        }

        [Fact]
        public void UnknownIcoShowsTheErrorBoxAndDeletesTheOutputFile()
        {
            string outFile = Path.Combine(ProgramRunner.TempDir(), "ARES.TXT");
            // Writing a file first shows that the program removes an existing output file, not
            // just that it writes none.
            File.WriteAllText(outFile, "an earlier company");

            // The title pattern makes Run wait for the error box and press Return in it; otherwise
            // the run could stay open until Run's 120-second limit throws.
            ProgramRunner.Result result = ProgramRunner.Run(Exe, "$ 99999999 \"" + outFile + "\"", null, "^JalsaRa$");

            Assert.True(result.BoxPressed);
            // An unknown number still ends with 0; only bad arguments give 1.
            Assert.Equal(0, result.ExitCode);
            Assert.False(File.Exists(outFile));
        }

        /// <summary>
        /// These cases break one rule each: no output path, a control character other than $, and a
        /// code page that is not a number.
        /// </summary>
        [Theory]
        [InlineData("$ 27074358")]
        [InlineData("# 27074358 ARES.TXT")]
        [InlineData("$ 27074358 ARES.TXT 85x")]
        public void BadArgumentsEndWithOneAndWriteNothing(string args)
        {
            string dir = ProgramRunner.TempDir();

            // The empty temporary folder is the working folder, so a relative ARES.TXT would land
            // in it if one were written.
            Assert.Equal(1, ProgramRunner.Run(Exe, args, dir).ExitCode);

            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }

        [Fact]
        public void OsNameIsReadWithoutTouchingTheConsole()
        {
            TextWriter output = Console.Out;
            TextReader input = Console.In;
            var written = new StringWriter();
            try
            {
                Console.SetOut(written);
                // A one-character reader shows whether GetOsName consumes console input: if it
                // did, the later Read would not return 'x'.
                Console.SetIn(new StringReader("x"));

                Assert.NotEmpty(OsHelper.GetOsName());

                Assert.Equal("", written.ToString());
                Assert.Equal('x', Console.In.Read());
            }
            finally
            {
                Console.SetOut(output);
                Console.SetIn(input);
            }
        }

        [Fact]
        public void InputValidatorChecksEachArgument()
        {
            var validator = new InputValidator();

            validator.ControlCharValidator("$");
            Assert.True(validator.IsControlVarcharValid);
            // One validator is reused, so each false after a true shows that its flag follows the
            // latest call.
            validator.ControlCharValidator("$$");
            Assert.False(validator.IsControlVarcharValid);

            validator.RegNumberValidator("27074358");
            Assert.True(validator.IsRegNoValid);
            validator.RegNumberValidator("270743581");
            Assert.False(validator.IsRegNoValid);

            validator.OutputFileValidator(new string('a', 255));
            Assert.True(validator.IsOutputFileValid);
            validator.OutputFileValidator(new string('a', 256));
            Assert.False(validator.IsOutputFileValid);

            validator.EncodingValidator("852");
            Assert.True(validator.IsEncodeValid);
            validator.EncodingValidator("-1");
            Assert.False(validator.IsEncodeValid);
        }
    }
}
