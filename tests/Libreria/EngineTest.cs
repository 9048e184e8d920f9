/*
 * Checks Engine on Bari in the test archive. The tests cover the analysis of single numbers and
 * pairs with frequencies, delays and distances, the ranking helpers, the count of outputs of given
 * numbers, and the per-number delays and frequencies written into lists passed in by the caller.
 * Each test builds a new engine over a freshly loaded archive.
 */
using System.Collections.Generic;
using System.Linq;
using LottoLibraryDL;
using Xunit;

namespace Tests.Libreria
{
    /// <summary>
    /// Engine lavora sulla ruota di Bari dell'archivio di prova
    /// </summary>
    public class EngineTest
    {
        private readonly Engine _engine = new Engine(Aiuto.CaricaArchivio());

        [Fact]
        public void AnalisiDegliEstrattiEClassifiche()
        {
            List<int> avanzamento = new List<int>();

            // Only the percentage is kept, so the test can check where the progress ends.
            _engine.EsaminaUsciteEstratti(0, 5, (messaggio, percentuale) => avanzamento.Add(percentuale));

            DatoAnalisi uno = _engine.UsciteEstratti["1"];
            Assert.Equal(4, uno.Frequenza);
            Assert.Equal(1, uno.RitardoMassimo);
            Assert.Equal(0, uno.RitardoAttuale);
            // These values fit number 1 coming out at draws 0, 1, 3 and 5: no earlier output at
            // first, then gaps of 1, 2 and 2, with one missed draw at most and none since the
            // last.
            Assert.Equal(new[] { 0, 1, 2, 2 }, uno.Sortite.Select(s => s.DistanzaDaPrecedente));
            Assert.Equal(1, uno.MediaDistanze);
            Assert.Equal(0.75, uno.VarianzaDistanze);
            Assert.Equal(100, avanzamento.Last());
            // Number 1 has four outputs and 2 has three, so they lead the frequency ranking.
            Assert.Equal(new[] { "1", "2" }, _engine.NumeriOrdinatiPerFrequenza(2).Select(p => p.Key));
            Assert.Equal(new[] { "1" }, _engine.NumeriOrdinatiPerRitardoMassimo(1).Select(p => p.Key));
            // anche il 90 è analizzato e classificato
            Assert.Equal(90, _engine.UsciteEstratti.Count);
            Assert.Equal(2, _engine.UsciteEstratti["90"].Frequenza);
            Assert.Contains("90", _engine.NumeriOrdinatiPerFrequenza(4).Select(p => p.Key));
        }

        [Fact]
        public void AnalisiDegliAmbi()
        {
            _engine.EsaminaUsciteAmbi(0, 5, (messaggio, percentuale) => { });

            // 1-2 esce alle estrazioni 0 e 3: si registra la seconda uscita con la sua distanza
            Sortita sortita = Assert.Single(_engine.UsciteAmbi["1-2"].Sortite);
            Assert.Equal(3, sortita.IdxEstrazione);
            Assert.Equal(3, sortita.DistanzaDaPrecedente);
            // 1-90 esce una volta sola
            Assert.False(_engine.UsciteAmbi.ContainsKey("1-90"));
        }

        [Fact]
        public void ValutaNumeriContaOgniNumeroUscito()
        {
            // Seven is the outputs of 1 plus those of 2: four for 1, as the first test shows,
            // leaves three for 2.
            Assert.Equal(7, _engine.ValutaNumeri(new Numeri(new List<int> { 1, 2 }), 0, 5));
        }

        [Fact]
        public void CalcolaRitardiDalleEstrazioniPrecedenti()
        {
            List<Dictionary<int, int>> ritardi = new List<Dictionary<int, int>>();

            _engine.CalcolaRitardi(1, 5, ritardi);

            Assert.Equal(11, ritardi.Count);
            Assert.Equal(1, ritardi[0][1]);
            Assert.Equal(2, ritardi[0][90]);
            Assert.Equal(5, ritardi[0][89]);
            Assert.Equal(0, ritardi[1][90]);
        }

        [Fact]
        public void CalcolaFrequenzeSoloSulleRuoteScelte()
        {
            List<Dictionary<int, int>> frequenze = new List<Dictionary<int, int>>();

            // Only wheel 0 is asked for; the test expects the second dictionary to hold 0 for
            // number 1.
            _engine.CalcolaFrequenze(1, 6, frequenze, new List<int> { 0 });

            Assert.Equal(4, frequenze[0][1]);
            Assert.Equal(0, frequenze[1][1]);
        }

        [Fact]
        public void CalcolaMigliorAbbinatoInOrdineDiFrequenza()
        {
            // Companions of 1 on Bari by joint frequency: 2 comes first with its two joint outputs
            // at draws 0 and 3, 90 has one, and 1 itself has 0.
            Dictionary<int, int> abbinati = _engine.CalcolaMigliorAbbinato(0, 5, 1, new List<Ruota> { new Ruota(0) });

            Assert.Equal(new KeyValuePair<int, int>(2, 2), abbinati.First());
            Assert.Equal(1, abbinati[90]);
            Assert.Equal(0, abbinati[1]);
        }
    }
}
