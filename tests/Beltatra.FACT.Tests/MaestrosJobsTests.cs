using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Xunit;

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
            var padre = new Form { IsMdiContainer = true, Width = 1200, Height = 800 };
            padre.Show();
            var vigia = new Timer { Interval = 300 };
            vigia.Tick += (a, b) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    _Avisos.Add(f.Text);
                    f.Close();
                }
            };
            vigia.Start();
            try
            {
                _Ventana.MdiParent = padre;
                _Ventana.WindowState = _Estado;
                _Ventana.Show();
                Esperar(500);
            }
            finally
            {
                vigia.Stop();
            }
            return _Ventana;
        }

        static void Esperar(int _ms)
        {
            var fin = DateTime.Now.AddMilliseconds(_ms);
            while (DateTime.Now < fin) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        static void Cerrar(Form _Ventana)
        {
            var padre = _Ventana.MdiParent;
            _Ventana.Close();
            padre?.Close();
        }

        static IEnumerable<Control> Controles(Control _c)
        {
            foreach (Control x in _c.Controls) { yield return x; foreach (var y in Controles(x)) yield return y; }
        }

        static DevExpress.XtraGrid.Views.Grid.GridView Vista(Form _Ventana, string _Nombre)
        {
            return Controles(_Ventana).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView)
                .OfType<DevExpress.XtraGrid.Views.Grid.GridView>().First(v => v.Name == _Nombre);
        }

        [Fact]
        public void LaVentanaDeClientesMuestraEnSuRejillaUnClienteGrabado()
        {
            Sesion.Iniciar();
            string codigo = "C" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var grabado = new ClientesBLL().Grabar(new ClienteVO { Codigo = codigo, SociedadCodigo = "S1", RazonSocial = "Cliente " + codigo, Activo = true });
            Assert.True(grabado.Ok, grabado.Message);

            var avisos = new List<string>();
            var ventana = Abrir(new Beltatra.FACT.Forms.Admin.Clientes.ClientesForm(), avisos);
            try
            {
                Assert.Empty(avisos);
                var vista = Vista(ventana, "gridView1");
                var filas = Enumerable.Range(0, vista.RowCount).Select(i => vista.GetRow(i)).OfType<ClienteVO>().ToList();
                Assert.Contains(filas, c => c.Codigo == codigo && c.RazonSocial == "Cliente " + codigo);
            }
            finally
            {
                Cerrar(ventana);
            }
        }

        /// <summary>
        /// The windows of the jobs open from their ribbon items (built, shown, their first load
        /// done) without an error and without an error message.
        /// </summary>
        [Theory]
        [InlineData("Beltatra.FACT.Forms.Admin.Clientes.DireccionesHabitualesForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Clientes.DptosForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Clientes.CecosForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Grupos.GruposForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Actividad.ActividadesForm", true)]
        [InlineData("Beltatra.FACT.Forms.Admin.Clientes.EstatusForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Personal.PersonalForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.RegistrosForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.ImpresionRegistrosForm", true)]
        [InlineData("Beltatra.FACT.Forms.PaisesForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.PagoForma.PagoFormasForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Sociedad.SociedadesForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Proveedores.ProveedoresForm", false)]
        [InlineData("Beltatra.FACT.Forms.ArticuloFamiliasForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Impuestos.ImpuestosForm", false)]
        [InlineData("Beltatra.FACT.Forms.Admin.Impuestos.ImpuestoZonasForm", false)]
        public void LaVentanaSeAbreDesdeSuBotonSinErrores(string _Tipo, bool _Maximizada)
        {
            Sesion.Iniciar();
            var avisos = new List<string>();
            var ventana = Abrir((Form)Activator.CreateInstance(typeof(Beltatra.FACT.Forms.MDIRibbonParent).Assembly.GetType(_Tipo, true)), avisos,
                _Maximizada ? FormWindowState.Maximized : FormWindowState.Normal);
            try
            {
                Assert.True(ventana.Visible);
                Assert.Empty(avisos);
            }
            finally
            {
                Cerrar(ventana);
            }
        }
    }
}
