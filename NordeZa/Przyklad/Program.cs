using System;
using NordeZa.Slowniki;

namespace NordeZa.Przyklad
{
    /// <summary>
    /// Przykład: wczytuje słownik wydziałów ksiąg wieczystych (SlownikWKW) i słownik ogólny
    /// (Slownik: klucz w kolumnie 0, wartość w 1, klucz nadrzędny w 2) i wypisuje ich pozycje.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Użycie: Przyklad.exe WYDZIALY.csv SLOWNIK.csv");
                return 2;
            }

            SlownikWKW wydzialy = new SlownikWKW();
            if (wydzialy.LoadFromFile(args[0]) != 0)
            {
                Console.Error.WriteLine("Błędny plik słownika wydziałów: " + args[0]);
                return 1;
            }
            foreach (WKWSlownikItem wydzial in wydzialy.getAllItems())
            {
                Console.WriteLine(wydzial.Kod + ": " + wydzial.nazwa + " (" + wydzial.Opis + ")");
            }

            Slownik slownik = new Slownik(args[1], 0, 1, 2);
            foreach (SlownikItem pozycja in slownik.getAllItems())
            {
                Console.WriteLine(pozycja.Key + " = " + pozycja.Value + " (nadrzędny: " + pozycja.parentKey + ")");
            }
            return 0;
        }
    }
}
