using System;
using System.IO;
using System.Collections.Generic;

namespace NordeZa.Slowniki
{
    /// <summary>
    /// Dictionary loaded from a semicolon-delimited file. Each line yields one SlownikItem.
    /// </summary>
    public class Slownik
    {
        private List<SlownikItem> itemList;

        #region Metody

        /// <summary>
        /// Metoda zwracająca wszystkie elementy ze słownika
        /// </summary>
        /// <returns>
        /// Lista wszystkich obiektów
        /// </returns>
        public List<SlownikItem> getAllItems()
        {
            return this.itemList;
        }

        /// <summary>
        /// Metoda zwracająca elementy ze słownika z danym kluczem
        /// </summary>
        /// <param name="key">
        /// Kod elementu słownika
        /// </param>
        /// <returns>
        /// Obiekt
        /// </returns>
        public SlownikItem getItemByKey(string key)
        {
            // Linear scan; returns the first item with a matching key, or null.
            foreach (SlownikItem item in this.itemList)
            {
                if (item.Key == key)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Metoda zwraćająca wszystkie elementy ze słownika z określonymi parametrami
        /// </summary>
        /// <param name="_value">
        /// Wartość słownikowa
        /// </param>
        /// <param name="_parentKey">
        /// Kod słownikowy nadrzędnej podgrupy
        /// </param>
        /// <returns>
        /// Lista obiektów
        /// </returns>
        public List<SlownikItem> getAllItemsWithParameters(string _value, string _parentKey)
        {
            if (_value == null)
            {
                _value = "";
            }

            if (_parentKey == null)
            {
                _parentKey = "";
            }

            if (_parentKey != "")
            {
                if (_value != "")
                {
                    List<SlownikItem> list1 = new List<SlownikItem>();

                    foreach (SlownikItem item in this.itemList)
                    {
                        if (item.parentKey == _parentKey && item.Value.Equals(_value))
                        {
                            list1.Add(item);
                        }
                    }

                    return list1;
                }
                else
                {
                    List<SlownikItem> list2 = new List<SlownikItem>();

                    foreach (SlownikItem item in this.itemList)
                    {
                        if (item.parentKey == _parentKey)
                        {
                            list2.Add(item);
                        }
                    }

                    return list2;
                }
            }
            else
            {
                if (_value != "")
                {
                    List<SlownikItem> list3 = new List<SlownikItem>();

                    foreach (SlownikItem item in this.itemList)
                    {
                        if (item.Value.Equals(_value))
                        {
                            list3.Add(item);
                        }
                    }

                    return list3;
                }
                else
                {
                    // With no filters the internal list itself is returned, not a copy.
                    return this.itemList;
                }
            }
        }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor słownika
        /// </summary>
        /// <param name="_filename">
        /// Nazwa pliku ze słownikiem
        /// </param>
        /// <param name="_keyCol">
        /// Numer kolumny z kluczem
        /// </param>
        /// <param name="_valueCol">
        /// Numer kolumny z wartością
        /// </param>
        /// <param name="_parentKeyCol">
        /// Numer kolumny z kluczem nadrzędnego słownika
        /// </param>
        public Slownik(string _filename, int _keyCol, int _valueCol, int _parentKeyCol)
        {
            this.itemList = new List<SlownikItem>();
            
            // Any failure, e.g. a missing file, closes the reader and is passed on to the caller.
            StreamReader LineReader = null;
            try
            {
                string line;

                LineReader = new StreamReader(_filename);

                while ((line = LineReader.ReadLine()) != null)
                {
                    SlownikItem item = new SlownikItem();

                    #region Parsowanie linii

                    int i = line.IndexOf(";");

                    int columnCount = 0;

                    // An empty field (i == 0) is read as "" and the split goes on.
                    while (i >= 0)
                    {
                        if (columnCount == _keyCol)
                        {
                            item.Key = line.Substring(0, i);
                        }

                        if (columnCount == _valueCol)
                        {
                            item.Value = line.Substring(0, i);
                        }

                        if (columnCount == _parentKeyCol)
                        {
                            item.parentKey = line.Substring(0, i);
                        }

                        line = line.Substring(i + 1, line.Length - i - 1);

                        i = line.IndexOf(";");

                        columnCount++;
                    }

                    // The text after the last semicolon is the final column.
                    if (columnCount == _keyCol)
                    {
                        item.Key = line;
                    }

                    if (columnCount == _valueCol)
                    {
                        item.Value = line;
                    }

                    if (columnCount == _parentKeyCol)
                    {
                        item.parentKey = line;
                    }

                    #endregion

                    itemList.Add(item);
                }

                LineReader.Close();
            }
            catch (Exception)
            {
                if (LineReader != null)
                {
                    LineReader.Close();
                }
                throw;
            }
        }

        #endregion
    }
}
