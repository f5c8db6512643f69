/*
 * Storage contract for WniosekStorage requests: list them, open one by file name, add one with or
 * without a file name, change and remove.
 */
using System;
using System.Collections.Generic;

namespace NordeZa
{
    public interface IWnioskiRepository
    {
        List<WniosekStorage> dajWnioski();
        WniosekStorage otworzWniosek(String fileName);
        String dodajWniosek(WniosekStorage wniosek);
        int dodajWniosek(WniosekStorage wniosek, String fileName);
        void zmienWniosek(WniosekStorage wniosek);
        int usunWniosek(WniosekStorage wniosek);       
    }
}
