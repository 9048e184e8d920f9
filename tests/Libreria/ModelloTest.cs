/*
 * Exercises the library's model classes through xUnit facts, each built from fresh objects with no
 * shared state: a wheel draw's lookups and sums, the per-date collection of wheel draws, copying
 * of statistics and triplets, and derived totals. The expected values in the asserts are the
 * worked examples of the behaviour each member must keep.
 */
using System.Collections.Generic;
using LottoLibraryDL;
using Xunit;

namespace Tests.Libreria
{
    /// <summary>
    /// Estrazioni di una ruota e di una data, e le classi di risultato
    /// </summary>
    public class ModelloTest
    {
        [Fact]
        public void AiutiDellEstrazioneSuRuota()
        {
            // The wheel given as index 3 shows up in Key as the two-digit "03;". ListaNumeriString
            // pads each number to two digits in the same way and joins them with semicolons.
            EstrazioneRuota estrazione = new EstrazioneRuota(3);
            estrazione.Numeri = new Numeri(new List<int> { 40, 7, 85, 12, 3 });
            List<int> posizioni;

            Assert.True(estrazione.ContainsAll(new Numeri("7-85")));
            // Positions are 1-based and come back in the order of the query, not of the draw: 3
            // sits fifth and 7 second, so the result is {5, 2}.
            Assert.True(estrazione.ContainsAllGetPosizioni(new Numeri(new List<int> { 3, 7 }), out posizioni));
            Assert.Equal(new List<int> { 5, 2 }, posizioni);
            // With positions restricted to first and second, 7 (second) matches but 85 is third,
            // so the whole check fails.
            Assert.False(estrazione.ContainsAll(new Numeri("7-85"), new List<int> { 1, 2 }));
            Assert.Equal(3, estrazione.GetPosizione(85));
            Assert.True(estrazione.ContainsAtLeastOne(new Numeri("1-2-3")));
            // Only positions 1 and 3 count: 85 (third) and 40 (first) pass, 12 (fourth) is
            // dropped, and the result keeps query order.
            Assert.Equal(new List<int> { 85, 40 }, estrazione.QualiContiene(new Numeri(new List<int> { 85, 40, 12 }), new List<int> { 1, 3 }).Elementi);
            Assert.Equal("40;07;85;12;03", estrazione.ListaNumeriString);
            Assert.Equal("03;", estrazione.Key);

            EstrazioneRuota altra = new EstrazioneRuota("BA");
            // Sums run over every pair, with this draw's numbers outer and the other's inner,
            // reduced into 1..90: 85+50 = 135 gives 45, and 12+83 = 95 gives 5.
            altra.Numeri = new Numeri(new List<int> { 50, 83 });
            // 40+50 = 90, 40+83 = 33, 7+83 = 90: ogni somma una volta sola
            Assert.Equal(new List<int> { 90, 33, 57, 45, 78, 62, 5, 53, 86 }, estrazione.SommaRuota(altra).Elementi);
        }

        [Fact]
        public void EstrazioneDellaDataPerRuota()
        {
            EstrazioneData data = new EstrazioneData();
            EstrazioneRuota napoli = new EstrazioneRuota("NA");
            data.EstrazioniRuota.Add(napoli);

            // "NA" resolves to wheel index 5, so a lookup by index or by a Ruota built from 5
            // returns the same instance. Index 0 has no draw in the list, so its lookup gives
            // null.
            Assert.Same(napoli, data.GetEstrazione(5));
            Assert.Same(napoli, data.GetEstrazione(new Ruota(5)));
            Assert.Null(data.GetEstrazione(0));
        }

        [Fact]
        public void CloneDellaStatistica()
        {
            Statistica statistica = new Statistica();
            statistica.Chiave = "1-2";
            statistica.MesiCoperti = 6;
            statistica.MesiEsaminati = 12;
            statistica.DatoUtilizzato = true;
            Sortita sortita = new Sortita();
            sortita.Numeri.Elementi.Add(1);
            sortita.Posizioni.Add(4);
            statistica.Sortite.Add(sortita);

            // Clone copies the scalar fields but gives the copy its own Sortita objects, so adding
            // to the copy leaves the original with key "1" and positions {4}. DatoUtilizzato is
            // not carried over and comes back false.
            Statistica copia = statistica.Clone();
            copia.Sortite[0].Numeri.Elementi.Add(2);
            copia.Sortite[0].Posizioni.Add(5);

            Assert.Equal("1-2", copia.Chiave);
            Assert.Equal(6, copia.MesiCoperti);
            Assert.False(copia.DatoUtilizzato);
            Assert.Equal("1", sortita.Numeri.Key);
            Assert.Equal(new List<int> { 4 }, sortita.Posizioni);
        }

        [Fact]
        public void PercentualeDiSuccessoSuiMesiConVincite()
        {
            Statistica statistica = new Statistica();
            statistica.MesiCoperti = 6;
            statistica.MesiCopertiCinquina = 1;
            statistica.MesiEsaminati = 12;

            // 6 covered months out of 12 examined give 50; the five-number count set to 1 does not
            // change the figure here.
            Assert.Equal(50, statistica.PercentualeSuccesso);
        }

        [Fact]
        public void CopiaDellaTerzina()
        {
            Terzina terzina = new Terzina();
            terzina.Nome = "T";
            terzina.Somma2 = 30;
            terzina.Idx = 4;
            terzina.Numeri.Elementi.Add(9);

            // The copy constructor takes Nome and Somma2 and gives the copy its own Numeri list,
            // but it does not take Idx, which stays 0.
            Terzina copia = new Terzina(terzina);
            copia.Numeri.Elementi.Add(10);

            Assert.Equal("T", copia.Nome);
            Assert.Equal(30, copia.Somma2);
            Assert.Equal(0, copia.Idx);
            Assert.Equal("9", terzina.Numeri.Key);
        }

        [Fact]
        public void TotaleVinciteERitardoPesato()
        {
            VincitaPerRuota vincite = new VincitaPerRuota();
            vincite.Ambi = 2;
            vincite.Terni = 1;
            // VinciteTotali adds the counts: 2 ambi + 1 terno = 3.
            Assert.Equal(3, vincite.VinciteTotali);

            DatoAnalisi dato = new DatoAnalisi();
            dato.RitardoMassimo = 45;
            dato.RitardoAttuale = 120;
            // A maximum delay of 45 and a current delay of 120 are expected to give 75, their
            // difference.
            Assert.Equal(75, dato.RitardoPesato);
        }
    }
}
