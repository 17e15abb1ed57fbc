/*
 * Drives the Servicios windows and their business classes end to end. Each test starts the session
 * and makes its own rows, with codes made unique by Unico. It then opens a form with Show and
 * DoEvents so its load code runs, and edits the grid or named form members. Results are checked
 * through fresh BLL objects or through Sql, which opens its own connection from the session's
 * configuration and so reads what the forms have written. Question boxes block the calling thread,
 * so timer callbacks answer them by marshalling onto each modal form with BeginInvoke.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Trafico;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Beltatra.FACT.Tests.Sesion;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The Servicios jobs through their windows, built and shown as MDIRibbonParent's handlers do
    /// it, in the program's session (Sesion) against the SQL Server stand-in, with data each test
    /// makes; then the rules the area computes.
    /// </summary>
    public class ServiciosJobsTests
    {
        /// <summary>
        /// Expects exactly one GridControl directly in the form's Controls; Single throws when
        /// there is none or more than one, so a grid nested inside a panel is not found here.
        /// </summary>
        static GridView Vista(Form _f)
        {
            return (GridView)_f.Controls.OfType<GridControl>().Single().MainView;
        }

        /// <summary>Runs _Accion and answers Yes to the question box it shows (from another thread, through the box's own queue).</summary>
        static void ContestandoSi(Action _Accion)
        {
            // The timer first fires after 300 ms and then every 300 ms on a pool thread, until it
            // is disposed when _Accion returns. Setting DialogResult on a modal form ends its
            // ShowDialog, which lets _Accion continue. If no box appears, each tick finds nothing
            // and does nothing.
            using (new System.Threading.Timer(_ =>
            {
                // ToList takes a snapshot, so OpenForms is not enumerated while forms close;
                // BeginInvoke makes each assignment run on the thread that owns that form.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.Yes));
            }, null, 300, 300))
            {
                _Accion();
            }
        }

        /// <summary>Runs a statement on the session's database (the test's own data) and gives its first value.</summary>
        static object Sql(string _Sql, params object[] _Valores)
        {
            var cfg = Beltatra.Commons.Data.Conexiones.Config;
            // Builds a SQL login from the configured server, database, user and password, so the
            // queries see the same database as the forms.
            using (var cnn = new System.Data.SqlClient.SqlConnection("Data Source=" + cfg.ServidorBD + ";Initial Catalog=" + cfg.NombreBD + ";User ID=" + cfg.UsuarioBD + ";Password=" + cfg.ClaveBD))
            using (var cmd = new System.Data.SqlClient.SqlCommand(_Sql, cnn))
            {
                // Values bind by position: the first becomes @p1, the second @p2, and so on, with
                // the SQL type inferred from each .NET value.
                for (int i = 0; i < _Valores.Length; i++) cmd.Parameters.AddWithValue("@p" + (i + 1), _Valores[i]);
                cnn.Open();
                // ExecuteScalar gives the first column of the first row; callers that run INSERT
                // statements ignore it.
                return cmd.ExecuteScalar();
            }
        }

        static string Unico(string _Prefijo)
        {
            // Three hex digits from a fresh Guid allow 4096 suffixes; for example Unico("I") could
            // give "I3FA".
            return _Prefijo + Guid.NewGuid().ToString("N").Substring(0, 3).ToUpperInvariant();
        }

        [Fact]
        public void UnTipoDeIncidenciaSeAnadeCambiaYBorraDesdeSuVentana()
        {
            // Every test starts with Sesion.Iniciar so the forms and BLLs find a logged-in session
            // and its configuration.
            Sesion.Iniciar();
            string codigo = Unico("I");
            using (var f = new UrbanoIncidenciaTiposForm())
            {
                f.Show();
                // DoEvents lets the Load handler fill the grid before it is read.
                Application.DoEvents();
                GridView gv = Vista(f);

                f.Nuevo();
                // The test expects Nuevo to add the row at the end, so with 5 existing rows the
                // new one has handle 5.
                int fila = gv.RowCount - 1;
                gv.SetRowCellValue(fila, "Codigo", codigo);
                gv.SetRowCellValue(fila, "Nombre", "Rotura");
                f.Grabar();

                // A new BLL reads what was saved; Single also checks that the code was stored
                // exactly once.
                var guardado = new UrbanoIncidenciaTiposBLL().Listado().Value.Single(x => x.Codigo == codigo);
                Assert.Equal("Rotura", guardado.Nombre);

                // The row is found again by its code rather than by the earlier handle, so the
                // check does not depend on where the save leaves it.
                fila = Enumerable.Range(0, gv.RowCount).Single(i => (string)gv.GetRowCellValue(i, "Codigo") == codigo);
                gv.SetRowCellValue(fila, "Nombre", "Retraso");
                f.Grabar();
                Assert.Equal("Retraso", new UrbanoIncidenciaTiposBLL().Listado().Value.Single(x => x.Codigo == codigo).Nombre);

                gv.ClearSelection();
                // Borrar is expected to act on the focused row; clearing the selection first
                // leaves only that row to delete.
                gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).Single(i => (string)gv.GetRowCellValue(i, "Codigo") == codigo);
                ContestandoSi(f.Borrar);
                Assert.DoesNotContain(new UrbanoIncidenciaTiposBLL().Listado().Value, x => x.Codigo == codigo);
                // The row has to leave the grid as well as the database.
                Assert.DoesNotContain(Enumerable.Range(0, gv.RowCount), i => (string)gv.GetRowCellValue(i, "Codigo") == codigo);
            }
        }

        [Fact]
        public void LaVentanaDeAccesosDeDispositivosMuestraLosDeHoy()
        {
            Sesion.Iniciar();
            string hoy = Unico("H"), ayer = Unico("A");
            var bll = new WebApiAccesosBLL();
            Assert.True(bll.Grabar(new WebApiAccesoVO { Codigo = hoy, AccesoDispositivoAlias = hoy, AccesoInicio = DateTime.Now, Activo = true }).Ok);
            // One second before today's midnight is the last second of yesterday, which tests the
            // day boundary from the other side of the first access.
            Assert.True(bll.Grabar(new WebApiAccesoVO { Codigo = ayer, AccesoDispositivoAlias = ayer, AccesoInicio = DateTime.Today.AddSeconds(-1), Activo = true }).Ok);

            using (var f = new Forms.Trafico.Accesos.WebApiAccesosForm())
            {
                f.Show();
                Application.DoEvents();
                GridView gv = Vista(f);
                // Collects the code of every row the grid shows after loading.
                var codigos = Enumerable.Range(0, gv.RowCount).Select(i => (string)gv.GetRowCellValue(i, "Codigo")).ToList();
                Assert.Contains(hoy, codigos);
                Assert.DoesNotContain(ayer, codigos);
            }
        }

        [Fact]
        public void LaVentanaDeVehiculosListaLosActivosConSuCodigo()
        {
            Sesion.Iniciar();
            string activo = Unico("V"), baja = Unico("B");
            var bll = new VehiculosBLL();
            Assert.True(bll.Grabar(new VehiculoVO { Codigo = activo, Descripcion = "Furgon", Activo = true }).Ok);
            // One active and one inactive vehicle; only the first should be listed.
            Assert.True(bll.Grabar(new VehiculoVO { Codigo = baja, Descripcion = "Camion", Activo = false }).Ok);

            using (var f = new VehiculosForm())
            {
                f.Show();
                Application.DoEvents();
                // The list is read from the form's BindingSource1 as CodDescVO items whose
                // Descripcion is expected to be code, " | ", description, for example "V3FA |
                // Furgon".
                var lista = ((BindingSource)Campo(f, "BindingSource1")).Cast<CodDescVO>().Select(x => x.Descripcion).ToList();
                Assert.Contains(activo + " | Furgon", lista);
                // StartsWith on the inactive code rules out any entry for it, whatever text
                // follows.
                Assert.DoesNotContain(lista, x => x.StartsWith(baja));
            }
        }

        [Fact]
        public void UnAccesoEsDelDiaDeSuInicioHastaLaMedianoche()
        {
            Sesion.Iniciar();
            var dia = new DateTime(2024, 3, 5);
            string ultimo = Unico("U"), siguiente = Unico("S");
            var bll = new WebApiAccesosBLL();
            // 23:59 still lies inside the day, while the other access starts exactly at the next
            // midnight.
            Assert.True(bll.Grabar(new WebApiAccesoVO { Codigo = ultimo, AccesoDispositivoAlias = ultimo, AccesoInicio = dia.AddHours(23).AddMinutes(59), Activo = true }).Ok);
            Assert.True(bll.Grabar(new WebApiAccesoVO { Codigo = siguiente, AccesoDispositivoAlias = siguiente, AccesoInicio = dia.AddDays(1), Activo = true }).Ok);

            // The query is given 10:00 of that day; the test expects the whole day to be returned,
            // so the time part must not narrow the result.
            var delDia = bll.ListadoReducidoPorAccesoFecha(dia.AddHours(10));
            Assert.True(delDia.Ok, delDia.Message);
            Assert.Contains(delDia.Value, x => x.Codigo == ultimo);
            Assert.DoesNotContain(delDia.Value, x => x.Codigo == siguiente);
        }

        [Fact]
        public void LosMensajerosSeListanConSuNombre()
        {
            Sesion.Iniciar();
            string codigo = Unico("M");
            // Mensajero set to true marks the person for the couriers' list.
            Assert.True(new PersonalBLL().Grabar(new PersonaVO { Codigo = codigo, Nombre = "Zoilo Mensajero", Mensajero = true, Activo = true }).Ok);

            var lista = new PersonalBLL().ListadoMensajerosReducido(true);
            Assert.True(lista.Ok, lista.Message);
            // In the couriers' list, Descripcion carries the person's Nombre.
            Assert.Equal("Zoilo Mensajero", lista.Value.Single(x => x.Codigo == codigo).Descripcion);
        }
    
        [Fact]
        public void LosPuntosDeControlMuestranLosBultosDelDia()
        {
            Sesion.Iniciar();
            string hoy = Unico("C"), ayer = Unico("Y");
            new PuntoControlesBLL();
            // Bulto codes are the low six decimal digits of the current tick count, and the second
            // one adds 1. The unique strings go in ClienteCodigo so the window's rows can be
            // matched to this test.
            Sql("INSERT INTO Bulto (Codigo, ClienteCodigo, Fecha) VALUES (@p1, @p2, @p3)", DateTime.Now.Ticks % 1000000, hoy, DateTime.Today);
            Sql("INSERT INTO Bulto (Codigo, ClienteCodigo, Fecha) VALUES (@p1, @p2, @p3)", DateTime.Now.Ticks % 1000000 + 1, ayer, DateTime.Today.AddDays(-1));

            using (var f = new PuntosDeControlesForm())
            {
                f.Show();
                Application.DoEvents();
                // Reads the form's Listado, the BindingList of PuntoControlVO that the window
                // fills for the day.
                var clientes = ((System.ComponentModel.BindingList<PuntoControlVO>)Campo(f, "Listado")).Select(x => x.ClienteCodigo).ToList();
                Assert.Contains(hoy, clientes);
                Assert.DoesNotContain(ayer, clientes);
            }
        }
    
        [Fact]
        public void UnaReglaDeMensajeroSeAnadeCambiaYBorraDesdeSuVentana()
        {
            Sesion.Iniciar();
            string nombre = Unico("R");
            using (var f = new ReglasMensajeroForm())
            {
                f.Show();
                Application.DoEvents();
                GridView gv = Vista(f);
                // The highest priority is read before the rule is added; with a maximum of 7 the
                // new rule is expected to get 8.
                int maxima = new ReglasMensajeroBLL().PrioridadMaxima().Value;

                f.Nuevo();
                int fila = gv.RowCount - 1;
                gv.SetRowCellValue(fila, "Nombre", nombre);
                gv.SetRowCellValue(fila, "MensajeroAsignado", "M1");
                f.Grabar();

                var guardada = new ReglasMensajeroBLL().Listado().Value.Single(x => x.Nombre == nombre);
                Assert.Equal("M1", guardada.MensajeroAsignado);
                Assert.Equal(maxima + 1, guardada.Prioridad);
                // A rule added from the window is expected to be saved as active.
                Assert.True(guardada.Activo);

                fila = Enumerable.Range(0, gv.RowCount).Single(i => (string)gv.GetRowCellValue(i, "Nombre") == nombre);
                gv.SetRowCellValue(fila, "MensajeroAsignado", "M2");
                f.Grabar();
                Assert.Equal("M2", new ReglasMensajeroBLL().Listado().Value.Single(x => x.Nombre == nombre).MensajeroAsignado);

                gv.ClearSelection();
                gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).Single(i => (string)gv.GetRowCellValue(i, "Nombre") == nombre);
                ContestandoSi(f.Borrar);
                Assert.DoesNotContain(new ReglasMensajeroBLL().Listado().Value, x => x.Nombre == nombre);
            }
        }

        [Fact]
        public void LasTemperaturasSeImportanDesdeSuVentana()
        {
            Sesion.Iniciar();
            string mensajero = Unico("J");
            // Mono's file dialog opens in the desktop folder, and refuses to open if it is missing.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
            string archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), mensajero + ".csv");
            // A comma-separated file with a header and two readings, 4 and 5, named after the
            // courier code in the temp folder.
            System.IO.File.WriteAllLines(archivo, new[] { "Fecha,Valor", "2024-03-05 10:00,4", "2024-03-05 10:15,5" });
            string aviso = null;
            // The file dialog is given the file and accepted; the box that follows is read and closed.
            Action<Form> contestar = m =>
            {
                // Looks through the instance non-public fields of the modal form's type and of its
                // base type for a FileDialog; a form holding one is the open dialog.
                var dialogo = new[] { m.GetType(), m.GetType().BaseType }.SelectMany(t => t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    .Select(x => x.GetValue(m)).OfType<FileDialog>().FirstOrDefault();
                if (dialogo != null)
                {
                    ((Control)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).Text = archivo;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).PerformClick();
                    // Returning here keeps the file dialog from being treated as the message box.
                    return;
                }
                // Any other modal form is taken as the message box. Its text is read from
                // msgbox_text, and the null-conditional leaves aviso null when that field is
                // absent.
                aviso = (string)m.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(m);
                m.DialogResult = DialogResult.OK;
            };
            using (var f = new Forms.Trafico.Temperaturas.ImportarTemperaturasForm())
            using (new System.Threading.Timer(_ =>
            {
                // Same polling as ContestandoSi, but each modal form is passed to contestar on its
                // own thread.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    m.BeginInvoke(contestar, m);
            }, null, 300, 300))
            {
                f.Show();
                Application.DoEvents();
                ((Beltatra.FACT.Ctrls.CodigosCtrl)Campo(f, "codigosCtrlMensajeros")).Valor = mensajero;
                ((DevExpress.XtraEditors.SimpleButton)Campo(f, "simpleButtonAbrirArchivo")).PerformClick();
            }
            // Two data lines give two updated shipments in the closing message.
            Assert.Equal("Actualizados 2 envios", aviso);
            // The two readings add up to 4 + 5 = 9.
            Assert.Equal(9m, Convert.ToDecimal(Sql("SELECT SUM(Temperatura) FROM np_Temperaturas WHERE CodigoMensajero = @p1", mensajero)));
        }

        [Fact]
        public void ElFormatoDeSeisColumnasSeLeeDesdeSuCabecera()
        {
            Sesion.Iniciar();
            string mensajero = Unico("S");
            // Caret-separated with six columns on every line. The first line describes the device,
            // the second names the columns including EVENT_TIME and VALUE, and the third is the
            // only reading.
            var lineas = new System.Collections.Generic.List<string> { "Equipo^7^x^x^x^x", "ID^EVENT_TIME^VALUE^A^B^C", "1^2024-03-05 10:00^6^a^b^c" };

            Assert.True(new TemperaturasBLL().ProcesarLecturas(lineas, mensajero, new ProgresoVO()).Ok);
            // Only the value 6 is stored; neither heading line counts as a reading.
            Assert.Equal(6m, Convert.ToDecimal(Sql("SELECT SUM(Temperatura) FROM np_Temperaturas WHERE CodigoMensajero = @p1", mensajero)));
        }

        [Fact]
        public void UnArchivoConLineasDeOtroNumeroDeColumnasNoGuardaNada()
        {
            Sesion.Iniciar();
            string mensajero = Unico("N");
            // The first line has two columns and the second has three; that mismatch must make the
            // whole batch fail.
            var lineas = new System.Collections.Generic.List<string> { "2024-03-05 10:00^4", "2024-03-05 10:15^5^1" };

            Assert.False(new TemperaturasBLL().ProcesarLecturas(lineas, mensajero, new ProgresoVO()).Ok);
            // A count of 0 shows that the valid first line was not saved on its own either.
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM np_Temperaturas WHERE CodigoMensajero = @p1", mensajero)));
        }

        [Fact]
        public void AlBorrarDireccionesDeUnServicioFijoNuevoNoSeGrabaOtroServicio()
        {
            Sesion.Iniciar();
            long antes = Convert.ToInt64(Sql("SELECT COUNT(*) FROM UrbanoServicioFijos"));
            // The form's whole lifetime runs inside ContestandoSi because deleting addresses asks
            // for confirmation.
            ContestandoSi(() =>
            {
                using (var f = new UrbanoServicioFijoForm())
                {
                    // Id 0, as the list's Nuevo opens it: the new service is saved at once.
                    f.Ini(0);
                    f.Show();
                    Application.DoEvents();
                    // Deleting addresses reloads the service when the deletion ends.
                    typeof(UrbanoServicioFijoForm).GetMethod("barButtonItemBorrar_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                }
            });
            // Exactly one new row is expected, the one saved when the form opened with Id 0. A
            // second insert while reloading after the deletion would give antes + 2.
            Assert.Equal(antes + 1, Convert.ToInt64(Sql("SELECT COUNT(*) FROM UrbanoServicioFijos")));
        }

        [Fact]
        public void LaDireccionDeUnServicioFijoTomaLosKilometrosDeSuPoblacion()
        {
            Sesion.Iniciar();
            string poblacion = Unico("KM");
            var distancias = new PoblacionKmDistanciasBLL();
            // The distance row is keyed by "28", which the postal code entered below begins with,
            // and by the unique town name; its 37 km must replace the 12 the address starts with.
            Assert.True(distancias.Grabar(new PoblacionKmDistanciaVO("28", poblacion, 37, 0, 0)).Ok);
            using (var f = new UrbanoServicioFijoDireccionForm())
            {
                // As UrbanoServicioFijoForm.Entrar opens it; leaving the town takes the distance the lookup gives.
                f.Ini(new UrbanoServicioFijoDireccionVO { Km = 12 });
                f.Show();
                Application.DoEvents();
                Campo<Control>(f, "TextBoxCodigoPostal").Text = "28001";
                Campo<Control>(f, "TextBoxPoblacion").Text = poblacion;
                // Kilometros is called directly, in place of the field being left.
                typeof(UrbanoServicioFijoDireccionForm).GetMethod("Kilometros", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                Assert.Equal(37m, Campo<DevExpress.XtraEditors.SpinEdit>(f, "spinEditKilometros").Value);
            }
        }

        [Fact]
        public void LaDireccionDeUnServicioFijoMuestraQuienYCuandoLaCreo()
        {
            Sesion.Iniciar();
            var creado = new DateTime(2024, 3, 5, 14, 30, 0);
            using (var f = new UrbanoServicioFijoDireccionForm())
            {
                // A new address takes the user's code as its creator.
                f.Ini(new UrbanoServicioFijoDireccionVO { Creado = creado });
                f.Show();
                Application.DoEvents();
                // Codigo is the session user's code; the short date and time come from the current
                // culture, so the expected caption is built with the same calls.
                Assert.Equal($"{Codigo} {creado.ToShortDateString()} {creado.ToShortTimeString()}", Campo<DevExpress.XtraBars.BarStaticItem>(f, "barStaticItemCreado").Caption);
            }
        }
    }
}
