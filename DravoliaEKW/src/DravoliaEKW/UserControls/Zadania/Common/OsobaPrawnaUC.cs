using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NordeZa.TypyRozszerzone;
using NordeZa.WnioskiStorage;

namespace DravoliaEKW.UserControls.Zadania.Common
{
    /// <summary>
    /// Pola danych osoby prawnej lub jednostki organizacyjnej
    /// </summary>
    public partial class OsobaPrawnaUC : UserControl
    {
        public OsobaPrawnaUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wypełnia pola danymi podmiotu (właściciel i wierzyciel przekazywani jako typ bazowy)
        /// </summary>
        public void UstawDane(OsPrawnaJednoOrganizacyjnaTyp osoba)
        {
            nazwaTB.Text = osoba.nazwa;
            siedzibaTB.Text = osoba.siedziba;
            regonTB.Text = osoba.regon;
            krsTB.Text = osoba.krs;
            stanPrzejsciowyCB.Checked = osoba.stanPrzejsciowy;
        }

        /// <summary>
        /// Zwraca nowy obiekt podmiotu z wartościami pól
        /// </summary>
        public OsPrawnaJednoOrganizacyjnaTyp dajZaktualizowaneDane()
        {
            OsPrawnaJednoOrganizacyjnaTyp osoba = new OsPrawnaJednoOrganizacyjnaTyp();
            osoba.nazwa = nazwaTB.Text;
            osoba.siedziba = siedzibaTB.Text;
            osoba.regon = regonTB.Text;
            osoba.krs = krsTB.Text;
            osoba.stanPrzejsciowy = stanPrzejsciowyCB.Checked;
            return osoba;
        }

        /// <summary>
        /// Kopiuje dane podmiotu z nagłówka wniosku
        /// </summary>
        public void KopiujDane(DaneOsobowe dos)
        {
            nazwaTB.Text = dos.Nazwa;
            siedzibaTB.Text = dos.Siedziba;
            regonTB.Text = dos.Regon;
            krsTB.Text = dos.Krs;
        }

        /// <summary>
        /// Zwraca komunikat dla każdego błędnego pola i pokazuje przy nim znacznik; pusta lista
        /// oznacza poprawne dane. Nazwa i siedziba są wymagane, REGON (jeśli podany) ma 9 albo 14
        /// cyfr (reguła wn.r0011).
        /// </summary>
        public List<string> Sprawdz()
        {
            List<string> bledy = new List<string>();
            nazwaER.Visible = false;
            siedzibaER.Visible = false;
            regonER.Visible = false;
            if (nazwaTB.Text.Trim() == "")
            {
                bledy.Add("Pole Nazwa jest wymagane.");
                nazwaER.Visible = true;
            }
            if (siedzibaTB.Text.Trim() == "")
            {
                bledy.Add("Pole Siedziba jest wymagane.");
                siedzibaER.Visible = true;
            }
            if (regonTB.Text != "" && !Regex.IsMatch(regonTB.Text, "^([0-9]{9}|[0-9]{14})$"))
            {
                bledy.Add(new BladRozszerzony("wn.r0011", "wn.r0011", "regon").Skrot);
                regonER.Visible = true;
            }
            return bledy;
        }
    }
}
