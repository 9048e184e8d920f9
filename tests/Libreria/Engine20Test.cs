/*
 * Checks Engine20 on the six-draw test archive, over draws 0 to 5 on Bari and Cagliari. The tests
 * cover statistics with wheel, month-index and weekday filters, statistics on given combinations,
 * the histograms of the drawn numbers, the outputs of a combination with their positions, and the
 * shot-by-shot evaluation of a forecast. As the first call shows, null filter lists count every
 * draw on both wheels. Each test gets a new engine over a freshly loaded archive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LottoLibraryDL;
using Xunit;

namespace Tests.Libreria
{
    public class Engine20Test
    {
        /// <summary>
        /// Wheels are built from their index: 0 is Bari and 1 is Cagliari, as ArchivioTest also
        /// reads.
        /// </summary>
        private static readonly Ruota Bari = new Ruota(0);
        private static readonly Ruota Cagliari = new Ruota(1);
        /// <summary>
        /// All twenty month indexes and all seven weekdays, so passing these lists filters nothing
        /// out.
        /// </summary>
        private static readonly List<int> TuttiGliIndici = Enumerable.Range(1, 20).ToList();
        private static readonly List<DayOfWeek> TuttiIGiorni = Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().ToList();

        private readonly Engine20 _engine = new Engine20(Aiuto.CaricaArchivio());

        [Fact]
        public void CalcolaStatisticheConIFiltri()
        {
            _engine.CalcolaStatistiche(0, 5, null, null, null);
            // On Bari, number 1 comes out in four of the six draws.
            Assert.Equal(4, _engine.Statistica.LeggiStatisticaRuota(Bari).statisticaNumeriRuota["1"].frequenza);
            // su tutte le ruote un'estrazione conta una volta sola
            Assert.Equal(6, _engine.Statistica.LeggiStatisticaTutteLeRuote().statisticaNumeriRuota["1"].frequenza);

            // solo i martedì: estrazioni 0 e 5
            _engine.CalcolaStatistiche(0, 5, new List<Ruota> { Bari }, null, new List<DayOfWeek> { DayOfWeek.Tuesday });
            StatisticaNumeroRuota due = _engine.Statistica.LeggiStatisticaRuota(Bari).statisticaNumeriRuota["2"];
            Assert.Equal(1, due.frequenza);
            // Only draws 0 and 5 count here. A frequency of 1 with a current delay of 1 means 2
            // came out at draw 0 and missed draw 5.
            Assert.Equal(1, due.ritAttuale);
            // A wheel left out of the list gets no statistics at all, so the lookup gives null.
            Assert.Null(_engine.Statistica.LeggiStatisticaRuota(Cagliari));

            // solo le prime del mese: estrazioni 0 e 3
            _engine.CalcolaStatistiche(0, 5, new List<Ruota> { Bari }, new List<int> { 1 }, null);
            StatisticaNumeroRuota tre = _engine.Statistica.LeggiStatisticaRuota(Bari).statisticaNumeriRuota["3"];
            Assert.Equal(1, tre.frequenza);
            // Over draws 0 and 3, number 3 comes out once and misses once, so its maximum delay is
            // 1.
            Assert.Equal(1, tre.ritMassimo);
        }

        [Fact]
        public void CalcolaStatisticheExtSulleCombinazioni()
        {
            // Combinations are keyed by their dash form, so "1-2" and "90" are read back like
            // single numbers.
            List<Numeri> combinazioni = new List<Numeri> { new Numeri("1-2"), new Numeri("90") };

            _engine.CalcolaStatisticheExt(0, 5, new List<Ruota> { Bari, Cagliari }, null, null, combinazioni);

            StatisticaRuota bari = _engine.Statistica.LeggiStatisticaRuota(Bari);
            Assert.Equal(2, bari.statisticaNumeriRuota["1-2"].frequenza);
            Assert.Equal(2, bari.statisticaNumeriRuota["1-2"].ritMassimo);
            // su tutte le ruote il ritardo cresce per ogni ruota mancata
            StatisticaNumeroRuota tutte = _engine.Statistica.LeggiStatisticaTutteLeRuote().statisticaNumeriRuota["1-2"];
            // Four hits over two wheels and six draws. The delay counts wheel by wheel, so the
            // maximum across all wheels reaches 4 while Bari alone reaches 2.
            Assert.Equal(4, tutte.frequenza);
            Assert.Equal(4, tutte.ritMassimo);
            Assert.Equal(2, tutte.ritAttuale);
            // The six entries add up to the six draws, and the next test reads the same values, so
            // the given combinations do not change this histogram.
            Assert.Equal(new[] { 0, 2, 1, 2, 0, 1 }, _engine.Statistica.LeggiStatisticaEstrattiRuota(Bari).ctaMassima);
            Assert.Equal(3, bari.statisticaPosizioni[1].occorrenzeNumeroPerPosizione[1]);
            Assert.Equal(6, bari.statisticaPosizioni[1].ritardoStoricoNumeroPerPosizione[50]);
        }

        [Fact]
        public void CalcolaStatisticheNumericheContaGliIstogrammi()
        {
            _engine.CalcolaStatisticheNumeriche(0, 5, new List<Ruota> { Bari, Cagliari }, TuttiGliIndici, TuttiIGiorni);

            StatisticaEstrattiRuota bari = _engine.Statistica.LeggiStatisticaEstrattiRuota(Bari);
            // Bari's entries here and Cagliari's add up to the all-wheels totals read below, whose
            // sum is 12, one for each wheel and draw.
            Assert.Equal(new[] { 0, 2, 1, 2, 0, 1 }, bari.ctaMassima);
            // pari and dispari also add up to 6 each, one count per draw.
            Assert.Equal(new[] { 1, 0, 1, 2, 2, 0 }, bari.pari);
            Assert.Equal(new[] { 0, 2, 2, 1, 0, 1 }, bari.dispari);
            // tutte le ruote sommano le estrazioni di ogni ruota
            Assert.Equal(new[] { 0, 4, 1, 3, 0, 4 }, _engine.Statistica.LeggiStatisticaEstrattiRuota(new Ruota(Consts.INDICE_RUOTA_TUTTE)).ctaMassima);
        }

        [Fact]
        public void CalcolaUsciteConLePosizioni()
        {
            List<Sortita> uscite = _engine.CalcolaUscite(0, 5, new List<Ruota> { Bari, Cagliari }, TuttiGliIndici, TuttiIGiorni, new Numeri(new List<int> { 2, 1 }));

            // The matches are listed in draw order. Draw 2 has no 1 on Bari, as ArchivioTest
            // shows, so that match comes from Cagliari.
            Assert.Equal(new[] { 0, 2, 3, 4 }, uscite.Select(s => s.IdxEstrazione));
            Sortita ultima = uscite.Last();
            Assert.Equal(1, ultima.IdxRuota);
            Assert.Equal(new List<int> { 4, 3 }, ultima.Posizioni);
            // The numbers were given as 2, 1 but the match reports them as 1-2.
            Assert.Equal("1-2", ultima.Numeri.Key);
            Assert.Equal(2, ultima.IndiceNelMese);
            // Draw 4 is the second draw of February, held on 3 February.
            Assert.Equal(new DateTime(2024, 2, 3), ultima.Data);
        }

        [Fact]
        public void ValutaPrevisioneColpoPerColpo()
        {
            Engine20.EsitoValutazionePrevisione esito = _engine.ValutaPrevisione(0, 3, new Numeri(new List<int> { 1, 2 }), new List<Ruota> { Bari }, false, -1, new List<int> { 1 }, new List<int> { 1, 2 });

            // Colpi counts shots from the start of the evaluation, and two ambate can fall on the
            // same shot.
            Assert.Equal(new[] { 1, 2, 3, 3 }, esito.ambate.Select(s => s.Colpi));
            // l'ambata è determinata quando esce in una delle posizioni giocate
            Assert.Equal(new[] { true, false, true, false }, esito.ambate.Select(s => s.EDeterminata));
            Assert.Equal(3, Assert.Single(esito.ambi).IdxEstrazione);
            // The first ambata already wins, so the first winning shot is 1.
            Assert.Equal(1, esito.primoColpoVincente);
            Assert.True(esito.EVincente);

            // With true and null lists, the result shrinks to one ambata and no ambi.
            esito = _engine.ValutaPrevisione(0, 3, new Numeri(new List<int> { 1, 2 }), new List<Ruota> { Bari }, true, -1, null, null);
            Assert.Single(esito.ambate);
            Assert.Empty(esito.ambi);
        }

        [Fact]
        public void ValutaPrevisioneContaGliAmbetti()
        {
            // l'ambo 1-3 non esce, ma il suo ambetto 1-2 sì
            Engine20.EsitoValutazionePrevisione esito = _engine.ValutaPrevisione(2, 1, new Numeri(new List<int> { 1, 3 }), new List<Ruota> { Bari }, false, -1, null, new List<int> { 2 });

            Assert.Equal("1-2", Assert.Single(esito.ambetti).Numeri.Key);
            Assert.Equal(1, esito.primoColpoVincente);
            // An ambetto alone sets the first winning shot but leaves EVincente false.
            Assert.False(esito.EVincente);
        }
    }
}
