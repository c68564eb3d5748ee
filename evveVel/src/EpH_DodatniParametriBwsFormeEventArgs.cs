using System;

namespace evveVel
{
    /// <summary>
    /// Asks the form for the extra parameters the picker's browse form opens with.
    /// </summary>
    public class EpH_DodatniParametriBwsFormeEventArgs : EventArgs
    {
        private IEpH_DodatniParametri_BWS_MS xDodatniParametriBwsForme = null;

        public IEpH_DodatniParametri_BWS_MS XDodatniParametriBwsForme
        {
            get { return xDodatniParametriBwsForme; }
            set { xDodatniParametriBwsForme = value; }
        }
    }
}
