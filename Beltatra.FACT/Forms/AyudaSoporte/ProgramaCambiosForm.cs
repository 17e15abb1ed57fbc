using System;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms.AyudaSoporte
{
    /// <summary>
    /// Novedades : se muestra una vez por versión al entrar , y desde Ayuda › Nuevo o cambiado .
    /// </summary>
    public partial class ProgramaCambiosForm : InformacionForm
    {
        public ProgramaCambiosForm()
            : base("Nuevo o cambiado",
                  "Versión " + EnsambladoInfo.ProductVersion + " de " + Util.TextoMarca + "." + Environment.NewLine + Environment.NewLine
                  + "La lista completa de cambios está en Ayuda › Ver todos los cambios.")
        {
        }
    }
}
