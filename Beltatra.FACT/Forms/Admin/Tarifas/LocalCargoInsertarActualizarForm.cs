/*
 * Collects an article code and a price into a TarifaLocalCargoVO and hands it to AlAceptar
 * subscribers. The caller must call Ini before the user can accept, because Ini creates p, which
 * Leer writes into. Pressing Aceptar runs Grabar, which reads the controls into p and requires a
 * code with a resolved description. It then raises AlAceptar with p and the "update if it exists"
 * flag, and closes the dialog with OK. Cntrls re-runs the validation each time a registered field
 * is left.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class LocalCargoInsertarActualizarForm : BaseForm
    {
        /// <summary>
        /// The one instance created by Ini is refilled by every Leer and passed to AlAceptar, so
        /// subscribers get the form's own object, not a copy.
        /// </summary>
        public TarifaLocalCargoVO p;
        public LocalCargoInsertarActualizarForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Tarifas_Clientes;
        }
        //-------------------------------------------------
        public event Action<TarifaLocalCargoVO, bool> AlAceptar;
        //-------------------------------------------------
        //--------------------------------------------------------------------
        public void Ini(int _Cantidad)
        {
            p = new TarifaLocalCargoVO();

            // The code control's listing type is set here, before the user picks a code.
            codigosGestorArticulos.TipoListado = CualEn.ArticulosUrbanosYManual;

            labelControlTarifaCantidad.Text = _Cantidad.ToString();
        }
        private void PesoPreciosForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites the code and price on p from the controls and returns that same p.
        /// </summary>
        private TarifaLocalCargoVO Leer()
        {
            p.ArticuloCodigo = codigosGestorArticulos.Valor;
            p.Precio = spinEditPrecio.Value;

            return p;
        }


        private bool Validar()
        {
            bool Valido = true;

            Leer();

            // Both the typed code and the control's Descripcion must be non-blank, so a code that
            // was typed but left no description still fails.
            if (string.IsNullOrWhiteSpace(codigosGestorArticulos.TextBoxCodigo.Text) || string.IsNullOrWhiteSpace(codigosGestorArticulos.Descripcion))
            {
                u.c.Ep.SetError(codigosGestorArticulos, "Has de especificar un Código");
                Valido = false;
            }
            else
                u.c.Ep.SetError(codigosGestorArticulos, "");

            return Valido;

        }


        //--------------------------------------------------------------
        private void simpleButtonCambiar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        //--------------------------------------------------------------
        public override void Grabar()
        {
            // Validar calls Leer as well, so p matches the controls whichever path reaches the
            // event.
            Leer();

            if (!Validar()) return;

            // With no subscribers the null-conditional skips the call and the form still closes
            // with OK.
            AlAceptar?.Invoke(p, checkEditActualizarSiExiste.Checked);

            DialogResult = DialogResult.OK;
            Close();
           
        }

        //--------------------------------------------------------
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;


            Ct.Add(this.codigosGestorArticulos.TextBoxCodigo, 0, "CÓDIGO", true);
            Ct.Add(this.spinEditPrecio,1, "PESO (Kilos)", true, "DECIMAL,AL SUBIR,.3 K=0,.1 K=0.5,.1 K=2,.1 K=40,.1 K=1000,.15 K=1000000,.2 K=2000000,.2 K=5M,.2 K=20000000,.4 K=50000000,.2 K=100000000",new decimal(.01),new decimal(999999999), TipoEn.Decimal,true);
            Ct.Add(this.checkEditActualizarSiExiste,2, "Actualizar si ya existe", true);

             Ct.AlDescribirCampo += (string _Descripcion) =>
			{ 
			};

			// Validar's result is ignored here; leaving a field only refreshes p and the error
			// mark.
			Ct.AlSalir += (DevExpress.XtraEditors.BaseControl _Control, string _Texto) =>
			{
                Validar();
			};

			Ct.AlSerUltimo += (BaseControl _Control) =>
			{ 
			};

			Ct.Foco();

        }
    }
}
