/*
 * Loads a semicolon-separated text file into a list of WKWSlownikItem records, one per line with
 * at least fourteen fields, and then appends one fixed entry. LoadFromFile does the work and
 * returns 0 on success or 1 on any exception. The file-name constructor turns a nonzero result
 * into an IOException, while the parameterless one starts with an empty list that LoadFromFile can
 * fill later. getAllItems hands out whatever list is current.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace NordeZa.Slowniki
{
    public class SlownikWKW:ISlownikWKW
    {
        private List<WKWSlownikItem> itemList;

        #region Metody

        /// <summary>
        /// Metoda zwracająca wszystkie elementy ze słownika
        /// </summary>
        /// <returns>
        /// Lista wszystkich obiektów
        /// </returns>
        public List<WKWSlownikItem> getAllItems()
        {
            // Returns the live list, not a copy, so changes made by a caller show up here until
            // the next LoadFromFile replaces the list.
            return this.itemList;
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor pustego słownika
        /// </summary>
        public SlownikWKW()
        {
            this.itemList = new List<WKWSlownikItem>();
        }

        /// <summary>
        /// Konstruktor słownika
        /// </summary>
        /// <param name="fileName">
        /// Nazwa pliku ze słownikiem
        /// </param>
        public SlownikWKW(string fileName)
        {
            // A file that cannot be read throws, so no caller gets an empty dictionary unaware.
            if (LoadFromFile(fileName) != 0)
                throw new IOException("Nie można wczytać słownika " + fileName);
        }
       
        /// <summary>
        /// Metoda ładująca słownik
        /// </summary>
        /// <param name="_filename">
        /// Plik ze słownikiem
        /// </param>
        public int LoadFromFile(string _filename)
        {
            StreamReader LineReader = null;
            try
            {
                // A new list is made on every call, so a reload drops earlier entries while a list
                // obtained earlier from getAllItems keeps its old contents; after a failure this
                // list holds only the lines read so far.
                this.itemList = new List<WKWSlownikItem>();
                string line;

                LineReader = new StreamReader(_filename);

                while ((line = LineReader.ReadLine()) != null)
                {
                    // A blank line, or one with fewer than the 13 semicolons read below, is skipped.
                    if (line.Split(';').Length < 14)
                        continue;
                    WKWSlownikItem item = new WKWSlownikItem();
                    int lastIndex = line.IndexOf(";");
                    // Each field is cut at the next semicolon and the rest of the line is kept for
                    // the next step, e.g. "A;B;C;..." gives Kod "A" and leaves "B;C;...". The
                    // fourteen-field check above guarantees every cut finds a semicolon.
                    item.Kod = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.value1 = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.value2 = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.nazwa = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.ulica = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.nrDomu = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.nrLokalu = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.miasto = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.kodPocztowy = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.miasto2 = line.Substring(0, lastIndex);

                    // Fields 10 and 11 are cut off without being stored, so numerRzymski comes
                    // from field 12.
                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    lastIndex = line.IndexOf(";");
                    item.numerRzymski = line.Substring(0, lastIndex);

                    line = line.Substring(lastIndex + 1, line.Length - lastIndex - 1);
                    // Holds everything after the thirteenth semicolon, so a line with more than
                    // fourteen fields keeps the extra semicolons inside id.
                    item.id = line;
                    // Example: miasto "X" and Kod "Y" give Opis "X - Y".
                    item.Opis = item.miasto + " - " + item.Kod;
                    itemList.Add(item);
                }
                // Added after the file entries only when reading succeeds, so a result of 0 always
                // comes with a non-empty list.
                WKWSlownikItem t = new WKWSlownikItem();
                t.id = "DIRN";
                t.Kod = "DIRN";
                t.nazwa = "!!SĄD TESTOWY";
                t.Opis = "!!SĄD TESTOWY";
                itemList.Add(t);
                LineReader.Close();
                return 0;
            }
            catch (Exception)
            {
                if (LineReader != null)
                {
                    LineReader.Close();
                }
                // Any exception, including a missing file, ends here and the caller sees only 1.
                return 1;
            }
            
        }
        #endregion
    }
}
