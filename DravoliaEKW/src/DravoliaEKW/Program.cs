/*
 * Starts the program from the command line. It opens the natural-person or legal-person editing
 * form, chosen either by a mode name or by the type of a person read from XML. An optional second
 * file replaces the shared Wniosek. When the user saves, the edited person is written to standard
 * output as XML.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DravoliaEKW.Dialogs.Zadania;
using NordeZa;

namespace DravoliaEKW
{
    /// <summary>
    /// Start programu: otwiera okno edycji osoby w podanym trybie albo z danymi osoby z pliku XML
    /// i wypisuje zapisaną osobę jako XML na standardowe wyjście.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Otwarty wniosek; okno kopiowania pokazuje osoby z jego nagłówka
        /// </summary>
        internal static WniosekStorage Wniosek = new WniosekStorage();

        [STAThread]
        static int Main(string[] args)
        {
            // A mode run needs the first argument to be a defined AppTrybPracy name. The name
            // wczytaniePrawoASM is excluded, so that argument falls through to the file check.
            bool trybPracy = args.Length > 0 && Enum.IsDefined(typeof(Utils.AppTrybPracy), args[0]) &&
                args[0] != Utils.AppTrybPracy.wczytaniePrawoASM.ToString();
            // For example, "OSOBA.xml WNIOSEK.xml" passes only if both files exist. Zero
            // arguments, three arguments, or an unknown name that is not an existing file print
            // the usage message and return 2.
            if (args.Length < 1 || args.Length > 2 || !(trybPracy || File.Exists(args[0])) ||
                (args.Length == 2 && !File.Exists(args[1])))
            {
                Console.Error.WriteLine("Użycie: DravoliaEKW.exe TRYB|OSOBA.xml [WNIOSEK.xml]");
                return 2;
            }

            // Wniosek is replaced before any form is built, so the copy dialog later lists persons
            // from this file.
            if (args.Length == 2)
            {
                using (StreamReader plik = new StreamReader(args[1]))
                {
                    Wniosek = (WniosekStorage)new XmlSerializer(typeof(WniosekStorage)).Deserialize(plik);
                }
            }

            Application.EnableVisualStyles();
            OsobaFizycznaFRM fizyczna = null;
            OsobaPrawnaFRM prawna = null;
            object osoba = null;
            if (trybPracy)
            {
                // Tryby osoby fizycznej stoją w wyliczeniu przed trybami osoby prawnej.
                Utils.AppTrybPracy tryb = (Utils.AppTrybPracy)Enum.Parse(typeof(Utils.AppTrybPracy), args[0]);
                // Each mode's numeric value is passed to the form constructor as its int mode.
                if (tryb <= Utils.AppTrybPracy.dodanieOsobeFizycznejWierzycielaDoHipoteki)
                    fizyczna = new OsobaFizycznaFRM((int)tryb);
                else
                    prawna = new OsobaPrawnaFRM((int)tryb);
            }
            else
            {
                osoba = WczytajOsobe(args[0]);
                // Any object read that is not an OsobaFizycznaTyp opens the legal-person form.
                if (osoba is OsobaFizycznaTyp)
                    fizyczna = new OsobaFizycznaFRM();
                else
                    prawna = new OsobaPrawnaFRM();
            }

            if (fizyczna != null)
            {
                // In a mode run, osoba is still null at this point.
                fizyczna.UstawDane(osoba);
                // Closing the form ends Application.Run, so Main returns 0 on both save and
                // cancel.
                fizyczna.zapisziZamknijEV += o => { Wypisz(o); fizyczna.Close(); };
                fizyczna.anulujEdycjeEV += fizyczna.Close;
                Application.Run(fizyczna);
            }
            else
            {
                prawna.UstawDane(osoba);
                prawna.zapisziZamknijEV += o => { Wypisz(o); prawna.Close(); };
                prawna.anulujEdycjeEV += prawna.Close;
                Application.Run(prawna);
            }
            return 0;
        }

        /// <summary>
        /// Czyta osobę zapisaną przez XmlSerializer; klasę wskazuje nazwa elementu głównego
        /// </summary>
        internal static object WczytajOsobe(string plik)
        {
            using (XmlReader czytnik = XmlReader.Create(plik))
            {
                czytnik.MoveToContent();
                // The root element's local name is looked up as a type name in the assembly that
                // defines OsobaFizycznaTyp.
                Type typ = typeof(OsobaFizycznaTyp).Assembly.GetType(czytnik.LocalName);
                return new XmlSerializer(typ).Deserialize(czytnik);
            }
        }

        internal static void Wypisz(object osoba)
        {
            // The runtime type of the object chooses the serializer, so each person class is
            // written with its own element layout.
            new XmlSerializer(osoba.GetType()).Serialize(Console.Out, osoba);
            Console.Out.WriteLine();
        }
    }
}
