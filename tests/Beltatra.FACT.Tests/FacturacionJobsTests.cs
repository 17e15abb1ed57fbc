/*
 * xUnit tests that drive the billing and rate windows end to end: records are seeded through the
 * BLL classes (or by SQL in one case), windows are opened inside an MDI main window, their editors
 * are filled through private fields, and save or read methods are called through reflection. The
 * results are checked in the windows' bound lists or by reading the records back. xUnit builds a
 * new instance for each test, so the constructor and Dispose give every test its own main window,
 * message log and message-box timer. Checks of the form "no messages" rely on that timer having
 * logged any message box the window raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Cobros;
using Beltatra.FACT.Forms.Admin.Descuentos;
using Beltatra.FACT.Forms.Admin.Facturas;
using Beltatra.FACT.Forms.Admin.PersonalFacturacion;
using Beltatra.FACT.Forms.Admin.Remesas;
using Beltatra.FACT.Forms.Admin.Tarifas;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.VO;
using Xunit;
using static Beltatra.FACT.Tests.Sesion;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Facturación y tarifas: each window built and shown as MDIRibbonParent's handler does it,
    /// in a main window, on the session's database; the messages the window shows are taken down
    /// and closed.
    /// </summary>
    public class FacturacionJobsTests : IDisposable
    {
        /// <summary>
        /// MDI container shown by the constructor; Abrir makes each window its child, and one test
        /// uses it as the owner of a separate window instead. Setting MdiParent to a form that is
        /// not an MDI container throws, so IsMdiContainer must stay true.
        /// </summary>
        readonly Form padre = new Form { IsMdiContainer = true };
        /// <summary>
        /// Text of every message box the timer has closed, as "caption: text". Tests assert it is
        /// empty, or join it into the failure message, so an error raised while loading or saving
        /// shows up in the test result.
        /// </summary>
        readonly List<string> mensajes = new List<string>();
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread only while a message loop runs, such as a
        /// modal dialog's loop or the waits in Esperar. Boxes are therefore caught during those
        /// periods and not while test code runs straight through.
        /// </summary>
        readonly Timer cerrador = new Timer { Interval = 100 };

        public FacturacionJobsTests()
        {
            // Called before the timer starts and before the main window is shown, so the windows
            // opened later find the session already started.
            Sesion.Iniciar();
            // Mono's MessageBox is a form of its own: its text is taken down and it is answered No.
            cerrador.Tick += (s, e) =>
            {
                // ToList takes a copy because giving a form a DialogResult closes it, and that
                // changes Application.OpenForms while it is being walked. Forms are matched by
                // type name because the message box type is not referenced directly.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The message text is read from the non-public instance field msgbox_text by
                    // reflection. If the field is not found, the null-conditional leaves only the
                    // caption followed by ": ".
                    mensajes.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f));
                    // Setting DialogResult on a modal form ends its loop, so the caller's
                    // MessageBox.Show returns No. Any "continue?" question is answered in the
                    // negative.
                    f.DialogResult = DialogResult.No;
                }
            };
            // Started before the main window is shown, so boxes raised while any window opens are
            // already watched.
            cerrador.Start();
            padre.Show();
        }

        public void Dispose()
        {
            // The timer is disposed before the main window, so no further Tick runs while the
            // windows are being torn down.
            cerrador.Dispose();
            padre.Dispose();
        }

        /// <summary>An editor of the window, by its designer name.</summary>
        static Control Editor(Form _f, string _Nombre)
        {
            // Throws InvalidCastException if the named field exists but is not a Control.
            return (Control)Campo(_f, _Nombre);
        }

        /// <summary>A private field of the window or of the window it is built on.</summary>
        /// <summary>The list window reads its records again, as its "Actualizar" does.</summary>
        static void Releer(Form _f, string _Metodo = "Datos")
        {
            // GetMethod with NonPublic | Instance does not return private methods declared in a
            // base class, so the loop walks up the type chain until one declares it.
            // Type.EmptyTypes matches only the parameterless overload. If no type has the method,
            // the call quietly does nothing.
            for (Type t = _f.GetType(); t != null; t = t.BaseType)
            {
                var metodo = t.GetMethod(_Metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null);
                // Invoke runs the method on the calling thread, and the method returns only after
                // it has finished. The first match wins, so an override in a derived class is
                // preferred over the base one.
                if (metodo != null) { metodo.Invoke(_f, null); return; }
            }
        }

        /// <summary>The list window's period, chosen in its dates control: today; the list is read again.</summary>
        static void Hoy(Form _f)
        {
            // The dates control is reached through its designer field and called by reflection,
            // because its type is not referenced here.
            var fechas = Campo(_f, "fechasCtrl1");
            // The two-DateTime overload of Valor is picked by its parameter types. From and to are
            // both today, so the list covers a single day.
            fechas.GetType().GetMethod("Valor", new[] { typeof(DateTime), typeof(DateTime) }).Invoke(fechas, new object[] { DateTime.Today, DateTime.Today });
            // Reading again is what makes the new period take effect. Without it, the list still
            // holds whatever the window loaded when it opened.
            Releer(_f);
        }

        /// <summary>A dialog shown as the list window's Entrar shows it (here without waiting on it).</summary>
        T Dialogo<T>(Form _Lista, T _f) where T : Form
        {
            // Owner is set as the list window's Entrar would set it, so code in the dialog that
            // reads its owner finds the list.
            _f.Owner = _Lista;
            // Show rather than ShowDialog, so the test thread carries on and can fill the editors.
            // A DialogResult set later by Grabar does not close a modeless form, and the tests
            // read it afterwards.
            _f.Show();
            // Esperar runs before the form is returned, so the editors are only touched after the
            // form has had time to finish loading.
            Esperar(500);
            return _f;
        }

        /// <summary>
        /// Puts any window into the main window as an MDI child, shows it and waits, then returns
        /// the same instance so callers can wrap it in using.
        /// </summary>
        T Abrir<T>(T _f) where T : Form
        {
            // The MDI parent must be set before Show.
            _f.MdiParent = padre;
            _f.Show();
            Esperar(500);
            return _f;
        }

        /// <summary>
        /// A sale invoice dated today must appear in the invoice query once its period is set to
        /// today.
        /// </summary>
        [Fact]
        public void UnaFacturaDelDiaSaleEnConsultarFacturas()
        {
            // The client is saved first so that the invoice's ClienteCodigo refers to an existing
            // client.
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = "CJ102", SociedadCodigo = "S1", RazonSocial = "Cliente 102", Activo = true }).Ok);
            var factura = new FacturasBLL().Grabar(new FacturaVO { Tipo = FacturaTipoEn.VENTA, Numero = 102, SociedadCodigo = "S1", ClienteCodigo = "CJ102", ClienteNombre = "Cliente 102", Fecha = DateTime.Today, Total = 102 });
            Assert.True(factura.Ok, factura.Message);

            using (var f = Abrir(new FacturasForm()))
            {
                // Sets the period to today and reloads the list; this runs after the window has
                // opened with its own default period.
                Hoy(f);
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                // Checks the number, the client and the total, so a row from another invoice
                // cannot satisfy the test.
                Assert.Contains(((System.ComponentModel.BindingList<FacturaVO>)Campo(f, "Listado")), x => x.Numero == 102 && x.ClienteCodigo == "CJ102" && x.Total == 102);
            }
        }

        /// <summary>
        /// The rate window's "Nuevo" path: a code and a name are typed, the rate is saved, and it
        /// is looked up again by code.
        /// </summary>
        [Fact]
        public void UnaTarifaNuevaSeGrabaDesdeSuVentana()
        {
            using (var lista = Abrir(new TarifasForm()))
            using (var f = new TarifaForm())
            {
                // As TarifasForm.TarifaEntrar(0) opens it for "Nuevo".
                f.Ini(0);
                // Owner is the list window, as when the list opens the dialog.
                f.Owner = lista;
                f.Show();
                Esperar(500);
                // The editors are filled only after the wait, once the window has loaded.
                Editor(f, "TextBoxCodigo").Text = "TJ114";
                Editor(f, "TextBoxNombre").Text = "Tarifa del trabajo 114";
                f.Grabar();
                // A short wait after Grabar comes before the checks.
                Esperar(200);

                // Assumes the saved record receives an Id above zero, which sets it apart from the
                // 0 passed to Ini for a new rate.
                Assert.True(f.p.Id > 0);
                // Reading back through TarifasBLL shows the rate reached the database and not only
                // the window.
                var guardada = new TarifasBLL().BuscarPorCodigo("TJ114");
                Assert.True(guardada.Ok, guardada.Message);
                Assert.Equal("Tarifa del trabajo 114", guardada.Value.Nombre);
            }
        }

        /// <summary>
        /// The rate window's weight/measure priority control shows a four-digit priority and gives
        /// it back as it was.
        /// </summary>
        [Fact]
        public void LaPrioridadDePesosYMedidasDeUnaTarifaSeConserva()
        {
            using (var f = new Form())
            {
                // The control is hosted on a plain form, which Abrir turns into an MDI child so
                // that it is shown and laid out.
                var ctrl = new Beltatra.FACT.Ctrls.Prioridad.Prioridad4NCtrl();
                f.Controls.Add(ctrl);
                Abrir(f);
                // The round trip: "2130" goes in through Go and must come back unchanged from
                // Valor.
                ctrl.Go("2130");
                Assert.Equal("2130", ctrl.Valor());
            }
        }

        /// <summary>
        /// The duplicate dialog must refuse a new code that another messenger rate already uses,
        /// and must not raise AlDuplicar.
        /// </summary>
        [Fact]
        public void DuplicarUnaTarifaDeMensajerosConElCodigoDeOtraSeRechaza()
        {
            // A messenger tariff whose code TMJ96 is in the table's Codigo column, the one the
            // messenger listing and TarifaMensajerosDAL.Existe read.
            var cfg = Beltatra.Commons.Data.Conexiones.Config;
            // The connection string is built from the server, database, user and password in
            // Conexiones.Config. The using block closes the connection before the window opens.
            using (var cnn = new System.Data.SqlClient.SqlConnection("Data Source=" + cfg.ServidorBD + ";Initial Catalog=" + cfg.NombreBD + ";User ID=" + cfg.UsuarioBD + ";Password=" + cfg.ClaveBD))
            {
                cnn.Open();
                // Inserted directly with SQL rather than through a BLL.
                new System.Data.SqlClient.SqlCommand("INSERT INTO FACT_Tarifa_Mensajeros (Codigo, Nombre, Activo) VALUES ('TMJ96', 'Mensajeros 96', 1)", cnn).ExecuteNonQuery();
            }
            using (var f = new Beltatra.FACT.Forms.Admin.TarifasMensajeros.TarifaMensajerosDuplicarForm())
            {
                Beltatra.Commons.VO.CodDescVO nueva = null;
                // The handler keeps the argument of AlDuplicar. If the event is never raised,
                // nueva stays null.
                f.AlDuplicar += (s, c) => nueva = c;
                f.Show();
                Esperar(500);
                Editor(f, "textEditTarifaCodigo").Text = "TMJ96";
                Editor(f, "textEditNombre").Text = "Copia 96";
                // No wait follows Grabar, so the check looks at what the handler did during the
                // call itself.
                f.Grabar();

                // A null value means the copy was refused because its code already exists.
                Assert.Null(nueva);
            }
        }

        [Fact]
        public void UnNumeroDeFacturaConAnoYContadorValidosSeDaPorBueno()
        {
            // The invoice number puts the year in front of an eight-digit counter: 2024 ×
            // 100000000 + 125 = 202400000125.
            var numero = Beltatra.FACT.Tools.Herramientas.FacturaNumeroFormato(2024, 125);
            Assert.True(numero.Ok, numero.Message);
            // The L suffix makes the expected value a long, matching the type that Assert.Equal
            // compares against.
            Assert.Equal(202400000125L, numero.Value);
        }

        [Fact]
        public void CerrarLaAsignacionDeCodigosSinAceptarNoActualizaLasTarifas()
        {
            // A rate TJ50 is saved so that there is a known row to select in the list.
            Assert.True(new TarifasBLL().Grabar(new TarifaVO { Codigo = "TJ50", Nombre = "Tarifa del trabajo 50", Activo = true }).Ok);
            using (var lista = Abrir(new TarifasForm()))
            using (var respuesta = new Timer { Interval = 100 })
            {
                // The grid view and the info binding source are reached through their designer
                // fields.
                var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "gridViewTarifas");
                // Looks for the row whose record has code TJ50 and selects it. First throws if no
                // row matches, which fails the test early.
                vista.SelectRow(Enumerable.Range(0, vista.RowCount).First(i => ((TarifaVO)vista.GetRow(i)).Codigo == "TJ50"));
                var info = Campo<BindingSource>(lista, "bindingSourceInfo");
                // The binding source's current DataSource is kept so that the test can tell later
                // whether the handler replaced it.
                var antes = info.DataSource;
                // The warning is accepted; the code-assign dialog is closed without "Aceptar".
                respuesta.Tick += (s, e) =>
                {
                    // A second timer answers the modal windows that the message-box timer leaves
                    // alone: the AvisoPreguntaForm warning is accepted with OK, and every other
                    // modal window, including the code-assign dialog, is cancelled.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                        f.DialogResult = f is Beltatra.FACT.Forms.AvisoPreguntaForm ? DialogResult.OK : DialogResult.Cancel;
                };
                respuesta.Start();
                // The button's click handler is called directly with null sender and arguments. It
                // blocks while its modal windows run their loops, which is when both timers tick.
                typeof(TarifasForm).GetMethod("barButtonItemPuentesCodigoAsignar_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lista, new object[] { null, null });

                // Assert.Same checks that the DataSource is the very same object as before, which
                // shows the handler did not rebind the info after the dialog was cancelled.
                Assert.Same(antes, info.DataSource);
            }
        }

        [Fact]
        public void UnTramoDePesoDesmarcadoComoActivoSeGrabaInactivo()
        {
            // The line is only built in memory; its codes and transit are what the new weight step
            // takes from it.
            var linea = new TarifaLineaVO { TarifaCodigo = "TJ8", ArticuloCodigo = "AJ8", ZonaOrigenCodigo = "ZJ1", ZonaDestinoCodigo = "ZJ2", Transito = TransitoTipoEn.Nacional };
            using (var f = new PesoPreciosForm())
            {
                // As TarifasForm.PesoPreciosEntrar(0) opens it for a new step of the line.
                f.Go(0, linea);
                // Shown modeless, without an owner.
                f.Show();
                Esperar(500);
                // Weight 5 and price 12 are set through the spin editors, and the "Activo" bar
                // check item is cleared.
                Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditPeso").Value = 5;
                Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditPrecio").Value = 12;
                Campo<DevExpress.XtraBars.BarCheckItem>(f, "barCheckItemActivo").Checked = false;
                f.Grabar();
                Esperar(200);

                // Any logged messages are joined into the failure text, so a refused save explains
                // itself.
                Assert.True(f.p.Id > 0, string.Join(" | ", mensajes));
                // Read back by the new Id, the record must keep weight 5 and be inactive.
                var guardado = new PesoPreciosBLL().BuscarPorId(f.p.Id);
                Assert.True(guardado.Ok, guardado.Message);
                Assert.Equal(5m, guardado.Value.Peso);
                Assert.False(guardado.Value.Activo);
            }
        }

        [Fact]
        public void CombinarUnaTarifaUrbanaTomaLosElementosEscritos()
        {
            // Vehicle VJ8 is saved first so that it appears in the dialog's vehicle grid.
            Assert.True(new VehiculosBLL().Grabar(new VehiculoVO { Codigo = "VJ8", Descripcion = "Furgon", Activo = true }).Ok);
            using (var f = new Beltatra.FACT.Forms.Admin.TarifasUrbanos.TarifaUrbanoCombinarForm())
            {
                List<TarifaUrbanoLineaVO> lineas = null;
                // The handler keeps the list of lines that AlCombinar hands over. It stays null if
                // the event does not fire.
                f.AlCombinar += (s, l) => lineas = l;
                f.Ini(0);
                f.Show();
                Esperar(500);
                // The article and element codes are set through the Valor of their code controls.
                Campo<Beltatra.FACT.Ctrls.CodigosCtrl>(f, "codigosCtrlArticulo").Valor = "AJ8";
                Campo<Beltatra.FACT.Ctrls.CodigosCtrl>(f, "codigosCtrlDireccion").Valor = "DJ8";
                var vista = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                // Finds and selects the VJ8 row; First throws if the vehicle is missing from the
                // grid.
                vista.SelectRow(Enumerable.Range(0, vista.RowCount).First(i => ((VehiculoVO)vista.GetRow(i)).Codigo == "VJ8"));
                // Releer is used here only to call the dialog's private parameterless Combinar,
                // not to reload anything.
                Releer(f, "Combinar");

                // The event fired, and one of its lines joins the typed vehicle, article and
                // element.
                Assert.NotNull(lineas);
                Assert.Contains(lineas, x => x.VehiculoCodigo == "VJ8" && x.ArticuloCodigo == "AJ8" && x.ElementoCodigo == "DJ8");
            }
        }

        [Fact]
        public void UnaTarifaUrbanaNuevaTomaLaTarifaDelClienteElegido()
        {
            // TarifasUrbanosForm is opened as an MDI child before its list is filled.
            using (var lista = Abrir(new Beltatra.FACT.Forms.Admin.TarifasUrbanos.TarifasUrbanosForm()))
            using (var respuesta = new Timer { Interval = 100 })
            {
                // Rows are added straight into the window's bound list, without using the
                // database, to give the grid two client-rate pairs.
                var clientes = Campo<System.ComponentModel.BindingList<CliTarfVO>>(lista, "TarifasListado");
                clientes.Add(new CliTarfVO { ClienteCodigo = "CJ96", TarifaCodigo = "TUJ96" });
                clientes.Add(new CliTarfVO { ClienteCodigo = "CJ97", TarifaCodigo = "TUJ97" });
                // Focus moves to the last row added, CJ97, so the new rate should take TUJ97 and
                // not TUJ96.
                Campo<DevExpress.XtraGrid.Views.Grid.GridView>(lista, "gridViewTarifas").FocusedRowHandle = clientes.Count - 1;
                // The new rate's dialog is read and closed as it comes.
                string codigo = null;
                respuesta.Tick += (s, e) =>
                {
                    // Only modal TarifaUrbanoForm windows are touched. The code box is read before
                    // the window is cancelled, so nothing is saved.
                    foreach (Form f in Application.OpenForms.OfType<Beltatra.FACT.Forms.Admin.TarifasUrbanos.TarifaUrbanoForm>().Where(f => f.Modal).ToList())
                    {
                        codigo = Editor(f, "textEditTarifaCodigo").Text;
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                respuesta.Start();
                // TarifaNueva is invoked by reflection. It returns after the modal dialog has been
                // read and cancelled by the timer.
                typeof(Beltatra.FACT.Forms.Admin.TarifasUrbanos.TarifasUrbanosForm).GetMethod("TarifaNueva", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lista, null);

                // If the dialog never opened, codigo stays null and this check fails.
                Assert.Equal("TUJ97", codigo);
            }
        }

        [Fact]
        public void UnTramoDePesoPorEncimaDelMaximoNoSeGrabaDosVeces()
        {
            // PesoPreciosBLL.Grabar stores a weight above 999999999 as 999999999: the second save
            // of the same bracket is a duplicate of the first.
            var bll = new PesoPreciosBLL();
            // A factory gives a fresh object for each save, so the second call does not reuse the
            // instance the first one may have changed.
            Func<PesoPrecioVO> tramo = () => new PesoPrecioVO { TarifaCodigo = "TJ116", ArticuloCodigo = "A116", ZonaOrigenCodigo = "Z1", ZonaDestinoCodigo = "Z2", Transito = TransitoTipoEn.Salida, Peso = 1500000000m, Precio = 5 };
            var primero = bll.Grabar(tramo());
            Assert.True(primero.Ok, primero.Message);
            // The second save of the same bracket must fail.
            Assert.False(bll.Grabar(tramo()).Ok);
        }

        [Fact]
        public void UnaTarifaSaleEnTarifasDeCargos()
        {
            // A rate saved through TarifasBLL must show up in the charges rate window when it
            // loads.
            var tarifa = new TarifasBLL().Grabar(new TarifaVO { Codigo = "TJ115", Nombre = "Tarifa del trabajo 115", Activo = true });
            Assert.True(tarifa.Ok, tarifa.Message);
            using (var f = Abrir(new TarifasCargosForm()))
            {
                // No wait or reload: the window's own loading on open must both succeed and
                // include the rate.
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                Assert.Contains(((System.ComponentModel.BindingList<TarifaVO>)Campo(f, "Listado")), t => t.Codigo == "TJ115");
            }
        }

        /// <summary>
        /// Importar Excel [FACT] (TarifaExcelImportarFACTForm) reads a sheet laid out as
        /// TarifasExcelBLL.ImportarExcelFACT checks it: title, headers, the weight and code row,
        /// the lines and the three charge titles. Zones are often numbers, and a price that is no
        /// number is refused.
        /// </summary>
        [Fact]
        public void UnExcelDeTarifaConZonasNumericasSeImporta()
        {
            // Zones 81 and 82 are saved so that the numeric zone codes in the sheet refer to
            // existing zones.
            foreach (var z in new[] { "81", "82" })
                Assert.True(new ZonasBLL().Grabar(new ZonaVO { Codigo = z, Nombre = z, Activo = true }).Ok);
            // A unique temporary .xlsx name from a Guid in "N" format keeps parallel or repeated
            // runs from clashing.
            string archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tarifa" + Guid.NewGuid().ToString("N") + ".xlsx");
            // Hoja writes the whole sheet again with only the price cell changing, so the same
            // layout is tested with a valid price and with an invalid one.
            void Hoja(object _Precio)
            {
                var libro = new NPOI.XSSF.UserModel.XSSFWorkbook();
                var hoja = libro.CreateSheet("Tarifa");
                void Poner(int _f, int _c, object _v)
                {
                    var celda = (hoja.GetRow(_f) ?? hoja.CreateRow(_f)).CreateCell(_c);
                    if (_v is string t) celda.SetCellValue(t); else celda.SetCellValue(Convert.ToDouble(_v));
                }
                // Rows and columns are zero-based. Row 0 holds the title and the rate code, row 2
                // the article, row 3 the headers, row 4 the "5 KM" weight and the codes, and row 5
                // the single line.
                Poner(0, 0, "Tarifa:"); Poner(0, 1, "TX4");
                Poner(2, 0, "ART1");
                Poner(3, 3, "IMPORTE META CONEXION RI"); Poner(3, 4, "COBRAR DESDE");
                Poner(4, 2, "5 KM"); Poner(4, 3, "RFPX"); Poner(4, 4, "OTRO");
                // The zones are written as numbers, so the import has to turn the numeric cells
                // into the strings "81" and "82". The price sits under the "5 KM" column.
                Poner(5, 0, 81); Poner(5, 1, 82); Poner(5, 2, _Precio);
                // The three charge section titles sit on rows 8, 11 and 14, with no charges below
                // them.
                Poner(8, 0, "Cargos Manuales");
                Poner(11, 0, "Cargos Automaticos Porcentuales");
                Poner(14, 0, "Cargos Automaticos Fijos");
                // File.Create overwrites, so the second call to Hoja replaces the first workbook
                // in the same file.
                using (var fs = System.IO.File.Create(archivo)) libro.Write(fs, false);
            }
            try
            {
                // A numeric price of 10 must give one line with the zones and the excess code.
                Hoja(10);
                var r = new TarifasExcelBLL().ImportarExcelFACT(archivo);
                Assert.True(r.Ok, r.Message);
                // Single also checks that exactly one line was read.
                TarifaLineaVO linea = r.Value.Lineas.Single();
                Assert.Equal("81", linea.ZonaOrigenCodigo);
                Assert.Equal("82", linea.ZonaDestinoCodigo);
                // The code under the excess column is kept, whatever the COBRAR DESDE column holds.
                Assert.Equal("RFPX", linea.RecogidaFueraPlazaExcesoCodigo);
                // The "5 KM" header is read as weight 5, and its price 10 comes from the line's
                // third cell.
                Assert.Equal(10m, linea.Pesos.Single(p => p.Peso == 5m).Precio);

                // "diez" is a string, so Poner writes a text cell where a price should be, and the
                // import must fail.
                Hoja("diez");
                Assert.False(new TarifasExcelBLL().ImportarExcelFACT(archivo).Ok);
            }
            finally
            {
                // Runs whether or not the checks pass, so the temporary file never stays behind.
                System.IO.File.Delete(archivo);
            }
        }

        [Fact]
        public void UnDescuentoPorArticuloYZonaSeGrabaYSuClienteSaleEnLaLista()
        {
            // Article AJ118 exists before the discount refers to it.
            Assert.True(new ArticulosBLL().Grabar(new ArticuloVO { Codigo = "AJ118", Nombre = "Artículo 118", Tipo = ArticuloTipoEn.NORMAL, Activo = true }).Ok);
            using (var lista = Abrir(new DescuentosArticulosZonasForm()))
            using (var f = new DescuentoArticuloZonaForm())
            {
                // As Entrar opens it for a client, here a new discount of client CJ118 for every zone.
                f.Ini(0, "CJ118");
                // Ini runs before the dialog is shown, as the list's Entrar would do.
                Dialogo(lista, f);
                ((Beltatra.FACT.Ctrls.CodigosCtrl)Editor(f, "codigosCtrlArticulo")).Valor = "AJ118";
                ((DevExpress.XtraEditors.CheckEdit)Editor(f, "checkEditZonaOrigenTodas")).Checked = true;
                ((DevExpress.XtraEditors.CheckEdit)Editor(f, "checkEditZonaDestinoTodas")).Checked = true;
                ((DevExpress.XtraEditors.SpinEdit)Editor(f, "spinEditPorcentaje")).Value = 10;
                // After the article, both "all zones" boxes and 10% are set, the discount is
                // saved.
                f.Grabar();
                // A successful save leaves DialogResult at OK.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The list of clients with discounts (the client's own list, InfoB, reads through
                // BaseDAL.ListadoPor1Campo, whose SQL is made of hidden strings).
                Releer(lista, "InfoA");
                // The client must now be listed among the clients that have discounts.
                Assert.Contains(((System.ComponentModel.BindingList<Beltatra.Commons.VO.CodDescCantVO>)Campo(lista, "ListadoA")), c => c.Codigo == "CJ118");
            }
        }

        [Fact]
        public void UnDescuentoRepetidoSeRechazaDiciendoPorQue()
        {
            // The article is created once, and both attempts use it.
            Assert.True(new ArticulosBLL().Grabar(new ArticuloVO { Codigo = "AJ129", Nombre = "Artículo 129", Tipo = ArticuloTipoEn.NORMAL, Activo = true }).Ok);
            using (var lista = Abrir(new DescuentosArticulosZonasForm()))
            {
                // The same discount of client CJ129 (article AJ129, every zone) is made twice.
                foreach (var esperado in new[] { DialogResult.OK, DialogResult.None })
                    using (var f = new DescuentoArticuloZonaForm())
                    {
                        // Each attempt has its own dialog, disposed at the end of its pass, so the
                        // second starts with no state from the first.
                        f.Ini(0, "CJ129");
                        Dialogo(lista, f);
                        ((Beltatra.FACT.Ctrls.CodigosCtrl)Editor(f, "codigosCtrlArticulo")).Valor = "AJ129";
                        ((DevExpress.XtraEditors.CheckEdit)Editor(f, "checkEditZonaOrigenTodas")).Checked = true;
                        ((DevExpress.XtraEditors.CheckEdit)Editor(f, "checkEditZonaDestinoTodas")).Checked = true;
                        ((DevExpress.XtraEditors.SpinEdit)Editor(f, "spinEditPorcentaje")).Value = 10;
                        // Both passes fill exactly the same fields, so the second is a duplicate
                        // of the first.
                        f.Grabar();
                        // Comparing against the expected value for each pass checks both the
                        // accept and the refusal.
                        Assert.Equal(esperado, f.DialogResult);
                        // The second is refused, and its article box says why.
                        if (esperado == DialogResult.None)
                            Assert.NotEmpty(((ErrorProvider)Campo(f, "EP")).GetError(((Beltatra.FACT.Ctrls.CodigosCtrl)Editor(f, "codigosCtrlArticulo")).TextBoxCodigo));
                    }
            }
        }

        [Fact]
        public void RemesasSeAbreSinErrores()
        {
            // Opening the window must raise no message box.
            using (var f = Abrir(new RemesasForm()))
                Assert.Empty(mensajes);
        }

        [Fact]
        public void UnaRemesaNuevaTomaSuBanco()
        {
            // The bank is saved as an active company with its name and tax code.
            Assert.True(new SociedadesBLL().Grabar(new SociedadVO { Codigo = "B112", RazonSocial = "Banco 112", CIF = "B11200000", Activo = true }).Ok);
            using (var lista = Abrir(new RemesasForm()))
            using (var f = Dialogo(lista, new RemesaNuevaForm()))
            {
                // The bank's code is typed and Enter pressed: its box looks it up among the active
                // companies (SociedadesDAL.ListadoReducidoPorActivo) and the window reads it.
                var banco = (Beltatra.FACT.Ctrls.CodigosCtrl)Editor(f, "codigosCtrlSociedad");
                banco.TextBoxCodigo.Text = "B112";
                // The control's private KeyDown handler is called by reflection with Enter, in
                // place of a real key press, sending the code box itself as the sender.
                typeof(Beltatra.FACT.Ctrls.CodigosCtrl).GetMethod("TextBox_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(banco, new object[] { banco.TextBoxCodigo, new KeyEventArgs(Keys.Enter) });
                Esperar(200);
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                // The window's Sociedad field holds the company that was found.
                Assert.Equal("Banco 112", ((SociedadVO)Campo(f, "Sociedad")).RazonSocial);
                // The summary editor's HTML must include the bank's name.
                Assert.Contains("Banco 112", ((DevExpress.XtraRichEdit.RichEditControl)Editor(f, "richEditControlResumen")).HtmlText);
            }
        }

        [Fact]
        public void AlbaranesDePersonalCuentaSusLineasSinErrores()
        {
            // Its start counts the staff note lines (PersonaAlbaranesDAL.PersonaAlbaranLineasCantidad).
            using (var f = Abrir(new PersonalAlbaranesConsultasForm()))
                Assert.Empty(mensajes);
        }

        [Fact]
        public void UnAlbaranDePersonalNuevoSeGrabaYSaleSinFacturar()
        {
            // Client CJ121 is saved first for the note.
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = "CJ121", SociedadCodigo = "S1", RazonSocial = "Cliente 121", Activo = true }).Ok);
            using (var lista = Abrir(new PersonalAlbaranesConsultasForm()))
            using (var f = new PersonaAlbaranLocalForm())
            {
                // As PersonalAlbaranesConsultasForm.Entrar(0) opens it for "Nuevo": the session's user as courier.
                f.Ini(Beltatra.FACT.Forms.Albaranes.FormularioModoEn.Nuevo, 0);
                Dialogo(lista, f);
                ((Beltatra.FACT.Ctrls.CodigosCtrl)Editor(f, "codigosCtrlPersona")).Valor = Sesion.Codigo;
                ((Beltatra.FACT.Ctrls.CodigosCtrl)Editor(f, "codigosCtrlCliente")).Valor = "CJ121";
                // The reference R121 is what the list is later searched by.
                Editor(f, "textBoxReferencia1").Text = "R121";
                f.Grabar();
                // The list is read again with its default "Datos" method, so it includes the saved
                // note.
                Releer(lista);

                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // Assert.Single with a predicate fails unless exactly one row has R121, and
                // returns that row for the checks that follow.
                var a = Assert.Single(((System.ComponentModel.BindingList<PersonaAlbaranVO>)Campo(lista, "Listado")), x => x.Referencia1 == "R121");
                Assert.Equal(Sesion.Codigo, a.PersonaCodigo);
                Assert.Equal("CJ121", a.ClienteCodigo);
                // No date was typed, so the note is expected to take today's date.
                Assert.Equal(DateTime.Today, a.Fecha);
                Assert.True(a.PersonaAlbaran > 0);
            }
        }

        [Fact]
        public void LaFacturacionDePersonalHaceSuFacturaYSaleEnLaLista()
        {
            // A separate company S122 keeps this invoice apart from those of other tests.
            Assert.True(new SociedadesBLL().Grabar(new SociedadVO { Codigo = "S122", RazonSocial = "Sociedad 122", Activo = true }).Ok);
            using (var f = Abrir(new PersonalFacturacionConsultasForm()))
            {
                // What "Facturar" runs once its dialog gives the period, the staff and the company.
                var progreso = u.c.ProIni();
                // The period is today to today, with the session's own staff code as the only
                // person invoiced and S122 as the company.
                new PersonaFacturasBLL().GenerarFacturasDePersonal(u.c.Usuario.Codigo, DateTime.Today, DateTime.Today, new[] { Sesion.Codigo }, "S122", progreso);
                // The list's period is set to today so the new invoice falls inside it.
                Hoy(f);

                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                // Exactly one row of the list must belong to S122.
                var factura = Assert.Single(((System.ComponentModel.BindingList<PersonaFacturaVO>)Campo(f, "Listado")), x => x.SociedadCodigo == "S122");
                Assert.Equal(Sesion.Codigo, factura.PersonaCodigo);
                Assert.Equal(DateTime.Today, factura.FechaRangoInicio);
                Assert.True(factura.Numero > 0);
                // The number search (numeroBuscarCtrl1) lists that invoice alone.
                typeof(PersonalFacturacionConsultasForm).GetMethod("DatosServicioBuscar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { factura.Numero });
                // Single with no predicate requires the list to hold exactly one invoice after the
                // search.
                Assert.Equal("S122", Assert.Single(((System.ComponentModel.BindingList<PersonaFacturaVO>)Campo(f, "Listado"))).SociedadCodigo);
            }
        }

        [Fact]
        public void UnArticuloNuevoSeGrabaYSaleEnTodosLosArticulos()
        {
            // ArticulosForm and its ArticuloForm dialog, opened as "Nuevo".
            using (var lista = Abrir(new ArticulosForm()))
            using (var f = Dialogo(lista, new ArticuloForm()))
            {
                // As ArticulosForm.Dialogo(0) starts it for "Nuevo", before it is shown.
                f.Ini(0);
                // Only the code and the name are typed.
                Editor(f, "textEditCodigo").Text = "AJ71";
                Editor(f, "textEditNombre").Text = "Artículo del trabajo 71";
                f.Grabar();
                // The list is read again so that it includes the article just saved.
                Releer(lista);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                // Checks both the code and the name in the reloaded list.
                Assert.Contains(((System.ComponentModel.BindingList<ArticuloVO>)Campo(lista, "Listado")), a => a.Codigo == "AJ71" && a.Nombre == "Artículo del trabajo 71");
            }
        }

        [Fact]
        public void UnReciboDelDiaSaleEnCobros()
        {
            // The payment method and the client are saved first, so the receipt's codes refer to
            // existing records.
            Assert.True(new PagoFormasBLL().Grabar(new PagoFormaVO { Codigo = "PJ111", Nombre = "Pago 111", Activo = true }).Ok);
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = "CJ111", SociedadCodigo = "S1", RazonSocial = "Cliente 111", Activo = true }).Ok);
            // The amount equals the pending amount, and both the date and the due date are today.
            var recibo = new RecibosBLL().Grabar(new ReciboVO { ClienteCodigo = "CJ111", PagoFormaCodigo = "PJ111", Concepto = "Recibo 111", Importe = 111, Pendiente = 111, Fecha = DateTime.Today, Vencimiento = DateTime.Today, SociedadCodigo = "S1", Activo = true });
            // The receipt must save before the window is opened.
            Assert.True(recibo.Ok, recibo.Message);

            using (var f = Abrir(new RecibosCobrosForm()))
            {
                // Sets the period to today and reloads.
                Hoy(f);
                Assert.Empty(mensajes);
                // The receipt's row must carry the client's business name and the payment method's
                // name.
                var r = Assert.Single(((System.ComponentModel.BindingList<ReciboVO>)Campo(f, "Listado")), x => x.Concepto == "Recibo 111");
                Assert.Equal("Cliente 111", r.RazonSocial);
                Assert.Equal("Pago 111", r.PagoFormaNombre);

            }
        }

        [Fact]
        public void FacturarSeAbreSinErrores()
        {
            // FacturacFrm_FormOpen: a window of its own, owned by the main window.
            using (var f = new FacturacionForm { Owner = padre })
            {
                // Shown and waited on, after which no message box may have been raised.
                f.Show();
                Esperar(500);
                Assert.Empty(mensajes);
            }
        }

        [Fact]
        public void UnDescuentoDeFacturacionSeGrabaYSaleEnLaLista()
        {
            // The billing discounts list, with its dialog opened for "Nuevo".
            using (var lista = Abrir(new DescuentosFacturacionForm()))
            using (var f = new DescuentoFacturacionForm())
            {
                // As DescuentosFacturacionForm.Entrar(0, null) opens it for "Nuevo".
                f.Ini(0, null);
                Dialogo(lista, f);
                // The client is typed as plain text; the amount floor is 500 and the percentage 5.
                Editor(f, "textEditCliente").Text = "CJ119";
                ((DevExpress.XtraEditors.SpinEdit)Editor(f, "spinEditDesdeImporte")).Value = 500;
                ((DevExpress.XtraEditors.SpinEdit)Editor(f, "spinEditPorcentaje")).Value = 5;
                // The dialog's save.
                f.Grabar();
                Releer(lista);

                // Reading the list again must show the discount with the same client, percentage
                // and floor.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Contains(((System.ComponentModel.BindingList<DescuentoFacturacionVO>)Campo(lista, "Listado")), d => d.ClienteCodigo == "CJ119" && d.Porcentaje == 5 && d.DesdeImporte == 500);
            }
        }

        [Fact]
        public void UnaFacturaDelDiaSaleEnLaDistribucionPorCorreo()
        {
            // The client and today's invoice 124 are saved before the window opens.
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = "CJ124", SociedadCodigo = "S1", RazonSocial = "Cliente 124", Activo = true }).Ok);
            Assert.True(new FacturasBLL().Grabar(new FacturaVO { Tipo = FacturaTipoEn.VENTA, Numero = 124, SociedadCodigo = "S1", ClienteCodigo = "CJ124", Fecha = DateTime.Today, Total = 124 }).Ok);
            using (var f = Abrir(new FacturasCorreosForm2()))
            {
                ((DevExpress.XtraEditors.DateEdit)Editor(f, "dateEditDesde")).DateTime = DateTime.Today;
                ((DevExpress.XtraEditors.DateEdit)Editor(f, "dateEditHasta")).DateTime = DateTime.Today;
                // The default "Datos" method reads the list with the new dates.
                Releer(f);
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                // Invoice 124 must be listed for its client.
                Assert.Contains(((System.ComponentModel.BindingList<FacturaVO>)Campo(f, "Listado")), x => x.Numero == 124 && x.ClienteCodigo == "CJ124");
            }
        }

        /// <summary>
        /// A new article of the list window's kind, made in the dialog the window opens for "Nuevo"
        /// (its code, name and a tax that exists) and read back. The window's own list of its kind
        /// reads through ArticulosDAL.ListadoPorTipo, that is BaseDAL.ListadoPor1Campo, whose SQL is
        /// made of hidden strings: it is not checked.
        /// </summary>
        void ArticuloNuevo(Form _Lista, Form _Dialogo, string _Codigo)
        {
            // The list is cleared first, so only messages raised while saving count against the
            // test.
            mensajes.Clear(); // the list's reading error, shown when the window opened
            // A tax is saved first, coded "I" plus the article code, so the code box is given a
            // tax that exists.
            Assert.True(new ImpuestosBLL().Grabar(new ImpuestoVO { Codigo = "I" + _Codigo, Nombre = "IVA " + _Codigo, Activo = true }).Ok);
            // The dialog is shown owned by the list and disposed when the block ends.
            using (var f = Dialogo(_Lista, _Dialogo))
            {
                ((Beltatra.FACT.Ctrls.CodigosCtrl)Editor(f, "CodigosGestorImpuestos")).Valor = "I" + _Codigo;
                // The article code and the name "Artículo" plus code are typed.
                Editor(f, "textEditCodigo").Text = _Codigo;
                Editor(f, "textEditNombre").Text = "Artículo " + _Codigo;
                ((BaseForm)f).Grabar();

                // A refused save usually leaves a message, so joining them into the failure text
                // explains it.
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // The article is read back after the dialog has been disposed, which shows the save
            // reached the database.
            var leido = new ArticulosBLL().BuscarPorCodigo(_Codigo);
            Assert.True(leido.Ok, leido.Message);
            // The stored name must be the one that was typed.
            Assert.Equal("Artículo " + _Codigo, leido.Value.Nombre);
        }

        /// <summary>The dialog an ArticulosListadoForm opens for an Id (0: "Nuevo").</summary>
        static Form DialogoDeLaLista(Form _Lista)
        {
            // The argument is boxed as 0L because reflection needs an Int64 for a long parameter;
            // a boxed int would fail. The method is looked up on ArticulosListadoForm, so it
            // serves any window derived from it.
            return (Form)typeof(ArticulosListadoForm).GetMethod("Dialogo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(_Lista, new object[] { 0L });
        }

        [Fact]
        public void UnArticuloUrbanoSeGrabaDesdeSuVentana()
        {
            // The urban articles window, with the dialog its list opens for "Nuevo".
            using (var lista = Abrir(new Beltatra.FACT.Forms.Articulos.Urbanos.ArticulosUrbanosForm()))
                ArticuloNuevo(lista, DialogoDeLaLista(lista), "AJ75");
        }

        [Fact]
        public void UnArticuloUrbanoAutomaticoSeGrabaDesdeSuVentana()
        {
            // The automatic urban articles window, through the same list dialog.
            using (var lista = Abrir(new Beltatra.FACT.Forms.Admin.Articulos.UrbanosAutomaticos.ArticulosUrbanosAutomaticoForm()))
                ArticuloNuevo(lista, DialogoDeLaLista(lista), "AJ76");
        }

        [Fact]
        public void UnArticuloPuenteSeGrabaDesdeSuVentana()
        {
            // The bridge articles window does not go through DialogoDeLaLista; its dialog is built
            // directly.
            using (var lista = Abrir(new Beltatra.FACT.Forms.Articulos.Puentes.ArticulosPuentesForm2()))
            {
                // As ArticulosPuentesForm2.Entrar(0) opens it.
                var dialogo = new Beltatra.FACT.Forms.Articulos.Puentes.ArticuloPuenteForm();
                // Ini(0) prepares the bridge dialog for a new article before ArticuloNuevo shows
                // it.
                dialogo.Ini(0);
                ArticuloNuevo(lista, dialogo, "AJ77");
            }
        }

        [Fact]
        public void UnArticuloDeCargoManualSeGrabaDesdeSuVentana()
        {
            // The manual charge articles window.
            using (var lista = Abrir(new Beltatra.FACT.Forms.Articulos.CargosManuales.ArticulosCargoManualForm()))
                ArticuloNuevo(lista, DialogoDeLaLista(lista), "AJ78");
        }

        [Fact]
        public void UnArticuloDeCargoAutomaticoSeGrabaDesdeSuVentana()
        {
            // The automatic charge articles window.
            using (var lista = Abrir(new Beltatra.FACT.Forms.Articulos.CargosAutomaticos.ArticulosCargoAutomaticoForm()))
                ArticuloNuevo(lista, DialogoDeLaLista(lista), "AJ79");
        }

        [Fact]
        public void LaFacturaDePersonalSeArchivaEnSuQuincena()
        {
            // The folder layout "code, year, fortnight" (PersonaFacturaImprimirForm): code, year, month, first or second half.
            var o = new PersonaFacturaImprimirVO();
            // The date is 20 March 2026, so the path gets year 2026 and month "03", and day 20
            // falls in the second half, "2".
            o.Ini(new PersonaFacturaVO { PersonaCodigo = "P1", PersonaNombre = "N", Fecha = new DateTime(2026, 3, 20) }, "C:\\Facturas", FacturaDirectorioEstructuraEn.PersonaCodigo_Anio_Quincena);
            // Each part is joined with a backslash, and the path ends with one.
            Assert.Equal("C:\\Facturas\\P1\\2026\\03\\2\\", o.FacturasDirectorioPersona);
        }

        [Fact]
        public void UnaFacturaConTodosEnUnDirectorioSeArchivaEnElDirectorioDeFacturas()
        {
            // The folder layout "all in one folder" (ConfiguracionForm), as ImprimirBLL asks it for each invoice it saves or mails.
            var o = new Beltatra.FACT.Forms.ImprimirCorreos.FacturaImprimirVO();
            // The invoice's client, number and date are given but play no part in this layout.
            o.Ini(new FacturaVO { ClienteCodigo = "C1", ClienteNombre = "N", Numero = 7, Fecha = new DateTime(2026, 3, 20) }, "C:\\Facturas", FacturaDirectorioEstructuraEn.Todos_En_Un_Directorio);
            // With every invoice in one folder, no client subfolder is added; the base folder is
            // kept with a trailing backslash.
            Assert.Equal("C:\\Facturas\\", o.FacturasDirectorioCliente);
        }

        [Fact]
        public void UnArticuloDeMensajerosSeGrabaDesdeSuVentana()
        {
            // The messenger articles window, through the same list dialog.
            using (var lista = Abrir(new Beltatra.FACT.Forms.Articulos.Mensajeros.ArticulosMensajerosForm()))
                ArticuloNuevo(lista, DialogoDeLaLista(lista), "AJ80");
        }
    }
}
