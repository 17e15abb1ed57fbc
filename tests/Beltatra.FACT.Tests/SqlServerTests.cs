using System;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Beltatra.Commons.Data's UbDataController against the SQL Server stand-in (SQLSTUB_PORT, user sa,
    /// SQLSTUB_PASSWORD): connections, database creation, the errors the code checks, transactions.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class SqlServerTests : IDisposable
    {
        /// <summary>
        /// Falls back to port 14330 when SQLSTUB_PORT is unset.
        /// </summary>
        static readonly string Servidor = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "14330");
        static readonly string Clave = Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Beltatra.Test1";

        public SqlServerTests() { CerrarCompartida(); }
        public void Dispose() { CerrarCompartida(); }

        /// <summary>The shared static connection would answer for any settings: each test starts without it.</summary>
        static void CerrarCompartida()
        {
            UbDataController.staticCnn?.Close();
            UbDataController.staticCnn = null;
        }

        /// <summary>
        /// A null _Clave means the configured password; any other value replaces it, as the
        /// wrong-password test does.
        /// </summary>
        static UbDataController Controlador(string _Base, string _Clave = null) =>
            new UbDataController(new CfgConexionBaseDatosVO { ServidorBD = Servidor, UsuarioBD = "sa", ClaveBD = _Clave ?? Clave, NombreBD = _Base });

        /// <summary>
        /// "Sql" followed by twelve hex digits starts with a letter, so the name works as a
        /// database name.
        /// </summary>
        static string NombreNuevo() => "Sql" + Guid.NewGuid().ToString("N").Substring(0, 12);

        static SqlException Error(UbDataController _dc, string _Sql)
        {
            // Opens a new connection through the controller and returns the exception the
            // statement must throw. The using disposes the connection either way.
            var cnn = _dc.CreateConnection(false, 15, false);
            Assert.True(cnn.Ok, cnn.Message);
            using (cnn.Value)
                return Assert.Throws<SqlException>(() => new SqlCommand(_Sql, cnn.Value).ExecuteNonQuery());
        }

        [Fact]
        public void CrearBaseDeDatosYProbarConexion()
        {
            var dc = Controlador(NombreNuevo());
            // Before the database exists, the default ProbarConexion call already succeeds.
            Assert.True(dc.ProbarConexion().Ok);

            var r = dc.CrearBaseDeDatos();
            Assert.True(r.Ok, r.Message);

            // Closing the shared connection makes ProbarConexion(false) open its own connection to
            // the new database.
            CerrarCompartida();
            Assert.True(dc.ProbarConexion(false).Ok);
        }

        [Fact]
        public void ClaveErroneaYBaseInexistenteDanSusErrores()
        {
            var mal = Controlador("", "otra");
            Assert.False(mal.ProbarConexion().Ok);
            // Opening CnnString directly exposes the server's error number, which ProbarConexion
            // reduces to Ok.
            var e = Assert.Throws<SqlException>(() => new SqlConnection(mal.CnnString).Open());
            Assert.Equal(18456, e.Number);

            var sinBase = Controlador(NombreNuevo());
            // With false, a database that does not exist makes the check fail.
            Assert.False(sinBase.ProbarConexion(false).Ok);
            e = Assert.Throws<SqlException>(() => new SqlConnection(sinBase.CnnString).Open());
            Assert.Equal(4060, e.Number);
        }

        [Fact]
        public void ClaveDuplicadaYTransaccionDeshecha()
        {
            var dc = Controlador(NombreNuevo());
            Assert.True(dc.CrearBaseDeDatos().Ok);
            CerrarCompartida();
            var cnn = dc.CreateConnection(false, 15, false).Value;
            // Codigo is UNIQUE, and the row 'A' inserted next makes the second insert of 'A' a
            // duplicate.
            new SqlCommand("CREATE TABLE [T] ([Id] bigint IDENTITY(1,1) PRIMARY KEY, [Codigo] nvarchar(8) NOT NULL UNIQUE)", cnn).ExecuteNonQuery();
            new SqlCommand("INSERT INTO [T] ([Codigo]) VALUES ('A')", cnn).ExecuteNonQuery();
            cnn.Close();

            Assert.Equal(2627, Error(dc, "INSERT INTO [T] ([Codigo]) VALUES ('A')").Number);

            var tx = dc.TransaccionIniciar2(IsolationLevel.ReadCommitted, false);
            Assert.True(tx.Ok, tx.Message);
            // The command must use the transaction's own connection and transaction, or the insert
            // would not be part of it.
            var insertar = new SqlCommand("INSERT INTO [T] ([Codigo]) VALUES (@c)", tx.Value.Cnn, tx.Value.Tx);
            insertar.Parameters.AddWithValue("@c", "B");
            Assert.Equal(1, insertar.ExecuteNonQuery());
            // Finishing with false leaves the table with only 'A', so a count of 1 shows that 'B'
            // was undone.
            dc.TransaccionFinalizar2(tx.Value, false);

            var contar = dc.CreateConnection(false, 15, false).Value;
            using (contar)
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM [T]", contar).ExecuteScalar()));
        }
    }
}
