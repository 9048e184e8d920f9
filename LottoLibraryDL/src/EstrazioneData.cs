/*
 * Holds one draw date: its date, its position in the archive, its index within the month, the
 * last-of-month and future flags, and the list of per-wheel draws. Engine20 filters draws on
 * IndiceNelMese and Data.DayOfWeek. The two GetEstrazione overloads find a wheel's draw in the
 * list by matching Ruota.Indice.
 */
using System;
using System.Collections.Generic;

namespace LottoLibraryDL
{
    public class EstrazioneData
    {
        #region fields

        private DateTime _data;
        private List<EstrazioneRuota> _estrazioniRuota;
        private int _idx;
        private int _indiceNelMese;
        private bool _ultimaDelMese;
        private bool _futura;

        #endregion fields

        #region properties

        public DateTime Data
        {
            get { return _data; }
            set
            {
                _data = value;
            }
        }

        public int Idx
        {
            set { _idx = value; }
            get { return _idx; }
        }

        public int IndiceNelMese
        {
            set { _indiceNelMese = value; }
            get { return _indiceNelMese; }
        }

        public bool UltimaDelMese
        {
            set { _ultimaDelMese = value; }
            get { return _ultimaDelMese; }
        }

        public bool Futura
        {
            set { _futura = value; }
            get { return _futura; }
        }

        public List<EstrazioneRuota> EstrazioniRuota
        {
            get { return _estrazioniRuota; }
            set { _estrazioniRuota = value; }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Scans the list in order and returns the first entry whose wheel index equals idxRuota,
        /// or null when none matches; with duplicate wheels only the first is found.
        /// </summary>
        public EstrazioneRuota GetEstrazione(int idxRuota)
        {
            foreach (EstrazioneRuota eR in _estrazioniRuota)
            {
                if (eR.Ruota.Indice == idxRuota)
                {
                    return eR;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches on ruota.Indice alone, so any Ruota object with the same index finds the entry;
        /// ruota must not be null.
        /// </summary>
        public EstrazioneRuota GetEstrazione(Ruota ruota)
        {
            foreach (EstrazioneRuota eR in _estrazioniRuota)
            {
                if (eR.Ruota.Indice == ruota.Indice)
                {
                    return eR;
                }
            }

            return null;
        }
        #endregion methods

        #region constr

        public EstrazioneData()
        {
            // Starting with an empty list lets GetEstrazione return null before any wheel is
            // added.
            _estrazioniRuota = new List<EstrazioneRuota>();
            _ultimaDelMese = false;
            _futura = false;
        }

        #endregion constr
    }
}
