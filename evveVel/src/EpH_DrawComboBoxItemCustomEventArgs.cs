using System;
using System.Drawing;

namespace evveVel
{
    /// <summary>
    /// Argumenti koje prosleđujemo drawItem event-u
    /// (eventualno i dorađujemo u drawListItemCustom event-u
    /// </summary>
    public class EpH_DrawComboBoxItemCustomEventArgs : EventArgs
    {
        /// <summary>
        /// Za iscrtavanje
        /// </summary>
        public Graphics XGraphics { get; private set; }

        /// <summary>
        /// Da li ne treba iscrtavanje sa baznog objekta
        /// </summary>
        public bool SuppressBase { get; set; }

        /// <summary>
        /// Tekst koji treba iscrtati
        /// </summary>
        public string TEXT { get; private set; }

        /// <summary>
        /// Oblast gde će se text iscrtati
        /// </summary>
        public Rectangle TextRectangle { get; private set; }

        /// <summary>
        /// Font kojim treba iscrtati tekst
        /// </summary>
        public Font XFont { get; private set; }

        /// <summary>
        /// Da li se poslednji red u listi odnosi na dodavanje "Novog clana"
        /// (pop up "Brza unos", i Cancel)?
        /// </summary>
        public bool XDrawItem { get; private set; }

        /// <summary>
        /// Stavka koja se iscrtava
        /// </summary>
        public object XItem { get; private set; }

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="ea">Za iscrtavanje</param>
        /// <param name="suppressBase">Da li ne treba iscrtavanje sa baznog objekta</param>
        /// <param name="text">Tekst koji treba iscrtati</param>
        /// <param name="textRectangle">Oblast gde će se text iscrtati</param>
        /// <param name="font">Font kojim treba iscrtati tekst</param>
        /// <param name="drawItem">Da li se poslednji red u listi odnosi na dodavanje "Novog clana"
        /// (pop up "Brza unos", i Cancel)?</param>
        /// <param name="item">Stavka koja se iscrtava</param>
        public EpH_DrawComboBoxItemCustomEventArgs(Graphics ea, bool suppressBase, String text,
            Rectangle textRectangle, Font font, bool drawItem, object item)
        {
            // No argument is checked for null. Graphics, font and item are kept as references, so
            // a handler draws on the caller's own surface.
            this.XGraphics = ea;
            // Only SuppressBase has a public setter, so it is the one value a handler can hand
            // back to skip the default drawing.
            this.SuppressBase = suppressBase;
            this.TEXT = text;
            // Rectangle is a struct, so this stores a copy of the text area.
            this.TextRectangle = textRectangle;
            this.XFont = font;
            // drawItem marks the new-entry row at the end of the list.
            this.XDrawItem = drawItem;
            this.XItem = item;
        }
    }
}
