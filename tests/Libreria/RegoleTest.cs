/*
 * Checks the library's number rules through worked examples: keys and positions of a Numeri set,
 * parity and the CtaMax count, wheel lookup by code or index, combination generation with an
 * optional filter, modulo-90 arithmetic, text descriptions, the figure catalogue and the zodiac
 * table. Every fact builds its own inputs. The only helper is a filter that keeps even-sum
 * combinations.
 */
using System.Collections.Generic;
using System.Linq;
using LottoLibraryDL;
using Xunit;

namespace Tests.Libreria
{
    /// <summary>
    /// Regole sui numeri, combinazioni, descrizioni e cataloghi
    /// </summary>
    public class RegoleTest
    {
        [Fact]
        public void ChiaveDeiNumeriERilettura()
        {
            Numeri numeri = new Numeri(new List<int> { 19, 1, 10 });
            // Key sorts ascending and joins with "-", so the set can be rebuilt from it in sorted
            // order, as the parse below shows. A single number has no separator.
            Assert.Equal("1-10-19", numeri.Key);
            // l'ordine dato resta: le posizioni contano
            Assert.Equal(new List<int> { 19, 1, 10 }, numeri.Elementi);
            // GetPosizione is 1-based on the given order and returns 0 for a number that is not
            // present.
            Assert.Equal(2, numeri.GetPosizione(1));
            Assert.Equal(0, numeri.GetPosizione(5));
            Assert.Equal(new List<int> { 1, 10, 19 }, new Numeri(numeri.Key).Elementi);
            Assert.Equal("7", new Numeri("7").Key);
        }

        [Fact]
        public void CadenzaMassimaPariEDispari()
        {
            Numeri numeri = new Numeri(new List<int> { 21, 3, 20, 5, 4 });
            // GetCtaMax is expected to give 3 for this five-number set, 1 for a single number and
            // 0 for an empty one. The evens are 20 and 4; the odds are 21, 3 and 5.
            Assert.Equal(3, numeri.GetCtaMax());
            Assert.Equal(2, numeri.GetQtaPari());
            Assert.Equal(3, numeri.GetQtaDispari());
            Assert.Equal(1, new Numeri("7").GetCtaMax());
            Assert.Equal(0, new Numeri().GetCtaMax());
        }

        [Fact]
        public void RuotaDallaSigla()
        {
            Ruota roma = new Ruota("RM");
            // "RM" maps to index 7, whose long name is "Roma"; index 10 maps back to "RN".
            Assert.Equal(7, roma.Indice);
            Assert.Equal("Roma", roma.ToString());
            Assert.Equal("RN", new Ruota(10).DescrizioneCorta);
            Assert.Equal(Consts.Ruote, Consts.DictRuote.Select(r => r.Descrizione));
        }

        [Fact]
        public void CombinazioniConESenzaFiltro()
        {
            Numeri numeri = new Numeri(new List<int> { 1, 2, 3, 4, 5 });
            // The counts follow C(5, k): 5, 10, 10, 5, 1, then 0 once k exceeds the set size. The
            // first pair comes out in ascending order.
            Assert.Equal(new[] { 5, 10, 10, 5, 1, 0 }, Enumerable.Range(1, 6).Select(k => utility.GetCombinazioniInt(numeri, k, null).Count));
            Assert.Equal("1-2", utility.GetCombinazioniInt(numeri, 2, null).First().Key);

            FiltroSommaPari filtro = new FiltroSommaPari();
            List<Numeri> ambi = utility.GetCombinazioniInt(numeri, 2, filtro);
            // The filter keeps combinations for which Soddisfa is true and records the rest in
            // Filtrate: of the 10 pairs, 4 have an even sum and the other 6 are recorded.
            Assert.Equal(new[] { "1-3", "1-5", "2-4", "3-5" }, ambi.Select(n => n.Key));
            Assert.Equal(6, filtro.Filtrate.Count);
            // ogni chiamata riparte con una lista di scarti nuova
            utility.GetCombinazioniInt(numeri, 1, filtro);
            // For single numbers, the odd ones 1, 3 and 5 are the rejects.
            Assert.Equal(new[] { "1", "3", "5" }, filtro.Filtrate.Select(n => n.Key));
        }

