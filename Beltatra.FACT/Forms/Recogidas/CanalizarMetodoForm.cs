/*
 * Dialog for choosing how to canalize documents: a method from an enum-backed list, a route, and
 * whether to limit the work to documents not yet canalized. On load it fills the list, hooks up
 * the route control and preselects a route. Each change of list selection, and each click of the
 * button, reports the current choice through AlAceptar. The button then also sets DialogResult to
 * OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Recogidas
{
    public partial class CanalizarMetodoForm : BaseForm
    {
        /// <summary>
        /// Carries the selected method, the current route (still null if no route has been
        /// resolved) and the checkbox state.
        /// </summary>
        public event Action<CanalizarMetodoEn, RutaVO, bool> AlAceptar;

        private RutasBLL RutBll;
        RutaVO Ruta;
        public CanalizarMetodoForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Recogidas;
        }
        /// <summary>
        /// Only shows the passed count in the label; it does not change what AlAceptar reports.
        /// </summary>
        public void Ini(long _SinCanalizar)
        {
            labelControlSinCanalizar.Text = _SinCanalizar.ToString();
        }

        private void TransitoForm_Load(object sender, EventArgs e)
        {
            RutBll = new RutasBLL();
            // Items are EnumVO objects; the designer makes the list display Descripcion and use
            // Enumerado as the value.
            bindingSource1.DataSource = Herramientas.Enum2ListEnumVO<CanalizarMetodoEn>();
            listBoxControl1.SelectedIndex = 0;
            listBoxControl1.Focus();
            Info(0);
            
            //Cuando cambia el valor de una selección Rutas
            codigosCtrlRutas.TipoListado = CualEn.Rutas;
            codigosCtrlRutas.AlCambiar += CodigosCtrlRutas_AlCambiar;
            // Both changing and leaving the route code run the same lookup.
            codigosCtrlRutas.AlSalir += CodigosCtrlRutas_AlCambiar;
            RutaPredeterminada();
        }

        private void CanalizarMetodoForm_Shown(object sender, EventArgs e)
        {
            codigosCtrlRutas.TextBoxCodigo.Focus();
        }

        /// <summary>
        /// Converts the code to an integer and looks up the route; on failure it shows the message
        /// and keeps the previous Ruta.
        /// </summary>
        private void CodigosCtrlRutas_AlCambiar(string arg1, string arg2)
        {
            var ret = RutBll.BuscarPorCodigo(arg1.AEntero());
            if (!ret.Ok)
            {
                XtraMessageBox.Show(this, ret.Message, FactGlobal.MensajeAdvertencia, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Ruta = ret.Value;
        }

        private void RutaPredeterminada()
        {

            if (RutBll == null) RutBll = new RutasBLL();
            var ret = RutBll.ListadoActivos();
            if (!ret.Ok)
            {
                XtraMessageBox.Show(ret.Message, FactGlobal.MensajeAdvertencia, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The first active route flagged as default wins and ends the method.
            for (int i = 0; i < ret.Value.Count; i++)
            {
                if (ret.Value[i].RutaPredeterminada)
                {
                    codigosCtrlRutas.Valor = ret.Value[i].RutaCodigo.ToString();
                    Ruta = ret.Value[i];
                    return;
                }
            }

            if (string.IsNullOrWhiteSpace(codigosCtrlRutas.Valor))
            {
                // Fallback when no default exists and the box is still empty: with exactly two
                // routes listed, the second is chosen if it is active. For example, a list of two
                // routes with no default flag picks index 1.
                if (ret.Value.Count == 2)
                {
                    if (ret.Value[1].Activo)
                    {
                        codigosCtrlRutas.Valor = ret.Value[1].RutaCodigo.ToString();
                        Ruta = ret.Value[1];

                    }
                }
            }
        }


        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            Leer();
            this.DialogResult = DialogResult.OK;
        }

        private void listBoxControl1_SelectedValueChanged(object sender, EventArgs e)
        {
            Leer();
        }
        private void Leer()
        {
            var obj = listBoxControl1.SelectedItem;
            if (obj == null) return;
            // Uses an exact type comparison, so subclasses of EnumVO are skipped as well as a
            // missing selection.
            if (obj.GetType() != typeof(EnumVO)) return;

            var vo = (EnumVO)obj;
            AlAceptar?.Invoke((CanalizarMetodoEn)vo.Enumerado, Ruta, checkEditSoloLosNoCanalizados.Checked);
            Info((CanalizarMetodoEn)vo.Enumerado);
        }
        /// <summary>
        /// Values other than the three handled leave the previous explanatory text unchanged.
        /// </summary>
        private void Info(CanalizarMetodoEn _o)
        {
            switch (_o)
            {
                case CanalizarMetodoEn.Transferencia:
                    labelControlModo.Text = "Buscará por el IBAN del cliente y activará por defecto el addeudo directo.";
                    break;
                case CanalizarMetodoEn.AdeudoCore:
                    labelControlModo.Text = "Buscará por el adeudo pre-configurado del cliente.";
                    break;
                case CanalizarMetodoEn.AdeudoCOR1:
                    labelControlModo.Text = "Buscará por el adeudo pre-configurado del cliente.";
                    break;
            }
        }


    }
}
