/*
 * Tests the business layer in two ways. Some tests create a new SQL Server database and point the
 * program's shared configuration at it. They then drive BLL classes through Init, transactions and
 * counters, and check the stored state with raw SQL through Ejecutar. The other tests call
 * valuation, parcel, schedule, receipt, export and import logic on value objects built in memory,
 * with no database. A database test must call BaseNueva before it initialises any BLL, so that
 * Init works on the new database. The assembly attribute turns off parallel runs because that
 * configuration is one process-wide value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.VO;
using Xunit;

// The tests share the program's one database configuration (Conexiones.Config): one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// FACT.BLL against the SQL Server stand-in (SQLSTUB_PORT, user sa, SQLSTUB_PASSWORD): the
    /// start's path to the database, transactions and counters, each on a fresh database.
    /// </summary>
    public class BllTests
    {
        /// <summary>
        /// SQL Server address in SqlClient's "host,port" form, where the comma separates the port.
        /// The port comes from SQLSTUB_PORT, or 14330 when that variable is unset.
        /// </summary>
        static readonly string Servidor = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "14330");
        /// <summary>
        /// Password for the sa login, read from SQLSTUB_PASSWORD with a fixed fallback. It serves
        /// both the raw connections in Ejecutar and the configuration handed to the program.
        /// </summary>
        static readonly string Clave = Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Beltatra.Test1";

        /// <summary>A fresh database, configured as the start does it.</summary>
        static CfgConexionBaseDatosVO BaseNueva()
        {
            // The name is "Negocio" plus the first 12 of the 32 hex digits that format "N" gives.
            // Each call therefore yields a database no other test has touched, so rows never leak
            // between tests.
            var cfg = new CfgConexionBaseDatosVO { ServidorBD = Servidor, UsuarioBD = "sa", ClaveBD = Clave, NombreBD = "Negocio" + Guid.NewGuid().ToString("N").Substring(0, 12) };
            // The connection names no database, since the new one does not exist yet. The name is
            // bracketed because it is built in code.
            Ejecutar(cfg, "", "CREATE DATABASE [" + cfg.NombreBD + "]");
            // This must follow the CREATE DATABASE, so the configuration handed to the program
            // names a database that exists. BLLs initialised later in the test work against it.
            SistemaBLL.BaseDatosConfigurar(cfg);
            return cfg;
        }

        /// <summary>
        /// Opens a new connection to _Base for one statement and returns ExecuteScalar's value.
        /// That is the first column of the first row, or null for statements that return no rows,
        /// such as CREATE and INSERT. SELECT callers cast the object themselves.
        /// </summary>
        static object Ejecutar(CfgConexionBaseDatosVO _cfg, string _Base, string _Sql)
        {
            // The login is always sa: only ServidorBD and ClaveBD are taken from _cfg, and
            // UsuarioBD is not read here.
            using (var cnn = new SqlConnection("Server=" + _cfg.ServidorBD + ";Database=" + _Base + ";User ID=sa;Password=" + _cfg.ClaveBD + ";"))
            {
                cnn.Open();
                return new SqlCommand(_Sql, cnn).ExecuteScalar();
            }
        }

        [Fact]
        public void ElArranqueIniciaCadaNegocioEnUnaBaseNueva()
        {
            BaseNueva();
            // System setup runs first, as at start-up. Its message is passed to the assertion so
            // that a failure shows the reason.
            var sistema = SistemaBLL.Init();
            Assert.True(sistema.Ok, sistema.Message);

            // The start (Herramientas.IniciarNegocio) inits every business class two levels
            // below BaseBLL, in this order, and stops at the first failure.
            var negocios = typeof(SistemaBLL).Assembly.GetTypes()
                .Where(t => t.BaseType != null && t.BaseType.BaseType == typeof(Commons.BLL.BaseBLL));
            // Guards against a pass that checks nothing. If no class sat two levels below BaseBLL,
            // the loop would assert nothing at all.
            Assert.NotEmpty(negocios);
            foreach (var tipo in negocios)
            {
                // Each type is built with its parameterless constructor through Activator, so a
                // class lacking one throws here rather than failing the assertion. The type name
                // prefixes the message to show which Init failed.
                var res = ((Commons.BLL.BaseBLL)Activator.CreateInstance(tipo)).Init();
                Assert.True(res.Ok, tipo.Name + ": " + res.Message);
            }

            // A fresh database has no version record yet: the start then runs its first-time setup.
            var version = new VersionesBLL().BuscarPorCodigo("BD");
            Assert.True(version.Ok, version.Message);
            // The test expects the search to succeed even with no "BD" row and to return a value
            // whose Id is 0. That is how absence shows on a fresh database.
            Assert.Equal(0, version.Value.Id);
        }

        [Fact]
        public void UnaTransaccionQueFallaNoDejaNadaGrabadoAunqueUnaAnidadaTermineBien()
        {
            BaseNueva();
            var bll = new CrmActividadesBLL();
            Assert.True(bll.Init().Ok);

            // A null parent opens an outer transaction, and the later call passes tx.Value as the
            // parent to join it.
            var tx = bll.TransaccionIniciar(IsolationLevel.ReadCommitted, null, false);
            Assert.True(tx.Ok, tx.Message);
            var alta = bll.Grabar(new CrmActividadVO { Codigo = "A1", Nombre = "Uno", Activo = true, Fecha = DateTime.Today, FechaBaja = DateTime.Today }, tx.Value);
            Assert.True(alta.Ok, alta.Message);

            // A step that joins the open transaction and ends well does not commit it.
            var anidada = bll.TransaccionIniciar(IsolationLevel.ReadCommitted, tx.Value, false);
            // Ending the joined step with true must succeed but leave the outer transaction open.
            // The false on the next line must still undo the A1 row written before it.
            Assert.True(bll.TransaccionFinalizar(true, anidada.Value).Ok);
            Assert.True(bll.TransaccionFinalizar(false, tx.Value).Ok);
            // Listado runs outside any transaction, so it sees only what was kept after the
            // rollback.
            Assert.Empty(bll.Listado().Value);

            // A second outer transaction, committed with true, proves that the same save path does
            // store rows. The empty list above is therefore owed to the rollback, not to a failed
            // Grabar.
            var tx2 = bll.TransaccionIniciar(IsolationLevel.ReadCommitted, null, false);
            Assert.True(bll.Grabar(new CrmActividadVO { Codigo = "A2", Nombre = "Dos", Activo = true, Fecha = DateTime.Today, FechaBaja = DateTime.Today }, tx2.Value).Ok);
            Assert.True(bll.TransaccionFinalizar(true, tx2.Value).Ok);
            // Single also shows that A1 did not reappear when A2 was committed.
            Assert.Equal("A2", Assert.Single(bll.Listado().Value).Codigo);
        }

        [Fact]
        public void UnNumeroDeFacturaDeMensajeroSacadoEnUnaTransaccionQueFallaSeVuelveADar()
        {
            var cfg = BaseNueva();
            var bll = new ContadoresBLL();
            Assert.True(bll.Init().Ok);
            // Init has already created Contadores, so this seeds the invoice counter at 9. The
            // next number drawn is expected to be one above it, 10.
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Contadores (IdConfigPersonaFactura) VALUES (9)");

            // PersonaFacturasBLL draws the number inside the transaction that saves the invoice.
            var tx = bll.TransaccionIniciar(IsolationLevel.ReadCommitted, null, false);
            Assert.True(tx.Ok, tx.Message);
            // Drawing inside tx makes the counter's increment part of that transaction.
            var numero = bll.PersonaFacturaNumeroObtener(tx.Value);
            Assert.True(numero.Ok, numero.Message);
            Assert.Equal(10, numero.Value);
            // The rollback must undo the increment, leaving the stored value at 9 again.
            Assert.True(bll.TransaccionFinalizar(false, tx.Value).Ok);

            // Without a transaction each call keeps its own draw. It gives 10 again after the
            // rollback, then 11 on the next call, which shows the previous 10 was kept.
            var otra = bll.PersonaFacturaNumeroObtener();
            Assert.True(otra.Ok, otra.Message);
            Assert.Equal(10, otra.Value);
            Assert.Equal(11, bll.PersonaFacturaNumeroObtener().Value);
        }

        [Fact]
        public void LosNumerosDeAlbaranSacadosEnUnaTransaccionQueFallaSeVuelvenADar()
        {
            var cfg = BaseNueva();
            var bll = new ContadoresBLL();
            Assert.True(bll.Init().Ok);
            // One row seeds both counters: the albarán counter at 9 and the persona-albarán
            // counter at 4. The next draws are therefore 10 and 5.
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO Contadores (IdConfigNumeroAlbaran, IdConfigPersonaAlbaran) VALUES (9, 4)");

            var tx = bll.TransaccionIniciar(IsolationLevel.ReadCommitted, null, false);
            Assert.True(tx.Ok, tx.Message);
            var albaran = bll.AlbaranNumeroObtener(tx.Value);
            Assert.True(albaran.Ok, albaran.Message);
            Assert.Equal(10, albaran.Value);
            var personaAlbaran = bll.PersonaAlbaranNumeroObtener(tx.Value);
            Assert.True(personaAlbaran.Ok, personaAlbaran.Message);
            Assert.Equal(5, personaAlbaran.Value);
            // A single rollback with false must undo both increments drawn through tx.
            Assert.True(bll.TransaccionFinalizar(false, tx.Value).Ok);

            // Outside a transaction both counters hand out the same numbers again, 10 and 5, which
            // shows neither increment survived.
            Assert.Equal(10, bll.AlbaranNumeroObtener().Value);
            Assert.Equal(5, bll.PersonaAlbaranNumeroObtener().Value);
        }

        [Fact]
        public void ElPesoAFacturarEsElMayorDelDeclaradoYElVolumetricoSiLasMedidasLleganAlMinimo()
        {
            // As the valuation calls it: the tariff line's 250 kg/m3 from 100 cm of measures, the
            // declared weight and measures first (priority "1023").
            var prioridad = new AlbaranPrioridadMedidasPesosBLL();
            // 50 + 40 + 60 = 150 cm reaches the 100 cm minimum. The volume is 50 × 40 × 60 =
            // 120000 cm³, or 0.12 m³, and 0.12 × 250 kg/m³ gives the 30 kg expected below.
            var grande = new AlbaranVO { Peso = 8, Alto = 50, Ancho = 40, Largo = 60 };
            var pmk = prioridad.Go(grande, 250, 100, "1023");
            Assert.Equal(PesoTipoEn.Declarado, pmk.Prioridad);
            Assert.Equal(30m, grande.PesoVolumetrico);
            // Myr is expected to return 30, the larger of the declared 8 kg and the volumetric 30
            // kg.
            Assert.Equal(30m, prioridad.Myr(pmk.Peso, pmk.PesoVolumetrico));

            // 40 + 30 + 20 cm stay under the 100 cm from which a parcel is cubed.
            var pequeno = new AlbaranVO { Peso = 8, Alto = 40, Ancho = 30, Largo = 20 };
            pmk = prioridad.Go(pequeno, 250, 100, "1023");
            // Below the minimum the volumetric weight stays 0, so the billed weight falls back to
            // the declared 8.
            Assert.Equal(0m, pequeno.PesoVolumetrico);
            Assert.Equal(8m, prioridad.Myr(pmk.Peso, pmk.PesoVolumetrico));
        }

        [Fact]
        public void UnaTarifaSinPrioridadDePesosYMedidasFacturaElMayorPeso()
        {
            // A tariff saved with no priority: the valuation passes the empty text.
            var alb = new AlbaranVO { Peso = 8, Alto = 50, Ancho = 40, Largo = 60 };
            // This is the same 8 kg parcel measuring 150 cm. With no priority text the expected
            // priority becomes MayorPeso, while the volumetric weight is still 0.12 m³ × 250 = 30.
            var pmk = new AlbaranPrioridadMedidasPesosBLL().Go(alb, 250, 100, "");
            Assert.Equal(PesoTipoEn.MayorPeso, pmk.Prioridad);
            Assert.Equal(30m, alb.PesoVolumetrico);
        }

        [Fact]
        public void RecalcularLosBultosDeUnAlbaranDeUnBultoNoAcumulaElVolumen()
        {
            // One parcel of 10 × 20 × 30 = 6000 cm³ on a single-parcel albarán.
            var alb = new AlbaranVO { Bultos = 1, ListaBultos = new System.ComponentModel.BindingList<BultoVO> { new BultoVO { Largo = 10, Alto = 20, Ancho = 30, Peso = 5 } } };
            var bll = new BultosBLL();
            bll.RecalcularBultos(alb);
            // The second call must leave Volumen at 6000, not 12000, so a recalculation replaces
            // the figure rather than adding to it.
            bll.RecalcularBultos(alb);
            Assert.Equal(6000m, alb.Volumen);
        }

        [Fact]
        public void UnaTareaAutomaticaNoSeEjecutaAntesDeSuPrimeraEjecucion()
        {
            // The first run is five days ahead at 09:00 with a daily interval.
            var primera = DateTime.Today.AddDays(5).AddHours(9);
            var tarea = new TareaAutomaticaVO { PrimeraEjecucion = primera, Dias = 1 };
            var r = new Beltatra.FACT.Negocio.TareaAutomaticasBLL().CalcularProximaEjecucion(tarea, DateTime.Now);
            Assert.True(r.Ok, r.Message);
            // From now the next run must be the first run itself, not a day worked out from the
            // current time plus the interval.
            Assert.Equal(primera, r.Value);
        }

        [Fact]
        public void UnaLineaDeArticuloSinIvaNoSumaElImpuestoQueTraia()
        {
            // A line valued before at 21 % (100 + 21) whose article is now exempt.
            var valoracion = new ValoracionesBLL();
            // The exempt article goes straight into the valuation's article cache, so no database
            // is read. The line keeps the 21 % tax and the 21 tax total from its earlier
            // valuation.
            valoracion.ArticulosEImpuestosListado["EXE"] = new Articulo2VO { Codigo = "EXE", Iva = 0 };
            var linea = new AlbaranLineaVO { ArticuloCodigo = "EXE", Cantidad = 1, Precio = 100, Impuesto = 21, ImpuestoTotal = 21 };
            valoracion.AlbaranLineaCalcular(linea, false);

            // The tax must follow the article's current 0 %. The old 21 is dropped and the total
            // is 1 × 100 = 100.
            Assert.Equal(0m, linea.ImpuestoTotal);
            Assert.Equal(100m, linea.Total);
        }

        [Fact]
        public void UnaLineaUrbanaDeKilometrosQueCabeEnSuTramoLlevaElDescuentoDeZona()
        {
            // 8 km fit the 10 km band of 20.00; the client has 10 % off the kilometre article.
            var linea = new TarifaUrbanoLineaVO { ElementoCodigo = "KM", Precio = 1.10m };
            // A single band covering up to 10 km at a flat 20. The 8 km passed below fall inside
            // it.
            linea.Tramos.Add(new TarifaUrbanoKmTramoVO { KmTramo = 10, Precio = 20 });
            var tarifa = new TarifaUrbanoVO();
            tarifa.Lineas.Add(linea);
            var articulos = new System.Collections.Generic.Dictionary<string, ArticuloVO> { ["KM"] = new ArticuloVO { Codigo = "KM", Nombre = "Km" } };
            // A 10 % discount for client C1 on article KM. The constructor's other text and flag
            // arguments are left empty or false.
            var descuentos = new System.ComponentModel.BindingList<DescuentoArticuloZonaVO> { new DescuentoArticuloZonaVO("C1", "KM", "", "", 10, false, false) };
            var albaran = new AlbaranVO { ServicioOrigenVo = new LLamadaVO() };

            // As ValorarUrbano calls it for the kilometres of a service.
            var calcular = typeof(ValoracionesV2BLL).GetMethod("CalcularKmYExcesoUrbano", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The private method is invoked by reflection, with the arguments in its parameter
            // order. These are the line type, the albarán, a null, the tariff, the article code,
            // the article map, the discounts and the 8 km.
            var r = (ResultVO<AlbaranLineaVO>)calcular.Invoke(new ValoracionesV2BLL(), new object[] { LineaAlbaranTipo.EnSpeedy, albaran, null, tarifa, "KM", articulos, descuentos, 8m });

            Assert.True(r.Ok, r.Message);
            // The band price 20 less 10 % gives 18. The per-km price of 1.10 × 8 = 8.80 less 10 %
            // would give 7.92, so the expected 18 shows the band price is the one used.
            Assert.Equal(18m, r.Value.PrecioConDescuentos);
        }

        [Fact]
        public void UnaDistribucionDeMensajeroSeValoraConLaLineaDeSuTransito()
        {
            // The courier's tariff prices article D1 at 3.00 for deliveries and 5.00 for returns.
            var tarifa = new TarifaMensajeroVO();
            // Two national lines share article D1 and differ only in distribution type: 3 for
            // deliveries and 5 for client returns.
            tarifa.Nacionales.Add(new TarifaMensajeroNacionalLineaVO(1, "TM", "D1", false, DistribucionTipoEn.Distribucion, 3m));
            tarifa.Nacionales.Add(new TarifaMensajeroNacionalLineaVO(1, "TM", "D1", false, DistribucionTipoEn.Dev_Cliente, 5m));

            // As Valorar looks up the line of each distribution of the call.
            var buscar = typeof(Beltatra.FACT.BLL.Personal.ValorarPersonalMensajerosBLL).GetMethod("TDL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var linea = (TarifaMensajeroNacionalLineaVO)buscar.Invoke(new Beltatra.FACT.BLL.Personal.ValorarPersonalMensajerosBLL(), new object[] { tarifa, "D1", DistribucionTipoEn.Dev_Cliente });

            // The expected 5 shows TDL matches on the distribution type as well as on the article
            // code.
            Assert.Equal(5m, linea.Valor);
        }

        [Fact]
        public void LosRecibosDeUnaFacturaAplazadaVencenEnElDiaDeCobroTrasCadaPlazo()
        {
            // Two instalments 30 days apart, collected on day 10 of the month. As the next test
            // shows, CobroDias is semicolon-separated text.
            var cliente = new ClienteVO { CobroAplazado = true, CobroPlazos = 2, CobroFrecuencia = 30, CobroDias = "10" };
            var vencimientos = new FacturaRecibosCalculoBLL().Calcular(cliente, new DateTime(2024, 1, 15));

            // 30 and 60 days after the invoice (14 February, 15 March), each moved on to the next 10th.
            Assert.Equal(new[] { new DateTime(2024, 3, 10), new DateTime(2024, 4, 10) }, vencimientos);
        }

        [Fact]
        public void LosRecibosConDiasDeCobroRepetidosOSobrantesTienenVencimiento()
        {
            // "10;10;20" leaves two distinct days: the 14 February instalment goes to the 20th.
            var aplazado = new ClienteVO { CobroAplazado = true, CobroPlazos = 1, CobroFrecuencia = 30, CobroDias = "10;10;20" };
            // The repeated 10 is expected to count once. The instalment 30 days after the 15th is
            // past its month's 10th, so it lands on the 20th of the same month.
            Assert.Equal(new[] { new DateTime(2024, 2, 20) }, new FacturaRecibosCalculoBLL().Calcular(aplazado, new DateTime(2024, 1, 15)));

            // Four days are more than the three slots: the last day of the month, as with none.
            var normal = new ClienteVO { CobroDias = "5;10;15;20" };
            // A client without deferred collection gets a single receipt. Four days overflow the
            // three slots, so none is used and the due date is the 31st, the invoice month's last
            // day.
            Assert.Equal(new[] { new DateTime(2024, 1, 31) }, new FacturaRecibosCalculoBLL().Calcular(normal, new DateTime(2024, 1, 15)));
        }

        [Fact]
        public void LasLineasTourlineLlevanImportesEnCentimosYLaHoraEn24Horas()
        {
            // The two albaranes differ in the width of every number: 1234 against 98765, 12.34
            // against 5 and 3 against 120. Equal line lengths then show the fields are padded.
            var albaran = new AlbaranVO
            {
                Albaran = 1234, Fecha = new DateTime(2024, 3, 5), Creado = new DateTime(2024, 3, 5, 15, 30, 0), Reembolso = 12.34m, Peso = 3,
                Remitente = new DireccionVO { Nombre = "Remite" }, Destinatario = new DireccionVO { Nombre = "Destino" },
            };
            var otro = new AlbaranVO
            {
                Albaran = 98765, Fecha = albaran.Fecha, Creado = albaran.Creado, Reembolso = 5, Peso = 120, Ancho = 40,
                Remitente = new DireccionVO { Nombre = "Remite" }, Destinatario = new DireccionVO { Nombre = "Destino" },
            };
            var lista = new System.ComponentModel.BindingList<AlbaranVO> { albaran, otro };

            // Tourline 2/28/2004: every line has the same width whatever its numbers, and the cash
            // on delivery goes zero-padded without the decimal point.
            var lineas = new ExportacionesBLL().Validar(lista, ExportacionFormatosEn.Tourline_Data_2_28_2004).Value.Lineas;
            Assert.Equal(lineas[0].Length, lineas[1].Length);
            // The amount 12.34 must follow EUR as zero-padded 1234, which is the amount in cents.
            Assert.Matches("EUR0+1234", lineas[0]);

            // FTP-IN-01 writes the hour of creation on the 24-hour clock.
            Assert.Contains("15:30:00", new ExportacionesBLL().Tourline_FTP_IN_01_Txt_Linea(albaran));
        }

        [Fact]
        public void AlImportarDePlataformaLosCodigosDeClienteQuedanSinCerosALaIzquierda()
        {
            // The three codes have leading zeros, zeros after a letter, and only zeros.
            var filas = new System.ComponentModel.BindingList<AlbaranTmpVO>
            {
                new AlbaranTmpVO { ClienteCodigo = "000123" },
                new AlbaranTmpVO { ClienteCodigo = "A0012" },
                new AlbaranTmpVO { ClienteCodigo = "000" },
            };
            var r = new AlbaranesTmpBLL().EliminarCerosIzquierdaCodCli(filas, new RutaVO { RutaCodigo = 12 }, new ProgresoVO());

            Assert.True(r.Ok, r.Message);
            // Only the first code loses its zeros. A0012's zeros are not at the start, and the
            // all-zero code keeps its text rather than becoming empty.
            Assert.Equal(new[] { "123", "A0012", "000" }, filas.Select(f => f.ClienteCodigo));
        }

        [Fact]
        public void LosUsuariosWebGeneradosEnBloqueNoTienenTodosLaMismaClave()
        {
            var cfg = BaseNueva();
            var usuarios = new UsuariosWebBLL();
            // The company and client tables are initialised before the web users, and the two
            // clients are saved before the bulk generation reads them.
            Assert.True(new SociedadesBLL().Init().Ok);
            Assert.True(new ClientesBLL().Init().Ok);
            Assert.True(usuarios.Init().Ok);
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = "C7", SociedadCodigo = "S1", RazonSocial = "Cliente Siete" }).Ok);
            Assert.True(new ClientesBLL().Grabar(new ClienteVO { Codigo = "C8", SociedadCodigo = "S1", RazonSocial = "Cliente Ocho" }).Ok);

            // As ClientesWebForm.UsuarioAgregarMasivo calls it for the clients selected.
            usuarios.UsuariosGenerarMasivo(new System.ComponentModel.BindingList<Cli1VO> { new Cli1VO { Codigo = "C7" }, new Cli1VO { Codigo = "C8" } }, new UsuarioWebVO(), new ProgresoVO());

            // The clients' codes become the web user names, as the WHERE clause shows. A non-empty
            // key that differs between the two users shows each user got a key of its own.
            var clave7 = (string)Ejecutar(cfg, cfg.NombreBD, "SELECT Clave FROM UsuariosWeb WHERE Usuario = 'C7'");
            var clave8 = (string)Ejecutar(cfg, cfg.NombreBD, "SELECT Clave FROM UsuariosWeb WHERE Usuario = 'C8'");
            Assert.False(string.IsNullOrEmpty(clave7));
            Assert.NotEqual(clave7, clave8);
        }
    }
}
