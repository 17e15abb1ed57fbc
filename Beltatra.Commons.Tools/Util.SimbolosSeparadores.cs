/*
 * Turns selected lowercase accented letters, ñ and punctuation into spaces and trims the result,
 * so null input becomes an empty string.
 */
namespace Beltatra.Commons.Tools
{
    public static partial class Util
    {
        public static string EliminarSimbolosSeparadores(string s)
        {

            if (s == null)
            {
                s = string.Empty;
            }

            s = " " + s + " ";

            // Only lowercase forms match, so "Año" becomes "A o" while "Á" stays.
            s = s.Replace("á", " ");
            s = s.Replace("é", " ");
            s = s.Replace("í", " ");
            s = s.Replace("ó", " ");
            s = s.Replace("ú", " ");
            s = s.Replace("ñ", " ");
            s = s.Replace("$", " ");
            s = s.Replace("|", " ");
            s = s.Replace("·", " ");
            s = s.Replace("!", " ");
            s = s.Replace("(", " ");
            s = s.Replace(")", " ");
            s = s.Replace("¿", " ");
            s = s.Replace("¡", " ");
            s = s.Replace("'", " ");
            s = s.Replace("º", " ");
            s = s.Replace(":", " ");

            // Trim drops the padding and any edge spaces, but runs of spaces inside the string
            // remain.
            return s.Trim();
        }
    }
}
