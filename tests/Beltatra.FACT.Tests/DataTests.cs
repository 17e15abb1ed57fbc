using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Commons.Data and Commons.DAL against the SQL Server stand-in (SQLSTUB_PORT, user sa,
    /// SQLSTUB_PASSWORD): tables declared with UbTable, rows through BaseDAL.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class DataTests
    {
        public class PruebaVO : BaseVO
        {
            public string Codigo { get; set; }
            public string Nombre { get; set; }
            public decimal Importe { get; set; }
            /// <summary>
            /// Starts as an instance, as does PruebaRuta.Tipo, so a test can set Ruta.Tipo.Codigo
            /// on a new VO without a null check.
            /// </summary>
            public PruebaRuta Ruta { get; set; } = new PruebaRuta();
        }

        /// <summary>The shape of a DAL of Beltatra.FACT.DAL: Init declares the table, lookups by column.</summary>
        public class PruebasDAL : BaseDAL<PruebaVO>
        {
            public override ResultVO Init()
            {
                UBT = new UbTable("PruebasData", true);
                UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5);
                UBT.AddField("Codigo", TipoCampo.String, SqlDbType.NVarChar, 8, 5, null);
                UBT.AddField("Nombre", TipoCampo.Normal, SqlDbType.NVarChar, 64);
                UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
                UBT.AddField("Importe", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
                return InitBase(Conexiones.UbDcCrear(UBT));
            }

            /// <summary>
            /// Looks the column name up in UBT, which this class sets in Init, so Init must run
            /// before this method.
            /// </summary>
            public ResultVO<PruebaVO> BuscarPorCodigo(string _Codigo) => BuscarPor1Campo(UBT.GetCampo("Codigo").Nombre, _Codigo);

            public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null) =>
                ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);

            /// <summary>
            /// Name is passed three times and Id once with the whole array. The list test inserts
            /// Uno, Uno, Dos and asks for name Uno with the first and third ids; only the first row
            /// meets both, so exactly one row comes back.
            /// </summary>
            public ResultVO<BindingList<PruebaVO>> ListadoPorNombreEIds(string _Nombre, params object[] _Ids) =>
                ListadoPor4Campos("Nombre", _Nombre, "Nombre", _Nombre, "Nombre", _Nombre, "Id", _Ids);
        }

        public class PruebaRuta { public CodDescVO Tipo { get; set; } = new CodDescVO(); }

        /// <summary>A column whose name walks two nested properties: Ruta, then Tipo, then Codigo.</summary>
        public class PruebasAnidadasDAL : PruebasDAL
        {
            public override ResultVO Init()
            {
                UBT = new UbTable("PruebasAnidadas", true);
                UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5);
                UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
                // The test below reads this column back into Ruta.Tipo.Codigo, one property per
                // underscore-separated part of the name.
                UBT.AddField("Ruta_Tipo_Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 8);
                return InitBase(Conexiones.UbDcCrear(UBT));
            }
        }

        static readonly string Servidor = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "14330");
        static readonly string Clave = Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Beltatra.Test1";

        /// <summary>A fresh database, set as the program's connection.</summary>
        static CfgConexionBaseDatosVO BaseNueva()
        {
            // The name is Datos plus the first 12 hex digits of a new GUID, so each test gets its
            // own database.
            var cfg = new CfgConexionBaseDatosVO { ServidorBD = Servidor, UsuarioBD = "sa", ClaveBD = Clave, NombreBD = "Datos" + Guid.NewGuid().ToString("N").Substring(0, 12) };
            // Passes an empty database name, so the command runs in the login's default database,
            // because the new one does not exist yet.
            Ejecutar(cfg, "", "CREATE DATABASE [" + cfg.NombreBD + "]");
            // Conexiones.Config is static and shared by every test in the class.
            Conexiones.Config = cfg;
            return cfg;
        }

        static object Ejecutar(CfgConexionBaseDatosVO _cfg, string _Base, string _Sql)
        {
            // Opens a new connection for every call; the using block closes it even when the
            // command throws.
            using (var cnn = new SqlConnection("Server=" + _cfg.ServidorBD + ";Database=" + _Base + ";User ID=sa;Password=" + _cfg.ClaveBD + ";"))
            {
                cnn.Open();
                // ExecuteScalar returns the first column of the first row, so DDL and INSERT
                // statements return nothing useful, while COUNT(*) returns the count.
                return new SqlCommand(_Sql, cnn).ExecuteScalar();
            }
        }

        static UbTable Definicion(params string[] _Extras)
        {
            var t = new UbTable("PruebasColumnas");
            t.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5, null);
            t.AddField("Codigo", TipoCampo.Campo, SqlDbType.NVarChar, 8, 5, null);
            foreach (var extra in _Extras)
                t.AddField(extra, TipoCampo.Normal, SqlDbType.Bit, 0, 5, 1);
            return t;
        }

        [Fact]
        public void UnDalCreaSuTablaYGuardaBuscaListaModificaYBorra()
        {
            BaseNueva();
            var dal = new PruebasDAL();
            var init = dal.Init();
            Assert.True(init.Ok, init.Message);

            // Id is left unset; the test expects the insert to return the VO with a positive
            // generated Id.
            var alta = dal.Insertar(new PruebaVO { Codigo = "A1", Nombre = "Uno", Activo = true, Importe = 12.5m }, null);
            Assert.True(alta.Ok, alta.Message);
            Assert.True(alta.Value.Id > 0);

            var hallado = dal.BuscarPorCodigo("A1");
            Assert.True(hallado.Ok, hallado.Message);
            Assert.Equal(alta.Value.Id, hallado.Value.Id);
            Assert.Equal(12.5m, hallado.Value.Importe);
            hallado.Value.Nombre = "Uno bis";
            // Procesados counts affected rows, so 1 means exactly the found row was updated.
            Assert.Equal(1, dal.Actualizar(hallado.Value).Procesados);

            var lista = dal.Listado();
            Assert.True(lista.Ok, lista.Message);
            Assert.Equal("Uno bis", Assert.Single(lista.Value).Nombre);

            Assert.Equal(1, dal.BorrarPorId(alta.Value.Id).Procesados);
            Assert.Empty(dal.Listado().Value);
        }

        [Fact]
        public void ElListadoPorCamposFijosYUnaListaDeValoresTomaSoloLosDeEsaLista()
        {
            BaseNueva();
            var dal = new PruebasDAL();
            Assert.True(dal.Init().Ok);
            // Every row uses the same Codigo, so only Nombre and Id tell them apart; ids follow
            // insertion order.
            long[] ids = new[] { "Uno", "Uno", "Dos" }.Select(n => dal.Insertar(new PruebaVO { Codigo = "A", Nombre = n, Activo = true }, null).Value.Id).ToArray();

            dal.OrderBy = "Id";
            var lista = dal.ListadoPorNombreEIds("Uno", ids[0], ids[2]);
            Assert.True(lista.Ok, lista.Message);
            Assert.Equal(ids[0], Assert.Single(lista.Value).Id);
        }

        [Fact]
        public void UnaColumnaConDosGuionesBajosSeGuardaYSeLeeEnSuPropiedadAnidada()
        {
            BaseNueva();
            var dal = new PruebasAnidadasDAL();
            Assert.True(dal.Init().Ok);
            var vo = new PruebaVO { Activo = true };
            // This only works because Ruta and Tipo are created with the VO.
            vo.Ruta.Tipo.Codigo = "R7";
            var alta = dal.Insertar(vo, null);
            Assert.True(alta.Ok, alta.Message);

            var lista = dal.Listado();
            Assert.True(lista.Ok, lista.Message);
            Assert.Equal("R7", Assert.Single(lista.Value).Ruta.Tipo.Codigo);
        }

        [Fact]
        public void EjecutarCambiosAnadeLaColumnaQueDeclaraUnaDefinicionPosterior()
        {
            var cfg = BaseNueva();
            var db = new UbDataController(cfg);
            Assert.True(Definicion().EjecutarCambios(db, false, true).Ok);
            // Adds a row through plain SQL before the column exists, so the later change has to
            // fill that row with the default.
            Ejecutar(cfg, cfg.NombreBD, "INSERT INTO PruebasColumnas (Codigo) VALUES ('A1')");

            var cambios = Definicion("Revisado").EjecutarCambios(db, false, true);
            Assert.True(cambios.Ok, cambios.Message);
            // A result of one processed change is the added Revisado column.
            Assert.Equal(1, cambios.Procesados);
            // The row that was already there takes the declared default.
            Assert.Equal(1, Convert.ToInt32(Ejecutar(cfg, cfg.NombreBD, "SELECT COUNT(*) FROM PruebasColumnas WHERE Revisado = 1")));
        }

        [Fact]
        public void SinPermisoDeCambiosLaTablaQuedaComoEstaba()
        {
            var cfg = BaseNueva();
            Assert.True(Definicion().EjecutarCambios(new UbDataController(cfg), false, true).Ok);

            // The false argument makes UbDcCrear report success without changing the table, so the
            // new column is never added.
            var res = new Conexion(cfg, false).UbDcCrear(Definicion("Revisado"));
            Assert.True(res.Ok, res.Message);
            // SQL Server rejects the query because the column is missing, and SqlClient raises
            // that error as a SqlException.
            Assert.Throws<SqlException>(() => Ejecutar(cfg, cfg.NombreBD, "SELECT Revisado FROM PruebasColumnas"));
        }
    }
}
