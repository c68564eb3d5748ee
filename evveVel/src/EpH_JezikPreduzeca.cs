using System.Drawing;

namespace evveVel
{
    /// <summary>
    /// A language the company keeps its texts in: its id, whether it is the default one, and its
    /// flag.
    /// </summary>
    public class EpH_JezikPreduzeca
    {
        public long ID_Jezik_Hubie { get; set; }

        public bool DaLiDefault_Hubie { get; set; }

        public Image JezikIcon { get; set; }
    }
}
