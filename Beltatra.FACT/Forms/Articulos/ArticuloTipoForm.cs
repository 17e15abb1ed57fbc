/*
 * Lets the user pick an article type and returns it through a callback. Loading fills the lookup
 * with the type enum's values except Timer and Series; each selection change stores the picked
 * value, and the confirm button passes it to AlSeleccionar and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Articulos
{
    public partial class ArticuloTipoForm : BaseForm
    {
        /// <summary>
        /// Optional callback, invoked only from the confirm click with the last stored selection.
        /// </summary>
        public System.Action<ArticuloTipoEn> AlSeleccionar;

        private List<Commons.VO.EnumVO> TransLst;
        private ArticuloTipoEn Secleccion;

        public ArticuloTipoForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = Admin.Personal.PesonaVentanaEn.Articulos;
        }

        private void TransitoForm_Load(object sender, EventArgs e)
        {
            // Timer and Series are filtered out here, so they can never be chosen.
            TransLst = ((IEnumerable<Commons.VO.EnumVO>)Herramientas.Enum2ListEnumVO<ArticuloTipoEn>())
                .Where(x => x.Valor != (int)ArticuloTipoEn.Timer 
                && x.Valor != (int)ArticuloTipoEn.Series).ToList();

            bindingSource1.DataSource = TransLst;

            lookUpEditTransito.ItemIndex = 0;

            lookUpEditTransito.Focus();
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // Null-conditional call, so the dialog still closes when no callback is set.
            AlSeleccionar?.Invoke(Secleccion);
            DialogResult = DialogResult.OK;
        }

        private void buttonCambioAutomatico_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var objEncontrado = lookUpEditTransito.GetSelectedDataRow();

            if (objEncontrado == null)
                return;

            // Exact type check: a row of any other type is ignored and the previous selection is
            // kept.
            if (objEncontrado.GetType() != typeof(Commons.VO.EnumVO))
                return;

            var objEncontradoConvertido = (Commons.VO.EnumVO)objEncontrado;

            Secleccion = (ArticuloTipoEn)objEncontradoConvertido.Enumerado;
        }
    }
}
