/*
 * Grid helper for CecoVO rows: its Colores override does nothing and adds no other behavior.
 */
namespace Beltatra.FACT.Forms.Admin.Clientes
{
    internal class CecosFormGridTools : Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.VO.CecoVO>
    {
        public CecosFormGridTools() { }
        public override void Colores() { }
    }
}
