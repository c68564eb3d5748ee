using System.Collections.Generic;

namespace EpControls.Base.Kolekcije
{
    /// <summary>
    /// A list of static table items, in the order they were added.
    /// </summary>
    public class EpStStCollection : List<EpStaticnaStavka>
    {
    }
}
