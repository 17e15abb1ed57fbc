using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.Sociedad
{
    /// <summary>
    /// Ficha de una sociedad propia; Id 0 da una nueva.
    /// </summary>
    public partial class SociedadForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private SociedadesBLL Bl;
        private SociedadVO p;

        #endregion

        public SociedadForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Sociedades;
        }

        #region INICIO

        public void Ini(long _Id)
        {
            Bl = new SociedadesBLL();
            p = Buscar(_Id);
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private SociedadVO Buscar(long _Id)
        {
            if (_Id < 1) return new SociedadVO();
            ResultVO<SociedadVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                r.MsgE("¡Error al buscar el registro!");
                return new SociedadVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<SociedadVO> r = Bl.Grabar(p);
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
