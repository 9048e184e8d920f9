/*
 * Gathers lottery number helpers used across the library. GetCombinazioniInt picks a size-specific
 * generator that enumerates every subset of that size in input order. The generator keeps the
 * subsets the optional FiltroSistema accepts and leaves the rejects in the filter's Filtrate list,
 * which each run replaces. The other utility methods are pure calculations on numbers from 1 to 90
 * (wrap-around sums and distances, diametral and vertible counterparts, figura and ambetti), plus
 * lookups from index or count to wheel codes and win names. Zodiaco builds its twelve signs once
 * in a static constructor and serves them by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LottoLibraryDL;
using System.Data.SqlClient;

namespace LottoLibraryDL
{
    public static class utility
    {
        /// <summary>
        /// combinazioni is the size of each subset; any value outside 1..5 returns an empty list
        /// and leaves filtro, including its Filtrate list, untouched.
        /// </summary>
        public static List<Numeri> GetCombinazioniInt(Numeri numeri, int combinazioni, FiltroSistema filtro)
        {
            List<Numeri> combinazioniNum = new List<Numeri>();
            switch (combinazioni)
            {
                case 1:
                    {
                        combinazioniNum = GetCombinazioniInt_1(numeri, filtro);
                        break;
                    }
                case 2:
                    {
                        combinazioniNum = GetCombinazioniInt_2(numeri, filtro);
                        break;
                    }
                case 3:
                    {
                        combinazioniNum = GetCombinazioniInt_3(numeri, filtro);
                        break;
                    }
                case 4:
                    {
                        combinazioniNum = GetCombinazioniInt_4(numeri, filtro);
                        break;
                    }
                case 5:
                    {
                        combinazioniNum = GetCombinazioniInt_5(numeri, filtro);
                        break;
                    }
            }
            // A new list is returned on every call; the input Numeri is only read, never changed.
            return combinazioniNum;
        }

        /// <summary>
        /// Wraps each input element in its own one-element Numeri, in input order; a number
        /// repeated in the input yields repeated singles.
        /// </summary>
        public static List<Numeri> GetCombinazioniInt_1(Numeri numeri, FiltroSistema filtro)
        {
            List<Numeri> combinazioniNum = new List<Numeri>();
            // Filtrate is replaced at the start of every call, so it holds only the rejects of the
            // latest generation and must be read before the same filter is used again.
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();
            foreach (int num in numeri.Elementi)
            {
                Numeri numeri_ = new Numeri();
                numeri_.Elementi.Add(num);
                // Without a filter every candidate is kept; with one, each candidate goes to
                // exactly one of the result and filtro.Filtrate, depending on Soddisfa.
                if (filtro == null)
                    combinazioniNum.Add(numeri_);
                else
                {
                    if (filtro.Soddisfa(numeri_))
                        combinazioniNum.Add(numeri_);
                    else
                        filtro.Filtrate.Add(numeri_);
                }
            }
            return combinazioniNum;
        }

        /// <summary>
        /// Loop indices start at 1 and each inner loop starts one past the outer, so every
        /// unordered pair appears once with its elements in input order: [3,7,9] gives (3,7),
        /// (3,9), (7,9). n numbers give n(n-1)/2 pairs; fewer than two give an empty list.
        /// </summary>
        public static List<Numeri> GetCombinazioniInt_2(Numeri numeri, FiltroSistema filtro)
        {
            List<Numeri> combinazioniNum = new List<Numeri>();
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();
            for (int numIdx1 = 1; numIdx1 <= numeri.Elementi.Count; numIdx1++)
            {
                for (int numIdx2 = (numIdx1 + 1); numIdx2 <= numeri.Elementi.Count; numIdx2++)
                {
                    Numeri numeri_ = new Numeri();
                    // Subtracting 1 turns the 1-based loop index into the 0-based list index.
                    numeri_.Elementi.Add(numeri.Elementi[numIdx1 - 1]);
                    numeri_.Elementi.Add(numeri.Elementi[numIdx2 - 1]);
                    if (filtro == null)
                        combinazioniNum.Add(numeri_);
                    else
                    {
                        // Soddisfa is called once per pair, and every rejected pair is kept in
                        // filtro.Filtrate, so after the call the filter holds exactly the pairs
                        // not returned.
                        if (filtro.Soddisfa(numeri_))
                            combinazioniNum.Add(numeri_);
                        else
                            filtro.Filtrate.Add(numeri_);
                    }
                }
            }
            return combinazioniNum;
        }

        /// <summary>
        /// Same scheme as for pairs, with a third nested index, yielding n(n-1)(n-2)/6 triples in
        /// index order: 5 numbers give 10 and 6 give 20.
        /// </summary>
        public static List<Numeri> GetCombinazioniInt_3(Numeri numeri, FiltroSistema filtro)
        {
            List<Numeri> combinazioniNum = new List<Numeri>();
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();
            for (int numIdx1 = 1; numIdx1 <= numeri.Elementi.Count; numIdx1++)
            {
                for (int numIdx2 = (numIdx1 + 1); numIdx2 <= numeri.Elementi.Count; numIdx2++)
                {
                    for (int numIdx3 = (numIdx2 + 1); numIdx3 <= numeri.Elementi.Count; numIdx3++)
                    {
                        Numeri numeri_ = new Numeri();
                        numeri_.Elementi.Add(numeri.Elementi[numIdx1 - 1]);
                        numeri_.Elementi.Add(numeri.Elementi[numIdx2 - 1]);
                        numeri_.Elementi.Add(numeri.Elementi[numIdx3 - 1]);
                        if (filtro == null)
                            combinazioniNum.Add(numeri_);
                        else
                        {
                            if (filtro.Soddisfa(numeri_))
                                combinazioniNum.Add(numeri_);
                            else
                                filtro.Filtrate.Add(numeri_);
                        }
                    }
                }
            }
            return combinazioniNum;
        }

        /// <summary>
        /// Four nested indices yield one candidate per 4-element subset: 6 numbers give 15 and 10
        /// give 210.
        /// </summary>
        public static List<Numeri> GetCombinazioniInt_4(Numeri numeri, FiltroSistema filtro)
        {
            List<Numeri> combinazioniNum = new List<Numeri>();
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();
            for (int numIdx1 = 1; numIdx1 <= numeri.Elementi.Count; numIdx1++)
            {
                for (int numIdx2 = (numIdx1 + 1); numIdx2 <= numeri.Elementi.Count; numIdx2++)
                {
                    for (int numIdx3 = (numIdx2 + 1); numIdx3 <= numeri.Elementi.Count; numIdx3++)
                    {
                        for (int numIdx4 = (numIdx3 + 1); numIdx4 <= numeri.Elementi.Count; numIdx4++)
                        {
                            Numeri numeri_ = new Numeri();
                            numeri_.Elementi.Add(numeri.Elementi[numIdx1 - 1]);
                            numeri_.Elementi.Add(numeri.Elementi[numIdx2 - 1]);
                            numeri_.Elementi.Add(numeri.Elementi[numIdx3 - 1]);
                            numeri_.Elementi.Add(numeri.Elementi[numIdx4 - 1]);
                            if (filtro == null)
                                combinazioniNum.Add(numeri_);
                            else
                            {
                                if (filtro.Soddisfa(numeri_))
                                    combinazioniNum.Add(numeri_);
                                else
                                    filtro.Filtrate.Add(numeri_);
                            }
                        }
                    }
                }
            }
            return combinazioniNum;
        }

        /// <summary>
        /// Five nested indices yield one candidate per 5-element subset: 6 numbers give 6, and all
        /// 90 numbers give 43,949,268, each built as a Numeri object before the list is returned.
        /// </summary>
        public static List<Numeri> GetCombinazioniInt_5(Numeri numeri, FiltroSistema filtro)
        {
            List<Numeri> combinazioniNum = new List<Numeri>();
            // Each generator resets Filtrate itself, so calling this method directly behaves the
            // same as going through GetCombinazioniInt with 5.
            if (filtro != null)
                filtro.Filtrate = new List<Numeri>();
            for (int numIdx1 = 1; numIdx1 <= numeri.Elementi.Count; numIdx1++)
            {
                for (int numIdx2 = (numIdx1 + 1); numIdx2 <= numeri.Elementi.Count; numIdx2++)
                {
                    for (int numIdx3 = (numIdx2 + 1); numIdx3 <= numeri.Elementi.Count; numIdx3++)
                    {
                        for (int numIdx4 = (numIdx3 + 1); numIdx4 <= numeri.Elementi.Count; numIdx4++)
                        {
                            for (int numIdx5 = (numIdx4 + 1); numIdx5 <= numeri.Elementi.Count; numIdx5++)
                            {
                                Numeri numeri_ = new Numeri();
                                numeri_.Elementi.Add(numeri.Elementi[numIdx1 - 1]);
                                numeri_.Elementi.Add(numeri.Elementi[numIdx2 - 1]);
                                numeri_.Elementi.Add(numeri.Elementi[numIdx3 - 1]);
                                numeri_.Elementi.Add(numeri.Elementi[numIdx4 - 1]);
                                numeri_.Elementi.Add(numeri.Elementi[numIdx5 - 1]);
                                if (filtro == null)
                                    combinazioniNum.Add(numeri_);
                                else
                                {
                                    if (filtro.Soddisfa(numeri_))
                                        combinazioniNum.Add(numeri_);
                                    else
                                        filtro.Filtrate.Add(numeri_);
                                }
                            }
                        }
                    }
                }
            }
            return combinazioniNum;
        }

        /// <summary>
        /// Maps wheel indices 0..10 to two-letter codes; any other index returns the empty string.
        /// </summary>
        public static string GetRuotaDescrFromIdx(int Idx)
        {
            string s = "";
            switch (Idx)
            {
                case 0:
                    s = "BA";
                    break;
                case 1:
                    s = "CA";
                    break;
                case 2:
                    s = "FI";
                    break;
                case 3:
                    s = "GE";
                    break;
                case 4:
                    s = "MI";
                    break;
                case 5:
                    s = "NA";
                    break;
                case 6:
                    s = "PA";
                    break;
                case 7:
                    s = "RM";
                    break;
                case 8:
                    s = "TO";
                    break;
                case 9:
                    s = "VE";
                    break;
                case 10:
                    s = "RN";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Calcola gli ambetti di un ambo: gli ambi formati da un numero dell'ambo
        /// e dal numero che precede o segue l'altro
        /// </summary>
        /// <param name="ambo"></param>
        /// <returns>una lista di ambi</returns>
        public static List<Numeri> GetAmbetti(Numeri ambo)
        {
            // Reads only the first two elements, so ambo needs at least two. Each of the four
            // candidates moves one number by 1 and keeps the other. For (10,11): 9 with 11 gives
            // (9,11), 11 with 11 and 10 with 10 are dropped, and 12 with 10 gives (12,10). (20,40)
            // yields all four: (19,40), (21,40), (39,20), (41,20).
            List<Numeri> ambetti = new List<Numeri>();
            int numero1 = ambo.Elementi[0];
            int numero2 = ambo.Elementi[1];
            Numeri ambetto;

            //ambi dal primo numero dell'ambo, differenti con i precedenti da quantità 1
            if (numero1 > 1)
            {
                // Moving down is skipped at 1 and moving up at Consts.MAX_NUMERI, so candidates
                // never wrap around or leave the range.
                ambetto = new Numeri();
                ambetto.Elementi.Add(numero1 - 1);
                // Contains rejects a candidate that would repeat one number, which happens when
                // the two numbers of the ambo are consecutive; the Count check then discards that
                // one-element candidate.
                if (!ambetto.Elementi.Contains(numero2)) ambetto.Elementi.Add(numero2);
                if (ambetto.Elementi.Count == 2) ambetti.Add(ambetto);
            }

            //ambi dal primo numero dell'ambo, differenti con i successivi da quantità 1
            if (numero1 < Consts.MAX_NUMERI)
            {
                ambetto = new Numeri();
                ambetto.Elementi.Add(numero1 + 1);
                if (!ambetto.Elementi.Contains(numero2)) ambetto.Elementi.Add(numero2);
                if (ambetto.Elementi.Count == 2) ambetti.Add(ambetto);
            }

            //ambi dal secondo numero dell'ambo, differenti con i precedenti da quantità 1
            if (numero2 > 1)
            {
                ambetto = new Numeri();
                ambetto.Elementi.Add(numero2 - 1);
                if (!ambetto.Elementi.Contains(numero1)) ambetto.Elementi.Add(numero1);
                if (ambetto.Elementi.Count == 2) ambetti.Add(ambetto);
            }

            //ambi dal secondo numero dell'ambo, differenti con i successivi da quantità 1
            if (numero2 < Consts.MAX_NUMERI)
            {
                // The moved number is always added first, so (20,40) yields (39,20) rather than
                // (20,39).
                ambetto = new Numeri();
                ambetto.Elementi.Add(numero2 + 1);
                if (!ambetto.Elementi.Contains(numero1)) ambetto.Elementi.Add(numero1);
                if (ambetto.Elementi.Count == 2) ambetti.Add(ambetto);
            }
            // Result order follows the four checks: down from numero1, up from numero1, down from
            // numero2, then up from numero2.
            return ambetti;
        }

        /// <summary>
        /// Restituisce la somma di due numeri. Se tale somma è minore o uguale a 90 restituisce se stessa
        /// Se è maggiore di novanta resituisce la somma - 90
        /// </summary>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <returns></returns>
        public static int SommaNovanta(int num1, int num2)
        {
            // Folds the sum into 1..90 by repeated subtraction: 60 + 45 = 105 becomes 15, and 90 +
            // 90 = 180 becomes 90, never 0. Sums of 90 or less, including zero or negative ones,
            // come back unchanged.
            int somma = num1 + num2;
            while (somma > 90)
                somma = somma - 90;
            return somma;

        }

        /// <summary>
        /// Maps the element count to a win type; counts outside 1..5, including 0, fall back to
        /// Ambata, and Ambetto is never returned.
        /// </summary>
        public static TipoSortita GetTipoSortita(Numeri numeri)
        {
            switch (numeri.Elementi.Count)
            {
                case 1:
                    return TipoSortita.Ambata;
                case 2:
                    return TipoSortita.Ambo;
                case 3:
                    return TipoSortita.Terno;
                case 4:
                    return TipoSortita.Quaterna;
                case 5:
                    return TipoSortita.Cinquina;
                default:
                    return TipoSortita.Ambata;
            }
        }

        /// <summary>
        /// Plain absolute difference with no wrap at 90: 5 and 88 give 83, the same as GetDistanza.
        /// </summary>
        public static int DifferenzaNovanta(int num1, int num2)
        {
            return System.Math.Abs(num1 - num2);
        }
        public static int DifferenzaNovantaCiclometrica(int num1, int num2)
        {
            // Takes the shorter way round a circle of 90 numbers, so results stay within 0..45: 5
            // and 88 differ by 83, which becomes 7.
            int dif = System.Math.Abs(num1 - num2);
            if (dif > 45)
                dif = 90 - dif;
            return dif;
        }
        /// <summary>
        /// plurale picks the plural noun, so count 3 gives terno, or terni when plurale is true.
        /// Counts outside 1..5 leave descrizione empty, and if primaMaiuscola is also true,
        /// Enumerable.First throws InvalidOperationException on that empty string.
        /// </summary>
        public static string DescrSortitaFromCount(int count, bool plurale, bool primaMaiuscola)
        {
            string descrizione = "";
            if (!plurale)
            {
                switch (count)
                {
                    case 1:
                        {
                            descrizione = "ambata";
                            break;
                        }
                    case 2:
                        {
                            descrizione = "ambo";
                            break;
                        }
                    case 3:
                        {
                            descrizione = "terno";
                            break;
                        }
                    case 4:
                        {
                            descrizione = "quaterna";
                            break;
                        }
                    case 5:
                        {
                            descrizione = "cinquina";
                            break;
                        }
                }
            }
            else
            {
                switch (count)
                {
                    case 1:
                        {
                            descrizione = "ambate";
                            break;
                        }
                    case 2:
                        {
                            descrizione = "ambi";
                            break;
                        }
                    case 3:
                        {
                            descrizione = "terni";
                            break;
                        }
                    case 4:
                        {
                            descrizione = "quaterne";
                            break;
                        }
                    case 5:
                        {
                            descrizione = "cinquine";
                            break;
                        }
                }
            }
            if (primaMaiuscola)
                descrizione = descrizione.First().ToString().ToUpper() + descrizione.Substring(1);

            return descrizione;
        }

        /// <summary>
        /// Works on the two-digit text of the number. Multiples of ten give their tens digit (30
        /// gives 3). Doubles 11..88 give the tens digit followed by 9 (33 gives 39). Numbers ending
        /// in 9 from 19 to 89 give the doubled tens digit (39 gives 33). Every other number swaps
        /// its digits (27 gives 72). The mapping thus pairs numbers both ways, such as 9 with 90.
        /// </summary>
        public static int GetVertibile(int numero)
        {
            int vertibile = 0;
            // The 00 format pads single digits, so below 100 sNum always has two characters to
            // read.
            string sNum = numero.ToString("00");
            if (numero <= 9)
            {
                vertibile = Convert.ToInt32(sNum + "0");
            }
            switch (numero)
            {
                case 10:
                case 20:
                case 30:
                case 40:
                case 50:
                case 60:
                case 70:
                case 80:
                case 90:
                    {
                        vertibile = Convert.ToInt16(sNum[0].ToString());
                    }
                    break;
                case 11:
                case 22:
                case 33:
                case 44:
                case 55:
                case 66:
                case 77:
                case 88:
                    {
                        vertibile = Convert.ToInt16(sNum[0].ToString() + "9");
                    }
                    break;
                case 19:
                case 29:
                case 39:
                case 49:
                case 59:
                case 69:
                case 79:
                case 89:
                    {
                        vertibile = Convert.ToInt16(sNum[0].ToString() + sNum[0].ToString());
                    }
                    break;
                // The default case covers single digits and all mixed-digit numbers; with the
                // padding, 5 becomes 05 and swaps to 50.
                default:
                    {
                        vertibile = Convert.ToInt16(sNum[1].ToString() + sNum[0].ToString());
                    }
                    break;
            }
            return vertibile;
        }

        /// <summary>
        /// Returns the number opposite on a circle of 90 by adding or subtracting 45: 10 gives 55,
        /// 45 gives 90, 46 gives 1 and 90 gives 45.
        /// </summary>
        public static int GetDiametrale(int numero)
        {
            int diametrale = 0;
            if (numero <= 45)
            {
                diametrale = numero + 45;
            }
            else
                diametrale = numero - 45;
            return diametrale;
        }
        /// <summary>
        /// Pairs each number with the one five places away inside its own decade. The decades are
        /// 1..9 plus 90, then 10..19, 20..29 and so on, so 1 pairs with 6 and 4 with 9.
        /// </summary>
        public static int GetDiametraleDecina(int numero)
        {
            int diametraleDecina = 0;
            // 90 is handled as the tenth member of the first decade: 90 gives 5 and 5 gives 90,
            // while 1..4 add 5 and 6..9 subtract 5.
            if (numero <= 9 || numero == 90)
            {
                if (numero == 90) diametraleDecina = 5;
                else if (numero == 5) diametraleDecina = 90;
                else if (numero < 5) diametraleDecina = numero + 5;
                else diametraleDecina = numero - 5;
            }
            else
            {
                // Adds 5 when the result stays within the decade and otherwise subtracts 5: for
                // 23, 28 is within 20..29; for 27, 32 is not, so it gives 22.
                int decina = numero / 10;
                if ((numero + 5) <= ((decina * 10) + 9))
                {
                    diametraleDecina = numero + 5;
                }
                else
                    diametraleDecina = numero - 5;
            }
            return diametraleDecina;
        }

        /// <summary>
        /// Same result as DifferenzaNovantaCiclometrica: 80 and 10 differ by 70, which folds to 20,
        /// so results stay within 0..45.
        /// </summary>
        public static int GetDistanzaCiclometrica(int numero1, int numero2)
        {
            int distanza = 0;
            if (numero1 < numero2)
                distanza = numero2 - numero1;
            else
                distanza = numero1 - numero2;
            if (distanza > 45)
                distanza = 90 - distanza;
            return distanza;
        }

        /// <summary>
        /// Linear distance with no wrap: 80 and 10 give 70.
        /// </summary>
        public static int GetDistanza(int numero1, int numero2)
        {
            return Math.Abs(numero1 - numero2);
        }

        /// <summary>
        /// The cases list every number from 1 to 90 under its repeated digit sum. 47 gives 4 + 7 =
        /// 11, then 1 + 1 = 2, so it sits under figura 2, and every multiple of 9 gives 9. A number
        /// outside 1..90 matches no case and returns 0.
        /// </summary>
        public static int GetFigura(int numero)
        {
            int figura = 0;
            switch (numero)
            {
                case 1:
                case 10:
                case 19:
                case 28:
                case 37:
                case 46:
                case 55:
                case 64:
                case 73:
                case 82:
                    {
                        figura = 1;
                        break;
                    }
                case 2:
                case 11:
                case 20:
                case 29:
                case 38:
                case 47:
                case 56:
                case 65:
                case 74:
                case 83:
                    {
                        figura = 2;
                        break;
                    }
                case 3:
                case 12:
                case 21:
                case 30:
                case 39:
                case 48:
                case 57:
                case 66:
                case 75:
                case 84:
                    {
                        figura = 3;
                        break;
                    }
                case 4:
                case 13:
                case 22:
                case 31:
                case 40:
                case 49:
                case 58:
                case 67:
                case 76:
                case 85:
                    {
                        figura = 4;
                        break;
                    }
                case 5:
                case 14:
                case 23:
                case 32:
                case 41:
                case 50:
                case 59:
                case 68:
                case 77:
                case 86:
                    {
                        figura = 5;
                        break;
                    }
                case 6:
                case 15:
                case 24:
                case 33:
                case 42:
                case 51:
                case 60:
                case 69:
                case 78:
                case 87:
                    {
                        figura = 6;
                        break;
                    }
                case 7:
                case 16:
                case 25:
                case 34:
                case 43:
                case 52:
                case 61:
                case 70:
                case 79:
                case 88:
                    {
                        figura = 7;
                        break;
                    }
                case 8:
                case 17:
                case 26:
                case 35:
                case 44:
                case 53:
                case 62:
                case 71:
                case 80:
                case 89:
                    {
                        figura = 8;
                        break;
                    }
                case 9:
                case 18:
                case 27:
                case 36:
                case 45:
                case 54:
                case 63:
                case 72:
                case 81:
                case 90:
                    {
                        figura = 9;
                        break;
                    }
            }
            return figura;
        }

    }

    /// <summary>
    /// Twelve zodiac signs, built once in the static constructor and served by index.
    /// </summary>
    public static class Zodiaco
    {
        /// <summary>
        /// Keyed by Indice 0..11, in the order the signs are added.
        /// </summary>
        static Dictionary<int, SegnoZodiacale> _segni;

        /// <summary>
        /// Every Dal and Al uses year 2000, so only day and month tell the signs apart; for
        /// Capricorno, Al (January 19) comes before Dal (December 22) within that year.
        /// </summary>
        static Zodiaco()
        {
            _segni = new Dictionary<int, SegnoZodiacale>();
            // The segno variable is reused, but a new object is created before each sign, so every
            // dictionary entry is a distinct instance.
            SegnoZodiacale segno = new SegnoZodiacale();
            segno.Indice = 0;
            segno.Nome = "Ariete";
            segno.Dal = new DateTime(2000, 3, 21);
            segno.Al = new DateTime(2000, 4, 19);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 1;
            segno.Nome = "Toro";
            segno.Dal = new DateTime(2000, 4, 20);
            segno.Al = new DateTime(2000, 5, 20);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 2;
            segno.Nome = "Gemelli";
            segno.Dal = new DateTime(2000, 5, 21);
            segno.Al = new DateTime(2000, 6, 20);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 3;
            segno.Nome = "Cancro";
            segno.Dal = new DateTime(2000, 6, 21);
            segno.Al = new DateTime(2000, 7, 22);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 4;
            segno.Nome = "Leone";
            segno.Dal = new DateTime(2000, 7, 23);
            segno.Al = new DateTime(2000, 8, 23);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 5;
            segno.Nome = "Vergine";
            segno.Dal = new DateTime(2000, 8, 24);
            segno.Al = new DateTime(2000, 9, 22);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 6;
            segno.Nome = "Bilancia";
            segno.Dal = new DateTime(2000, 9, 23);
            segno.Al = new DateTime(2000, 10, 22);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 7;
            segno.Nome = "Scorpione";
            segno.Dal = new DateTime(2000, 10, 23);
            segno.Al = new DateTime(2000, 11, 21);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 8;
            segno.Nome = "Sagittario";
            segno.Dal = new DateTime(2000, 11, 22);
            segno.Al = new DateTime(2000, 12, 21);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 9;
            segno.Nome = "Capricorno";
            segno.Dal = new DateTime(2000, 12, 22);
            segno.Al = new DateTime(2000, 1, 19);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 10;
            segno.Nome = "Acquario";
            segno.Dal = new DateTime(2000, 1, 20);
            segno.Al = new DateTime(2000, 2, 19);
            _segni.Add(segno.Indice, segno);

            segno = new SegnoZodiacale();
            segno.Indice = 11;
            segno.Nome = "Pesci";
            segno.Dal = new DateTime(2000, 2, 20);
            segno.Al = new DateTime(2000, 3, 20);
            _segni.Add(segno.Indice, segno);

        }

        /// <summary>
        /// Restituisce il segno zodiacale passatogli in base alla posizione dell'array(0-11) così composto
        /// "Ariete","Toro","Gemelli","Cancro","Leone","Vergine","Bilancia","Scorpione","Sagittario","Capricorno","Acquario","Pesci"
        /// </summary>
        /// <param name="indiceSegno"></param>
        /// <returns></returns>
        public static SegnoZodiacale Segno(int indiceSegno)
        {
            // Indices outside 0..11 return null instead of throwing, so callers need a null check.
            if (indiceSegno >= 0 && indiceSegno <= 11)
            {
                return _segni[indiceSegno];
            }
            return null;
        }

    }

    /// <summary>
    /// Each value is one less than the size of the matching combination, as with Ambo = 1 for two
    /// numbers; Ambetto takes the implicit value 5.
    /// </summary>
    public enum TipoSortita : int
    {
        Ambata = 0,
        Ambo = 1,
        Terno = 2,
        Quaterna = 3,
        Cinquina = 4,
        Ambetto
    }
}
