/*
 * Implemented by SlownikWKW, whose LoadFromFile returns 0 on success and 1 on failure.
 */
using System.Collections.Generic;
using NordeZa.Slowniki;

namespace NordeZa
{
    public interface ISlownikWKW
    {
        List<WKWSlownikItem> getAllItems();
        int LoadFromFile(string _filename);
    }
}
