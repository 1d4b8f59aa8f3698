/*
 * Runs the built WFDETECT program through ProgramRunner and checks the file named by its only
 * argument, read in code page 1250.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
    public class WfdetectTests
    {
        private static readonly string Exe = ProgramRunner.Exe("WFDETECT", "WFDETECT.exe");

        [Fact]
        public void WritesBothVersionLinesOverAnEarlierFile()
        {
            string outFile = Path.Combine(ProgramRunner.TempDir(), "NET.TXT");
            // The earlier text is longer than the expected output, so any leftover text fails the
            // exact comparison.
            File.WriteAllText(outFile, "earlier content\r\nline 2\r\nline 3\r\n");

            Assert.Equal(0, ProgramRunner.Run(Exe, "\"" + outFile + "\"").ExitCode);

            // Mono has no remote registry, so the program's own catch gives False on both lines.
            Assert.Equal("4.0: False\r\n4.5: False", File.ReadAllText(outFile, Encoding.GetEncoding(1250)));
        }

        [Fact]
        public void WithoutArgumentEndsWithZeroAndWritesNothing()
        {
            string dir = ProgramRunner.TempDir();

            Assert.Equal(0, ProgramRunner.Run(Exe, "", dir).ExitCode);

            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }
    }
}
