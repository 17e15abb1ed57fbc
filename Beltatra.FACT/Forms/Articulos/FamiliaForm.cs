/*
 * Collects one article family code in a small dialog and hands it to a subscriber. Load creates
 * the error provider and points the codes control at article families; Shown then registers the
 * code textbox with the base form's control helper and focuses it. Accepting raises AlAceptar with
 * the entered value and sets OK, but only when that value is not blank.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using u = Beltatra.FACT.u;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using a = System.ComponentModel.ComponentResourceManager;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.BLL;
using DevExpress.XtraGrid.Columns;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Articulos
{
    /// <summary>
    /// Formulario que permite añadir o escribir una familia
    /// </summary>
    public partial class FamiliaForm 
        : DvxBase.BaseForm
    {
        DXErrorProvider EP;

        #region Constructores e incializacion

        /// <summary>
        /// Inicializa una nueva instancia de esta clase
        /// </summary>
        public FamiliaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos y manejadores

        /// <summary>
        /// Al aceptar los datos que han escogido 
        /// </summary>
        public event Action<string> AlAceptar;

        #endregion

        #region Manejadores de Formulario

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            EP = new DXErrorProvider();

            // The codes control is switched to family listing at load time, replacing its designer
            // default of SinDeterminar.
            CodigosGestorFamilia.TipoListado = Ctrls.CualEn.FamiliaArticulo;

            Ini();
        }

        private void ImpuestoForm_Shown(object sender, EventArgs e)
        {
            // Control setup waits for Shown so the final focus call acts on a visible form.
            Cntrls();
        }

        #endregion

        #region Metodos


        private void Ini()
        {
        }
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;

            Ct.Add(CodigosGestorFamilia.TextBoxCodigo, 1, "Codigo", true);

            Ct.AlDescribirCampo += (string _Descripcion) =>
            {
            };

            Ct.AlSerUltimo += (BaseControl a) =>
              {
              };

            Ct.Foco();
        }


        #endregion

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            string _Familia = CodigosGestorFamilia.Valor;

            // Empty or whitespace input, such as "  ", leaves the dialog open and raises nothing.
            if (!string.IsNullOrWhiteSpace(_Familia))
            {
                if(AlAceptar != null) AlAceptar(_Familia);

                // If the form was shown modally, setting OK closes it even when nobody subscribed
                // to AlAceptar.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
