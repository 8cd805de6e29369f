/*
 * Runs the update client against one update server process that all tests in the class share. The
 * catalogue holds three versions of ArcadePcbDebugger and one file of another application, and
 * each file's content is its own name. The tests check three things. The newest version is chosen
 * by version order. An up-to-date version yields no update and no download. An unknown
 * application, or a URL with no server, gives Failure with LastError set.
 */
using System;
using System.IO;
using UpdaterClient;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part005
{
    public class AutoUpdatesTests : IClassFixture<AutoUpdatesTests.Server>
    {
        /// <summary>
        /// xUnit creates one Server for the whole class and disposes it after the last test, so
        /// every test sees the same catalogue and no test may change it.
        /// </summary>
        public sealed class Server : IDisposable
        {
            public readonly UpdateServerProcess Process = new UpdateServerProcess(
                "ArcadePcbDebugger-1.2.0.0.exe", "ArcadePcbDebugger-1.10.0.0.exe", "ArcadePcbDebugger-1.9.5.0.exe", "OtherTool-3.0.0.0.exe");
            public void Dispose() { Process.Dispose(); }
        }

        private readonly Server m_server;

        public AutoUpdatesTests(Server p_server)
        {
            m_server = p_server;
        }

        /// <summary>
        /// Each test gets its own client so NewVersion and LastError start fresh; only the server
        /// URL comes from the shared fixture.
        /// </summary>
        private AutoUpdates Client()
        {
            return new AutoUpdates(m_server.Process.Url, "pw", AutoUpdates.ConnectionTypes.Wcf);
        }

        [Fact]
        public void NewerVersionIsReportedAndItsInstallerDownloaded()
        {
            AutoUpdates l_client = Client();
            // The unique name sits in the folder above the catalogue, so the downloaded file never
            // lands among the catalogue files and two tests cannot pick the same name.
            string l_file = Path.Combine(m_server.Process.Catalogue, "..", Guid.NewGuid().ToString("N") + ".exe");

            Assert.Equal(AutoUpdates.CheckForUpdateResult.SuccessUpdateFound, l_client.CheckForUpdate("ArcadePcbDebugger", "1.2.0.0"));
            // the newest by version order, not by name order
            Assert.Equal("1.10.0.0", l_client.NewVersion);
            Assert.True(l_client.GetUpdate(l_file), l_client.LastError?.Message);
            Assert.Equal("ArcadePcbDebugger-1.10.0.0.exe", File.ReadAllText(l_file));
            File.Delete(l_file);
        }

        [Fact]
        public void NoUpdateWhenTheServerHasNothingNewer()
        {
            AutoUpdates l_client = Client();

            Assert.Equal(AutoUpdates.CheckForUpdateResult.SuccessNoUpdateFound, l_client.CheckForUpdate("ArcadePcbDebugger", "1.10.0.0"));
            // With nothing newer the client is expected to leave NewVersion as an empty string,
            // not null, and to record no error.
            Assert.Equal("", l_client.NewVersion);
            Assert.Null(l_client.LastError);
            // nothing to download
            string l_file = Path.Combine(m_server.Process.Catalogue, "..", Guid.NewGuid().ToString("N") + ".exe");
            // After a check that found nothing, GetUpdate is expected to return false without
            // creating the target file.
            Assert.False(l_client.GetUpdate(l_file));
            Assert.False(File.Exists(l_file));
        }

        [Fact]
        public void ServerErrorOrNoServerIsAFailure()
        {
            AutoUpdates l_client = Client();

            // The catalogue has no UnknownApp files; the error message is expected to name the
            // application.
            Assert.Equal(AutoUpdates.CheckForUpdateResult.Failure, l_client.CheckForUpdate("UnknownApp", "1.0.0.0"));
            Assert.Contains("UnknownApp", l_client.LastError.Message);
            Assert.Equal("", l_client.NewVersion);

            // no server at all
            l_client = new AutoUpdates(UpdateServerProcess.UnusedUrl(), "pw", AutoUpdates.ConnectionTypes.Wcf);
            // Nothing listens on this port, so the connection itself fails; the client must turn
            // that into Failure with LastError set rather than throwing.
            Assert.Equal(AutoUpdates.CheckForUpdateResult.Failure, l_client.CheckForUpdate("ArcadePcbDebugger", "1.0.0.0"));
            Assert.NotNull(l_client.LastError);
        }
    }
}
