namespace Robno
{
    /// <summary>
    /// How pre-receipt headers are entered (PredprijemrobeMode), with the caption and visibility of
    /// the terminal header button that the mode gives: only the terminal modes (CipherLab, RF)
    /// enter headers through that button.
    /// </summary>
    internal class PredprijemModel : IPredprijemModel
    {
        private readonly PredprijemrobeMode mode;
        private readonly string buttonText;
        private readonly bool buttonVisible;

        public PredprijemModel(PredprijemrobeMode xMode, string xButtonText, bool xButtonVisible)
        {
            mode = xMode;
            buttonText = xButtonText;
            buttonVisible = xButtonVisible;
        }

        public PredprijemrobeMode GetPredprijemrobeMode { get { return mode; } }
        public string GetButtonText { get { return buttonText; } }
        public bool IsButtonVisible { get { return buttonVisible; } }
    }
}
