using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Lector de códigos de barras sobre una caja de texto: con Intro corta lo leído según la
    /// configuración y lo entrega en AlLeer; con F2 abre la configuración.
    /// </summary>
    public class TextBoxCodBarBLL
    {
        #region Eventos
        public event Action<string> AlLeer;
        #endregion

        #region Propiedades
        public TextBoxCodBarConfigVO Configuracion { get; private set; }
        #endregion

        private TextEdit Txt;
        private Form Padre;

        #region Funciones

        public void Ini(TextEdit _Txt, TextBoxCodBarConfigVO _Configuracion, Form _Padre)
        {
            Txt = _Txt;
            Configuracion = _Configuracion ?? new TextBoxCodBarConfigVO();
            Padre = _Padre;
            Txt.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    Leer();
                }
                else if (e.KeyCode == Keys.F2)
                {
                    e.Handled = true;
                    Configurar();
                }
            };
        }

        /// <summary>
        /// Aplica la máscara, el tramo Inicio - Fin (posiciones desde 1, 0 para todo), la longitud
        /// fija (0 para cualquiera; una lectura de otra longitud se descarta) y quita los ceros de
        /// la izquierda si se pide. Deja la caja vacía.
        /// </summary>
        private void Leer()
        {
            string t = Txt.Text.Trim();
            Txt.Text = string.Empty;

            if (Configuracion.Mascara == TextBoxCodBarEn.NumerosSolo)
                t = new string(t.Where(char.IsDigit).ToArray());
            else if (Configuracion.Mascara == TextBoxCodBarEn.LetrasYNumerosSolo)
                t = new string(t.Where(char.IsLetterOrDigit).ToArray());

            if (Configuracion.Inicio > 0 || Configuracion.Fin > 0)
            {
                int desde = Math.Max(Configuracion.Inicio, 1) - 1;
                int hasta = Configuracion.Fin > 0 ? Math.Min(Configuracion.Fin, t.Length) : t.Length;
                t = desde < hasta ? t.Substring(desde, hasta - desde) : string.Empty;
            }

            if (Configuracion.LongitudFija > 0 && t.Length != Configuracion.LongitudFija) return;

            if (Configuracion.CerosIzquierdaEliminar) t = t.TrimStart('0');

            AlLeer?.Invoke(t);
        }

        private void Configurar()
        {
            TextBoxCodBarConfigForm frm = new TextBoxCodBarConfigForm();
            frm.Ini(Configuracion);
            frm.ShowDialog(Padre);
        }

        #endregion
    }
}
