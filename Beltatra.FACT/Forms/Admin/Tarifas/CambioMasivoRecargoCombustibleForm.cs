/*
 * Loads one ImpuestoZonaVO by id into an edit dialog and saves it back through ImpuestoZonaBLL.
 * The Load event builds the BLL, sets up the four zone pickers, fetches the record, keeps a clone
 * as a snapshot and fills the controls; the Shown event then registers the inputs with the base
 * form's Ct. Leer copies the controls back into the same p instance, so comparing p with the clone
 * shows whether anything changed. Grabar and OnClosing both use that snapshot: a successful save
 * takes a new clone, and closing with unsaved differences asks whether to save first.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class CambioMasivoRecargoCombustibleForm : BaseForm
    {
        /// <summary>
        /// Built in Ini on Load, so it is null until the form has loaded.
        /// </summary>
        ImpuestoZonaBLL Bl;
        DXErrorProvider EP;
        /// <summary>
        /// Must be set through the public Ini(long) before the form loads, because Datos reads it
        /// during Load; if it is never set, the lookup uses 0.
        /// </summary>
        long IdActual = 0;
        /// <summary>
        /// The record being edited; Leer writes into this same object rather than a copy.
        /// </summary>
        ImpuestoZonaVO p;
        /// <summary>
        /// Snapshot of p after the last load or successful save; OnClosing compares against it to
        /// detect unsaved edits.
        /// </summary>
        ImpuestoZonaVO Clon;

        public CambioMasivoRecargoCombustibleForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        public void Ini(long _Id)
        {
            IdActual = _Id;
        }
        private void ImpuestoZonaForm_Load(object sender, EventArgs e)
        {
            Ini();
        }
        private void Ini()
        {
            Bl = new ImpuestoZonaBLL();
            EP = new DXErrorProvider();

            // The designer leaves the zone pickers at SinDeterminar, so the listing type is
            // switched to Zonas here at run time.
            codigosCtrlZonaSociedad.TipoListado = CualEn.Zonas;
            codigosCtrlZonaCliente.TipoListado = CualEn.Zonas;
            codigosCtrlZonaDestino.TipoListado = CualEn.Zonas;
            codigosCtrlZonaOrigen.TipoListado = CualEn.Zonas;

            // Only the four zone pickers get this flag; the family and tax pickers keep their
            // default.
            codigosCtrlZonaSociedad.TodasLasOpciones = true;
            codigosCtrlZonaCliente.TodasLasOpciones = true;
            codigosCtrlZonaDestino.TodasLasOpciones = true;
            codigosCtrlZonaOrigen.TodasLasOpciones = true;

            Datos();
        }
        private void Datos()
        {
            // The null second argument is passed straight to the BLL lookup.
            var Result = Bl.BuscarPorId(IdActual, null);
            // On failure the method returns before Clonar and Poner, so p, Clon and the controls
            // are not filled.
            if (!Result.Ok)
            {
                Result.MsgE("Error al recuperar la información.");
                return;
            }
            p = Result.Value;
            Clonar(p);
            Poner();
        }

        public override void Grabar()
        {
            // Errors collected by Ct block the save before Validar or Leer run.
            if (this.Ct.ErroresListado.Count > 0)
            {
                // Si se detectan errores en los controles se prohibe grabar.
                XtraMessageBox.Show(this.Ct.CMsg, "Código", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (!Validar()) return;

                var Result = Bl.Grabar(Leer());
                if (Result.Ok)
                {
                    // The BLL's returned value replaces p, and the new clone makes p and Clon
                    // equal, so closing afterwards finds no changes.
                    p = Result.Value;
                    Clonar(p);
                    // When the form is shown with ShowDialog, setting DialogResult closes it,
                    // which runs OnClosing.
                    this.DialogResult = DialogResult.OK;
                }
                else
                    Result.MsgE("Error al grabar la información.");
            }
        }

        private void Poner()
        {
            
            barStaticItemId.Caption = p.Id.ToString();
            // Both timestamps use a fixed day/month/year, 24-hour format with seconds.
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm:ss");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm:ss");

            codigosCtrlZonaSociedad.Valor = p.ZonaSociedad;
            codigosCtrlZonaCliente.Valor = p.ZonaCliente;
            codigosCtrlZonaOrigen.Valor = p.ZonaOrigen;
            codigosCtrlZonaDestino.Valor = p.ZonaDestino;
            codigosCtrlFamiliaArticulo.Valor = p.FamiliaArticulo;
            textEditDescripcion.Text = p.Descripcion;
            checkEditImpAcumulativo.Checked = p.ImpuestoAcumulativo;
            codigosCtrlImpuesto.Valor = p.Impuesto;
            barCheckItemActivo.Checked = p.Activo;
        }

        private ImpuestoZonaVO Leer()
        {
            p.ZonaSociedad = codigosCtrlZonaSociedad.Valor;
            p.ZonaCliente = codigosCtrlZonaCliente.Valor;
            p.ZonaOrigen = codigosCtrlZonaOrigen.Valor;
            p.ZonaDestino = codigosCtrlZonaDestino.Valor;

            p.FamiliaArticulo = codigosCtrlFamiliaArticulo.Valor;
            p.Descripcion = textEditDescripcion.Text;
            p.Impuesto = codigosCtrlImpuesto.Valor;
            p.ImpuestoAcumulativo = checkEditImpAcumulativo.Checked;

            p.Activo = barCheckItemActivo.Checked;
            return p;
        }
        /// <summary>
        /// Pulls the control values into p through Leer before returning the result.
        /// </summary>
        private bool Validar()
        {
            bool Ok = true;
            // Lee
            Leer();

            return Ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }
        public override void Cntrls()
        {
            base.Cntrls();
            // Aquí añadir los controles
            Ct.Mayuscula = u.s.MayusculasTodo;
            
            // x++ numbers the controls in registration order: Descripción is 0, Zona Sociedad 1,
            // and so on up to Impuesto at 6.
            int x = 0;
            Ct.Add(textEditDescripcion, x++, "Descripción", true);
            Ct.Add(codigosCtrlZonaSociedad.TextBoxCodigo, x++, "Zona Sociedad", true, "", true);
            Ct.Add(codigosCtrlZonaCliente.TextBoxCodigo, x++, "Zona Cliente", true, "", true);
            Ct.Add(codigosCtrlZonaOrigen.TextBoxCodigo, x++, "Zona Origen", true, "", true);
            Ct.Add(codigosCtrlZonaDestino.TextBoxCodigo, x++, "Zona Destino", true, "", true);
            Ct.Add(codigosCtrlFamiliaArticulo.TextBoxCodigo, x++, "Familia", true, "", true);
            Ct.Add(codigosCtrlImpuesto.TextBoxCodigo, x++, "Impuesto", true, "", true);

            Ct.AlDescribirCampo += delegate (string _Descripcion)
            {
                barStaticItemCampo.Caption = _Descripcion;
            };
            Ct.AlSerUltimo += delegate (BaseControl _c)
            {
                // Bars[0] is bar1, whose only link is the Grabar button, so leaving the last field
                // moves focus to Grabar.
                barManager1.Bars[0].ItemLinks[0].Focus();
            };
            Ct.AlSalir += delegate (BaseControl _c, string _Descripcion)
            {
                // Leaving any registered control runs Validar, which copies every control value
                // into p.
                Validar();
            };
            Ct.AlErroresEncontrar += delegate (string _d)
            {
            };
            Ct.Foco();
        }
        /// <summary>
        /// Runs after Load, so the controls already hold the loaded values when Ct registers them.
        /// </summary>
        private void ImpuestoZonaForm_Shown(object sender, EventArgs e)
        {
            Cntrls();
        }
        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var f = new Forms.Admin.Notas.NotaForm();
            // The notes dialog is keyed by the record's GUID rather than its numeric Id.
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios)
            {
                // p has to be refreshed from the controls first, or edits not yet read would not
                // show up in the comparison.
                Leer();
                var r = Util.ComparacionBaseVO(p, Clon);
                if (!r.Ok)
                {
                    if (XtraMessageBox.Show("Hay datos modificados. ¿Grabar?", "Código", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!Validar())
                        {
                            // Cancelling keeps the form open when validation fails after the user
                            // chose to save.
                            e.Cancel = true;
                            return;
                        }
                        else
                            Grabar();
                        // If saving did not go through, Clon still differs from p and the form stays open.
                        if (!Util.ComparacionBaseVO(p, Clon).Ok) e.Cancel = true;
                    }
                }
            }
        }

        private void Clonar(ImpuestoZonaVO _p)
        {
            Clon = (ImpuestoZonaVO)_p.Clone();
        }
    }
}
