/*
 * Help window that passes InformacionForm a title and a text made of Util.TextoMarca, the product
 * version, a blank line and a pointer to the Help page of the menu.
 */
using System;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Ayuda : dónde encontrarla desde el programa .
    /// </summary>
    public partial class AyudaForm : InformacionForm
    {
        public AyudaForm()
            : base("Ayuda",
                  Util.TextoMarca + " " + EnsambladoInfo.ProductVersion + Environment.NewLine + Environment.NewLine
                  + "En la página Ayuda del menú están los vídeos de ayuda, las novedades de esta versión y todos los cambios.")
        {
        }
    }
}
