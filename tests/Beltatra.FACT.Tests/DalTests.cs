/*
 * Tests single DAL query methods, each against a new database. BaseNueva creates the database and
 * sets Conexiones.Config directly. The DAL's Init then creates its tables, and Ejecutar seeds rows
 * with raw SQL, adding any columns, tables or views the query reads that Init does not make.
 * Results are compared with the query's return value, or with a scalar read back through
 * Consultar. Date tests place rows on both edges of a range to show which bounds count, and two
 * tests save through BLLs instead.
 */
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
    /// Hand-written queries of Beltatra.FACT.DAL against the SQL Server stand-in (SQLSTUB_PORT, user
    /// sa, SQLSTUB_PASSWORD), on rows each test inserts into a fresh database. The program's
    /// connection settings are global, so the classes that use the stand-in run one at a time.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class DalTests
    {
        /// <summary>
        /// Same "host,port" address as the BLL tests, so both classes work on the same server.
        /// </summary>
        static readonly string Servidor = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "14330");
        static readonly string Clave = Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Beltatra.Test1";

        static CfgConexionBaseDatosVO BaseNueva()
        {
            // "Dal" plus 12 hex digits of a new GUID: each test gets its own database.
            var cfg = new CfgConexionBaseDatosVO { ServidorBD = Servidor, UsuarioBD = "sa", ClaveBD = Clave, NombreBD = "Dal" + Guid.NewGuid().ToString("N").Substring(0, 12) };
            Ejecutar(cfg, "", "CREATE DATABASE [" + cfg.NombreBD + "]");
            // The global configuration is set directly, without going through SistemaBLL. The
            // client test passes it through SistemaBLL.BaseDatosConfigurar as well.
            Conexiones.Config = cfg;
            return cfg;
        }

        /// <summary>
        /// Runs a statement that returns nothing to read: DDL, INSERT or UPDATE on _Base, or on no
        /// database when _Base is empty.
        /// </summary>
        static void Ejecutar(CfgConexionBaseDatosVO _cfg, string _Base, string _Sql)
        {
            using (var cnn = new SqlConnection("Server=" + _cfg.ServidorBD + ";Database=" + _Base + ";User ID=sa;Password=" + _cfg.ClaveBD + ";"))
            {
                cnn.Open();
                new SqlCommand(_Sql, cnn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads one scalar from the test's own database, for checks the DAL offers no method for.
        /// </summary>
        static object Consultar(CfgConexionBaseDatosVO _cfg, string _Sql)
        {
            using (var cnn = new SqlConnection("Server=" + _cfg.ServidorBD + ";Database=" + _cfg.NombreBD + ";User ID=sa;Password=" + _cfg.ClaveBD + ";"))
            {
                cnn.Open();
                return new SqlCommand(_Sql, cnn).ExecuteScalar();
            }
        }

        /// <summary>
        /// Inserts one invoice with a fixed BaseImponible of 8 and Total of 10. _Fecha is a
        /// "yyyy-MM-dd HH:mm:ss" literal placed between quotes.
        /// </summary>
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
            // The albarán counter is seeded at 998.
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Contadores (IdConfigNumeroAlbaran) VALUES (998)");

            var primero = dal.AlbaranNumeroObtener();
            Assert.True(primero.Ok, primero.Message);
            // 998 + 1 = 999.
            Assert.Equal(999, primero.Value);
            var segundo = dal.AlbaranNumeroObtener();
            Assert.True(segundo.Ok, segundo.Message);
            // The next number would be 1000, a multiple of a thousand, so it is skipped and 1001
            // is handed out.
            Assert.Equal(1001, segundo.Value);
        }

        [Fact]
        public void ElListadoDeUnMensajeroPorFechasNoTomaElDiaSiguiente()
        {
            var cfg = BaseNueva();
            var dal = new DistribucionesDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            // Albaranes 1 to 3 belong to courier M1 on three days in a row. Albarán 4 belongs to
            // M2 on the middle day.
            foreach (var fila in new[] { "1, '2024-03-01 00:00:00', 'M1'", "2, '2024-03-02 00:00:00', 'M1'", "3, '2024-03-03 00:00:00', 'M1'", "4, '2024-03-02 00:00:00', 'M2'" })
                Ejecutar(cfg, cfg.NombreBD, "INSERT INTO vallara_logi_distribuciones (albaran, fechadistribucion, mensajerocodigo) VALUES (" + fila + ")");

            // The range ends at 18:00 of the second day. Albarán 3, at midnight starting the third
            // day, must fall outside it, and M2's row must be filtered out by courier.
            var lista = dal.ListadoPorFechaDistribucionYMensajeroCodigo(new DateTime(2024, 3, 1), new DateTime(2024, 3, 2, 18, 0, 0), "M1");
            Assert.True(lista.Ok, lista.Message);
            // The numbers are sorted so that the assertion does not depend on the query's row
            // order.
            Assert.Equal(new long[] { 1, 2 }, lista.Value.Select(d => d.Albaran).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void LosNumerosDeFacturaSonLosDeLaSociedadEnEseAno()
        {
            var cfg = BaseNueva();
            var dal = new FacturasDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            Factura(cfg, "S1", 1, "2024-01-01 00:00:00", "C1", "B1");
            // Invoices 1 and 2 fall on the first and last day of the year, the latter at 18:30.
            // Invoice 3 opens the next year, and 4 belongs to another company in the same year.
            Factura(cfg, "S1", 2, "2024-12-31 18:30:00", "C1", "B1");
            Factura(cfg, "S1", 3, "2025-01-01 00:00:00", "C1", "B1");
            Factura(cfg, "S2", 4, "2024-06-01 00:00:00", "C1", "B1");

            var numeros = dal.ListadoFacturaNumeros(2024, "S1");
            Assert.True(numeros.Ok, numeros.Message);
            // Only 1 and 2 are expected: the year includes its last evening, and the filter keeps
            // company S1 only.
            Assert.Equal(new long[] { 1, 2 }, numeros.Value.OrderBy(n => n).ToArray());
        }

        [Fact]
        public void LosSubresumenesDeUnaFacturaSeBorranAlRegrabarla()
        {
            var cfg = BaseNueva();
            var dal = new FacturaSubResumenesDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            // Two rows for invoice 5 and one for invoice 6, all in company S1.
            foreach (var numero in new[] { 5, 5, 6 })
                Ejecutar(cfg, cfg.NombreBD, "INSERT INTO FacturaSubResumenes (SociedadCodigo, FacturaNumero, Activo) VALUES ('S1', " + numero + ", 1)");

            var borrado = dal.BorrarPorSociedadCodigoyFacturaNumero("S1", 5);
            Assert.True(borrado.Ok, borrado.Message);
            // Procesados counts the deleted rows, here the two for invoice 5.
            Assert.Equal(2, borrado.Procesados);
            using (var cnn = new SqlConnection("Server=" + cfg.ServidorBD + ";Database=" + cfg.NombreBD + ";User ID=sa;Password=" + cfg.ClaveBD + ";"))
            {
                cnn.Open();
                // Only the row for invoice 6 must remain.
                Assert.Equal(1L, Convert.ToInt64(new SqlCommand("SELECT COUNT(*) FROM FacturaSubResumenes", cnn).ExecuteScalar()));
            }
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
            // The bank table is created by hand. The expected BancoNombre shows the query matches
            // DcBanco to the invoice's BancoCuenta.
            Ejecutar(cfg, cfg.NombreBD, "CREATE TABLE Banco (Id BIGINT IDENTITY(1,1) PRIMARY KEY, DcBanco NVARCHAR(34), Nombre NVARCHAR(64))");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Banco (DcBanco, Nombre) VALUES ('B1', 'Banco Uno')");
            Factura(cfg, "S1", 10, "2024-03-01 00:00:00", "C1", "B1");
            // Invoice 11 is dated 23:00 on the range's last day. Invoice 12 falls on the day
            // after, 13 has the unlisted client C3, and 14 belongs to company S2.
            Factura(cfg, "S1", 11, "2024-03-31 23:00:00", "C2", "B1");
            Factura(cfg, "S1", 12, "2024-04-01 00:00:00", "C1", "B1");
            Factura(cfg, "S1", 13, "2024-03-15 00:00:00", "C3", "B1");
            Factura(cfg, "S2", 14, "2024-03-15 00:00:00", "C1", "B1");

            // The range ends at noon of the last day, yet invoice 11 at 23:00 is expected. The end
            // date therefore counts as the whole day.
            var lista = dal.FacturasSinRecibos("S1", new[] { "C1", "C2" }, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31, 12, 0, 0));
            Assert.True(lista.Ok, lista.Message);
            Assert.Equal(new long[] { 10, 11 }, lista.Value.Select(f => f.Numero).OrderBy(n => n).ToArray());
            // Every listed invoice carries the bank's name from the join.
            Assert.All(lista.Value, f => Assert.Equal("Banco Uno", f.BancoNombre));
        }

        [Fact]
        public void LosCobrosPorFechasSonLosDeEsosDias()
        {
            var cfg = BaseNueva();
            var dal = new CobrosDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            // ABCabCobros is created here with Id 1, the ReciboId the Cobros rows carry, since
            // Init does not make it.
            Ejecutar(cfg, cfg.NombreBD, "CREATE TABLE ABCabCobros (Id BIGINT PRIMARY KEY)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO ABCabCobros (Id) VALUES (1)");
            // Concepto repeats the date text, so the concepts returned name the rows that were
            // found.
            foreach (var fecha in new[] { "2024-03-01 00:00:00", "2024-03-31 18:30:00", "2024-04-01 00:00:00" })
                Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Cobros (ReciboId, SociedadCodigo, FacturaNumero, Fecha, Concepto, Importe, Creado, Modificado, Activo) VALUES (1, 'S1', 7, '"
                    + fecha + "', '" + fecha + "', 5, '" + fecha + "', '" + fecha + "', 1)");

            var lista = dal.ListadoPorFechaIOSociedades(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), new[] { "S1" });
            Assert.True(lista.Ok, lista.Message);
            // The end date has no time, yet the 18:30 row of that day is listed, while the row at
            // midnight of the next day is not.
            Assert.Equal(new[] { "2024-03-01 00:00:00", "2024-03-31 18:30:00" }, lista.Value.Select(c => c.Concepto).OrderBy(c => c).ToArray());
        }

        [Fact]
        public void ElImporteDeUnCobroSeLeeConSusDecimales()
        {
            var cfg = BaseNueva();
            var dal = new CobrosDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            Ejecutar(cfg, cfg.NombreBD, "CREATE TABLE ABCabCobros (Id BIGINT PRIMARY KEY)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO ABCabCobros (Id) VALUES (1)");
            // Importe is stored as 12.50.
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Cobros (ReciboId, SociedadCodigo, FacturaNumero, Fecha, Concepto, Importe, Creado, Modificado, Activo) VALUES (1, 'S1', 7, '2024-03-05 00:00:00', 'C', 12.50, '2024-03-05 00:00:00', '2024-03-05 00:00:00', 1)");

            var lista = dal.ListadoPorFechaIOSociedades(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), new[] { "S1" });
            Assert.True(lista.Ok, lista.Message);
            // The amount must read back as 12.5, with its decimals, and not rounded to a whole
            // number.
            Assert.Equal(12.5m, lista.Value.Single().Importe);
        }

        [Fact]
        public void ElPesoDeLaExpedicionSoloSubeConElDeUnAlbaranMayor()
        {
            var cfg = BaseNueva();
            var dal = new AlbaranesDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            // The update names its table itself; Init's table is named by hidden strings.
            Ejecutar(cfg, cfg.NombreBD, "CREATE TABLE AlbaranesCab (Id BIGINT IDENTITY(1,1) PRIMARY KEY, Expedicion_Numero NVARCHAR(32), Ruta_Codigo INT, CecoCentralizador_Codigo NVARCHAR(16), Peso DECIMAL(18,3))");
            // Two albaranes of expedition E1 on route 7, weighing 30 and 10.
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO AlbaranesCab (Expedicion_Numero, Ruta_Codigo, Peso) VALUES ('E1', 7, 30)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO AlbaranesCab (Expedicion_Numero, Ruta_Codigo, Peso) VALUES ('E1', 7, 10)");

            // A declared weight of 20 lies between the two stored weights.
            var menor = dal.ActualizarPesoDeclaradoSiEsMayorPorExpedicion(new AlbaranVO { ExpedicionNumero = "E1", RutaCodigo = 7, Peso = 20 });
            Assert.True(menor.Ok, menor.Message);
            Assert.Equal(30m, Convert.ToDecimal(Consultar(cfg, "SELECT MAX(Peso) FROM AlbaranesCab")));
            // MAX stays 30 and MIN becomes 20. Only the row below the new weight was raised, and
            // the heavier row was left alone.
            Assert.Equal(20m, Convert.ToDecimal(Consultar(cfg, "SELECT MIN(Peso) FROM AlbaranesCab")));
        }

        [Fact]
        public void LaHistoriaDeUnFijoSeEncuentraPorElMesYElAnoDeSuFecha()
        {
            var cfg = BaseNueva();
            var dal = new FacturaFijaHistoriasDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            // Two history rows for fixed invoice 3, one in month 3 and one in month 4 of the same
            // year.
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO [FACT].[tbFacturaFijaHistorias] (FacturaFijaId, Fecha, AlbaranId, UsuarioCodigo) VALUES (3, '2024-03-15 00:00:00', 30, 'U1')");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO [FACT].[tbFacturaFijaHistorias] (FacturaFijaId, Fecha, AlbaranId, UsuarioCodigo) VALUES (3, '2024-04-15 00:00:00', 40, 'U1')");

            // The arguments are the fixed invoice's Id, the month and the year.
            var marzo = dal.BuscarPorFactFijaIdMesAno(3, 3, 2024);
            Assert.True(marzo.Ok, marzo.Message);
            Assert.Equal(1, marzo.Procesados);
            // Albaran is read from the AlbaranId column, 30 for the month-3 row.
            Assert.Equal(30, marzo.Value.Albaran);
            var mayo = dal.BuscarPorFactFijaIdMesAno(3, 5, 2024);
            Assert.True(mayo.Ok, mayo.Message);
            // No row exists for month 5. The search still succeeds and reports 0 rows processed.
            Assert.Equal(0, mayo.Procesados);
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
            // The route saved with a null transaction can be read back by its code.
            Assert.Equal("Siete", rutas.BuscarPorCodigo(7).Value.Nombre);
            // The state's dates are left unset.
            var alta = estados.Insertar(new RutaEstadoVO(7, EstadoTransitoEn.ENVIO, default(EstadoTipoEn), "E1", "Entregado", true, 3, true), null);
            Assert.True(alta.Ok, alta.Message);
            // Route 8 gets the same transit, type and code E1, so the search below must filter on
            // the route too.
            Assert.True(estados.Insertar(new RutaEstadoVO(8, EstadoTransitoEn.ENVIO, default(EstadoTipoEn), "E1", "Otra ruta", false, 4), null).Ok);

            var estado = estados.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.ENVIO, default(EstadoTipoEn), "E1", 7);
            Assert.True(estado.Ok, estado.Message);
            Assert.Equal(1, estado.Procesados);
            // The own-state code 3 comes from the route-7 state, not the route-8 one with 4.
            Assert.Equal(3, estado.Value.EstadoPropioCodigo);
            Assert.True(estado.Value.EstadoFinal && estado.Value.EstadoOcultoCF);
            // Existe excludes the Id given. With 0 it finds the route-7 state; with that state's
            // own Id it finds nothing, which is how an edit is told apart from a duplicate.
            Assert.Equal(alta.Value.Id, estados.Existe("E1", EstadoTransitoEn.ENVIO, default(EstadoTipoEn), 7, 0).Value.Id);
            Assert.Equal(0, estados.Existe("E1", EstadoTransitoEn.ENVIO, default(EstadoTipoEn), 7, alta.Value.Id).Procesados);

            // EquivalenciaEnImportacion is set after construction and must survive the save.
            Assert.True(equivalencias.Insertar(new ArticuloRutaEquivalenciaVO("A1", 7, "X1", false) { EquivalenciaEnImportacion = true }, null).Ok);
            var equivalencia = equivalencias.BuscarPorRutaCodigoyArticuloLocalCodigo(7, "A1");
            Assert.True(equivalencia.Ok, equivalencia.Message);
            Assert.Equal("X1", equivalencia.Value.ArticuloRutaCodigo);
            Assert.True(equivalencia.Value.EquivalenciaEnImportacion);
        }

        [Fact]
        public void UnaConfiguracionDeTextoFijoConElMismoCodigoSeEncuentraComoRepetida()
        {
            var cfg = BaseNueva();
            var dal = new AlbaranColumnasTxtFijoConfiguracionesDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO AlbaranColumnasTxtFijoConfiguraciones (Codigo, Descripcion, Activo) VALUES ('C1', 'Uno', 1)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO AlbaranColumnasTxtFijoConfiguraciones (Codigo, Descripcion, Activo) VALUES ('C2', 'Dos', 1)");

            // With no Id excluded, code C1 is found as taken.
            var otra = dal.Existe("C1", TransitoTipoEn.Urbanos, 0);
            Assert.True(otra.Ok, otra.Message);
            Assert.Equal(1, otra.Procesados);
            // Excluding C1's own Id, read by raw SQL, gives 0, so saving C1 again is not a
            // duplicate.
            var misma = dal.Existe("C1", TransitoTipoEn.Urbanos, Convert.ToInt64(Consultar(cfg, "SELECT Id FROM AlbaranColumnasTxtFijoConfiguraciones WHERE Codigo = 'C1'")));
            Assert.True(misma.Ok, misma.Message);
            Assert.Equal(0, misma.Procesados);
        }

        [Fact]
        public void LosEstadosConRutaSeLeenConSuRuta()
        {
            var cfg = BaseNueva();
            var dal = new EstadosDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);
            // An Estado row that carries route 7.
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Estado (Albaran, Recogida, EstadoEn, EstadoFecha, RutaCodigo) VALUES (11, 0, 1, '2024-03-01 10:00:00', 7)");

            var estados = dal.ListadoConRuta(null);
            Assert.True(estados.Ok, estados.Message);
            // The route code must be read into each listed state.
            Assert.Equal(7, Assert.Single(estados.Value).RutaCodigo);
        }

        [Fact]
        public void BorrarLasPoblacionesAutomaticasOManualesDeUnaRutaDejaLasDelOtroTipo()
        {
            BaseNueva();
            var dal = new PoblacionRutasDAL();
            Assert.True(dal.Init().Ok);
            // Route 9 gets one automatic population (Manual false) and one manual one.
            Assert.True(dal.Insertar(new PoblacionRutaVO { RutaCodigo = 9, CodigoPostal = "28001", PoblacionNombre = "AUTOMATICA", Manual = false }, null).Ok);
            Assert.True(dal.Insertar(new PoblacionRutaVO { RutaCodigo = 9, CodigoPostal = "28002", PoblacionNombre = "MANUAL", Manual = true }, null).Ok);

            Assert.True(dal.BorrarPoblacionesAutomaticasDeRuta(9).Ok);
            // ListadoPorWhere takes a SQL condition in which @par0 is bound to the next argument,
            // 9.
            Assert.Equal(new[] { "MANUAL" }, dal.ListadoPorWhere("[RutaCodigo]=@par0", 9).Value.Select(p => p.PoblacionNombre).ToArray());

            // The automatic population is inserted again, so the manual delete also has both kinds
            // to choose from.
            Assert.True(dal.Insertar(new PoblacionRutaVO { RutaCodigo = 9, CodigoPostal = "28001", PoblacionNombre = "AUTOMATICA", Manual = false }, null).Ok);
            Assert.True(dal.BorrarPoblacionesManualesDeRuta(9).Ok);
            Assert.Equal(new[] { "AUTOMATICA" }, dal.ListadoPorWhere("[RutaCodigo]=@par0", 9).Value.Select(p => p.PoblacionNombre).ToArray());
        }

        [Fact]
        public void LasRemesasPorFechasIncluyenLasDeCualquierHoraDelUltimoDia()
        {
            BaseNueva();
            var dal = new RemesasDAL();
            Assert.True(dal.Init().Ok);
            // Remittance 1 is at 15:30 on the range's last day, and remittance 2 at midnight on
            // the next day.
            Assert.True(dal.Insertar(new RemesaVO(1, new DateTime(2024, 3, 31, 15, 30, 0), "B1", 10), null).Ok);
            Assert.True(dal.Insertar(new RemesaVO(2, new DateTime(2024, 4, 1), "B1", 10), null).Ok);

            var lista = dal.ListadocPorFechas(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));
            Assert.True(lista.Ok, lista.Message);
            // Only remittance 1 is expected, so the end date covers the whole of its day.
            Assert.Equal(new long[] { 1 }, lista.Value.Select(r => r.RemesaNumero).ToArray());
        }

        [Fact]
        public void LosClientesDeUnaTarifaFenlarexlSonSusCodigos()
        {
            var cfg = BaseNueva();
            var dal = new TarifaFenlarexlesDAL();
            Assert.True(dal.Init().Ok);
            // The client table is created with just a code and a tariff column.
            Ejecutar(cfg, cfg.NombreBD, "CREATE TABLE FACT_Cliente (CODCLIENTE NVARCHAR(8), TARIFAFENLAREXL NVARCHAR(8))");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO FACT_Cliente (CODCLIENTE, TARIFAFENLAREXL) VALUES ('C1', 'T1')");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO FACT_Cliente (CODCLIENTE, TARIFAFENLAREXL) VALUES ('C2', 'T2')");

            var clientes = dal.ListaClientesPorTarifaTipo("T1");
            Assert.True(clientes.Ok, clientes.Message);
            // Only the client whose tariff matches T1 is returned.
            Assert.Equal(new[] { "C1" }, clientes.Value.ToArray());
        }

        [Fact]
        public void ElCargoLocalDeUnClienteExentoNoLlevaIva()
        {
            var cfg = BaseNueva();
            var dal = new TarifasDAL();
            Assert.True(dal.Init().Ok);
            // UbenTarifa is made by Init. The client, article, local-charge and VAT tables are
            // created here, and rows are seeded for an exempt client and an article at 21 %.
            foreach (var sql in new[] {
                "CREATE TABLE UbenCliente (Id BIGINT IDENTITY(1,1) PRIMARY KEY, Codigo NVARCHAR(8), Nombre NVARCHAR(64), TarifaCodigo NVARCHAR(10), NoAplicarSeguro BIT, NoAplicarDescuento BIT, ExentoImpuesto BIT)",
                "CREATE TABLE UbenArticulo (Codigo NVARCHAR(8), IvaCodigo NVARCHAR(5))",
                "CREATE TABLE UbenTarifaLocalCargo (TarifaCodigo NVARCHAR(10), ArticuloCodigo NVARCHAR(8), Precio DECIMAL(18, 2))",
                "CREATE TABLE UbenIva (Codigo NVARCHAR(5), Porcentaje DECIMAL(18, 2))",
                "INSERT INTO UbenTarifa (Codigo, PortesSeguroPorcentaje, PortesSeguroMinimo, PortesSeguroMaximo) VALUES ('T1', 0, 0, 0)",
                "INSERT INTO UbenCliente (Codigo, Nombre, TarifaCodigo, NoAplicarSeguro, NoAplicarDescuento, ExentoImpuesto) VALUES ('C1', 'Exento', 'T1', 0, 0, 1)",
                "INSERT INTO UbenArticulo (Codigo, IvaCodigo) VALUES ('A1', 'G')",
                "INSERT INTO UbenTarifaLocalCargo (TarifaCodigo, ArticuloCodigo, Precio) VALUES ('T1', 'A1', 5)",
                "INSERT INTO UbenIva (Codigo, Porcentaje) VALUES ('G', 21)" })
                Ejecutar(cfg, cfg.NombreBD, sql);

            // Client C1 is exempt, and article A1 has VAT code G at 21 %.
            var cargo = dal.ClienteTarifaArticuloLocalCargoBuscarK("C1", "A1");
            Assert.True(cargo.Ok, cargo.Message);
            Assert.Equal(1, cargo.Procesados);
            // The charge must carry an article VAT of 0 for the exempt client, not 21.
            Assert.Equal(0m, cargo.Value.IvaArticulo);
        }

        [Fact]
        public void ElListadoReducidoDeCamposRequeridosDaSusCodigos()
        {
            var cfg = BaseNueva();
            var dal = new AlbaranCamposRequeridosesDAL();
            Assert.True(dal.Init().Ok);
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Gu_AlbaranCamposRequeridos888444 (CodigoAlbaranCamposRequeridos) VALUES (1)");

            var lista = dal.ListadoReducidoPorActivo(true);
            Assert.True(lista.Ok, lista.Message);
            // The reduced list gives the numeric code 1 as the text "1".
            Assert.Equal("1", Assert.Single(lista.Value).Codigo);
        }

        [Fact]
        public void LasBusquedasPorCodigoUsanLaColumnaDeCodigoDeSuTabla()
        {
            var cfg = BaseNueva();
            var notas = new NotasDAL();
            var distancias = new PoblacionesKmDistanciasDAL();
            var tramos = new TarifasUrbanoKmTramosDAL();
            var direcciones = new UrbanoServicioFijoDireccionesDAL();
            var autos = new AutosDAL();
            var distanciasKm = new DistanciasDAL();
            var lineasUrbano = new TarifasUrbanoLineasDAL();
            var privilegios = new PersonaPrivilegiosDAL();
            var pesoPrecios = new PesoPreciosDAL();
            // All nine Init calls must succeed, since the inserts below depend on their tables.
            Assert.True(notas.Init().Ok && distancias.Init().Ok && tramos.Init().Ok && direcciones.Init().Ok && autos.Init().Ok && distanciasKm.Init().Ok && lineasUrbano.Init().Ok && privilegios.Init().Ok && pesoPrecios.Init().Ok);
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Fact_Notas (ID, ObjectoUID, Texto) VALUES (7, 'U1', 'Llamar antes')");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO PoblacionesKmDistancias (OProvinciaCodigo, OPoblacion, DProvinciaCodigo, DPoblacion) VALUES ('28', 'MADRID', '45', 'TOLEDO')");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO TarifasUrbanoKmTramos (TarifaCodigo, ArticuloCodigo, VehiculoCodigo, KmTramo, Precio) VALUES ('T1', 'A1', 'V1', 10, 5)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO URBANOSERVICIOFIJODIRECCIONES (ORDEN, Observaciones) VALUES (2, 'Portal B')");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Auto (Id, Hora, Minuto, Aviso, Tipo, Activo) VALUES (4, 9, 30, 'Cierre', 0, 1)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Distancias (pais1, pob1, pais2, pob2, kms) VALUES ('ESP', 'MADRID', 'ESP', 'TOLEDO', 72)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO TarifasUrbanoLineas (TarifaCodigo, ArticuloCodigo, VehiculoCodigo, ElementoCodigo, Precio) VALUES ('T2', 'A2', 'V2', 'E2', 8)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO PersonaPrivilegios (UsuarioId, VentanaId, Crear, Leer, Modificar, Activo, Observaciones) VALUES (3, 12, 1, 1, 0, 1, '')");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO PesoPrecios (TarifaCodigo, ArticuloCodigo, ZonaOrigenCodigo, ZonaDestinoCodigo, Transito, Peso, Precio, Activo) VALUES ('T1', 'A1', 'Z1', 'Z2', 0, 5, 7.5, 1)");

            // BuscarPorCodigo always takes text: "7" finds the note whose ID is 7.
            var nota = notas.BuscarPorCodigo("7");
            Assert.True(nota.Ok, nota.Message);
            Assert.Equal("Llamar antes", nota.Value.Texto);
            // For town distances the code searched is the origin province, 28.
            var distancia = distancias.BuscarPorCodigo("28");
            Assert.True(distancia.Ok, distancia.Message);
            Assert.Equal("TOLEDO", distancia.Value.DPoblacion);
            // Km bands are found by their tariff code, T1.
            var tramo = tramos.BuscarPorCodigo("T1");
            Assert.True(tramo.Ok, tramo.Message);
            Assert.Equal("V1", tramo.Value.VehiculoCodigo);
            // Its reduced list gives the Id as the code.
            var direccion = direcciones.BuscarPorCodigo("1");
            Assert.True(direccion.Ok, direccion.Message);
            // The direction row is found under "1" although the insert gave it only ORDEN 2.
            Assert.Equal("Portal B", direccion.Value.Observaciones);
            // The scheduled tasks, the distances, the privileges and the weight prices have no code
            // column but their Id.
            var auto = autos.BuscarPorCodigo("4");
            // For the scheduled tasks the Id set in the insert, 4, serves as the code.
            Assert.True(auto.Ok, auto.Message);
            Assert.Equal("Cierre", auto.Value.Aviso);
            // This distance row sets no Id, so "1" can only match an Id the table assigned itself.
            var distanciaKm = distanciasKm.BuscarPorCodigo("1");
            Assert.True(distanciaKm.Ok, distanciaKm.Message);
            Assert.Equal("TOLEDO", distanciaKm.Value.Pob2);
            // Urban tariff lines are found by their tariff code, T2.
            var lineaUrbano = lineasUrbano.BuscarPorCodigo("T2");
            Assert.True(lineaUrbano.Ok, lineaUrbano.Message);
            Assert.Equal("E2", lineaUrbano.Value.ElementoCodigo);
            var privilegio = privilegios.BuscarPorCodigo("1");
            Assert.True(privilegio.Ok, privilegio.Message);
            Assert.Equal(12, privilegio.Value.VentanaId);
            // The weight price must keep its decimals: 7.5.
            var pesoPrecio = pesoPrecios.BuscarPorCodigo("1");
            Assert.True(pesoPrecio.Ok, pesoPrecio.Message);
            Assert.Equal(7.5m, pesoPrecio.Value.Precio);
        }

        [Fact]
        public void LosListadosReducidosUsanLasColumnasDeSuTabla()
        {
            var cfg = BaseNueva();
            var historias = new FacturaFijaHistoriasDAL();
            var lineas = new GrupoLineasDAL();
            var paquetes = new IrisPaquetesDAL();
            Assert.True(historias.Init().Ok && lineas.Init().Ok && paquetes.Init().Ok);
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO [FACT].[tbFacturaFijaHistorias] (FacturaFijaId, Fecha, AlbaranId, UsuarioCodigo, Activo) VALUES (3, '2024-03-15 00:00:00', 30, 'U1', 1)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO GrupoLineas (GrupoCodigo, ClienteCodigo, Activo) VALUES ('G1', 'C7', 1)");
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO IRIS_PAQUETES (IDENVIO, CODIGOBARRAS) VALUES (5, 123)");

            var historia = historias.ListadoReducidoPorActivo(true);
            Assert.True(historia.Ok, historia.Message);
            // The history row's code is its Id, 1.
            Assert.Equal("1", historia.Value.Single().Codigo);
            var linea = lineas.ListadoReducidoPorActivo(true);
            Assert.True(linea.Ok, linea.Message);
            // For group lines the reduced list puts the group code in Codigo and the client code
            // in Descripcion.
            Assert.Equal("G1 C7", linea.Value.Single().Codigo + " " + linea.Value.Single().Descripcion);
            var paquete = paquetes.ListadoReducidoPorActivo(null);
            Assert.True(paquete.Ok, paquete.Message);
            // The package's reduced code is its barcode, 123, as text.
            Assert.Equal("123", paquete.Value.Single().Codigo);
        }

        [Fact]
        public void LosClientesPorAltaSonLosCreadosEnEsasFechas()
        {
            var cfg = BaseNueva();
            var dal = new ClientesDAL();
            Assert.True(dal.Init().Ok);
            // Both clients are inserted first. The raw UPDATEs then set their creation and update
            // times.
            Assert.True(dal.Insertar(new ClienteVO { Codigo = "NUEVO" }, null).Ok && dal.Insertar(new ClienteVO { Codigo = "VIEJO" }, null).Ok);
            Ejecutar(cfg, cfg.NombreBD, "UPDATE Clientes SET CreationTime = '2024-03-10 00:00:00', LastUpdateTime = '2024-03-10 00:00:00' WHERE Codigo = 'NUEVO'");
            // VIEJO was created years earlier but updated inside the range. NUEVO was both created
            // and updated inside it.
            Ejecutar(cfg, cfg.NombreBD, "UPDATE Clientes SET CreationTime = '2020-01-01 00:00:00', LastUpdateTime = '2024-03-12 00:00:00' WHERE Codigo = 'VIEJO'");

            var lista = dal.ListadoDesdeHastaPorAlta(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));
            Assert.True(lista.Ok, lista.Message);
            // Only NUEVO is expected, so the filter is on CreationTime and not on LastUpdateTime.
            Assert.Equal(new[] { "NUEVO" }, lista.Value.Select(c => c.Codigo).ToArray());
        }

        [Fact]
        public void UnEstadoPropioConElCodigoDeOtroExiste()
        {
            var cfg = BaseNueva();
            var dal = new EstadoPropiosDAL();
            Assert.True(dal.Init().Ok);
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO EstadoPropios (EstadoPropioCodigo, EstadoPropioNombre) VALUES (4, 'EN TRANSITO')");

            // With no Id excluded, own-state code 4 is found as taken.
            var r = dal.Existe(4, 0);
            Assert.True(r.Ok, r.Message);
            Assert.Equal(1, r.Procesados);
        }

        [Fact]
        public void UnPrivilegioGuardaElPermisoDeCrear()
        {
            BaseNueva();
            var dal = new PersonaPrivilegiosDAL();
            Assert.True(dal.Init().Ok);
            var alta = dal.Insertar(new PersonaPrivilegioVO(5, 130, "", true, true, false), null);
            Assert.True(alta.Ok, alta.Message);

            var leido = dal.BuscarPorId(alta.Value.Id);
            Assert.True(leido.Ok, leido.Message);
            // The Crear permission must read back as true after the save.
            Assert.True(leido.Value.Crear);
        }

        [Fact]
        public void UnPaisConElNombreDeOtroEsDuplicado()
        {
            BaseNueva();
            var dal = new PaisesDAL();
            Assert.True(dal.Init().Ok);
            Assert.True(dal.Insertar(new PaisVO { Codigo = 1, Nombre = "España", Ingles = "Spain", Frances = "Espagne", Aleman = "Spanien", Italiano = "Spagna", ISO3 = "ESP" }, null).Ok);

            // Only Nombre matches the stored country; every other name and ISO3 differ. One match
            // is expected, so Nombre alone makes a duplicate.
            var r = dal.Existe(new PaisVO { Nombre = "España", Ingles = "x1", Frances = "x2", Aleman = "x3", Italiano = "x4", ISO3 = "XXX" }, 0);
            Assert.True(r.Ok, r.Message);
            Assert.Equal(1, r.Procesados);
        }

        [Fact]
        public void ElResumenPorMensajerosDaUnaFilaPorMensajeroYLaDelTotal()
        {
            var cfg = BaseNueva();
            var dal = new PersonaAlbaranesDAL();
            Assert.True(dal.Init().Ok);
            // The summary reads a view that Init doesn't make. Totals are left NULL: the stand-in
            // types a SUM of decimals as float.
            Ejecutar(cfg, cfg.NombreBD, "CREATE TABLE PersonaFechaPersonaAlbaran (Personas NVARCHAR(8), Albaranes INT, Total DECIMAL(18, 2), Entrega DATETIME)");
            // Person 12 has 1 albarán and person 11 has 2 + 1 inside the range, plus 5 on a day
            // after it.
            foreach (var fila in new[] { "'12', 1, '2024-03-05 00:00:00'", "'11', 2, '2024-03-05 00:00:00'", "'11', 1, '2024-03-06 00:00:00'", "'11', 5, '2024-04-01 00:00:00'" })
                Ejecutar(cfg, cfg.NombreBD, "INSERT INTO PersonaFechaPersonaAlbaran (Personas, Albaranes, Entrega) VALUES (" + fila + ")");

            var resumen = dal.ResumenPorFechasYPeronas(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), new[] { "11", "12" });
            Assert.True(resumen.Ok, resumen.Message);
            // The total row comes first with an empty Elemento, then one row per person.
            Assert.Equal(new[] { "", "11", "12" }, resumen.Value.Select(r => r.Elemento).ToArray());
            // The total is 1 + 2 + 1 = 4. Person 11 has 2 + 1 = 3, with the 5 outside the range
            // left out, and person 12 has 1.
            Assert.Equal(new[] { 4, 3, 1 }, resumen.Value.Select(r => r.Cantidad).ToArray());
        }

        [Fact]
        public void UnClienteYSuSociedadSeGuardanYSeLeen()
        {
            var cfg = BaseNueva();
            // This test saves through BLLs, so the configuration is also handed to SistemaBLL.
            SistemaBLL.BaseDatosConfigurar(cfg);
            var sociedades = new SociedadesBLL();
            var clientes = new ClientesBLL();
            Assert.True(sociedades.Init().Ok);
            Assert.True(clientes.Init().Ok);

            // Company S1 is saved before client C1, which points at it.
            var sociedad = sociedades.Grabar(new SociedadVO { Codigo = "S1", RazonSocial = "Sociedad Uno" });
            Assert.True(sociedad.Ok, sociedad.Message);
            var cliente = clientes.Grabar(new ClienteVO { Codigo = "C1", SociedadCodigo = "S1", RazonSocial = "Cliente Uno", AvisosEmailDestinatario = true });
            Assert.True(cliente.Ok, cliente.Message);

            var leido = clientes.BuscarPorCodigo("C1");
            Assert.True(leido.Ok, leido.Message);
            Assert.Equal("S1", leido.Value.SociedadCodigo);
            // The email-notice flag must be stored and read back as true.
            Assert.True(leido.Value.AvisosEmailDestinatario);
            // The client's company code must lead back to the company's name.
            Assert.Equal("Sociedad Uno", sociedades.BuscarPorCodigo(leido.Value.SociedadCodigo).Value.RazonSocial);
        }

        [Fact]
        public void UnArchivoGuardaElEmailAlQueVaAsociado()
        {
            BaseNueva();
            var dal = new ArchivoInfosDAL();
            Assert.True(dal.Init().Ok);
            // EmailAsociado 5 links the file record to an email.
            var alta = dal.Insertar(new ArchivoInfoVO { Descripcion = "adjunto.pdf", ArchivoGUID = Guid.NewGuid().ToString("N"), EmailAsociado = 5 }, null);
            Assert.True(alta.Ok, alta.Message);

            // ListadoPorEmailAsociado filters on this column.
            var leido = dal.BuscarPorId(alta.Value.Id);
            Assert.True(leido.Ok, leido.Message);
            // The link must read back as 5, since the email listing filters on it.
            Assert.Equal(5, leido.Value.EmailAsociado);
        }
    }
}
