/*
 * Drives the route and zone admin windows the way the main window's handlers open them, and checks
 * what they save. The constructor starts the session, shows an MDI container as Principal and
 * starts a timer that answers every open message box, keeping its text in Mensajes. Helpers open a
 * window, type into its fields found by name through Campo, and call its handlers by reflection,
 * each step followed by Esperar(300). A list window is then refreshed and its Listado read back.
 * Some cases call the BLL classes directly. Because each window's state is reached by field name,
 * renaming a control or field breaks only at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.FACT.Forms.Admin.MapaDivision;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.VO;
using Xunit;
using static Beltatra.FACT.Tests.Sesion;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Rutas y zonas through their windows, opened as MDIRibbonParent's handlers open them (a
    /// new window, MdiParent the main window, Show) in the session of Sesion, on a virtual
    /// display: routes, agencies, towns, provinces, route articles and equivalences, route states,
    /// restrictions, web-service clients, street maps, zones, nearest towns, own states and the
    /// platforms' FTP processes.
    /// </summary>
    public class RutasJobsTests : IDisposable
    {
        /// <summary>
        /// The container every window from Abrir gets as MdiParent, and the Owner of the street map
        /// dialog; setting MdiParent on a form throws unless its parent has IsMdiContainer set.
        /// </summary>
        readonly Form Principal;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread. A modal message box still pumps
        /// messages, so ticks keep firing while a box blocks the call that showed it.
        /// </summary>
        readonly Timer Avisos;
        /// <summary>The texts of the message boxes the windows showed (each is closed with its first button).</summary>
        readonly List<string> Mensajes = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for each case, so every case gets its own main window, timer
        /// and Mensajes.
        /// </summary>
        public RutasJobsTests()
        {
            Sesion.Iniciar();
            // IsMdiContainer has to be set before any child is given this form as MdiParent.
            Principal = new Form { IsMdiContainer = true };
            Principal.Show();
            // Every 200 ms, any box showing by then is closed.
            Avisos = new Timer { Interval = 200 };
            Avisos.Tick += (s, e) =>
            {
                // Boxes are matched by the type's name alone, not by the type. ToList copies
                // OpenForms first, because closing a box changes that collection and would break
                // the enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // If the private field is absent, the null-conditional call adds null rather
                    // than throwing.
                    Mensajes.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string);
                    // The box gets whichever Button comes first in its Controls order, so that
                    // order decides the answer. First throws on a box with no button.
                    f.Controls.OfType<Button>().First().PerformClick();
                }
            };
            Avisos.Start();
        }

        /// <summary>
        /// xUnit calls this after each case.
        /// </summary>
        public void Dispose()
        {
            Avisos.Dispose();
            // Closing an MDI parent also closes the child windows still open in it.
            Principal.Close();
        }

        /// <summary>
        /// Finds the method by name, public or not, and passes event handlers null for sender and
        /// arguments. A missing name gives a null method and a NullReferenceException. An exception
        /// inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        static void Llamar(object _O, string _Metodo, params object[] _Args)
        {
            _O.GetType().GetMethod(_Metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(_O, _Args);
            Esperar(300);
        }

        /// <summary>
        /// Takes any value and uses ToString, so Texto(f, "textEditAlbDesde", 1) sets the text "1".
        /// </summary>
        static void Texto(object _F, string _Control, object _Valor) { ((Control)Campo(_F, _Control)).Text = _Valor.ToString(); }

        /// <summary>
        /// MdiParent is set before Show, so the window opens inside Principal.
        /// </summary>
        T Abrir<T>() where T : Form, new()
        {
            T f = new T();
            f.MdiParent = Principal;
            f.Show();
            Esperar(300);
            return f;
        }

        /// <summary>
        /// Reads the window's Listado field. The cast throws if that list holds another item type.
        /// </summary>
        static BindingList<T> Lista<T>(Form _F) { return (BindingList<T>)Campo(_F, "Listado"); }

        /// <summary>
        /// An edit window as its list window's Entrar makes it (its Ini first), shown, its fields
        /// typed (a code control takes its Valor, any other control its Text) and saved with Grabar.
        /// </summary>
        F Grabado<F>(Action<F> _Ini, params object[] _CamposValores) where F : Form, new()
        {
            // The values come in name/value pairs. An odd count fails on the missing value.
            F f = new F();
            _Ini(f);
            f.Show();
            Esperar(300);
            for (int i = 0; i < _CamposValores.Length; i += 2)
            {
                object c = Campo(f, (string)_CamposValores[i]);
                // A control without a Valor property, such as a plain text editor, falls back to
                // Text. For example, "codigosCtrlArticulosRuta" with "A705" sets Valor to "A705".
                PropertyInfo valor = c.GetType().GetProperty("Valor");
                if (valor != null) valor.SetValue(c, _CamposValores[i + 1].ToString());
                else ((Control)c).Text = _CamposValores[i + 1].ToString();
            }
            Llamar(f, "Grabar");
            // DialogResult OK is the only success signal read here. On failure, the texts of the
            // boxes answered so far explain why.
            Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", Mensajes));
            return f;
        }

        /// <summary>A list window of one route: the route's code typed in its spin editor.</summary>
        T AbrirRuta<T>(int _RutaCodigo) where T : Form, new()
        {
            T f = Abrir<T>();
            ((DevExpress.XtraEditors.SpinEdit)Campo(f, "spinEditRutaCodigo")).Value = _RutaCodigo;
            Esperar(300);
            return f;
        }

        /// <summary>
        /// A new route as RutasForm.Nuevo makes it: RutaForm for a new record, code, name,
        /// agency, shipment numbers and the local platform (OTROS), saved.
        /// </summary>
        RutaForm RutaNueva(int _Codigo, string _Nombre)
        {
            // Ini(0) opens the window for a new record.
            RutaForm f = new RutaForm();
            f.Ini(0);
            f.Show();
            Esperar(300);
            ((DevExpress.XtraEditors.SpinEdit)Campo(f, "spinEditRutaCodigo")).Value = _Codigo;
            Texto(f, "textEditNombre", _Nombre);
            // Route 701 gets agency code "A701".
            Texto(f, "textEditAgenciaCodigo", "A" + _Codigo);
            // The shipment number range 1 to 999, with the counter at 1.
            Texto(f, "textEditAlbDesde", 1);
            Texto(f, "textEditAlbHasta", 999);
            Texto(f, "textEditAlbContador", 1);
            var plataformas = (DevExpress.XtraEditors.ComboBoxEdit)Campo(f, "comboBoxEditPlataforma");
            // The platform combo holds EnumVO items matched on Valor. If OTROS were missing,
            // FindIndex would give -1 and the selection would be cleared.
            plataformas.SelectedIndex = plataformas.Properties.Items.Cast<object>().ToList().FindIndex(o => ((Beltatra.Commons.VO.EnumVO)o).Valor == (int)PlataformaEn.OTROS);
            // The result is not checked here, so callers assert DialogResult themselves.
            Llamar(f, "barButtonItemGrabar_ItemClick", null, null);
            return f;
        }

        [Fact]
        public void RutasDaDeAltaCambiaYBorraUnaRuta()
        {
            RutasForm rutas = Abrir<RutasForm>();

            Assert.True(RutaNueva(701, "Ruta de prueba").DialogResult == DialogResult.OK, string.Join(" | ", Mensajes));
            // The list was loaded when the window opened, before the route existed, so it has to
            // be refreshed.
            Llamar(rutas, "barButtonItemActualizar_ItemClick", null, null);
            // Single fails both when the route is missing and when code 701 appears twice.
            RutaVO ruta = Lista<RutaVO>(rutas).Single(r => r.RutaCodigo == 701);
            Assert.Equal("Ruta de prueba", ruta.Nombre);

            RutaForm cambio = new RutaForm();
            // An existing Id opens the saved route for editing.
            cambio.Ini(ruta.Id);
            cambio.Show();
            Esperar(300);
            Texto(cambio, "textEditNombre", "Ruta cambiada");
            Llamar(cambio, "barButtonItemGrabar_ItemClick", null, null);
            Llamar(rutas, "barButtonItemActualizar_ItemClick", null, null);
            Assert.Equal("Ruta cambiada", Lista<RutaVO>(rutas).Single(r => r.RutaCodigo == 701).Nombre);

            var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(rutas, "gridView1");
            // Rows are located by their position in Listado.
            vista.FocusedRowHandle = Lista<RutaVO>(rutas).IndexOf(Lista<RutaVO>(rutas).Single(r => r.RutaCodigo == 701));
            // Only boxes raised by the deletion stay in Mensajes.
            Mensajes.Clear();
            rutas.Borrar();
            Esperar(300);
            // There is no refresh, so Borrar itself is expected to drop the route from Listado.
            Assert.DoesNotContain(Lista<RutaVO>(rutas), r => r.RutaCodigo == 701);
        }

        [Fact]
        public void UnaRutaNuevaProponeElCodigoSiguienteAlUltimo()
        {
            Assert.True(RutaNueva(790, "Ruta alta").DialogResult == DialogResult.OK, string.Join(" | ", Mensajes));
            RutaForm f = new RutaForm();
            f.Ini(0);
            f.Show();
            Esperar(300);
            // The proposed code is the highest stored code plus one. After saving 790, which is
            // above every other route code used here, the new window offers 791.
            Assert.Equal(791m, ((DevExpress.XtraEditors.SpinEdit)Campo(f, "spinEditRutaCodigo")).Value);
        }

        [Fact]
        public void UnaRutaNuevaTraeSuAgenciaPropiaEnLasAgenciasDeLaRuta()
        {
            RutaNueva(702, "Ruta con agencia");
            RutasAgenciasForm agencias = Abrir<RutasAgenciasForm>();
            ((DevExpress.XtraEditors.SpinEdit)Campo(agencias, "spinEditRutaCodigo")).Value = 702;
            Esperar(300);

            // The agency row for route 702 appears without being saved in this window. It comes
            // from saving the route.
            Assert.Contains(Lista<AgenciaRutaVO>(agencias), a => a.RutaCodigo == 702);
        }

        [Fact]
        public void PoblacionesDeLaRutaDaDeAltaUnaPoblacion()
        {
            RutasPoblacionesForm poblaciones = Abrir<RutasPoblacionesForm>();
            ((DevExpress.XtraEditors.SpinEdit)Campo(poblaciones, "spinEditRutaCodigo")).Value = 703;
            Esperar(300);

            RutasPoblacionForm f = new RutasPoblacionForm();
            // The record carries only the route code. The rest comes from the typed fields.
            f.Ini(new PoblacionRutaVO { RutaCodigo = 703 });
            f.Show();
            Esperar(300);
            Texto(f, "textEditCodigoPostal", "28001");
            Texto(f, "textEditPoblacionNombre", "MADRID");
            f.Grabar();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Llamar(poblaciones, "barButtonItemActualizar_ItemClick", null, null);

            // Single requires route 703 to end with exactly this one town.
            PoblacionRutaVO p = Lista<PoblacionRutaVO>(poblaciones).Single();
            Assert.Equal(new object[] { 703, "28001", "MADRID" }, new object[] { p.RutaCodigo, p.CodigoPostal, p.PoblacionNombre });
        }

        [Fact]
        public void UnaPoblacionDeLaRutaGrabadaDosVecesGuardaSuNombreSintetizadoEntreUnSoloParDeAsteriscos()
        {
            RutasPoblacionesForm poblaciones = Abrir<RutasPoblacionesForm>();
            ((DevExpress.XtraEditors.SpinEdit)Campo(poblaciones, "spinEditRutaCodigo")).Value = 711;
            Esperar(300);

            RutasPoblacionForm f = new RutasPoblacionForm();
            f.Ini(new PoblacionRutaVO { RutaCodigo = 711 });
            f.Show();
            Esperar(300);
            Texto(f, "textEditCodigoPostal", "28001");
            Texto(f, "textEditPoblacionNombre", "MADRID");
            f.Grabar();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Llamar(poblaciones, "barButtonItemActualizar_ItemClick", null, null);

            RutasPoblacionForm f2 = new RutasPoblacionForm();
            // The second save starts from the stored record, whose synthesized name already
            // carries asterisks.
            f2.Ini(Lista<PoblacionRutaVO>(poblaciones).Single());
            f2.Show();
            Esperar(300);
            f2.Grabar();
            Assert.Equal(DialogResult.OK, f2.DialogResult);
            Llamar(poblaciones, "barButtonItemActualizar_ItemClick", null, null);

            // Two saves must still give "*MADRID*", not the name wrapped a second time.
            Assert.Equal("*MADRID*", Lista<PoblacionRutaVO>(poblaciones).Single().PoblacionSintetizada);
        }

        [Fact]
        public void LasPoblacionesBorradasEnUnaTransaccionDeshechaSiguenEnLaRuta()
        {
            var bll = new Beltatra.FACT.BLL.PoblacionRutasBLL();
            // One automatic and one manual town, so each deletion has a row to remove.
            Assert.True(bll.Grabar(new PoblacionRutaVO { RutaCodigo = 710, CodigoPostal = "28002", PoblacionNombre = "MADRID", Manual = false }).Ok);
            Assert.True(bll.Grabar(new PoblacionRutaVO { RutaCodigo = 710, CodigoPostal = "28003", PoblacionNombre = "MADRID", Manual = true }).Ok);
            using (var tx = bll.TransaccionIniciar())
            {
                Assert.True(tx.Ok, tx.Message);
                Assert.True(bll.BorrarPoblacionesAutomaticasDeRuta(710, PlataformaEn.Ninguno, tx.Value).Ok);
                Assert.True(bll.BorrarPoblacionesManualesDeRuta(710, PlataformaEn.Ninguno, tx.Value).Ok);
                // Both deletions ran on tx.Value. Ending it with false leaves the range 710 to 710
                // still listing both towns.
                Assert.True(bll.TransaccionFinalizar(false, tx.Value).Ok);
            }
            Assert.Equal(2, bll.ListadoDesdeHastaPorRutaCodigo(710, 710).Value.Count);
        }

        [Fact]
        public void ProvinciasDaDeAltaUnaProvincia()
        {
            ProvinciasForm provincias = Abrir<ProvinciasForm>();
            // Ini(0) makes a new province. Fields are named as in ProvinciaForm.
            Grabado<ProvinciaForm>(f => f.Ini(0), "textEditProvinciaCodigo", "97", "textEditNombre", "PROVINCIA DE PRUEBA");
            Llamar(provincias, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("PROVINCIA DE PRUEBA", Lista<ProvinciaVO>(provincias).Single(p => p.ProvinciaCodigo == "97").Nombre);
        }

        [Fact]
        public void ArticulosDeLaRutaDaDeAltaUnArticulo()
        {
            RutasArticulosForm articulos = AbrirRuta<RutasArticulosForm>(704);
            // Ini(0, 704) makes a new article on route 704, the route shown in the list window.
            Grabado<RutasArticuloForm>(f => f.Ini(0, 704), "textEditArticuloCodigo", "ART704", "textEditArticuloNombre", "PAQUETERIA");
            Llamar(articulos, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("PAQUETERIA", Lista<ArticuloRutaVO>(articulos).Single(a => a.ArticuloCodigo == "ART704").Nombre);
        }

        [Fact]
        public void EquivalenciasDeLaRutaDaDeAltaUnaEquivalencia()
        {
            RutasArticulosEquivalenciasForm equivalencias = AbrirRuta<RutasArticulosEquivalenciasForm>(705);
            // These two code controls take their values through Valor, not Text.
            Grabado<RutasArticuloEquivalenciaForm>(f => f.Ini(0, 705), "codigosCtrlArticulosRuta", "A705", "codigosCtrlArticuloLocal", "L705");
            Llamar(equivalencias, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("L705", Lista<ArticuloRutaEquivalenciaVO>(equivalencias).Single(a => a.ArticuloRutaCodigo == "A705").ArticuloLocalCodigo);
        }

        [Fact]
        public void EstadosDeLaRutaDaDeAltaUnEstado()
        {
            RutasEstadosForm estados = AbrirRuta<RutasEstadosForm>(706);
            // A new state on route 706. Its code and description come back as EstadoCodigo and
            // EstadoNombre.
            Grabado<RutasEstadoForm>(f => f.Ini(0, 706), "textEditCodigo", "E706", "textEditDescripcion", "ENTREGADO");
            Llamar(estados, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("ENTREGADO", Lista<RutaEstadoVO>(estados).Single(a => a.EstadoCodigo == "E706").EstadoNombre);
        }

        [Fact]
        public void ClientesDptosDeLaRutaDaDeAltaUnCliente()
        {
            RutasWSClientesDptosForm clientes = AbrirRuta<RutasWSClientesDptosForm>(707);
            // Client, department and the client code for the web service. The listing is then
            // searched by client code.
            Grabado<RutasWSClienteDptoForm>(f => f.Ini(0, 707), "textEditClienteCodigo", "C707", "textEditDepartamentoCodigo", "D1", "textEditClienteWS", "WS707");
            Llamar(clientes, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("WS707", Lista<WebServiceRutaCliDepVO>(clientes).Single(a => a.ClienteCodigo == "C707").ClienteWS);
        }

        [Fact]
        public void ZonasDaDeAltaUnaZona()
        {
            ZonasForm zonas = Abrir<ZonasForm>();
            // A new zone, found again by its code after the refresh.
            Grabado<ZonaForm>(f => f.Ini(0), "textEditCodigo", "Z97", "textEditNombre", "ZONA DE PRUEBA");
            Llamar(zonas, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("ZONA DE PRUEBA", Lista<ZonaVO>(zonas).Single(z => z.Codigo == "Z97").Nombre);
        }

        [Fact]
        public void EstadosPropiosListaLosFijosYDaDeAltaUnEstado()
        {
            // The fixed states come from the first-run seed of the start.
            Assert.True(Sesion.Arranque.Ok, Sesion.Arranque.Message);
            // The list must already hold the fixed state Pendiente before anything is saved.
            Beltatra.FACT.Forms.Admin.Estados.EstadosPropiosForm estados = Abrir<Beltatra.FACT.Forms.Admin.Estados.EstadosPropiosForm>();
            Assert.Contains(Lista<EstadoPropioVO>(estados), e => e.EstadoPropioCodigo == (long)EstadoPropioEn.Pendiente);

            ((DevExpress.XtraEditors.SpinEdit)Campo(estados, "spinEditCodigo")).Value = 970;
            Texto(estados, "textEditNombre", "DEVUELTO AL ORIGEN");
            // Grabar is called on the list window itself, and the list is read without a refresh.
            Llamar(estados, "Grabar");

            Assert.Equal("DEVUELTO AL ORIGEN", Lista<EstadoPropioVO>(estados).Single(e => e.EstadoPropioCodigo == 970).EstadoPropioNombre);
        }

        [Fact]
        public void PoblacionesMasCercanasDaDeAltaUnaPoblacion()
        {
            Beltatra.FACT.Forms.Rutas.Urbanos.PoblacionKmDistanciasForm poblaciones = Abrir<Beltatra.FACT.Forms.Rutas.Urbanos.PoblacionKmDistanciasForm>();
            // One town with its province code, found again by its name.
            Grabado<Beltatra.FACT.Forms.Rutas.Urbanos.PoblacionKmDistanciaForm>(f => f.Ini(0), "textEditPoblacion", "ALCORCON", "textEditProvinciaCodigo", "28");
            Llamar(poblaciones, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("28", Lista<PoblacionKmDistanciaVO>(poblaciones).Single(p => p.Poblacion == "ALCORCON").ProvinciaCodigo);
        }

        [Fact]
        public void PoblacionesOrigenMasCercanasDaDeAltaUnTrayecto()
        {
            Beltatra.FACT.Forms.Rutas.Urbanos.PoblacionesKmDistanciasForm trayectos = Abrir<Beltatra.FACT.Forms.Rutas.Urbanos.PoblacionesKmDistanciasForm>();
            // Both ends of the trip are given: origin town and province, then destination town and
            // province.
            Grabado<Beltatra.FACT.Forms.Rutas.Urbanos.PoblacionesKmDistanciaForm>(f => f.Ini(0), "textEditOPoblacion", "GETAFE", "textEditOProvinciaCodigo", "28", "textEditDPoblacion", "TOLEDO", "textEditDProvinciaCodigo", "45");
            Llamar(trayectos, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("TOLEDO", Lista<PoblacionesKmDistanciaVO>(trayectos).Single(p => p.OPoblacion == "GETAFE").DPoblacion);
        }

        [Fact]
        public void ElCodigoPostalTomaLaDivisionDeSuPrefijoMasLargo()
        {
            // Three prefixes of one postal code. Only the five-digit entry carries a country code,
            // PRT.
            var divisiones = new BindingList<MapaDivisionVO>
            {
                new MapaDivisionVO { CodigoPostal = "28", Nombre = "MADRID" },
                new MapaDivisionVO { CodigoPostal = "280", Nombre = "MADRID CAPITAL" },
                new MapaDivisionVO { CodigoPostal = "28001", Nombre = "SALAMANCA", PaisCodigo = "PRT" },
            };
            var bll = new Beltatra.FACT.BLL.MapaDivisionesBLL();

            // "28001" gets "MADRID CAPITAL", not "SALAMANCA". The exact five-digit entry has
            // another country, so the longest remaining prefix, "280", wins.
            Assert.Equal("MADRID CAPITAL", bll.MapaDivisionSegunCodigoPostal("28001", divisiones).Value.Nombre);
            // "28100" matches only the prefix "28".
            Assert.Equal("MADRID", bll.MapaDivisionSegunCodigoPostal("28100", divisiones).Value.Nombre);
            // "0800" matches no prefix, so the result is not Ok.
            Assert.False(bll.MapaDivisionSegunCodigoPostal("0800", divisiones).Ok);
        }

        [Fact]
        public void ProcesosFTPAvisaDeUnaRutaSeurSinDatosDeFTP()
        {
            // An active SEUR route is saved with no FTP data of its own.
            Assert.True(new Beltatra.FACT.BLL.RutasBLL().Grabar(new RutaVO { RutaCodigo = 709, Nombre = "SEUR SIN FTP", PlataformaCodigo = PlataformaEn.Seur, Activo = true }).Ok);
            RutaProcesosFTPForm f = new RutaProcesosFTPForm();
            f.Show();
            Esperar(300);
            Llamar(f, "barButtonItemProcesosFTP_ItemClick", null, null);

            // The process reports through the progress lines bound to bindingSourceListado. Their
            // Mensaje texts are read back.
            var lineas = ((BindingSource)Campo(f, "bindingSourceListado")).List.Cast<Beltatra.Commons.VO.ProgresoLinVO>().Select(l => l.Mensaje).ToList();
            Assert.Contains(lineas, l => l.Contains("No hay datos de FTP para la ruta: 709"));
        }

        [Fact]
        public void CallejeroUrbanoBuscaUnaCalleEnElCallejeroDeLaProvincia()
        {
            var calles = new List<CallejeroUrbanoVO>
            {
                new CallejeroUrbanoVO { Via = "CL", Domicilio = "MAYOR", CodigoPostal = "28013", Entidad = "MADRID" },
                new CallejeroUrbanoVO { Via = "AV", Domicilio = "AMERICA", CodigoPostal = "28028", Entidad = "MADRID" },
            };
            // The two streets are written as a serialized list to MADRID.zip in the street map
            // folder.
            Assert.True(new Beltatra.Commons.Tools.BinarySerializador<List<CallejeroUrbanoVO>>().Grabar(calles, u.c.CallejerosCarpeta + @"\MADRID.zip").Ok);
            // The window reads the file named here.
            u.s.CallejeroArchivoXML = "MADRID.zip";
            Beltatra.FACT.Forms.Callejeros.CallejeroUrbanoForm f = new Beltatra.FACT.Forms.Callejeros.CallejeroUrbanoForm();
            // The window gets Owner, not MdiParent, so it is not an MDI child.
            f.Owner = Principal;
            f.Show();
            Esperar(300);
            // Lower case "mayor" has to find "MAYOR", so the search ignores case.
            Texto(f, "textEditDomicilio", "mayor");
            Llamar(f, "simpleButtonBuscar_Click", null, null);

            // Only the street named MAYOR may match. Its postal code is 28013.
            Assert.Equal("28013", ((BindingSource)Campo(f, "viaVOBindingSource")).List.Cast<CallejeroUrbanoVO>().Single().CodigoPostal);
        }

        [Fact]
        public void RestriccionesDaDeAltaUnaRestriccion()
        {
            ReglasRutaForm reglas = Abrir<ReglasRutaForm>();
            ReglaRutasForm f = new ReglaRutasForm();
            f.Ini(0);
            f.Show();
            Esperar(300);
            // The form's Registro object is edited directly rather than its controls, and Grabar
            // saves what it holds.
            ReglaRutaVO regla = (ReglaRutaVO)Campo(f, "Registro");
            regla.Nombre = "SOLO MADRID";
            regla.ProvinciaCodigo = "28";
            f.Grabar();
            Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", Mensajes));
            Llamar(reglas, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("28", Lista<ReglaRutaVO>(reglas).Single(r => r.Nombre == "SOLO MADRID").ProvinciaCodigo);
        }

        [Fact]
        public void CallejeroDeLaRutaDesactivaUnaCalle()
        {
            CallejeroRutaVO calle = new CallejeroRutaVO { RutaCodigo = 708, CallejeroCodigo = 1, Domicilio = "MAYOR", CodigoPostal = "28013", Activo = true };
            // The street is stored through the BLL, so the window only edits it.
            Assert.True(new Beltatra.FACT.BLL.CallejeroRutasBLL().Grabar(calle).Ok);
            RutasCallejerosForm callejero = AbrirRuta<RutasCallejerosForm>(708);
            // The Id is taken from the listing, then used to open the edit window.
            long id = Lista<CallejeroRutaVO>(callejero).Single(c => c.Domicilio == "MAYOR").Id;

            RutasCallejeroForm f = new RutasCallejeroForm();
            f.Ini(id);
            f.Show();
            Esperar(300);
            ((DevExpress.XtraBars.BarCheckItem)Campo(f, "barCheckItemActivo")).Checked = false;
            f.Grabar();
            Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", Mensajes));
            Llamar(callejero, "barButtonItemActualizar_ItemClick", null, null);

            // Activo off has to survive the save and the refresh.
            Assert.False(Lista<CallejeroRutaVO>(callejero).Single(c => c.Id == id).Activo);
        }

        [Fact]
        public void CallejeroDeLaRutaGuardaElDomicilioCambiado()
        {
            CallejeroRutaVO calle = new CallejeroRutaVO { RutaCodigo = 712, CallejeroCodigo = 1, Domicilio = "MAYOR", CodigoPostal = "28013", Activo = true };
            Assert.True(new Beltatra.FACT.BLL.CallejeroRutasBLL().Grabar(calle).Ok);
            RutasCallejerosForm callejero = AbrirRuta<RutasCallejerosForm>(712);
            long id = Lista<CallejeroRutaVO>(callejero).Single(c => c.Domicilio == "MAYOR").Id;

            RutasCallejeroForm f = new RutasCallejeroForm();
            f.Ini(id);
            f.Show();
            Esperar(300);
            // Only the address changes. The row is found again by Id, since its address no longer
            // matches.
            Texto(f, "textEditDomicilio", "MENOR");
            f.Grabar();
            Assert.True(f.DialogResult == DialogResult.OK, string.Join(" | ", Mensajes));
            Llamar(callejero, "barButtonItemActualizar_ItemClick", null, null);

            Assert.Equal("MENOR", Lista<CallejeroRutaVO>(callejero).Single(c => c.Id == id).Domicilio);
        }

        [Fact]
        public void LaSeleccionDeRutaSoloAvisaDeLaRutaConfirmada()
        {
            // As AlbaranesTransmitirForm.RutasRevisar opens it: the routes, then the user browses.
            RutaSeleccionarForm f = new RutaSeleccionarForm { Owner = Principal };
            // Collects each route the window reports through AlSeleccionar.
            List<RutaVO> avisadas = new List<RutaVO>();
            f.AlSeleccionar += avisadas.Add;
            // Two routes. The selected index 1 is route 2, SUR.
            f.Ini(new BindingList<RutaVO> { new RutaVO { RutaCodigo = 1, Nombre = "NORTE" }, new RutaVO { RutaCodigo = 2, Nombre = "SUR" } }, "");
            f.Show();
            Esperar(300);
            ((DevExpress.XtraEditors.ListBoxControl)Campo(f, "listBoxControlPortes")).SelectedIndex = 1;
            // Moving the selection alone reports nothing.
            Assert.Empty(avisadas);

            // Confirming reports the selected route exactly once.
            Llamar(f, "buttonGrabar_Click", null, null);
            Assert.Equal(2, Assert.Single(avisadas).RutaCodigo);
        }
    }
}
