/*
 * Opens the application's child windows from the ribbon parent and keeps at most one live instance
 * per field of this class. Most openers follow the same sequence: if the field already holds a
 * form, that form is brought to the front; otherwise a new form is created, attached to this
 * window as MDI parent or as owner, given a FormClosed handler that clears the field, and shown.
 * Clearing the field on close lets the next call build a fresh window instead of reaching for a
 * closed one. EntrarServicioUrbano works differently: it shows a modal entry dialog and, depending
 * on what the dialog reports through AlGrabar, opens another entry.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin;
using Beltatra.FACT.Forms.Admin.Actividad;
using Beltatra.FACT.Forms.Admin.Articulos.UrbanosAutomaticos;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Admin.Descuentos;
using Beltatra.FACT.Forms.Admin.Facturas;
using Beltatra.FACT.Forms.Admin.Grupos;
using Beltatra.FACT.Forms.Admin.MapaDivision;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Admin.Proveedores;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.Forms.Articulos.CargosAutomaticos;
using Beltatra.FACT.Forms.Articulos.CargosManuales;
using Beltatra.FACT.Forms.Articulos.Mensajeros;
using Beltatra.FACT.Forms.Articulos.Urbanos;
using Beltatra.FACT.Forms.Configuracion;
using Beltatra.FACT.Forms.ImportarExportar;
using Beltatra.FACT.Forms.Reglas;
using Beltatra.FACT.Forms.Trafico;

namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : RibbonForm
    {
        /// <summary>
        /// Single-instance opener: a second call while the window is open only raises it, so the
        /// user never gets two copies backed by the same field.
        /// </summary>
        internal void CecosFrm_FormOpen()
        {
            // A non-null field means the form is still open, because every close path below resets
            // it to null.
            if (CecosFrm != null)
            {
                CecosFrm.BringToFront();
            }
            else
            {
                CecosFrm = new Admin.Clientes.CecosForm();

                // Assigning MdiParent before Show makes the form open inside this window's client
                // area. WinForms accepts this only when the parent is an MDI container.
                CecosFrm.MdiParent = this;
                CecosFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                // Without this reset, the field would keep pointing at the closed form, and later
                // calls would take the BringToFront branch instead of opening a new window.
                CecosFrm.FormClosed += (sender, e) => { CecosFrm = null; };
                CecosFrm.Show();
            }
        }

        /// <summary>
        /// Same single-instance pattern, but the close handler also disposes the form before
        /// dropping the reference.
        /// </summary>
        internal void ArtUrbanFrm_FormOpen()
        {
            if (ArtUrbanFrm != null)
            {
                ArtUrbanFrm.BringToFront();
            }
            else
            {
                ArtUrbanFrm = new Articulos.Urbanos.ArticulosUrbanosForm();
                ArtUrbanFrm.MdiParent = this;
                ArtUrbanFrm.FormClosing += (sender, e) => { };
                // The handler reads the field when it runs, not when it is attached, so it
                // disposes the instance that is closing. The field is cleared only after Dispose,
                // because once it is null that call could no longer reach the form.
                ArtUrbanFrm.FormClosed += (sender, e) =>
                {
                    ArtUrbanFrm.Dispose();
                    ArtUrbanFrm = null;
                };
                ArtUrbanFrm.Show();
            }
        }

        /// <summary>
        /// Mirrors ArtUrbanFrm_FormOpen for its own field: one instance at a time, disposed and
        /// cleared on close.
        /// </summary>
        internal void ArtUrbanAutoFrm_FormOpen()
        {
            if (ArtUrbanAutoFrm != null)
            {
                ArtUrbanAutoFrm.BringToFront();
            }
            else
            {
                ArtUrbanAutoFrm = new Admin.Articulos.UrbanosAutomaticos.ArticulosUrbanosAutomaticoForm();
                ArtUrbanAutoFrm.MdiParent = this;
                ArtUrbanAutoFrm.FormClosing += (sender, e) => { };
                ArtUrbanAutoFrm.FormClosed += (sender, e) =>
                {
                    ArtUrbanAutoFrm.Dispose();
                    ArtUrbanAutoFrm = null;
                };
                ArtUrbanAutoFrm.Show();
            }
        }

        /// <summary>
        /// One instance at a time, with dispose-then-clear on close as in ArtUrbanFrm_FormOpen.
        /// </summary>
        internal void ArticulosTodosFrm_FormOpen()
        {
            if (ArticulosTodosFrm != null)
            {
                ArticulosTodosFrm.BringToFront();
            }
            else
            {
                ArticulosTodosFrm = new Articulos.ArticulosForm();
                ArticulosTodosFrm.MdiParent = this;
                ArticulosTodosFrm.FormClosing += (sender, e) => { };
                ArticulosTodosFrm.FormClosed += (sender, e) =>
                {
                    ArticulosTodosFrm.Dispose();
                    ArticulosTodosFrm = null;
                };
                ArticulosTodosFrm.Show();
            }
        }

        /// <summary>
        /// Uses named methods instead of lambdas for the close events. The effect is the same: one
        /// instance, and the field is cleared on close.
        /// </summary>
        internal void ArtCargManuFrm_FormOpen()
        {
            if (ArtCargManuFrm != null)
            {
                ArtCargManuFrm.BringToFront();
            }
            else
            {
                ArtCargManuFrm = new Articulos.CargosManuales.ArticulosCargoManualForm();
                ArtCargManuFrm.MdiParent = this;
                // The closing and closed handlers are attached before Show, so they are already in
                // place when the form is first displayed.
                ArtCargManuFrm.FormClosing += ArtCargManuFrm_FormClosing;
                ArtCargManuFrm.FormClosed += ArtCargManuFrm_FormClosed;
                ArtCargManuFrm.Show();
            }
        }

        /// <summary>
        /// Resetting the field here is what allows ArtCargManuFrm_FormOpen to create a new form
        /// after the user closes this one.
        /// </summary>
        private void ArtCargManuFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ArtCargManuFrm = null;
        }

        private void ArtCargManuFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing) { }
        }

        /// <summary>
        /// Same named-handler pattern as ArtCargManuFrm_FormOpen, using its own field and handlers.
        /// </summary>
        internal void ArtCargAutoFrm_FormOpen()
        {
            if (ArtCargAutoFrm != null)
            {
                ArtCargAutoFrm.BringToFront();
            }
            else
            {
                ArtCargAutoFrm = new Articulos.CargosAutomaticos.ArticulosCargoAutomaticoForm();
                ArtCargAutoFrm.MdiParent = this;
                ArtCargAutoFrm.FormClosing += ArtCargAutoFrm_FormClosing;
                ArtCargAutoFrm.FormClosed += ArtCargAutoFrm_FormClosed;
                ArtCargAutoFrm.Show();
            }
        }

        /// <summary>
        /// Clears the reference so the next open builds a new form.
        /// </summary>
        private void ArtCargAutoFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ArtCargAutoFrm = null;
        }

        private void ArtCargAutoFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing) { }
        }

        /// <summary>
        /// Named-handler single-instance opener for ArtMensaFrm.
        /// </summary>
        internal void ArtMensaFrm_FormOpen()
        {
            if (ArtMensaFrm != null)
            {
                ArtMensaFrm.BringToFront();
            }
            else
            {
                ArtMensaFrm = new Articulos.Mensajeros.ArticulosMensajerosForm();
                ArtMensaFrm.MdiParent = this;
                ArtMensaFrm.FormClosing += ArtMensaFrm_FormClosing;
                ArtMensaFrm.FormClosed += ArtMensaFrm_FormClosed;
                ArtMensaFrm.Show();
            }
        }

        /// <summary>
        /// Clears the reference so the next open builds a new form.
        /// </summary>
        private void ArtMensaFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ArtMensaFrm = null;
        }

        private void ArtMensaFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing) { }
        }

        /// <summary>
        /// Lambda-based single-instance opener. The closed handler only clears the field and does
        /// not call Dispose.
        /// </summary>
        internal void GrupsFrm_FormOpen()
        {
            if (GrupsFrm != null)
            {
                GrupsFrm.BringToFront();
            }
            else
            {
                GrupsFrm = new Admin.Grupos.GruposForm();

                GrupsFrm.MdiParent = this;
                GrupsFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                GrupsFrm.FormClosed += (sender, e) => { GrupsFrm = null; };
                GrupsFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for DescuPorFactFrm, shown as an MDI child.
        /// </summary>
        internal void DescuPorFactFrm_FormOpen()
        {
            if (DescuPorFactFrm != null)
            {
                DescuPorFactFrm.BringToFront();
            }
            else
            {
                DescuPorFactFrm = new Admin.Descuentos.DescuentosFacturacionForm();

                DescuPorFactFrm.MdiParent = this;
                DescuPorFactFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                DescuPorFactFrm.FormClosed += (sender, e) => { DescuPorFactFrm = null; };

                DescuPorFactFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for DescuPorArtZonFrm, shown as an MDI child. The field is
        /// cleared on close.
        /// </summary>
        internal void DescuPorArtZonFrm_FormOpen()
        {
            if (DescuPorArtZonFrm != null)
            {
                DescuPorArtZonFrm.BringToFront();
            }
            else
            {
                DescuPorArtZonFrm = new Admin.Descuentos.DescuentosArticulosZonasForm();

                DescuPorArtZonFrm.MdiParent = this;
                DescuPorArtZonFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                DescuPorArtZonFrm.FormClosed += (sender, e) => { DescuPorArtZonFrm = null; };

                DescuPorArtZonFrm.Disposed += (sender, e) => { };

                DescuPorArtZonFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for MapsDivFrm, shown as an MDI child.
        /// </summary>
        internal void MapsDivFrm_FormOpen()
        {
            if (MapsDivFrm != null)
            {
                MapsDivFrm.BringToFront();
            }
            else
            {
                MapsDivFrm = new Admin.MapaDivision.MapaDivisionesForm();

                MapsDivFrm.MdiParent = this;
                MapsDivFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                MapsDivFrm.FormClosed += (sender, e) => { MapsDivFrm = null; };

                MapsDivFrm.Disposed += (sender, e) => { };

                MapsDivFrm.Show();
            }
        }

        /// <summary>
        /// Unlike the MDI openers, this form gets no MdiParent, so it appears as its own top-level
        /// window.
        /// </summary>
        internal void FacturacFrm_FormOpen()
        {
            if (FacturacFrm != null)
            {
                FacturacFrm.BringToFront();
            }
            else
            {
                FacturacFrm = new Admin.Facturas.FacturacionForm();

                FacturacFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                FacturacFrm.FormClosed += (sender, e) => { FacturacFrm = null; };
                FacturacFrm.Disposed += (sender, e) => { };

                // As an owned form it stays above this window and is minimized and closed together
                // with it, while remaining outside the MDI client area.
                FacturacFrm.Owner = this;

                FacturacFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for FactsConsulFrm as an MDI child.
        /// </summary>
        internal void FactsConsulFrm_FormOpen()
        {
            if (FactsConsulFrm != null)
            {
                FactsConsulFrm.BringToFront();
            }
            else
            {
                FactsConsulFrm = new Admin.Facturas.FacturasForm();

                FactsConsulFrm.MdiParent = this;
                FactsConsulFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                FactsConsulFrm.FormClosed += (sender, e) => { FactsConsulFrm = null; };

                FactsConsulFrm.Disposed += (sender, e) => { };

                FactsConsulFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for FactsDistribuFrm as an MDI child.
        /// </summary>
        internal void FactsDistribuFrm_FormOpen()
        {
            if (FactsDistribuFrm != null)
            {
                FactsDistribuFrm.BringToFront();
            }
            else
            {
                FactsDistribuFrm = new Admin.Facturas.FacturasCorreosForm2();

                FactsDistribuFrm.MdiParent = this;
                FactsDistribuFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                // Dispose runs before the reference is cleared, in the same order as in
                // ArtUrbanFrm_FormOpen.
                FactsDistribuFrm.FormClosed += (sender, e) => { FactsDistribuFrm.Dispose(); FactsDistribuFrm = null; };

                FactsDistribuFrm.Disposed += (sender, e) => { };

                FactsDistribuFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for ProveesFrm as an MDI child.
        /// </summary>
        internal void ProveesFrm_FormOpen()
        {
            if (ProveesFrm != null)
            {
                ProveesFrm.BringToFront();
            }
            else
            {
                ProveesFrm = new Admin.Proveedores.ProveedoresForm();

                ProveesFrm.MdiParent = this;
                ProveesFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                ProveesFrm.FormClosed += (sender, e) => { ProveesFrm = null; };

                ProveesFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for LLamsFrm as an MDI child.
        /// </summary>
        internal void LLamsFrm_FormOpen()
        {
            if (LLamsFrm != null)
            {
                LLamsFrm.BringToFront();
            }
            else
            {
                LLamsFrm = new Trafico.LLamadasForm();

                LLamsFrm.MdiParent = this;
                LLamsFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                LLamsFrm.FormClosed += (sender, e) => { LLamsFrm = null; };
                LLamsFrm.Disposed += (sender, e) => { };
                LLamsFrm.Show();
            }
        }

        /// <summary>
        /// Starts a chain of entries with id 0 and no flags or preset codes. Id 0 is also the id
        /// that the repeat steps in EntrarServicioUrbano pass.
        /// </summary>
        internal void ServicioUrbanoNuevo()
        {
            EntrarServicioUrbano(0);
        }

        /// <summary>
        /// Shows the entry dialog modally, then may call itself again after the dialog closes, so
        /// only one dialog is on screen at a time. The optional codes and Modificar flags are only
        /// forwarded to the dialog's Ini. The repeat steps below never set the Modificar flags, so
        /// they stay false.
        /// </summary>
        private void EntrarServicioUrbano(long _Id, bool _GrabarYContinuar = false, bool _GrabarYContinuarCliDep = false, string _CodCli = null, string _CodDep = null, string _CodCeco = null, string _CodArt = null, bool _ModificarDep = false, bool _ModificarCeco = false)
        {
            // The flags are copied into locals so the AlGrabar handler can overwrite them with the
            // user's final choice without touching the parameters.
            bool grabarYContinuar = _GrabarYContinuar;
            bool grabarYContinuarCliDep = _GrabarYContinuarCliDep;

            // Stays null unless AlGrabar fires, so a dialog closed without saving ends the chain.
            LLamadaVO ll = null;

            LLamadaForm fm = new LLamadaForm();

            // With this window as owner, CenterParent centers the modal dialog over it.
            fm.Owner = this;
            fm.StartPosition = FormStartPosition.CenterParent;

            // Ini receives the same id, flags and codes this call was given, before the dialog is
            // shown.
            fm.Ini(_Id, grabarYContinuar, grabarYContinuarCliDep, _CodCli, _CodDep, _CodCeco, _CodArt, _ModificarDep, _ModificarCeco);

            // The saved record and the repeat flags are taken from the event, so the choice made
            // in the dialog decides whether to repeat.
            fm.AlGrabar += (x, _grabarYContinuar, _grabarYContinuarCliDep) =>
            {
                ll = x;
                grabarYContinuar = _grabarYContinuar;
                grabarYContinuarCliDep = _grabarYContinuarCliDep;
            };
            // ShowDialog blocks until the dialog closes. For that reason the AlGrabar handler must
            // be attached before this call to capture the save.
            fm.ShowDialog();

            // No saved record means nothing to continue from, so no follow-up dialog opens.
            if (ll == null) return;

            // The first flag opens a blank entry. Otherwise the second flag opens one prefilled
            // with the saved record's client, department, ceco and article codes. For example,
            // saving with only the second flag set calls EntrarServicioUrbano(0, false, true,
            // ll.ClienteCodigo, ll.DepartamentoCodigo, ll.CecoCodigo, ll.ArticuloCodigo).
            if (grabarYContinuar) EntrarServicioUrbano(0, true);
            else if (grabarYContinuarCliDep) EntrarServicioUrbano(0, false, true, ll.ClienteCodigo, ll.DepartamentoCodigo, ll.CecoCodigo, ll.ArticuloCodigo);
        }

        /// <summary>
        /// Single-instance opener for FactFijMenFrm as an MDI child.
        /// </summary>
        internal void FactFijMenFrm_FormOpen()
        {
            if (FactFijMenFrm != null)
            {
                FactFijMenFrm.BringToFront();
            }
            else
            {
                FactFijMenFrm = new Albaranes.FacturacionFijaMensualForm();

                FactFijMenFrm.MdiParent = this;
                // Setting WindowState before Show makes the child open maximized inside the MDI
                // client area.
                FactFijMenFrm.WindowState = FormWindowState.Maximized;
                FactFijMenFrm.FormClosing += (sender, e) => {};
                FactFijMenFrm.FormClosed += (sender, e) => { FactFijMenFrm = null; };

                FactFijMenFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for TraficFrm as an MDI child.
        /// </summary>
        internal void TraficFrm_FormOpen()
        {
            if (TraficFrm != null)
            {
                TraficFrm.BringToFront();
            }
            else
            {
                TraficFrm = new JefeDeTraficoForm();

                TraficFrm.MdiParent = this;
                TraficFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                TraficFrm.FormClosed += (sender, e) => { TraficFrm = null; };
                TraficFrm.Disposed += (sender, e) => { };
                TraficFrm.Show();
            }
        }

        /// <summary>
        /// Named-handler single-instance opener for PersonalFrm, with closing, closed and disposed
        /// handlers attached before Show.
        /// </summary>
        internal void PersonalFrm_FormOpen()
        {
            if (PersonalFrm != null)
            {
                PersonalFrm.BringToFront();
            }
            else
            {
                PersonalFrm = new PersonalForm();

                PersonalFrm.MdiParent = this;

                PersonalFrm.FormClosing += PersonalFrm_FormClosing;
                PersonalFrm.FormClosed += PersonalFrm_FormClosed;
                PersonalFrm.Disposed += PersonalFrm_Disposed;
                PersonalFrm.Show();
            }
        }

        private void PersonalFrm_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the reference so PersonalFrm_FormOpen can create a new form next time.
        /// </summary>
        private void PersonalFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            PersonalFrm = null;
        }

        private void PersonalFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing) { }
        }

        /// <summary>
        /// Opens the configuration form as an owned top-level window rather than as an MDI child.
        /// </summary>
        internal void ConfigGenFrm_FormOpen()
        {
            if (ConfigGenFrm != null)
            {
                ConfigGenFrm.BringToFront();
            }
            else
            {
                ConfigGenFrm = new Configuracion.ConfiguracionForm();

                // Owner and StartPosition are set before Show, because the start position is read
                // when the form is first shown.
                ConfigGenFrm.Owner = this;
                ConfigGenFrm.StartPosition = FormStartPosition.CenterParent;

                ConfigGenFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                ConfigGenFrm.FormClosed += (sender, e) => { ConfigGenFrm = null; };
                ConfigGenFrm.Disposed += (sender, e) => { };
                ConfigGenFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for the import menu, shown as an owned top-level window.
        /// </summary>
        internal void ImportarMenuFrm_FormOpen()
        {
            if (ImportarMenuFrm != null)
            {
                ImportarMenuFrm.BringToFront();
            }
            else
            {
                // The form is built in a local and then stored in the field, so the field is set
                // before Ini runs.
                ImportarExportar.ImportacionMenuForm im = new ImportarExportar.ImportacionMenuForm();

                ImportarMenuFrm = im;

                // Ini receives this window before the form is shown.
                ImportarMenuFrm.Ini(this);

                ImportarMenuFrm.Owner = this;
                ImportarMenuFrm.FormClosing += (sender, e) => { if (e.CloseReason == CloseReason.MdiFormClosing) { } };
                ImportarMenuFrm.FormClosed += (sender, e) => { ImportarMenuFrm = null; };
                ImportarMenuFrm.Disposed += (sender, e) => { };

                // Must be set before Show to affect where the window first appears.
                ImportarMenuFrm.StartPosition = FormStartPosition.CenterScreen;

                ImportarMenuFrm.Show();
            }
        }

        /// <summary>
        /// Named-handler single-instance opener for AlbsVerificacionFrm as an MDI child.
        /// </summary>
        internal void AlbsVerificacionFrm_FormOpen()
        {
            if (AlbsVerificacionFrm != null)
            {
                AlbsVerificacionFrm.BringToFront();
            }
            else
            {
                AlbsVerificacionFrm = new AlbaranesVerificacionForm2();

                AlbsVerificacionFrm.MdiParent = this;

                AlbsVerificacionFrm.FormClosing += AlbsVerificacionFrm_FormClosing;
                AlbsVerificacionFrm.FormClosed += AlbsVerificacionFrm_FormClosed;
                AlbsVerificacionFrm.Disposed += AlbsVerificacionFrm_Disposed;

                AlbsVerificacionFrm.Show();
            }
        }

        private void AlbsVerificacionFrm_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes, then clears the field. The order matters because after the reset the form can
        /// no longer be reached through the field.
        /// </summary>
        private void AlbsVerificacionFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            AlbsVerificacionFrm.Dispose();
            AlbsVerificacionFrm = null;
        }

        private void AlbsVerificacionFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Single-instance opener for ReglasFrm as an MDI child. The form is disposed and cleared
        /// on close.
        /// </summary>
        internal void ReglasFrm_FormOpen()
        {
            if (ReglasFrm != null)
            {
                ReglasFrm.BringToFront();
            }
            else
            {
                ReglasFrm = new ReglasForm();

                ReglasFrm.MdiParent = this;

                ReglasFrm.FormClosing += (sender, e) => { };
                ReglasFrm.FormClosed += (sender, e) => { ReglasFrm.Dispose(); ReglasFrm = null; };
                ReglasFrm.Disposed += (sender, e) => { };

                ReglasFrm.Show();
            }
        }

        /// <summary>
        /// Opens a second, independent ReglasForm held in its own field, so this window and the one
        /// from ReglasFrm_FormOpen can be open at the same time.
        /// </summary>
        internal void ConsultasFrm_FormOpen()
        {
            if (ConsultasFrm != null)
            {
                ConsultasFrm.BringToFront();
            }
            else
            {
                ConsultasFrm = new ReglasForm();

                ConsultasFrm.MdiParent = this;
                // Ini(true) runs after MdiParent is set and before Show, which is the difference
                // between this instance and the one opened by ReglasFrm_FormOpen.
                ConsultasFrm.Ini(true);

                ConsultasFrm.FormClosing += (sender, e) => { };
                ConsultasFrm.FormClosed += (sender, e) => { ConsultasFrm.Dispose(); ConsultasFrm = null; };
                ConsultasFrm.Disposed += (sender, e) => { };

                ConsultasFrm.Show();
            }
        }

        internal void ConfiguracionServidor_FormOpen()
        {
        }

        /// <summary>
        /// Single-instance opener for Actvds_Frm as an MDI child, opened maximized, with the field
        /// cleared on close.
        /// </summary>
        internal void ActividadesForm_FormOpen()
        {
            if (Actvds_Frm != null)
            {
                Actvds_Frm.BringToFront();
            }
            else
            {
                Actvds_Frm = new ActividadesForm();

                Actvds_Frm.MdiParent = this;
                Actvds_Frm.WindowState = FormWindowState.Maximized;
                Actvds_Frm.FormClosing += (sender, e) => { };
                Actvds_Frm.FormClosed += (sender, e) => { Actvds_Frm = null; };

                Actvds_Frm.Show();
            }
        }

    } //== Cls
} //== Nms
