/*
 * Drives the application as its start-up does, calling private static Program methods by
 * reflection and then opening the main window and the activation dialog, with a local web-services
 * process answering the version check and the licence client. State is shared through static
 * Statiche fields, so PreparaApp must run before FormMain is built. The version check must run
 * inside a ServiziWebAvviati scope so that port 8090 is listening. PreparaApp gives each caller a
 * fresh temporary data folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using LottoPedia;
using LottoPedia.com.prilaro.www;
using Xunit;

namespace Tests.Programma
{
    /// <summary>
    /// L'avvio come in Program.Main, l'attivazione dei moduli dalla finestra principale e il
    /// client delle licenze, contro lo stand-in dei servizi web
    /// </summary>
    public class AvvioTest
    {
        [Fact]
        public void AvvioConControlloVersioneArchivioEFinestraPrincipale()
        {
            // With no versions file, the server reports 1.1.0 against the installed 1.0.0. The
            // notice flag is therefore set, and the history URL carries the version with its dots
            // turned into underscores.
            using (new ServiziWebAvviati(null))
                Invoca("EsisteNuovaVersione");
            Assert.Equal("1.0.0", Statiche.versioneInstallata);
            Assert.Equal("1.1.0", Statiche.versioneDisponibile);
            Assert.True(Statiche.nuovaVersioneDisponibile);
            Assert.EndsWith("?ver=1_1_0", Statiche.urlHistoryNuovaVersione);
            Assert.Equal("", Statiche.urlPromozione);

            // The sample archive copied by PreparaApp holds 60 draws.
            PreparaApp();
            Assert.Equal(60, Statiche.archivio.NumeroEstrazioni);
            Assert.NotEmpty(Statiche.idCPU);

            using (FormMain form = new FormMain())
            {
                Assert.Equal("LottoPedia 1.0.0", form.Text);
                Assert.Equal("Estrazioni in archivio: 60", Testo(form, "labelEstrazioni"));
                Assert.StartsWith("È disponibile la versione 1.1.0:", Testo(form, "labelNuovaVersione"));
                // Both modules start inactive, so both status labels read "non attivo".
                Assert.Equal("LP10_Spia: non attivo", Testo(form, "labelStato_LottoPedia10_Spia"));
                Assert.Equal("LP10_Stat: non attivo", Testo(form, "labelStato_LottoPedia10_Stat"));
            }
        }

        [Fact]
        public void NessunAvvisoSeLaVersioneDisponibileNonEPiuRecente()
        {
            string versioni = Path.GetTempFileName();
            // The versions file holds name=version lines. An available version equal to the
            // installed one counts as not newer.
            File.WriteAllText(versioni, "LottoPedia=1.0.0\n");

            using (new ServiziWebAvviati(versioni))
                Invoca("EsisteNuovaVersione");

            Assert.Equal("1.0.0", Statiche.versioneDisponibile);
            Assert.False(Statiche.nuovaVersioneDisponibile);
            File.Delete(versioni);
        }

        [Fact]
        public void AttivaDallaFinestraPrincipaleEIlCodiceERifiutato()
        {
            PreparaApp();
            string codiceComputer = null;
            string esito = null;
            // The activation click must not return until the dialog has been handled, because the
            // asserts right after it read values set in the tick. A Windows Forms timer still
            // ticks during that wait, polling every 100 ms for the open dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                FormAttivazione dialogo = Application.OpenForms.OfType<FormAttivazione>().FirstOrDefault();
                if (dialogo == null)
                    return;
                // Stopping the timer first keeps later ticks from acting on the dialog again while
                // it is being filled and closed.
                timer.Stop();
                codiceComputer = Testo(dialogo, "textBoxCodiceComputer");
                dialogo.Controls["textBoxCodice"].Text = "ABC-123";
                ((Button)dialogo.Controls["buttonAttiva"]).PerformClick();
                esito = Testo(dialogo, "labelEsito");
                dialogo.Close();
            };

            using (FormMain form = new FormMain())
            {
                form.Show();
                timer.Start();
                ((Button)form.Controls.Find("buttonAttiva_LottoPedia10_Stat", true).Single()).PerformClick();

                // The dialog shows the same idCPU value that start-up stored.
                Assert.Equal(Statiche.idCPU, codiceComputer);
                Assert.Equal("Codice di attivazione non valido", esito);
                Assert.Equal("LP10_Stat: non attivo", Testo(form, "labelStato_LottoPedia10_Stat"));
            }
            // Even a rejected code is written under root/modules/LP10_Stat in the configuration
            // file.
            XmlDocument configurazione = new XmlDocument();
            configurazione.Load(Statiche.configFileName);
            Assert.Equal("ABC-123", configurazione.SelectSingleNode("root/modules/LP10_Stat").InnerText);
        }

        [Fact]
        public void IlGestoreLicenzeRifiuta()
        {
            using (new ServiziWebAvviati(null))
            {
                GestoreLicenze gestore = new GestoreLicenze();
                // The server turns down both calls: the write returns false and the read returns
                // an empty string.
                Assert.False(gestore.ScriviNuovaLicenza("utente", "ABC-123", "Rossi", "Mario", "mario@example.org", "LP10_Stat"));
                Assert.Equal("", gestore.LeggiLicenzaPer("utente", "LP10_Stat"));

                bool? scritta = null;
                // The async call reports through the Completed event, so the test waits up to 10
                // seconds on this event and fails if it is never raised.
                ManualResetEvent finito = new ManualResetEvent(false);
                gestore.ScriviNuovaLicenzaCompleted += (sender, e) =>
                {
                    scritta = e.Result;
                    finito.Set();
                };
                gestore.ScriviNuovaLicenzaAsync("utente", "ABC-123", "Rossi", "Mario", "mario@example.org", "LP10_Stat");
                Assert.True(finito.WaitOne(10000));
                Assert.False(scritta);
            }
        }

        /// <summary>
        /// PrepareApp con la cartella dei dati dell'utente in una cartella temporanea, dove si
        /// copiano l'archivio di esempio e la configurazione come fa il comando di avvio
        /// </summary>
        private static void PreparaApp()
        {
            // A new GUID per call keeps runs from sharing data. The files are copied into a
            // LottoPedia subfolder, and XDG_DATA_HOME points at its parent.
            string dati = Path.Combine(Path.GetTempPath(), "LottoPediaTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dati, "LottoPedia"));
            foreach (string file in new[] { "archivio_lotto.txt", "config.xml" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(dati, "LottoPedia", file));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dati);

            Invoca("PrepareApp");
        }

        private static void Invoca(string metodo)
        {
            // Only non-public, static, parameterless methods of Program are found. A wrong name
            // yields a null method, and the call then throws.
            typeof(LottoPedia.Program).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        private static string Testo(Control contenitore, string nome)
        {
            // The search descends into nested controls, and Single throws unless exactly one
            // control has that name.
            return contenitore.Controls.Find(nome, true).Single().Text;
        }
    }
}
