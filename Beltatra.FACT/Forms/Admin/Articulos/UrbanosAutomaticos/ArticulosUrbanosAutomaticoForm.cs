/*
 * Fills the shared article listing with urban automatic articles: the overrides supply this form's
 * grid tools, read the articles of type UrbanoAutomatico, delete by id and open each one in its
 * own editor.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Articulos;

namespace Beltatra.FACT.Forms.Admin.Articulos.UrbanosAutomaticos
{
    /// <summary>
    /// Artículos urbanos de cálculo automático. Listado con alta, apertura y borrado; cada artículo se edita en ArticuloUrbanoAutomaticoForm.
    /// </summary>
    public class ArticulosUrbanosAutomaticoForm : ArticulosListadoForm
    {
        /// <summary>
        /// Field initializers run before the base constructor, so bll is already set even if base
        /// code calls these overrides during construction.
        /// </summary>
        readonly ArticulosPuentesBLL bll = new ArticulosPuentesBLL();

        public ArticulosUrbanosAutomaticoForm() : base("ArticulosUrbanosAutomaticoForm", "Artículos urbanos automáticos") { }

        protected override GridToolsBase3<ArticuloVO> GridTools(DevExpress.XtraGrid.Views.Grid.GridView _Gv, BindingList<ArticuloVO> _Listado)
        {
            // A form-specific grid tools subclass, returned as its base type.
            var Gt = new ArticulosUrbanosAutomaticoFormGridTools();
            Gt.Ini(_Gv, _Listado, u.c.AdminGrdiCopiar, false, "");
            return Gt;
        }

        protected override ResultVO<BindingList<ArticuloVO>> Leer() => bll.ListadoPorTipo(ArticuloTipoEn.UrbanoAutomatico);

        protected override ResultVO BorrarPorId(long _Id) => bll.BorrarPorId(_Id);

        protected override Form Dialogo(long _Id)
        {
            ArticuloUrbanoAutomaticoForm frm = new ArticuloUrbanoAutomaticoForm();
            // The editor gets the article id before it is returned; this method does not show it.
            frm.Ini(_Id);
            return frm;
        }
    }
}
