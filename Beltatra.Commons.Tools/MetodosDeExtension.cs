/*
 * String extension helpers that cut or reject over-long values, strip quote and newline
 * characters, and split delimited text while ignoring separators inside double quotes. Truncate,
 * MaxLength and LimpiarParaSQL return null or empty input unchanged; LimpiarNivel2 passes straight
 * to Util.
 */
using System;

namespace Beltatra.Commons.Tools
{
    public static class MetodosDeExtension
    {
        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // For example, "abcdef" with maxLength 3 gives "abc".
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        public static string MaxLength(this string value, int maxLength, string nombreCampo = null)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // Unlike Truncate, an over-long value throws instead of being cut, and the message
            // contains the whole value.
            if (value.Length > maxLength)
            {
                string error = "La longitud del valor \"" + value + "\" es mayor que la longitud maxima (" + maxLength.ToString() + ")";
                if (nombreCampo != null)
                {
                    error = error + " en el campo: " + nombreCampo + "'";
                }
                throw new Exception(error);
            }
            return value;
        }

        public static string LimpiarNivel2(this string value) => Util.LimpiarNivel2(value);

        public static string LimpiarParaSQL(this string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // Only single quotes, double quotes and line feeds are removed; Trim runs last, so "
            // 'a' " becomes "a".
            return value
                .Replace("'", string.Empty)
                .Replace("\"", string.Empty)
                .Replace("\n", string.Empty)
                .Trim();
        }

        public static string[] SplitMejorado(this string input, char separator)
        {
            // The lookahead lets a separator match only when an even number of double quotes
            // follows it, so a,"b,c",d splits into a, "b,c" and d.
            string pattern = String.Format("{0}(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)", System.Text.RegularExpressions.Regex.Escape(separator.ToString()));

            var arregloComas = System.Text.RegularExpressions.Regex.Split(input, pattern);


            for (int i = 0; i < arregloComas.Length; i++)
            {
                var campo = arregloComas[i].Trim();
                // cheque si el elemento del arreglo sale con " 
                if (campo.StartsWith("\"") && campo.EndsWith("\""))
                {

                    // A lone quote both starts and ends with a quote, so it is handled here before
                    // Substring(1, -1) could throw.
                    if (campo.Length == 1)
                    {
                        // quiere decir que era el caso de que tenia un solo caracter  y tiene comillas, pues  es como si no tuviera caracter 
                        campo = "";
                    }
                    else
                    {
                        campo = campo.Substring(1, campo.Length - 2);
                    }

                }

                //el excel guarda los numeros como texto y en el string viene con '21 por ejemplo, tengo que quitar ese apostrofe
                if (campo.StartsWith("'"))
                {
                    var campoSin = campo.Substring(1);
                    // The apostrophe is dropped only when the rest parses as an invariant-culture
                    // number, so '21 becomes 21 while 'abc stays.
                    if (Double.TryParse(campoSin, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _))
                    {
                        campo = campoSin;
                    }
                }

                arregloComas[i] = campo;
            }

            return arregloComas;
        }

    }
}
