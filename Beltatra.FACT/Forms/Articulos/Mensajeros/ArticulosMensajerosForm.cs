/*
 * Supplies the courier article list on top of the shared article list screen, with its own grid
 * tools, one business-logic object for reading and deleting, and ArticuloMensajeroForm as the
 * editor that Dialogo returns for an id.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Articulos;

namespace Beltatra.FACT.Forms.Articulos.Mensajeros
{
    /// <summary>
    /// Artículos de mensajeros. Listado con alta, apertura y borrado; cada artículo se edita en ArticuloMensajeroForm.
    /// </summary>
    public class ArticulosMensajerosForm : ArticulosListadoForm
    {
        readonly ArticulosMensajeroBLL bll = new ArticulosMensajeroBLL();

        public ArticulosMensajerosForm() : base("ArticulosMensajerosForm", "Artículos de mensajeros") { }

        protected override GridToolsBase3<ArticuloVO> GridTools(DevExpress.XtraGrid.Views.Grid.GridView _Gv, BindingList<ArticuloVO> _Listado)
        {
            var Gt = new ArticulosMensajerosForm2GridTools();
            // Here Ini gets only the grid, the list and the copy flag, without the false and
            // empty-string arguments.
            Gt.Ini(_Gv, _Listado, u.c.AdminGrdiCopiar);
            return Gt;
        }

        protected override ResultVO<BindingList<ArticuloVO>> Leer() => bll.Listado(u.c.ProIni());

        protected override ResultVO BorrarPorId(long _Id) => bll.BorrarPorId(_Id);

        protected override Form Dialogo(long _Id)
        {
            ArticuloMensajeroForm frm = new ArticuloMensajeroForm();
            frm.Ini(_Id);
            return frm;
        }
    }
}
