/*
 * Supplies urban service articles to the shared article list screen: the base gets a form key and
 * caption, GridTools uses ArticulosUrbanoFormGridTools, Leer and BorrarPorId forward to
 * ArticulosUrbanosBLL, and Dialogo builds an ArticuloUrbanoForm.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Articulos;

namespace Beltatra.FACT.Forms.Articulos.Urbanos
{
    /// <summary>
    /// Artículos de servicios urbanos. Listado con alta, apertura y borrado; cada artículo se edita en ArticuloUrbanoForm.
    /// </summary>
    public class ArticulosUrbanosForm : ArticulosListadoForm
    {
        readonly ArticulosUrbanosBLL bll = new ArticulosUrbanosBLL();

        public ArticulosUrbanosForm() : base("ArticulosUrbanosForm", "Artículos urbanos") { }

        protected override GridToolsBase3<ArticuloVO> GridTools(DevExpress.XtraGrid.Views.Grid.GridView _Gv, BindingList<ArticuloVO> _Listado)
        {
            var Gt = new ArticulosUrbanoFormGridTools();
            Gt.Ini(_Gv, _Listado, u.c.AdminGrdiCopiar, false, "");
            return Gt;
        }

        /// <summary>
        /// Whatever ResultVO the BLL returns is handed back unchanged, so any error handling
        /// happens in the caller.
        /// </summary>
        protected override ResultVO<BindingList<ArticuloVO>> Leer() => bll.Listado(u.c.ProIni());

        protected override ResultVO BorrarPorId(long _Id) => bll.BorrarPorId(_Id);

        protected override Form Dialogo(long _Id)
        {
            ArticuloUrbanoForm frm = new ArticuloUrbanoForm();
            // Ini runs with the id before the form is handed back; the caller decides how to show
            // it.
            frm.Ini(_Id);
            return frm;
        }
    }
}
