/*
 * Starts the application by first checking for a newer version through a remote service and then
 * filling the shared static fields in Statiche before the main form opens. PrepareApp sets the
 * archive and config paths under local application data, loads the archive, builds the engine on
 * it, reads the CPU id and prepares the shared save dialog. The engine is created only after the
 * archive has been loaded.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using MSUtilities;
using LottoLibraryDL;
using System.Diagnostics;

namespace LottoPedia
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            // Runs before PrepareApp, so the version fields are set before the main form starts; a
            // failed check only shows a message and startup goes on.
            EsisteNuovaVersione();



            PrepareApp();
            Application.Run(new FormMain());
        }

        static void PrepareApp()
        {
            // preparazione archivio
            Statiche.archivioFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\LottoPedia\\archivio_lotto.txt";
            // The archive object must exist before CaricaArchivio and before the Engine, which
            // receives it in its constructor.
            Statiche.archivio = new ArchivioEstrazioni(Statiche.archivioFileName, false);


            // preparazione file xml di configurazione
            Statiche.configFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\LottoPedia\\config.xml";



            // carica una prima scansione di archivio all'avvio del programma
            Statiche.archivio.CaricaArchivio(null);


            // inizializza il lottoEngine
            Statiche.lottoEngine = new Engine(Statiche.archivio);

            // carica l'id della cpu
            Statiche.idCPU = LottoCore.Core.GetCPUNumber();


            // preparazione dialog salvataggio
            Statiche.saveFileDialogPDFTXT = new SaveFileDialog();
            Statiche.saveFileDialogPDFTXT.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // After the dialog closes, the process working directory goes back to what it was.
            Statiche.saveFileDialogPDFTXT.RestoreDirectory = true;
            Statiche.saveFileDialogPDFTXT.Title = "";
        }


        static void EsisteNuovaVersione()
        {
            // Reset first, so any exception inside the try leaves the flag false.
            Statiche.nuovaVersioneDisponibile = false;

            try
            {

            // richiedere l'attuale versione di Lottopedia
            Assembly asm = Assembly.GetExecutingAssembly();
            FileVersionInfo info = System.Diagnostics.FileVersionInfo.GetVersionInfo(asm.Location);
            // Only major, minor and build are joined, e.g. 1.0.3, so the revision number plays no
            // part in the comparison.
            Statiche.versioneInstallata = info.FileMajorPart.ToString() + "." + info.FileMinorPart.ToString() + "." + info.FileBuildPart.ToString();


            // verifichiamo la versione disponibile
            LottoPedia.com.prilaro.www1.GestoreInformazioni service = new com.prilaro.www1.GestoreInformazioni();
            Statiche.versioneDisponibile = service.OttieniVersioneDisponibile("LottoPedia");

            // Version throws on a string it cannot parse, and the catch below then reports the
            // error.
            Version v1 = new Version(Statiche.versioneInstallata);
            Version v2 = new Version(Statiche.versioneDisponibile);

            // Negative only when the installed version is older, e.g. 1.0.3 against 1.1.0; an
            // equal or newer version leaves the flag false.
            if (v1.CompareTo(v2) < 0)
            {
                Statiche.nuovaVersioneDisponibile = true;
                // The available version's dots become underscores in the query string, e.g. 1.1.0
                // becomes 1_1_0.
                Statiche.urlHistoryNuovaVersione = "http://www.prilaro.example/Lottopedia/Updates/History.aspx?ver=" + Statiche.versioneDisponibile.Replace('.', '_');
            }


                // verifica versione promozione    
                 Statiche.urlPromozione = service.OttieniPaginaPubblicità("LottoPedia_10"); 
            }
            catch
            {
                // Any failure, including an unreachable service, lands here, and the steps after
                // it, such as reading urlPromozione, are skipped.
                MessageBox.Show("Errore controllo versione", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
