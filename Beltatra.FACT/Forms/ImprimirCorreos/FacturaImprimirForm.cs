/*
 * A dialog that gathers the options for printing or viewing an invoice and its urban and national
 * delivery notes, and hands them to whoever subscribes to AlImprimir. On Load it fills the printer
 * combo from the installed printers and binds the detail-format and sort-order lists to EnumVO
 * lists built from their enums. It then preselects printer, checkboxes and list positions from u.s
 * and u.c. Ini sets Accion, and Validar reads Accion to decide whether a printer is required.
 * Aceptar packs every choice into a FacturaImprimirVO, raises AlImprimir and sets the dialog
 * result.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using u = Beltatra.FACT.u;

namespace Beltatra.FACT.Forms.ImprimirCorreos
{
    public partial class FacturaImprimirForm : BaseForm
    {
        /// <summary>
        /// Created in the Load handler, and Validar writes to it when Accion is Imprimir, so
        /// validation must not run before Load.
        /// </summary>
        DXErrorProvider EP;
        List<EnumVO> FormLst;
        List<EnumVO> OrdLst;

        /// <summary>
        /// Defaults to Ver, so a dialog shown without calling Ini never requires a printer and
        /// keeps the designer title.
        /// </summary>
        FacturaAccionEn Accion = FacturaAccionEn.Ver;
        /// <summary>
        /// Raised only from Aceptar, and only after Validar passes.
        /// </summary>
        internal event Action<FacturaImprimirVO> AlImprimir;
        SimpleButton simpleButtonAceptar;
        private CheckEdit checkEditFactura;
        private CheckEdit checkEditUrbanos;
        private CheckEdit checkEditNacionales;
        private PictureEdit pictureEditFactura;
        private PictureEdit pictureEditUrbanos;
        private PictureEdit pictureEditNacionales;
        private ComboBoxEdit comboBoxEditImpresoras;
        private LabelControl labelControl2;
        private ListBoxControl listBoxControlDetalles;
        private System.Windows.Forms.BindingSource bindingSourceFormato;
        private LabelControl labelControl1;
        private CheckEdit checkEditLogotipoImprimir;
        private CheckEdit checkEditCodigoDeBarraImprimir;
        private ListBoxControl listBoxControlOrden;
        private LabelControl labelControl3;
        private System.Windows.Forms.BindingSource bindingSourceOrden;

        public FacturaImprimirForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }
        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            EP = new DXErrorProvider();

            // Each installed printer name becomes one combo item.
            foreach (string fPrinter in PrinterSettings.InstalledPrinters)
            {
                comboBoxEditImpresoras.Properties.Items.Add(fPrinter);
            }

            comboBoxEditImpresoras.Text = u.s.ImpresoraPapelNombre;
            comboBoxEditImpresoras.Focus();

            FormLst = Herramientas.Enum2ListEnumVO<FacturaDetallePDFFormatoEn>();
            bindingSourceFormato.DataSource = FormLst;

            OrdLst = Herramientas.Enum2ListEnumVO<FacturaDetalleOrdenadoPorEn>();
            bindingSourceOrden.DataSource = OrdLst;

            checkEditLogotipoImprimir.Checked = u.c.Configuracion.FacturaLogotipoImprimir;
            checkEditCodigoDeBarraImprimir.Checked = u.c.Configuracion.FacturaCodigoBarraImprimir;
            // The stored configuration numbers are used as list positions, not matched against
            // Enumerado, so they rely on the lists keeping enum order.
            listBoxControlDetalles.SelectedIndex = u.c.Configuracion.FacturaDetallePDFFormato;
            listBoxControlOrden.SelectedIndex = u.c.Configuracion.FacturaDetalleOrdenadoPor;
            // Runs once at start so that, when printing with no saved printer, the error icon
            // shows before the user acts.
            Validar();
        }

        /// <summary>
        /// Only Imprimir and Ver change the title and the combo's enabled state; any other value is
        /// just stored in Accion.
        /// </summary>
        public void Ini(FacturaAccionEn _Accion)
        {
            if (_Accion == FacturaAccionEn.Imprimir)
            {
                this.Text = "Imprimir la factura";
                comboBoxEditImpresoras.Enabled = true;
            }

            if (_Accion == FacturaAccionEn.Ver)
            {
                this.Text = "Ver la factura";
                comboBoxEditImpresoras.Enabled = false;
            }

            this.Accion = _Accion;
        }
        /// <summary>
        /// Returns true for every action except Imprimir; for Imprimir, empty or whitespace printer
        /// text sets an error and returns false, otherwise the error is cleared.
        /// </summary>
        bool Validar()
        {
            bool ret = false;

            if (this.Accion == FacturaAccionEn.Imprimir)
            {
                if (string.IsNullOrWhiteSpace(comboBoxEditImpresoras.Text))
                {
                    EP.SetError(comboBoxEditImpresoras, "Seleccione una impresora");
                    ret = false;
                }
                else
                {
                    EP.SetError(comboBoxEditImpresoras, "");
                    ret = true;
                }
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // The record is filled before validation, so a failed check discards it.
            FacturaImprimirVO fRegistroSalida = new FacturaImprimirVO();

            fRegistroSalida.Factura = checkEditFactura.Checked;
            fRegistroSalida.Urbanos = checkEditUrbanos.Checked;
            fRegistroSalida.Nacionales = checkEditNacionales.Checked;
            fRegistroSalida.Accion = this.Accion;
            fRegistroSalida.ImpresoraPapel = comboBoxEditImpresoras.Text;
            fRegistroSalida.DetallePDFFormato = (FacturaDetallePDFFormatoEn)((EnumVO)listBoxControlDetalles.SelectedItem).Enumerado;
            fRegistroSalida.DetalleOrdenadoPor = (FacturaDetalleOrdenadoPorEn)((EnumVO)listBoxControlOrden.SelectedItem).Enumerado;
            fRegistroSalida.LogotipoImprimir = checkEditLogotipoImprimir.Checked;
            fRegistroSalida.CodigoDeBarraImprimir = checkEditCodigoDeBarraImprimir.Checked;
            // Margins come straight from configuration, since the dialog has no controls for them.
            fRegistroSalida.FacturaMargenSuperior = u.c.Configuracion.FacturaMargenSuperior;
            fRegistroSalida.FacturaMargenInferior = u.c.Configuracion.FacturaMargenInferior;

            // On failure the dialog stays open and no event is raised.
            if (!this.Validar()) return;

            if (AlImprimir != null)
            {
                AlImprimir(fRegistroSalida);
            }

            // Setting a result on a modal dialog closes it and returns OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Revalidates so the error icon follows the chosen printer.
        /// </summary>
        private void comboBoxEditImpresoras_SelectedIndexChanged(object sender, EventArgs e)
        {
            Validar();
        }

        /// <summary>
        /// Each picture works as a larger toggle for the checkbox beneath it.
        /// </summary>
        private void pictureEditFactura_Click(object sender, EventArgs e)
        {
            checkEditFactura.Checked = !checkEditFactura.Checked;
        }

        private void pictureEditUrbanos_Click(object sender, EventArgs e)
        {
            checkEditUrbanos.Checked = !checkEditUrbanos.Checked;
        }

        private void pictureEditNacionales_Click(object sender, EventArgs e)
        {
            checkEditNacionales.Checked = !checkEditNacionales.Checked;
        }
    }
}
