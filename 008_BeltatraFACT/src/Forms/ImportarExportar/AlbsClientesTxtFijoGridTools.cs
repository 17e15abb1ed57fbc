using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Boxes;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Dvx.Controles;
using Beltatra.FACT.Controles;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// No overrides here: formats and colours come unchanged from GridToolsBase.
    /// </summary>
    internal class AlbsClientesTxtFijoGridTools : GridToolsBase<AlbaranColumnasTxtFijoConfiguracionVO>
    {
        public AlbsClientesTxtFijoGridTools()
        {
        }
    }
}
