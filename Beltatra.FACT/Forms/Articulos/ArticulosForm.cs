/*
 * The concrete list of all articles. It fills ArticulosListadoForm's four hooks with ArticulosBLL
 * for reading and deleting, ArticulosFormGridTools for the grid, and ArticuloForm for editing. The
 * base form decides when each hook runs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Articulos
{
    /// <summary>
    /// Todos los artículos, de cualquier tipo. Listado con alta, apertura y borrado; cada artículo se edita en ArticuloForm.
    /// </summary>
    public class ArticulosForm : ArticulosListadoForm
    {
        readonly ArticulosBLL bll = new ArticulosBLL();

        public ArticulosForm() : base("ArticulosForm", "Artículos") { }

        protected override GridToolsBase3<ArticuloVO> GridTools(DevExpress.XtraGrid.Views.Grid.GridView _Gv, BindingList<ArticuloVO> _Listado)
        {
            var Gt = new ArticulosFormGridTools();
            // The tools must be started before they are returned, because the base form subscribes
            // to AlEntrar and calls Colores right away.
            Gt.Ini(_Gv, _Listado, u.c.AdminGrdiCopiar, false, "");
            return Gt;
        }

        protected override ResultVO<BindingList<ArticuloVO>> Leer() => bll.Listado(u.c.ProIni());

        protected override ResultVO BorrarPorId(long _Id) => bll.BorrarPorId(_Id);

        protected override Form Dialogo(long _Id)
        {
            ArticuloForm frm = new ArticuloForm();
            // Ini receives the Id exactly as the base form passes it, including 0 for a new
            // article.
            frm.Ini(_Id);
            return frm;
        }
    }
}
