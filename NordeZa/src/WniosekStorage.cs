using System.Collections.Generic;
using NordeZa.WnioskiStorage;

namespace NordeZa
{
    /// <summary>
    /// Zapisany wniosek; DaneOsobowe to osoby z nagłówka wniosku.
    /// </summary>
    public class WniosekStorage
    {
        public List<DaneOsobowe> DaneOsobowe { get; set; } = new List<DaneOsobowe>();
    }
}
