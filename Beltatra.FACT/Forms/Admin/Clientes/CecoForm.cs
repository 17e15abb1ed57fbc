using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>
    /// Ficha de un centro de coste del cliente; Id 0 da uno nuevo.
    /// </summary>
    public partial class CecoForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private CecosBLL Bl;
        private CecoVO p;

        #endregion

        public CecoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes_Cecos;
        }

        #region INICIO

        public void Go(long _Id, string _ClienteCodigo)
        {
            Bl = new CecosBLL();
            p = Buscar(_Id);
            // A cost centre always belongs to the customer it was opened for.
            p.ClienteCodigo = _ClienteCodigo;
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private CecoVO Buscar(long _Id)
        {
            if (_Id < 1) return new CecoVO();
            ResultVO<CecoVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                r.MsgE("¡Error al buscar el registro!");
                return new CecoVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<CecoVO> r = Bl.Grabar(p);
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
