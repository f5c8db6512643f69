/*
 * Lists the people in the open application's header and reports the user's choice to whoever
 * subscribed. UstawDane fills the grid from Program.Wniosek, keeping only one kind of person. The
 * Wybierz button raises wybranoEV and the Anuluj button raises anulujEV.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NordeZa;
using NordeZa.WnioskiStorage;

namespace DravoliaEKW.Dialogs.Common
{
    /// <summary>
    /// Wybór osoby z nagłówka otwartego wniosku do skopiowania jej danych
    /// </summary>
    public partial class KopiujDaneFRM : Form
    {
        public event WybranoOsobe wybranoEV;
        public event Anuluj anulujEV;

        public KopiujDaneFRM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pokazuje osoby z nagłówka wniosku danego rodzaju: GlowaFizyczna osoby o rodzaju "O",
        /// GlowaPrawna pozostałe
        /// </summary>
        public void UstawDane(int tryb)
        {
            bool fizyczne = tryb == (int)Utils.DaneOsoboweTryb.GlowaFizyczna;
            List<DaneOsoboweRozszerzony> osoby = new List<DaneOsoboweRozszerzony>();
            foreach (DaneOsobowe dos in Program.Wniosek.DaneOsobowe)
            {
                // When fizyczne is true, only persons with Rodzaj "O" are kept. When it is false,
                // every other Rodzaj is kept instead.
                if ((dos.Rodzaj == "O") == fizyczne)
                {
                    osoby.Add(new DaneOsoboweRozszerzony(dos));
                }
            }
            // The grid columns bind to the properties Typ, OsobaStr and AdresStr of each wrapped
            // item.
            osobyDGV.DataSource = osoby;
        }

        private void wybierzBT_Click(object sender, EventArgs e)
        {
            DaneOsobowe dos = null;
            // If no row is selected, wybranoEV is raised with null.
            if (osobyDGV.SelectedRows.Count > 0)
            {
                dos = ((DaneOsoboweRozszerzony)osobyDGV.SelectedRows[0].DataBoundItem).Osoba;
            }
            wybranoEV(dos);
        }

        private void anulujBT_Click(object sender, EventArgs e)
        {
            anulujEV();
        }
    }
}
