/*
 * Shows one receipt in read-only editors and lists its collections in a grid. Ini must be called
 * before the form is used: it stores the receipt, loads the collections in Datos and copies the
 * receipt into the editors in Poner. Saving copies the editor values back into the same receipt
 * object, hands it to AlAceptar subscribers and closes the form. Printing sends that receipt alone
 * to the shared print routine.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;
using DevExpress.XtraEditors;

namespace Beltatra.FACT.Forms.Admin.Remesas
{
    public partial class ReciboForm : Beltatra.FACT.DvxBase.BaseForm
    {
        private RecibosBLL Bl;
        private CobrosBLL cbll;
        private ErrorProvider EP;
        /// <summary>
        /// The receipt passed to Ini; it is shown, written back by Leer and passed to AlAceptar, so
        /// callers see the changes on their own instance.
        /// </summary>
        private ReciboVO p;

        public ReciboForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        #region Nuevo

        /// <summary>
        /// Raised only from Grabar, after the error check and Validar pass, with the same object
        /// that was given to Ini.
        /// </summary>
        public event Action<ReciboVO> AlAceptar;

        /// <summary>
        /// Datos and Poner both read p, so it must be assigned before them.
        /// </summary>
        public void Ini(ReciboVO _p)
        {
            p = _p;
            Bl = new RecibosBLL();
            EP = new ErrorProvider();
            codigosCtrlSociedad.TipoListado = Beltatra.FACT.Ctrls.CualEn.Sociedades;
            Datos();
            Poner();
        }

        private void DireccionHabitualForm_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Metodos protegidos  
        private void Datos()
        {
            cbll = new CobrosBLL();
            // Collections are fetched by invoice number, receipt id and company code of the
            // current receipt.
            ResultVO<BindingList<CobroVO>> r = cbll.ListadoPorFacturaReeciboSociedad(p.FacturaNumero, p.Id, p.SociedadCodigo, null);
            // On failure the message is shown and the grid stays empty; the remittance controls
            // stay hidden and the two action buttons keep their designer state.
            if (!r.Ok)
            {
                r.Ok = false;
                XtraMessageBox.Show(r.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                bindingSourceCobros.DataSource = r.Value;

                // A remittance number above zero reveals the remittance number editor and its
                // label, switches the form to read-only and enables the return and uncollectible
                // buttons; zero or less leaves them as designed.
                if (p.RemesaNumero > 0)
                {
                    lblCntrlRemesaNumero.Visible = true;
                    spinEditRemesaNumero.Visible = true;

                    LecturaSolo = true;
                    barButtonItemDevolucion.Enabled = true;
                    barButtonItemIncobrable.Enabled = true;
                }
            }
        }


        public override void Grabar()
        {
            // Any listed error stops the save here, before Leer runs, so p is left unchanged and
            // the form stays open.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
                if (!Validar())
                return;

            if (AlAceptar != null)
                AlAceptar(p);
            Close();
        }


        private void Poner()
        {
            this.spinEditRemesaNumero.EditValue = p.RemesaNumero;
            this.spinEditFacturaNumero.EditValue = p.FacturaNumero;
            this.textEditConcepto.Text = p.Concepto;
            this.spinEditImporte.EditValue = p.Importe;
            this.dateEditFecha.EditValue = p.Fecha;
            this.codigosCtrlSociedad.Valor = p.SociedadCodigo;
            this.dateEditVencimiento.EditValue = p.Vencimiento;
            this.textEditBancoCuenta.Text = p.BancoCuenta;
            this.textEditPagoFormaCodigo.Text = p.PagoFormaCodigo;
            this.textEditPagoFormaNombre.Text = p.PagoFormaNombre;
            this.textEditClienteCodigo.Text = p.ClienteCodigo;
            this.textEditDptoCodigo.Text = p.DptoCodigo;
            this.textEditRazonSocial.Text = p.RazonSocial;
            this.textEditClienteDireccion.Text = p.ClienteDireccion;
            this.spinEditPendiente.EditValue = p.Pendiente;
            this.textEditClienteCif.Text = p.ClienteCIF;

            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("d MMM yyyy HH:mm:ss");
            barStaticItemModificado.Caption = p.Modificado.ToString("d MMM yyyy HH:mm:ss");
            barCheckItemActivo.Checked = p.Activo;
        }

        private void Leer()
        {
            // The decimal editor value is cast to long, which drops any fraction: 12.7 becomes 12.
            p.RemesaNumero = (long)this.spinEditRemesaNumero.Value;
            p.FacturaNumero = (long)this.spinEditFacturaNumero.Value;
            p.Concepto = this.textEditConcepto.Text;
            p.Importe = this.spinEditImporte.Value;
            p.Fecha = this.dateEditFecha.DateTime;
            p.SociedadCodigo = this.codigosCtrlSociedad.Text;
            p.Vencimiento = this.dateEditVencimiento.DateTime;
            p.BancoCuenta = this.textEditBancoCuenta.Text;
            p.PagoFormaCodigo = this.textEditPagoFormaCodigo.Text;
            p.PagoFormaNombre = this.textEditPagoFormaNombre.Text;
            p.ClienteCodigo = this.textEditClienteCodigo.Text;
            p.DptoCodigo = this.textEditDptoCodigo.Text;
            p.RazonSocial = this.textEditRazonSocial.Text;
            p.ClienteDireccion = this.textEditClienteDireccion.Text;
            p.Pendiente = this.spinEditPendiente.Value;
            p.Activo = barCheckItemActivo.Checked;
        }

        private void Limpiar()
        {
        }

        private bool Validar()
        {
            bool esValido = true;
            // Leer runs on every save, so p always holds the editor values before AlAceptar fires;
            // as written, Validar always returns true.
            Leer();

            return esValido;
        }

        #endregion

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

       

        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.AlDescribirCampo += (_d) =>
            {
            };
            Ct.AlSerUltimo += (_c) =>
            {
                // The first bar is the main menu and its first link is the save button, so focus
                // moves there after the last field.
                barManager1.Bars[0].ItemLinks[0].Focus();
            };

            Ct.Foco();
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Recibo Imprimir clic, f5", null);
            ResultVO r = new ResultVO();
            ProgresoVO po = u.c.ProIni(null, null);

            // The print routine takes a list, so the single receipt is wrapped in a one-item list.
            BindingList<ReciboVO> b = new BindingList<ReciboVO>();
            b.Add(p);
            r = Beltatra.FACT.Forms.Imprimir.ImprimirBLL.RecibosImprimir(b, false, this);
            // Only a failed print result is reported, with its message; success shows nothing.
            if (!r.Ok)
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
