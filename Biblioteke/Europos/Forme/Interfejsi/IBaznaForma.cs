using System.Windows.Forms;

namespace Europos.Forme.Interfejsi
{
    /// <summary>
    /// What a form that is started by module and name offers its starter: the starter creates it
    /// from its DLL, asks whether it may start, hands it the language, report model and rights,
    /// sets up its help, and shows it modally.
    /// </summary>
    public interface IBaznaForma
    {
        /// <summary>
        /// False when the form's start conditions are not met; the starter then does not show it.
        /// </summary>
        bool IspunjenPreduslovZaStartovanje { get; }

        /// <summary>
        /// The language the form shows its captions in.
        /// </summary>
        int TrenutniJezik { get; set; }

        /// <summary>
        /// The language the form falls back to.
        /// </summary>
        int DefaultJezik { get; set; }

        /// <summary>
        /// True when another form opens this one; the starter of a registry form sets it false.
        /// </summary>
        bool JeFormaPozvanaIzDrugeForme { get; set; }

        /// <summary>
        /// The report model from the form registry.
        /// </summary>
        int RptModel { get; set; }

        /// <summary>
        /// True when the user may only read the form's data.
        /// </summary>
        bool UserImaRWOgranicenje { get; set; }

        /// <summary>
        /// The help provider of the form, which the starter points at the form's help topic.
        /// </summary>
        HelpProvider EpHelpProvider { get; }

        /// <summary>
        /// Shows the form modally and returns when it is closed.
        /// </summary>
        void PrikaziModalnuFormu();

        /// <summary>
        /// Hands the form the extra data its creator passes (a document id, a mode ...) before it
        /// is shown; false when the form cannot use them.
        /// </summary>
        bool SetDopunskePodatke(params object[] parametriZaFormu);
    }
}
