/*
 * Reads and writes the rows of the FACT.[Telmedor.AgenciaRutas] table, which link agency records
 * to a route code and a platform. Init describes the table's columns to the inherited BaseDAL
 * helpers, and most query and delete methods pass those helpers a field name or a WHERE clause.
 * Two methods run their own SQL: AgenciaCargoPorRutaCodigoAgenciaCargo reads one agency through a
 * subquery on the routes table, and CopiarAgenciasDeRuta copies one route's agencies under another
 * route code. Each of the two opens or joins a transaction through UbDc, builds its command on
 * that connection, and finalizes the transaction. Both reset the inherited OrderBy in a finally
 * block, and rows they read by hand are mapped by AgenciaRutaRegis using the column names that
 * Query produces.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using System.ComponentModel;

namespace Beltatra.FACT.DAL
{
    public class AgenciaRutasDAL : BaseDAL<FACT.VO.AgenciaRutaVO>
    {
        public AgenciaRutasDAL()
            : base() { }

        /// <summary>
        /// Shared by every instance, because the static AgenciaRutaRegis needs a converter without
        /// an object. It turns the text of each column into numbers, booleans and dates.
        /// </summary>
        static UbConvert Ubc = new UbConvert();

        /// <summary>
        /// Base SELECT for the hand-written reads. It ends in a space so a WHERE clause can be
        /// appended. Telefono1 is aliased to Telefono because AgenciaRutaRegis reads the column
        /// under that name, so renaming the alias breaks the mapping.
        /// </summary>
        static string Query()
        {
            return @"SELECT Id, RutaCodigo, Codigo, Nombre, RazonSocial, Direccion, CIF, Poblacion, CodigoPostal, [Telefono1] AS Telefono, Fax, Email, Encaminamiento, [ProvinciaCodigo], [PaisCodigo], RecReembolsos, RecAnticipos, RecPortesDebidos, EmiReembosos, SolAnticipos, EmiPortesDebidos, Manual, 
                     PlataformaCodigo, Creado, Modificado, Activo, GUID FROM FACT.[Telmedor.AgenciaRutas] ";
        }

        /// <summary>
        /// Builds one value object from the reader's current row, so the caller must have called
        /// Read and got true. Each column is read by name, so a column missing from the SELECT
        /// throws here. A NULL column becomes an empty string through ToString, and what Ubc makes
        /// of that empty text decides the stored value.
        /// </summary>
        internal static FACT.VO.AgenciaRutaVO AgenciaRutaRegis(SqlDataReader r)
        {
            FACT.VO.AgenciaRutaVO M = new VO.AgenciaRutaVO();
            M.Id = Ubc.ALong(r["Id"].ToString());
            M.RutaCodigo = Ubc.AEntero(r["RutaCodigo"].ToString());
            M.Codigo = r["Codigo"].ToString();
            M.Nombre = r["Nombre"].ToString();
            M.RazonSocial = r["RazonSocial"].ToString();
            M.Direccion = r["Direccion"].ToString();
            M.CIF = r["CIF"].ToString();
            M.Poblacion = r["Poblacion"].ToString();
            M.CodigoPostal = r["CodigoPostal"].ToString();
            M.Telefono = r["Telefono"].ToString();
            M.Fax = r["Fax"].ToString();
            M.Email = r["Email"].ToString();
            M.Encaminamiento = r["Encaminamiento"].ToString();
            M.ProvinciaCodigo = r["ProvinciaCodigo"].ToString();
            M.PaisCodigo = r["PaisCodigo"].ToString();
            M.RecReembolsos = Ubc.ABool(r["RecReembolsos"].ToString());
            M.RecAnticipos = Ubc.ABool(r["RecAnticipos"].ToString());
            M.RecPortesDebidos = Ubc.ABool(r["RecPortesDebidos"].ToString());
            M.EmiReembosos = Ubc.ABool(r["EmiReembosos"].ToString());
            M.SolAnticipos = Ubc.ABool(r["SolAnticipos"].ToString());
            M.EmiPortesDebidos = Ubc.ABool(r["EmiPortesDebidos"].ToString());
            M.Manual = Ubc.ABool(r["Manual"].ToString());
            // The stored number is converted to int and cast straight to PlataformaEn. C# allows a
            // value with no matching enum member, so an unknown code is kept as a bare number.
            M.PlataformaCodigo = (VO.PlataformaEn)Ubc.AEntero(r["PlataformaCodigo"].ToString());
            M.Creado = Ubc.AFecha(r["Creado"].ToString());
            M.Modificado = Ubc.AFecha(r["Modificado"].ToString());
            M.Activo = Ubc.ABool(r["Activo"].ToString());
            M.GUID = r["GUID"].ToString();
            return M;
        }

        /// <summary>
        /// The route code is formatted into the WHERE text instead of being passed as a parameter.
        /// For route 12 the helper receives "Rutacodigo = 12" and lists the Codigo and Nombre pairs
        /// of the active rows.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducidoActivosPorRuta(int _CodigoRuta)
        {
            return base.ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre", true, "Rutacodigo = " + _CodigoRuta.ToString());
        }
        /// <summary>
        /// Finds the agency whose Codigo matches the CodigoAgencia of the route with the given code
        /// in FACT.[Telmedor.Rutas]. When nothing matches, Value is never assigned, Procesados
        /// stays 0 and Ok is still true, so callers must check Value or Procesados as well as Ok.
        /// </summary>
        public ResultVO<FACT.VO.AgenciaRutaVO> AgenciaCargoPorRutaCodigoAgenciaCargo(int _RutaCodigo, TransaccionVO _tx = null)
        {
            ResultVO<FACT.VO.AgenciaRutaVO> R = new ResultVO<VO.AgenciaRutaVO>();
            R.Ok = false;
            try
            {
                string SQL = Query();
                // LIKE treats the stored CodigoAgencia as a pattern, so a % or _ inside it acts as
                // a wildcard; without them it behaves as equality. If the subquery returned more
                // than one row, SQL Server would raise an error, and that error would be caught
                // below.
                SQL += " WHERE Codigo Like (SELECT CodigoAgencia FROM Fact.[Telmedor.Rutas] WHERE Codigo = @RutaCodigo) ";
                using (ResultVO<TransaccionVO> txRC = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!txRC.Ok)
                        return new ResultVO<FACT.VO.AgenciaRutaVO>(txRC);
                    SqlTransaction Tx = txRC.Value.Tx;
                    // With no transaction the command runs on the bare connection. When a
                    // transaction exists, SqlCommand requires it to be attached, or ExecuteReader
                    // throws.
                    SqlCommand CM = (Tx == null)
                        ? new SqlCommand(SQL, txRC.Value.Cnn)
                        : new SqlCommand(SQL, txRC.Value.Cnn, Tx);
                    CM.Parameters.Add(new SqlParameter("@RutaCodigo", _RutaCodigo));
                    TelmedorLog.TraceDB(CM);
                    using (SqlDataReader r = CM.ExecuteReader())
                    {
                        // Each row overwrites Value, so with several matches the last row read is
                        // returned, while Procesados counts them all. For example, two matching
                        // agencies give Procesados 2.
                        while (r.Read())
                        {
                            R.Value = AgenciaRutaRegis(r);
                            R.Procesados++;
                        }

                    }
                    // This result is checked before the transaction is finalized. If it fails, the
                    // method returns it and TransaccionFinalizar2 is never reached; the using
                    // block then only disposes the wrapper.
                    ResultVO ResConv = ubConvert.Resultado();
                    if (!ResConv.Ok)
                        return new ResultVO<FACT.VO.AgenciaRutaVO>(ResConv);
                    ResultVO Res = UbDc.TransaccionFinalizar2(txRC.Value);
                    if (!Res.Ok)
                        return new ResultVO<FACT.VO.AgenciaRutaVO>(Res);
                }
                R.Ok = true;
            }
            catch (Exception E)
            {
                R.Ok = false;
                R.Message = GetType().Name + " Error Actualizar 1:" + E.Message;
            }
            finally
            {
                // Runs on every exit, including early returns inside the using block and
                // exceptions. This puts the inherited OrderBy back to its default for the next
                // call on this instance.
                OrderBy = DefaultOrderBy;
            }
            return R;
        }

        /// <summary>
        /// Deletes every row of the given platform whose route code differs from the one given, so
        /// only that route's rows remain for the platform. Rows of other platforms are untouched.
        /// The values are listed in the same order as their placeholders in the clause.
        /// </summary>
        public ResultVO BorrarPorRutaDiferenteYPlataforma(int _RutaCodigoDiferenteA, VO.PlataformaEn _plataforma, TransaccionVO _tx = null)
        {
            return base.BorrarPorWhere(_tx, "RutaCodigo <> @RutaCodigoDiferenteA AND PlataformaCodigo = @PlataformaCodigo",
                new object[] {
                        _RutaCodigoDiferenteA,
                        _plataforma,
                });
        }

        /// <summary>
        /// Copies every agency of route _rutaCodigo into route _rutaCodigoDestino with one INSERT
        /// ... SELECT, so no rows pass through the client. Id is left out and gets new autonumbers.
        /// Encaminamiento, ProvinciaCodigo, PaisCodigo and GUID are not in the column list, so the
        /// copies get whatever the table supplies for them, while Creado and Modificado keep the
        /// source values.
        /// </summary>
        public ResultVO CopiarAgenciasDeRuta(int _rutaCodigo, int _rutaCodigoDestino, TransaccionVO _tx = null)
        {
            ResultVO R = new ResultVO();
            R.Ok = false;
            string SQL;
            try
            {
                SQL = @"INSERT INTO [FACT].[Telmedor.AgenciaRutas]
                           ([RutaCodigo]
                           ,[Codigo]
                           ,[Nombre]
                           ,[RazonSocial]
                           ,[Direccion]
                           ,[CIF]
                           ,[Poblacion]
                           ,[CodigoPostal]
                           ,[Telefono1]
                           ,[Fax]
                           ,[Email]
                           ,[RecReembolsos]
                           ,[RecAnticipos]
                           ,[RecPortesDebidos]
                           ,[EmiReembosos]
                           ,[SolAnticipos]
                           ,[EmiPortesDebidos]
                           ,[Manual]
                           ,[Creado]
                           ,[Modificado]
                           ,[Activo]
                           ,[PlataformaCodigo])
                    SELECT 
                            " + _rutaCodigoDestino + @"
                           ,[Codigo]
                           ,[Nombre]
                           ,[RazonSocial]
                           ,[Direccion]
                           ,[CIF]
                           ,[Poblacion]
                           ,[CodigoPostal]
                           ,[Telefono1]
                           ,[Fax]
                           ,[Email]
                           ,[RecReembolsos]
                           ,[RecAnticipos]
                           ,[RecPortesDebidos]
                           ,[EmiReembosos]
                           ,[SolAnticipos]
                           ,[EmiPortesDebidos]
                           ,[Manual]
                           ,[Creado]
                           ,[Modificado]
                           ,[Activo]
                           ,[PlataformaCodigo]
                    FROM FACT.[Telmedor.AgenciaRutas] 
                    WHERE RutaCodigo = " + _rutaCodigo;
                using (ResultVO<TransaccionVO> txRC = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!txRC.Ok)
                        return txRC;
                    SqlTransaction Tx = txRC.Value.Tx;
                    SqlCommand CM = (Tx == null)
                        ? new SqlCommand(SQL, txRC.Value.Cnn)
                        : new SqlCommand(SQL, txRC.Value.Cnn, Tx);
                    // Procesados is the number of rows inserted. Copying route 4 with three
                    // agencies to route 9 gives 3, and a source route with no agencies gives 0
                    // with Ok still true.
                    R.Procesados = CM.ExecuteNonQuery();
                    // Finalizing runs only after the insert succeeded. An exception from
                    // ExecuteNonQuery skips it, and the catch block turns that exception into the
                    // message.
                    ResultVO Res = UbDc.TransaccionFinalizar2(txRC.Value);
                    if (!Res.Ok)
                        return Res;
                }
                R.Ok = true;
            }
            catch (Exception E)
            {
                R.Ok = false;
                R.Message = GetType().Name + " Error Actualizar 1:" + E.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return R;
        }

        public override ResultVO Init()
        {
            // Id is the autonumber key, and RutaCodigo together with Codigo also form the declared
            // key. The lengths here bound the text fields, for example 12 for Codigo and 32 for
            // GUID. Schema and table each in brackets, as BaseDAL writes a name that starts with one.
            UBT = new UbTable("[FACT].[Telmedor.AgenciaRutas]", true);
            UBT.AddField("Id", TipoCampo.PrimaryKeyAutoNumerico, SqlDbType.BigInt, 0, 5);
            UBT.AddField("RutaCodigo", TipoCampo.PrimaryKey, SqlDbType.Int, 0, 5);
            UBT.AddField("Codigo", TipoCampo.PrimaryKey, SqlDbType.NVarChar, 12, 5);
            UBT.AddField("Nombre", TipoCampo.NVarchar, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("RazonSocial", TipoCampo.NVarchar, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Direccion", TipoCampo.NVarchar, SqlDbType.NVarChar, 256, 5);
            UBT.AddField("CIF", TipoCampo.NVarchar, SqlDbType.NVarChar, 25, 5);
            UBT.AddField("Poblacion", TipoCampo.NVarchar, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("CodigoPostal", TipoCampo.NVarchar, SqlDbType.NVarChar, 15, 5);
            UBT.AddField("Telefono", TipoCampo.NVarchar, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Fax", TipoCampo.NVarchar, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Email", TipoCampo.NVarchar, SqlDbType.NVarChar, 300, 5);
            UBT.AddField("Encaminamiento", TipoCampo.NVarchar, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("ProvinciaCodigo", TipoCampo.NVarchar, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("PaisCodigo", TipoCampo.NVarchar, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("RecReembolsos", TipoCampo.NVarchar, SqlDbType.Bit, 0, 5);
            UBT.AddField("RecAnticipos", TipoCampo.NVarchar, SqlDbType.Bit, 0, 5);
            UBT.AddField("RecPortesDebidos", TipoCampo.NVarchar, SqlDbType.Bit, 0, 5);
            UBT.AddField("EmiReembosos", TipoCampo.NVarchar, SqlDbType.Bit, 0, 5);
            UBT.AddField("SolAnticipos", TipoCampo.NVarchar, SqlDbType.Bit, 0, 5);
            UBT.AddField("EmiPortesDebidos", TipoCampo.NVarchar, SqlDbType.Bit, 0, 5);
            UBT.AddField("Manual", TipoCampo.NVarchar, SqlDbType.Bit, 0, 5);
            UBT.AddField("PlataformaCodigo", TipoCampo.NVarchar, SqlDbType.TinyInt, 0, 5);
            UBT.AddField("Creado", TipoCampo.NVarchar, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Modificado", TipoCampo.NVarchar, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activo", TipoCampo.NVarchar, SqlDbType.Bit, 0, 5);
            UBT.AddField("GUID", TipoCampo.NVarchar, SqlDbType.NVarChar, 32, 5);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Searches on Codigo alone, while the declared key pairs it with RutaCodigo, so the same
        /// code under several routes can match. Which row comes back is decided by the inherited
        /// helper.
        /// </summary>
        public ResultVO<FACT.VO.AgenciaRutaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Codigo and Nombre supply the code and description of each pair. How a null _Activo is
        /// handled is decided by the base helper.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return base.ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
        }

        public ResultVO<BindingList<FACT.VO.AgenciaRutaVO>> ListadoPorRutaCodigoyCodigo(int _RutaCodigo, string _Codigo)
        {
            return base.ListadoPor2Campos("RutaCodigo", _RutaCodigo, "Codigo", _Codigo);
        }

        public ResultVO<FACT.VO.AgenciaRutaVO> BuscarPorRutaCodigoyCodigo(int _RutaCodigo, string _Codigo)
        {
            return base.BuscarPor2Campos("RutaCodigo", _RutaCodigo, "Codigo", _Codigo);
        }

        /// <summary>
        /// Looks for another row with the same RutaCodigo and Codigo but a different Id, so a row
        /// being edited can be checked without matching itself. For example, editing Id 7 with
        /// route 3 and code "A" finds nothing when row 7 is the only one holding that pair.
        /// </summary>
        public ResultVO<FACT.VO.AgenciaRutaVO> Existe(int _RutaCodigo, string _Codigo, long _Id)
        {
            return base.BuscarPorWhere("RutaCodigo = @RutaCodigo AND Codigo = @Codigo AND Id <> @Id", new object[] { _RutaCodigo, _Codigo, _Id });
        }

        public ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AgenciaRutaVO>> ListadoPorRutaCodigo(int _RutaCodigo, Beltatra.Commons.Data.TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "RutaCodigo", _RutaCodigo);
        }

        public ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AgenciaRutaVO>> ListadoPorCodigo(string _Codigo)
        {
            return ListadoPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Both bounds are inclusive. When the lower bound is above the upper one, for example 10
        /// and 5, BETWEEN matches no rows.
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AgenciaRutaVO>> ListadoDesdeHastaPorRutaCodigo(int _RutaCodigoI, int _RutaCodigoO)
        {
            return base.ListadoPorWhere("RutaCodigo BETWEEN @RutaCodigoDesde AND @RutaCodigoHasta", new object[] { _RutaCodigoI, _RutaCodigoO });
        }

        /// <summary>
        /// Codes compare as text under the column's collation, so "10" sorts before "9" and falls
        /// between "1" and "2".
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AgenciaRutaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return base.ListadoPorWhere("Codigo BETWEEN @TCCodigoDesde AND @TCCodigoHasta", new object[] { _CodigoI, _CodigoO });
        }

        /// <summary>
        /// Takes an array of route codes, and the whole array is handed to the inherited overload
        /// so one column can be matched against several values.
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AgenciaRutaVO>> ListadoPorRutaCodigoYValores(int[] _RutaCodigo)
        {
            return base.ListadoPor1Campo("RutaCodigo", _RutaCodigo);
        }

        public ResultVO<System.ComponentModel.BindingList<Beltatra.FACT.VO.AgenciaRutaVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return base.ListadoPor1Campo("Codigo", _Codigo);
        }
        /// <summary>
        /// Same as the three-argument Existe but excludes no Id, so it finds whichever row holds
        /// that key pair, if any.
        /// </summary>
        public ResultVO<FACT.VO.AgenciaRutaVO> Existe(int _RutaCodigo, string _Codigo)
        {
            return base.BuscarPorWhere("RutaCodigo = @RutaCodigo AND Codigo = @Codigo",
                new object[] { _RutaCodigo, _Codigo });
        }

        /// <summary>
        /// Removes only the rows of the route whose Manual flag is false, so rows marked Manual are
        /// kept. The value passed is matched against RutaCodigo.
        /// </summary>
        public ResultVO BorrarAgenciasAutomaticas(int _RutaId, TransaccionVO tx)
        {
            return BorrarPor2Campos("RutaCodigo", _RutaId, "Manual", false, tx);
        }

        /// <summary>
        /// The enum is cast to int so the stored TinyInt code is compared as a number.
        /// </summary>
        public ResultVO<BindingList<FACT.VO.AgenciaRutaVO>> ListadoPorPlataformaCodigo(VO.PlataformaEn _plataformaCodigo
            , TransaccionVO _tx)
        {
            return ListadoPor1Campo(_tx, "PlataformaCodigo", (int)_plataformaCodigo);
        }
    }
}
