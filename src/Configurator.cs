/*
 * Reads StartURL from app settings and, on construction, downloads StartURL +
 * "download/version.txt", keeping its trimmed text, so StartURL must end with a slash.
 */
using System.Configuration;
using System.Net;

namespace vlc {
    public class Configurator {
        public string StartURL = ConfigurationManager.AppSettings["StartURL"];
        public string NewVersion;

        public Configurator() {
            using(WebClient client = new WebClient()) {
                NewVersion = client.DownloadString(StartURL + "download/version.txt").Trim();
            }
        }
    }
}
