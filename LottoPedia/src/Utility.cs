using System;

using System.Xml;
using System.Windows.Forms;
using System.Globalization;

using Utility.HtmlConv;
using MSUtilities;
using LottoLibraryDL;


namespace LottoPedia
{
    public static class Utility
    {
        /// <summary>
        /// Returns true only when protection is on and the config file holds a node for the module
        /// whose key passes IsValidCode. With checkProtection false it always returns false.
        /// </summary>
        public static Boolean CheckModuleEnabled(ModuliLP modulo, string idCPU)
        {
            Boolean ret = false;

            ///////////////////////
            // verifichiamo il codice univoco del prodotto
            if (Statiche.checkProtection)
            {
                // prendiamo il nome del modulo, cioè quello del nodo in fondo al file di configurazione
                // <modules>
                // <NomeModulo>codice</NomeModulo>
                // </modules>
                string nomeModuloPermanente = EnumUtils.GetShortDescription(modulo);


                // carichiamo il documento di configurazione
                XmlDocument doc = new XmlDocument();
                // The file is reread on every check, so a key just written by EnableModule counts
                // at once. A missing or malformed file throws here.
                doc.Load(Statiche.configFileName);

                // prendiamo il nodo del modulo
                XmlNode currModuleNode = doc.SelectSingleNode("root/modules/" + nomeModuloPermanente.ToString());


                if (currModuleNode != null)
                {// sono stati inseriti dei moduli

                    // leggiamo il codice nel file di protezione e lo verifichiamo
                    string installationKey = currModuleNode.InnerText;

                    // The key is validated together with the module's short name and this
                    // machine's CPU id.
                    ret = LottoCore.Core.IsValidCode(installationKey, nomeModuloPermanente, idCPU);
                }
            }  // if (Statiche.CheckProtection)

            return ret;
        }

        public static void RichiediAttivazione(ModuliLP modulo)
        {
            FormAttivazione form = new FormAttivazione(modulo);
            // Blocks until the activation form is closed.
            form.ShowDialog();
        }

        // modulo stat
        public static Boolean EnableModule(ModuliLP modulo, string activationKey)
        {
            // prendiamo l'abbreviazione completa del modulo proprio in programma
            string nomeModulo = EnumUtils.GetShortDescription(modulo);

            // procedura standard, carichiamo il documento di configurazione del modulo
            // e scriviamo in esso il codice di attivazione
            XmlDocument doc = new XmlDocument();
            // Requires root/modules to exist. Without it modulesNode is null, and adding a new
            // module throws.
            doc.Load(Statiche.configFileName);

            // prendiamo la lista dei moduli presenti su questo computer
            XmlNode modulesNode = doc.SelectSingleNode("root/modules");

            // verifichiamo se il modulo è giò abilitato
            XmlNode currModuleNode = doc.SelectSingleNode("root/modules/" + nomeModulo);

            // se il modulo esiste si sovrascrive il codice di attivazione,
            // altrimenti si crea un nuovo nodo che conterrà il codice di attivazione.
            if (currModuleNode != null) 
            {// in questo caso il modulo esiste
                // Overwriting keeps a single node per module, so repeated activations never
                // duplicate entries.
                currModuleNode.InnerText = activationKey;
            }
            else
            {// in questo caso il modulo non esiste
                // aggiungiamo il modulo alla lista moduli presenti su questo computer

                // creiamo il nuovo modulo come fosse un codice
                XmlNode code = modulesNode.OwnerDocument.CreateNode(XmlNodeType.Element, nomeModulo, null);
                code.InnerText = activationKey;
                // aggiungiamolo alla lista dei moduli
                modulesNode.AppendChild(code);
            }

            // salviamo il lavoro fatto nel metodo
            doc.Save(Statiche.configFileName);
            
            // Always true. Load and Save failures surface as exceptions, not as false.
            return true;
        }


        public static void LoadCheckedListBoxRuote(CheckedListBox clBox)
        {
            // Every wheel starts checked. Existing items are not cleared, so a second call lists
            // each wheel twice.
            foreach (Ruota r in Consts.DictRuote)
                clBox.Items.Add(r, true);
        }

