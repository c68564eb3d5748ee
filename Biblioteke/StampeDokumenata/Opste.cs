using QRCoder;

namespace StampeDokumenata
{
    /// <summary>
    /// What the document prints share: the lookups of captions and messages by number that the
    /// caller hands in, and the QR code printed on documents.
    /// </summary>
    public static class Opste
    {
        /// <summary>
        /// Gives the caption with lexeme number idLekseme.
        /// </summary>
        public delegate string GetLexema(int idLekseme);

        /// <summary>
        /// Gives the message with number idPoruke.
        /// </summary>
        public delegate string GetPoruka(int idPoruke);

        /// <summary>
        /// The QR code of the text as a PNG image.
        /// </summary>
        public static byte[] vratiQR(string tekst)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData podaci = generator.CreateQrCode(tekst, QRCodeGenerator.ECCLevel.Q))
            using (PngByteQRCode kod = new PngByteQRCode(podaci))
            {
                return kod.GetGraphic(10);
            }
        }
    }
}
