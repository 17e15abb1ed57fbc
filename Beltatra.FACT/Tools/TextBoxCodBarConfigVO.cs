using System;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// How a barcode read into a text box is cut: a fixed length (0 for any), the part from
    /// Inicio to Fin (both 0 for all of it), left zeros removed, and which characters count.
    /// Kept in the settings, so it is serializable.
    /// </summary>
    [Serializable]
    public class TextBoxCodBarConfigVO
    {
        public TextBoxCodBarConfigVO()
        {
            Mascara = TextBoxCodBarEn.Todo;
        }

        public int LongitudFija { get; set; }
        public int Inicio { get; set; }
        public int Fin { get; set; }
        public bool CerosIzquierdaEliminar { get; set; }
        public TextBoxCodBarEn Mascara { get; set; }
    }
}
