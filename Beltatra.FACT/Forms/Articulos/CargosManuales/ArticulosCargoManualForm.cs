/*
 * Supplies the manual charge version of the shared article list: a form key and caption for the
 * base, its own grid tools class, and reading, deleting and editing that go through
 * ArticulosCargoManualBLL and ArticuloCargoManualForm.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Articulos;

namespace Beltatra.FACT.Forms.Articulos.CargosManuales
{
    /// <summary>
    /// Artículos de cargos manuales. Listado con alta, apertura y borrado; cada artículo se edita en ArticuloCargoManualForm.
    /// </summary>
    public class ArticulosCargoManualForm : ArticulosListadoForm
    {
        /// <summary>
        /// Created with the form, so reads and deletes share one instance for the form's lifetime.
        /// </summary>
        readonly ArticulosCargoManualBLL bll = new ArticulosCargoManualBLL();

        public ArticulosCargoManualForm() : base("ArticulosCargoManualForm", "Artículos de cargos manuales") { }

        protected override GridToolsBase3<ArticuloVO> GridTools(DevExpress.XtraGrid.Views.Grid.GridView _Gv, BindingList<ArticuloVO> _Listado)
        {
            var Gt = new ArticulosCargoManualForm2GridTools();
            Gt.Ini(_Gv, _Listado, u.c.AdminGrdiCopiar, false, "");
            return Gt;
        }

        protected override ResultVO<BindingList<ArticuloVO>> Leer() => bll.Listado(u.c.ProIni());

        protected override ResultVO BorrarPorId(long _Id) => bll.BorrarPorId(_Id);

        protected override Form Dialogo(long _Id)
        {
            ArticuloCargoManualForm frm = new ArticuloCargoManualForm();
            // The editor comes back set up for _Id but not yet shown.
            frm.Ini(_Id);
            return frm;
        }
    }
}
