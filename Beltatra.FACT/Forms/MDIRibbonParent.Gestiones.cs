/*
 * Ribbon click handlers of the main window that open the management, routing, tariff, printing and
 * CRM screens. Each handler delegates to an internal *_FormOpen method, which other code in the
 * program can also call. Most of these methods keep one instance per screen in a field of this
 * partial class: if the field is set, the open form is brought to the front; otherwise a new form
 * is created, attached to this window, and given a FormClosed handler that clears the field before
 * being shown. A few screens are instead opened as modal dialogs, with a fresh instance on every
 * call and no field. The field is the only record that a screen is open, so anything that resets
 * it without closing the form lets a second copy appear.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Diagnostics;
using System.Windows.Forms;
using Beltatra.FACT.Forms.Admin.Estados;
using Beltatra.FACT.Forms.Admin.OtrasGestiones;
using Beltatra.FACT.Forms.Admin.SQL;
using Beltatra.FACT.Forms.Admin.TarifasUrbanos;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Callejeros;
using Beltatra.FACT.Forms.Distribucion;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.Forms.Trafico;
using Beltatra.FACT.Forms.Ventas.CRM;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms
{
	public partial class MDIRibbonParent : RibbonForm
    {
        private void barButtonItemControlDeTransmision_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutContTransmiFrm_FormOpen();
        }

        /// <summary>
        /// Single-instance opener for the transmission control screen. Unlike most screens here, it
        /// sets Owner instead of MdiParent. The form therefore opens as its own top-level window
        /// outside the MDI client area, stays above this window and is minimized along with it. The
        /// FormClosed handler resets the field, so the next call after a close builds a new form
        /// rather than bringing forward a disposed one.
        /// </summary>
        internal void RutContTransmiFrm_FormOpen()
        {
            if (RutContTransmiFrm != null)
            {
                RutContTransmiFrm.BringToFront();
            }
            else
            {
                RutContTransmiFrm = new Rutas.ControlDeTransmisionForm();
                RutContTransmiFrm.Owner = this;
                RutContTransmiFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                RutContTransmiFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    // The field is disposed and then set to null. The following call then sees
                    // null and takes the create branch. If the null assignment were dropped,
                    // BringToFront would be called on a disposed form.
                    RutContTransmiFrm.Dispose();
                    RutContTransmiFrm = null;
                };
                RutContTransmiFrm.Show();
            }
        }

        private void barButtonItemEstadosPropios_ItemClick(object sender, ItemClickEventArgs e)
        {
            EstadosPropiosFrm_FormOpen();
        }

        /// <summary>
        /// Opens the screen of own states as an MDI child held in EstadosFrm. When it closes, the
        /// handler only resets the field. It does not call Dispose, unlike most openers in this
        /// file.
        /// </summary>
        internal void EstadosPropiosFrm_FormOpen()
        {
            if (EstadosFrm != null)
            {
                EstadosFrm.BringToFront();
            }
            else
            {
                EstadosFrm = new EstadosPropiosForm();
                // MdiParent places the form inside this window's client area. For this to work,
                // this form must be an MDI container.
                EstadosFrm.MdiParent = this;
                EstadosFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {
                    if (e.CloseReason == CloseReason.MdiFormClosing)
                    {
                    }
                };
                EstadosFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    EstadosFrm = null;
                };
                EstadosFrm.Show();
            }
        }

        /// <summary>
        /// Shows the SQL query screen as a modal dialog with a new instance on every click.
        /// ShowDialog blocks this handler until the user closes the dialog. CenterParent positions
        /// it over the Owner set just above.
        /// </summary>
        private void barButtonItemSQLConsultas_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new SQLConsultasForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        private void barButtonItemVideoAyudaFACT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Process.Start is given a web address rather than an executable. It relies on the
            // operating system shell to open the address with its default handler, normally a
            // browser.
            Process.Start("https://youtu.be/mHyMHz3fmEI");
        }

        private void barButtonItemReembolsosConsultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            OtraGestReembolsosFrm_FormOpen();
        }

        /// <summary>
        /// OtrasGestionesForm is reused for several kinds of management, each selected through Ini.
        /// Each kind has its own field, such as OtraGestReembolsosFrm here. This lets the
        /// reimbursement, cash-on-delivery, advance and account-collection screens each be open
        /// once at the same time. Each of these behaves as its own single-instance window.
        /// </summary>
        internal void OtraGestReembolsosFrm_FormOpen()
        {
            if (OtraGestReembolsosFrm != null)
            {
                OtraGestReembolsosFrm.BringToFront();
            }
            else
            {
                OtraGestReembolsosFrm = new OtrasGestionesForm();
                OtraGestReembolsosFrm.MdiParent = this;
                // Ini runs before Show, so the form's mode is already set when it loads and first
                // paints.
                OtraGestReembolsosFrm.Ini(OtraGetionTipoEn.Reembolsos_Consultar);
                OtraGestReembolsosFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                OtraGestReembolsosFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    OtraGestReembolsosFrm.Dispose();
                    // Reset after Dispose so a later click creates a fresh reimbursement screen.
                    OtraGestReembolsosFrm = null;
                };
                OtraGestReembolsosFrm.Show();
            }
        }

        private void barButtonItemPortesDebidosConsultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            OtrasGestPortesDebidosFrm_FormOpen();
        }
        /// <summary>
        /// Same pattern as the reimbursement opener, but with the PortesDebidos_Consultar mode and
        /// its own field OtrasGestPortesDebidosFrm. Opening this screen has no effect on the other
        /// OtrasGestionesForm instances.
        /// </summary>
        internal void OtrasGestPortesDebidosFrm_FormOpen()
        {
            if (OtrasGestPortesDebidosFrm != null)
            {
                OtrasGestPortesDebidosFrm.BringToFront();
            }
            else
            {
                OtrasGestPortesDebidosFrm = new OtrasGestionesForm();
                OtrasGestPortesDebidosFrm.MdiParent = this;
                // The mode passed here is the only thing that sets this instance apart from the
                // other OtrasGestionesForm windows.
                OtrasGestPortesDebidosFrm.Ini(OtraGetionTipoEn.PortesDebidos_Consultar); 
                OtrasGestPortesDebidosFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                OtrasGestPortesDebidosFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    OtrasGestPortesDebidosFrm.Dispose();
                    OtrasGestPortesDebidosFrm = null;
                };
                OtrasGestPortesDebidosFrm.Show();
            }
        }

        private void barButtonItemAnticiposConsultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            OtrasGesAnticiposFrm_FormOpen();
        }
        /// <summary>
        /// Opens OtrasGestionesForm in Anticipos_Consultar mode, keeping the instance in
        /// OtrasGesAnticiposFrm. A second click while the screen is open only brings it forward.
        /// </summary>
        internal void OtrasGesAnticiposFrm_FormOpen()
        {
            if (OtrasGesAnticiposFrm != null)
            {
                OtrasGesAnticiposFrm.BringToFront();
            }
            else
            {
                OtrasGesAnticiposFrm = new OtrasGestionesForm();
                OtrasGesAnticiposFrm.MdiParent = this;
                OtrasGesAnticiposFrm.Ini(OtraGetionTipoEn.Anticipos_Consultar);
                OtrasGesAnticiposFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                OtrasGesAnticiposFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    OtrasGesAnticiposFrm.Dispose();
                    OtrasGesAnticiposFrm = null;
                };
                OtrasGesAnticiposFrm.Show();
            }
        }

        private void barButtonItemCobrarCuentaCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            OtrasGesCobrarCuentaClienteFrm_FormOpen();
        }

        /// <summary>
        /// Opens OtrasGestionesForm in CobroEnCuenta mode, keeping the instance in
        /// OtrasGesCobrarCuentaClienteFrm. Its close handler disposes the form and resets the
        /// field, in that order.
        /// </summary>
        internal void OtrasGesCobrarCuentaClienteFrm_FormOpen()
        {
            if (OtrasGesCobrarCuentaClienteFrm != null)
            {
                OtrasGesCobrarCuentaClienteFrm.BringToFront();
            }
            else
            {
                OtrasGesCobrarCuentaClienteFrm = new OtrasGestionesForm();
                OtrasGesCobrarCuentaClienteFrm.MdiParent = this;
                OtrasGesCobrarCuentaClienteFrm.Ini(OtraGetionTipoEn.CobroEnCuenta);
                OtrasGesCobrarCuentaClienteFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                OtrasGesCobrarCuentaClienteFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    OtrasGesCobrarCuentaClienteFrm.Dispose();
                    OtrasGesCobrarCuentaClienteFrm = null;
                };
                OtrasGesCobrarCuentaClienteFrm.Show();
            }
        }

        private void barButtonItemUrbanosTarifas_ItemClick(object sender, ItemClickEventArgs e)
        {
            TarifsUrbsFrm_FormOpen();
        }

        /// <summary>
        /// Single-instance opener for the urban tariffs screen, TarifasUrbanosForm2, shown as an
        /// MDI child. On close, the field is reset without an explicit Dispose.
        /// </summary>
        internal void TarifsUrbsFrm_FormOpen()
        {
            if (TarifsUrbsFrm != null)
            {
                TarifsUrbsFrm.BringToFront();
            }
            else
            {
                TarifsUrbsFrm = new TarifasUrbanosForm2();
                TarifsUrbsFrm.MdiParent = this;
                TarifsUrbsFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {
                    if (e.CloseReason == CloseReason.MdiFormClosing)
                    {
                    }
                };
                TarifsUrbsFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    // Clearing the field here is what lets TarifsUrbsFrm_FormOpen create the
                    // screen again after the user closes it.
                    TarifsUrbsFrm = null;
                };
                TarifsUrbsFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for the urban service valuation screen, held in UrbsValorarFrm.
        /// No ribbon handler in this file calls it, so it runs only when other code of the program
        /// calls it.
        /// </summary>
        internal void UrbsValorarFrm_FormOpen()
        {
            if (UrbsValorarFrm != null)
            {
                UrbsValorarFrm.BringToFront();
            }
            else
            {
                // Created fresh only when no instance is held. A repeated call while the screen is
                // open keeps the user's current state because it just brings the form forward.
                UrbsValorarFrm = new ServiciosUrbanosValorarForm();
                UrbsValorarFrm.MdiParent = this;
                UrbsValorarFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {
                    if (e.CloseReason == CloseReason.MdiFormClosing)
                    {
                    }
                };
                UrbsValorarFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    UrbsValorarFrm = null;
                };
                UrbsValorarFrm.Show();
            }
        }

        /// <summary>
        /// Single-instance opener for the client services screen, held in ClieServsFrm. It is
        /// reached from barButtonItemServiciosCliente_ItemClick and from any other caller of this
        /// internal method.
        /// </summary>
        internal void ClieServsFrm_FormOpen()
        {
            if (ClieServsFrm != null)
            {
                ClieServsFrm.BringToFront();
            }
            else
            {
                ClieServsFrm = new ClienteServiciosForm();
                ClieServsFrm.MdiParent = this;
                ClieServsFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {
                    if (e.CloseReason == CloseReason.MdiFormClosing)
                    {
                    }
                };
                ClieServsFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    // The form is disposed before the field is cleared. After this, ClieServsFrm
                    // is null until the next open.
                    ClieServsFrm.Dispose();
                    ClieServsFrm = null;
                };
                ClieServsFrm.Show();
            }
        }

        private void barButtonItemServiciosCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClieServsFrm_FormOpen();
        }

        /// <summary>
        /// Single-instance opener for the bulk shipment printing screen,
        /// AlbaranesImpresionMasivaForm, held in ImpreMasivEnviosFrm as an MDI child.
        /// </summary>
        internal void ImpreMasivEnviosFrm_FormOpen()
        {
            if (ImpreMasivEnviosFrm != null)
            {
                ImpreMasivEnviosFrm.BringToFront();
            }
            else
            {
                ImpreMasivEnviosFrm = new AlbaranesImpresionMasivaForm();
                ImpreMasivEnviosFrm.MdiParent = this;
                ImpreMasivEnviosFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {
                    if (e.CloseReason == CloseReason.MdiFormClosing)
                    {
                    }
                };
                ImpreMasivEnviosFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    ImpreMasivEnviosFrm.Dispose();
                    ImpreMasivEnviosFrm = null;
                };
                // Show returns immediately, so the user can switch between this screen and other
                // MDI children while it stays open.
                ImpreMasivEnviosFrm.Show();
            }
        }

        private void barButtonItemImpresionMasivaEnvios_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImpreMasivEnviosFrm_FormOpen();
        }

        private void barButtonItemCallejeroUrbano_ItemClick(object sender, ItemClickEventArgs e)
        {
            CallejUrbFrm_FormOpen();
        }

        /// <summary>
        /// Opens the urban street directory as a modal dialog. A new CallejeroUrbanoForm is built
        /// on every call, so no state carries over between openings and no field tracks it.
        /// </summary>
        internal void CallejUrbFrm_FormOpen()
        {
            var frm = new CallejeroUrbanoForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        private void barButtonItemTransmisionServiciosInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            TransmisionServiciosInfo_FormOpen();
        }

        /// <summary>
        /// Opens the transmission info dialog modally. Ini is called before the handler is attached
        /// and before ShowDialog. When the dialog raises AlMostrar, the main window runs its three
        /// review routines in a fixed order: shipments, pickups, then urban services.
        /// </summary>
        internal void TransmisionServiciosInfo_FormOpen()
        {
            var frm = new RutaTransmisionInfoForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Ini();
            // The subscription has to come before ShowDialog. ShowDialog blocks until the dialog
            // closes, so a handler attached afterwards would miss any AlMostrar raised while the
            // dialog is displayed.
            frm.AlMostrar += () =>
            {
                EnviosRevisar();
                RecogidasRevisar();
                UrbanosRevisar();
            };
            frm.ShowDialog();
        }
        private void barButtonItemCrmEmpresas_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmEmpsFrm_FormOpen();
        }

        /// <summary>
        /// Single-instance opener for the CRM companies screen. Like the other CRM screens below,
        /// it sets WindowState to Maximized before Show, so the child first appears filling the MDI
        /// client area instead of at its default size.
        /// </summary>
        internal void CrmEmpsFrm_FormOpen()
        {
            if (CrmEmpsFrm != null)
            {
                CrmEmpsFrm.BringToFront();
            }
            else
            {
                CrmEmpsFrm = new CrmEmpresasForm();
                CrmEmpsFrm.MdiParent = this;
                CrmEmpsFrm.WindowState = FormWindowState.Maximized;
                CrmEmpsFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmEmpsFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmEmpsFrm.Dispose();
                    CrmEmpsFrm = null;
                };
                CrmEmpsFrm.Show();
            }
        }

        private void barButtonItemCrmMisEmpresas_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmEmprsFrm_FormOpen();
        }

        /// <summary>
        /// The method name and the field name differ: this opener uses the field CrmMsEmprsFrm and
        /// creates CrmMisEmpresasForm. A change to one name must keep the null check, the creation
        /// and the close handler pointing at the same field.
        /// </summary>
        internal void CrmEmprsFrm_FormOpen()
        {
            if (CrmMsEmprsFrm != null)
            {
                CrmMsEmprsFrm.BringToFront();
            }
            else
            {
                CrmMsEmprsFrm = new CrmMisEmpresasForm();
                CrmMsEmprsFrm.MdiParent = this;
                CrmMsEmprsFrm.WindowState = FormWindowState.Maximized;
                CrmMsEmprsFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmMsEmprsFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmMsEmprsFrm.Dispose();
                    CrmMsEmprsFrm = null;
                };
                CrmMsEmprsFrm.Show();
            }
        }

        private void barButtonItemCrmEmpresaEstados_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmEmpEstaFrm_FormOpen();
        }

        /// <summary>
        /// Opens the CRM company states screen maximized, keeping it in CrmEmpEstaFrm. A repeated
        /// call brings the existing window forward rather than creating a second one.
        /// </summary>
        internal void CrmEmpEstaFrm_FormOpen()
        {
            if (CrmEmpEstaFrm != null)
            {
                CrmEmpEstaFrm.BringToFront();
            }
            else
            {
                CrmEmpEstaFrm = new CrmEmpresasEstadoForm();
                CrmEmpEstaFrm.MdiParent = this;
                CrmEmpEstaFrm.WindowState = FormWindowState.Maximized;
                CrmEmpEstaFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmEmpEstaFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmEmpEstaFrm.Dispose();
                    CrmEmpEstaFrm = null;
                };
                CrmEmpEstaFrm.Show();
            }
        }

        private void barButtonItemCrmGrupos_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmGrupsFrm_FormOpen();
        }

        /// <summary>
        /// Opens the CRM groups screen maximized as a single MDI child held in CrmGrupsFrm. The
        /// field is reset after disposal when the screen closes.
        /// </summary>
        internal void CrmGrupsFrm_FormOpen()
        {
            if (CrmGrupsFrm != null)
            {
                CrmGrupsFrm.BringToFront();
            }
            else
            {
                CrmGrupsFrm = new CrmGruposForm();
                CrmGrupsFrm.MdiParent = this;
                CrmGrupsFrm.WindowState = FormWindowState.Maximized;
                CrmGrupsFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmGrupsFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmGrupsFrm.Dispose();
                    CrmGrupsFrm = null;
                };
                CrmGrupsFrm.Show();
            }
        }

        private void barButtonItemCrmActividad_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmActiviFrm_FormOpen();
        }

        /// <summary>
        /// Opens the CRM activities screen maximized, keeping it in CrmActiviFrm until its
        /// FormClosed handler disposes it and clears the field.
        /// </summary>
        internal void CrmActiviFrm_FormOpen()
        {
            if (CrmActiviFrm != null)
            {
                CrmActiviFrm.BringToFront();
            }
            else
            {
                CrmActiviFrm = new CrmActividadesForm();
                CrmActiviFrm.MdiParent = this;
                CrmActiviFrm.WindowState = FormWindowState.Maximized;
                CrmActiviFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmActiviFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmActiviFrm.Dispose();
                    CrmActiviFrm = null;
                };
                CrmActiviFrm.Show();
            }
        }

        private void barButtonItemCrmPagoForma_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmPagFormFrm_FormOpen();
        }

        /// <summary>
        /// Opens the CRM payment methods screen maximized, held in CrmPagFormFrm. The pattern is
        /// the same: bring forward if held, otherwise create, attach, hook close, show.
        /// </summary>
        internal void CrmPagFormFrm_FormOpen()
        {
            if (CrmPagFormFrm != null)
            {
                CrmPagFormFrm.BringToFront();
            }
            else
            {
                CrmPagFormFrm = new CrmPagoFormasForm();
                CrmPagFormFrm.MdiParent = this;
                CrmPagFormFrm.WindowState = FormWindowState.Maximized;
                CrmPagFormFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmPagFormFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmPagFormFrm.Dispose();
                    CrmPagFormFrm = null;
                };
                CrmPagFormFrm.Show();
            }
        }

        private void barButtonItemCrmGestionTipo_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmGestTipoFrm_FormOpen();
        }

        /// <summary>
        /// Opens the CRM management types screen maximized in CrmGestTipoFrm. Its close handler
        /// must reset this same field, or later calls will bring forward a disposed form.
        /// </summary>
        internal void CrmGestTipoFrm_FormOpen()
        {
            if (CrmGestTipoFrm != null)
            {
                CrmGestTipoFrm.BringToFront();
            }
            else
            {
                CrmGestTipoFrm = new CrmGestionTiposForm();
                CrmGestTipoFrm.MdiParent = this;
                CrmGestTipoFrm.WindowState = FormWindowState.Maximized;
                CrmGestTipoFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmGestTipoFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmGestTipoFrm.Dispose();
                    CrmGestTipoFrm = null;
                };
                CrmGestTipoFrm.Show();
            }
        }

        private void barButtonItemCrmGestionResultadoTipo_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmGestResulTipFrm_FormOpen();
        }

        /// <summary>
        /// Opens the CRM management result types screen maximized in CrmGestResulTipFrm. It has its
        /// own field, so it can be open alongside the management types screen.
        /// </summary>
        internal void CrmGestResulTipFrm_FormOpen()
        {
            if (CrmGestResulTipFrm != null)
            {
                CrmGestResulTipFrm.BringToFront();
            }
            else
            {
                CrmGestResulTipFrm = new CrmGestionResultadoTiposForm();
                CrmGestResulTipFrm.MdiParent = this;
                CrmGestResulTipFrm.WindowState = FormWindowState.Maximized;
                CrmGestResulTipFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmGestResulTipFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmGestResulTipFrm.Dispose();
                    CrmGestResulTipFrm = null;
                };
                CrmGestResulTipFrm.Show();
            }
        }

        private void barButtonItemCrmCompetidores_ItemClick(object sender, ItemClickEventArgs e)
        {
            CrmCmptdrsTipsFrm_FormOpen();
        }

        /// <summary>
        /// Opens the CRM competitor types screen, CrmCompetidorTiposForm, maximized. The instance
        /// is kept in CrmCmptdrsTipsFrm until it is closed.
        /// </summary>
        internal void CrmCmptdrsTipsFrm_FormOpen()
        {
            if (CrmCmptdrsTipsFrm != null)
            {
                CrmCmptdrsTipsFrm.BringToFront();
            }
            else
            {
                CrmCmptdrsTipsFrm = new CrmCompetidorTiposForm();
                CrmCmptdrsTipsFrm.MdiParent = this;
                CrmCmptdrsTipsFrm.WindowState = FormWindowState.Maximized;
                CrmCmptdrsTipsFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                CrmCmptdrsTipsFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    CrmCmptdrsTipsFrm.Dispose();
                    CrmCmptdrsTipsFrm = null;
                };
                CrmCmptdrsTipsFrm.Show();
            }
        }
        private void barButtonItemDistribucion_ItemClick(object sender, ItemClickEventArgs e)
        {
            DitrinsFrm_FormOpen();
        }

        /// <summary>
        /// Opens the distributions screen maximized as a single MDI child held in DitrinsFrm. It is
        /// disposed and released when the user closes it.
        /// </summary>
        internal void DitrinsFrm_FormOpen()
        {
            if (DitrinsFrm != null)
            {
                DitrinsFrm.BringToFront();
            }
            else
            {
                DitrinsFrm = new DistribucionesForm();
                DitrinsFrm.MdiParent = this;
                DitrinsFrm.WindowState = FormWindowState.Maximized;
                DitrinsFrm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                DitrinsFrm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    DitrinsFrm.Dispose();
                    DitrinsFrm = null;
                };
                DitrinsFrm.Show();
            }
        }

        private void barButtonItemUrbanoIncidenciasTipos_ItemClick(object sender, ItemClickEventArgs e)
        {
            UrbanoIncidenciaTiposForm_FormOpen();
        }

        /// <summary>
        /// Opens the urban incident types screen maximized, keeping it in UrbInciTips_Frm. On
        /// close, the handler only clears the field, so the next call creates a new form.
        /// </summary>
        internal void UrbanoIncidenciaTiposForm_FormOpen()
        {
            if (UrbInciTips_Frm != null)
            {
                UrbInciTips_Frm.BringToFront();
            }
            else
            {
                UrbInciTips_Frm = new UrbanoIncidenciaTiposForm();
                UrbInciTips_Frm.MdiParent = this;
                UrbInciTips_Frm.WindowState = FormWindowState.Maximized;
                UrbInciTips_Frm.FormClosing += (object sender, FormClosingEventArgs e) =>
                {

                };
                UrbInciTips_Frm.FormClosed += (object sender, FormClosedEventArgs e) =>
                {
                    // Without this reset, the null check would keep finding the closed form and
                    // call BringToFront on it instead of opening a new one.
                    UrbInciTips_Frm = null;
                };
                UrbInciTips_Frm.Show();
            }
        }
    }
}
