using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Descuentos;
using Beltatra.FACT.Forms.Admin.Facturas;
using Beltatra.FACT.Forms.Admin.PersonalFacturacion;
using Beltatra.FACT.Forms.Admin.Remesas;
using Beltatra.FACT.Forms.Admin.Tarifas;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Facturación y tarifas: each window built and shown as MDIRibbonParent's handler does it,
    /// in a main window, on the session's database; the messages the window shows are taken down
    /// and closed.
    /// </summary>
    public class FacturacionJobsTests : IDisposable
    {
        readonly Form padre = new Form { IsMdiContainer = true };
        readonly List<string> mensajes = new List<string>();
        readonly Timer cerrador = new Timer { Interval = 100 };

        public FacturacionJobsTests()
        {
            Sesion.Iniciar();
            // Mono's MessageBox is a form of its own: its text is taken down and it is answered No.
            cerrador.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    mensajes.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f));
                    f.DialogResult = DialogResult.No;
                }
            };
            cerrador.Start();
            padre.Show();
        }

        public void Dispose()
        {
            cerrador.Dispose();
            padre.Dispose();
        }

        static void Esperar(int _ms = 500)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(_ms);
            while (DateTime.Now < fin) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>An editor of the window, by its designer name.</summary>
        static Control Editor(Form _f, string _Nombre)
        {
            return (Control)_f.GetType().GetField(_Nombre, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(_f);
        }

        T Abrir<T>(T _f) where T : Form
        {
            _f.MdiParent = padre;
            _f.Show();
            Esperar();
            return _f;
        }

        [Fact]
        public void ConsultarFacturasListaLasDelPeriodoSinErrores()
        {
            // Its Shown reads the period's invoices (FacturasDAL.ListadoPorFechas).
            using (var f = Abrir(new FacturasForm()))
                Assert.Empty(mensajes);
        }

        [Fact]
        public void UnaTarifaNuevaSeGrabaDesdeSuVentana()
        {
            using (var lista = Abrir(new TarifasForm()))
            using (var f = new TarifaForm())
            {
                // As TarifasForm.TarifaEntrar(0) opens it for "Nuevo".
                f.Ini(0);
                f.Owner = lista;
                f.Show();
                Esperar();
                Editor(f, "TextBoxCodigo").Text = "TJ114";
                Editor(f, "TextBoxNombre").Text = "Tarifa del trabajo 114";
                f.Grabar();
                Esperar(200);

                Assert.True(f.p.Id > 0);
                var guardada = new TarifasBLL().BuscarPorCodigo("TJ114");
                Assert.True(guardada.Ok, guardada.Message);
                Assert.Equal("Tarifa del trabajo 114", guardada.Value.Nombre);
            }
        }

        [Fact]
        public void TarifasDeCargosSeAbreConElBuscadorDeLaRejilla()
        {
            using (var f = Abrir(new TarifasCargosForm()))
                Assert.True(f.Visible);
        }

        [Fact]
        public void DescuentosPorArticuloYZonaSeAbre()
        {
            using (var f = Abrir(new DescuentosArticulosZonasForm()))
                Assert.True(f.Visible);
        }

        [Fact]
        public void RemesasSeAbreSinErrores()
        {
            using (var f = Abrir(new RemesasForm()))
                Assert.Empty(mensajes);
        }

        [Fact]
        public void AlbaranesDePersonalCuentaSusLineasSinErrores()
        {
            // Its start counts the staff note lines (PersonaAlbaranesDAL.PersonaAlbaranLineasCantidad).
            using (var f = Abrir(new PersonalAlbaranesConsultasForm()))
                Assert.Empty(mensajes);
        }
    }
}
