/*
 * Keeps an editable list of ownership shares as numerator/denominator pairs and mirrors it in a
 * list box. The parent window loads shares with UstawDane and reads them back with
 * dajZaktualizowaneDane. The add and remove buttons change the private list, and every change ends
 * with Odswiez, which rebuilds the list box from scratch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DravoliaEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// Lista udziałów właściciela (licznik/mianownik)
    /// </summary>
    public partial class UdzialUC : UserControl
    {
        /// <summary>
        /// Working copy owned by the control; list box item i always shows element i, which
        /// usunBT_Click relies on when it removes by the selected index.
        /// </summary>
        private List<UdzialTyp> udzialy = new List<UdzialTyp>();

        /// <summary>
        /// Tryb pracy ustawiany przez okno nadrzędne
        /// </summary>
        public int Tryb { get; set; }

        public UdzialUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pokazuje podane udziały; null nie pokazuje żadnego
        /// </summary>
        public void UstawDane(UdzialTyp[] _udzialy)
        {
            // Copies the array, so later adds and removes never write into the caller's array.
            udzialy = _udzialy == null ? new List<UdzialTyp>() : new List<UdzialTyp>(_udzialy);
            Odswiez();
        }

        public UdzialTyp[] dajZaktualizowaneDane()
        {
            // Returns a new array each call, so later edits in the control don't change what the
            // caller already holds.
            return udzialy.ToArray();
        }

        /// <summary>
        /// Dodaje udział, gdy licznik i mianownik są dodatnimi liczbami całkowitymi
        /// </summary>
        private void dodajBT_Click(object sender, EventArgs e)
        {
            int licznik, mianownik;
            // Both fields must parse and be above zero: "0", "x" or "-2" add nothing and leave the
            // boxes as typed. Values are stored back through ToString, so "007" is kept as "7".
            if (int.TryParse(licznikTB.Text, out licznik) && int.TryParse(mianownikTB.Text, out mianownik) &&
                licznik > 0 && mianownik > 0)
            {
                UdzialTyp udzial = new UdzialTyp();
                udzial.licznik = licznik.ToString();
                udzial.mianownik = mianownik.ToString();
                udzialy.Add(udzial);
                licznikTB.Text = "";
                mianownikTB.Text = "";
                Odswiez();
            }
        }

        private void usunBT_Click(object sender, EventArgs e)
        {
            if (udzialyLB.SelectedIndex >= 0)
            {
                udzialy.RemoveAt(udzialyLB.SelectedIndex);
                Odswiez();
            }
        }

        private void Odswiez()
        {
            udzialyLB.Items.Clear();
            foreach (UdzialTyp udzial in udzialy)
            {
                udzialyLB.Items.Add(udzial.licznik + "/" + udzial.mianownik);
            }
        }
    }
}
