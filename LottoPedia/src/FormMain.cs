using System;
using System.Drawing;
using System.Windows.Forms;

using MSUtilities;

namespace LottoPedia
{
    /// <summary>
    /// La finestra principale: l'archivio caricato, l'avviso di nuova versione e lo stato di
    /// ogni modulo con il pulsante per attivarlo.
    /// </summary>
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();

            this.Text = "LottoPedia " + Statiche.versioneInstallata;
            labelEstrazioni.Text = "Estrazioni in archivio: " + Statiche.archivio.NumeroEstrazioni.ToString();

            // l'avviso compare solo se il controllo della versione ne ha trovata una più recente
            labelNuovaVersione.Visible = Statiche.nuovaVersioneDisponibile;
            labelNuovaVersione.Text = "È disponibile la versione " + Statiche.versioneDisponibile + ":" + Environment.NewLine + Statiche.urlHistoryNuovaVersione;

            // una riga per modulo, con il suo stato e il pulsante per attivarlo
            int riga = 0;
            foreach (ModuliLP modulo in Enum.GetValues(typeof(ModuliLP)))
                AggiungiModulo(modulo, 22 + 30 * riga++);
        }

        private void AggiungiModulo(ModuliLP modulo, int y)
        {
            Label labelStato = new Label();
            labelStato.AutoSize = true;
            labelStato.Location = new Point(10, y + 5);
            labelStato.Name = "labelStato_" + modulo.ToString();
            MostraStato(labelStato, modulo);

            Button buttonAttiva = new Button();
            buttonAttiva.Location = new Point(490, y);
            buttonAttiva.Size = new Size(75, 23);
            buttonAttiva.Name = "buttonAttiva_" + modulo.ToString();
            buttonAttiva.Text = "Attiva...";
            buttonAttiva.Click += delegate
            {
                Utility.RichiediAttivazione(modulo);
                MostraStato(labelStato, modulo);
            };

            groupBoxModuli.Controls.Add(labelStato);
            groupBoxModuli.Controls.Add(buttonAttiva);
        }

        private static void MostraStato(Label labelStato, ModuliLP modulo)
        {
            string stato = Utility.CheckModuleEnabled(modulo, Statiche.idCPU) ? "attivo" : "non attivo";
            labelStato.Text = EnumUtils.GetShortDescription(modulo) + ": " + stato;
        }
    }
}
