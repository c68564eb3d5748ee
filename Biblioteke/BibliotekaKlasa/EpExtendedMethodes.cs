using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace BibliotekaKlasa
{
    /// <summary>
    /// General extension methods of the program: text, copies of objects, searches in lists and
    /// control trees, and the conversions of values for SQL parameters (an empty value becomes
    /// DBNull).
    /// </summary>
    public static class EpExtendedMethodes
    {
        #region String
        public static bool EpH_IsNullOrWhiteSpace(this string tekst)
        {
            return string.IsNullOrWhiteSpace(tekst);
        }

        /// <summary>
        /// The text with every occurrence of staro replaced by novo (message templates mark the
        /// places to fill with "#", "$", "{0}" ...).
        /// </summary>
        public static string EpH_ToStringReplaceChar(this string tekst, string staro, string novo)
        {
            return tekst.Replace(staro, novo);
        }

        public static string EpH_ToLowerFirstLetter(this string tekst)
        {
            return tekst.Length == 0 ? tekst : char.ToLower(tekst[0]) + tekst.Substring(1);
        }

        public static string EpH_ToUpperFirstLetter(this string tekst)
        {
            return tekst.Length == 0 ? tekst : char.ToUpper(tekst[0]) + tekst.Substring(1);
        }

        /// <summary>
        /// The text with every character that a file name may not hold replaced by zamena.
        /// </summary>
        public static string EpH_RemoveInvalidFilePathCharacters(this string tekst, string zamena)
        {
            char[] nedozvoljeni = Path.GetInvalidFileNameChars().Union(Path.GetInvalidPathChars()).ToArray();
            return string.Concat(tekst.Select(c => nedozvoljeni.Contains(c) ? zamena : c.ToString()));
        }
        #endregion

        #region Objekti i liste
        /// <summary>
        /// A deep copy made by serializing the object; the object's class must be serializable.
        /// </summary>
        public static T EpH_DeepClone<T>(this T objekat)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, objekat);
                ms.Position = 0;
                return (T)bf.Deserialize(ms);
            }
        }

        /// <summary>
        /// The first element that satisfies uslov, or podrazumevano when none does.
        /// </summary>
        public static T EpH_FirstOrDefault<T>(this IEnumerable<T> lista, Func<T, bool> uslov, T podrazumevano)
        {
            foreach (T element in lista)
            {
                if (uslov(element)) return element;
            }
            return podrazumevano;
        }

        /// <summary>
        /// The value, or podrazumevano when it is null or DBNull.
        /// </summary>
        public static T EpH_ConvertDBNull<T>(this object vrednost, T podrazumevano)
        {
            if (vrednost == null || vrednost == DBNull.Value) return podrazumevano;
            return (T)Convert.ChangeType(vrednost, typeof(T));
        }
        #endregion

        #region DataTable
        /// <summary>
        /// Adds a column and returns the table, so columns can be added in a chain.
        /// </summary>
        public static DataTable EpH_NewColumn(this DataTable tabela, string naziv, Type tip)
        {
            tabela.Columns.Add(naziv, tip);
            return tabela;
        }

        /// <summary>
        /// Inserts a row with the given values at the given position and returns the table; a null
        /// value becomes DBNull.
        /// </summary>
        public static DataTable EpH_ChainInsertRows(this DataTable tabela, int pozicija, object[] vrednosti)
        {
            DataRow red = tabela.NewRow();
            red.ItemArray = vrednosti.Select(v => v ?? DBNull.Value).ToArray();
            tabela.Rows.InsertAt(red, pozicija);
            return tabela;
        }
        #endregion

        #region Kontrole
        /// <summary>
        /// All controls inside kontrola, at any depth, of the given type or a type derived from it.
        /// </summary>
        public static IEnumerable<Control> EpH_GetAll_I(this Control kontrola, Type tip)
        {
            foreach (Control c in kontrola.Controls)
            {
                foreach (Control unutra in c.EpH_GetAll_I(tip))
                {
                    yield return unutra;
                }
                if (tip.IsInstanceOfType(c)) yield return c;
            }
        }

        /// <summary>
        /// Turns on double buffering of the control's painting (the property is not public).
        /// </summary>
        public static void EpH_SetDoubleBuffered(this Control kontrola)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(kontrola, true, null);
        }
        #endregion

        #region Vrednosti za SQL
        public static object EpH_ToInt16_ForSQL(this object vrednost)
        {
            return ZaSQL(vrednost, v => Convert.ToInt16(v));
        }

        public static object EpH_ToInt32_ForSQL(this object vrednost)
        {
            return ZaSQL(vrednost, v => Convert.ToInt32(v));
        }

        public static object EpH_ToInt64_ForSQL(this object vrednost)
        {
            return ZaSQL(vrednost, v => Convert.ToInt64(v));
        }

        public static object EpH_ToDecimal_ForSQL(this object vrednost)
        {
            return ZaSQL(vrednost, v => Convert.ToDecimal(v));
        }

        public static object EpH_ToDateTime_ForSQL(this object vrednost)
        {
            return ZaSQL(vrednost, v => Convert.ToDateTime(v));
        }

        /// <summary>
        /// The converted value, or DBNull when the value is null, DBNull, empty text or not of the
        /// type.
        /// </summary>
        private static object ZaSQL(object vrednost, Func<object, object> konverzija)
        {
            if (vrednost == null || vrednost == DBNull.Value || (vrednost is string && ((string)vrednost).Trim().Length == 0))
            {
                return DBNull.Value;
            }
            try
            {
                return konverzija(vrednost);
            }
            catch (FormatException)
            {
                return DBNull.Value;
            }
            catch (InvalidCastException)
            {
                return DBNull.Value;
            }
            catch (OverflowException)
            {
                return DBNull.Value;
            }
        }
        #endregion
    }
}
