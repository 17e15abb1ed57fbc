using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Beltatra.FACT.Forms;
using DevExpress.XtraBars;
using Xunit;
using static Beltatra.FACT.Tests.Sesion;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The main window after the login (the session of Sesion; its Shown handler, which shows
    /// the login, is left out): each item of its ribbon raised as a click, what it opens closed.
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
    }
}
