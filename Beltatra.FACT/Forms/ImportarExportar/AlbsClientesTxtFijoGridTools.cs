/*
 * Grid helper for AlbaranColumnasTxtFijoConfiguracionVO rows that defines no behaviour of its own,
 * so its grid handling comes from GridToolsBase.
 */
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    internal class AlbsClientesTxtFijoGridTools : GridToolsBase<AlbaranColumnasTxtFijoConfiguracionVO>
    {
        public AlbsClientesTxtFijoGridTools()
        {
        }
    }
}
