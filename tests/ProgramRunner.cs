using System;
using System.Diagnostics;
using System.IO;

// The programs' message boxes are pressed away through one X display: one program at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts a built program under Mono the way the accounting program does: as a process with
    /// arguments, in a working folder, pressing away the message box it may show.
    /// </summary>
    internal static class ProgramRunner
    {
        public static readonly string Root = FindRoot();

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Backend.slnx")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }

        /// <summary>Path of a built exe, in the configuration that the tests were built in.</summary>
        public static string Exe(string project, string name)
        {
            string config = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
            return Path.Combine(Root, project, "bin", config, "net48", name);
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public class Result
        {
            public int ExitCode;
            public bool BoxPressed;
        }

        /// <summary>
        /// Runs exe with mono and MONO_IOMAP=all. With boxTitle, waits for a window whose title
        /// matches it and presses key in it; BoxPressed tells whether one was found.
        /// </summary>
        public static Result Run(string exe, string args, string workDir = null, string boxTitle = null, string key = "Return")
        {
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
            {
                UseShellExecute = false,
                WorkingDirectory = workDir ?? Path.GetDirectoryName(exe),
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            var result = new Result();
            using (Process p = Process.Start(psi))
            {
                if (boxTitle != null)
                {
                    var press = new ProcessStartInfo("timeout", "60 xdotool search --sync --onlyvisible --name '" + boxTitle + "' windowfocus --sync key " + key)
                    { UseShellExecute = false };
                    using (Process x = Process.Start(press))
                    {
                        x.WaitForExit();
                        result.BoxPressed = x.ExitCode == 0;
                    }
                }
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    throw new TimeoutException(exe + " did not end");
                }
                result.ExitCode = p.ExitCode;
            }
            return result;
        }
    }
}
