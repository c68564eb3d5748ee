using System.ComponentModel;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// The log preview of a screen; it knows the form it belongs to.
    /// </summary>
    public class EpH_LogPreviewHelperComponent : Component, ISupportInitialize
    {
        public EpH_LogPreviewHelperComponent()
        {
        }

        public EpH_LogPreviewHelperComponent(IContainer container)
        {
            container.Add(this);
        }

        public Form XOwner { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
