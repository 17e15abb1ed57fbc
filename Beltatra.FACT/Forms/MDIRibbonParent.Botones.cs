/*
 * Handles the main MDI window's ribbon commands and its closing. Most ribbon handlers forward to
 * an opener method. Each opener keeps one instance of a child form in a field: if the field is
 * set, the form is brought to the front; otherwise a new form is built, attached to this window as
 * its MDI parent, and shown. Each opener also hooks FormClosed so the field is cleared when the
 * child closes. When the main window closes, layout settings are saved first, a close started by
 * the user may be cancelled through SalirForm, and the server connection is dropped only if the
 * close goes ahead. Other members check for pending transmissions in the evening, save the chosen
 * skin and open the tray icon menu.
 */
using CefSharp;
using CefSharp.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SkiaSharp;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.DAL;
using Beltatra.Commons.TextToSpeech;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Comunicaciones;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Forms.Admin.Articulos;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Admin.Proveedores;
using Beltatra.FACT.Forms.Admin.Tarifas;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Exportar;
using Beltatra.FACT.Forms.ImportarExportar.Equivalencias;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.Forms.Ventas;
using Beltatra.FACT.Forms.WebManager;
using Beltatra.FACT.Tools;
using ClientesWebForm = Beltatra.FACT.Forms.WebManager.ClientesWebForm;
using ConfiguracionGeneralWebForm = Beltatra.FACT.Forms.WebManager.ConfiguracionGeneralWebForm;

namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : RibbonForm
    {
        /// <summary>
        /// Keeps at most one vehicles window. A non-null Vehilos_Frm means the form is still open,
        /// so it is raised and nothing new is built. The field is reset only by the FormClosed
        /// handler below, so that handler must stay attached for a later call to open a new form.
        /// </summary>
        internal void VehilosFrm_FormOpen()
        {
            if (Vehilos_Frm != null)
            {
                Vehilos_Frm.BringToFront();
                return;
            }

            Vehilos_Frm = new Trafico.VehiculosForm();

            // Setting MdiParent before Show makes the form open inside this window's client area
            // rather than as a top-level window. The maximized state then makes it fill that area.
            this.Vehilos_Frm.MdiParent = this;
            this.Vehilos_Frm.WindowState = FormWindowState.Maximized;
            this.Vehilos_Frm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            // Clearing the field here lets the next call create a new form. Without it, the field
            // would keep pointing at the closed form and the early return above would be taken
            // every time.
            this.Vehilos_Frm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                Vehilos_Frm = null;
            });
            Vehilos_Frm.Show();
        }

        /// <summary>
        /// Uses the same single-instance pattern for the tariff charges form, tracked in
        /// TariCargsFrm. It is opened maximized inside this window.
        /// </summary>
        internal void TariCargsFrm_FormOpen()
        {
            if (TariCargsFrm != null)
            {
                TariCargsFrm.BringToFront();
                return;
            }

            TariCargsFrm = new TarifasCargosForm();

            this.TariCargsFrm.MdiParent = this;
            this.TariCargsFrm.WindowState = FormWindowState.Maximized;
            this.TariCargsFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            this.TariCargsFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                TariCargsFrm = null;
            });
            TariCargsFrm.Show();
        }

        /// <summary>
        /// Uses the same single-instance pattern for the routes form, tracked in RutasFrm.
        /// </summary>
        internal void RutasFrm_FormOpen()
        {
            if (RutasFrm != null)
            {
                RutasFrm.BringToFront();
                return;
            }

            RutasFrm = new RutasForm();

            this.RutasFrm.MdiParent = this;
            this.RutasFrm.WindowState = FormWindowState.Maximized;
            this.RutasFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            this.RutasFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                RutasFrm = null;
            });
            RutasFrm.Show();
        }

        /// <summary>
        /// Uses the same single-instance pattern for the client services form, tracked in
        /// VenCliServsFrm and opened maximized.
        /// </summary>
        internal void VenCliServsFrm_FormOpen()
        {
            if (VenCliServsFrm != null)
            {
                VenCliServsFrm.BringToFront();
                return;
            }

            VenCliServsFrm = new Trafico.ClienteServiciosForm();

            this.VenCliServsFrm.MdiParent = this;
            this.VenCliServsFrm.WindowState = FormWindowState.Maximized;
            this.VenCliServsFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            this.VenCliServsFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                VenCliServsFrm = null;
            });
            VenCliServsFrm.Show();
        }

        /// <summary>
        /// Unlike the openers above, this one sets no WindowState. Ini is called after the MDI
        /// parent is set and before Show, so its setup runs while the form is attached but not yet
        /// visible.
        /// </summary>
        internal void VenOfertaGenerarFrm_FormOpen()
        {
            if (VenOfertaGenerarFrm != null)
            {
                VenOfertaGenerarFrm.BringToFront();
                return;
            }

            VenOfertaGenerarFrm = new VentasGenerarOfertaForm();

            this.VenOfertaGenerarFrm.MdiParent = this;
            VenOfertaGenerarFrm.Ini();
            this.VenOfertaGenerarFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            this.VenOfertaGenerarFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                VenOfertaGenerarFrm = null;
            });
            VenOfertaGenerarFrm.Show();
        }

        /// <summary>
        /// Builds the same form type as VenOfertaGenerarFrm_FormOpen but tracks it in its own
        /// field. Each opener checks only its own field, so both can have an instance open at the
        /// same time.
        /// </summary>
        internal void TarifaPorcentajeFrm_FormOpen()
        {
            if (TarifaPorcentajeFrm != null)
            {
                TarifaPorcentajeFrm.BringToFront();
                return;
            }

            TarifaPorcentajeFrm = new VentasGenerarOfertaForm();

            this.TarifaPorcentajeFrm.MdiParent = this;
            TarifaPorcentajeFrm.Ini();
            this.TarifaPorcentajeFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            this.TarifaPorcentajeFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                TarifaPorcentajeFrm = null;
            });
            TarifaPorcentajeFrm.Show();
        }

        /// <summary>
        /// Uses the same steps as the offer opener above for the urban offer form: parent, then
        /// Ini, then close handlers, then Show.
        /// </summary>
        internal void VenOfertaUrbGenerarFrm_FormOpen()
        {
            if (VenOfertaUrbGenerarFrm != null)
            {
                VenOfertaUrbGenerarFrm.BringToFront();
                return;
            }

            VenOfertaUrbGenerarFrm = new VentasGenerarOfertaUrbanosForm();

            this.VenOfertaUrbGenerarFrm.MdiParent = this;
            VenOfertaUrbGenerarFrm.Ini();
            this.VenOfertaUrbGenerarFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            this.VenOfertaUrbGenerarFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                VenOfertaUrbGenerarFrm = null;
            });
            VenOfertaUrbGenerarFrm.Show();
        }

        /// <summary>
        /// No WindowState is set, so this child opens at its own size. Its FormClosed handler
        /// disposes the form explicitly before clearing the reference.
        /// </summary>
        internal void CliWebsFrm_FormOpen()
        {
            if (CliWebsFrm != null)
            {
                CliWebsFrm.BringToFront();
                return;
            }

            CliWebsFrm = new ClientesWebForm();

            this.CliWebsFrm.MdiParent = this;

            this.CliWebsFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            this.CliWebsFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                CliWebsFrm.Dispose();
                CliWebsFrm = null;
            });
            CliWebsFrm.Show();
        }

        #region PruEBAS        

        /// <summary>
        /// Test entry: forwards to EnsayoFrm_FormOpen.
        /// </summary>
        void barButtonItemEnsayo_ItemClick(object sender, ItemClickEventArgs e)
        {
            EnsayoFrm_FormOpen();
        }

        #endregion

        #region Maestros

        /// <summary>
        /// The ribbon handlers in these regions only forward to an opener method. The opener, not
        /// the handler, decides whether a child form is created or reused.
        /// </summary>
        void barButtonItemTest_ItemClick(object sender, ItemClickEventArgs e)
        {
            TestForm_FormOpen();
        }

        void barButtonItemClientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClintsFrm_FormOpen();
        }

        void barButtonItemDireccionesHabituales_ItemClick(object sender, ItemClickEventArgs e)
        {
            DirHabsFrm_FormOpen();
        }
        void barButtonItemDepartamentos_ItemClick(object sender, ItemClickEventArgs e)
        {
            DptsFrm_FormOpen();
        }

        void barButtonItemGrupos_ItemClick(object sender, ItemClickEventArgs e)
        {
            GrupsFrm_FormOpen();
        }

        void barButtonItemActividades_ItemClick(object sender, ItemClickEventArgs e)
        {
            ActividadesForm_FormOpen();
        }

        void barButtonItemVehiculos_ItemClick(object sender, ItemClickEventArgs e)
        {
            VehilosFrm_FormOpen();
        }

        void barButtonItemTarifasClientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            TarifsFrm_FormOpen();
        }

        void barButtonItemTarifasBase_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Menu entry that opens nothing. It only shows an information box owned by this
            // window.
            XtraMessageBox.Show(this, "Menú no disponible", "Menu", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        void barButtonItemDescuentoArtZon_ItemClick(object sender, ItemClickEventArgs e)
        {
            DescuPorArtZonFrm_FormOpen();
        }

        void barButtonItemDescuentoFacturacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            DescuPorFactFrm_FormOpen();
        }

        #endregion

        #region Cuadro de Mandos

        void barButtonItemLLamada_ItemClick(object sender, ItemClickEventArgs e)
        {
            ServicioUrbanoNuevo();
        }

        void barButtonItemLLamadas_ItemClick(object sender, ItemClickEventArgs e)
        {
            LLamsFrm_FormOpen();
        }

        void barButtonItemTrafico_ItemClick(object sender, ItemClickEventArgs e)
        {
            TraficFrm_FormOpen();
        }

        void barButtonItemUrbanosValorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            UrbsValorarFrm_FormOpen();
        }
        #endregion

        #region Facturacion

        void barButtonItemClientesFacturacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            FacturacFrm_FormOpen();
        }

        void barButtonItemFacturasCorreos_ItemClick(object sender, ItemClickEventArgs e)
        {
            FactsDistribuFrm_FormOpen();
        }

        void barButtonItemFacturaConsultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            FactsConsulFrm_FormOpen();
        }

        void barButtonItemReglasConsulta_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConsultasFrm_FormOpen();
        }

        void barButtonItemReglas_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReglasFrm_FormOpen();
        }

        #endregion

        #region Albaranes

        void barButtonItemAlbaranAlta_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This button and the national-new button pass the same FormularioModoEn.Nuevo value,
            // so they make the same AlbFrm_FormOpen call.
            AlbFrm_FormOpen(FormularioModoEn.Nuevo);
        }

        void barButtonItemAlbaranNacionalNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlbFrm_FormOpen(FormularioModoEn.Nuevo);
        }
        void barButtonItemRecogidaNueva_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mode value passed is the only thing that differs between these albarán buttons;
            // all of them call AlbFrm_FormOpen.
            AlbFrm_FormOpen(FormularioModoEn.NuevoRecogida);
        }

        void barButtonItemInterciudadNueva_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlbFrm_FormOpen(FormularioModoEn.NuevoInterciudad);
        }

        void barButtonItemArticulosTodos_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArticulosTodosFrm_FormOpen();
        }

        void barButtonItemAlbaranLocalAlta_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlbLocFrm_FormOpen();
        }

        void barButtonItemAlbaranesValorar_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        void barButtonItemAlbaranPresupuesto_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, "Menú no disponible", "Menú", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Importaciones

        void barButtonItemImportacionMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportarMenuFrm_FormOpen();
        }

        void barButtonItemImportacionVerificacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlbsVerificacionFrm_FormOpen();
        }

        #endregion

        #region Registros

        void barButtonItemRegistros_ItemClick(object sender, ItemClickEventArgs e)
        {
            RegListFrm_FormOpen();
        }

        void barButtonItemImpresionRegistro_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImpresiRegsFrm_FormOpen();
        }

        #endregion

        #region Mantenimiento

        void barButtonItemUsuarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, "Menú no disponible", "Menú", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        void barButtonItemPersonal_ItemClick(object sender, ItemClickEventArgs e)
        {
            PersonalFrm_FormOpen();
        }

        void barButtonItemTipoPersonal_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, "Menú no disponible", "Menú", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        void barButtonItemArticulosPuente_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArtsFrm_FormOpen();
        }

        void barButtonItemUrbanos_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArtUrbanFrm_FormOpen();
        }

        void barButtonItemArticulosUrbanosAutomatico_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArtUrbanAutoFrm_FormOpen();
        }
        /// <summary>
        /// A second handler for the automatic urban articles opener. Either button ends in the same
        /// ArtUrbanAutoFrm_FormOpen call.
        /// </summary>
        void btnArticulosUrbanoAtutomatico_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArtUrbanAutoFrm_FormOpen();
        }

        void barButtonItemCargoManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArtCargManuFrm_FormOpen();
        }

        void barButtonItemCargoAtutomatico_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArtCargAutoFrm_FormOpen();
        }

        void barButtonItemArticuloMensajeros_ItemClick(object sender, ItemClickEventArgs e)
        {
            ArtMensaFrm_FormOpen();
        }

        void barButtonItemFormasPago_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormsPagoFrm_FormOpen();
        }

        void barButtonItemZonas_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZonsFrm_FormOpen();
        }

        void barButtonItemMapaDivision_ItemClick(object sender, ItemClickEventArgs e)
        {
            MapsDivFrm_FormOpen();
        }

        void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImpTipFrm_FormOpen();
        }

        void barButtonItemSociedades_ItemClick(object sender, ItemClickEventArgs e)
        {
            SociedFrm_FormOpen();
        }

        void barButtonItemProveedores_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProveesFrm_FormOpen();
        }

        void barButtonItemFacturacionFijaMensual_ItemClick(object sender, ItemClickEventArgs e)
        {
            FactFijMenFrm_FormOpen();
        }

        void barButtonItemServidorConfiguracion_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        #endregion

        #region Ventanas
        void barButtonItemVentanaPrincipal_ItemClick(object sender, ItemClickEventArgs e)
        {
            IniFrm_FormOpen();
        }

        void barButtonItemMinimizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Minimizes the whole MDI parent, which hides every child window shown inside it as
            // well.
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region Configuración

        void barButtonItemCambiarUsuario_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Switching user calls Login. Open child forms are not touched here.
            Login();
        }

        void barButtonItemTarifasCargos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reuses the single-instance opener defined at the top of this file.
            TariCargsFrm_FormOpen();
        }

        void barButtonItemConfiguracion_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConfigGenFrm_FormOpen();
        }

        void barButtonItemRutas_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutasFrm_FormOpen();
        }

        void barButtonItemClientesServicios_ItemClick(object sender, ItemClickEventArgs e)
        {
            VenCliServsFrm_FormOpen();
        }

        void barButtonItemVentasTarifaGenerar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both offer buttons call openers defined in this file. Each has its own field, so the
            // general and urban offer forms can be open together.
            VenOfertaGenerarFrm_FormOpen();
        }

        void btnVentasTarifaUrbanoGenerar_ItemClick(object sender, ItemClickEventArgs e)
        {
            VenOfertaUrbGenerarFrm_FormOpen();
        }

        #endregion

        #region Cobros

        void barButtonItemCobrosGestion_ItemClick(object sender, ItemClickEventArgs e)
        {
            CobrosFrm_FormOpen();
        }

        void barButtonItemRemesasGestion_ItemClick(object sender, ItemClickEventArgs e)
        {
            RemesasFrm_FormOpen();
        }

        #endregion

        #region Cecos

        void barButtonItemCecos_ItemClick(object sender, ItemClickEventArgs e)
        {
            CecosFrm_FormOpen();
        }

        #endregion              

        void barButtonItemSalideAplicacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The application exits only after an explicit Yes. Application.Exit then raises
            // FormClosing with CloseReason.ApplicationExitCall, so settings are still saved but
            // the SalirForm prompt is skipped.
            if (XtraMessageBox.Show(this, "¿Desea salir de la aplicación?", "Salir de la pplicación Telmedor SAAS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// This runs for every close reason. The layout save comes first, so it also happens on a
        /// Windows shutdown or an exit call. Only a close started by the user gets the extra
        /// SalirForm prompt. The server disconnect comes last, only when the close goes ahead.
        /// </summary>
        void MDIRibbonParent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ribbon visibility is stored as a byte, so the RibbonVisibility value is narrowed on
            // the way into u.s.
            u.s.RibbonVisibilidad = (byte)RibbonVisibility;
            u.s.VenMDIRibbonParent.Tamano = Size;
            u.s.VenMDIRibbonParent.Ubicacion = Location;
            u.s.VenMDIRibbonParent.Estado = WindowState;

            // Saving happens before the close reason is checked. A close that SalirForm later
            // cancels still stores the current size, location and window state.
            BeltatraApp.SettingsGrabar();

            // Every reason except UserClosing leaves e.Cancel as it came in, so those closes go
            // straight to the disconnect check at the end.
            switch (e.CloseReason)
            {
                case CloseReason.ApplicationExitCall:
                    break;

                case CloseReason.FormOwnerClosing:
                    break;

                case CloseReason.MdiFormClosing:
                    break;

                case CloseReason.None:
                    break;

                case CloseReason.TaskManagerClosing:
                    break;

                case CloseReason.UserClosing:
                    // Lecturas.LecturasGrabar runs before the dialog appears, so it runs even when
                    // the user then chooses to stay in the application.
                    Lecturas.LecturasGrabar();
                    SalirForm Sal = new SalirForm();
                    // The lambda captures this handler's FormClosingEventArgs. Setting e.Cancel
                    // inside it decides the close, provided Salir is raised before this handler
                    // returns.
                    Sal.Salir += (SalirEn Sale) =>
                    {
                        if (Sale == SalirEn.SalirAplicacion)
                        {
                            // SalirAplicacion is the only choice that lets the window close.
                            e.Cancel = false;
                        }
                        else
                        {
                            // Any other choice cancels the close, including a value the inner
                            // switch does not list.
                            e.Cancel = true;

                            switch (Sale)
                            {
                                case SalirEn.PanelControl:
                                    {
                                        // Returning to the control panel goes through the ribbon
                                        // handler for the main child window. Null is passed as the
                                        // event args because that handler only calls
                                        // IniFrm_FormOpen and never reads them.
                                        barButtonItemVentanaPrincipal_ItemClick(this, null);
                                        break;
                                    }
                            }
                        }
                    };
                    Sal.StartPosition = FormStartPosition.CenterScreen;
                    // Modal: this handler waits here until the dialog is dismissed. The check at
                    // the end of the method therefore sees whatever the dialog set.
                    Sal.ShowDialog();
                    Sal = null;
                    break;

                case CloseReason.WindowsShutDown:
                    break;

                default:
                    break;
            }

            // A choice that keeps the application open keeps its server connection.
            if (!e.Cancel) Comunicaciones.Servidor.Desconectar(exit: false);
        }

        /// <summary>
        /// In the evening, builds the transmission info form and shows it only if Ini reports
        /// something pending through any of the three events.
        /// </summary>
        void RevisionTransmision()
        {
            // Passes only when the hour is 17 or later and the minute is not zero. At 17:30 or
            // 18:05 it passes; at 17:00 or 18:00 it does not.
            if (DateTime.Now.Hour >= 17 && DateTime.Now.Minute > 0)
            {
                // Mostrar is captured by the three handlers below. Any one of them firing is
                // enough to show the dialog.
                bool Mostrar = false;
                RutaTransmisionInfoForm Form = new RutaTransmisionInfoForm();
                Form.Owner = this;
                Form.StartPosition = FormStartPosition.CenterParent;
                Form.AlEnviosNOTransmitidos += () =>
                {
                    Mostrar = true;
                };
                Form.AlRecogidasNOTransmitidos += () =>
                {
                    Mostrar = true;
                };
                Form.AlUrbanosNOTerminados += () =>
                {
                    Mostrar = true;
                };
                // The handlers must be attached before Ini because Mostrar is read as soon as Ini
                // returns. An event raised after that point does not change the decision.
                Form.Ini();
                if (Mostrar) Form.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here, whether or not it was shown.
                Form.Dispose();
            }
        }

        /// <summary>
        /// Stores the clicked gallery item's caption in u.s.SkinStyle and saves settings at once.
        /// Then u.c.TemaColorExtraer is called, so the change persists even if the application
        /// later ends without a normal close.
        /// </summary>
        void skinRibbonGalleryBarItemApariencia_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            u.s.SkinStyle = e.Item.Caption;
            BeltatraApp.SettingsGrabar();
            u.c.TemaColorExtraer();
        }

        void barButtonItemAdeudosEquivalencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            CargEquivaFrm_FormOpen();
        }

        /// <summary>
        /// Same single-instance pattern for the charge equivalences form. It keeps its own size and
        /// is disposed in FormClosed before the field is cleared.
        /// </summary>
        internal void CargEquivaFrm_FormOpen()
        {
            if (CargEquivaFrm != null)
            {
                CargEquivaFrm.BringToFront();
                return;
            }
            CargEquivaFrm = new CargoEquivalenciasForm();
            CargEquivaFrm.MdiParent = this;

            CargEquivaFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            CargEquivaFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                CargEquivaFrm.Dispose();
                CargEquivaFrm = null;
            });
            CargEquivaFrm.Show();
        }

        void notifyIconApp_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the popup, and only once this window has a handle. The menu
            // is placed at the cursor's current screen position.
            if (e.Button == MouseButtons.Right && IsHandleCreated)
            {
                popupMenuApp.ShowPopup(Control.MousePosition);
            }
        }

        void barButtonItemWebClientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the web clients form through its single-instance opener above.
            CliWebsFrm_FormOpen();
        }

        void barButtonItemWebConfiguracionGeneral_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConGenWebFrm_FormOpen();
        }

        /// <summary>
        /// Not single-instance: each call builds a new dialog owned by this window, centered on it,
        /// and blocks until it is closed.
        /// </summary>
        internal void ConGenWebFrm_FormOpen()
        {
            ConfiguracionGeneralWebForm ConGenWebFrm = new ConfiguracionGeneralWebForm();
            ConGenWebFrm.Owner = this;
            ConGenWebFrm.StartPosition = FormStartPosition.CenterParent;
            ConGenWebFrm.ShowDialog();
        }

        void barButtonItemAlbsExportaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AlbsExportFrm_FormOpen();
        }

        /// <summary>
        /// Ini is called after the close handlers are attached and just before Show. In the offer
        /// openers, Ini comes before the handlers instead.
        /// </summary>
        internal void AlbsExportFrm_FormOpen()
        {
            if (AlbsExportFrm != null)
            {
                AlbsExportFrm.BringToFront();
                return;
            }
            AlbsExportFrm = new ExportacionesForm();
            AlbsExportFrm.MdiParent = this;

            AlbsExportFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            AlbsExportFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                AlbsExportFrm.Dispose();
                AlbsExportFrm = null;
            });
            // Ini runs while the form is already attached to this window as an MDI child but is
            // not yet visible.
            AlbsExportFrm.Ini();
            AlbsExportFrm.Show();
        }      

        void barButtonItemPoblaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            RutPoblacionesFrm_FormOpen();
        }

        /// <summary>
        /// Same single-instance pattern for the route towns form. The form is disposed and the
        /// field cleared on close so a later click builds a new one.
        /// </summary>
        internal void RutPoblacionesFrm_FormOpen()
        {
            if (RutPoblacionesFrm != null)
            {
                RutPoblacionesFrm.BringToFront();
                return;
            }
            RutPoblacionesFrm = new Forms.Rutas.RutasPoblacionesForm();
            RutPoblacionesFrm.MdiParent = this;

            RutPoblacionesFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            RutPoblacionesFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                RutPoblacionesFrm.Dispose();
                RutPoblacionesFrm = null;
            });
            RutPoblacionesFrm.Show();
        }

        void barButtonItemCallejeros_ItemClick(object sender, ItemClickEventArgs e)
        {
            CallejerosFrm_FormOpen();
        }

        /// <summary>
        /// Follows the same steps as the other openers: raise the existing form if the field is
        /// set; otherwise create it, attach it to this window, dispose it and clear the field on
        /// close, then show it.
        /// </summary>
        internal void CallejerosFrm_FormOpen()
        {
            if (CallejerosFrm != null)
            {
                CallejerosFrm.BringToFront();
                return;
            }
            CallejerosFrm = new RutasCallejerosForm();
            CallejerosFrm.MdiParent = this;

            CallejerosFrm.FormClosing += new FormClosingEventHandler((object sender, FormClosingEventArgs e) =>
            {
            });
            CallejerosFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
            {
                CallejerosFrm.Dispose();
                CallejerosFrm = null;
            });
            CallejerosFrm.Show();
        }
    }
}
