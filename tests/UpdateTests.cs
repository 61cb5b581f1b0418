using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vlc.Tests {
    // Each test runs Program.Main against python3's http.server on the port of StartURL, serving a temporary folder.
    public class UpdateTests : IDisposable {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own served folder, which
        /// Dispose removes.
        /// </summary>
        private readonly string served = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quavivo.exe");
        private readonly string backup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quavivo.backup");
        private readonly string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quavivo.log");
        /// <summary>
        /// This is the log length before the test, so Log returns only what this test appended; it
        /// is 0 when the file does not exist yet.
        /// </summary>
        private readonly long logStart;
        private readonly Process server;

        public UpdateTests() {
            logStart = File.Exists(logFile) ? new FileInfo(logFile).Length : 0;
            // The server's root is this folder, so files go under download/ to match the path
            // Configurator requests, assuming StartURL points at the server root.
            Directory.CreateDirectory(Path.Combine(served, "download"));
            Serve("version.txt", "1.0.1.0\n");
            int port = new Uri(ConfigurationManager.AppSettings["StartURL"]).Port;
            server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1 --directory " + served) { UseShellExecute = false, RedirectStandardError = true });
            // Polls up to 100 times at 100 ms, about 10 seconds, until the port accepts a
            // connection; if it never does, the constructor returns anyway.
            for(int i = 0; i < 100; i++) {
                try {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch(SocketException) {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose() {
            // Kill is skipped when a test has already stopped the server; WaitForExit makes sure
            // the process has ended before its folder is deleted.
            if(!server.HasExited) {
                server.Kill();
            }
            server.WaitForExit();
            Directory.Delete(served, true);
        }

        private void Serve(string name, string text) {
            File.WriteAllText(Path.Combine(served, "download", name), text);
        }

        private string Log() {
            // FileShare.ReadWrite lets the file open while the program's logger may still hold it
            // open for writing.
            using(FileStream stream = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                stream.Position = logStart;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        internal static Control Find(Control parent, string name) {
            // Searches all descendants; an unknown name throws on the index, failing the test at
            // that point.
            return parent.Controls.Find(name, true)[0];
        }

        // Runs the program; each window it opens is handed to answer from the message loop. Returns the captions.
        private static List<string> Start(Action<Form> answer) {
            List<string> captions = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            // A WinForms timer ticks on the thread that calls Program.Main, so ticks arrive inside
            // whichever message loop Main is pumping, including a modal one.
            using(System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 }) {
                timer.Tick += delegate {
                    // seen keeps a form from being answered again on later ticks while it stays
                    // open.
                    foreach(Form form in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f)).ToList()) {
                        seen.Add(form);
                        captions.Add(form.Text);
                        // BeginInvoke defers the answer until the tick handler has returned, so a
                        // modal window opened by the answer does not block the handler.
                        form.BeginInvoke(answer, form);
                    }
                };
                timer.Start();
                // Returns only once Main does, so an answer that leaves a window open hangs the
                // test.
                Program.Main();
            }
            return captions;
        }

        // Clicks Update in the dialog and closes the box it shows.
        private static void Update(Form form) {
            if(form is frmUpdate) {
                ((Button)Find(form, "btnOK")).PerformClick();
            }
            else {
                form.Close();
            }
        }

        [Fact]
        public void StartOpensTheDialogOnlyWhenTheServerHasAnotherVersion() {
            Assert.Equal(new[] { "Updating to new version!" }, Start(f => f.Close()));
            Serve("version.txt", "1.0.0.0");
            Assert.Empty(Start(f => f.Close()));
        }

        [Fact]
        public void StartShowsAndLogsAnUnreachableServer() {
            // With the server stopped, the download in Configurator throws, and Main logs it and
            // shows an Error box.
            server.Kill();
            server.WaitForExit();
            Assert.Equal(new[] { "Error" }, Start(f => f.Close()));
            Assert.Contains("Update server error", Log());
        }

        [Fact]
        public void DialogShowsAndLogsBothVersions() {
            string[] versions = null;
            Start(f => {
                // The text is read while the dialog is still open, before Close.
                versions = new[] { Find(f, "textBox1").Text, Find(f, "textBox2").Text };
                f.Close();
            });
            Assert.Equal(new[] { "1.0.0.0", "1.0.1.0" }, versions);
            Assert.Contains("You have version:1.0.0.0", Log());
            Assert.Contains("Found new version:1.0.1.0", Log());
        }

        [Fact]
        public void UpdateInstallsTheExeFromTheArchiveKeepingTheBackup() {
            byte[] build = File.ReadAllBytes(exe);
            // Builds the archive the updater is expected to fetch, holding one quavivo.exe entry
            // whose content is the text "new build".
            using(ZipArchive zip = ZipFile.Open(Path.Combine(served, "download", "quavivoprogram.zip"), ZipArchiveMode.Create)) {
                using(StreamWriter writer = new StreamWriter(zip.CreateEntry("quavivo.exe").Open())) {
                    writer.Write("new build");
                }
            }
            try {
                Assert.Equal(new[] { "Updating to new version!", "Information" }, Start(Update));
                Assert.Equal("new build", File.ReadAllText(exe));
                Assert.Equal(build, File.ReadAllBytes(backup));
                // The downloaded archive is expected to be removed from the base directory once
                // installed.
                Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quavivoprogram.zip")));
                Assert.Contains("Updating OK", Log());
            }
            finally {
                // The original build is restored from the backup, only when one exists, so later
                // tests run against the real exe.
                if(File.Exists(backup)) {
                    File.Delete(exe);
                    File.Move(backup, exe);
                }
            }
        }

        [Fact]
        public void UpdateThatCannotDownloadLeavesTheExe() {
            byte[] build = File.ReadAllBytes(exe);
            // No archive is served here, so http.server answers 404 and the update is expected to
            // fail with an Error box, leaving the exe unchanged and no backup.
            Assert.Equal(new[] { "Updating to new version!", "Error" }, Start(Update));
            Assert.Equal(build, File.ReadAllBytes(exe));
            Assert.False(File.Exists(backup));
            Assert.Contains("Updating error", Log());
        }
    }
}
