using System.Collections.Generic;

namespace evveVel
{
    /// <summary>
    /// What a multilingual text box needs besides its text: the company's languages.
    /// </summary>
    public class EpH_TbGlobalMLDodatak
    {
        public List<EpH_JezikPreduzeca> JeziciPreduzeca { get; set; } = new List<EpH_JezikPreduzeca>();
    }
}
