/*
 * Strips ASCII control characters from a string so it can be placed in XML text.
 */
using System;
using System.Text;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public class Tools
    {
        #region Constructors

        #endregion

        #region Functions

        /// <summary>
        /// Elimina los caracteres que pueden provocar errores en XML
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        internal static string FiltradoParaXML(string xml)
        {
            // Null input returns null, so callers must still handle a null result; an empty string
            // returns an empty string.
            if (xml == null)
                return null;

            StringBuilder sList = new StringBuilder();

            for (int i = 0; i < xml.Length; i++)
            {
                // Drops code units 0–31 and 127, including tab, CR and LF; for example "A\tB"
                // followed by char 127 becomes "AB", and code units from 128 up pass unchanged.
                if (xml[i] < Convert.ToChar(32) || xml[i] == Convert.ToChar(127))
                {
                    sList.Append("");
                }
                else
                {
                    sList.Append(xml[i]);
                }
            }

            return sList.ToString();
        }

        #endregion
    }
}
