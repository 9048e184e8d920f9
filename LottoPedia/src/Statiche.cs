using System;
using System.Windows.Forms;

using LottoLibraryDL;

namespace LottoPedia
{
    /// <summary>
    /// Application-wide shared state. PrepareApp fills most fields at startup, before any form uses
    /// them.
    /// </summary>
    class Statiche
    {
        // indirizzo del file di configurazione
        public static string configFileName;

        // indirizzo del file di archivio
        public static string archivioFileName;

        // oggetto archivio che useremo in tutto il programma
        public static ArchivioEstrazioni archivio;

        // è l'engine che useremo il gestire gli algoritmi matematici del gioco del lotto
        // confronti, stasitiche, filtri...
        public static Engine lottoEngine;

        // utilizzato per il controllo della versione
        public static Boolean nuovaVersioneDisponibile;

        // la versione installata sul computer
        public static string versioneInstallata;

        // la versione disponbile sul server
        public static string versioneDisponibile;

        // utilizzato in tutta l'applicazione per apertura e salvataggio file dei grafici
        public static SaveFileDialog saveFileDialogPDFTXT;
        /// <summary>
        /// Configures the shared save dialog. When both flags are false, DefaultExt becomes "txt"
        /// and Filter keeps the value from the previous call.
        /// </summary>
        public static void ImpostaDialogoSalvataggio(string title, Boolean pdf, Boolean txt)
        {
            if (pdf)
                saveFileDialogPDFTXT.DefaultExt = "pdf";
            else
                saveFileDialogPDFTXT.DefaultExt = "txt";

            if (pdf)
            {
                saveFileDialogPDFTXT.Filter = "Pdf files (*.pdf)|*.pdf";
            }

            if (txt)
            {
                // With both flags set, the PDF entry comes first and the TXT entry is appended
                // after a '|'.
                if (pdf)
                    saveFileDialogPDFTXT.Filter += "|Txt files(*.txt) | *.txt";
                else
                    saveFileDialogPDFTXT.Filter = "Txt files(*.txt) | *.txt";

            }

            saveFileDialogPDFTXT.FilterIndex = 0;
        }

        // url della nuova versione di lottopedia
        public static string urlHistoryNuovaVersione = "";

        // url della pagina promozione
        public static string urlPromozione = "";

        // abilita/disabilita moduli programma
        public static Boolean checkProtection = true;

        // codice univoco di identificazione del computer
        public static string idCPU = "";
    }
}
