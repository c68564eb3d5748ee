using System.Globalization;

namespace EpControls.Util
{
    /// <summary>
    /// Converts the text of a database value to a number; text that is empty or not a number gives
    /// 0. The decimal separator may be a point or a comma.
    /// </summary>
    public class EpConvert
    {
        public int Convert2Int32(string vrednost)
        {
            int broj;
            return int.TryParse((vrednost ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out broj) ? broj : 0;
        }

        public decimal Convert2Decimal(string vrednost)
        {
            decimal broj;
            string tekst = (vrednost ?? string.Empty).Trim().Replace(',', '.');
            return decimal.TryParse(tekst, NumberStyles.Number, CultureInfo.InvariantCulture, out broj) ? broj : 0m;
        }
    }
}
