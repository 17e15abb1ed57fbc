using System.Windows.Forms;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Avisos en globo junto a un control
    /// </summary>
    public static class VallaraToolTips
    {
        /// <summary>
        /// Muestra el texto con su título debajo del control durante unos segundos
        /// </summary>
        public static void Mostrar(string _Texto, string _Titulo, Control _Control)
        {
            ToolTip t = new ToolTip { ToolTipTitle = _Titulo, IsBalloon = true };
            t.Show(_Texto, _Control, 0, _Control.Height, 4000);
        }
    }
}
