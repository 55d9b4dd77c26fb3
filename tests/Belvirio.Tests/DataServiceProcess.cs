/*
 * Runs CmsDataService.exe under mono as the xUnit collection fixture of the Database collection,
 * so one process serves every test class in that collection and is killed when they end. The
 * constructor prepares the test configuration and the database before starting the process. It
 * then blocks on the first line the process writes.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Belvirio.Tests
{
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DataServiceProcess>
    {
    }

    // The data-service stand-in as ./start runs it (its exe under mono), at the test website's
    // BelvirioServiceUrl, on the test database; stopped when the tests end.
    public class DataServiceProcess : IDisposable
    {
        private readonly Process _process;

        public DataServiceProcess()
        {
            Website.KeepTestConfiguration();
            Database.Setup();
            var directory = Path.GetDirectoryName(new Uri(typeof(DataServiceProcess).Assembly.CodeBase).LocalPath);
            _process = Process.Start(new ProcessStartInfo("mono", "CmsDataService.exe " + ConfigurationManager.AppSettings["BelvirioServiceUrl"])
            {
                WorkingDirectory = directory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // ReadLine waits for the ready line. A null means the process closed its output before
            // writing one, and any other first line is taken as a failed start.
            var line = _process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("Data service stand-in listening"))
            {
                throw new InvalidOperationException("The data service stand-in did not start: " + line);
            }
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
            _process.Dispose();
        }
    }
}
