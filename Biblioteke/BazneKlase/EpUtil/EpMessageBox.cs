using System.Windows.Forms;

namespace BazneKlase.EpUtil
{
    /// <summary>
    /// The program's message box: a title, a message, the buttons of its kind and an icon.
    /// </summary>
    public static class EpMessageBox
    {
        /// <summary>
        /// Shows the message; with uCentru over the active form.
        /// </summary>
        public static DialogResult Show(string naslov, string poruka, bool uCentru, EpMessageBoxType tip, EpMessageBoxIcon ikona)
        {
            MessageBoxButtons dugmad = tip == EpMessageBoxType.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon ik;
            switch (ikona)
            {
                case EpMessageBoxIcon.Question: ik = MessageBoxIcon.Question; break;
                case EpMessageBoxIcon.Warning: ik = MessageBoxIcon.Warning; break;
                case EpMessageBoxIcon.Information: ik = MessageBoxIcon.Information; break;
                default: ik = MessageBoxIcon.Error; break;
            }
            Form vlasnik = Form.ActiveForm;
            return uCentru && vlasnik != null ? MessageBox.Show(vlasnik, poruka, naslov, dugmad, ik) : MessageBox.Show(poruka, naslov, dugmad, ik);
        }

        /// <summary>
        /// As Show; with nePrikazuj the message is not shown and None is returned.
        /// </summary>
        public static DialogResult Show(bool nePrikazuj, string naslov, string poruka, bool uCentru, EpMessageBoxType tip, EpMessageBoxIcon ikona)
        {
            return nePrikazuj ? DialogResult.None : Show(naslov, poruka, uCentru, tip, ikona);
        }
    }
}
