using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NordeZa.WnioskiStorage;

namespace DravoliaEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// Pola danych osoby fizycznej, wspólne dla właściciela, wierzyciela i osoby generycznej
    /// </summary>
    public partial class OsobaFizycznaUC : UserControl
    {
        public OsobaFizycznaUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wypełnia pola danymi osoby (właściciel i wierzyciel przekazywani jako typ bazowy)
        /// </summary>
        public void UstawDane(OsobaFizycznaTyp osoba)
        {
            imie1TB.Text = osoba.imie1;
            imie2TB.Text = osoba.imie2;
            nazwisko1TB.Text = osoba.nazwisko1;
            nazwisko2TB.Text = osoba.nazwisko2;
            imieOjcaTB.Text = osoba.imieOjca;
            imieMatkiTB.Text = osoba.imieMatki;
            peselTB.Text = osoba.pesel;
        }

        /// <summary>
        /// Zwraca nowy obiekt osoby z wartościami pól
        /// </summary>
        public OsobaFizycznaTyp dajZaktualizowaneDane()
        {
            OsobaFizycznaTyp osoba = new OsobaFizycznaTyp();
            osoba.imie1 = imie1TB.Text;
            osoba.imie2 = imie2TB.Text;
            osoba.nazwisko1 = nazwisko1TB.Text;
            osoba.nazwisko2 = nazwisko2TB.Text;
            osoba.imieOjca = imieOjcaTB.Text;
            osoba.imieMatki = imieMatkiTB.Text;
            osoba.pesel = peselTB.Text;
            return osoba;
        }

        /// <summary>
        /// Kopiuje dane osoby z nagłówka wniosku
        /// </summary>
        public void KopiujDane(DaneOsobowe dos)
        {
            imie1TB.Text = dos.Imie1;
            imie2TB.Text = dos.Imie2;
            nazwisko1TB.Text = dos.Nazwisko1;
            nazwisko2TB.Text = dos.Nazwisko2;
            imieOjcaTB.Text = dos.ImieOjca;
            imieMatkiTB.Text = dos.ImieMatki;
            peselTB.Text = dos.Pesel;
        }

        /// <summary>
        /// Zwraca komunikat dla każdego błędnego pola i pokazuje przy nim znacznik; pusta lista
        /// oznacza poprawne dane. Imię i nazwisko są wymagane, PESEL (jeśli podany) ma 11 cyfr.
        /// </summary>
        public List<string> Sprawdz()
        {
            List<string> bledy = new List<string>();
            imie1ER.Visible = false;
            nazwisko1ER.Visible = false;
            peselER.Visible = false;
            if (imie1TB.Text.Trim() == "")
            {
                bledy.Add("Pole Imię pierwsze jest wymagane.");
                imie1ER.Visible = true;
            }
            if (nazwisko1TB.Text.Trim() == "")
            {
                bledy.Add("Pole Nazwisko jest wymagane.");
                nazwisko1ER.Visible = true;
            }
            if (peselTB.Text != "" && !Regex.IsMatch(peselTB.Text, "^[0-9]{11}$"))
            {
                bledy.Add("Pole PESEL musi mieć 11 cyfr.");
                peselER.Visible = true;
            }
            return bledy;
        }
    }
}
