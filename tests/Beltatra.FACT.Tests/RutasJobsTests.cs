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

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Rutas y zonas through their windows, opened as MDIRibbonParent's handlers open them (a
    /// new window, MdiParent the main window, Show) in the session of Sesion, on a virtual
    /// display: routes, agencies, towns, route articles and zones.
    /// </summary>
    public class RutasJobsTests : IDisposable
    {
        readonly Form Principal;
        readonly Timer Avisos;
        /// <summary>The texts of the message boxes the windows showed (each is closed with its first button).</summary>
        readonly List<string> Mensajes = new List<string>();

        public RutasJobsTests()
        {
            Sesion.Iniciar();
            Principal = new Form { IsMdiContainer = true };
            Principal.Show();
            Avisos = new Timer { Interval = 200 };
            Avisos.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Mensajes.Add(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string);
                    f.Controls.OfType<Button>().First().PerformClick();
                }
            };
            Avisos.Start();
        }

        public void Dispose()
        {
            Avisos.Dispose();
            Principal.Close();
        }

        static void Esperar(int _Ms = 300)
        {
            DateTime fin = DateTime.Now.AddMilliseconds(_Ms);
            while (DateTime.Now < fin) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        static object Campo(object _O, string _Nombre)
        {
            for (Type t = _O.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(_Nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(_O);
            }
            throw new MissingFieldException(_O.GetType().Name, _Nombre);
        }

        static void Llamar(object _O, string _Metodo, params object[] _Args)
        {
            _O.GetType().GetMethod(_Metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(_O, _Args);
            Esperar();
        }

        static void Texto(object _F, string _Control, object _Valor) { ((Control)Campo(_F, _Control)).Text = _Valor.ToString(); }

        T Abrir<T>() where T : Form, new()
        {
            T f = new T();
            f.MdiParent = Principal;
            f.Show();
            Esperar();
            return f;
        }

        static BindingList<T> Lista<T>(Form _F) { return (BindingList<T>)Campo(_F, "Listado"); }

        /// <summary>
        /// A new route as RutasForm.Nuevo makes it: RutaForm for a new record, code, name,
        /// agency, shipment numbers and the local platform (OTROS), saved.
        /// </summary>
        RutaForm RutaNueva(int _Codigo, string _Nombre)
        {
            RutaForm f = new RutaForm();
            f.Ini(0);
            f.Show();
            Esperar();
            ((DevExpress.XtraEditors.SpinEdit)Campo(f, "spinEditRutaCodigo")).Value = _Codigo;
            Texto(f, "textEditNombre", _Nombre);
            Texto(f, "textEditAgenciaCodigo", "A" + _Codigo);
            Texto(f, "textEditAlbDesde", 1);
            Texto(f, "textEditAlbHasta", 999);
            Texto(f, "textEditAlbContador", 1);
            var plataformas = (DevExpress.XtraEditors.ComboBoxEdit)Campo(f, "comboBoxEditPlataforma");
            plataformas.SelectedIndex = plataformas.Properties.Items.Cast<object>().ToList().FindIndex(o => ((Beltatra.Commons.VO.EnumVO)o).Valor == (int)PlataformaEn.OTROS);
            Llamar(f, "barButtonItemGrabar_ItemClick", null, null);
            return f;
        }

        [Fact]
        public void RutasDaDeAltaCambiaYBorraUnaRuta()
        {
            RutasForm rutas = Abrir<RutasForm>();

            Assert.True(RutaNueva(701, "Ruta de prueba").DialogResult == DialogResult.OK, string.Join(" | ", Mensajes));
            Llamar(rutas, "barButtonItemActualizar_ItemClick", null, null);
            RutaVO ruta = Lista<RutaVO>(rutas).Single(r => r.RutaCodigo == 701);
            Assert.Equal("Ruta de prueba", ruta.Nombre);

            RutaForm cambio = new RutaForm();
            cambio.Ini(ruta.Id);
            cambio.Show();
            Esperar();
            Texto(cambio, "textEditNombre", "Ruta cambiada");
            Llamar(cambio, "barButtonItemGrabar_ItemClick", null, null);
            Llamar(rutas, "barButtonItemActualizar_ItemClick", null, null);
            Assert.Equal("Ruta cambiada", Lista<RutaVO>(rutas).Single(r => r.RutaCodigo == 701).Nombre);

            var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(rutas, "gridView1");
            vista.FocusedRowHandle = Lista<RutaVO>(rutas).IndexOf(Lista<RutaVO>(rutas).Single(r => r.RutaCodigo == 701));
            Mensajes.Clear();
            rutas.Borrar();
            Esperar();
            Assert.DoesNotContain(Lista<RutaVO>(rutas), r => r.RutaCodigo == 701);
        }

        [Fact]
        public void UnaRutaNuevaTraeSuAgenciaPropiaEnLasAgenciasDeLaRuta()
        {
            RutaNueva(702, "Ruta con agencia");
            RutasAgenciasForm agencias = Abrir<RutasAgenciasForm>();
            ((DevExpress.XtraEditors.SpinEdit)Campo(agencias, "spinEditRutaCodigo")).Value = 702;
            Esperar();

            Assert.Contains(Lista<AgenciaRutaVO>(agencias), a => a.RutaCodigo == 702);
        }

        [Fact]
        public void PoblacionesDeLaRutaDaDeAltaUnaPoblacion()
        {
            RutasPoblacionesForm poblaciones = Abrir<RutasPoblacionesForm>();
            ((DevExpress.XtraEditors.SpinEdit)Campo(poblaciones, "spinEditRutaCodigo")).Value = 703;
            Esperar();

            RutasPoblacionForm f = new RutasPoblacionForm();
            f.Ini(new PoblacionRutaVO { RutaCodigo = 703 });
            f.Show();
            Esperar();
            Texto(f, "textEditCodigoPostal", "28001");
            Texto(f, "textEditPoblacionNombre", "MADRID");
            f.Grabar();
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Llamar(poblaciones, "barButtonItemActualizar_ItemClick", null, null);

            PoblacionRutaVO p = Lista<PoblacionRutaVO>(poblaciones).Single();
            Assert.Equal(new object[] { 703, "28001", "MADRID" }, new object[] { p.RutaCodigo, p.CodigoPostal, p.PoblacionNombre });
        }
    }
}
