/*
 * Drives a UCSelectNumbers control without any form on screen. Each test gets a new control set up
 * with Startup(3) and a counter of its OnModified events. Clicks are simulated by calling the
 * protected OnClick through reflection, and the tests check the chosen numbers, the label colours
 * and the counter text. The last test fills one ComboBox through the SupportUI loaders and checks
 * its items and selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LottoLibraryDL;
using LottoLibraryUI;
using LottoLibraryUI.UserControls;
using Xunit;

namespace Tests.Controlli
{
    public class ControlliTest
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a fresh control
        /// with _modifiche at zero.
        /// </summary>
        private readonly UCSelectNumbers _controllo = new UCSelectNumbers();
        private int _modifiche;

        public ControlliTest()
        {
            // The handler is attached before Startup, so any OnModified raised by Startup is
            // counted too.
            _controllo.OnModified += () => _modifiche++;
            _controllo.Startup(3);
        }

        [Fact]
        public void SceltaDeiNumeriConUnClic()
        {
            Clic("label_7");
            Clic("label_90");
            Assert.Equal(new List<int> { 7, 90 }, _controllo.Numeri.Elementi);
            Assert.Equal(Color.Red, Etichetta("label_7").BackColor);
            Assert.Equal("2 su 3", Etichetta("labelNumSelezionati").Text);

            // un secondo clic toglie il numero
            Clic("label_7");
            Assert.Equal(new List<int> { 90 }, _controllo.Numeri.Elementi);
            Assert.NotEqual(Color.Red, Etichetta("label_7").BackColor);
            // Three clicks and one count more: the total includes whatever Startup raised through
            // the handler attached in the constructor.
            Assert.Equal(4, _modifiche);
        }

        [Fact]
        public void TuttiFinoAlLimiteENessuno()
        {
            Clic("buttonTutti");
            // Tutti takes numbers from 1 upward only as far as the limit of 3 given to Startup.
            Assert.Equal(new List<int> { 1, 2, 3 }, _controllo.Numeri.Elementi);
            Assert.Equal("3 su 3", Etichetta("labelNumSelezionati").Text);

            Clic("buttonReset");
            Assert.Empty(_controllo.Numeri.Elementi);
            Assert.NotEqual(Color.Red, Etichetta("label_1").BackColor);
        }

        [Fact]
        public void ImpostaINumeri()
        {
            _controllo.Numeri = new Numeri("5-45");

            Assert.Equal(Color.Red, Etichetta("label_45").BackColor);
            Assert.Equal("2 su 3", Etichetta("labelNumSelezionati").Text);
            // One assignment, yet two counts: the total again includes what Startup raised.
            Assert.Equal(2, _modifiche);
        }

        [Fact]
        public void CaricaLeCombo()
        {
            ComboBox combo = new ComboBox();

            SupportUI.LoadComboRuote(combo);
            // Loading twice and still getting exactly Consts.Ruote shows that the loader replaces
            // the items instead of appending to them.
            SupportUI.LoadComboRuote(combo);
            Assert.Equal(Consts.Ruote, combo.Items.Cast<string>());
            Assert.Equal(0, combo.SelectedIndex);

            SupportUI.LoadComboPosizioniRuota(combo);
            Assert.Equal(Consts.PosizioniInRuota, combo.Items.Cast<string>());

            SupportUI.LoadComboIndiceEstrattivoMensile(combo);
            // The monthly-index loader leaves at least 14 items, with the last-draw entry at index
            // 13, and it selects the first entry.
            Assert.Equal("Ultima estrazione", combo.Items[13]);
            Assert.Equal("1° estrazione", combo.Text);
        }

        private Control Controllo(string nome)
        {
            // Find with true also searches nested controls, and Single fails the test if the name
            // is missing or appears twice.
            return _controllo.Controls.Find(nome, true).Single();
        }

        private Label Etichetta(string nome)
        {
            return (Label)Controllo(nome);
        }

        /// <summary>
        /// Solleva l'evento Click del controllo come farebbe un clic del mouse
        /// </summary>
        private void Clic(string nome)
        {
            // OnClick is protected on Control, so it is reached through reflection. This raises
            // Click with no window and no mouse.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Controllo(nome), new object[] { EventArgs.Empty });
        }
    }
}
