using System;
using System.Data.SqlClient;
using System.Linq;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Hand-written queries of FACT.DAL (002) against the SQL Server stand-in (SQLSTUB_PORT, user
    /// sa, SQLSTUB_PASSWORD), on rows each test inserts into a fresh database. The program's
    /// connection settings are global, so the classes that use the stand-in run one at a time.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class DalTests
    {
        static readonly string Servidor = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "14330");
        static readonly string Clave = Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Beltatra.Test1";

        static CfgConexionBaseDatosVO BaseNueva()
        {
            var cfg = new CfgConexionBaseDatosVO { ServidorBD = Servidor, UsuarioBD = "sa", ClaveBD = Clave, NombreBD = "Dal" + Guid.NewGuid().ToString("N").Substring(0, 12) };
            Ejecutar(cfg, "", "CREATE DATABASE [" + cfg.NombreBD + "]");
            Conexiones.Config = cfg;
            return cfg;
        }

        static void Ejecutar(CfgConexionBaseDatosVO _cfg, string _Base, string _Sql)
        {
            using (var cnn = new SqlConnection("Server=" + _cfg.ServidorBD + ";Database=" + _Base + ";User ID=sa;Password=" + _cfg.ClaveBD + ";"))
            {
                cnn.Open();
                new SqlCommand(_Sql, cnn).ExecuteNonQuery();
            }
        }

        static void Factura(CfgConexionBaseDatosVO _cfg, string _Sociedad, long _Numero, string _Fecha, string _Cliente, string _Banco)
        {
            Ejecutar(_cfg, _cfg.NombreBD, "INSERT INTO Factura (SociedadCodigo, Numero, Fecha, ClienteCodigo, BancoCuenta, BaseImponible, Total) VALUES ('"
                + _Sociedad + "', " + _Numero + ", '" + _Fecha + "', '" + _Cliente + "', '" + _Banco + "', 8, 10)");
        }

        [Fact]
        public void ElContadorDeAlbaranesSaltaLosMultiplosDeMil()
        {
            var cfg = BaseNueva();
            var dal = new ContadoresDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Contadores (IdConfigNumeroAlbaran) VALUES (998)");

            var primero = dal.AlbaranNumeroObtener();
            Assert.True(primero.Ok, primero.Message);
            Assert.Equal(999, primero.Value);
            var segundo = dal.AlbaranNumeroObtener();
            Assert.True(segundo.Ok, segundo.Message);
            Assert.Equal(1001, segundo.Value);
        }

        [Fact]
        public void LosNumerosDeFacturaSonLosDeLaSociedadEnEseAno()
        {
            var cfg = BaseNueva();
            var dal = new FacturasDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            Factura(cfg, "S1", 1, "2024-01-01 00:00:00", "C1", "B1");
            Factura(cfg, "S1", 2, "2024-12-31 18:30:00", "C1", "B1");
            Factura(cfg, "S1", 3, "2025-01-01 00:00:00", "C1", "B1");
            Factura(cfg, "S2", 4, "2024-06-01 00:00:00", "C1", "B1");

            var numeros = dal.ListadoFacturaNumeros(2024, "S1");
            Assert.True(numeros.Ok, numeros.Message);
            Assert.Equal(new long[] { 1, 2 }, numeros.Value.OrderBy(n => n).ToArray());
        }

        [Fact]
        public void LasFacturasPorFechasYClientesSonLasDeEsosDiasYClientes()
        {
            var cfg = BaseNueva();
            var dal = new FacturasDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            // The query reads company columns that Init doesn't declare.
            foreach (var columna in new[] { "SociedadNombre", "SociedadDireccion", "SociedadCiudad", "SociedadNif", "SociedadCodigoPostal" })
                Ejecutar(cfg, cfg.NombreBD, "ALTER TABLE Factura ADD " + columna + " NVARCHAR(64)");
            Ejecutar(cfg, cfg.NombreBD, "CREATE TABLE Banco (Id BIGINT IDENTITY(1,1) PRIMARY KEY, DcBanco NVARCHAR(34), Nombre NVARCHAR(64))");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Banco (DcBanco, Nombre) VALUES ('B1', 'Banco Uno')");
            Factura(cfg, "S1", 10, "2024-03-01 00:00:00", "C1", "B1");
            Factura(cfg, "S1", 11, "2024-03-31 23:00:00", "C2", "B1");
            Factura(cfg, "S1", 12, "2024-04-01 00:00:00", "C1", "B1");
            Factura(cfg, "S1", 13, "2024-03-15 00:00:00", "C3", "B1");
            Factura(cfg, "S2", 14, "2024-03-15 00:00:00", "C1", "B1");

            var lista = dal.FacturasSinRecibos("S1", new[] { "C1", "C2" }, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31, 12, 0, 0));
            Assert.True(lista.Ok, lista.Message);
            Assert.Equal(new long[] { 10, 11 }, lista.Value.Select(f => f.Numero).OrderBy(n => n).ToArray());
            Assert.All(lista.Value, f => Assert.Equal("Banco Uno", f.BancoNombre));
        }

        [Fact]
        public void UnaRutaSeGuardaConSusEstadosYSusEquivalenciasYSeEncuentranPorSusCampos()
        {
            BaseNueva();
            var rutas = new RutasDAL();
            var estados = new RutaEstadosDAL();
            var equivalencias = new ArticuloRutaEquivalenciasDAL();
            Assert.True(rutas.Init().Ok);
            Assert.True(estados.Init().Ok);
            Assert.True(equivalencias.Init().Ok);

            var ruta = rutas.Insertar(new RutaVO { RutaCodigo = 7, Nombre = "Siete", Activo = true }, null);
            Assert.True(ruta.Ok, ruta.Message);
            Assert.Equal("Siete", rutas.BuscarPorCodigo(7).Value.Nombre);
            // The state's dates are left unset.
            var alta = estados.Insertar(new RutaEstadoVO(7, EstadoTransitoEn.ENVIO, default(EstadoTipoEn), "E1", "Entregado", true, 3, true), null);
            Assert.True(alta.Ok, alta.Message);
            Assert.True(estados.Insertar(new RutaEstadoVO(8, EstadoTransitoEn.ENVIO, default(EstadoTipoEn), "E1", "Otra ruta", false, 4), null).Ok);

            var estado = estados.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.ENVIO, default(EstadoTipoEn), "E1", 7);
            Assert.True(estado.Ok, estado.Message);
            Assert.Equal(1, estado.Procesados);
            Assert.Equal(3, estado.Value.EstadoPropioCodigo);
            Assert.True(estado.Value.EstadoFinal && estado.Value.EstadoOcultoCF);
            Assert.Equal(alta.Value.Id, estados.Existe("E1", EstadoTransitoEn.ENVIO, default(EstadoTipoEn), 7, 0).Value.Id);
            Assert.Equal(0, estados.Existe("E1", EstadoTransitoEn.ENVIO, default(EstadoTipoEn), 7, alta.Value.Id).Procesados);

            Assert.True(equivalencias.Insertar(new ArticuloRutaEquivalenciaVO("A1", 7, "X1", false) { EquivalenciaEnImportacion = true }, null).Ok);
            var equivalencia = equivalencias.BuscarPorRutaCodigoyArticuloLocalCodigo(7, "A1");
            Assert.True(equivalencia.Ok, equivalencia.Message);
            Assert.Equal("X1", equivalencia.Value.ArticuloRutaCodigo);
            Assert.True(equivalencia.Value.EquivalenciaEnImportacion);
        }

        [Fact]
        public void UnClienteYSuSociedadSeGuardanYSeLeen()
        {
            var cfg = BaseNueva();
            SistemaBLL.BaseDatosConfigurar(cfg);
            var sociedades = new SociedadesBLL();
            var clientes = new ClientesBLL();
            Assert.True(sociedades.Init().Ok);
            Assert.True(clientes.Init().Ok);

            var sociedad = sociedades.Grabar(new SociedadVO { Codigo = "S1", RazonSocial = "Sociedad Uno" });
            Assert.True(sociedad.Ok, sociedad.Message);
            var cliente = clientes.Grabar(new ClienteVO { Codigo = "C1", SociedadCodigo = "S1", RazonSocial = "Cliente Uno", AvisosEmailDestinatario = true });
            Assert.True(cliente.Ok, cliente.Message);

            var leido = clientes.BuscarPorCodigo("C1");
            Assert.True(leido.Ok, leido.Message);
            Assert.Equal("S1", leido.Value.SociedadCodigo);
            Assert.True(leido.Value.AvisosEmailDestinatario);
            Assert.Equal("Sociedad Uno", sociedades.BuscarPorCodigo(leido.Value.SociedadCodigo).Value.RazonSocial);
        }
    }
}