        public static void LoadComboIndiciMensili(ComboBox cmb)
        {
            // Entry 0 means all, so selected index i from 1 to 18 equals monthly index i.
            cmb.Items.Add("--Tutti--");
            for(int i=1;i<=18;i++)
                cmb.Items.Add(i.ToString());

        }

        public static void LoadComboMesi(ComboBox cmb)
        {
            // Entry 0 means all, so selected index i is month i. Names follow the current culture.
            cmb.Items.Add("--Tutti--");
            for (int i = 1; i <= 12; i++)
                  cmb.Items.Add(DateTimeFormatInfo.CurrentInfo.GetMonthName(i));

        }


        public static void LoadCheckedListBoxPosizioni(CheckedListBox clBox)
        {
            foreach (Posizione currPosizione in Enum.GetValues(typeof(Posizione)))
                clBox.Items.Add(currPosizione, true);
        }

        public static void LoadCheckedListBoxGiorni(CheckedListBox clBox)
        {
            foreach (GiornoEstrazione currGiorno in Enum.GetValues(typeof(GiornoEstrazione)))
            {
                // Only days flagged visible are offered, all pre-checked.
                if (EnumUtils.GetVisibleValue(currGiorno))
                    clBox.Items.Add(currGiorno, true);
            }
        }


        /// <summary>
        /// Renders the HTML to A4 PDF bytes in the caller's orientation, with selectable text and
        /// embedded fonts. The output can be printed but not edited.
        /// </summary>
        public static byte[] GetPdf(string html, PDFPageOrientation pageOrientation)
        {
            PdfConverter pdfConverter = new PdfConverter();
            pdfConverter.LicenseKey = "YOUR_LICENSE_KEY";
            pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.A4;

            pdfConverter.PdfDocumentOptions.PdfCompressionLevel = PdfCompressionLevel.Normal;

            pdfConverter.PdfDocumentOptions.PdfPageOrientation = pageOrientation;


            pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;
            pdfConverter.PdfDocumentOptions.FitWidth = true;

            pdfConverter.PdfDocumentOptions.EmbedFonts = true;

            pdfConverter.PdfDocumentOptions.LiveUrlsEnabled = true;

            pdfConverter.ScriptsEnabled = true;
            pdfConverter.ActiveXEnabled = true;

            pdfConverter.PdfSecurityOptions.CanPrint = true;
            pdfConverter.PdfSecurityOptions.CanEditContent = false;

            pdfConverter.PdfDocumentInfo.AuthorName = "LottoPedia";

            pdfConverter.AvoidTextBreak = true;

            return pdfConverter.GetPdfBytesFromHtmlString(html);
        }

        public static string GetGiorniSettimana(CheckedListBox listaGiorni)
        {
            // Every checked item is followed by "; ", the last one included. With nothing checked
            // the result is "".
            string giorniSettimanaSel = "";
            foreach (GiornoEstrazione g in listaGiorni.CheckedItems)
                giorniSettimanaSel += g.ToString() + "; ";
            return giorniSettimanaSel;
        }

        public static string GetRuote(CheckedListBox listaRuote)
        {
            string ruoteSelezionate = "";
            foreach (Ruota r in listaRuote.CheckedItems)
                ruoteSelezionate += r.ToString() + "; ";
            return ruoteSelezionate;
        }

        public static string GetPosizioni(CheckedListBox listaPosizioni)
        {
            string posizioniSelezionate = "";
            foreach (Posizione p in listaPosizioni.CheckedItems)
                posizioniSelezionate += p.ToString() + "; ";
            return posizioniSelezionate;
        }

        public static string GetModuleHelpPath(ModuliLP modulo)
        {
            // Paths come without a scheme. Any module not listed gives "".
            switch (modulo)
            {
                case ModuliLP.LottoPedia10_Spia:
                    return "www.prilaro.example/Lottopedia/Moduli/spia/SpiaAmbataAmboTerno/lp10_spiaambataamboterno.aspx";
                
                case ModuliLP.LottoPedia10_Stat:
                    return "www.prilaro.example/Lottopedia/Moduli/statistica/base/lp10_statisticabase.aspx";

                default:
                    return "";
            }
        }
    }
}
