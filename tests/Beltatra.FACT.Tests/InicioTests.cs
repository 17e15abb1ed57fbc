using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.Forms;
using DevExpress.XtraBars;
using Xunit;
using static Beltatra.FACT.Tests.Sesion;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The login as the main window runs it, and the main window after the login (the session of
    /// Sesion; its Shown handler, which shows the login, is left out): each item of its ribbon
    /// raised as a click, what it opens closed.
    /// </summary>
    public class InicioTests
    {
        /// <summary>Items left out, each with why.</summary>
        static readonly string[] Bloqueados =
        {
            // Blocked by hidden strings: the grid's find panel is looked up by a name that is a hidden string.
            "barButtonItemJefeDeTrafico", "barButtonItemMapaDivision", "barButtonItemDistancias",
            // They open a web address in the desktop's browser, outside the program (none on a test machine).
            "barButtonItemCambiosTodos", "barButtonItemVideoAyudaFACT",
        };

        [Fact]
        public void CadaBotonDeLaCintaSeEjecutaSinExcepciones()
        {
            Sesion.Iniciar();
            var fallos = new List<string>();
            var pulsados = 0;
            var hilo = new Thread(() =>
            {
                Exception enHilo = null;
                Application.ThreadException += (a, b) => { enHilo = enHilo ?? b.Exception; };
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                var ventana = new MDIRibbonParent();
                ventana.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), ventana, "MDIRibbonParent_Shown");
                ventana.Show();
                Esperar(300);
                var principales = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                // Dialogs and message boxes an item opens are closed as they come.
                var cerrar = new System.Windows.Forms.Timer { Interval = 200 };
                cerrar.Tick += (a, b) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !principales.Contains(f)).ToList()) f.Close();
                };
                cerrar.Start();
                var clic = typeof(BarItem).GetField("ItemClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // Changing the user goes through the login again, which closes the window when refused: last.
                var items = typeof(MDIRibbonParent).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(c => typeof(BarItem).IsAssignableFrom(c.FieldType) && !Bloqueados.Contains(c.Name))
                    .OrderBy(c => c.Name == "barButtonItemCambiarUsuario");
                foreach (var campo in items)
                {
                    var item = (BarItem)campo.GetValue(ventana);
                    var manejadores = (clic.GetValue(item) as Delegate)?.GetInvocationList().Where(h => !h.Method.Name.StartsWith("<")).ToList();
                    if (manejadores == null || manejadores.Count == 0) continue;
                    pulsados++;
                    enHilo = null;
                    try { foreach (var h in manejadores) h.DynamicInvoke(item, new ItemClickEventArgs(item, null)); }
                    catch (TargetInvocationException e) { fallos.Add(campo.Name + ": " + e.InnerException); }
                    Esperar(300);
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !principales.Contains(f)).ToList()) f.Close();
                    Esperar(100);
                    if (enHilo != null) fallos.Add(campo.Name + ": " + enHilo);
                }
                ventana.Close();
                Esperar(300);
                cerrar.Stop();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            Assert.True(pulsados > 100, pulsados + " botones");
            Assert.True(fallos.Count == 0, string.Join(Environment.NewLine, fallos));
        }

        [Fact]
        public void CancelarAlCerrarLaVentanaPrincipalLaDejaAbiertaYConectada()
        {
            Sesion.Iniciar();
            string sesion = null;
            bool abierta = false;
            var hilo = new Thread(() =>
            {
                var ventana = new MDIRibbonParent();
                ventana.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), ventana, "MDIRibbonParent_Shown");
                ventana.Show();
                Esperar(300);
                // The closing prompt is answered Cancelar; then, to end, Salir.
                var boton = "simpleButtonCancelar";
                var responder = new System.Windows.Forms.Timer { Interval = 200 };
                responder.Tick += (a, b) =>
                {
                    foreach (var f in Application.OpenForms.OfType<SalirForm>().ToList()) Campo<DevExpress.XtraEditors.SimpleButton>(f, boton).PerformClick();
                };
                responder.Start();
                Beltatra.FACT.Comunicaciones.Servidor.SesionID = "S98";
                ventana.Close();
                Esperar(300);
                sesion = Beltatra.FACT.Comunicaciones.Servidor.SesionID;
                abierta = ventana.Visible;
                boton = "simpleButtonSalir";
                ventana.Close();
                Esperar(300);
                responder.Stop();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            Assert.True(abierta, "la ventana principal se cerró tras Cancelar");
            Assert.Equal("S98", sesion);
        }

        [Fact]
        public void CancelarEnElLoginCierraLaVentanaYTerminaElPrograma()
        {
            var (rs, abierta) = Login(l => Campo<DevExpress.XtraEditors.SimpleButton>(l, "simpleButtonCancelar").PerformClick());
            Assert.False(abierta, "la ventana de login sigue abierta tras Cancelar");
            Assert.Equal(666, rs.Procesados);
        }

        [Fact]
        public void ElCuartoIntentoRechazadoCierraElLoginYTerminaElPrograma()
        {
            var (rs, abierta) = Login(l =>
            {
                // Without a server each Aceptar is refused with a message ("Debe indicar un servidor.").
                Campo<Control>(l, "textEditTelmedorServidor").Text = "";
                Campo<Control>(l, "textEditUsuario").Text = Usuario;
                Campo<Control>(l, "textEditClave").Text = Clave;
                for (int i = 0; i < 4 && l.Visible; i++) Campo<DevExpress.XtraEditors.SimpleButton>(l, "simpleButtonAceptar").PerformClick();
            });
            Assert.False(abierta, "la ventana de login sigue abierta tras el cuarto intento rechazado");
            Assert.Equal(666, rs.Procesados);
        }

        /// <summary>
        /// MDIRibbonParent's Login as its Shown runs it: the release-channel notice answered
        /// "Sí, continuar", then _Rechazar done in the login window. Gives Login's result and
        /// whether the login window was still open a second later (it is then closed here).
        /// </summary>
        static (ResultVO, bool) Login(Action<LoginForm> _Rechazar)
        {
            Sesion.Iniciar();
            ResultVO rs = null;
            bool abierta = false;
            var hilo = new Thread(() =>
            {
                var ventana = new MDIRibbonParent();
                int tras = -1;
                var pasos = new System.Windows.Forms.Timer { Interval = 200 };
                pasos.Tick += (a, b) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f is VersionCanalForm) Campo<DevExpress.XtraEditors.SimpleButton>(f, "simpleButtonSi").PerformClick();
                        else if (f is LoginForm l && f.Visible && tras < 0) { tras = 0; _Rechazar(l); }
                        else if (f is LoginForm && tras >= 0 && ++tras > 5) { abierta = true; f.Close(); }
                    }
                };
                pasos.Start();
                rs = (ResultVO)typeof(MDIRibbonParent).GetMethod("Login", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ventana, null);
                pasos.Stop();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            return (rs, abierta);
        }
    }
}
