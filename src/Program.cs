/*
 * Configures log4net, fetches the server's version text and runs the update dialog only when it
 * differs from the assembly version; exceptions caught here are logged and shown in an error box.
 */
using System;
using System.Windows.Forms;

namespace vlc {
    public static class Program {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Program));
        public static Helper hp;
        public static Configurator configurator;

        [STAThread]
        public static void Main() {
            log4net.Config.XmlConfigurator.Configure();
            hp = new Helper();
            try {
                configurator = new Configurator();
                if(configurator.NewVersion != hp.Version()) {
                    Application.Run(new frmUpdate());
                }
            }
            catch(Exception ex) {
                log.ErrorFormat("Update server error:{0}", ex.Message);
                hp.ErrorBox(ex);
            }
        }
    }
}
