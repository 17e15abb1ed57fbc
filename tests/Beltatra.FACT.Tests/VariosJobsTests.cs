using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Ventas.CRM;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Issue 20's jobs through their windows, as MDIRibbonParent's handlers open them (an MDI
    /// child of the main window), against the SQL Server stand-in with the session's database
    /// (Sesion). A record is added through the list's editor and found in the list.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class VariosJobsTests
    {
        const BindingFlags Miembros = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static Form Padre;

        /// <summary>Opens the list window the way the handler does and lets its Shown load the rows.</summary>
        static BaseForm Abrir(BaseForm _Lista)
        {
            Sesion.Iniciar();
            if (Padre == null) { Padre = new Form { IsMdiContainer = true }; Padre.Show(); }
            _Lista.MdiParent = Padre;
            _Lista.Show();
            Procesar();
            return _Lista;
        }

        static void Procesar()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        static IList Listado(Form _Lista) { return (IList)_Lista.GetType().GetField("Listado", Miembros).GetValue(_Lista); }

        /// <summary>
        /// The list's editor as its Entrar opens it (Ini with the record's Id, 0 for a new one):
        /// the property grid's record gets the values, Grabar saves it.
        /// </summary>
        static void Editar(BaseForm _Ficha, long _Id, string _Codigo, string _Texto)
        {
            Runner(_Ficha, "Ini", _Id);
            object vo = ((PropertyGrid)_Ficha.GetType().GetField("propertyGridDatos", Miembros).GetValue(_Ficha)).SelectedObject;
            vo.GetType().GetProperty("Codigo").SetValue(vo, _Codigo);
            foreach (var n in new[] { "Descripcion", "Nombre" })
                vo.GetType().GetProperty(n)?.SetValue(vo, _Texto);
            _Ficha.Grabar();
            Assert.Equal(DialogResult.OK, _Ficha.DialogResult);
            _Ficha.Dispose();
        }

        static void Runner(object _o, string _Metodo, params object[] _Args) { _o.GetType().GetMethod(_Metodo, Miembros).Invoke(_o, _Args); }

        /// <summary>Add through the list's editor and find it in the list.</summary>
        static void AltaBusqueda(BaseForm _Lista, Func<BaseForm> _Ficha, string _Codigo)
        {
            Abrir(_Lista);
            try
            {
                Editar(_Ficha(), 0, _Codigo, "Alta " + _Codigo);
                Runner(_Lista, "Datos");
                object hallado = null;
                foreach (object o in Listado(_Lista))
                    if ((string)o.GetType().GetProperty("Codigo").GetValue(o) == _Codigo) hallado = o;
                Assert.NotNull(hallado);

            }
            finally { _Lista.Close(); }
        }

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

        [Fact]
        public void LaConfiguracionGeneralSeGrabaYSeLee()
        {
            // The first-run seed stores the one configuration record (Id 1); the general
            // configuration window reads it and saves it through ConfiguracionesBLL.
            Sesion.Iniciar();
            var bll = new ConfiguracionesBLL();
            var c = bll.Buscar();
            Assert.True(c.Ok, c.Message);
            Assert.Equal(1, c.Value.Id);
            Assert.Equal("IM21", c.Value.ImpuestoGeneralCodigo);
            c.Value.EmailServidorSMTP = "127.0.0.1";
            c.Value.EmailServidorPuerto = 2525;
            Assert.True(bll.Grabar(c.Value).Ok);
            var otra = bll.Buscar();
            Assert.Equal("127.0.0.1", otra.Value.EmailServidorSMTP);
            Assert.Equal(2525, otra.Value.EmailServidorPuerto);
        }
    }
}
