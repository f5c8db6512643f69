/*
 * Wraps one validation error text together with its code and path, and derives a short user-facing
 * message, Skrot, from it. The constructor stores the values, spaces out the dots in the path and
 * then calls UstalOpis. UstalOpis searches Opis for known rule markers and XML schema phrases in a
 * fixed order and stops at the first hit. An Opis with no known marker leaves Skrot null.
 */
using System;

namespace NordeZa.TypyRozszerzone
{
    public class BladRozszerzony
    {
        public string Opis { get; set; }
        public string Kod { get; set; }
        public string Sciezka { get; set; }
        public string Skrot { get; set; }       

        /// <summary>
        /// opis and sciezka must not be null, because Replace on sciezka and IndexOf in UstalOpis
        /// are called on them directly.
        /// </summary>
        public BladRozszerzony(string opis, string kod, string sciezka)
        {
            Kod = kod;
            Opis = opis;
            // Example: the path "a.b.c" becomes "a . b . c".
            Sciezka = sciezka.Replace(".", " . ");
            // Called last because it reads only Opis, which must already be set.
            UstalOpis();
        }

        private void UstalOpis()
        {            

            // Checks run from top to bottom and return at the first match, so an Opis naming
            // several rules gets the text of the earliest check here.
            if (Opis.IndexOf("wn.r0003") > -1)
            {
                Skrot = "Wymagane jest zaznaczenie co najmniej jednego z pól wyboru dotyczących opłaty za wniosek „Pobrana”, „Zwolniony”.  Dopuszczalne jest zaznaczenie obu.";
                return;
            }

            if (Opis.IndexOf("wn.r0011")>-1)
            {
                Skrot = "Pole Numer REGON musi mieć 9 albo 14 cyfr.";
                return;
            }

            // The second test keeps the longer marker wn.r0014I out of this branch; without it
            // both markers would land here, since wn.r0014 is a prefix of wn.r0014I.
            if (Opis.IndexOf("wn.r0014") > -1 && Opis.IndexOf("wn.r0014I") == -1)
            {
                Skrot = "Jeżeli podmiot niebędący osobą fizyczną nie posiada ani numeru REGON ani numeru KRS, to pola innego identyfikatora (Rodzaj, identyfikator) muszą być wypełnione.";
                return;
            }

            if (Opis.IndexOf("wn.r0014I") > -1)
            {
                Skrot = "Jeżeli podmiot niebędący osobą fizyczną posiada numer REGON i/lub numer KRS, to pola innego identyfikatora (Rodzaj, identyfikator) nie powinny być wypełnione.";
                return;
            }

            if (Opis.IndexOf("wn.r0019") > -1)
            {
                Skrot = "Nie można wprowadzić kodu wydziału, którego nie ma na liście.";
                return;
            }

            if (Opis.IndexOf("wn.r0027") > -1)
            {
                Skrot = "Należy zaznaczyć listę działek i/lub listę budynków i/lub listę urządzeń albo lokal.";
                return;
            }

            // The trailing space means this matches "wn.r00" followed by a space, not four-digit
            // codes such as wn.r0028; a match sets an empty Skrot instead of leaving it null.
            if (Opis.IndexOf("wn.r00 ") > -1)
            {
                Skrot = "";
                return;
            }

            // Excludes the B and L variants so that they reach their own branches below.
            if (Opis.IndexOf("wn.r0028") > -1 && Opis.IndexOf("wn.r0028B") == -1 && Opis.IndexOf("wn.r0028L") == -1)
            {
                Skrot = "Identyfikator działki należy wpisać zgodnie z formatem: WWPPGG_R.XXXX.NRDZ lub w wyjątkowych przypadkach WWPPGG_R.XXXX.AR_NR.NRDZ";
                return;
            }

            if (Opis.IndexOf("wn.r0028B") > -1)
            {
                Skrot = "Identyfikator budynku należy wpisać zgodnie z formatem: WWPPGG_R.XXXX.NDZ.Nr_BUD lub WWPPGG_R.XXXX.AR_NR.NDZ.Nr_BUD lub WWPPGG_R.XXXX.Nr_BUD";
                return;
            }

            if (Opis.IndexOf("wn.r0028L") > -1)
            {
                Skrot = "Identyfikator lokalu należy wpisać zgodnie z formatem [identyfikator budynku].NR_LOK tzn.: WWPPGG_R.XXXX.NDZ.Nr_BUD.NR_LOK lub WWPPGG_R.XXXX.AR_NR.NDZ.Nr_BUD.NR.NR_LOK lub WWPPGG_R.XXXX.Nr_BUD.NR_LOK";
                return;
            }

            if (Opis.IndexOf("wn.r0040") > -1)
            {
                Skrot = "Musi być wprowadzony poprawny numer księgi , która istnieje w CBDKW.";
                return;
            }

            if (Opis.IndexOf("wn.r0042") > -1)
            {
                Skrot = " Wymagane jest zaznaczenie co najmniej jednej z dostępnych opcji.";
                return;
            }

            // These codes get an empty Skrot, as distinct from null when nothing matches.
            if (Opis.IndexOf("wn.r0059") > -1)
            {
                Skrot = "";
                return;
            }

            if (Opis.IndexOf("wn.r0060") > -1)
            {
                Skrot = "";
                return;
            }

            if (Opis.IndexOf("wn.r0061") > -1)
            {
                Skrot = "WN.R0061  Załączony plik ma niewłaściwy format. Dopuszczalne formaty: .txt, .rtf, .pdf, .doc, .docx, .xls, .xlsx, .jpg, .png, .xml";
                return;
            }

            if (Opis.IndexOf("wn.r0069") > -1)
            {
                Skrot = "Waga załączonego pliku nie może przekraczać 10 MB";
                return;
            }

            if (Opis.IndexOf("wn.r0070") > -1)
            {
                Skrot = "Wybrana wartość nie jest wartością słownikową lub została usunięta ze słownika. Należy wybrać poprawną wartość, która istnieje na liście.";
                return;
            }

            if (Opis.IndexOf("wn.r0071") > -1)
            {
                Skrot = "Należy wprowadzić unikalną wartość dla pola. ";
                return;
            }

            if (Opis.IndexOf("wn.r0072I") > -1)
            {
                Skrot = "Błędna cyfra kontrolna w numerze KW";
                return;
            }

            // Same text as the branch above, for the marker written with a lower-case l.
            if (Opis.IndexOf("wn.r0072l") > -1)
            {
                Skrot = "Błędna cyfra kontrolna w numerze KW";
                return;
            }

            if (Opis.IndexOf("wn.r0073I") > -1)
            {
                Skrot = "Nieistniejący lub błędny numer żądania wniosku – musi być podany numer innego żądania wniosku, które jest żądaniem założenia KW (żądania typu 1, 2, 4)";
                return;
            }

            // From here the checks look for schema validator phrases rather than rule markers;
            // both phrases give the same text.
            if (Opis.IndexOf("'dokumentyPodstawyWpisu' is not complete") > -1)
            {
                Skrot = "Nie wprowadzono dokumentu podstawowego. Przyjamniej jeden dokument musi byc wprowadzony.";
                return;
            }

            if (Opis.IndexOf("One of '{dokumentPodstawyNotariusza, dokumentPodstawyKomornikaINaczelnika}' is expected.") > -1)
            {
                Skrot = "Nie wprowadzono dokumentu podstawowego. Przyjamniej jeden dokument musi byc wprowadzony.";
                return;
            }

            if (Opis.IndexOf("minLength ") > -1)
            {
                string atrybut="";
                // Without "for type " the field name stays empty and Skrot is only the generic
                // sentence.
                if (Opis.IndexOf("for type ") > -1)
                {
                    // Takes the text after "for type " plus one more character, because the marker
                    // is nine characters long and the offset is ten. Example: "... for type
                    // [PeselTyp]" gives "PeselTyp]", and the replaces below turn that into
                    // "Pesel".
                    atrybut = Opis.Substring(Opis.IndexOf("for type ")+10, Opis.Length - (Opis.IndexOf("for type ")+10));
                }
                atrybut = atrybut.Replace("Typ", "");
                atrybut = atrybut.Replace(" ", "");
                atrybut = atrybut.Replace("]", "");
                Skrot = "Wprowadzono nieprawidłową wartość pola. " + atrybut;
                return;
            }
        }
    }
}
