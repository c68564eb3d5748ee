/*
 * Declares part of a form class derived from BaznaForma, adding two private fields: a
 * floating-control manager and a user-rights object that starts out null.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Europos;
using Europos.Kontroleri;
using BibliotekaKlasa;
using BibliotekaKlaseKonkretno;
using epKontrole;
using Newtonsoft.Json;
using General;
using RestSharp;
using RestSharp.Authenticators;
using BazneKlase;
using Europos.Excel;
using Europos.PoslovneKlase;
using Europos.Windows.Controls;
using BazneKontrole;

namespace Robno
{
    public partial class EpH_eOtpremnica : BaznaForma
    {
        #region Privatne promenljive klase

        /// <summary>
        /// Has no initializer, so it holds its type's default value until assigned.
        /// </summary>
        private EpH_FloatingControlManager _manager;
        /// <summary>
        /// Starts as null, so any read before assignment sees null.
        /// </summary>
        private EpH_PravaKorisnika_EOtpremnica PRAVA_DOKUMENTA_eOTPEMNICA = null;

        #endregion Privatne promenljive klase
    }
}
