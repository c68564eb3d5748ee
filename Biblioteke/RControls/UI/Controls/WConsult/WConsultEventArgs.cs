using System;

namespace RControls.UI.Controls.WConsult
{
    /// <summary>What a <see cref="WConsult"/> found: the record's id, code and name.</summary>
    public class WConsultEventArgs : EventArgs
    {
        public WConsultEventArgs(string idSloga, string sifra, string naziv)
        {
            IdSloga = idSloga;
            Sifra = sifra;
            Naziv = naziv;
        }

        public string IdSloga { get; }
        public string Sifra { get; }
        public string Naziv { get; }
    }
}
