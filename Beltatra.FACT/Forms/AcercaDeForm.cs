using System;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Acerca de : producto , versión y empresa del ensamblado en marcha .
    /// </summary>
    public partial class AcercaDeForm : InformacionForm
    {
        public AcercaDeForm()
            : base("Acerca de " + Util.TextoMarca,
                  EnsambladoInfo.ProductName + Environment.NewLine
                  + "Versión " + EnsambladoInfo.ProductVersion + Environment.NewLine
                  + EnsambladoInfo.CompanyName)
        {
        }
    }
}
