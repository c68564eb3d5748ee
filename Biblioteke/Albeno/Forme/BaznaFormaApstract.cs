using System.Windows.Forms;

namespace Albeno.Forme
{
    /// <summary>
    /// The abstract root of the program's screens; components that keep settings per screen (the
    /// filter presets) take their owner form as this type.
    /// </summary>
    public abstract class BaznaFormaApstract : Form
    {
    }
}
