using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using LottoLibraryDL;
using LottoLibraryUI;
using LottoLibraryUI.UserControls;

namespace EsempioUscite
{
    /// <summary>
    /// Esempio delle due librerie: si scelgono una ruota e fino a cinque numeri, e si vede quante
    /// volte sono usciti insieme su quella ruota nell'archivio di esempio.
    /// </summary>
    public class FormEsempio : Form
    {
        private ArchivioEstrazioni _archivio;
        private Engine20 _engine;
        private FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
        private ComboBox comboBoxRuote = new ComboBox();
        private UCSelectNumbers ucSelectNumbers = new UCSelectNumbers();
        private Label labelUscite = new Label();

        public FormEsempio()
        {
            _archivio = new ArchivioEstrazioni(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "archivio_lotto.txt"), false);
            _archivio.CaricaArchivio(null);
            _engine = new Engine20(_archivio);

            this.Text = "Uscite insieme - " + _archivio.NumeroEstrazioni.ToString() + " estrazioni";
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // la ruota, la griglia dei numeri e il risultato, uno sotto l'altro
            flowLayoutPanel.AutoSize = true;
            flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel.Padding = new Padding(8);

            comboBoxRuote.DropDownStyle = ComboBoxStyle.DropDownList;
            SupportUI.LoadComboRuote(comboBoxRuote);
            comboBoxRuote.SelectedIndexChanged += delegate { MostraUscite(); };

            ucSelectNumbers.OnModified += MostraUscite;

            labelUscite.AutoSize = true;

            flowLayoutPanel.Controls.Add(comboBoxRuote);
            flowLayoutPanel.Controls.Add(ucSelectNumbers);
            flowLayoutPanel.Controls.Add(labelUscite);
            this.Controls.Add(flowLayoutPanel);
            ucSelectNumbers.Startup(5);
        }

        /// <summary>
        /// Le uscite dei numeri scelti sulla ruota scelta, in tutto l'archivio, con ogni indice
        /// mensile e ogni giorno
        /// </summary>
        private void MostraUscite()
        {
            Numeri scelti = ucSelectNumbers.Numeri;
            if (scelti.Elementi.Count == 0)
            {
                labelUscite.Text = "Scegli i numeri";
                return;
            }

            Ruota ruota = new Ruota(comboBoxRuote.SelectedIndex);
            List<Sortita> uscite = _engine.CalcolaUscite(0, _archivio.NumeroEstrazioni - 1,
                                                         new List<Ruota> { ruota },
                                                         Enumerable.Range(1, 20).ToList(),
                                                         Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().ToList(),
                                                         scelti);
            labelUscite.Text = scelti.Key + " su " + ruota.Descrizione + ": " + uscite.Count.ToString() + " volte";
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormEsempio());
        }
    }
}
