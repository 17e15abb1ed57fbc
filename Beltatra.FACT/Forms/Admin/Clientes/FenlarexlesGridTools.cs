/*
 * Binds a grid to ClienteFenlarexlTarifaVO rows, taking all its behaviour from GridToolsBase3 with
 * no overrides of its own.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    internal class FenlarexlesGridTools: GridToolsBase3<ClienteFenlarexlTarifaVO>
    {
        public FenlarexlesGridTools()
        {
        }
    }
}
