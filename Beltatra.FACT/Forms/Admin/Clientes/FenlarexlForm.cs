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
    /// Tarifa de un comercial (fenlarexl) del cliente.
    /// </summary>
    public partial class FenlarexlForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private ClienteFenlarexlTarifasBLL Bl;
        private ClienteFenlarexlTarifaVO p;

        #endregion

        public FenlarexlForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes;
        }

        #region INICIO

        public void Ini(ClienteFenlarexlTarifaVO _O)
        {
            Bl = new ClienteFenlarexlTarifasBLL();
            p = _O ?? new ClienteFenlarexlTarifaVO();
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private ClienteFenlarexlTarifaVO Buscar(long _Id)
        {
            if (_Id < 1) return new ClienteFenlarexlTarifaVO();
            ResultVO<ClienteFenlarexlTarifaVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                r.MsgE("¡Error al buscar el registro!");
                return new ClienteFenlarexlTarifaVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<ClienteFenlarexlTarifaVO> r = Bl.Grabar(p);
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
