/*
 * Holds data for event handlers. The first class bundles a sender with its original EventArgs so
 * both can be passed on as one argument. The second is cancelable through the Cancel flag it
 * inherits from CancelEventArgs, and carries a parameter object, a plain value and a custom data
 * item for a handler to read or replace.
 */
using System;
using System.Windows.Forms;
using BibliotekaKlasa;
using BazneKlase;
using BazneKontrole;
using Europos.PoslovneKlase;
using Europos.Controls;
using BazneStandardneFunkcije;
using EpControls;

namespace evveVel
{
    public class EpChildEvent_Konsult_MS_Lite : EventArgs
    {
        object senderObject;
        public object Sender
        {
            set { senderObject = value; }
            get { return senderObject; }
        }

        EventArgs eventArgs;


        public System.EventArgs ea
        {

            set { eventArgs = value; }
            get { return eventArgs; }
        }

        /// <summary>
        /// Stores both arguments as given, with no null checks, so either property can return null.
        /// </summary>
        public EpChildEvent_Konsult_MS_Lite(object sender, EventArgs e)
        {
            ea = e;
            Sender = sender;
        }
    }

    public class EpH_Konsult_MS_LitePreValidatingEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// The constructor always overwrites this initial instance with its own argument, so the
        /// property returns what the caller passed, even null.
        /// </summary>
        EpParametriVratiNazivCustom sP_PARAMETERS = new EpParametriVratiNazivCustom();
        private EpH_CustomPodatak xTempObjectValue;
        public EpH_CustomPodatak XTempObjectValue
        {
            get { return xTempObjectValue; }
            set { xTempObjectValue = value; }
        }


        /// <summary>
        /// Has no setter, so the parameter object can only be set through the constructor.
        /// </summary>
        public EpParametriVratiNazivCustom SP_PARAMETERS
        {
            get { return sP_PARAMETERS; }
        }

        private object xObjectValue;

        public object XObjectValue
        {
            get { return xObjectValue; }
            set { xObjectValue = value; }
        }

        public EpH_Konsult_MS_LitePreValidatingEventArgs(EpParametriVratiNazivCustom parametri, object objectValue, EpH_CustomPodatak cp_temp)
        {
            this.xTempObjectValue = cp_temp;
            this.xObjectValue = objectValue;
            this.sP_PARAMETERS = parametri;
        }
    }


}
