/*
 * Exercises the master-data windows against the session's database. Most tests follow one path:
 * start the session with Sesion.Iniciar, save a record (through a business class's Grabar, an edit
 * form's editors, a list window's own grid, or an edit form's property grid), then open the list
 * window and look for the record among its grid rows. Abrir and Cerrar share the static timer
 * Vigia, which closes any modal form it finds and records its text, so each Abrir must be followed
 * by Cerrar to stop the timer and close the throwaway MDI parent. Codes come from Nuevo or Random
 * so that repeated runs on one database don't collide. Other tests cover button rights, the SQL
 * query window, a spreadsheet import, advances and two controls that are reused for a second
 * client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Xunit;
using static Beltatra.FACT.Tests.Sesion;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Master-data jobs (page Nominas, the master lists of Facturación y tarifas, countries): each
    /// window built and shown as MDIRibbonParent's handler does it, inside an MDI window, on the
    /// session's database of the SQL Server stand-in.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class MaestrosJobsTests
    {
        /// <summary>
        /// Shows _Ventana as an MDI child; the message boxes it opens on the way are closed and
        /// kept in _Avisos.
        /// </summary>
        static Form Abrir(Form _Ventana, List<string> _Avisos, FormWindowState _Estado = FormWindowState.Normal)
        {
            // Each window gets a parent of its own, which Cerrar later finds again through the
            // child's MdiParent.
            var padre = new Form { IsMdiContainer = true, Width = 1200, Height = 800 };
            padre.Show();
            // Keeps closing the message boxes until the window is closed (Cerrar).
            Vigia?.Stop();
            Vigia = new Timer { Interval = 300 };
            Vigia.Tick += (a, b) =>
            {
                // Only modal forms are taken, which leaves the MDI parent and its child alone.
                // ToList takes a snapshot first, because closing a form changes
                // Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box keeps its text in a field of its own.
                    _Avisos.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f));
                    // Because a message box blocks its caller until it closes, this Close also
                    // lets a blocked Grabar or load handler go on.
                    f.Close();
                }
            };
            Vigia.Start();
            // MdiParent and WindowState are set before Show, so the window opens as a child in the
            // requested state.
            _Ventana.MdiParent = padre;
            _Ventana.WindowState = _Estado;
            _Ventana.Show();
            // This wait happens before returning, so that message boxes raised while the window
            // loads are already in _Avisos when the caller checks it.
            Esperar(500);
            return _Ventana;
        }

        /// <summary>
        /// This is static and shared by every test in the class. Tests in an xUnit collection run
        /// one at a time, so there is only ever one window to watch.
        /// </summary>
        static Timer Vigia;

        /// <summary>
        /// Undoes Abrir. The timer is stopped first so that it can't close or record anything while
        /// the window is being torn down.
        /// </summary>
        static void Cerrar(Form _Ventana)
        {
            Vigia?.Stop();
            // The parent is read before the child is closed, while the child is still attached to
            // it. It is null for a form that was never made an MDI child, and padre?. covers that
            // case.
            var padre = _Ventana.MdiParent;
            _Ventana.Close();
            padre?.Close();
        }

        /// <summary>
        /// Walks the control tree depth-first and yields each control before its descendants.
        /// </summary>
        static IEnumerable<Control> Controles(Control _c)
        {
            foreach (Control x in _c.Controls) { yield return x; foreach (var y in Controles(x)) yield return y; }
        }

        /// <summary>
        /// Campo looks the view up by the name of its field, and the cast throws if that field
        /// holds anything other than a GridView.
        /// </summary>
        static DevExpress.XtraGrid.Views.Grid.GridView Vista(Form _Ventana, string _Nombre)
        {
            // The form's own field: some designers name their views with hidden strings.
            return (DevExpress.XtraGrid.Views.Grid.GridView)Campo(_Ventana, _Nombre);
        }


        /// <summary>
        /// The record _Grabado (saved as the window's edit form saves it) stands among the rows of
        /// the window's grid _Vista once the window opens, and the window gave no message.
        /// </summary>
        static void SeVeEnLaVentana<T>(ResultVO _Grabado, string _Tipo, string _Vista, Func<T, bool> _Es, FormWindowState _Estado = FormWindowState.Normal)
        {
            // The save result is checked first, so a failed save is reported as such instead of as
            // a missing row.
            Assert.True(_Grabado.Ok, _Grabado.Message);
            var avisos = new List<string>();
            // The type is looked up by name in the assembly that holds the forms, with
            // throwOnError set, so a mistyped name fails here. Activator needs a parameterless
            // constructor.
            var ventana = Abrir((Form)Activator.CreateInstance(typeof(Beltatra.FACT.Forms.MDIRibbonParent).Assembly.GetType(_Tipo, true)), avisos, _Estado);
            try
            {
                Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
                var vista = Vista(ventana, _Vista);
                // The rows are read by visible index, from 0 to RowCount-1. OfType<T> drops rows
                // of any other type and null rows before the predicate runs.
                Assert.Contains(Enumerable.Range(0, vista.RowCount).Select(i => vista.GetRow(i)).OfType<T>(), new Predicate<T>(_Es));
            }
            finally
            {
                Cerrar(ventana);
            }
        }

        /// <summary>
        /// A record added in the window's own grid (Nuevo, the new row filled in, Grabar), as the
        /// windows that edit in their grid do it; no message on the way.
        /// </summary>
        static void AltaEnLaRejilla(string _Tipo, FormWindowState _Estado, params (string Campo, object Valor)[] _Valores)
        {
            var avisos = new List<string>();
            // The cast to DvxBaseForm gives access to Nuevo and Grabar, and it throws for a window
            // that isn't one.
            var ventana = (Beltatra.Commons.Dvx.DvxBaseForm)Abrir((Form)Activator.CreateInstance(typeof(Beltatra.FACT.Forms.MDIRibbonParent).Assembly.GetType(_Tipo, true)), avisos, _Estado);
            try
            {
                // Nuevo adds the new row. The lines after it assume that this row is the focused
                // one.
                ventana.Nuevo();
                var vista = Vista(ventana, "gridView1");
                // The user picks the new row (the only one selected) and types its values.
                vista.ClearSelection();
                vista.SelectRow(vista.FocusedRowHandle);
                // Values are set by the field name of the grid column, such as "Codigo", not by
                // the caption of the column.
                foreach (var v in _Valores) vista.SetRowCellValue(vista.FocusedRowHandle, v.Campo, v.Valor);
                // Grabar runs after the values are in the row, and the wait after it lets Vigia
                // catch a message box that follows the save.
                ventana.Grabar();
                Esperar(300);
                Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
            }
            finally
            {
                Cerrar(ventana);
            }
        }

        /// <summary>
        /// A record filled in and saved in its edit form (shown as its list window shows it, the
        /// values typed into its editors), with no message on the way.
        /// </summary>
        static void AltaEnSuFicha(Beltatra.Commons.Dvx.DvxBaseForm _Ficha, params (string Editor, object Valor)[] _Valores)
        {
            var avisos = new List<string>();
            Abrir(_Ficha, avisos);
            try
            {
                // Each editor is found by its field name. The value has to suit the editor, which
                // is why Paises passes a decimal to its spin editor.
                foreach (var v in _Valores) ((DevExpress.XtraEditors.BaseEdit)Campo(_Ficha, v.Editor)).EditValue = v.Valor;
                _Ficha.Grabar();
                Esperar(300);
                Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
            }
            finally
            {
                Cerrar(_Ficha);
            }
        }

        /// <summary>
        /// A record typed into the property grid of its edit form and saved there, with no
        /// message on the way.
        /// </summary>
        static void AltaEnSuRejillaDePropiedades<T>(Beltatra.Commons.Dvx.DvxBaseForm _Ficha, Action<T> _Rellenar)
        {
            var avisos = new List<string>();
            Abrir(_Ficha, avisos);
            try
            {
                // The object in the property grid is filled in place, so the later Grabar saves
                // the values set here. The cast throws if the grid shows a type other than T.
                _Rellenar((T)((PropertyGrid)Campo(_Ficha, "propertyGridDatos")).SelectedObject);
                _Ficha.Grabar();
                Esperar(300);
                Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
            }
            finally
            {
                Cerrar(_Ficha);
            }
        }

        /// <summary>
        /// Builds a five-character code: the prefix plus the first 5 - prefix length characters of
        /// a new GUID in hex, upper-cased. For example "D" gives "D" plus four hex digits, and ""
        /// gives five. A prefix longer than five characters makes the Substring length negative,
        /// and the call throws.
        /// </summary>
        static string Nuevo(string _Prefijo) { return _Prefijo + Guid.NewGuid().ToString("N").Substring(0, 5 - _Prefijo.Length).ToUpper(); }

        [Fact]
        public void LaVentanaDeClientesMuestraEnSuRejillaUnClienteGrabado()
        {
            Sesion.Iniciar();
            // This code is seven characters long ("C" plus six hex digits) and lowercase, unlike
            // the codes from Nuevo.
            string codigo = "C" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The client is saved directly through the business class, so the test exercises only
            // the window's listing.
            var grabado = new ClientesBLL().Grabar(new ClienteVO { Codigo = codigo, SociedadCodigo = "S1", RazonSocial = "Cliente " + codigo, Activo = true });
            Assert.True(grabado.Ok, grabado.Message);

            var avisos = new List<string>();
            var ventana = Abrir(new Beltatra.FACT.Forms.Admin.Clientes.ClientesForm(), avisos);
            try
            {
                Assert.Empty(avisos);
                var vista = Vista(ventana, "gridView1");
                // The list of matching rows is built before the asserts, while the window is still
                // open.
                var filas = Enumerable.Range(0, vista.RowCount).Select(i => vista.GetRow(i)).OfType<ClienteVO>().ToList();
                Assert.Contains(filas, c => c.Codigo == codigo && c.RazonSocial == "Cliente " + codigo);
            }
            finally
            {
                Cerrar(ventana);
            }
        }

        /// <summary>
        /// A user who may read the clients window but not create clients finds the new-client
        /// button of the client lists disabled.
        /// </summary>
        [Fact]
        public void LasListasDeClientesNoDejanCrearAQuienSoloLee()
        {
            // The current privileges and administrator flag are kept so the finally block can
            // restore them for later tests.
            var usuario = Sesion.Iniciar(); var privilegios = u.c.PersonaPrivilegios; bool administrador = usuario.Administrador;
            // The administrator flag is turned off so that the privilege list below is what
            // decides what the user may do.
            usuario.Administrador = false;
            // A single privilege, for the Clientes window, with only the first of its three flags
            // set.
            u.c.PersonaPrivilegios = new System.ComponentModel.BindingList<PersonaPrivilegioVO> { new PersonaPrivilegioVO(usuario.Id, (int)Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Clientes, "", true, false, false) };
            try
            {
                // Both short client lists are checked with the same privileges.
                foreach (Form lista in new Form[] { new Beltatra.FACT.Forms.Admin.Clientes.ClientesListadoMiniForm(), new Beltatra.FACT.Forms.Admin.Clientes.ClientesListadoMini2Form() })
                {
                    Abrir(lista, new List<string>());
                    // Enabled is read before Cerrar, because a closed form is disposed. The assert
                    // comes after Cerrar, so a failure doesn't leave the window open.
                    bool activo = ((Control)Campo(lista, "simpleButtonClienteNuevo")).Enabled;
                    Cerrar(lista);
                    Assert.False(activo, lista.GetType().Name);
                }
            }
            finally
            {
                usuario.Administrador = administrador; u.c.PersonaPrivilegios = privilegios;
            }
        }

        [Fact]
        public void DireccionesHabituales()
        {
            // Nuevo("D") gives the code of the new usual address.
            Sesion.Iniciar(); string c = Nuevo("D");
            var ficha = new Beltatra.FACT.Forms.Albaranes.ClienteDireccionHabitualForm();
            // Opens the edit form for client C1 with id 0 and the origin that the new-addresses
            // window uses.
            ficha.Ini("C1", 0, Beltatra.FACT.Forms.Albaranes.DirHabOrigenEn.NuevoClienteDireccionesHabitualesForm);
            var avisos = new List<string>();
            // Abrir is called without try/finally here, so if a step throws, the form and Vigia
            // stay open until the next Abrir.
            Abrir(ficha, avisos);
            ((Control)Campo(ficha, "TextBoxDirHabCodigo")).Text = c;
            ((Control)Campo(Campo(ficha, "direccionCtrl1"), "TextBoxNombre")).Text = "Dir " + c;
            ((Control)Campo(Campo(ficha, "direccionCtrl1"), "TextBoxCodigoPostal")).Text = "28001";
            // The name and postcode go into the controls inside the form's address user control,
            // which is why Campo is applied twice above. Any message box shown during Grabar
            // blocks it until Vigia closes it, so avisos is complete when Cerrar follows at once.
            ficha.Grabar();
            Cerrar(ficha);
            Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
            // The record was already saved through the edit form, so an Ok result is passed in and
            // only the list window is checked.
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.Admin.Clientes.DireccionesHabitualesForm", "gridView1",
                (DireccionVO d) => d.ClienteCodigo == "C1" && d.Codigo == c && d.Nombre == "Dir " + c && d.CodigoPostal == "28001");
        }

        [Fact]
        public void Departamentos()
        {
            Sesion.Iniciar(); string c = Nuevo("P");
            var ficha = new Beltatra.FACT.Forms.Admin.Clientes.DptoForm();
            // Go with 0 and "C1" sets up a department for client C1.
            ficha.Go(0, "C1");
            // The checkbox is set so that GenerarServiciosAlImportar must show up as true in the
            // list.
            AltaEnSuFicha(ficha, ("TextBoxCodigo", c), ("TextBoxNombre", "Dpto " + c), ("checkEditGenerarServiciosAlImportar", true));
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.Admin.Clientes.DptosForm", "gridView1", (DepartamentoVO d) => d.Codigo == c && d.GenerarServiciosAlImportar);
        }

        [Fact]
        public void Actividades()
        {
            Sesion.Iniciar(); string c = Nuevo("A");
            // The activities window is opened maximized, and the result is checked through
            // ActividadesBLL rather than through the window.
            AltaEnLaRejilla("Beltatra.FACT.Forms.Admin.Actividad.ActividadesForm", FormWindowState.Maximized, ("Codigo", c), ("Nombre", "Act " + c));
            Assert.Contains(new ActividadesBLL().Listado().Value, a => a.Codigo == c && a.Nombre == "Act " + c);
        }

        [Fact]
        public void Estatus()
        {
            // The status code is numeric, so it comes from Random (100 to 29,999) instead of
            // Nuevo.
            Sesion.Iniciar(); int c = new Random().Next(100, 30000);
            AltaEnLaRejilla("Beltatra.FACT.Forms.Admin.Clientes.EstatusForm", FormWindowState.Normal, ("ClienteEstatusCodigo", c), ("ClienteEstatusNombre", "E" + c));
            Assert.Contains(new ClienteEstatusesBLL().Listado().Value, a => a.ClienteEstatusCodigo == c && a.ClienteEstatusNombre == "E" + c);
        }

        [Fact]
        public void Personal()
        {
            // With an empty prefix, Nuevo gives five hex characters.
            Sesion.Iniciar(); string c = Nuevo("");
            var ficha = new Beltatra.FACT.Forms.Admin.Personal.PersonaForm();
            ficha.Ini(0);
            AltaEnSuFicha(ficha, ("textEditCodigo", c), ("textEditNombre", "Persona " + c), ("textEditApellido", "Apellido " + c));
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.Admin.Personal.PersonalForm", "gridView1",
                (PersonaVO d) => d.Codigo == c && d.Nombre == "Persona " + c && d.Apellido == "Apellido " + c);
        }

        [Fact]
        public void Registros()
        {
            Sesion.Iniciar(); string c = Nuevo("R");
            // The result of RegistrosBLL.Grabar is passed straight in, so SeVeEnLaVentana asserts
            // that it is Ok.
            SeVeEnLaVentana(new RegistrosBLL().Grabar(new RegistroVO { UsuarioCodigo = "1", Descripcion = c, Activo = true }),
                "Beltatra.FACT.Forms.Admin.RegistrosForm", "gridView1", (RegistroVO d) => d.Descripcion == c);
        }

        [Fact]
        public void ImpresionRegistros()
        {
            // The delivery-note number is random, from 1,000 to 999,999, and the list window is
            // opened maximized.
            Sesion.Iniciar(); long c = new Random().Next(1000, 1000000);
            SeVeEnLaVentana(new ImpresionRegistrosBLL().Grabar(new AlbaranVO { Albaran = c, ClienteCodigo = "C1", Fecha = DateTime.Today }, "yo"),
                "Beltatra.FACT.Forms.Admin.ImpresionRegistrosForm", "gridView1", (ImpresionRegistroVO d) => d.Albaran == c, FormWindowState.Maximized);
        }

        [Fact]
        public void Paises()
        {
            Sesion.Iniciar(); int c = new Random().Next(1000, 30000);
            var ficha = new Beltatra.FACT.Forms.Rutas.PaisForm();
            ficha.Ini(0);
            // The spin editor takes a decimal, so the int code is cast.
            AltaEnSuFicha(ficha, ("spinEditCodigo", (decimal)c), ("textEditNombre", "Pais " + c));
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.PaisesForm", "gridView1", (PaisVO d) => d.Codigo == c && d.Nombre == "Pais " + c);
        }

        [Fact]
        public void PagoFormas()
        {
            Sesion.Iniciar(); string c = Nuevo("F");
            var ficha = new Beltatra.FACT.Forms.Admin.PagoFormaForm();
            ficha.Ini(0);
            AltaEnSuFicha(ficha, ("TextBoxCodigo", c), ("TextBoxNombre", "FP " + c), ("CheckBoxRemesaBancaria", true));
            // CheckBoxRemesaBancaria is set to true, and the list row is expected to show it as
            // Recibo.
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.Admin.PagoForma.PagoFormasForm", "gridView1", (PagoFormaVO d) => d.Codigo == c && d.Nombre == "FP " + c && d.Recibo);
        }

        [Fact]
        public void Sociedades()
        {
            Sesion.Iniciar(); string c = Nuevo("S");
            var ficha = new Beltatra.FACT.Forms.Admin.Sociedad.SociedadForm();
            ficha.Ini(0);
            // Company code, name and CIF are typed into the property grid; the CIF is "B" plus the
            // code.
            AltaEnSuRejillaDePropiedades<SociedadVO>(ficha, d => { d.Codigo = c; d.RazonSocial = "Soc " + c; d.CIF = "B" + c; });
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.Admin.Sociedad.SociedadesForm", "gridView1",
                (SociedadVO d) => d.Codigo == c && d.RazonSocial == "Soc " + c && d.CIF == "B" + c);
        }

        [Fact]
        public void Proveedores()
        {
            Sesion.Iniciar(); string c = Nuevo("V");
            AltaEnLaRejilla("Beltatra.FACT.Forms.Admin.Proveedores.ProveedoresForm", FormWindowState.Normal, ("Codigo", c), ("RazonSocial", "Prov " + c));
            Assert.Contains(new ProveedoresBLL().Listado().Value, a => a.Codigo == c && a.RazonSocial == "Prov " + c);
        }

        [Fact]
        public void ArticuloFamilias()
        {
            Sesion.Iniciar(); string c = Nuevo("Q");
            AltaEnLaRejilla("Beltatra.FACT.Forms.ArticuloFamiliasForm", FormWindowState.Normal, ("Codigo", c), ("Nombre", "Fam " + c));
            Assert.Contains(new ArticuloFamiliaBLL().Listado().Value, a => a.Codigo == c && a.Nombre == "Fam " + c);
        }

        [Fact]
        public void Impuestos()
        {
            Sesion.Iniciar(); string c = Nuevo("I");
            var ficha = new Beltatra.FACT.Forms.Admin.ImpuestoForm();
            ficha.Ini(0);
            AltaEnSuFicha(ficha, ("textEditCodigo", c), ("textEditNombre", "Imp " + c), ("spinEditValor", 21m));
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.Admin.Impuestos.ImpuestosForm", "gridView1",
                (ImpuestoVO d) => d.Codigo == c && d.Nombre == "Imp " + c && d.Valor == 21);
        }

        [Fact]
        public void ImpuestoZonas()
        {
            Sesion.Iniciar(); string c = Nuevo("Z");
            SeVeEnLaVentana(new ImpuestoZonaBLL().Grabar(new ImpuestoZonaVO { Descripcion = c, Impuesto = "I1", Prioridad = 1, Activo = true }),
                "Beltatra.FACT.Forms.Admin.Impuestos.ImpuestoZonasForm", "gridView1", (ImpuestoZonaVO d) => d.Descripcion == c);
        }

        [Fact]
        public void Grupos()
        {
            Sesion.Iniciar(); string c = Nuevo("G");
            var ficha = new Beltatra.FACT.Forms.Admin.Grupos.GrupoForm();
            // The group form is initialized with null.
            ficha.Ini(null);
            AltaEnSuRejillaDePropiedades<GrupoVO>(ficha, d => { d.Codigo = c; d.Nombre = "Grupo " + c; });
            // The groups window lists its rows in gridViewA, not gridView1.
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.Admin.Grupos.GruposForm", "gridViewA", (GrupoVO d) => d.Codigo == c && d.Nombre == "Grupo " + c);
        }

        [Fact]
        public void ConsultasSQL()
        {
            Sesion.Iniciar(); string c = Nuevo("C");
            // Nuevo gives only hex digits, so the code can be placed inside the quoted SQL literal
            // below.
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = c, SociedadCodigo = "S1", RazonSocial = "Cliente " + c, Activo = true }).Ok);
            var avisos = new List<string>();
            var ventana = Abrir(new Beltatra.FACT.Forms.Admin.SQL.SQLConsultasForm(), avisos);
            try
            {
                ((Control)Campo(ventana, "memoEditSQL")).Text = "SELECT Codigo, RazonSocial FROM Clientes WHERE Codigo = '" + c + "'";
                // Generar is called like an event handler, with a null sender and EventArgs.Empty,
                // and returns the query result as a ResultVO<DataTable>.
                var r = (ResultVO<System.Data.DataTable>)ventana.GetType().GetMethod("Generar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(ventana, new object[] { null, EventArgs.Empty });
                Assert.True(r.Ok, r.Message);
                // Single throws unless the query returns exactly one row.
                Assert.Equal("Cliente " + c, r.Value.Rows.Cast<System.Data.DataRow>().Single()["RazonSocial"]);
            }
            finally
            {
                Cerrar(ventana);
            }
        }

        [Fact]
        public void ConfiguracionGeneralWeb()
        {
            // The path in the address is made unique, so the value read back can only have come
            // from this save.
            Sesion.Iniciar(); string url = "http://127.0.0.1/" + Nuevo("U");
            var avisos = new List<string>();
            var ventana = Abrir(new Beltatra.FACT.Forms.WebManager.ConfiguracionGeneralWebForm(), avisos);
            try
            {
                Assert.Empty(avisos);
                ((Control)Campo(ventana, "textEditURLSeguimiento")).Text = url;
                ((Beltatra.Commons.Dvx.DvxBaseForm)ventana).Grabar();
                // The saved URL is read back through ConfiguracionesBLL.Buscar, not from the
                // window.
                Assert.Equal(url, new ConfiguracionesBLL().Buscar().Value.URLSeguimientoFACT);
            }
            finally
            {
                Cerrar(ventana);
            }
        }

        [Fact]
        public void Nota()
        {
            // A new GUID is the key the note is attached to, so no earlier note can match it.
            Sesion.Iniciar(); string objeto = Guid.NewGuid().ToString("N");
            var avisos = new List<string>();
            var nota = new Beltatra.FACT.Forms.Admin.Notas.NotaForm();
            nota.Ini(objeto);
            Abrir(nota, avisos);
            ((Control)Campo(nota, "memoEditTexto")).Text = "Nota de " + objeto;
            // Any message box shown during Grabar is closed by Vigia, so Cerrar can follow at
            // once.
            nota.Grabar();
            Cerrar(nota);
            // This second form is never shown. Its memo can hold the text only if Ini loads the
            // saved note.
            var otra = new Beltatra.FACT.Forms.Admin.Notas.NotaForm();
            otra.Ini(objeto);
            Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
            Assert.Equal("Nota de " + objeto, ((Control)Campo(otra, "memoEditTexto")).Text);
        }

        [Fact]
        public void Anticipos()
        {
            Sesion.Iniciar(); string c = Nuevo("N");
            var ficha = new Beltatra.FACT.Forms.Admin.PersonalAnticipos.AnticipoForm();
            ficha.Ini(0);
            // The advance number is random, from 100,000 to 899,999, and the advance belongs to
            // the session's user.
            AltaEnSuRejillaDePropiedades<PersonaAnticipoVO>(ficha, d => { d.AnticipoNumero = new Random().Next(100000, 900000); d.PersonaCodigo = Sesion.Codigo; d.Descripcion = c; d.Fecha = DateTime.Today; d.Anticipo = 100; });
            // No repayment is recorded, so the pending amount must equal the whole advance of 100.
            SeVeEnLaVentana(new ResultVO(true, "", 1), "Beltatra.FACT.Forms.Admin.PersonalAnticipos.AnticiposForm", "gridViewRecibos",
                (PersonaAnticipoVO d) => d.Descripcion == c && d.Anticipo == 100 && d.Pendiente == 100, FormWindowState.Maximized);
        }

        /// <summary>
        /// The short lists (code and description) that the windows' client pickers show take the
        /// two columns a DAL names, whatever they are called (clients: Codigo and RazonSocial).
        /// </summary>
        [Fact]
        public void LaListaReducidaDeClientesDaCodigoYRazonSocial()
        {
            Sesion.Iniciar(); string c = Nuevo("C");
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = c, SociedadCodigo = "S1", RazonSocial = "Cliente " + c, Activo = true }).Ok);
            // The argument true is passed to ListadoReducido, and the saved client must come back
            // with its RazonSocial as Descripcion.
            var lista = new ClientesBLL().ListadoReducido(true);
            Assert.True(lista.Ok, lista.Message);
            Assert.Contains(lista.Value, x => x.Codigo == c && x.Descripcion == "Cliente " + c);
        }

        /// <summary>
        /// An advance lists what was repaid of it and what is still pending (advance less repaid).
        /// </summary>
        [Fact]
        public void ElAnticipoDiceLoCobradoYLoPendiente()
        {
            Sesion.Iniciar(); long n = new Random().Next(100000, 900000);
            // An advance of 100 is saved for the session's user under a random number.
            Assert.True(new PersonaAnticiposBLL().Grabar(new PersonaAnticipoVO { AnticipoNumero = n, PersonaCodigo = Sesion.Codigo, Descripcion = "A" + n, Fecha = DateTime.Today, Anticipo = 100, Activo = true }).Ok);
            // A repayment of 30 is recorded against it, so the listing should show 30 repaid and
            // 100 - 30 = 70 pending.
            var cobro = new PersonaAnticipoCobrosBLL().Grabar(new PersonaAnticipoCobroVO { AnticipoNumero = n, PersonaCodigo = Sesion.Codigo, Concepto = "C", Fecha = DateTime.Today, Importe = 30, Activo = true });
            Assert.True(cobro.Ok, cobro.Message);
            // The date window runs from yesterday to tomorrow, so it includes today's advance.
            var lista = new PersonaAnticiposBLL().ListadoPorFechasPersonas(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), new[] { Sesion.Codigo });
            Assert.True(lista.Ok, lista.Message);
            var a = lista.Value.Single(x => x.AnticipoNumero == n);
            Assert.Equal(30m, a.Cobrado);
            Assert.Equal(70m, a.Pendiente);
            // Sesion.Iniciar is called again only to get the user, whose name the advance should
            // carry.
            Assert.Equal(Sesion.Iniciar().Nombre, a.PersonaNombre);
        }

        /// <summary>
        /// The SQL queries window runs only queries: a statement that changes the database, also
        /// with a line break after its keyword, is refused before it reaches the database, and one
        /// that its keyword list doesn't name changes nothing.
        /// </summary>
        [Fact]
        public void LaConsultaSQLNoModificaLaBaseDeDatos()
        {
            Sesion.Iniciar(); string c = Nuevo("C");
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = c, SociedadCodigo = "S1", RazonSocial = "Cliente " + c, Activo = true }).Ok);
            var avisos = new List<string>();
            var ventana = Abrir(new Beltatra.FACT.Forms.Admin.SQL.SQLConsultasForm(), avisos);
            var generar = ventana.GetType().GetMethod("Generar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            try
            {
                // The second DELETE differs only by a line break after the keyword.
                foreach (string sql in new[] { "DELETE FROM Clientes WHERE Codigo = '" + c + "'", "DELETE\nFROM Clientes WHERE Codigo = '" + c + "'" })
                {
                    ((Control)Campo(ventana, "memoEditSQL")).Text = sql;
                    // Each DELETE must come back not Ok.
                    Assert.False(((ResultVO<System.Data.DataTable>)generar.Invoke(ventana, new object[] { null, EventArgs.Empty })).Ok);
                }
                // Each refused DELETE raises exactly one message, so two are expected.
                Assert.Equal(2, avisos.Count);
                ((Control)Campo(ventana, "memoEditSQL")).Text = "CREATE TABLE Tabla" + c + " (Codigo INT)";
                // The CREATE TABLE result isn't asserted; its effect is checked after the window
                // closes.
                generar.Invoke(ventana, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                Cerrar(ventana);
            }
            // The client survived both DELETEs.
            Assert.Contains(new ClientesBLL().ListadoReducido(true).Value, x => x.Codigo == c);
            // Selecting from the table fails, which shows that the CREATE TABLE didn't create it.
            Assert.False(new AlbaranesBLL().SqlConsultas("SELECT * FROM Tabla" + c).Ok);
        }

        /// <summary>
        /// The clients' import window (ClientesForm's Importar) reading a sheet that has both
        /// addresses: the second address takes its own ...Fenlarexl columns, not the first
        /// address's values.
        /// </summary>
        [Fact]
        public void ElClienteImportadoGuardaCadaDireccionConSusColumnas()
        {
            Sesion.Iniciar();
            // A unique name in the temp folder, deleted in the finally block below.
            string archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "clientes" + Guid.NewGuid().ToString("N") + ".xlsx");
            var libro = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var hoja = libro.CreateSheet("Hoja1");
            // The second address has its own columns with the Fenlarexl suffix, and its values
            // differ from the first address's, so a mix-up between them shows.
            string[] columnas = { "Codigo", "RazonSocial", "Poblacion", "CodigoPostal", "Direccion", "PoblacionFenlarexl", "CodigoPostalFenlarexl", "DireccionFenlarexl" };
            string[] valores = { "CIMP1", "Cliente importado", "Teruel", "44001", "Calle Mayor 1", "Huesca", "22001", "Calle Alta 2" };
            var cabecera = hoja.CreateRow(0);
            var fila = hoja.CreateRow(1);
            // Row 0 holds the headers and row 1 the one client, column by column.
            for (int i = 0; i < columnas.Length; i++) { cabecera.CreateCell(i).SetCellValue(columnas[i]); fila.CreateCell(i).SetCellValue(valores[i]); }
            // The using block closes the file before the window reads it.
            using (var fs = System.IO.File.Create(archivo)) libro.Write(fs);

            var avisos = new List<string>();
            var ventana = Abrir(new Beltatra.FACT.Forms.ImportarExportar.ClientesImportarForm(), avisos);
            try
            {
                // As the sheet combo does once the file is chosen.
                ventana.GetType().GetField("Archivo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(ventana, archivo);
                ventana.GetType().GetMethod("ExcelHojaLeer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ventana, new object[] { "Hoja1" });
                // Single also checks that the sheet gave exactly one client.
                var c = Campo<System.ComponentModel.BindingList<ClienteVO>>(ventana, "Listado").Single();
                // The first address keeps Teruel, while the second must read Huesca, 22001 and
                // Calle Alta 2 from its own columns.
                Assert.Equal("Teruel", c.Direccion.Poblacion);
                Assert.Equal("Huesca", c.DireccionFenlarexl.Poblacion);
                Assert.Equal("22001", c.DireccionFenlarexl.CodigoPostal);
                Assert.Equal("Calle Alta 2", c.DireccionFenlarexl.Direccion);
            }
            finally
            {
                Cerrar(ventana);
                System.IO.File.Delete(archivo);
            }
        }

        /// <summary>
        /// ClienteForm gives its address control a client's address, or null when the client has
        /// none: the next client then gets an empty address, not the fields of the one before.
        /// </summary>
        [Fact]
        public void UnaDireccionNulaNoSeLlevaLosDatosDelClienteAnterior()
        {
            // The control is used without a form or session, and the using block disposes it.
            using (var ctrl = new Beltatra.FACT.Ctrls.CliDireccionCtrl())
            {
                ctrl.Valor(new CliDireccionVO { Contacto = "Ana", Email = "ana@correo.example", Poblacion = "Teruel" });
                // Passing null after a filled address must clear every field.
                ctrl.Valor(null);
                CliDireccionVO d = ctrl.Valor();
                Assert.True(string.IsNullOrEmpty(d.Contacto), d.Contacto);
                Assert.True(string.IsNullOrEmpty(d.Email), d.Email);
                Assert.True(string.IsNullOrEmpty(d.Poblacion), d.Poblacion);
            }
        }

        /// <summary>
        /// The client's collection control loaded with another client whose immediate collection
        /// differs shows that client's days, not those of the client before.
        /// </summary>
        [Fact]
        public void ElCobroDeOtroClienteNoTomaLosDiasDelAnterior()
        {
            Sesion.Iniciar();
            // The control is placed on a plain Form, and Abrir makes that form an MDI child.
            var ctrl = new Beltatra.FACT.Ctrls.RecibosCobrarCtrl();
            var ventana = new Form();
            ventana.Controls.Add(ctrl);
            Abrir(ventana, new List<string>());
            try
            {
                // CobroDias holds days separated by semicolons.
                ctrl.Valor(new ClienteVO { CobroDias = "5;15;" }, DateTime.Today);
                ctrl.Valor(new ClienteVO { CobroInmediato = true, CobroDias = "10;20;" }, DateTime.Today);
                // The second client, with immediate collection and days 10 and 20, must not keep 5
                // and 15 from the first.
                Assert.Equal("10;20;", ctrl.Valor().CobroDias);
            }
            finally
            {
                Cerrar(ventana);
            }
        }
    }
}