        [Fact]
        public void RegoleDeiNumeri()
        {
            // Worked values: 47 gives 74, 10 gives 1, 22 and 29 map to each other, and 5 gives 50.
            Assert.Equal(new[] { 74, 1, 29, 22, 50 }, new[] { 47, 10, 22, 29, 5 }.Select(utility.GetVertibile));
            // The diametral number adds 45 within 1..90: 10 gives 55, and 90 gives 45.
            Assert.Equal(new[] { 55, 45 }, new[] { 10, 90 }.Select(utility.GetDiametrale));
            Assert.Equal(new[] { 17, 11, 8, 2, 90, 5 }, new[] { 12, 16, 3, 7, 5, 90 }.Select(utility.GetDiametraleDecina));
            // The cyclometric distance takes the shorter way round the 90 numbers: forward from 5
            // to 88 is 83, so the way back is 90 - 83 = 7. GetDistanza keeps the plain 83.
            Assert.Equal(7, utility.GetDistanzaCiclometrica(5, 88));
            Assert.Equal(83, utility.GetDistanza(5, 88));
            Assert.Equal(new[] { 2, 9, 0 }, new[] { 47, 90, 91 }.Select(utility.GetFigura));
            // Results stay in 1..90: 60 + 50 = 110 gives 20, and 90 + 90 = 180 gives 90 rather
            // than 0.
            Assert.Equal(20, utility.SommaNovanta(60, 50));
            Assert.Equal(90, utility.SommaNovanta(90, 90));
            // 10 and 80 give 70 as a plain difference and 20 cyclometrically, which is 90 - 70.
            Assert.Equal(70, utility.DifferenzaNovanta(10, 80));
            Assert.Equal(20, utility.DifferenzaNovantaCiclometrica(10, 80));
        }

        [Fact]
        public void Descrizioni()
        {
            // Indices 0..10 give the short wheel names; 11 lies beyond them and gives an empty
            // string.
            Assert.Equal(Consts.RuoteBreve, Enumerable.Range(0, 11).Select(utility.GetRuotaDescrFromIdx));
            Assert.Equal("", utility.GetRuotaDescrFromIdx(11));
            Assert.Equal("Ambo", utility.DescrSortitaFromCount(2, false, true));
            Assert.Equal("terni", utility.DescrSortitaFromCount(3, true, false));
            // Three numbers make a Terno; an empty set falls to Ambata.
            Assert.Equal(TipoSortita.Terno, utility.GetTipoSortita(new Numeri("1-2-3")));
            Assert.Equal(TipoSortita.Ambata, utility.GetTipoSortita(new Numeri()));
        }

        [Fact]
        public void CatalogoDelleFigure()
        {
            List<Figura> figure = new Figure().ListaFigure;

            // The catalogue holds 178 figures, starting with "Pentagono 1" and ending with a
            // ten-number figure, and every number lies within 1..90.
            Assert.Equal(178, figure.Count);
            Assert.Equal("Pentagono 1", figure[0].ToString());
            Assert.Equal("1-19-37-55-73", figure[0].Numeri.Key);
            Assert.Equal("8-10-12-34-36-55-57-79-81-83", figure.Last().Numeri.Key);
            Assert.All(figure, f => Assert.All(f.Numeri.Elementi, n => Assert.InRange(n, 1, 90)));
        }

        [Fact]
        public void SegniDelloZodiaco()
        {
            // Signs are indexed 0..11 starting from Ariete; index 12 returns null.
            Assert.Equal("Ariete", Zodiaco.Segno(0).Nome);
            Assert.Equal(new System.DateTime(2000, 3, 20), Zodiaco.Segno(11).Al);
            Assert.Null(Zodiaco.Segno(12));
        }

        private class FiltroSommaPari : FiltroSistema
        {
            /// <summary>
            /// Returning true keeps the combination; returning false sends it to Filtrate.
            /// </summary>
            public override bool Soddisfa(Numeri numeri)
            {
                return numeri.Elementi.Sum() % 2 == 0;
            }
        }
    }
}
