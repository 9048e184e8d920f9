/*
 * Fills WinForms combo boxes from string lists in Consts: each method empties the box, adds every
 * string in list order, then selects the first entry.
 */
using System.Windows.Forms;

using LottoLibraryDL;

namespace LottoLibraryUI
{
    public static class SupportUI
    {
        public static void LoadComboRuote(ComboBox theCombo)
        {
            // Clearing first means repeated calls replace the entries instead of duplicating them.
            theCombo.Items.Clear();
            foreach (string s in Consts.Ruote)
            {
                theCombo.Items.Add(s);
            }
            // If the source list is empty, setting index 0 throws ArgumentOutOfRangeException.
            theCombo.SelectedIndex = 0;
        }

        public static void LoadComboPosizioniRuota(ComboBox theCombo)
        {
            theCombo.Items.Clear();
            foreach (string s in Consts.PosizioniInRuota)
            {
                theCombo.Items.Add(s);
            }
            theCombo.SelectedIndex = 0;
        }

        public static void LoadComboIndiceEstrattivoMensile(ComboBox theCombo)
        {
            theCombo.Items.Clear();
            foreach (string s in Consts.IndiceEstrattivoMensile)
            {
                theCombo.Items.Add(s);
            }
            theCombo.SelectedIndex = 0;
        }
    }
}
