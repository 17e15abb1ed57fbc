using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    /// <summary>
    /// Ficha de un anticipo de personal; Id 0 da uno nuevo. AlCambiar avisa del registro grabado.
    /// </summary>
    public partial class AnticipoForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private PersonaAnticiposBLL Bl;
        private PersonaAnticipoVO p;

        #endregion

        /// <summary>
        /// Raised with the saved record after each successful save.
        /// </summary>
        public event Action<PersonaAnticipoVO> AlCambiar;

        public AnticipoForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Personal;
        }

        #region INICIO

        public void Ini(long _Id)
        {
            Bl = new PersonaAnticiposBLL();
            p = Buscar(_Id);
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private PersonaAnticipoVO Buscar(long _Id)
        {
            if (_Id < 1) return new PersonaAnticipoVO();
            ResultVO<PersonaAnticipoVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                r.MsgE("¡Error al buscar el registro!");
                return new PersonaAnticipoVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<PersonaAnticipoVO> r = Bl.Grabar(p);
            if (!r.Ok)
            {
                r.MsgE("¡Error al grabar!");
                return;
            }
            if (AlCambiar != null) AlCambiar(r.Value ?? p);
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
