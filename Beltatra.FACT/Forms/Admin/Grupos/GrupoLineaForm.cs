using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.Grupos
{
    /// <summary>
    /// Línea de un grupo: un cliente que pertenece al grupo.
    /// </summary>
    public partial class GrupoLineaForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private GrupoLineasBLL Bl;
        private GrupoLineaVO p;

        #endregion

        public GrupoLineaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes_Grupos;
        }

        #region INICIO

        public void Ini(GrupoVO _Grupo, GrupoLineaVO _O)
        {
            Bl = new GrupoLineasBLL();
            p = _O ?? new GrupoLineaVO();
            // A line always belongs to the group it was opened from.
            if (_Grupo != null) p.GrupoCodigo = _Grupo.Codigo;
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private GrupoLineaVO Buscar(long _Id)
        {
            if (_Id < 1) return new GrupoLineaVO();
            ResultVO<GrupoLineaVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                r.MsgE("¡Error al buscar el registro!");
                return new GrupoLineaVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<GrupoLineaVO> r = Bl.Grabar(p);
            if (!r.Ok)
            {
                r.MsgE("¡Error al grabar!");
                return;
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        #endregion

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
    }
}
