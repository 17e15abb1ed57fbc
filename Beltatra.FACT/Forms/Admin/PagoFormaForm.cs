/*
 * Edits one payment-method record in a dialog. Ini loads it by id, or starts a blank record for
 * ids below 1, and Poner copies it onto the controls. A clone taken at that point serves as the
 * unsaved baseline. Leer writes the controls back into the same object p, Validar checks the
 * required fields and asks the business layer whether the code is taken, and Grabar saves and sets
 * DialogResult to OK. On closing, p is compared with the clone so the user can save before
 * leaving.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Beltatra.FACT.Properties;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.Forms.Admin
{
    public partial class PagoFormaForm : Beltatra.FACT.DvxBase.BaseForm
    {


        SociedadesBLL socBLL;
        PagoFormasBLL Bl;
        UbConvert Uc;
        /// <summary>
        /// The record being edited; Leer overwrites its fields from the controls, so after any Leer
        /// or Validar call it reflects the form.
        /// </summary>
        VO.PagoFormaVO p;
        /// <summary>
        /// Baseline for change detection in OnClosing, refreshed after loading and after each
        /// successful save.
        /// </summary>
        VO.PagoFormaVO Clon;

        Commons.Dvx.TextEditCodigo TextBoxCodigo;
        DevExpress.XtraEditors.TextEdit TextBoxNombre;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;


        public PagoFormaForm()
            : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Values below 1 mean a new record rather than a lookup.
        /// </summary>
        long IdActual = 0;
        /// <summary>
        /// Must be called before the form is used: Datos and Validar rely on Bl and EP, so those
        /// are created first.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Uc = new UbConvert();

            Bl = new PagoFormasBLL();
            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            socBLL = new SociedadesBLL();

            TextBoxCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            codigosCtrlSociedades.TipoListado = Ctrls.CualEn.Sociedades;
            codigosCtrlCuentaBancaria.TipoListado = Ctrls.CualEn.CuentasBancarias;

            Datos();
            Validar();

            codigosCtrlSociedades.AlCambiar += CodigosCtrlSociedades_AlCambiar;
        }

        /// <summary>
        /// Clearing the company hides, disables and empties the bank-account picker; choosing one
        /// filters the picker to that company's code and shows it.
        /// </summary>
        private void CodigosCtrlSociedades_AlCambiar(string arg1, string arg2)
        {
            if (string.IsNullOrEmpty(arg1))
            {
                this.codigosCtrlCuentaBancaria.Enabled = false;
                this.codigosCtrlCuentaBancaria.Visible = false;
                this.codigosCtrlCuentaBancaria.Valor = "";
            }
            else
            {
                this.codigosCtrlCuentaBancaria.SociedadCodigoFiltro = arg1;
                this.codigosCtrlCuentaBancaria.Enabled = true;
                this.codigosCtrlCuentaBancaria.Visible = true;
            }
        }

        private void PagoFormaForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If the lookup fails, p stays null, and Validar, the Notas button and OnClosing then do
        /// nothing.
        /// </summary>
        void Datos()
        {
            //Si id es menor que 1, es una alta, y se debe configurar desde cero.
            if (IdActual < 1)
            {
                p = new VO.PagoFormaVO();
                Clonar(p);
                Poner();
                return;
            }
            ResultVO<VO.PagoFormaVO> Result = Bl.BuscarPorId(IdActual);
            if (Result.Ok)
            {
                p = Result.Value;
                Clonar(p);
                Poner();
            }
            else
                Exts.MsgE(Result, "Error al leer la forma de pago");
            ResultVO<BindingList<CodDescVO>> ResultSoc = socBLL.ListadoReducidoActivos();
            if (!ResultSoc.Ok)
            {
                Exts.MsgE(ResultSoc, "Error al leer las sociedades");
            }

        }

        /// <summary>
        /// Control-level errors collected by Ct block the save before field validation runs.
        /// </summary>
        public override void Grabar()
        {
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar())
            {
                return;
            }
            VO.PagoFormaVO pL = Leer();
            ResultVO<VO.PagoFormaVO> Result = Bl.Grabar(pL);
            if (Result.Ok)
            {
                // The returned record replaces p and becomes the new baseline, so closing right
                // after a save raises no prompt.
                p = Result.Value;
                Clonar(p);
                this.DialogResult = DialogResult.OK;
            }
            else
                Exts.MsgE(Result, "Error al grabar la forma de pago");
        }

        void Poner()
        {
            // The bold header label shows the record's name, not its code.
            labelControlCodigo.Text = p.Nombre;
            this.barCheckItemActivo.Checked = p.Activo;
            this.barStaticItemId.Caption = p.Id.ToString();
            this.barStaticItemCreado.Caption = p.Creado.ToString("dd-MM-yyyy");
            this.barStaticItemModificado.Caption = p.Modificado.ToString("dd-MM-yyyy");

            this.TextBoxCodigo.Text = p.Codigo;
            this.TextBoxNombre.Text = p.Nombre;
            this.CheckBoxRemesaBancaria.Checked = p.Recibo;
        }

        /// <summary>
        /// Returns p itself, not a copy, so callers that keep the result hold the same object as p.
        /// </summary>
        VO.PagoFormaVO Leer()
        {
            p.Codigo = this.TextBoxCodigo.Text;
            p.Nombre = Commons.Tools.Util.LimpiarNivel0(this.TextBoxNombre.Text);
            p.Recibo = CheckBoxRemesaBancaria.Checked;
            p.Activo = barCheckItemActivo.Checked;
            return p;
        }
        bool Validar()
        {
            Boolean Ok = true;
            // With no record loaded, validation fails without setting any error marks.
            if (p == null) return false;
            // Leer runs first so the duplicate check below uses the current text and id.
            Leer();
            if (Exts.EsNada(this.TextBoxCodigo.Text))
            {
                EP.SetError(TextBoxCodigo, "El código no puede estar vacío");
                Ok = false;
            }
            else
                EP.SetError(TextBoxCodigo, "");

            if (Exts.EsNada(TextBoxNombre.Text))
            {
                EP.SetError(TextBoxNombre, "El nombre no puede estar vacío");
                Ok = false;
            }
            else
                EP.SetError(TextBoxNombre, "");
            // The duplicate lookup runs only when both code and name are filled in.
            if (Ok)
            {
                ResultVO<VO.PagoFormaVO> q1 = Bl.Existe(p.Codigo, p.Id);
                if (!q1.Ok)
                {
                    System.Windows.Forms.MessageBox.Show(q1.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return Ok;
                }
                VO.PagoFormaVO ExisteP = q1.Value;
                // A nonzero Id in the returned record is treated as the code already being used.
                if (ExisteP.Id != 0)
                {
                    string s = "Ya existe la forma de pago " + p.Codigo + ".";
                    EP.SetError(TextBoxCodigo, s);
                    Ok = false;
                }
                else
                    EP.SetError(TextBoxCodigo, "");
            }
            return Ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Registers the three editors with Ct in tab order 0 to 2.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;
            Ct.Add(TextBoxCodigo, 0, "Código", true, "CodigoDe2o5Car", true);
            Ct.Add(TextBoxNombre, 1, "Nombre", true, "Texto", true);
            Ct.Add(CheckBoxRemesaBancaria, 2, "Remesa bancaria", true);
            Ct.AlDescribirCampo += (s) =>
            {
                barStaticItemCampo.Caption = s;
            };
            // After the last field, focus moves to the first link of the main bar, which is the
            // Grabar button.
            Ct.AlSerUltimo += (a) =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            };
            // Leaving any registered field revalidates, so error marks update as the user moves
            // on.
            Ct.AlSalir += (a, b) =>
            {
                Validar();
            };
            Ct.Foco();
        }

        /// <summary>
        /// Notes are keyed by the record's GUID; nothing opens if no record is loaded.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (p == null) return;
            Beltatra.FACT.Forms.Admin.Notas.NotaForm form = new Notas.NotaForm();
            form.Ini(p.GUID);
            form.Owner = this;
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (p == null) return;
            // Copies the controls into p so the comparison with Clon sees unsaved edits.
            VO.PagoFormaVO pVO = Leer();
            ResultVO res = Commons.Tools.Util.ComparacionBaseVO(p, Clon);
            if (!res.Ok)
            {
                // Answering No closes without saving; answering Yes keeps the form open if
                // validation or the save fails.
                if (XtraMessageBox.Show("Los datos han cambiado. \n ¿ Quieres grabar los cambios antes de salir ?", "Fenbevia    Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                    // Grabar reports success only by setting DialogResult to OK, so any other
                    // value means the save did not happen.
                    if (this.DialogResult != DialogResult.OK)
                        e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// The baseline comes from the record's own Clone method.
        /// </summary>
        void Clonar(VO.PagoFormaVO _p)
        {
            Clon = _p.Clone() as Beltatra.FACT.VO.PagoFormaVO;
        }

        private void CheckBoxRemesaBancaria_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
