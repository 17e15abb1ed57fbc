/*
 * Asks for a percentage and for which of four groups it applies to: tariff, premises and charges,
 * articles and tranches. All four start checked. Grabar passes the spin value and the four flags
 * straight to AlAceptar, then closes the dialog with OK. Ini must run first so that p exists when
 * Leer copies the percentage into p.Precio.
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
    public partial class TarifaPorcentajeForm : BaseForm
    {
        /// <summary>
        /// Leer stores only the percentage here, in Precio, and this form never passes p to a
        /// subscriber.
        /// </summary>
        public TarifaLocalCargoVO p;
        public TarifaPorcentajeForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Tarifas_Clientes;

        }
        //-------------------------------------------------
        public event Action<decimal, bool, bool, bool, bool> AlAceptar;
        //-------------------------------------------------
        //--------------------------------------------------------------------
        public void Ini(int _Cantidad)
        {
            p = new TarifaLocalCargoVO();

            labelControlTarifaCantidad.Text = _Cantidad.ToString();
        }
        private void PesoPreciosForm_Load(object sender, EventArgs e)
        {

        }

        private TarifaLocalCargoVO Leer()
        {
            p.Precio = spinEditPorcentaje.Value;

            return p;
        }


        /// <summary>
        /// Nothing is checked: Validar only refreshes p and returns true, so Grabar always goes on
        /// to raise the event.
        /// </summary>
        private bool Validar()
        {
            bool Valido = true;

            Leer();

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
            Leer();

            if (!Validar()) return;

            // Subscribers receive the arguments in this order: percentage, then Tarifa, Locales y
            // cargos, Artículos and Tramos.
            AlAceptar?.Invoke(spinEditPorcentaje.Value, checkEditTarifa.Checked, checkEditLocal.Checked, checkEditArticulos.Checked, checkEditTramos.Checked);

            DialogResult = DialogResult.OK;
            Close();
           
        }

        //--------------------------------------------------------
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;

            Ct.Add(this.spinEditPorcentaje, 0, "% PORCENTAJE", true, "DECIMAL,AL SUBIR,.3 K=0,.1 K=0.5,.1 K=2,.1 K=40,.1 K=1000,.15 K=1000000,.2 K=2000000,.2 K=5M,.2 K=20000000,.4 K=50000000,.2 K=100000000", new decimal(.01), new decimal(999999999), TipoEn.Decimal, true);

			Ct.AlDescribirCampo += (string _Descripcion) =>
			{ 
			};

			// Leaving the field only copies the percentage into p again, because Validar has no
			// checks.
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
