/*
 * Drives the program's windows through reflection against the session's database. Most tests call
 * Preparar, directly or through Abrir or SinErrores, which starts or repoints the session and
 * shows a list or window as an MDI child of one shared container form. Esperar then pumps messages
 * so Shown handlers run. Editors are filled either through their property grid's record or through
 * named controls, saved with Grabar, and their rows are looked for again after the list's private
 * Datos reload. A timer started once answers each message-box form with Respuesta and records its
 * text in Mensajes, which Preparar clears, so a test's assertions on Mensajes cover only its own
 * steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Auto;
using Beltatra.FACT.Forms.Ventas;
using Beltatra.FACT.Forms.Ventas.CRM;
using Beltatra.FACT.VO;
using Xunit;
using static Beltatra.FACT.Tests.Sesion;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The other jobs (automatic tasks, CRM tables, imports and exports, offers, statistics,
    /// printers, sales) through their windows, as MDIRibbonParent's handlers open them (an MDI
    /// child of the main window), against the SQL Server stand-in with the session's database
    /// (Sesion). A record is added through the list's editor and found in the list; the other
    /// windows open (and search or save where they can) with no error shown; the speech and
    /// appearance items run through the main window's own ribbon handlers.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class VariosJobsTests
    {
        /// <summary>
        /// Instance members of any visibility, so the helpers reach private fields such as Listado,
        /// propertyGridDatos and the editors' controls, and private handlers by name.
        /// </summary>
        const BindingFlags Miembros = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// One MDI container shared by the tests of this class, remade only when it is null or
        /// disposed.
        /// </summary>
        static Form Padre;
        /// <summary>
        /// Texts of the message boxes seen since the last Preparar, filled by the Cerrador timer.
        /// </summary>
        static readonly List<string> Mensajes = new List<string>();
        /// <summary>
        /// ImportarDepartamentos sets Yes around its import and puts No back in finally, so later
        /// tests again get No.
        /// </summary>
        static DialogResult Respuesta = DialogResult.No;
        /// <summary>
        /// Created and started on the first Preparar only, and left ticking for the rest of the
        /// run.
        /// </summary>
        static Timer Cerrador;

        /// <summary>Opens the list window the way the handler does and lets its Shown load the rows.</summary>
        static BaseForm Abrir(BaseForm _Lista)
        {
            // Preparar comes first, so the program points at the session's database and Mensajes
            // holds only what this window shows.
            Preparar();
            _Lista.MdiParent = Padre;
            // Show returns at once; the window's Shown runs while Esperar pumps messages.
            _Lista.Show();
            // The list's Shown loads the rows within these 200 ms of message pumping, before any
            // caller reads Listado.
            Esperar(200);
            return _Lista;
        }

        /// <summary>The session, the main window and the catcher of message boxes.</summary>
        static void Preparar()
        {
            // This may repoint the program at the session's database, since other test classes
            // point it at their own.
            Sesion.Iniciar();
            if (Padre == null || Padre.IsDisposed) { Padre = new Form { IsMdiContainer = true }; Padre.Show(); }
            if (Cerrador == null)
            {
                // Mono's MessageBox is a form of its own: its text is taken down and it is answered
                // Respuesta (No unless a test says otherwise).
                Cerrador = new Timer { Interval = 100 };
                // The Tick handler runs on the thread that pumps messages, so boxes are answered
                // while Esperar or a box's own modal loop pumps.
                Cerrador.Tick += (s, e) =>
                {
                    // ToList copies the matches before the loop, because answering a box can
                    // change Application.OpenForms while it is enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // The box's caption, then its message from the private field msgbox_text.
                        // A missing field leaves the text after the colon empty instead of
                        // throwing.
                        Mensajes.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", Miembros)?.GetValue(f));
                        // Setting DialogResult on a modal form closes it with that result, so the
                        // code that showed the box goes on with Respuesta.
                        f.DialogResult = Respuesta;
                    }
                };
                Cerrador.Start();
            }
            // Cleared after the session has started, so boxes from earlier tests or from a restart
            // of the session don't count.
            Mensajes.Clear();
        }

        /// <summary>
        /// The rows as the list window holds them in its private field Listado. A window without
        /// that field makes this call throw.
        /// </summary>
        static IList Listado(Form _Lista) { return (IList)_Lista.GetType().GetField("Listado", Miembros).GetValue(_Lista); }

        /// <summary>
        /// The list's editor as its Entrar opens it (Ini with the record's Id, 0 for a new one):
        /// the property grid's record gets the values, Grabar saves it.
        /// </summary>
        static void Editar(BaseForm _Ficha, long _Id, string _Codigo, string _Texto)
        {
            // The Ini overload is picked by argument count, here one Id.
            Runner(_Ficha, "Ini", _Id);
            // The record the editor put in its property grid. Values are set on it directly, not
            // through the grid's rows.
            object vo = ((PropertyGrid)_Ficha.GetType().GetField("propertyGridDatos", Miembros).GetValue(_Ficha)).SelectedObject;
            // Every record type used here must have Codigo. Descripcion and Nombre are set only
            // where the type has them; the null-conditional skips the missing one.
            vo.GetType().GetProperty("Codigo").SetValue(vo, _Codigo);
            foreach (var n in new[] { "Descripcion", "Nombre" })
                vo.GetType().GetProperty(n)?.SetValue(vo, _Texto);
            // The assert below takes DialogResult OK as the sign that Grabar saved the record.
            _Ficha.Grabar();
            Assert.Equal(DialogResult.OK, _Ficha.DialogResult);
            // The editor was never shown, so it is disposed rather than closed.
            _Ficha.Dispose();
        }

        /// <summary>
        /// Invokes the first method with that name and parameter count. Same-count overloads are
        /// not told apart by type, and an exception thrown inside comes wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Runner(object _o, string _Metodo, params object[] _Args) { _o.GetType().GetMethods(Miembros).First(m => m.Name == _Metodo && m.GetParameters().Length == _Args.Length).Invoke(_o, _Args); }

        /// <summary>Add through the list's editor and find it in the list.</summary>
        static void AltaBusqueda(BaseForm _Lista, Func<BaseForm> _Ficha, string _Codigo)
        {
            Abrir(_Lista);
            try
            {
                // _Ficha builds a new editor for each call, and Editar disposes it.
                Editar(_Ficha(), 0, _Codigo, "Alta " + _Codigo);
                // Datos reloads the list from the database, so the new row shows without reopening
                // the window.
                Runner(_Lista, "Datos");
                object hallado = null;
                // Each row's Codigo is read by reflection. If several rows match, the last one is
                // kept; the assert only needs one.
                foreach (object o in Listado(_Lista))
                    if ((string)o.GetType().GetProperty("Codigo").GetValue(o) == _Codigo) hallado = o;
                Assert.NotNull(hallado);

            }
            finally { _Lista.Close(); }
        }

        /// <summary>
        /// An editor opened as its list's Entrar does (Ini, then shown): its controls get the
        /// values (control name, then its text, or its EditValue when not a text), Grabar saves the record.
        /// </summary>
        static void Ficha(BaseForm _Ficha, object _Ini, params object[] _Valores)
        {
            // Ini takes whatever _Ini is: the long 0 for a new record in some editors, a fresh
            // record object in others.
            Runner(_Ficha, "Ini", _Ini);
            // Shown before the values are typed, so whatever the editor fills in on Shown is
            // already there when the values below replace it.
            _Ficha.Show();
            Esperar(200);
            // _Valores holds name/value pairs, so its length must be even. For example,
            // "spinEditNumero", 7m, "memoEditInformacion", "Pago a 30 días" runs with i = 0 and i
            // = 2.
            for (int i = 0; i < _Valores.Length; i += 2)
            {
                var c = (Control)_Ficha.GetType().GetField((string)_Valores[i], Miembros).GetValue(_Ficha);
                // A string goes to Text. Any other value, such as the decimal 7m for a spin
                // editor, goes to the control's EditValue property, which that control's type must
                // have.
                if (_Valores[i + 1] is string t) c.Text = t;
                else c.GetType().GetProperty("EditValue").SetValue(c, _Valores[i + 1]);
            }
            _Ficha.Grabar();
            Assert.Equal(DialogResult.OK, _Ficha.DialogResult);
            _Ficha.Dispose();
        }

        /// <summary>The list's row whose property holds the value, after the list reloads.</summary>
        static object Hallar(BaseForm _Lista, string _Propiedad, object _Valor)
        {
            // Reloads first, so rows saved since the window opened are found.
            Runner(_Lista, "Datos");
            // object.Equals compares boxed values by type and value, so _Valor must have the
            // property's own type: the int 7 matches an int 7 but not a long 7.
            return Listado(_Lista).Cast<object>().FirstOrDefault(o => Equals(o.GetType().GetProperty(_Propiedad).GetValue(o), _Valor));
        }

        /// <summary>A window opened as its handler does, with no error shown while it loads.</summary>
        static void SinErrores(Func<Form> _Nueva, Action<Form> _Antes = null, bool _Mdi = true)
        {
            Preparar();
            // Built after Preparar, so its constructor already sees the session and the logged-in
            // user.
            Form _Ventana = _Nueva();
            // With _Mdi false the window stays a top-level form.
            if (_Mdi) _Ventana.MdiParent = Padre;
            // _Antes runs before Show, for an Ini call or for handlers on Shown.
            _Antes?.Invoke(_Ventana);
            _Ventana.Show();
            Esperar(200);
            // Closed before the assert, so a failing test doesn't leave the window open.
            _Ventana.Close();
            // Covers every box the timer caught since Preparar: during construction, loading and
            // closing.
            Assert.Empty(Mensajes);
        }

        [Fact]
        public void TareasAutomaticas()
        {
            BaseForm lista = Abrir(new AutosForm());
            try
            {
                var ficha = new AutoForm();
                Runner(ficha, "Ini", 0L);
                var vo = (AutoVO)((PropertyGrid)ficha.GetType().GetField("propertyGridDatos", Miembros).GetValue(ficha)).SelectedObject;
                // Hour 8 and minute 30, plus a warning text the row is found by below.
                vo.Hora = 8; vo.Minuto = 30; vo.Aviso = "Revisar envíos";
                ficha.Grabar();
                Assert.Equal(DialogResult.OK, ficha.DialogResult);
                // The row is found by Aviso, then Minuto is checked, so the time fields were
                // stored and not only the row.
                var hallado = (AutoVO)Hallar(lista, "Aviso", "Revisar envíos");
                Assert.Equal(30, hallado.Minuto);
            }
            finally { lista.Close(); }
            // Checked after the list closed, so boxes shown while closing count too.
            Assert.Empty(Mensajes);
        }

        [Fact]
        public void EquivalenciasDeCargos()
        {
            BaseForm lista = Abrir(new Forms.ImportarExportar.Equivalencias.CargoEquivalenciasForm());
            try
            {
                // The list joins each equivalence with its route and internal article.
                Assert.True(new RutasBLL().Grabar(new RutaVO { RutaCodigo = 71, Nombre = "Ruta 71" }).Ok);
                // The list reads the internal article's name, Portes, from this article through
                // its code POR.
                Assert.True(new ArticulosBLL().Grabar(new ArticuloVO { Codigo = "POR", Nombre = "Portes" }).Ok);
                var ficha = new Forms.ImportarExportar.Equivalencias.CargoEquivalenciaForm();
                Runner(ficha, "Ini", 0L);
                var vo = (CargoEquivalenciaVO)((PropertyGrid)ficha.GetType().GetField("propertyGridDatos", Miembros).GetValue(ficha)).SelectedObject;
                // Route 71 and article POR match the records saved above. P71 is the code the row
                // is found by.
                vo.RutaCodigo = 71; vo.RutaArticuloCodigo = "P71"; vo.RutaArticuloNombre = "Portes ruta"; vo.ArticuloInternoCodigo = "POR";
                ficha.Grabar();
                Assert.Equal(DialogResult.OK, ficha.DialogResult);
                // ArticuloInternoNombre was never set on the saved record, so "Portes" can only
                // come from the article the list joins in.
                Assert.Equal("Portes", ((CargoEquivalenciaVO)Hallar(lista, "RutaArticuloCodigo", "P71")).ArticuloInternoNombre);
            }
            finally { lista.Close(); }
            Assert.Empty(Mensajes);
        }

        [Fact]
        public void TiposDeGestionCrm()
        {
            BaseForm lista = Abrir(new CrmGestionTiposForm());
            try
            {
                // A new record (Id 0), with code and name typed into the editor's text boxes.
                Ficha(new CrmGestionTipoForm(), 0L, "textEditCodigo", "T1", "textEditNombre", "Llamada");
                Assert.NotNull(Hallar(lista, "Codigo", "T1"));
            }
            finally { lista.Close(); }
        }

        [Fact]
        public void NotasDeArticulosDeOfertas()
        {
            BaseForm lista = Abrir(new ArticuloNotasForm());
            try
            {
                // This editor's Ini takes a new record object instead of an Id.
                Ficha(new ArticuloNotaForm(), new TarifaOrfetaArticuloNotaVO(), "textEditArticulos", "A1", "textEditZonas", "Z1", "memoEditNota1", "Nota");
                // The row is found by the text typed into textEditArticulos, and its Nota1 must
                // hold the memo's text.
                Assert.Equal("Nota", ((TarifaOrfetaArticuloNotaVO)Hallar(lista, "Articulos", "A1")).Nota1);
            }
            finally { lista.Close(); }
        }

        [Fact]
        public void CondicionesGenerales()
        {
            BaseForm lista = Abrir(new CondicionesForm());
            try
            {
                // The spin editor gets the decimal 7m through EditValue; Hallar below looks for
                // the int 7 in CondicionNumero.
                Ficha(new CondicionForm(), new TarifaOrfetaCondicionVO(), "spinEditNumero", 7m, "memoEditInformacion", "Pago a 30 días");
                Assert.Equal("Pago a 30 días", ((TarifaOrfetaCondicionVO)Hallar(lista, "CondicionNumero", 7)).CondicionInformacion);
            }
            finally { lista.Close(); }
        }

        /// <summary>
        /// Each CRM table test runs AltaBusqueda with the table's list, a maker of its editor and a
        /// code of its own.
        /// </summary>
        [Fact]
        public void EstadosDeEmpresasCrm() { AltaBusqueda(new CrmEmpresasEstadoForm(), () => new CrmEmpresaEstadoForm(), "E1"); }

        [Fact]
        public void GruposDeEmpresasCrm() { AltaBusqueda(new CrmGruposForm(), () => new CrmGrupoForm(), "G1"); }

        [Fact]
        public void TiposDeActividadCrm() { AltaBusqueda(new CrmActividadesForm(), () => new CrmActividadForm(), "A1"); }

        [Fact]
        public void FormasDePagoCrm() { AltaBusqueda(new CrmPagoFormasForm(), () => new CrmPagoFormaForm(), "P1"); }

        [Fact]
        public void TiposDeResultadoCrm() { AltaBusqueda(new CrmGestionResultadoTiposForm(), () => new CrmGestionResultadoTipoForm(), "R1"); }

        [Fact]
        public void CompetidoresCrm() { AltaBusqueda(new CrmCompetidorTiposForm(), () => new CrmCompetidorTipoForm(), "C1"); }

        /// <summary>
        /// The import menu gets the main window through Ini and stays top-level (last argument
        /// false).
        /// </summary>
        [Fact]
        public void MenuDeImportaciones() { SinErrores(() => new Forms.ImportarExportar.ImportacionMenuForm(), f => ((Forms.ImportarExportar.ImportacionMenuForm)f).Ini(Padre), false); }

        [Fact]
        public void Exportaciones() { SinErrores(() => new Forms.Exportar.ExportacionesForm(), f => ((Forms.Exportar.ExportacionesForm)f).Ini()); }

        [Fact]
        public void LaExportacionCsvQuedaDentroDeUnaCarpetaSinSeparadorFinal()
        {
            // The folder as a folder picker gives it, with no separator at its end; the lines as the last validation left them.
            string carpeta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Exp" + Guid.NewGuid().ToString("N"));
            // A new folder for each run, deleted with its contents in finally.
            System.IO.Directory.CreateDirectory(carpeta);
            Preparar();
            var f = new Forms.Exportar.ExportacionesForm { MdiParent = Padre };
            f.Ini();
            f.Show();
            Esperar(200);
            // The window's private Exp is set directly: format BelteTraPc04 with one line, so
            // Exportar has lines to write.
            f.GetType().GetField("Exp", Miembros).SetValue(f, new VO.Exportacion.AlbExportInfoVO { Formato = ExportacionFormatosEn.BelteTraPc04, Lineas = new List<string> { "A1;B1" } });
            try
            {
                // The folder and the file name are passed apart; the folder has no trailing
                // separator.
                Runner(f, "Exportar", carpeta, "exportacion.csv");
                // The file must lie inside the folder. StartsWith allows anything after the line,
                // such as a line break.
                Assert.StartsWith("A1;B1", System.IO.File.ReadAllText(System.IO.Path.Combine(carpeta, "exportacion.csv")));
            }
            finally { f.Close(); System.IO.Directory.Delete(carpeta, true); System.IO.File.Delete(carpeta + "exportacion.csv"); }
        }

        [Fact]
        public void ImportarDepartamentos()
        {
            // A sheet in the import format, with one department.
            string archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dptos" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The workbook is built in memory and written to the temporary file further down.
            var libro = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var hoja = libro.CreateSheet("Hoja1");
            // The header texts in the import's format: eleven columns.
            string[] columnas = { "Nombre", "Dirección 1", "LOCALIDAD", "C.P.", "PROVINCIA", "PAÍS", "E-Mail", "CIF", "Tel. 1", "Tel. 2", "Personaln" };
            var cabecera = hoja.CreateRow(0);
            for (int i = 0; i < columnas.Length; i++) cabecera.CreateCell(i).SetCellValue(columnas[i]);
            var fila = hoja.CreateRow(1);
            // Row 1 has the name in column 0 and "x" in the other ten.
            for (int i = 0; i < columnas.Length; i++) fila.CreateCell(i).SetCellValue(i == 0 ? "Almacén norte" : "x");
            using (var fs = System.IO.File.Create(archivo)) libro.Write(fs);

            Preparar();
            var f = new Forms.ImportarExportar.DptoImportarForm();
            f.Show();
            Esperar(200);
            ((Control)f.GetType().GetField("textEditClienteCodigo", Miembros).GetValue(f)).Text = "CLI9";
            // Leer loads the sheet into the window before Importar runs.
            Runner(f, "Leer", archivo);
            // Yes answers the boxes the import asks; finally puts No back even if Importar throws.
            Respuesta = DialogResult.Yes;
            try { Runner(f, "Importar"); }
            finally { Respuesta = DialogResult.No; }
            // On failure, the texts of the boxes shown are joined into the assert's message.
            Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", Mensajes));
            f.Close();
            // The department is looked up under client CLI9, the code typed into the window; a
            // found one has an Id other than 0.
            var d = new DepartamentosBLL().Existe("CLI9", "1", 0);
            Assert.True(d.Ok, d.Message);
            Assert.NotEqual(0, d.Value.Id);
            // Exactly one message box, across both reading and importing.
            Assert.Single(Mensajes);
        }

        [Fact]
        public void ArreglarBaseDeDatos() { SinErrores(() => new Forms.Configuracion.BaseDatosFixForm(), null, false); }

        /// <summary>A fixed-width line of the INE files: each field written at its column.</summary>
        static string LineaINE(int _Largo, params (int Columna, string Texto)[] _Campos)
        {
            // A line of _Largo spaces. Each field's text is copied over it from its column, so
            // (27, "CALLE") fills columns 27 to 31. A field running past _Largo makes CopyTo
            // throw.
            char[] l = new string(' ', _Largo).ToCharArray();
            foreach (var c in _Campos) c.Texto.CopyTo(0, l, c.Columna, c.Texto.Length);
            return new string(l);
        }

        [Fact]
        public void ImportarINECubreLosNumerosParesDesdeElMasBajoDeLosTramosDeLaCalle()
        {
            Preparar();
            string carpeta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "INE" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(carpeta);
            // One street with two even sections, 2-10 and 12-20.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(carpeta, "VIA_PUBLICA.txt"), new[] {
                LineaINE(83, (0, "50297"), (22, "00001"), (27, "CALLE"), (33, "MAYOR")) });
            // Two section lines for the same street code; the test expects them merged into one
            // street.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(carpeta, "NUM_TRAMO.txt"), new[] {
                LineaINE(190, (0, "50297"), (42, "50001A0002 0010"), (110, "ZARAGOZA"), (160, "00001MAYOR")),
                LineaINE(190, (0, "50297"), (42, "50001A0012 0020"), (110, "ZARAGOZA"), (160, "00001MAYOR")) });
            try
            {
                // What the INE window's Procesar runs on the folder typed in it (its grid can't take
                // the list on the stand-in).
                var r = new Forms.Rutas.Callejero.INE.INE_FormatoBLL().Procesar(carpeta);
                Assert.True(r.Ok, r.Message);
                // Single requires both sections to give one street, not two.
                var calle = r.Value.Single();
                // The lower even number comes from the first section (2), the upper from the
                // second (20).
                Assert.Equal(new[] { 2, 20 }, new[] { calle.ParesInferior, calle.ParesSuperior });
            }
            finally { System.IO.Directory.Delete(carpeta, true); }
        }

        [Fact]
        public void ConfiguracionDeImpresoras() { SinErrores(() => new Forms.Configuracion.ImpresorasConfiguracionForm(), null, false); }

        [Fact]
        public void GenerarOferta() { SinErrores(() => new VentasGenerarOfertaForm(), f => ((VentasGenerarOfertaForm)f).Ini()); }

        [Fact]
        public void LaOfertaGrabadaSeHallaAlConsultar()
        {
            // Saved as the offer's window saves it (TarifaOfertaPostConfigForm), found by its code and by the day it was made.
            Sesion.Iniciar();
            // A unique code, so the search by code gives exactly one row whatever other offers the
            // database holds.
            var oferta = new TarifaOfertaVO { OfertaCodigo = "Session-Id_" + Guid.NewGuid().ToString("N"), Empresa = "Transportes Sur", SeguroPorcentaje = 1.5m };
            Assert.True(new TarifaOfertasBLL().Grabar(oferta).Ok);
            BaseForm lista = Abrir(new OfertasConsultarForm());
            try
            {
                ((Control)lista.GetType().GetField("textEditOfertaCodigo", Miembros).GetValue(lista)).Text = oferta.OfertaCodigo;
                // Searching by code gives the one offer; its 1.5 shows the percentage was stored.
                Runner(lista, "Buscar");
                Assert.Equal(1.5m, ((TarifaOfertaVO)Listado(lista).Cast<object>().Single()).SeguroPorcentaje);
                ((Control)lista.GetType().GetField("textEditOfertaCodigo", Miembros).GetValue(lista)).Text = "";
                // With the code blank, the offer must still be among the rows found.
                Runner(lista, "Buscar");
                Assert.Contains(Listado(lista).Cast<TarifaOfertaVO>(), o => o.OfertaCodigo == oferta.OfertaCodigo && o.Empresa == "Transportes Sur");
            }
            finally { lista.Close(); }
            Assert.Empty(Mensajes);
        }

        [Fact]
        public void OfertaDeTarifaUrbana() { SinErrores(() => new VentasGenerarOfertaUrbanosForm(), f => ((VentasGenerarOfertaUrbanosForm)f).Ini()); }

        [Fact]
        public void ConfiguracionDeOfertas()
        {
            // f is captured by the lambda, so its result can be checked after SinErrores closes
            // the window.
            Form f = null;
            SinErrores(() => f = new TarifaOfertaConfigForm(), v =>
            {
                // The title is typed and saved inside Shown, after the window has loaded its
                // values.
                v.Shown += (s, e) =>
                {
                    ((Control)v.GetType().GetField("textEditTitulo", Miembros).GetValue(v)).Text = "Oferta";
                    ((BaseForm)v).Grabar();
                };
            }, false);
            // Grabar's OK must still be the window's result after it was closed.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // The saved title is read back from record Id 1.
            Assert.Equal("Oferta", new TarifaOfertaConfigesBLL().BuscarPorId(1).Value.Titulo);
        }

        [Fact]
        public void EstadisticasPorMeses() { SinErrores(() => new EstadisticasPorMesesForm()); }

        [Fact]
        public void EstadisticasPorCantidades() { SinErrores(() => new EstadisticasPorCantidadesForm()); }

        [Fact]
        public void OtrasEstadisticas() { SinErrores(() => new Forms.Ventas.Estadisticas.EstadisticasAKForm()); }

        [Fact]
        public void EmpresasCrm()
        {
            BaseForm lista = Abrir(new CrmEmpresasForm());
            try
            {
                Ficha(new CrmEmpresaForm(), 0L, "textEditCodigo", "EM1", "textEditRazonSocial", "EMPRESA UNO");
                Assert.NotNull(Hallar(lista, "RazonSocial", "EMPRESA UNO"));
            }
            finally { lista.Close(); }
            Assert.Empty(Mensajes);
        }

        [Fact]
        public void LasGestionesCrmSeLeenConElNombreDeSuTipoYResultado()
        {
            Sesion.Iniciar();
            // The type VIS and the result PED that the gestion below refers to by code.
            Assert.True(new CrmGestionTiposBLL().Grabar(new CrmGestionTipoVO { Codigo = "VIS", Nombre = "Visita" }).Ok);
            Assert.True(new CrmGestionResultadoTiposBLL().Grabar(new CrmGestionResultadoTipoVO { Codigo = "PED", Nombre = "Pedido" }).Ok);
            var bll = new CrmGestionesBLL();
            // Company Id 900 keeps this gestion apart in the listing read next.
            Assert.True(bll.Grabar(new CrmGestionVO { CrmEmpresaId = 900, GestionCodigo = "VIS", GestionResultadoCodigo = "PED" }).Ok);
            var r = bll.ListadoCrmGestiones(900);
            Assert.True(r.Ok, r.Message);
            // The names come from the two code tables; the gestion itself stores only the codes.
            Assert.Equal("Visita", r.Value[0].GestionNombre);
            Assert.Equal("Pedido", r.Value[0].GestionResultadoNombre);
        }

        [Fact]
        public void MisEmpresasCrm() { SinErrores(() => new CrmMisEmpresasForm()); }

        [Fact]
        public void VentanaDeEnsayo() { SinErrores(() => new Ensayo.EnsayoForm(), null, false); }

        [Fact]
        public void VentanaDePrueba() { SinErrores(() => new Ensayo.Test1Form(), null, false); }

        /// <summary>
        /// Built once and reused by the tests that need the main window; it is not disposed here.
        /// </summary>
        static Forms.MDIRibbonParent Principal;

        /// <summary>The program's main window, built (not shown): its ribbon items' handlers run as a click runs them.</summary>
        static Forms.MDIRibbonParent Ventana()
        {
            Preparar();
            // Only constructed, so its Shown handler runs only in the tests that show it.
            if (Principal == null) Principal = new Forms.MDIRibbonParent();
            return Principal;
        }

        [Fact]
        public void ServiciosDeUnClientePidenElCliente()
        {
            // Opened by the main window's handler, as its MDI child (its Load takes the main window
            // from MdiParent). The lists themselves read Urbanos1 and SolicitudesRecogidas, which no
            // code creates, and Servicios, whose DAL (AlbaranesDAL) is named by hidden strings.
            var m = Ventana();
            // Removes MDIRibbonParent_Shown before showing, so its session setup doesn't run here.
            // The delegate made for the same instance and method equals the attached one, so
            // removal matches it. Principal stays without that handler afterwards.
            m.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), m, "MDIRibbonParent_Shown");
            m.Show();
            // The handler is called directly, with a null sender and null event args.
            Runner(m, "barButtonItemClientesServicios_ItemClick", null, null);
            Esperar(200);
            // The handler keeps the window it opened in the private field VenCliServsFrm.
            var f = (Form)m.GetType().GetField("VenCliServsFrm", Miembros).GetValue(m);
            try
            {
                Assert.Same(m, f.MdiParent);
                // Consultar with no client chosen.
                Runner(f, "simpleButtonConsultar_Click", null, EventArgs.Empty);
                Esperar(200);
            }
            finally { f.Close(); }
            // That query's box must be the only one since Preparar, and its text must ask for a
            // client.
            Assert.Contains("Debe seleccionar un cliente", Assert.Single(Mensajes));
        }

        [Fact]
        public void AparienciaElegidaSeGuarda()
        {
            var m = Ventana();
            // A gallery item with only a caption set; the assertions check that the caption
            // becomes the skin name.
            Runner(m, "skinRibbonGalleryBarItemApariencia_Gallery_ItemClick", null, new DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs(new DevExpress.XtraBars.Ribbon.GalleryItem { Caption = "Office 2019 Black" }));
            Assert.Equal("Office 2019 Black", u.s.SkinStyle);
            // The settings file on disk holds the name too, so the choice was saved and not only
            // set in u.s.
            Assert.Contains("Office 2019 Black", System.IO.File.ReadAllText(u.c.SettingsArchivo));
        }

        [Fact]
        public void VozDePrueba()
        {
            var m = Ventana();
            string leido = null;
            // Keeps the text the speaker gets when it starts speaking.
            Action<string> oir = t => leido = t;
            u.c.tts.AlEmpezarHablar += oir;
            // Detached in finally, so later speech doesn't write into this local.
            try { Runner(m, "barButtonItemHablarPrueba_ItemClick", null, null); }
            finally { u.c.tts.AlEmpezarHablar -= oir; }
            // The greeting uses the logged-in user's login name; for the session's user that gives
            // "Hola r622807.".
            Assert.Equal("Hola " + u.c.Usuario.Usuario + ".", leido);
        }

        [Fact]
        public void ElVolumenDeLaVozQuedaEntre0Y100()
        {
            var m = Ventana();
            var volumen = (DevExpress.XtraBars.BarEditItem)m.GetType().GetField("barEditItemHablarVolumen", Miembros).GetValue(m);
            // 150 is over the range: both the speaker and the saved settings get 100. Below, -5
            // gives 0, and the item's caption shows "0".
            volumen.EditValue = 150;
            Assert.Equal(100, u.c.tts.Volumen);
            Assert.Equal(100, u.s.HablarVolumen);
            volumen.EditValue = -5;
            Assert.Equal(0, u.c.tts.Volumen);
            Assert.Equal("0", volumen.Caption);
        }

        [Fact]
        public void LaConfiguracionGeneralSeGrabaYSeLee()
        {
            // The first-run seed stores the one configuration record (Id 1); the general
            // configuration window reads it and saves it through ConfiguracionesBLL.
            Sesion.Iniciar();
            var bll = new ConfiguracionesBLL();
            var c = bll.Buscar();
            Assert.True(c.Ok, c.Message);
            // Id 1 and the tax code IM21 come from the first-run seed.
            Assert.Equal(1, c.Value.Id);
            Assert.Equal("IM21", c.Value.ImpuestoGeneralCodigo);
            // New SMTP host and port are saved, then read back through a new Buscar to show they
            // reached the database.
            c.Value.EmailServidorSMTP = "127.0.0.1";
            c.Value.EmailServidorPuerto = 2525;
            Assert.True(bll.Grabar(c.Value).Ok);
            var otra = bll.Buscar();
            Assert.Equal("127.0.0.1", otra.Value.EmailServidorSMTP);
            Assert.Equal(2525, otra.Value.EmailServidorPuerto);
        }

        [Fact]
        public void UnaHoraDeMasDe23NoEsUnaHora()
        {
            // 23:59 is the last valid time; 25:30 has an hour over 23.
            Assert.True(Beltatra.FACT.Tools.Herramientas.EsHora("23:59"));
            Assert.False(Beltatra.FACT.Tools.Herramientas.EsHora("25:30"));
        }
    }
}
