/*
 * Stateless utilities shared across the program: version and folder lookups, a file download,
 * message boxes and a writability probe.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace vlc {
    public class Helper {
        public string Version() {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string ApplicationBase() {
            // Trimming first and then appending one separator gives exactly one trailing separator
            // either way, so callers can append a file name directly.
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        public void GetBinaryPage(string url, string filename) {
            using(WebClient client = new WebClient()) {
                // DownloadData finishes before WriteAllBytes runs, so a failed download throws
                // without creating or overwriting filename.
                File.WriteAllBytes(filename, client.DownloadData(url));
            }
        }

        public void InfoOKBox(string text) {
            MessageBox.Show(text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ErrorBox(Exception ex) {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void CheckUtils() {
            string probe = ApplicationBase() + "writable.check";
            // Writing and deleting an empty probe file tests that the base directory is writable;
            // a failure only shows an error box, so callers carry on.
            try {
                File.WriteAllText(probe, "");
                File.Delete(probe);
            }
            catch(Exception ex) {
                ErrorBox(ex);
            }
        }

        public string UserSigno() {
            return Environment.UserName;
        }
    }
}
