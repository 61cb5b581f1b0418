/*
 * Shows the installed version and the configured new version when the form is built, and on the
 * button click installs the new version in place. It downloads a zip from the configured start URL
 * into the application folder, unless one is already there. It then extracts the executable from
 * the zip to a temporary file and swaps it over the current executable, keeping a backup. Any
 * exception is logged and shown in an error box, and the form closes in every case.
 */
using System;
using System.IO.Compression;
using System.Security.Principal;
using System.Windows.Forms;

namespace vlc {
    public partial class frmUpdate : Form {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public frmUpdate() {
            InitializeComponent();
            Getdata();
        }

        private void Getdata() {
            textBox1.Text = Program.hp.Version();
            textBox2.Text = Program.configurator.NewVersion;

            log.ErrorFormat("You have version:{0}", textBox1.Text);
            log.ErrorFormat("Found new version:{0}", textBox2.Text);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            Program.hp.CheckUtils();
            string targeturl = Program.configurator.StartURL + "download/quavivoprogram.zip";
            string targetpath = Program.hp.ApplicationBase() + "quavivo.exe";
            string filename = Program.hp.ApplicationBase() + "quavivoprogram.zip";
            string filenamebackup = Program.hp.ApplicationBase() + "quavivo.backup";

            try {
                // A zip left by an earlier attempt is reused rather than downloaded again, since
                // the zip is only deleted after a successful replace.
                if(!System.IO.File.Exists(filename))
                {
                    Program.hp.GetBinaryPage(targeturl, filename);
                }

                // Checked again because the download may not have produced the file; if it is
                // still missing, nothing is installed and the form closes without a message.
                if(System.IO.File.Exists(filename)){
                    string extracted = Program.hp.ApplicationBase() + "quavivo.new";
                    using(ZipArchive zip = ZipFile.OpenRead(filename)) {
                        zip.GetEntry("quavivo.exe").ExtractToFile(extracted, true);
                    }
                    // File.Replace moves the extracted file onto the target path and keeps the
                    // previous target at the backup path.
                    System.IO.File.Replace(extracted, targetpath, filenamebackup,true);
                    System.IO.File.Delete(filename);
                    log.ErrorFormat("Updating OK");
                    Program.hp.InfoOKBox("New version installed, please restart the application!");
                }
            }
            catch (Exception ex) {
                log.ErrorFormat("Updating error:{0}/{1}", ex.Message, ex.StackTrace);
                Program.hp.ErrorBox(ex);
            }
            this.Close();
        }
    }
}
