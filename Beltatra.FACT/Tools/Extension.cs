/*
 * String extension that strips accent marks from letters.
 */
using System;
using System.Text;


namespace Beltatra.FACT.Tools
{
    internal static class Extension
    {
        public static string RemoveDiacritics(this string s)
        {
            // FormD splits accented letters into a base letter plus combining marks, and the loop
            // drops those marks; e.g. "canción" becomes "cancion". A null string throws.
            var normalizedString = s.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++)
            {
                Char c = normalizedString[i];
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }

            return stringBuilder.ToString();
        }
    }
}
