namespace BazneKontroleNew
{
    /// <summary>
    /// The image button of the screens: a BaznoDugmeNew that shows its image in the middle.
    /// </summary>
    public class BaznoDugmeNewImage : BaznoDugmeNew
    {
        public BaznoDugmeNewImage()
        {
            XCustomPaint = true;
            XEpH_LocationOfImage = BibliotekaKlasa.EpH_LocationOfImage.Center;
        }
    }
}
