/*
 * Dialog that shows an integer amount and reads a percentage from a spin editor. Ini creates the
 * TarifaLocalCargoVO in p, so it must run first. The Cambiar button calls Grabar, which copies the
 * spin value into p.Precio, raises AlAceptar with that value, then closes with DialogResult OK.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    public partial class TarifaPorcentajeForm : DvxBase.BaseForm
    {
        public VO.TarifaLocalCargoVO p;

        #region Cnstr:
        public TarifaPorcentajeForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            base.Tag = PesonaVentanaEn.Tarifas_Clientes;
        }
        #endregion
        public event Action<decimal> AlAceptar;

        public void Ini(int _Cantidad)
        {
            this.p = new VO.TarifaLocalCargoVO();
            labelControlTarifaCantidad.Text = _Cantidad.ToString();
        }

        #region Dv:
        private void PesoPreciosForm_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Writes into the existing p rather than a new object, so each call overwrites Precio on
        /// the instance exposed through the public field.
        /// </summary>
        private VO.TarifaLocalCargoVO Leer()
        {
            p.Precio=spinEditPorcentaje.Value;
            return p;
        }
        /// <summary>
        /// Makes no checks of its own: it refreshes p through Leer and returns true, so Grabar
        /// always carries on.
        /// </summary>
        private Boolean Validar()
        {
            Boolean A = true;
            Leer();
            return A;
        }
        #endregion
        #region CampoCntrl:
        private void simpleButtonCambiar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
        #endregion
        #region Soporte:
        public override void Grabar()
        {
            Leer();
            if (!Validar()) return;
            AlAceptar?.Invoke(spinEditPorcentaje.Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(spinEditPorcentaje, 0, "Cantidad", true, "Porcentaje", 0.01M, 999999999, Beltatra.Commons.Dvx.TipoEn.Decimal, true);

            Ct.AlDescribirCampo += (string _Descripcion) => { };
            // Leaving a field runs Validar, which keeps p.Precio in step with the editor before
            // Grabar is pressed.
            Ct.AlSalir += (DevExpress.XtraEditors.BaseControl a, String b) =>
                    {
                        Validar();
                    };
            Ct.AlSerUltimo += (DevExpress.XtraEditors.BaseControl a) =>
            {
            };
            Ct.Foco();
        }
        #endregion
    }
}
