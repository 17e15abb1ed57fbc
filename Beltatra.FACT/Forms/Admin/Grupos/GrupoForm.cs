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
    /// Ficha de un grupo de clientes.
    /// </summary>
    public partial class GrupoForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private GruposBLL Bl;
        private GrupoVO p;

        #endregion

        public GrupoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes_Grupos;
        }

        #region INICIO

        public void Ini(GrupoVO _O)
        {
            Bl = new GruposBLL();
            p = _O ?? new GrupoVO();
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private GrupoVO Buscar(long _Id)
        {
            if (_Id < 1) return new GrupoVO();
            ResultVO<GrupoVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                r.MsgE("¡Error al buscar el registro!");
                return new GrupoVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<GrupoVO> r = Bl.Grabar(p);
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
