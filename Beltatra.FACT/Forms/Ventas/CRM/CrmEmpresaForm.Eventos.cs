/*
 * Reads the company record's editors into the shared record `p`, sets up the editor list, and
 * handles the form's tabs, buttons and closing. Tab changes load the gestiones, contactos or
 * competencia data on demand. The "new" buttons open a child record only once `p` has a positive
 * `Id`. On closing, the window size and position are stored, `p` is refreshed from the editors and
 * compared with the `Clon` snapshot, and the user is asked whether to save unsaved changes. `Leer`
 * fills the existing `p`, and `Clonar` sets the baseline that the comparison uses.
 */
using DevExpress.XtraEditors;
using Beltatra.FACT.Forms.Admin.Notas;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    public partial class CrmEmpresaForm : Beltatra.FACT.DvxBase.BaseForm
    {
        #region - - - - - - - FUNCIONES Y  PROCEDIMIENTOS  - - - - - - - - - -

        /// <summary>
        /// Writes every editor value into the existing `p` and returns that same instance rather
        /// than a new object, so `p` must already be set before this runs. `PersonaCodigo` is not
        /// read from any editor here.
        /// </summary>
        private Beltatra.FACT.VO.CrmEmpresaVO Leer()
        {
            p.RazonSocial = textEditRazonSocial.Text;
            p.NombreFenlarexl = textEditNombreFenlarexl.Text;
            p.IdentificacionFiscal = textEditIdentificacionFiscal.Text;
            p.Via = textEditVia.Text;
            p.Direccion = textEditDireccion.Text;
            p.Numero = textEditNumero.Text;
            p.Piso = textEditPiso.Text;
            p.Telefono1 = textEditTelefono1.Text;
            p.Telefono2 = textEditTelefono2.Text;
            p.Email = textEditEmail.Text;
            p.Web = textEditWeb.Text;
            p.Fax = textEditFax.Text;
            p.Poblacion = textEditPoblacion.Text;
            p.Provincia = textEditProvincia.Text;
            p.CodigoPostal = textEditCodigoPostal.Text;
            p.GrupoCodigo = codigosCtrlCrmGrupo.Valor;
            p.FranquiciaCodigo = textEditFranquiciaCodigo.Text;
            p.Observaciones = textEditObservaciones.Text;
            p.EstadoCodigo = codigosCtrlCrmEstado.Valor;
            p.Alta = dateEditAlta.DateTime;
            p.Codigo = textEditCodigo.Text;
            p.FormaPagoCodigo = codigosCtrlCrmPagoForma.Valor;
            p.FacturacionAnual = spinEditFacturacionAnual.Value;
            p.ContactoPrincipal = textEditContactoPrincipal.Text;
            p.LocalUsa = checkEditLocalUsa.Checked;
            // The explicit decimal-to-int cast truncates toward zero, so a spin value of 2.9
            // becomes 2. A value outside the int range throws `OverflowException`.
            p.LocalCantidad = (int)spinEditLocalCantidad.Value;
            p.NacionalUsa = checkEditNacionalUsa.Checked;
            p.NacionalCantidad = (int)spinEditNacionalCantidad.Value;
            p.CargaUsa = checkEditCargaUsa.Checked;
            p.CargaCantidad = (int)spinEditCargaCantidad.Value;
            p.InternacionalUsa = checkEditInternacionalUsa.Checked;
            p.InternacionalCantidad = (int)spinEditInternacionalCantidad.Value;
            p.UrgenteUsa = checkEditUrgenteUsa.Checked;
            p.UrgenteCantidad = (int)spinEditUrgenteCantidad.Value;
            p.ValijaDiariaUsa = checkEditValijaDiariaUsa.Checked;
            p.ValijaDiariaCantidad = (int)spinEditValijaDiariaCantidad.Value;
            p.ValijaSemanalUsa = checkEditValijaSemanalUsa.Checked;
            p.ValijaSemanalCantidad = (int)spinEditValijaSemanalCantidad.Value;
            p.ValijaMensualUsa = checkEditValijaMensualUsa.Checked;
            p.ValijaMensualCantidad = (int)spinEditValijaMensualCantidad.Value;
            p.SobreUsa = checkEditSobreUsa.Checked;
            p.SobreCantidad = (int)spinEditSobreCantidad.Value;
            p.PaquetesUsa = checkEditPaquetesUsa.Checked;
            p.PaquetesCantidad = (int)spinEditPaquetesCantidad.Value;
            p.PaquetesKilos = spinEditPaquetesKilos.Value;
            p.ZonaCodigo = textEditZonaCodigo.Text;
            p.ActividadCodigo = codigosCtrlCrmActividad.Valor;
            p.Intransferible = checkEditIntransferible.Checked;
            p.SeguroPorcentaje = spinEditSeguroPorcentaje.Value;
            p.Borrado = barCheckItemBorrado.Checked;
            p.Activo = barCheckItemActivo.Checked;
            // Fills in the current user's code only when `PersonaCodigo` is null, empty or
            // whitespace, so a value already present on the record is kept.
            if (string.IsNullOrWhiteSpace(p.PersonaCodigo)) p.PersonaCodigo = u.c.Usuario.Codigo;

            return p;
        }

        /// <summary>
        /// Matches the selected tab by `Name`, and each match calls that tab's loader every time
        /// the tab is selected again. Any other tab does nothing here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name == tabPageGestiones.Name)
            {
                CrmGestionDatos();
            }

            if (tabControl1.SelectedTab.Name == tabPageContactos.Name)
            {
                CrmContactoDatos();
            }

            if (tabControl1.SelectedTab.Name == tabPageCompetencia.Name)
            {
                CrmCompetidorDatos();
            }
        }

        /// <summary>
        /// Refreshes `p` from the editors through `Leer`, then returns `ok`. `ok` is never changed
        /// from true in this code, so `OnClosing` always continues on to `Grabar`.
        /// </summary>
        private bool Validar()
        {
            bool ok = true;
            Leer();

            return ok;
        }

        /// <summary>
        /// The save button goes straight to `Grabar`, with no call to `Validar` first, unlike the
        /// closing path.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        #endregion

        #region - - - - - - - EVENTOS - - - - - - - -

        /// <summary>
        /// Calls `base.Cntrls()` first, then sets `Mayuscula` before any `Add` call and calls
        /// `Foco()` only after all 50 editors (indexes 0 to 49) are added. The codigos controls
        /// register their `TextBoxCodigo` rather than the control itself. Only the first entry
        /// passes the extra arguments.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = true;
            Ct.Add(textEditRazonSocial, 0, "Razón social", true, "Razón social", 3u, Commons.Dvx.TipoEn.Texto, true);
            Ct.Add(textEditNombreFenlarexl, 1, "Nombre fenlarexl", true);
            Ct.Add(textEditVia, 2, "Vía", true);
            Ct.Add(textEditDireccion, 3, "Dirección", true);
            Ct.Add(textEditNumero, 4, "Número", true);
            Ct.Add(textEditPiso, 5, "Piso", true);
            Ct.Add(textEditPoblacion, 6, "Población", true);
            Ct.Add(textEditZonaCodigo, 7, "Zona", true);
            Ct.Add(textEditProvincia, 8, "Provincia", true);
            Ct.Add(textEditCodigoPostal, 9, "Código postal", true);
            Ct.Add(textEditTelefono1, 10, "Teléfono 1", true);
            Ct.Add(textEditTelefono2, 11, "Teléfono 2", true);
            Ct.Add(textEditFax, 12, "Fax", true);
            Ct.Add(textEditEmail, 13, "Email", true);
            Ct.Add(textEditWeb, 14, "Web", true);
            Ct.Add(textEditContactoPrincipal, 15, "Contacto principal", true);
            Ct.Add(textEditFranquiciaCodigo, 16, "Franquicia", true);
            Ct.Add(codigosCtrlCrmGrupo.TextBoxCodigo, 17, "Grupo", true);
            Ct.Add(codigosCtrlCrmActividad.TextBoxCodigo, 18, "Actividad", true);
            Ct.Add(spinEditFacturacionAnual, 19, "Facturación anual", true);
            Ct.Add(spinEditSeguroPorcentaje, 20, "Porcentaje de seguro", true);
            Ct.Add(codigosCtrlCrmPagoForma.TextBoxCodigo, 21, "Forma de pago", true);
            Ct.Add(checkEditLocalUsa, 22, "Usa local", true);
            Ct.Add(spinEditLocalCantidad, 23, "Cantidad local", true);
            Ct.Add(checkEditNacionalUsa, 24, "Usa nacional", true);
            Ct.Add(spinEditNacionalCantidad, 25, "Cantidad nacional", true);
            Ct.Add(checkEditCargaUsa, 26, "Usa carga", true);
            Ct.Add(spinEditCargaCantidad, 27, "Cantidad carga", true);
            Ct.Add(checkEditInternacionalUsa, 28, "Usa internacional", true);
            Ct.Add(spinEditInternacionalCantidad, 29, "Cantidad internacional", true);
            Ct.Add(checkEditUrgenteUsa, 30, "Usa urgente", true);
            Ct.Add(spinEditUrgenteCantidad, 31, "Cantidad urgente", true);
            Ct.Add(checkEditValijaDiariaUsa, 32, "Usa valija diaria", true);
            Ct.Add(spinEditValijaDiariaCantidad, 33, "Cantidad valija diaria", true);
            Ct.Add(checkEditValijaSemanalUsa, 34, "Usa valija semanal", true);
            Ct.Add(spinEditValijaSemanalCantidad, 35, "Cantidad valija semanal", true);
            Ct.Add(checkEditValijaMensualUsa, 36, "Usa valija mensual", true);
            Ct.Add(spinEditValijaMensualCantidad, 37, "Cantidad valija mensual", true);
            Ct.Add(checkEditSobreUsa, 38, "Usa sobre", true);
            Ct.Add(spinEditSobreCantidad, 39, "Cantidad sobre", true);
            Ct.Add(checkEditPaquetesUsa, 40, "Usa paquetes", true);
            Ct.Add(spinEditPaquetesCantidad, 41, "Cantidad paquetes", true);
            Ct.Add(spinEditPaquetesKilos, 42, "Kilos paquetes", true);
            Ct.Add(textEditObservaciones, 43, "Observaciones", true);
            Ct.Add(textEditCodigo, 44, "Código", true);
            Ct.Add(dateEditAlta, 45, "Alta", true);
            Ct.Add(textEditIdentificacionFiscal, 46, "Identificación fiscal", true);
            Ct.Add(codigosCtrlCrmEstado.TextBoxCodigo, 47, "Estado", true);
            Ct.Add(textEditPersonaCodigo, 48, "Persona", true);
            Ct.Add(checkEditIntransferible, 49, "Intransferible", true);
            // These four handlers are attached with empty bodies, so raising these events runs no
            // code from this form.
            Ct.AlDescribirCampo += (_Descripcion) =>
            {

            };
            Ct.AlSalir += (BaseControl _c, string _o) =>
            {

            };
            Ct.AlSerUltimo += (_c) =>
            {

            };
            Ct.AlErroresEncontrar += (_d) =>
            {

            };
            Ct.Foco();
        }

        /// <summary>
        /// Opens the notes form modally for the current record's `GUID`, owned by this form and
        /// centered on it. Execution waits here until that dialog closes.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Notas
            NotaForm f = new NotaForm();
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        private void simpleButtonGestionNueva_Click(object sender, EventArgs e)
        {
            // Returns without action while `p.Id` is below 1, for example 0, so a gestión can only
            // be started for a company with a positive `Id`.
            if (p.Id < 1) return;
            CrmGestionEntrar(new Beltatra.FACT.VO.CrmGestionVO());
        }

        private void simpleButtonContactoNuevo_Click(object sender, EventArgs e)
        {
            // Same guard as for gestiones: a contact is only started when `p.Id` is at least 1.
            if (p.Id < 1) return;
            CrmContactoEntrar(new Beltatra.FACT.VO.CrmContactoVO());
        }

        private void simpleButtonCompetidorNuevo_Click(object sender, EventArgs e)
        {
            // Same guard again: a competitor entry is only started when `p.Id` is at least 1.
            if (p.Id < 1) return;
            CrmCompetidorEntrar(new Beltatra.FACT.VO.CrmCompetidorVO());
        }

        /// <summary>
        /// The size and location are stored and `SettingsGrabar` is called before the `p` null
        /// check, so this part runs on every close, even with no record loaded.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            u.s.VenCrmEmpresa.Tamano = this.Size;
            u.s.VenCrmEmpresa.Ubicacion = this.Location;
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
            if (p == null) return;
            // Refreshes `p` from the editors so the comparison sees the user's current edits, not
            // what was last loaded.
            Leer();
            Beltatra.Commons.VO.ResultVO r = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, this.Clon);
            // A failed comparison means `p` differs from the `Clon` snapshot. Answering No skips
            // this block and lets the form close without saving.
            if (!r.Ok)
            {
                if (XtraMessageBox.Show(this, Commons.General.ModificacionesSinGrabarMsg, Commons.General.ModificacionesSinGrabarCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        // Cancelling keeps the form open with the edits still in the editors.
                        e.Cancel = true;
                    }
                    else
                    {
                        Grabar();
                        // Compares again after `Grabar`. The close only goes ahead when `p` now
                        // matches `Clon`; otherwise `e.Cancel` keeps the form open.
                        if (!Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, this.Clon).Ok) e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores a `Clone()` of the given record as `Clon`, the baseline that `OnClosing` compares
        /// against to detect unsaved changes.
        /// </summary>
        private void Clonar(Beltatra.FACT.VO.CrmEmpresaVO _p)
        {
            Clon = (Beltatra.FACT.VO.CrmEmpresaVO)_p.Clone();
        }
        #endregion

        /// <summary>
        /// Disposes the designer `components` container only on an explicit dispose (`disposing`
        /// true) and when it exists, then always defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
