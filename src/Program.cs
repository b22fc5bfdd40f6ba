/*
 * Allows one running instance per product and company name, using a named mutex. The Konfiguration
 * form runs first with the command-line arguments, and the Sichtschutz form follows only if
 * globale_variablen.exit is still false. Afterwards, if zweite_app is set and exit is not, the
 * process gives up the mutex and launches Sichtschutz.exe again.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace SichtschutzVersion2
{
    static class Program
    {
        
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] argumente)
        {
            //prevent multiple instances
            Mutex Application_Kontrolle = new Mutex(false, Application.ProductName + Application.CompanyName);
            // A zero timeout tests ownership without blocking, so a second launch goes straight to
            // the error message.
            if (Application_Kontrolle.WaitOne(0, false))
            {
                try
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Konfiguration(argumente));
                    if (!globale_variablen.exit)
                    {
                        Application.Run(new Sichtschutz());
                    }
                }
                catch (Exception)
                {}
            }
            else
            {
                MessageBox.Show("Es ist bereits ein Sichtschutz gestartet." + "\n" + "(There is allready a Process of Sichtschutz running.)", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Keeps the mutex object reachable until here, so garbage collection cannot close its
            // handle while the forms run.
            GC.KeepAlive(Application_Kontrolle);
            if (globale_variablen.zweite_app && !globale_variablen.exit)
            {
                //starte selber neue instanz
                Application_Kontrolle.ReleaseMutex();
                Application_Kontrolle.Close();
                System.Diagnostics.Process sichtschutz = new System.Diagnostics.Process();
                sichtschutz.StartInfo.FileName = Application.StartupPath + "/Sichtschutz.exe";
                sichtschutz.Start();
            }
        }
    }
}
