/*
 * Opens and tracks the child windows behind a set of ribbon buttons, and handles keyboard
 * shortcuts and the speech settings of the main ribbon window. Each button handler calls a
 * matching internal *_FormOpen method. That method keeps at most one live instance per form in a
 * field of this class. If the field is set, the existing window is brought to the front. Otherwise
 * a new form is created, attached to this window as MDI child or owned window, given a FormClosed
 * handler that disposes it and clears the field, and shown. A null field therefore means "not
 * open", so the close handler must run before a later click can build a fresh window.
 */
using DevExpress.XtraEditors;
using SB2.Commons.Tools.Winforms;
using Telmedor.VO;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.Forms.Auto;
using Beltatra.FACT.Forms.Trafico;
using Beltatra.FACT.Forms.Albaranes;

namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Ribbon click handler; all work is in PaisesFrm_FormOpen so other code in the assembly
        /// can open the same window without a click.
        /// </summary>
        private void barButtonItemPaises_ItemClick(object sender, ItemClickEventArgs e)
        {
            PaisesFrm_FormOpen();
        }
        /// <summary>
        /// Reuses the form held in PaisesFrm while it is open, otherwise creates, wires and shows a
        /// new one.
        /// </summary>
        internal void PaisesFrm_FormOpen()
        {
            // The field is non-null only between creation and FormClosed, so a second click while
            // the window is open just raises it instead of stacking a duplicate.
            if (PaisesFrm != null)
            {
                PaisesFrm.BringToFront();
            }
            else
            {
                PaisesFrm = new PaisesForm();
                // MdiParent makes the form a child window inside this form's client area; it is
                // set before Show so the form never appears as a separate top-level window.
                PaisesFrm.MdiParent = this;
                // The FormClosing handler is empty, so nothing here cancels or delays a close.
                PaisesFrm.FormClosing += (sender, e) => { };
                // The handler reads the field rather than sender; this works because the field is
                // only reassigned while null, so at close it still refers to this same form.
                // Clearing it lets the next open build a new instance instead of touching a
                // disposed one.
                PaisesFrm.FormClosed += (sender, e) =>
                {
                    PaisesFrm.Dispose();
                    PaisesFrm = null;
                };
                // Show is modeless and returns at once, leaving the form managed by the MDI
                // parent.
                PaisesFrm.Show();
            }
        }

        private void barButtonItemProvincias_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProvinciasFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern as PaisesFrm_FormOpen, tracked in ProvinciasFrm.
        /// </summary>
        internal void ProvinciasFrm_FormOpen()
        {
            if (ProvinciasFrm != null)
            {
                ProvinciasFrm.BringToFront();
            }
            else
            {
                ProvinciasFrm = new ProvinciasForm();
                ProvinciasFrm.MdiParent = this;
                ProvinciasFrm.FormClosing += (sender, e) => { };
                ProvinciasFrm.FormClosed += (sender, e) =>
                {
                    ProvinciasFrm.Dispose();
                    ProvinciasFrm = null;
                };
                ProvinciasFrm.Show();
            }
        }

        private void barButtonItemReglasRutaItemClick(object sender, ItemClickEventArgs e)
        {
            ReglasRutaFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern, tracked in ReglasRutaFrm.
        /// </summary>
        internal void ReglasRutaFrm_FormOpen()
        {
            if (ReglasRutaFrm != null)
            {
                ReglasRutaFrm.BringToFront();
            }
            else
            {
                ReglasRutaFrm = new ReglasRutaForm();
                ReglasRutaFrm.MdiParent = this;
                ReglasRutaFrm.FormClosing += (sender, e) =>{};
                ReglasRutaFrm.FormClosed += (sender, e) =>
                {
                    ReglasRutaFrm.Dispose();
                    ReglasRutaFrm = null;
                };
                ReglasRutaFrm.Show();
            }
        }

        private void barButtonItemAgencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutaAgenciasFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern; the field RutaAgenciasFrm holds a RutasAgenciasForm.
        /// </summary>
        internal void RutaAgenciasFrm_FormOpen()
        {
            if (RutaAgenciasFrm != null)
            {
                RutaAgenciasFrm.BringToFront();
            }
            else
            {
                RutaAgenciasFrm = new RutasAgenciasForm();
                RutaAgenciasFrm.MdiParent = this;
                RutaAgenciasFrm.FormClosing += (sender, e) => { };
                RutaAgenciasFrm.FormClosed += (sender, e) =>
                {
                    RutaAgenciasFrm.Dispose();
                    RutaAgenciasFrm = null;
                };
                RutaAgenciasFrm.Show();
            }
        }

        private void barButtonItemArticulos_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutaArticulosFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern, tracked in RutaArticulosFrm.
        /// </summary>
        internal void RutaArticulosFrm_FormOpen()
        {
            if (RutaArticulosFrm != null)
            {
                RutaArticulosFrm.BringToFront();
            }
            else
            {
                RutaArticulosFrm = new RutasArticulosForm();
                RutaArticulosFrm.MdiParent = this;
                RutaArticulosFrm.FormClosing += (sender, e) => { };
                RutaArticulosFrm.FormClosed += (sender, e) =>
                {
                    RutaArticulosFrm.Dispose();
                    RutaArticulosFrm = null;
                };
                RutaArticulosFrm.Show();
            }
        }

        private void barButtonItemRutaEquivalenciaArticulos_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutaArticulosEquivalenciasFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern, tracked in RutaArticulosEquivalenciasFrm.
        /// </summary>
        internal void RutaArticulosEquivalenciasFrm_FormOpen()
        {
            if (RutaArticulosEquivalenciasFrm != null)
            {
                RutaArticulosEquivalenciasFrm.BringToFront();
            }
            else
            {
                RutaArticulosEquivalenciasFrm = new RutasArticulosEquivalenciasForm();
                RutaArticulosEquivalenciasFrm.MdiParent = this;
                RutaArticulosEquivalenciasFrm.FormClosing += (sender, e) => { };
                RutaArticulosEquivalenciasFrm.FormClosed += (sender, e) =>
                {
                    RutaArticulosEquivalenciasFrm.Dispose();
                    RutaArticulosEquivalenciasFrm = null;
                };
                RutaArticulosEquivalenciasFrm.Show();
            }
        }

        private void barButtonItemRutasWSClientesDeptos_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutasWSClientesDptosFrm_FormOpen();
        }

        /// <summary>
        /// Same single-instance pattern, tracked in RutasWSClientesDptosFrm.
        /// </summary>
        internal void RutasWSClientesDptosFrm_FormOpen()
        {
            if (RutasWSClientesDptosFrm != null)
            {
                RutasWSClientesDptosFrm.BringToFront();
            }
            else
            {
                RutasWSClientesDptosFrm = new RutasWSClientesDptosForm();
                RutasWSClientesDptosFrm.MdiParent = this;
                RutasWSClientesDptosFrm.FormClosing += (sender, e) => { };
                RutasWSClientesDptosFrm.FormClosed += (sender, e) =>
                {
                    RutasWSClientesDptosFrm.Dispose();
                    RutasWSClientesDptosFrm = null;
                };
                RutasWSClientesDptosFrm.Show();
            }
        }

        /// <summary>
        /// Maps shortcuts to opener methods of this class. Modifiers == Keys.Control matches
        /// Control alone, so Ctrl+Shift+U or Ctrl+Alt+N are ignored. The checks are separate ifs,
        /// but each compares a different KeyCode, so at most one fires per key press.
        /// </summary>
        private void MDIRibbonParent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.U)
            {
                ServicioUrbanoNuevo();
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
            {
                // Ctrl+N passes FormularioModoEn.Nuevo, so the opener receives an explicit mode
                // rather than just a focus request.
                AlbFrm_FormOpen(FormularioModoEn.Nuevo);
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.R)
            {
                RecogidaSolicitudNueva();
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.L)
            {
                AlbLocFrm_FormOpen();
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.B)
            {
                AlbConsulFrm_FormOpen();
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.F)
            {
                FactsConsulFrm_FormOpen();
            }

            // F11 has no modifier test, so it toggles with or without Control, Shift or Alt held.
            if (e.KeyCode == Keys.F11)
            {
                // Flips the ribbon between minimized and expanded; pressing F11 twice restores the
                // original state.
                ribbon.Minimized = !ribbon.Minimized;
            }
        }

        private void barButtonItemDptoImportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new dialog is built on every click and not kept in a field, so there is no
            // single-instance check here.
            ImportarExportar.DptoImportarForm frm = new ImportarExportar.DptoImportarForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks this handler until the dialog closes; Owner and CenterParent keep
            // it above and centred on this window.
            frm.ShowDialog();
        }
        private void barButtonItemHablarCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the cancel request to the object reached through u.c.tts.
            u.c.tts.Cancelar();
        }
        private void barEditItemHablarVolumen_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared editor gives null; returning early leaves the previous volume in force and
            // unsaved.
            if (barEditItemHablarVolumen.EditValue == null) return;
            int volumen = (int)barEditItemHablarVolumen.EditValue;
            // Clamps to 0..100, for example 130 becomes 100 and -5 becomes 0, so only in-range
            // values reach the speech object and the settings.
            if (volumen > 100) volumen = 100;
            if (volumen < 0) volumen = 0;
            // Applies the volume first, then stores it in u.s.HablarVolumen and writes settings
            // through SettingsGrabar, so the saved value always matches the applied one.
            u.c.tts.VolumenFijar(volumen);
            u.s.HablarVolumen = volumen;
            BeltatraApp.SettingsGrabar();
            // The caption shows the clamped value, so after typing 130 it reads "100".
            barEditItemHablarVolumen.Caption = volumen.ToString();
        }
        private void barButtonItemHablarPrueba_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Speaks a greeting built from the current user's name, giving an audible check of the
            // volume just set.
            u.c.tts.Leer("Hola " + u.c.Usuario.Usuario + ".");
        }

        private void barButtonItemAutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AutosFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern, tracked in AutosFrm.
        /// </summary>
        internal void AutosFrm_FormOpen()
        {
            if (AutosFrm != null)
            {
                AutosFrm.BringToFront();
            }
            else
            {
                AutosFrm = new AutosForm();
                AutosFrm.MdiParent = this;
                AutosFrm.FormClosing += (sender, e) => { };
                AutosFrm.FormClosed += (sender, e) =>
                {
                    AutosFrm.Dispose();
                    AutosFrm = null;
                };
                AutosFrm.Show();
            }
        }

        private void barButtonItemPuntoControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            PuntConTrolFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern; the field PuntConTrolFrm holds a PuntosDeControlesForm.
        /// </summary>
        internal void PuntConTrolFrm_FormOpen()
        {
            if (PuntConTrolFrm != null)
            {
                PuntConTrolFrm.BringToFront();
            }
            else
            {
                PuntConTrolFrm = new PuntosDeControlesForm();
                PuntConTrolFrm.MdiParent = this;
                PuntConTrolFrm.FormClosing += (sender, e) => { };
                PuntConTrolFrm.FormClosed += (sender, e) =>
                {
                    PuntConTrolFrm.Dispose();
                    PuntConTrolFrm = null;
                };
                PuntConTrolFrm.Show();
            }
        }

        private void barButtonItemEtiquetadoCodigoBarras_ItemClick(object sender, ItemClickEventArgs e)
        {
            EtiqCodBarFrm_FormOpen();
        }
        /// <summary>
        /// Same pattern, except that the form opens maximized.
        /// </summary>
        internal void EtiqCodBarFrm_FormOpen()
        {
            if (EtiqCodBarFrm != null)
            {
                EtiqCodBarFrm.BringToFront();
            }
            else
            {
                EtiqCodBarFrm = new EtiquetarCodigoBarrasForm();
                EtiqCodBarFrm.MdiParent = this;
                // WindowState is set before Show, so the child appears maximized inside the MDI
                // area at once instead of resizing after display.
                EtiqCodBarFrm.WindowState = FormWindowState.Maximized;
                EtiqCodBarFrm.FormClosing += (sender, e) => { };
                EtiqCodBarFrm.FormClosed += (sender, e) =>
                {
                    EtiqCodBarFrm.Dispose();
                    EtiqCodBarFrm = null;
                };
                EtiqCodBarFrm.Show();
            }
        }

        private void barButtonItemControlLecturas_ItemClick(object sender, ItemClickEventArgs e)
        {
            ContLecturasFrm_FormOpen();
        }
        /// <summary>
        /// Same maximized single-instance pattern, tracked in ContLecturasFrm.
        /// </summary>
        internal void ContLecturasFrm_FormOpen()
        {
            if (ContLecturasFrm != null)
            {
                ContLecturasFrm.BringToFront();
            }
            else
            {
                ContLecturasFrm = new ControlDeLecturasForm();
                ContLecturasFrm.MdiParent = this;
                ContLecturasFrm.WindowState = FormWindowState.Maximized;
                ContLecturasFrm.FormClosing += (sender, e) => { };
                ContLecturasFrm.FormClosed += (sender, e) =>
                {
                    ContLecturasFrm.Dispose();
                    ContLecturasFrm = null;
                };
                ContLecturasFrm.Show();
            }
        }

        private void barButtonItemServicioCambiar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TipServiCambiarFrm_FormOpen();
        }
        /// <summary>
        /// Same maximized single-instance pattern, tracked in TipServiCambiarFrm.
        /// </summary>
        internal void TipServiCambiarFrm_FormOpen()
        {
            if (TipServiCambiarFrm != null)
            {
                TipServiCambiarFrm.BringToFront();
            }
            else
            {
                TipServiCambiarFrm = new TipoServicioCambiarForm();
                TipServiCambiarFrm.MdiParent = this;
                TipServiCambiarFrm.WindowState = FormWindowState.Maximized;
                TipServiCambiarFrm.FormClosing += (sender, e) => { };
                TipServiCambiarFrm.FormClosed += (sender, e) =>
                {
                    TipServiCambiarFrm.Dispose();
                    TipServiCambiarFrm = null;
                };
                TipServiCambiarFrm.Show();
            }
        }

        private void barButtonItemEtiquetadoReferencia_ItemClick(object sender, ItemClickEventArgs e)
        {
            EtiqRefeFrm_FormOpen();
        }
        /// <summary>
        /// Same maximized single-instance pattern, tracked in EtiqRefeFrm.
        /// </summary>
        internal void EtiqRefeFrm_FormOpen()
        {
            if (EtiqRefeFrm != null)
            {
                EtiqRefeFrm.BringToFront();
            }
            else
            {
                EtiqRefeFrm = new EtiquetarReferenciaForm();
                EtiqRefeFrm.MdiParent = this;
                EtiqRefeFrm.WindowState = FormWindowState.Maximized;
                EtiqRefeFrm.FormClosing += (sender, e) => { };
                EtiqRefeFrm.FormClosed += (sender, e) =>
                {
                    EtiqRefeFrm.Dispose();
                    EtiqRefeFrm = null;
                };
                EtiqRefeFrm.Show();
            }
        }

        private void barButtonItemAlbaranesTransmitir_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutTransmitirFrm_FormOpen();
        }
        /// <summary>
        /// Tracks its window in AlbsTransmitirFrm. Unlike the MDI children, the form gets Owner
        /// instead of MdiParent, so it is a separate top-level window that stays above this one, is
        /// minimized with it and is centred on the screen.
        /// </summary>
        internal void RutTransmitirFrm_FormOpen()
        {
            if (AlbsTransmitirFrm != null)
            {
                AlbsTransmitirFrm.BringToFront();
            }
            else
            {
                AlbsTransmitirFrm = new AlbaranesTransmitirForm();
                // Owner is set before Show so the ownership applies from the first display.
                AlbsTransmitirFrm.Owner = this;
                AlbsTransmitirFrm.StartPosition = FormStartPosition.CenterScreen;
                AlbsTransmitirFrm.FormClosing += (sender, e) => { };
                AlbsTransmitirFrm.FormClosed += (sender, e) =>
                {
                    AlbsTransmitirFrm.Dispose();
                    AlbsTransmitirFrm = null;
                };
                AlbsTransmitirFrm.Show();
            }
        }
        /// <summary>
        /// Same owned-window pattern as RutTransmitirFrm_FormOpen, tracked in RecsTransmitirFrm.
        /// </summary>
        internal void RecoTransmitirFrm_FormOpen()
        {
            if (RecsTransmitirFrm != null)
            {
                RecsTransmitirFrm.BringToFront();
            }
            else
            {
                RecsTransmitirFrm = new Recogidas.RecogidasTransmitirForm();
                RecsTransmitirFrm.Owner = this;
                RecsTransmitirFrm.StartPosition = FormStartPosition.CenterScreen;
                RecsTransmitirFrm.FormClosing += (sender, e) => { };
                RecsTransmitirFrm.FormClosed += (sender, e) =>
                {
                    RecsTransmitirFrm.Dispose();
                    RecsTransmitirFrm = null;
                };
                RecsTransmitirFrm.Show();
            }
        }

        private void barButtonItemBaseDatosFix_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same modal pattern as the department import: a fresh dialog per click, owned by and
            // centred over this window, blocking until closed.
            Configuracion.BaseDatosFixForm frm = new Configuracion.BaseDatosFixForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }
    }
}
