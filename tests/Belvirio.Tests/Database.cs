/*
 * Runs 002_BelvirioData/Database/setup.sh once a test process, however many classes call Setup,
 * because the run sits behind a Lazy whose value is read and thrown away. If the script fails, the
 * Lazy keeps the exception and rethrows it on later calls. The script is found by walking up from
 * the test assembly's folder to the one holding Belvirio.sln.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Belvirio.Tests
{
    // Starts PostgreSQL and loads the schema afresh through 002_BelvirioData/Database/setup.sh, once a run.
    public static class Database
    {
        private static readonly Lazy<bool> Ready = new Lazy<bool>(RunSetup);

        public static void Setup()
        {
            _ = Ready.Value;
        }

        private static bool RunSetup()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(new Uri(typeof(Database).Assembly.CodeBase).LocalPath));
            while (!File.Exists(Path.Combine(dir.FullName, "Belvirio.sln")))
            {
                dir = dir.Parent;
            }
            var start = new ProcessStartInfo("sh", "\"" + Path.Combine(dir.FullName, "002_BelvirioData", "Database", "setup.sh") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(start))
            {
                // Standard error is read to the end before WaitForExit so the script cannot block
                // on a full pipe, and the text is put into the exception on a non-zero exit.
                var errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("setup.sh failed: " + errors);
                }
            }
            return true;
        }
    }
}
