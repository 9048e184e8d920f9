using System;
using System.Collections.Generic;

namespace LottoLibraryDL
{
    /// <summary>
    /// La classe ha lo scopo di memorizzare un dato di analisi, ovvero di salvare tutte le estrazioni in cui un certo numero è uscito su una ruota specifica e di stabilire alcune caratteristiche fondamentali di questa sequenza di elementi 
    /// </summary>
    public class DatoAnalisi
    {
        #region campi privati

        /// <summary>
        /// Holds the hits in ascending draw index, oldest first, as the property summary states.
        /// </summary>
        private List<Sortita> _sortite;
        private int _usciteSuEstrazioni;
        private double _mediaDistanze;
        private double _varianzaDistanze;
        private double _frequenza;
        private double _ritardoAttuale;
        private double _ritardoMassimo;
        private double _ritardoPesato;

        #endregion

        #region proprietà

        /// <summary>
        /// Lista di sortite ordinate per indice di estrazione crescente, il primo elemento è il più vecchio
        /// </summary>
        public List<Sortita> Sortite 
        {
            get
            {
                return this._sortite;
            }
            set
            {
                this._sortite = value;
            }
        }

        /// <summary>
        /// Restituisce il numero di estrazioni in cui il numero associato a questo oggetto è presente su questa ruota
        /// </summary>
        public int UsciteSuEstrazioni
        {
            get
            {
                return this._usciteSuEstrazioni;
            }
            set
            {
                this._usciteSuEstrazioni = value;
            }
        }
        
        /// <summary>
        /// restituisce la media del numero di distanze espresse in numero di estrazioni che intercorrono tra le precedenti uscite di questo numero
        /// </summary>
        public double MediaDistanze
        {
            get
            {
                return this._mediaDistanze;
            }
            set
            {
                this._mediaDistanze = value;
            }
        }

        /// <summary>
        /// restituisce la varianza del numero di distanze espresse in numero di estrazioni che intercorrono tra le precedenti uscite di questo numero
        /// </summary>
        public double VarianzaDistanze
        {
            get
            {
                return this._varianzaDistanze;
            }
             set
            {
                this._varianzaDistanze = value;
            }
        }


        /// <summary>
        /// Restituisce la frequenza di uscita del numero, espresso in percentuale, rispetto a tutte le estrazioni
        /// </summary>
        public double Frequenza
        {
            get
            {
                return this._frequenza;
            }
             set
            {
                this._frequenza = value;
            }
        }


        /// <summary>
        /// Reistituisce il ritardo attuale del numero, espresso in numero di estrazioni
        /// </summary>
        public double RitardoAttuale
        {
            get
            {
                return this._ritardoAttuale;
            }
          set
            {
                this._ritardoAttuale = value;
            }
        }

        /// <summary>
        /// Restitutisce il ritardo massimo del numero, espresso come numero di estrazioni
        /// </summary>
        public double RitardoMassimo
        {
            get
            {
                return this._ritardoMassimo;
            }
          set
            {
                this._ritardoMassimo = value;
            }
        }

        /// <summary>
        /// Restituisce il ritardo pesato del numero come valore assoluto della differenza tra il ritardo massimo e quello attuale
        /// </summary>
        public double RitardoPesato
        {
            get
            {
                // Distance between the two delays in either direction; for example a maximum of
                // 120 and a current delay of 45 give 75.
                return Math.Abs(this._ritardoMassimo - this._ritardoAttuale);
            }
        }

        #endregion

        /// <summary>
        /// Starts with an empty hit list and zero statistics; RitardoPesato is therefore 0 until
        /// the delays are set.
        /// </summary>
        public DatoAnalisi()
        {
            this._sortite = new List<Sortita>();
            this._frequenza = 0;
            this._ritardoMassimo = 0;
            this._ritardoAttuale = 0;
        }
    }
}
