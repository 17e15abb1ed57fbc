using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Services;

namespace Beltatra.Commons.Dvx.DvxTools
{
    /// <summary>
    /// Resaltado de los resúmenes de facturación: las etiquetas ("Fecha Factura:", "Numero:") en
    /// azul y las cifras (importes, números y fechas) en granate.
    /// </summary>
    public class FacturacionSyntaxHighlightService : ISyntaxHighlightService
    {
        #region --> Atributos
        private readonly Document Doc;
        private static readonly Regex Etiquetas = new Regex(@"[\p{L}][\p{L} ]*:");
        private static readonly Regex Cifras = new Regex(@"\d[\d.,/]*");
        #endregion

        #region --> Constructor
        public FacturacionSyntaxHighlightService(Document _Doc)
        {
            Doc = _Doc;
        }
        #endregion

        #region --> ISyntaxHighlightService
        public void Execute()
        {
            string texto = Doc.Text;
            Colorear(Etiquetas, texto, Color.Blue);
            Colorear(Cifras, texto, Color.Maroon);
        }

        public void ForceExecute()
        {
            Execute();
        }
        #endregion

        #region --> Privados
        private void Colorear(Regex _Patron, string _Texto, Color _Color)
        {
            foreach (Match m in _Patron.Matches(_Texto))
            {
                CharacterProperties cp = Doc.BeginUpdateCharacters(Doc.CreateRange(m.Index, m.Length));
                cp.ForeColor = _Color;
                Doc.EndUpdateCharacters(cp);
            }
        }
        #endregion
    }
}
