using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Personal
{
    /// <summary>
    /// Privilegio de una persona sobre una ventana.
    /// </summary>
    public partial class PrivilegioForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private PersonaPrivilegiosBLL Bl;
        private PersonaPrivilegioVO p;

        #endregion

        public PrivilegioForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Personal;
        }

        #region INICIO

        public void Ini(PersonaPrivilegioVO _O, PersonaVO _Persona)
        {
            Bl = new PersonaPrivilegiosBLL();
            p = _O ?? new PersonaPrivilegioVO();
            // The privilege always belongs to the person it was opened from.
            if (_Persona != null) p.UsuarioId = _Persona.Id;
            propertyGridDatos.SelectedObject = p;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Reads the record by Id; an Id below 1 gives a new record.
        /// </summary>
        private PersonaPrivilegioVO Buscar(long _Id)
        {
            if (_Id < 1) return new PersonaPrivilegioVO();
            ResultVO<PersonaPrivilegioVO> r = Bl.BuscarPorId(_Id);
            if (!r.Ok || r.Value == null)
            {
                r.MsgE("¡Error al buscar el registro!");
                return new PersonaPrivilegioVO();
            }
            return r.Value;
        }

        public override void Grabar()
        {
            ResultVO<PersonaPrivilegioVO> r = Bl.Grabar(p);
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
