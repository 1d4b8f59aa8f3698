using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>Runs Elpodpi2.exe against the VREP gateway stand-in that stubs/start serves.</summary>
    public class ElpodpiTests
    {
        private static readonly string Exe = ProgramRunner.Exe("Elpodpi2", "Elpodpi2.exe");
        private static readonly string Sample = File.ReadAllText(Path.Combine(ProgramRunner.Root, "tests", "data", "vrep_filing.xml"));

        /// <summary>Submits the filing text from a new folder, presses the box away, returns VREP.UUU's lines.</summary>
        private static string[] Submit(string dir, string filing)
        {
            File.WriteAllText(Path.Combine(dir, "PODANI.XML"), filing);
            ProgramRunner.Result result = ProgramRunner.Run(Exe, "PODANI.XML UID7 2026-11 T", dir, "^Elpodpi2$");
            Assert.True(result.BoxPressed);
            string log = Path.Combine(dir, "VREP.UUU");
            return File.Exists(log) ? File.ReadAllLines(log, Encoding.GetEncoding(1250)) : new string[0];
        }

        [Fact]
        public void AcknowledgedFilingIsLoggedAndASecondOneAppended()
        {
            string dir = ProgramRunner.TempDir();
            string acknowledged = "^'UID7','2026-11','[0-9A-F]{32}','[^']+','acknowledgement',''$";

            string[] first = Submit(dir, Sample);
            Assert.Single(first);
            Assert.Matches(acknowledged, first[0]);

            string[] both = Submit(dir, Sample);
            Assert.Equal(2, both.Length);
            Assert.Equal(first[0], both[0]);
            Assert.Matches(acknowledged, both[1]);
            Assert.NotEqual(first[0], both[1]);
        }

        [Fact]
        public void MalformedFilingIsLoggedAsErrorWithNumberAndText()
        {
            string[] lines = Submit(ProgramRunner.TempDir(), Sample.Replace("</GovTalkMessage>", ""));

            Assert.Single(lines);
            Assert.Matches("^'UID7','2026-11','','[^']+','error','1001: The submitted document is not well formed XML[^']*'$", lines[0]);
        }

        [Fact]
        public void PollReplyAndFailedDeliveryLeaveTheLogUnchanged()
        {
            string dir = ProgramRunner.TempDir();
            File.WriteAllText(Path.Combine(dir, "VREP.UUU"), "'UID1','2026-10','X','T','acknowledgement',''\r\n");

            Submit(dir, Sample.Replace("<Qualifier>request</Qualifier>", "<Qualifier>poll</Qualifier>"));
            string[] lines = Submit(dir, "");

            Assert.Equal(new[] { "'UID1','2026-10','X','T','acknowledgement',''" }, lines);
        }

        [Fact]
        public void MissingArgumentShowsTheErrorBox()
        {
            string dir = ProgramRunner.TempDir();

            Assert.True(ProgramRunner.Run(Exe, "PODANI.XML UID7 2026-11", dir, "^Elpodpi2$").BoxPressed);

            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }
    }
}
