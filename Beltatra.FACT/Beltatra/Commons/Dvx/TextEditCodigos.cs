using System;
using System.Linq;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Editor of a list of codes, separated by spaces or commas (the pick lists write them
    /// space-separated, the web users comma-separated).
    /// </summary>
    public class TextEditCodigos : TextEditCodigo
    {
        private static readonly char[] Separadores = new char[] { ' ', ',', ';' };

        public TextEditCodigos()
        {
            Mascara = " ,;";
        }

        /// <summary>
        /// The codes typed, without blanks or repeats, in the order written.
        /// </summary>
        public string[] Valores()
        {
            return Text.Split(Separadores, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => x.Length > 0).Distinct().ToArray();
        }

        /// <summary>
        /// The codes as one text, separated by a space.
        /// </summary>
        public string Valor()
        {
            return string.Join(" ", Valores());
        }

        public void Valor(string _Codigos)
        {
            Text = _Codigos ?? string.Empty;
        }
    }
}
