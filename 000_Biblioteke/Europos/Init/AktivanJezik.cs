using Europos.DomenskiModel;

namespace Europos.Init
{
    /// <summary>
    /// The language of the program's captions and messages; the start sets it.
    /// </summary>
    public static class AktivanJezik
    {
        /// <summary>
        /// Database id of the language.
        /// </summary>
        public static int ID { get; set; }

        /// <summary>
        /// The language, with its culture.
        /// </summary>
        public static Jezik Jezik { get; set; } = new Jezik();
    }
}
