/*
 * Checks ArchivioEstrazioni against the six-draw test archive. The tests cover loading and saving
 * in the plain format and in the new one headed by the draw count, the index within the month,
 * files out of date order, progress messages, adding draws in date order, lookups and
 * AlteraArchivio. Each test builds its own archive, and any file it writes goes to a temporary
 * path that it deletes at the end. NuovaEstrazione makes one-wheel draws for the insertion tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using LottoLibraryDL;
using Xunit;

namespace Tests.Libreria
{
    public class ArchivioTest
    {
        [Fact]
        public void CaricaESalvaNeiDueFormati()
        {
            ArchivioEstrazioni archivio = Aiuto.CaricaArchivio();
            Assert.Equal(6, archivio.NumeroEstrazioni);
            // The draw index comes first, then the wheel index: draw 2 on Bari. The numbers keep
            // their drawn order, with 90 first.
            Assert.Equal(new List<int> { 90, 2, 11, 12, 13 }, archivio.GetEstrazioneDelSullaRuotaDi(2, 0).Numeri.Elementi);

            string file = Path.GetTempFileName();
            ArchivioEstrazioni copia = new ArchivioEstrazioni(file, true);
            copia.Estrazioni = archivio.Estrazioni;
            copia.SalvaArchivio(null);
            // Saving in the plain format must give back the test file line for line.
            Assert.Equal(File.ReadAllLines(Aiuto.Dati("archivio.txt")), File.ReadAllLines(file));

            copia.SalvaArchivioNuovo(null);
            // The new format opens with the number of draws on a line of its own.
            Assert.Equal("6", File.ReadLines(file).First());
            ArchivioEstrazioni riletto = new ArchivioEstrazioni(file, false);
            riletto.CaricaArchivioNuovo(null);
            Assert.Equal(6, riletto.NumeroEstrazioni);
            Assert.Equal("Cagliari", riletto.GetEstrazioneDelSullaRuotaDi(4, 1).Ruota.Descrizione);
            // Key joins the numbers of the wheel with dashes.
            Assert.Equal("1-2-3-89-90", riletto.GetEstrazioneDelSullaRuotaDi(4, 1).Numeri.Key);
            File.Delete(file);
        }

        [Fact]
        public void IndiceNelMeseEUltimaDelMese()
        {
            ArchivioEstrazioni archivio = Aiuto.CaricaArchivio();
            Assert.Equal(new[] { 1, 2, 3, 1, 2, 3 }, archivio.Estrazioni.Values.Select(e => e.IndiceNelMese));
            // l'ultima di gennaio è segnata, l'ultima dell'archivio no
            Assert.Equal(new[] { false, false, true, false, false, false }, archivio.Estrazioni.Values.Select(e => e.UltimaDelMese));
        }

        [Fact]
        public void UnFileFuoriOrdineSiCaricaInOrdineDiData()
        {
            string disordinato = Aiuto.Dati("archivio_disordinato.txt");
            string file = Path.GetTempFileName();
            // The new loader needs the count header, so the copy puts 3 in front of the same
            // lines, and both loaders must then agree.
            File.WriteAllLines(file, new[] { "3" }.Concat(File.ReadAllLines(disordinato)));
            ArchivioEstrazioni senzaIntestazione = new ArchivioEstrazioni(disordinato, false);
            senzaIntestazione.CaricaArchivio(null);
            ArchivioEstrazioni conIntestazione = new ArchivioEstrazioni(file, false);
            conIntestazione.CaricaArchivioNuovo(null);

            foreach (ArchivioEstrazioni archivio in new[] { senzaIntestazione, conIntestazione })
            {
                // Whatever the order of the lines in the file, Idx follows date order and the days
                // come out as 2, 5 and 7.
                Assert.Equal(new[] { 0, 1, 2 }, Enumerable.Range(0, 3).Select(i => archivio.Estrazione(i).Idx));
                Assert.Equal(new[] { 2, 5, 7 }, Enumerable.Range(0, 3).Select(i => archivio.Estrazione(i).Data.Day));
                Assert.Equal("2-4-6-8-10", archivio.GetEstrazioneDelSullaRuotaDi(0, 0).Numeri.Key);
            }
            File.Delete(file);
        }

        [Fact]
        public void IlCaricamentoSegnalaLAvanzamento()
        {
            string file = Path.GetTempFileName();
            DateTime inizio = new DateTime(2020, 1, 4);
            // Builds 120 weekly draws on Bari only, one line each, with the date in yyyy/MM/dd and
            // tab-separated fields.
            File.WriteAllLines(file, Enumerable.Range(0, 120).Select(i => inizio.AddDays(7 * i).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "\tBA\t1\t2\t3\t4\t5"));
            List<string> messaggi = new List<string>();

            // The callback keeps only the message and ignores the percentage.
            new ArchivioEstrazioni(file, false).CaricaArchivio((messaggio, percentuale) => messaggi.Add(messaggio));

            // la centesima riga apre una nuova estrazione
            Assert.EndsWith("ruota Bari", Assert.Single(messaggi));
            File.Delete(file);
        }

        [Fact]
        public void AggiungeInOrdineDiDataECercaLeEstrazioni()
        {
            ArchivioEstrazioni archivio = Aiuto.CaricaArchivio();
            EstrazioneData nuova = NuovaEstrazione(new DateTime(2024, 1, 12));

            archivio.AggiungiEstrazione(nuova);

            Assert.Equal(7, archivio.NumeroEstrazioni);
            // 12 January falls between draws 1 and 2 of the test archive, so the new draw takes
            // index 2 and every later draw moves up by one.
            Assert.Same(nuova, archivio.Estrazione(2));
            Assert.Same(nuova, archivio.GetEstrazioneDiIndice(2));
            Assert.Same(nuova, archivio.GetEstrazioneDel(new DateTime(2024, 1, 12)));
            // An index past the end gives null rather than an exception.
            Assert.Null(archivio.GetEstrazioneDiIndice(99));
            Assert.Equal("7-8-9-10-11", archivio.GetEstrazioneDelSullaRuotaDi(2, 7).Numeri.Key);
            // Draw 2 now holds only the RM wheel, so asking it for wheel 0 gives null.
            Assert.Null(archivio.GetEstrazioneDelSullaRuotaDi(2, 0));
            // la data più vicina è la prima estrazione in quella data o dopo
            Assert.Equal(3, archivio.FindNearestIdx(new DateTime(2024, 1, 12, 20, 0, 0)));
            // A date after the last draw gives the last index, which is 6 for seven draws.
            Assert.Equal(6, archivio.FindNearestIdx(new DateTime(2025, 1, 1)));
        }

        [Fact]
        public void AggiungiEstrazioneTieneLOrdineEGliIndici()
        {
            // The file is neither read nor written here; the archive starts empty, since the three
            // draws added below end up as its only ones.
            ArchivioEstrazioni archivio = new ArchivioEstrazioni("nuovo.txt", true);
            EstrazioneData prima = NuovaEstrazione(new DateTime(2024, 3, 5));
            EstrazioneData stessaData = NuovaEstrazione(new DateTime(2024, 3, 5));
            EstrazioneData ultima = NuovaEstrazione(new DateTime(2024, 3, 9));

            archivio.AggiungiEstrazione(prima);
            archivio.AggiungiEstrazione(ultima);
            archivio.AggiungiEstrazione(stessaData);

            // a parità di data la nuova va prima della presente, che resta
            Assert.Equal(new[] { stessaData, prima, ultima }, archivio.Estrazioni.Values);
            // After every insertion the dictionary keys and each draw's Idx are numbered again
            // from 0.
            Assert.Equal(new[] { 0, 1, 2 }, archivio.Estrazioni.Keys);
            Assert.Equal(new[] { 0, 1, 2 }, archivio.Estrazioni.Values.Select(e => e.Idx));
        }

        [Fact]
        public void AlteraArchivioScambiaLeEstrazioniDelleRuote()
        {
            ArchivioEstrazioni archivio = Aiuto.CaricaArchivio();
            List<string> prima = Chiavi(archivio);

            archivio.AlteraArchivio();

            List<string> dopo = Chiavi(archivio);
            // Same keys in a different order: whole number sets move between places, but none of
            // them is changed.
            Assert.NotEqual(prima, dopo);
            Assert.Equal(prima.OrderBy(k => k), dopo.OrderBy(k => k));
        }

        private static List<string> Chiavi(ArchivioEstrazioni archivio)
        {
            // Flattens every wheel of every draw in order, so moving any set changes the list.
            return archivio.Estrazioni.Values.SelectMany(e => e.EstrazioniRuota).Select(r => r.Numeri.Key).ToList();
        }

        private static EstrazioneData NuovaEstrazione(DateTime data)
        {
            // Each call builds a new object, so Assert.Same can tell apart draws that share a
            // date.
            EstrazioneData estrazione = new EstrazioneData();
            estrazione.Data = data;
            EstrazioneRuota roma = new EstrazioneRuota("RM");
            roma.Numeri = new Numeri(new List<int> { 7, 8, 9, 10, 11 });
            estrazione.EstrazioniRuota.Add(roma);
            return estrazione;
        }
    }
}
