using System;
using DevExpress.XtraRichEdit.API.Layout;
using DevExpress.XtraRichEdit.API.Native;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Recorre las filas de una página del documento y localiza la del cursor: su índice de fila y
    /// la columna dentro de ella. El cursor es el final de la selección, de modo que
    /// RichEditControlTools saca el inicio de un campo como Columna - Seleccion.
    /// </summary>
    public class CustomLayoutVisitor : LayoutVisitor
    {
        #region "Atributos"
        private readonly Document Doc;
        private int Filas = 0;
        #endregion

        #region "Propiedades"
        public bool IsFound { get; private set; }
        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
        #endregion

        public CustomLayoutVisitor(Document _Doc)
        {
            Doc = _Doc;
        }

        /// <summary>
        /// Deja el recorrido como nuevo antes de visitar otra página.
        /// </summary>
        public void Reset()
        {
            Filas = 0;
            IsFound = false;
            RowIndex = 0;
            ColIndex = 0;
        }

        protected override void VisitRow(LayoutRow _Fila)
        {
            int Cursor = Doc.Selection.End.ToInt;
            // Una vez encontrada, las filas que siguen no cambian el resultado.
            if (!IsFound && Cursor >= _Fila.Range.Start && Cursor <= _Fila.Range.Start + _Fila.Range.Length)
            {
                IsFound = true;
                RowIndex = Filas;
                ColIndex = Cursor - _Fila.Range.Start;
            }
            Filas++;
        }
    }

    /// <summary>
    /// Cuenta las palabras de los textos del documento que recorre.
    /// </summary>
    public class StaticsticsVisitor : DocumentVisitorBase
    {
        public int WordCount { get; private set; }

        public override void Visit(DocumentText _Texto)
        {
            WordCount += _Texto.Text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }
    }
}
