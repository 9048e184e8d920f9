using System;
using System.Windows.Forms;

using MSUtilities;

namespace LottoPedia
{
    /// <summary>
    /// Attivazione di un modulo: mostra il codice del computer da comunicare per avere il codice
    /// di attivazione, lo scrive nella configurazione e lo verifica.
    /// </summary>
    public partial class FormAttivazione : Form
    {
        private ModuliLP _modulo;

        public FormAttivazione(ModuliLP modulo)
        {
            InitializeComponent();

            _modulo = modulo;
            labelModulo.Text = "Modulo: " + EnumUtils.GetShortDescription(modulo);
            textBoxCodiceComputer.Text = Statiche.idCPU;
        }

        private void buttonAttiva_Click(object sender, EventArgs e)
        {
            Utility.EnableModule(_modulo, textBoxCodice.Text);

            // il modulo è attivo solo se il codice scritto supera la verifica della licenza
            if (Utility.CheckModuleEnabled(_modulo, Statiche.idCPU))
            {
                MessageBox.Show("Modulo attivato", "Attivazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
                labelEsito.Text = "Codice di attivazione non valido";
        }
    }
}
