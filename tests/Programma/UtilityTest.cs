/*
 * Tests program helpers that read and write static state in Statiche: module activation in the XML
 * configuration, combination generation for the statistical search, filling and reading Windows
 * Forms lists and combos, HTML-to-PDF conversion, save-dialog set-up and help page paths. Tests
 * that use Statiche.configFileName or saveFileDialogPDFTXT replace the shared value before using
 * it.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using LottoLibraryDL;
using LottoPedia;
using Utility.HtmlConv;
using Xunit;

namespace Tests.Programma
{
    /// <summary>
    /// Moduli, liste e combo, PDF, dialogo di salvataggio e modello statistico del programma
    /// </summary>
    public class UtilityTest
    {
        [Fact]
        public void IlCodiceScrittoDaEnableModuleNonAttivaIlModulo()
        {
            // The configuration is a fresh temporary file holding an empty modules node.
            Statiche.configFileName = Path.GetTempFileName();
            File.WriteAllText(Statiche.configFileName, "<root><modules /></root>");

            Assert.False(LottoPedia.Utility.CheckModuleEnabled(ModuliLP.LottoPedia10_Stat, "ID-PROVA"));
            // EnableModule reports success, yet the check for ID-PROVA still fails, so storing a
            // code and accepting it for a given id are separate steps.
            Assert.True(LottoPedia.Utility.EnableModule(ModuliLP.LottoPedia10_Stat, "codice-1"));
            Assert.False(LottoPedia.Utility.CheckModuleEnabled(ModuliLP.LottoPedia10_Stat, "ID-PROVA"));

            // una seconda attivazione sovrascrive il nodo del modulo
            LottoPedia.Utility.EnableModule(ModuliLP.LottoPedia10_Stat, "codice-2");
            XmlDocument configurazione = new XmlDocument();
            configurazione.Load(Statiche.configFileName);
            // SelectNodes followed by Single proves there is exactly one LP10_Stat node, and it
            // holds the latest code.
            Assert.Equal("codice-2", configurazione.SelectNodes("root/modules/LP10_Stat").Cast<XmlNode>().Single().InnerText);
            File.Delete(Statiche.configFileName);
        }

        [Fact]
        public void GeneraCombinazioniNeiDueCasi()
        {
            EsameStatistico esame = new EsameStatistico();

            // By default every number from 1 to 90 and every triple is generated: 90 singles at
            // indices 0..89, then C(90,3) = 117480 triples starting at index 90 with "1-2-3".
            esame.GeneraCombinazioni();
            Assert.Equal(90 + 117480, esame.statConf.combinazioni.Count);
            Assert.Equal("90", esame.statConf.combinazioni[89].Key);
            Assert.Equal("1-2-3", esame.statConf.combinazioni[90].Key);

            esame.ricerca90 = false;
            esame.statConf.numeriSelezionati = new Numeri("5-15-25-35-45");
            // With five chosen numbers, the list holds their 10 pairs, 10 triples and 5 quadruples
            // in that order, with no singles and no set of five.
            esame.GeneraCombinazioni();
            int[] quantita = esame.statConf.combinazioni.Select(c => c.Elementi.Count).ToArray();
            Assert.Equal(Enumerable.Repeat(2, 10).Concat(Enumerable.Repeat(3, 10)).Concat(Enumerable.Repeat(4, 5)), quantita);
        }

        [Fact]
        public void ListeEComboConLeScelte()
        {
            CheckedListBox ruote = new CheckedListBox();
            LottoPedia.Utility.LoadCheckedListBoxRuote(ruote);
            // All eleven wheels load checked. Unchecking the first leaves the other ten names,
            // each followed by "; ".
            ruote.SetItemChecked(0, false);
            Assert.Equal(11, ruote.Items.Count);
            Assert.Equal(string.Concat(Consts.Ruote.Skip(1).Select(r => r + "; ")), LottoPedia.Utility.GetRuote(ruote));

            CheckedListBox posizioni = new CheckedListBox();
            LottoPedia.Utility.LoadCheckedListBoxPosizioni(posizioni);
            // All five positions load checked.
            Assert.Equal("Prima; Seconda; Terza; Quarta; Quinta; ", LottoPedia.Utility.GetPosizioni(posizioni));

            // solo i giorni di estrazione
            CheckedListBox giorni = new CheckedListBox();
            LottoPedia.Utility.LoadCheckedListBoxGiorni(giorni);
            Assert.Equal("Martedi; Giovedi; Venerdi; Sabato; ", LottoPedia.Utility.GetGiorniSettimana(giorni));

            ComboBox indici = new ComboBox();
            LottoPedia.Utility.LoadComboIndiciMensili(indici);
            // Index 0 is "--Tutti--" and indices 1..18 hold the numbers as text, so index 18 is
            // "18".
            Assert.Equal(19, indici.Items.Count);
            Assert.Equal("--Tutti--", indici.Items[0]);
            Assert.Equal("18", indici.Items[18]);

            ComboBox mesi = new ComboBox();
            LottoPedia.Utility.LoadComboMesi(mesi);
            Assert.Equal(13, mesi.Items.Count);
            // Month names come from the current culture; index 12 holds the twelfth month, for 13
            // items in all.
            Assert.Equal(DateTimeFormatInfo.CurrentInfo.GetMonthName(12), mesi.Items[12]);
        }

        [Fact]
        public void PdfDallHtml()
        {
            byte[] pdf = LottoPedia.Utility.GetPdf("<html><body><h1>Statistica</h1><p>Ritardo &amp; frequenza</p></body></html>", PDFPageOrientation.Landscape);

            // Code page 28591 maps each byte to one character, so the PDF's ASCII markers can be
            // searched as text.
            string testo = Encoding.GetEncoding(28591).GetString(pdf);
            Assert.StartsWith("%PDF-1.4", testo);
            // Landscape orientation gives an A4 page of 842 by 595 points, and the entity &amp;
            // appears decoded in the text operator.
            Assert.Contains("/MediaBox [0 0 842 595]", testo);
            Assert.Contains("(Statistica) Tj", testo);
            Assert.Contains("(Ritardo & frequenza) Tj", testo);
            Assert.Contains("/Author (LottoPedia)", testo);
        }

        [Fact]
        public void DialogoDiSalvataggio()
        {
            Statiche.saveFileDialogPDFTXT = new SaveFileDialog();

            // With the PDF flag set, the default extension is pdf and both filters are offered;
            // without it, only the txt filter remains.
            Statiche.ImpostaDialogoSalvataggio("Salva", true, true);
            Assert.Equal("pdf", Statiche.saveFileDialogPDFTXT.DefaultExt);
            Assert.Equal("Pdf files (*.pdf)|*.pdf|Txt files(*.txt) | *.txt", Statiche.saveFileDialogPDFTXT.Filter);

            Statiche.ImpostaDialogoSalvataggio("Salva", false, true);
            Assert.Equal("txt", Statiche.saveFileDialogPDFTXT.DefaultExt);
            Assert.Equal("Txt files(*.txt) | *.txt", Statiche.saveFileDialogPDFTXT.Filter);
        }

        [Fact]
        public void PaginaDiAiutoDeiModuli()
        {
            Assert.EndsWith("/spia/SpiaAmbataAmboTerno/lp10_spiaambataamboterno.aspx", LottoPedia.Utility.GetModuleHelpPath(ModuliLP.LottoPedia10_Spia));
            Assert.EndsWith("/statistica/base/lp10_statisticabase.aspx", LottoPedia.Utility.GetModuleHelpPath(ModuliLP.LottoPedia10_Stat));
            // An enum value outside the known modules gives an empty path.
            Assert.Equal("", LottoPedia.Utility.GetModuleHelpPath((ModuliLP)99));
        }
    }
}
