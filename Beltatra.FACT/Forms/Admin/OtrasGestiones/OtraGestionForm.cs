/*
 * Edits one "otras gestiones" record shown as a fixed dialog. Ini stores the record, sets the type
 * caption, hides the payment controls for some types and fills every control through Poner. Cntrls
 * registers the required editable fields with Ct in a numbered order that depends on the record
 * type. Grabar copies the edited fields back into the record through Leer, stops on Ct errors or a
 * failed save, and otherwise raises AlGrabar and closes. Ini must run before Cntrls, Grabar or the
 * open buttons, since they all read p or bll.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    public partial class OtraGestionForm : BaseForm
    {
        public OtraGestionForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The record being edited; null until Ini runs, then read by every other method and
        /// written only by Leer.
        /// </summary>
        OtrasGestionVO p;
        FACT.BLL.OtrasGestionesBLL bll;
     

        #region "Eventos"
        /// <summary>
        /// Raised only after bll.Grabar reports success, with the record as Leer left it.
        /// </summary>
        public event Action<OtrasGestionVO> AlGrabar;
        #endregion

        #region "Load"
        private void OtraGestionForm_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region "Ini"
        /// <summary>
        /// For example, a Credito record sets the caption to "crédito" and keeps the payment
        /// controls visible. An unlisted type keeps the designer caption "devolución" and also
        /// keeps payment visible. Poner runs after the switch, so the controls are filled whichever
        /// branch ran.
        /// </summary>
        public void Ini(OtrasGestionVO _p)
        {
            p = _p;
            bll = new FACT.BLL.OtrasGestionesBLL();

            switch (p.OtraGetionTipo)
            {
                case OtraGetionTipoEn.Devolucion:
                    labelControlGestionTipo.Text = "devolución";
                    Ocultar();
                    break;

                case OtraGetionTipoEn.Credito:
                    labelControlGestionTipo.Text = "crédito";
                    break;

                case OtraGetionTipoEn.RegistroSalidas:
                    labelControlGestionTipo.Text = "registro salidas";
                    Ocultar();
                    break;

                case OtraGetionTipoEn.RegistroLlegadas:
                    labelControlGestionTipo.Text = "registro llegadas";
                    Ocultar();
                    break;

                default:
                    break;
            }

            Poner();
        }

        /// <summary>
        /// Only hides the payment date, description and date label; their values stay, and Leer
        /// still copies them back into p.
        /// </summary>
        private void Ocultar()
        {
            dateEditPagoFecha.Visible = false;
            textEditPagoDescripcion.Visible = false;
            lblCntrlPagoFecha.Visible = false;
        }
        #endregion

        #region "Poner"
        /// <summary>
        /// Fills every control from p. Numeric fields are shown through ToString, and the same
        /// DocumentoId goes to both the text box and the status bar.
        /// </summary>
        private void Poner()
        {
            barStaticItemId.Caption = p.Id.ToString();

            textEditAlbaran.Text = p.AlbaranNumero.ToString();
            textEditExpedicion.Text = p.ExpedicionNumero;
            dateEditAlbaranFecha.EditValue = p.AlbaranFecha;
            spinEditAlbaranImporte.EditValue = p.AlbaranImporte;
            textEditAlbaranReferencia1.Text = p.AlbaranReferencia1;
            textEditClienteCodigo.Text = p.ClienteCodigo;
            textEditClienteNombre.Text = p.ClienteNombre;
            textEditAgenciaCodio.Text = p.AgenciaCodio;
            textEditAgenciaNombre.Text = p.AgenciaNombre;
            textEditRutaCodigo.Text = p.RutaCodigo.ToString();
            textEditDestinoNombre.EditValue = p.DestinoNombre;
            textEditDestinoPoblacion.EditValue = p.DestinoPoblacion;
            textEditDestinoCodigoPostal.EditValue = p.DestinoCodigoPostal;
            // DateEditCtrl takes its date through the Value method, not EditValue.
            dateEditCobroFecha.Value(p.CobroFecha);
            dateEditPagoFecha.Value(p.PagoFecha);
            dateEditAnulacionFecha.Value(p.AnulacionFecha);
            
            textEditCobroDescripcion.Text = p.CobroDescripcion;
            textEditPagoDescripcion.Text = p.PagoDescripcion;
            textEditAnulacionDescripcion.Text = p.AnulacionDescripcion;
            textEditDocumentoId.EditValue = p.DocumentoId.ToString();
            barStaticItemDocumentoId.Caption = p.DocumentoId.ToString();
            // The three spaces between date and time match the designer placeholder "0/0/0000
            // 00:00:00".
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy   HH:mm:ss");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy   HH:mm:ss");
            barCheckItemActivo.Checked = p.Activo;
        }
        #endregion

        #region "Leer"
        /// <summary>
        /// Reads back only the cobro, pago and anulación fields, the only editors the designer
        /// leaves writable; every other field in p stays as Ini received it.
        /// </summary>
        private void Leer()
        {
            p.CobroFecha = dateEditCobroFecha.Value();
            p.CobroDescripcion = textEditCobroDescripcion.Text;
            p.PagoFecha = dateEditPagoFecha.Value();
            p.PagoDescripcion = textEditPagoDescripcion.Text;
            p.AnulacionFecha = dateEditAnulacionFecha.Value();
            p.AnulacionDescripcion = textEditAnulacionDescripcion.Text;
        }
        #endregion

        #region "Cntrls"
        /// <summary>
        /// For example, a Devolucion record registers cobro fields as 1 and 2 and return fields as
        /// 3 and 4, while a Credito record registers six fields, payment as 3 and 4. p must already
        /// be set, because the branch reads its type.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            //solo mayúscula
            Ct.Mayuscula = true;

            //los campos obligatorios
            Ct.Add(dateEditCobroFecha.dateEditFecha , 1, "\"Fecha cobro\"", true);
            Ct.Add(textEditCobroDescripcion, 2, "\"Descripción cobro\"", true);

            // For Devolución and the departures and arrivals registers only the return date and
            // description are required, as fields 3 and 4.
            // Every other type also requires the payment fields as 3 and 4, which moves the return
            // fields to 5 and 6.
            if (p.OtraGetionTipo == OtraGetionTipoEn.Devolucion
                || p.OtraGetionTipo == OtraGetionTipoEn.RegistroSalidas
                || p.OtraGetionTipo == OtraGetionTipoEn.RegistroLlegadas)
            {
                Ct.Add(dateEditAnulacionFecha.dateEditFecha, 3, "\"Fecha devolución\"", true);
                Ct.Add(textEditAnulacionDescripcion, 4, "\"Descripción devolución\"", true);
            }
            else
            {
                Ct.Add(dateEditPagoFecha.dateEditFecha, 3, "\"Fecha pago\"", true);
                Ct.Add(textEditPagoDescripcion, 4, "\"Descripción pago\"", true);

                Ct.Add(dateEditAnulacionFecha.dateEditFecha, 5, "\"Fecha devolución\"", true);
                Ct.Add(textEditAnulacionDescripcion, 6, "\"Descripción devolución\"", true);
            }

            //al describir campo
            Ct.AlDescribirCampo += (_Descripcion) => { barStaticItemCampo.Caption = _Descripcion; };

            //al ser el último campo correcto
            Ct.AlSerUltimo += (_c) =>
            {
            };

            // Both handlers are empty, so errors surface only when Grabar checks ErroresListado.
            Ct.AlErroresEncontrar += (_d) =>
            {
            };

            Ct.Foco();
        }
        #endregion

        #region "Grabar"
        public override void Grabar()
        {
            // Leer runs before the error check, so p already holds the edited values even when the
            // save is refused.
            Leer();
            
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "OPERACIÓN EN  CURSO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The second argument is passed as null; a false Ok shows r.Message and keeps the form
            // open for correction.
            var r = bll.Grabar(p, null);

            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, "OPERACIÓN EN  CURSO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only after a successful save; listeners get the same p that was saved.
            AlGrabar?.Invoke(p);

            Close();
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region "ItemClick"
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }
        #endregion

        #region "Click"
        /// <summary>
        /// Opens the client by the code in p, not by the text in the read-only box.
        /// </summary>
        private void simpleButtonClienteAbrir_Click(object sender, EventArgs e)
        {
            Tools.MetodosEstaticos.ClienteAbrir(p.ClienteCodigo, this);
        }
                
        private void simpleButtonAgenciaAbrir_Click(object sender, EventArgs e)
        {
            // The agency is opened with both its code and the route code from p.
            Tools.MetodosEstaticos.AgenciaAbrir(p.AgenciaCodio, p.RutaCodigo, this);
        }

        private void simpleButtonAlbaranAbrir_Click(object sender, EventArgs e)
        {
            // Opens the delivery note by the number stored in p.
            Tools.MetodosEstaticos.AlbaranAbrir(p.AlbaranNumero, this);
        }
        #endregion
    }
}
