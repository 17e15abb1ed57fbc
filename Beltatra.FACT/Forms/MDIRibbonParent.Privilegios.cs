/*
 * Sets which ribbon buttons of the main MDI window are enabled for the signed-in user, and opens
 * the windows those buttons lead to. Privilegios first turns a fixed group of buttons on and stops
 * there for administrators; for other users each entry of u.c.PersonaPrivilegios switches its own
 * buttons by its Leer flag. Most openers keep a single instance per window in a field of the form.
 * A click on an open window brings it to the front, and its FormClosed handler disposes it and
 * clears the field so the next click builds a fresh one. The remaining buttons show modal dialogs,
 * hand a target to the shell, or create a new untracked window on every click.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.FACT.Forms.Configuracion;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Admin.Remesas;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Admin.Cobros;
using Beltatra.FACT.Forms.AyudaSoporte;
using Beltatra.FACT.Forms.Recogidas;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.Forms.Rutas.Urbanos;

using Beltatra.FACT.Forms.Ventas;

using SB2.Commons.Tools.Winforms;


namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Computes button states in two passes: a block of fixed defaults, then per-window
        /// overrides read from the user's privilege list. The defaults must come before the
        /// administrator check, because that check returns early and administrators keep exactly
        /// those defaults. Buttons that are not in the default block are only written inside the
        /// loop, so they keep whatever state they had before the call unless a matching privilege
        /// entry exists. This holds for administrators too.
        /// </summary>
        private void Privilegios()
        {
            // Default state for every user: these buttons start enabled and are only switched off
            // later by a privilege entry whose Leer is false.
            barButtonItemPersonal.Enabled = true;

            barButtonItemFacturarClientes.Enabled = true;
            barButtonItemConsultarFacturacion.Enabled = true;

            barButtonItemMapaDivision.Enabled = true;
            barButtonItemZonas.Enabled = true;
            barButtonItemClientes.Enabled = true;
            barButtonItemTarifasClientes.Enabled = true;

            barButtonItemSociedades.Enabled = true;

            btnRegistros.Enabled = true;

            btnConfiguracion.Enabled = true;
            btnBaseDatosFix.Enabled = true;

            // No branch in the loop writes btnFacturasCorreos, so it ends up disabled for every
            // user, administrators included.
            btnFacturasCorreos.Enabled = false;

            // Administrators skip the loop entirely, so their privilege list is never consulted
            // and the defaults above are final.
            if (u.c.Usuario.Administrador) { return; }

            // Each entry is tested against every window id in turn. An id that matches no branch
            // is ignored, and an empty list leaves the defaults untouched. Entries are applied in
            // list order, so a later entry for the same window overwrites an earlier one. For
            // example, a Zonas entry with Leer false followed by a Zonas entry with Leer true
            // leaves barButtonItemZonas enabled.
            for (int i = 0; i < u.c.PersonaPrivilegios.Count; i++)
            {
                //Cargar privilegios
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Personal)
                {
                    // Only the Leer flag of the entry decides the state; a button is enabled when
                    // the user may read the matching window.
                    barButtonItemPersonal.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Facturacion_Clientes)
                {
                    barButtonItemFacturarClientes.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Facturacion_Consultas)
                {
                    barButtonItemConsultarFacturacion.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Mapa_Divisiones)
                {
                    barButtonItemMapaDivision.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Zonas)
                {
                    barButtonItemZonas.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes)
                {
                    barButtonItemClientes.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Tarifas_Clientes)
                {
                    barButtonItemTarifasClientes.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
				if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Sociedades)
                {
                    barButtonItemSociedades.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
				if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Registros)
                {
					btnRegistros.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Configuracion)
                {
                    // A single Configuracion entry drives both btnConfiguracion and
                    // btnBaseDatosFix, so a non-administrator with that entry always gets the two
                    // in the same state.
                    btnConfiguracion.Enabled = u.c.PersonaPrivilegios[i].Leer;
                    btnBaseDatosFix.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Facturacion_Gestion_Cobros)
                {
					// From here on, most buttons are absent from the default block. Without a
					// matching entry they keep their earlier state rather than falling back to
					// enabled.
					barButtonItemGestionDeCobros.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Facturacion_Gestion_Remesas)
                {
					barButtonItemGestionDeRemesas.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.LLamadas)
                {
                    barButtonItemConsultarServicios.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Trafico)
                {
                    barButtonItemJefeDeTrafico.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes_Direcciones_Habituales)
                {
                    barButtonItemDirHabituales.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes_Departamentos)
                {
                    barButtonItemDepartamentos.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes_Cecos)
                {
                    barButtonItemCecos.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes_Grupos)
                {
                    barButtonItemGrupos.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes_Actividades)
                {
                    barButtonItemActividades.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes_Estatus)
                {
                    barButtonItemEstatusCliente.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.ImpresorasConfiguracion)
                {
                    btnImpresorasConfiguracion.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Vehiculos)
                {
                    barButtonItemVehiculos.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
				if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Articulos)
                {
                    // The Articulos entry governs all six article buttons together; access cannot
                    // be granted to one article family without the others.
                    barButtonItemArticulosUrbanos.Enabled = u.c.PersonaPrivilegios[i].Leer;
                    barButtonItemArticulosPuente.Enabled = u.c.PersonaPrivilegios[i].Leer;
                    barButtonItemArticulosCargoAutomatico.Enabled = u.c.PersonaPrivilegios[i].Leer;
                    barButtonItemArticulosCargoManual.Enabled = u.c.PersonaPrivilegios[i].Leer;
                    barButtonItemArticulosMensajeros.Enabled = u.c.PersonaPrivilegios[i].Leer;
                    barButtonItemArticulosTodos.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.WebManager)
                {
                    // WebManager controls both the web-user button and the general web
                    // configuration button.
                    barButtonItemClientesUsuariosWeb.Enabled = u.c.PersonaPrivilegios[i].Leer;
                    barButtonItemConfiguracionGeneralWeb.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
				if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Facturacion_Fija)
                {
					barButtonItemFacturacionFijaMensual.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Albaranes_Valoracion)
                {
                    btnAlbaranesValoraracionAlbaranes.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Ventas_Ofertas)
                {
                    btnVentasTarifaGenerar.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.SQLConsultas)
                {
                    barButtonItemConsultasSQL.Enabled = u.c.PersonaPrivilegios[i].Leer;
                }
            }
        }


        #region + Ofertas Tarifas

        private void barButtonItemOfertasCondiciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            TarifOferCondicionesFrm_FormOpen();
        }
        /// <summary>
        /// Opens the conditions window as a single MDI child tracked in TarifOferCondicionesFrm. It
        /// is internal, so other code in the assembly can reach the same instance. Unlike most
        /// openers here, it does not maximize the window, so the child opens at its default size.
        /// </summary>
        internal void TarifOferCondicionesFrm_FormOpen()
        {
            // A non-null field means the window is still open, so it is raised instead of being
            // created a second time.
            if (TarifOferCondicionesFrm != null)
            {
                TarifOferCondicionesFrm.BringToFront();
            }
            else
            {
                TarifOferCondicionesFrm = new CondicionesForm();
                // Making it an MDI child keeps it inside the main window's client area, where it
                // is listed among that window's children.
                TarifOferCondicionesFrm.MdiParent = this;

                TarifOferCondicionesFrm.FormClosing += (sender, e) => { };

                // Clearing the field on close is what allows the next call to create a new form.
                // Without it, the field would keep pointing at a closed form and later clicks
                // would only call BringToFront on it.
                TarifOferCondicionesFrm.FormClosed += (sender, e) =>
                {
                    TarifOferCondicionesFrm.Dispose();
                    TarifOferCondicionesFrm = null;
                };

                // Show is non-modal and returns immediately, so the ribbon stays usable while the
                // child is open.
                TarifOferCondicionesFrm.Show();
            }
        }

        private void barButtonItemOfertasArticulosNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            TarifOferArticulosNotasFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern as above, tracked in TarifOferArticulosNotasFrm, with the
        /// child opened maximized inside the MDI area.
        /// </summary>
        internal void TarifOferArticulosNotasFrm_FormOpen()
        {
            if (TarifOferArticulosNotasFrm != null)
            {
                TarifOferArticulosNotasFrm.BringToFront();
            }
            else
            {
                TarifOferArticulosNotasFrm = new ArticuloNotasForm();
                TarifOferArticulosNotasFrm.MdiParent = this;
                TarifOferArticulosNotasFrm.WindowState = FormWindowState.Maximized;

                TarifOferArticulosNotasFrm.FormClosing += (sender, e) => { };

                TarifOferArticulosNotasFrm.FormClosed += (sender, e) =>
                {
                    TarifOferArticulosNotasFrm.Dispose();
                    TarifOferArticulosNotasFrm = null;
                };

                TarifOferArticulosNotasFrm.Show();
            }            
        }

        /// <summary>
        /// Builds a new configuration dialog on every click and shows it modally. ShowDialog blocks
        /// until the user closes it, and Owner keeps it above the main window. It centers on the
        /// screen, whereas the about and help dialogs center on the main window.
        /// </summary>
        private void barButtonItemOfertasConfigurar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frmConfigurar = new TarifaOfertaConfigForm();
            frmConfigurar.Owner = this;
            frmConfigurar.StartPosition = FormStartPosition.CenterScreen;
            frmConfigurar.ShowDialog();
        }

        private void barButtonItemOfertasConsultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            OferConsulFrm_FormOpen();
        }
        /// <summary>
        /// Single-instance opener for the offers query window, tracked in OferConsulFrm and
        /// maximized as an MDI child.
        /// </summary>
        internal void OferConsulFrm_FormOpen()
        {
            if (OferConsulFrm != null)
            {
                OferConsulFrm.BringToFront();
            }
            else
            {
                OferConsulFrm = new OfertasConsultarForm();
                OferConsulFrm.MdiParent = this;
                OferConsulFrm.WindowState = FormWindowState.Maximized;

                OferConsulFrm.FormClosing += (sender, e) => { };

                OferConsulFrm.FormClosed += (sender, e) =>
                {
                    OferConsulFrm.Dispose();
                    OferConsulFrm = null;
                };

                OferConsulFrm.Show();
            }
        }

        #endregion

        private void barButtonItemEstadisticaPorMeses_ItemClick(object sender, ItemClickEventArgs e)
        {
            VentEstadisPorMesesFrm_FormOpen();
        }
        /// <summary>
        /// Opens EstadisticasPorMesesForm but keeps it in the VentEstadisAgenFrm field. Whatever
        /// form that field holds is brought forward instead of a new one being created, and the
        /// FormClosed handler clears the same field.
        /// </summary>
        internal void VentEstadisPorMesesFrm_FormOpen()
        {
            if (VentEstadisAgenFrm != null)
            {
                VentEstadisAgenFrm.BringToFront();
            }
            else
            {
                VentEstadisAgenFrm = new EstadisticasPorMesesForm();
                VentEstadisAgenFrm.MdiParent = this;
                VentEstadisAgenFrm.WindowState = FormWindowState.Maximized;

                VentEstadisAgenFrm.FormClosing += (sender, e) => { };

                VentEstadisAgenFrm.FormClosed += (sender, e) =>
                {
                    VentEstadisAgenFrm.Dispose();
                    VentEstadisAgenFrm = null;
                };

                VentEstadisAgenFrm.Show();
            }
        }

        private void barButtonItemEstadisticaPorCantidad_ItemClick(object sender, ItemClickEventArgs e)
        {
            VentEstadisPorCantFrm_FormOpen();
        }
        /// <summary>
        /// Single-instance opener for the statistics-by-quantity window, tracked in
        /// VentEstadisPorCantFrm.
        /// </summary>
        internal void VentEstadisPorCantFrm_FormOpen()
        {
            if (VentEstadisPorCantFrm != null)
            {
                VentEstadisPorCantFrm.BringToFront();
            }
            else
            {
                VentEstadisPorCantFrm = new EstadisticasPorCantidadesForm();
                VentEstadisPorCantFrm.MdiParent = this;
                VentEstadisPorCantFrm.WindowState = FormWindowState.Maximized;

                VentEstadisPorCantFrm.FormClosing += (sender, e) => { };

                VentEstadisPorCantFrm.FormClosed += (sender, e) =>
                {
                    VentEstadisPorCantFrm.Dispose();
                    VentEstadisPorCantFrm = null;
                };

                VentEstadisPorCantFrm.Show();
            }
        }

        private void barButtonItemEstadisticaOtras_ItemClick(object sender, ItemClickEventArgs e)
        {
            EstaAKFrm_FormOpen();
        }
        /// <summary>
        /// Single-instance opener tracked in EstaAKFrm. The form type is qualified with
        /// Ventas.Estadisticas because that namespace is not among the usings.
        /// </summary>
        internal void EstaAKFrm_FormOpen()
        {
            if (EstaAKFrm != null)
            {
                EstaAKFrm.BringToFront();
            }
            else
            {
                EstaAKFrm = new Ventas.Estadisticas.EstadisticasAKForm();
                EstaAKFrm.MdiParent = this;
                EstaAKFrm.WindowState = FormWindowState.Maximized;

                EstaAKFrm.FormClosing += (sender, e) => { };

                EstaAKFrm.FormClosed += (sender, e) =>
                {
                    EstaAKFrm.Dispose();
                    EstaAKFrm = null;
                };

                EstaAKFrm.Show();
            }
        }

        private void barEditItemHablarVolumen_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void barMdiChildrenListItemVentanas_ListItemClick(object sender, ListItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Shows the about dialog modally, centered on the main window. A new instance is created
        /// on each click.
        /// </summary>
        private void barButtonItemInfoFATC_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new AcercaDeForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the help dialog modally. Owner and CenterParent place it over the main window, and
        /// the ribbon is blocked until it is closed.
        /// </summary>
        private void barButtonItemAyuda_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frmAyuda = new AyudaForm();
            frmAyuda.Owner = this;
            frmAyuda.StartPosition = FormStartPosition.CenterParent;
            frmAyuda.ShowDialog();
        }

        /// <summary>
        /// Single-instance opener for the collections window, tracked in CobrosFrm. It is internal,
        /// so it can be invoked from outside the ribbon handlers as well.
        /// </summary>
        internal void CobrosFrm_FormOpen()
        {
            if (CobrosFrm != null)
            {
                CobrosFrm.BringToFront();
            }
            else
            {
                CobrosFrm = new RecibosCobrosForm();
                CobrosFrm.MdiParent = this;
                CobrosFrm.WindowState = FormWindowState.Maximized;

                CobrosFrm.FormClosing += (sender, e) => { };

                CobrosFrm.FormClosed += (sender, e) =>
                {
                    CobrosFrm.Dispose();
                    CobrosFrm = null;
                };

                CobrosFrm.Show();
            }
        }

      
        /// <summary>
        /// Single-instance opener for the remittances window, tracked in RemesasFrm and maximized
        /// inside the MDI area.
        /// </summary>
        internal void RemesasFrm_FormOpen()
        {
            if (RemesasFrm != null)
            {
                RemesasFrm.BringToFront();
            }
            else
            {
                RemesasFrm = new RemesasForm();
                RemesasFrm.MdiParent = this;
                RemesasFrm.WindowState = FormWindowState.Maximized;

                RemesasFrm.FormClosing += (sender, e) => { };

                RemesasFrm.FormClosed += (sender, e) =>
                {
                    RemesasFrm.Dispose();
                    RemesasFrm = null;
                };

                RemesasFrm.Show();
            }
        }

        private void barButtonItemTareasAutomaticas_ItemClick(object sender, ItemClickEventArgs e)
        {
           
          
        }

        /// <summary>
        /// Both this handler and other callers of CalBultMed_FormOpen get the same modal
        /// calculator.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            CalBultMed_FormOpen();
        }

        /// <summary>
        /// Creates a new calculator each call. Ini runs before ShowDialog, so the form is set up
        /// before it becomes visible and blocks the caller. The argument passed to Ini is used as
        /// given here.
        /// </summary>
        internal void CalBultMed_FormOpen()
        {
            var frm = new CalculadoraBultosMedidasVolumenForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Ini(9999999);
            frm.ShowDialog();
        }

        private void barButtonItemCambiosUltimos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delegates entirely to ProgramaCambios, which is defined elsewhere on this form.
            ProgramaCambios();
        }

        private void barButtonItemCambiosTodos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Appends ProductVersion to the RennoriaCentral string and passes the result to
            // Process.Start, which hands it to the operating system shell. If the combined target
            // cannot be opened, Process.Start throws and nothing here catches it.
            System.Diagnostics.Process.Start(u.c.SubFacturacion.cRecursos.RennoriaCentral + Beltatra.Commons.Tools.EnsambladoInfo.ProductVersion);
        }

        private void barButtonItemRecogidasConsultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            RecogidasConsultarFrm_FormOpen();
        }

        /// <summary>
        /// Each click starts a fresh pickup request through RecogidaSolicitudNueva.
        /// </summary>
        private void barButtonItemRecogidaNueva2_ItemClick(object sender, ItemClickEventArgs e)
        {
            RecogidaSolicitudNueva();
        }

        /// <summary>
        /// Creates an untracked RecogidaForm on every call, so several request windows can be open
        /// at once. It uses Owner rather than MdiParent, so the window floats above the main form
        /// instead of living inside its MDI area. Ini(0, null) runs before Show so the form is
        /// initialized before it appears.
        /// </summary>
        internal void RecogidaSolicitudNueva()
        {
            var frm = new RecogidaForm();
            frm.Owner = this;
            frm.Ini(0, null);
            frm.Show();
        }

        /// <summary>
        /// Single-instance opener for the pickup query window, tracked in RecogidasConsultarFrm and
        /// opened at its default size rather than maximized.
        /// </summary>
        internal void RecogidasConsultarFrm_FormOpen()
        {
            if (RecogidasConsultarFrm != null)
            {
                RecogidasConsultarFrm.BringToFront();
            }
            else
            {

                RecogidasConsultarFrm = new RecogidasConsultasForm();
                RecogidasConsultarFrm.MdiParent = this;

                RecogidasConsultarFrm.FormClosing += (sender, e) => { };

                RecogidasConsultarFrm.FormClosed += (sender, e) =>
                {
                    RecogidasConsultarFrm.Dispose();
                    RecogidasConsultarFrm = null;
                };

                RecogidasConsultarFrm.Show();

            }
        }

        private void barButtonItemEstatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            CliEstatrusFrm_FormOpen();
        }

        /// <summary>
        /// Single-instance opener for the client status window, tracked in the CliEstatrusFrm field
        /// under that name.
        /// </summary>
        internal void CliEstatrusFrm_FormOpen()
        {
            if (CliEstatrusFrm != null)
            {
                CliEstatrusFrm.BringToFront();
            }
            else
            {
                CliEstatrusFrm = new EstatusForm();
                CliEstatrusFrm.MdiParent = this;

                CliEstatrusFrm.FormClosing += (sender, e) => { };

                CliEstatrusFrm.FormClosed += (sender, e) =>
                {
                    CliEstatrusFrm.Dispose();
                    CliEstatrusFrm = null;
                };

                CliEstatrusFrm.Show();
            }
        }

        private void barButtonItemTransmitirRecogidas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delegates to RecoTransmitirFrm_FormOpen, which is defined elsewhere on this form.
            RecoTransmitirFrm_FormOpen();
        }

        private void barButtonItemPoblacionesRelativas_ItemClick(object sender, ItemClickEventArgs e)
        {
            PoblacionesDistanKmFrm_FormOpen();
        }
        /// <summary>
        /// Opens PoblacionesKmDistanciasForm, tracked in PoblacionesDistanKmFrm. It is separate
        /// from the PoblaDistanKmFrm window below, so both distance windows can be open at the same
        /// time.
        /// </summary>
        internal void PoblacionesDistanKmFrm_FormOpen()
        {
            if (PoblacionesDistanKmFrm != null)
            {
                PoblacionesDistanKmFrm.BringToFront();
            }
            else
            {
                PoblacionesDistanKmFrm = new PoblacionesKmDistanciasForm();
                PoblacionesDistanKmFrm.MdiParent = this;
                PoblacionesDistanKmFrm.WindowState = FormWindowState.Maximized;

                PoblacionesDistanKmFrm.FormClosing += (sender, e) => { };
                PoblacionesDistanKmFrm.FormClosed += (sender, e) =>
                {
                    PoblacionesDistanKmFrm.Dispose();
                    PoblacionesDistanKmFrm = null;
                };

                PoblacionesDistanKmFrm.Show();
            }
        }

        private void barButtonItemPoblacionDistanciaKm_ItemClick(object sender, ItemClickEventArgs e)
        {
            PoblaDistanKmFrm_FormOpen();
        }
        /// <summary>
        /// Single-instance opener for PoblacionKmDistanciasForm, tracked in its own field
        /// PoblaDistanKmFrm, and maximized.
        /// </summary>
        internal void PoblaDistanKmFrm_FormOpen()
        {
            if (PoblaDistanKmFrm != null)
            {
                PoblaDistanKmFrm.BringToFront();
            }
            else
            {
                PoblaDistanKmFrm = new PoblacionKmDistanciasForm();
                PoblaDistanKmFrm.MdiParent = this;
                PoblaDistanKmFrm.WindowState = FormWindowState.Maximized;

                PoblaDistanKmFrm.FormClosing += (sender, e) => { };
                PoblaDistanKmFrm.FormClosed += (sender, e) =>
                {
                    PoblaDistanKmFrm.Dispose();
                    PoblaDistanKmFrm = null;
                };

                PoblaDistanKmFrm.Show();
            }
        }

        private void barButtonItemRutaEstados_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutaEstadosFrm_FormOpen();
        }
        /// <summary>
        /// Single-instance opener for the route states window, tracked in RutaEstadosFrm and left
        /// at its default size.
        /// </summary>
        internal void RutaEstadosFrm_FormOpen()
        {
            if (RutaEstadosFrm != null)
            {
                RutaEstadosFrm.BringToFront();
            }
            else
            {
                RutaEstadosFrm = new RutasEstadosForm();
                RutaEstadosFrm.MdiParent = this;
                RutaEstadosFrm.FormClosing += (sender, e) => { };

                RutaEstadosFrm.FormClosed += (sender, e) =>
                {
                    RutaEstadosFrm.Dispose();
                    RutaEstadosFrm = null;
                };

                RutaEstadosFrm.Show();
            }
        }

        /// <summary>
        /// This button is the one Privilegios switches through the ImpresorasConfiguracion
        /// privilege entry.
        /// </summary>
        private void btnImpresorasConfiguracion_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImpreConfigFrm_FormOpen();
        }
        /// <summary>
        /// The only tracked window here that is not an MDI child. It is an owned, non-modal
        /// top-level window that stays above the main form. The same field check still limits it to
        /// one instance, and closing it clears ImpreConfigFrm so the next click opens a new one.
        /// </summary>
        internal void ImpreConfigFrm_FormOpen()
        {
            if (ImpreConfigFrm != null)
            {
                ImpreConfigFrm.BringToFront();
            }
            else
            {
                ImpreConfigFrm = new ImpresorasConfiguracionForm();
                ImpreConfigFrm.Owner = this;
                ImpreConfigFrm.StartPosition = FormStartPosition.CenterParent;
                ImpreConfigFrm.FormClosing += (sender, e) => { };

                ImpreConfigFrm.FormClosed += (sender, e) =>
                {
                    ImpreConfigFrm.Dispose();
                    ImpreConfigFrm = null;
                };

                ImpreConfigFrm.Show();
            }
        }
    }

    
}
