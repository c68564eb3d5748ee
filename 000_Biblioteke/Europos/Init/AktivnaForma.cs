using Europos.PoslovneKlase;

namespace Europos.Init
{
    /// <summary>
    /// The registry entry of the form that was started last.
    /// </summary>
    public static class AktivnaForma
    {
        /// <summary>
        /// The form registry entry; the form starter sets it.
        /// </summary>
        public static FormaHubie Forma { get; set; }
    }
}
