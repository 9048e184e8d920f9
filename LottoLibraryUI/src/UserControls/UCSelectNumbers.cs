/*
 * A grid of number labels from 1 to 90 that the user clicks to build a Numeri selection, capped at
 * a maximum. Startup sets that cap; until it runs the cap is 0, so clicks can only remove numbers
 * and never add them. Clicks, the two buttons and the Numeri setter all change the selection and
 * then call UpdateForm, which repaints the grid, refreshes the count and raises OnModified.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LottoLibraryDL;

namespace LottoLibraryUI.UserControls
{
    public partial class UCSelectNumbers : UserControl
    {
        Numeri _selected = new Numeri();
        Color _bckColor;
        int _maxToSelect;

        public delegate void Modified();
        public event Modified OnModified;

        public UCSelectNumbers()
        {
            InitializeComponent();
            _selected = new Numeri();
        }

        public Numeri  Numeri
        {
          get
          {
            return _selected;
          }
          set
          {
              // A value with more elements than the cap is refused with a message, and the current
              // selection stays as it was.
              if (value.Elementi.Count > _maxToSelect)
                  MessageBox.Show(
                  "Si possono selezionare al massimo " + _maxToSelect.ToString() + " numeri.",
                  "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Information);
              else
              {
                  _selected = value;
                  UpdateForm();
              }
          }
        }

        public void Startup(int maxToSelect)
        {
            _maxToSelect = maxToSelect;
            UpdateForm();
        }

        private void labelNumero_Click(object sender, EventArgs e)
        {
            Label label = sender as Label;
            // Each label's text is its own number, set in SetupNumberLabel, so clicking the label
            // showing "37" yields 37.
            int nr = Convert.ToInt16(label.Text);

            AggiungiNumero(nr);
            UpdateForm();
        }

        private void AggiungiNumero(int nr)
        {
          // Clicking toggles the number. A selected number can always be removed, but a new one is
          // added only while below the cap: with a cap of 6 and six picked, a seventh click only
          // shows the message.
          if (_selected.Elementi.Contains(nr))
            _selected.Elementi.Remove(nr);
          else
          {
            if (_selected.Elementi.Count < _maxToSelect)
              _selected.Elementi.Add(nr);
            else
              MessageBox.Show("Si possono selezionare al massimo " + _maxToSelect.ToString() + " numeri.",
                  "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }

        }

        private void UpdateForm()
        {
          // Every label goes back to the base color before the selected ones are painted red, so
          // numbers that were deselected lose their highlight.
          foreach (Control c in groupBox1.Controls)
          {
            if (c is Label)
              (c as Label).BackColor = _bckColor;
          }

          if (_selected != null)
          {
            foreach (int nr in _selected.Elementi)
            {
              string labelName = "label_" + nr.ToString();
              // Labels are found by the name "label_" + number, so each selected number needs a
              // matching label in groupBox1.
              Label label = groupBox1.Controls[labelName] as Label;
              label.BackColor = Color.Red;
            }

            // Shows the count against the cap, e.g. "3 su 6".
            labelNumSelezionati.Text = _selected.Elementi.Count.ToString() + " su " + _maxToSelect.ToString();

            if(OnModified != null)
                OnModified();
          }

        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            _selected.Elementi.Clear();
            UpdateForm();
        }

        private void Reset()
        {
          _selected.Elementi.Clear();
          foreach (Control c in groupBox1.Controls)
          {
            if (c is Label)
              (c as Label).BackColor = _bckColor;
          }
          UpdateForm();
        }

        private void buttonTutti_Click(object sender, EventArgs e)
        {
            _selected.Elementi.Clear();
            // Fills the selection with 1 through the cap, so a cap of 6 selects 1 to 6 rather than
            // all 90 numbers.
            for (int i = 1; i <= _maxToSelect; i++)
            {
                _selected.Elementi.Add(i);
            }

            UpdateForm();
        }
    }
}
