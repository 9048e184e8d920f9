/*
 * Static tables and enumerations for the Lotto game: size limits, wheel names in parallel full and
 * short form, position and monthly-draw labels, and a list of Ruota objects built at type
 * initialization. The archive code uses MAX_NUMERI_RUOTA as the count of numbers read and written
 * on each wheel line.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MSUtilities;

namespace LottoLibraryDL
{
    /// <summary>
    /// Costanti e tabelle del gioco del Lotto
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Both values lie outside the indices 0 to 10 used to build DictRuote, so neither can
        /// match a single wheel's index.
        /// </summary>
        public static Int32 INDICE_RUOTA_TUTTE = 99;
        public static Int32 RUOTA_STATISTICHE_GLOBALI = -1;
        /// <summary>
        /// Changing this changes how many tab-separated numbers each archive line must carry.
        /// </summary>
        public static Int32 MAX_NUMERI_RUOTA = 5;
        public static Int32 MAX_RUOTE = 11;
        public static Int32 MAX_NUMERI = 90;

        /// <summary>
        /// Ruote and RuoteBreve each hold eleven entries in the same order, matching MAX_RUOTE.
        /// </summary>
        public static string[] Ruote = new string[] { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Nazionale" };
        public static string[] RuoteBreve = new string[] { "BA", "CA", "FI", "GE", "MI", "NA", "PA", "RM", "TO", "VE", "RN" };
        public static string[] PosizioniInRuota = new string[] { "Prima", "Seconda", "Terza", "Quarta", "Quinta" };
        public static string[] IndiceEstrattivoMensile = new string[] {"1° estrazione", "2° estrazione", "3° estrazione", "4° estrazione", "5° estrazione", "6° estrazione", "7° estrazione", "8° estrazione", "9° estrazione", "10° estrazione", "11° estrazione", "12° estrazione", "13° estrazione", "Ultima estrazione"};

        public static List<Ruota> DictRuote = new List<Ruota>();

        /// <summary>
        /// Static field initializers run before this body, so MAX_RUOTE is already 11 and DictRuote
        /// already exists; the list ends with one Ruota for each index 0 to 10.
        /// </summary>
        static Consts()
        {
            // initialization roba per la Ruota
            for (int i = 0; i < MAX_RUOTE; i++)
            {
                Ruota ruota = new Ruota(i);
                Consts.DictRuote.Add(ruota);
            }
        }

        /// <summary>
        /// Tutti i possibili tipi di sortita in una estrazione considerando la cinquina
        /// </summary>
        public enum TipoSortita
        {
            /// <summary>
            /// Each DBValue string repeats the member's numeric value.
            /// </summary>
            [Description("Estratto"), ShortDescription("Estr."), DBValue("0"), Visible(true)]
            Estratto = 0,

            [Description("Ambo"), ShortDescription("Ambo"), DBValue("1"), Visible(true)]
            Ambo = 1,

            [Description("Terno"), ShortDescription("Terno"), DBValue("2"), Visible(true)]
            Terno = 2,

            [Description("Quaterna"), ShortDescription("Quat."), DBValue("3"), Visible(true)]
            Quaterna = 3,

            [Description("Cinquina"), ShortDescription("Cinq."), DBValue("4"), Visible(true)]
            Cinquina = 4,
        }

        /// <summary>
        /// Tutti i possibili tipi di sortita in una estrazione fino alla quaterna
        /// </summary>
        public enum TipoSortitaFinoQuaterna
        {
            [Description("Estratto"), ShortDescription("Estr."), DBValue("0"), Visible(true)]
            Estratto = 0,

            [Description("Ambo"), ShortDescription("Ambo"), DBValue("1"), Visible(true)]
            Ambo = 1,

            [Description("Terno"), ShortDescription("Terno"), DBValue("2"), Visible(true)]
            Terno = 2,

            [Description("Quaterna"), ShortDescription("Quat."), DBValue("3"), Visible(true)]
            Quaterna = 3,
        }

        /// <summary>
        /// With no explicit values, members take 0 to 4 in declaration order, the same numbers as
        /// TipoSortita.
        /// </summary>
        public enum TipoVincita
        {
            Estratto,
            Ambo,
            Terno,
            Quaterna,
            Cinquina,
        }

    }
}
