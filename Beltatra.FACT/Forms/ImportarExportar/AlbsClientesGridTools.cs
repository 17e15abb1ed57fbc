/*
 * Specialises GridToolsBase for AlbaranColumnasConfiguracionVO and adds no members of its own.
 */
namespace Beltatra.FACT.Forms.ImportarExportar
{
    using Beltatra.Commons.Dvx;
    using Beltatra.FACT.VO;

    internal class AlbsClientesGridTools : GridToolsBase<AlbaranColumnasConfiguracionVO>
    {
        public AlbsClientesGridTools()
        {
        }
    }
}
