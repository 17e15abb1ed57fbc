/*
 * Drives the shipment and invoicing windows end to end: each test starts the session with
 * Sesion.Iniciar, saves through the BLL classes whatever data it needs, then hands a job to
 * EnVentana, which runs it on its own STA thread inside a shown MDI container. Forms are built and
 * shown the way the main window's handlers do. Their non-public controls and handlers are reached
 * by name through Campo and reflection, to type values, press Enter or click menu items. Modal
 * forms that appear are closed by a timer and their captions returned, and any exception on the UI
 * thread is rethrown on the test thread. The last two tests need no window: one checks the counter
 * of shipment numbers, the other the grid reader of the importer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.VO;
using Xunit;
using static Beltatra.FACT.Tests.Sesion;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The shipments' jobs (Envíos; transmission and fixed monthly invoicing), each form built and
    /// shown as MDIRibbonParent's handler does it, under the session of Sesion. The main window
    /// itself stands as a plain MDI container: its designer code can't be built yet.
    /// </summary>
    public class AlbaranesJobsTests
    {
        /// <summary>
        /// Runs _Job on a UI thread with an MDI container shown; dialogs the forms open are
        /// closed and their captions kept; exceptions on the UI thread fail the test.
        /// </summary>
        static List<string> EnVentana(Action<Form> _Job)
        {
            // Captions of the closed modal forms, in the order the timer found them; filled on the
            // UI thread and read only after Join has returned.
            var dialogos = new List<string>();
            // Only the first exception is kept: each handler's ?? leaves a stored one in place, so
            // the reported failure is the earliest.
            Exception fallo = null;
            // A thread of its own gives the windows an STA apartment and a message loop, whatever
            // thread the test runner uses.
            var hilo = new Thread(() =>
            {
                // Exceptions from event handlers on this thread arrive here instead of ending the
                // process, because of the mode set on the next line.
                Application.ThreadException += (a, b) => { fallo = fallo ?? b.Exception; };
                // This mode must be set before the first control is created on the thread.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                // A WinForms timer ticks on this thread's message loop, so it fires only while
                // messages are pumped, for example while a form's ShowDialog is running.
                var cerrar = new System.Windows.Forms.Timer { Interval = 300 };
                cerrar.Tick += (a, b) =>
                {
                    // ToList copies the matches first, because closing a form removes it from
                    // OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Each entry is the caption, a colon, then the texts of the form's
                        // top-level controls joined by spaces; the test of the change dialogs
                        // filters on the prefix this produces.
                        dialogos.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        // Closing a modal form ends its ShowDialog, so the job that opened it
                        // resumes.
                        f.Close();
                    }
                };
                cerrar.Start();
                // Plays the main window's part: forms under test are either its MDI children or
                // owned by it.
                using (var padre = new Form { IsMdiContainer = true, Width = 1200, Height = 800 })
                {
                    padre.Show();
                    // An exception thrown by the job itself, rather than by an event handler, is
                    // caught here so that it fails the test once the thread ends.
                    try { _Job(padre); } catch (Exception e) { fallo = fallo ?? e; }
                    // The timer keeps closing modal forms through this wait and is stopped only
                    // afterwards.
                    Esperar(500);
                    cerrar.Stop();
                }
            });
            // WinForms controls need a single-threaded apartment, and it has to be set before
            // Start.
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            // Wrapped so that the message points at the UI thread, with the caught exception kept
            // as InnerException for its stack trace.
            if (fallo != null) throw new Exception("En la ventana: " + fallo, fallo);
            return dialogos;
        }

        /// <summary>
        /// Opens the shipments' query as an MDI child and checks that the central weight column has
        /// exactly one summary, which is a sum.
        /// </summary>
        [Fact]
        public void LaConsultaDeEnviosSeAbreEnLaVentanaPrincipalConElTotalDePesoCentral()
        {
            Sesion.Iniciar();
            EnVentana(padre =>
            {
                // MDIRibbonParent.AlbConsulFrm_FormOpen
                var f = new AlbaranesConsultaForm { MdiParent = padre };
                f.Show();
                Esperar(500);
                Assert.True(f.Visible);
                var pesos = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewAlbs").Columns["colCentralPeso"];
                Assert.Equal(DevExpress.Data.SummaryItemType.Sum, Assert.Single(pesos.Summary).SummaryType);
            });
        }

        [Fact]
        public void UnaLineaDelEnvioValeCantidadPorPrecioMenosElDescuentoRedondeado()
        {
            Sesion.Iniciar();
            // The tax is saved first because the article below refers to it by the code I21.
            Assert.True(new ImpuestosBLL().Grabar(new ImpuestoVO("I21", "IVA general", 21)).Ok);
            var r = new ArticulosBLL().Grabar(new ArticuloVO { Codigo = "SRV44", Nombre = "Servicio de mano", ImpuestoCodigo = "I21", Tipo = ArticuloTipoEn.ServicioManual, Activo = true });
            Assert.True(r.Ok, r.Message);
            EnVentana(padre =>
            {
                // Lines accepted by the form are added to this empty shipment through AlAceptar.
                var envio = new AlbaranVO();
                // AlbaranFormV2.buttonNuevaLinea_Click (ShowDialog there; shown here to drive it)
                var f = new AlbaranLineaFormV2 { Owner = padre };
                // Ini reports its result as Ok and Message, so a failure shows its reason before
                // the form is shown.
                var ini = f.Ini(new ClienteVO { Codigo = "7144" }, envio, new AlbaranLineaVO { TipoLinea = LineaAlbaranTipo.Cliente, Nivel = AlbaranLineaNivelEn.Manual }, AlbaranCoberturaEn.Nacional);
                Assert.True(ini.Ok, ini.Message);
                f.AlAceptar += l => envio.Lineas.Add(l);
                f.Show();
                Esperar(300);
                var articulo = Campo<Beltatra.FACT.Ctrls.CodigosCtrl>(f, "codigosCtrlArticulos");
                articulo.TextBoxCodigo.Text = "SRV44";
                // The private KeyDown handler is called directly with Enter, as a key press in the
                // code box would be, so the control looks up the article and fills in its
                // description.
                typeof(Beltatra.FACT.Ctrls.CodigosCtrl).GetMethod("TextBox_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(articulo, new object[] { articulo.TextBoxCodigo, new KeyEventArgs(Keys.Enter) });
                Assert.Equal("Servicio de mano", Campo<Control>(f, "TextBoxDescripcion").Text);
                // 3 x 12.345 = 37.04; its 15 % is 5.556, rounded to 5.56 before it is taken off.
                Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditCantidad").Value = 3;
                Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditPrecioUnitario").Value = 12.345m;
                Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditDescuento").Value = 15;
                // Setting the three spins is enough to update the discounted price: 37.04 less
                // 5.56 leaves the 31.48 checked here.
                Assert.Equal(31.48m, Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditPrecioConDescuentos").Value);
                // Grabar hands the line to AlAceptar, which is how it reaches envio.Lineas.
                f.Grabar();
                var linea = Assert.Single(envio.Lineas);
                Assert.Equal(("SRV44", 31.48m), (linea.ArticuloCodigo, linea.PrecioConDescuentos));
            });
        }

        [Fact]
        public void LosDialogosDeCambiosDeLaConsultaSeAbrenDesdeSuMenu()
        {
            Sesion.Iniciar();
            // Transit, date, parcels, weight, charges, manual valuation, options, state, route,
            // channelling, references and courier: each dialog is closed as shown (nothing is
            // selected, so nothing changes).
            var items = new[] { "barButtonItemTransitoCambiar_ItemClick", "barButtonItemFechaCambiar_ItemClick", "barButtonItemBultosCambiar_ItemClick", "barButtonItemPesoCambiar_ItemClick", "barButtonItemPortesCambiar_ItemClick", "barButtonItemValoresManualCambiar_ItemClick", "barButtonOpcionesDeEnvio_ItemClick", "barButtonItemCambiarEstado_ItemClick", "barButtonItemCambioDeRuta_ItemClick", "barButtonItemRecanalizar_ItemClick", "barButtonItemCambiarReferencias_ItemClick", "barButtonItemCambiarMensajero_ItemClick" };
            // Each handler is called with a null sender and null event args; the timer closes the
            // modal form it opens, which lets the loop go on to the next item.
            var dialogos = EnVentana(padre =>
            {
                var f = new AlbaranesConsultaForm { MdiParent = padre };
                f.Show();
                Esperar(300);
                foreach (string item in items)
                    f.GetType().GetMethod(item, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
            });
            // An error the query's own start may show depends on what other tests left.
            var cambios = dialogos.Where(d => !d.StartsWith("Error:")).ToList();
            // There is one form per menu item, in the order of items, so the first one is the
            // transit dialog.
            Assert.Equal(items.Length, cambios.Count);
            Assert.StartsWith("Transito albaran", cambios[0]);
        }

        [Fact]
        public void UnEnvioNuevoSeAbreVacioYTomaElClienteQueSeTeclea()
        {
            Sesion.Iniciar();
            // The client has to exist for the lookup by code on Enter to find it.
            var r = new ClientesBLL().Grabar(new ClienteVO { Codigo = "7144", SociedadCodigo = "S1", RazonSocial = "Envios 44 SL", Activo = true });
            Assert.True(r.Ok, r.Message);
            EnVentana(padre =>
            {
                // MDIRibbonParent.AlbFrm_FormOpenV2(0)
                var f = new AlbaranFormV2();
                // New mode with zero ids: the shipment number box then shows ten zeros, as checked
                // below.
                f.Ini(FormularioModoEn.Nuevo, 0, 0, "", "", "", null, false, false, false, false);
                f.Owner = padre;
                f.Show();
                Esperar(500);
                Assert.True(f.Visible);
                Assert.Equal("0000000000", Campo<Control>(f, "textEditAlbaran").Text);
                Assert.True(Campo<Control>(f, "buttonGrabar").Enabled);
                // The user types the client's code and presses Enter.
                var cliente = Campo<Beltatra.FACT.Ctrls.CodigosCtrl>(f, "codigosCtrlCliente");
                cliente.TextBoxCodigo.Text = "7144";
                typeof(Beltatra.FACT.Ctrls.CodigosCtrl).GetMethod("TextBox_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cliente, new object[] { cliente.TextBoxCodigo, new KeyEventArgs(Keys.Enter) });
                // A single lookup fills the name box, the form's Cli and the department picker's
                // filter, so the departments offered afterwards belong to 7144.
                Assert.Equal("Envios 44 SL", cliente.TextBoxNombre.Text);
                Assert.Equal("Envios 44 SL", Campo<ClienteVO>(f, "Cli").RazonSocial);
                Assert.Equal("7144", Campo<Beltatra.FACT.Ctrls.CodigosCtrl>(f, "codigosCtrlDepartamentos").ClienteCodigoFiltro);
            });
        }

        [Fact]
        public void UnEnvioUrbanoNuevoSeAbreVacioParaElUsuario()
        {
            Sesion.Iniciar();
            EnVentana(padre =>
            {
                // MDIRibbonParent.AlbLocFrm_FormOpenV2(0)
                var f = new AlbaranLocalFormV2();
                // Only checks that a new urban shipment opens and stays visible under this
                // session.
                f.Ini(FormularioModoEn.Nuevo, 0, false, false, "", "", "", false, false);
                f.Owner = padre;
                f.Show();
                Esperar(500);
                Assert.True(f.Visible);
            });
        }

        [Fact]
        public void LaCalculadoraDaElPesoVolumetricoDelCuboEquivalente()
        {
            Sesion.Iniciar();
            EnVentana(padre =>
            {
                // MDIRibbonParent.CalBultMed_FormOpen (ShowDialog there; shown here to drive it)
                var f = new CalculadoraBultosMedidasVolumenForm { Owner = padre };
                f.Ini(9999999);
                f.Show();
                Esperar(300);
                // The weight comes from the equivalent cube's side, not from the summed volume:
                // a 39 cm cube at 250 kg/m3 gives 0.39^3 x 250 = 14.83 kg (0.06 m3 would give 15).
                Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditLadoCuboEquivalente").Value = 39;
                Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditFactorCubico").Value = 250;
                // CalcularPesoVolumetrico is called directly, so the result depends only on the
                // two values set: 0.059319 m3 times 250 is 14.82975, shown as 14.83.
                f.GetType().GetMethod("CalcularPesoVolumetrico", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                Assert.Equal(14.83m, Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditPesoVolumetricoResultado").Value);
                f.Close();
            });
        }

        [Fact]
        public void LaImpresionMasivaSeAbreYLaVerificacionListaLosEnviosImportados()
        {
            Sesion.Iniciar();
            // The expedition number ends in the clock ticks modulo 100000, so repeated runs are
            // unlikely to meet a row left by an earlier one.
            var importado = new AlbaranTmpVO { Fecha = DateTime.Today, ClienteCodigo = "C52", RutaCodigo = 1, ExpedicionNumero = "EXP52-" + DateTime.Now.Ticks % 100000, Bultos = 1, Peso = 2 };
            var r = new AlbaranesTmpBLL().Grabar(importado);
            Assert.True(r.Ok, r.Message);
            // The dialogs are not checked: the bulk printing's listing reads shipments, whose
            // table and columns are hidden strings.
            EnVentana(padre =>
            {
                // MDIRibbonParent.ImpreMasivEnviosFrm_FormOpen and AlbsVerificacionFrm_FormOpen
                var impresion = new AlbaranesImpresionMasivaForm { MdiParent = padre };
                impresion.Show();
                var verificacion = new AlbaranesVerificacionForm2 { MdiParent = padre };
                verificacion.Show();
                Esperar(500);
                Assert.True(impresion.Visible);
                // The verification window lists the imported rows in Listado, and the row saved
                // above must be among them.
                Assert.Contains(Campo<BindingList<AlbaranTmpVO>>(verificacion, "Listado"), x => x.ExpedicionNumero == importado.ExpedicionNumero);
            });
        }

        [Fact]
        public void LaTransmisionTomaLaUnicaRutaActivaConPlataforma()
        {
            Sesion.Iniciar();
            var rutas = new RutasBLL();
            var ruta = new RutaVO { RutaCodigo = 7101, Nombre = "Transmision", AgenciaCodigo = "A71", PlataformaCodigo = PlataformaEn.GLS, Activo = true };
            // Every existing route is deactivated first so that the new one is the only active
            // route; this change stays in the data for later tests.
            foreach (var otra in rutas.Listado().Value) { otra.Activo = false; Assert.True(rutas.Grabar(otra).Ok); }
            var r = rutas.Grabar(ruta);
            Assert.True(r.Ok, r.Message);
            EnVentana(padre =>
            {
                // MDIRibbonParent.RutTransmitirFrm_FormOpen
                var f = new AlbaranesTransmitirForm { Owner = padre, StartPosition = FormStartPosition.CenterScreen };
                f.Show();
                Esperar(800);
                // The label starts with the route's code, name and agency joined by dashes.
                Assert.StartsWith("7101-Transmision-A71", Campo<Control>(f, "labelControlAgencia").Text);
            });
        }

        [Fact]
        public void UnaFacturaFijaNuevaSeGrabaDesdeSuVentanaConSuClienteImporteYMeses()
        {
            Sesion.Iniciar();
            // A code from the clock ticks, so each run saves a new fixed invoice instead of
            // meeting an existing one.
            string codigo = "FF" + DateTime.Now.Ticks % 100000;
            var dialogos = EnVentana(padre =>
            {
                // MDIRibbonParent.FactFijMenFrm_FormOpen, then Nuevo: Entrar(0)
                var lista = new FacturacionFijaMensualForm { MdiParent = padre, WindowState = FormWindowState.Maximized };
                lista.Show();
                // Owned by the list and centred on it, as its Nuevo action opens it; Ini(0) starts
                // it empty.
                var f = new FacturacionFijasForm { Owner = lista, StartPosition = FormStartPosition.CenterParent };
                f.Ini(0);
                f.Show();
                Esperar(300);
                Campo<Control>(f, "textEditFacturaFijaCodigo").Text = codigo;
                Campo<Control>(f, "textEditFacturaFijaDescripcion").Text = "Alquiler";
                Campo<Beltatra.FACT.Ctrls.CodigosCtrl>(f, "codigosCtrlCliente").TextBoxCodigo.Text = "C71";
                Campo<Beltatra.FACT.Ctrls.CodigosCtrl>(f, "codigosCtrlArticulo").TextBoxCodigo.Text = "ALQ";
                Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditImporte").Value = 120;
                Campo<DevExpress.XtraEditors.CheckEdit>(f, "checkEditF03Marzo").Checked = true;
                // A successful save sets DialogResult to OK, which the next assertion relies on.
                f.Grabar();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // Datos reloads the list's Listado, so the saved row appears without reopening the
                // window.
                lista.GetType().GetMethod("Datos", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, null);
                var fija = Assert.Single(Campo<BindingList<FacturaFijaVO>>(lista, "Listado"), x => x.FacturaFijaCodigo == codigo);
                // Only March was ticked, so April must stay false.
                Assert.Equal(("C71", "ALQ", 120m, true, false), (fija.ClienteCodigo, fija.ArticuloCodigo, fija.Importe, fija.F03Marzo, fija.F04Abril));
            });
            // No modal form appeared at any point during the job.
            Assert.Empty(dialogos);
        }

        [Fact]
        public void ElNumeroDeUnEnvioNuevoSaleDelContadorDeAlbaranes()
        {
            // Two calls in a row must return consecutive numbers, for example 41 then 42.
            Sesion.Iniciar();
            // AlbaranesBLL.Grabar takes a new shipment's number so.
            var albaranes = new AlbaranesBLL();
            // Each call takes a number, so the counter advances even though no shipment is saved.
            var primero = albaranes.ContadorSiguienteNumero();
            Assert.True(primero.Ok, primero.Message);
            var segundo = albaranes.ContadorSiguienteNumero();
            Assert.True(segundo.Ok, segundo.Message);
            Assert.True(primero.Value > 0);
            Assert.Equal(primero.Value + 1, segundo.Value);
        }

        [Fact]
        public void ElImportadorLeeUnaFilaConElIdEnBlanco()
        {
            // The import window's grid, as ImpAlbTools.Importar reads it: a row whose id cell is blank keeps Id 0.
            using (var dg = new DataGridView())
            {
                // The column names are the ones the reader looks up in the grid.
                dg.Columns.Add("_V_ALBARAN_ID", "_V_ALBARAN_ID");
                dg.Columns.Add("ExpedicionNumero", "ExpedicionNumero");
                // The id cell is left null to test the blank case.
                dg.Rows.Add(null, "EXP1");
                var albaranes = new Beltatra.FACT.Forms.ImportarExportar.RecogerAlbaranesTmpDelGrid(dg).Leer();
                // Leer returns one shipment per row, and this row's blank id becomes 0.
                Assert.Equal(("EXP1", 0L), (albaranes[0].ExpedicionNumero, albaranes[0].Id));
            }
        }
    }
}
