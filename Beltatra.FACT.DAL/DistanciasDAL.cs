/*
 * Reads and writes the Distancias table, where each row pairs an origin and a destination
 * (country, postal code, town) with a kilometre figure. It also reads and writes the
 * initial-distance columns of the Configuraciones row whose Id is 1. The hand-written query
 * methods share one sequence: obtain a connection and transaction from UbDc.TransaccionIniciar2
 * (forwarding any caller transaction), run a parameterised SqlCommand on it, then close through
 * TransaccionFinalizar2. Failures and caught exceptions come back as a ResultVO with Ok false
 * instead of propagating. Init describes the table's columns to a UbTable, and the short lookup
 * and listing methods at the end delegate to BaseDAL helpers that work from that description.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Typed to DistanciaVO through BaseDAL, so the inherited helpers used by BuscarPorCodigo,
    /// Existe and the listing methods return DistanciaVO rows built from the columns registered in
    /// Init.
    /// </summary>
    public class DistanciasDAL : BaseDAL<DistanciaVO>
    {

        public DistanciasDAL()
            : base()
        {

        }
        /// <summary>
        /// Función que busca los datos pertenecientes a la Distancia Inicial
        /// </summary>
        /// <param name="_tx">Se pasa la Transacción en caso de que este Dentro de unAgrupar ejemplo Crear Prefactura</param>
        /// <returns>Devuelve los Datos de la Distancia inicial</returns>
        public ResultVO<ConfiguracionVO> BuscarDistanciaInicialEnConfiguracion(TransaccionVO _tx = null)
        {
            // Ok starts false and is only set true after every step has succeeded, so an exception
            // anywhere leaves the result marked as failed.
            ResultVO<ConfiguracionVO> robj = new ResultVO<ConfiguracionVO>();
            robj.Ok = false;

            try
            {
                string sql = "SELECT [DistanciaPaisInicial], [DistanciaCodigoPostalInicial], [DistanciaPoblacioninicial] FROM [dbo].[Configuraciones] ";
                // Configuration is kept as a single row, and the Id parameter below is fixed at 1
                // to select it.
                sql = sql + " WHERE [Id]=@Id ";

                // The optional _tx is forwarded, and the TransaccionVO this returns supplies the
                // Cnn and Tx that the command is bound to. A failed start is copied into the typed
                // result on the next line and returned before any SQL runs.
                using (ResultVO<TransaccionVO> rCnnTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rCnnTx.Ok) return new ResultVO<ConfiguracionVO>(rCnnTx);

                    using (SqlCommand cmd = new SqlCommand(sql, rCnnTx.Value.Cnn, rCnnTx.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("Id", 1));
                        // Logs the command with its parameters before it is executed.
                        TelmedorLog.TraceDB(string.Empty, cmd);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {

                            // Each row overwrites the same three properties, so if several rows
                            // matched, the last one read would win. With no row, Procesados stays
                            // 0 yet Ok still ends true, so callers must check Procesados to tell
                            // "not configured" from success.
                            while (reader.Read())
                            {
                                // ToString on a NULL column (DBNull) yields an empty string, so
                                // missing values arrive as "" rather than null.
                                robj.Value.DistanciaPaisInicial = reader["DistanciaPaisInicial"].ToString();
                                robj.Value.DistanciaCodigoPostalInicial = reader["DistanciaCodigoPostalInicial"].ToString();
                                robj.Value.DistanciaPoblacionlInicial = reader["DistanciaPoblacioninicial"].ToString();
                                robj.Procesados++;
                            }
                        }
                        // Checked after the reader is closed; a failed conversion result makes the
                        // whole call fail even though rows were read.
                        ResultVO Conv = ubConvert.Resultado();
                        if (!Conv.Ok) return new ResultVO<ConfiguracionVO>(Conv);
                    }
                    // Runs after the command is disposed, and a failure here replaces the result,
                    // so a read that succeeded is still reported as failed if the transaction
                    // cannot be closed.
                    ResultVO result3 = UbDc.TransaccionFinalizar2(rCnnTx.Value, true);
                    if (!result3.Ok) return new ResultVO<ConfiguracionVO>(result3);
                }
                robj.Ok = true;
            }
            catch (Exception e)
            {
                robj.Ok = false;
                robj.Message = this.GetType().Name + " Capturada - " + e.Message;
            }
            return robj;
        }
        /// <summary>
        /// Overwrites the three initial-distance columns of configuration row 1 with the values in
        /// _Conf. Procesados receives the affected-row count, so 0 means the row does not exist
        /// even though Ok is true.
        /// </summary>
        public virtual Beltatra.Commons.VO.ResultVO ActualizarDistanciaInicial(ConfiguracionVO _Conf,TransaccionVO _tx = null)
        {
            Beltatra.Commons.VO.ResultVO robj = new Beltatra.Commons.VO.ResultVO();
            robj.Ok = false;
            // A blank country is replaced by the default country before the update. The
            // replacement is written into the caller's _Conf object as well, so the caller sees
            // the defaulted value afterwards.
            if (string.IsNullOrEmpty(_Conf.DistanciaPaisInicial))
            {
                _Conf.DistanciaPaisInicial = TablasGenericasTools.PaisPorDefecto;
            }

            try
            {
                string str = "Update Configuraciones Set [DistanciaPaisInicial]=@DistanciaPaisInicial,[DistanciaCodigoPostalInicial]=@DistanciaCodigoPostalInicial,";
                str = str + "[DistanciaPoblacioninicial]=@DistanciaPoblacioninicial";
                str = str + " WHERE [Id]=@Id ";
                using (ResultVO<TransaccionVO> rCnnTx = UbDc.TransaccionIniciar2(_tx))
                {
                    // Any failure to open the connection is returned at once with its message, and
                    // nothing is written.
                    if (!rCnnTx.Ok) return new ResultVO<ConfiguracionVO>(rCnnTx);
                    using (SqlCommand cmd = new SqlCommand(str, rCnnTx.Value.Cnn, rCnnTx.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("Id", 1));
                        cmd.Parameters.Add(new SqlParameter("DistanciaPaisInicial", _Conf.DistanciaPaisInicial));
                        cmd.Parameters.Add(new SqlParameter("DistanciaCodigoPostalInicial", _Conf.DistanciaCodigoPostalInicial));
                        cmd.Parameters.Add(new SqlParameter("DistanciaPoblacioninicial", _Conf.DistanciaPoblacionlInicial));

                        TelmedorLog.TraceDB(string.Empty, cmd);
                        // ExecuteNonQuery returns the number of rows changed, normally 1 for the
                        // configuration row.
                        robj.Procesados = cmd.ExecuteNonQuery();
                    }
                    ResultVO result3 = UbDc.TransaccionFinalizar2(rCnnTx.Value, true);
                    if (!result3.Ok) return new ResultVO<ConfiguracionVO>(result3);
                }
                robj.Ok = true;
            }
            catch (Exception e)
            {
                robj.Ok = false;
                robj.Message = this.GetType().Name + " Capturada - " + e.Message;
            }
            return robj;
        }
        /// <summary>
        /// Maps the current reader row to a DistanciaVO. Text columns go through ToString, so NULLs
        /// become empty strings, and a NULL kms becomes 0. A non-NULL kms must be stored as a SQL
        /// decimal; any other type makes the cast throw, which the calling method's catch turns
        /// into a failed result.
        /// </summary>
        DistanciaVO DisRegis(SqlDataReader R)
        {
            DistanciaVO Dis = new DistanciaVO()
            {
                Pais1 = R["pais1"].ToString(),
                Cp1 = R["cp1"].ToString(),
                Pob1 = R["pob1"].ToString(),
                Pais2 = R["pais2"].ToString(),
                Cp2 = R["cp2"].ToString(),
                Pob2 = R["pob2"].ToString(),
                Kms = R["kms"] == DBNull.Value ? 0 : (decimal)R["kms"]
            };
            return Dis;
        }
        /// <summary>
        /// Finds distances whose origin and destination postal codes and countries match exactly;
        /// the town columns play no part in the filter. Blank countries on _Dis are first set to
        /// the default country, which changes the caller's object.
        /// </summary>
        public ResultVO<BindingList<DistanciaVO>> BuscarDistanciaPorCodigosPostales(DistanciaVO _Dis, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<DistanciaVO>> robj = new ResultVO<BindingList<DistanciaVO>>();
            // The list is created before the query, so a search with no matches returns an empty
            // list with Ok true and Procesados 0, not a null Value.
            robj.Value = new BindingList<DistanciaVO>();
            robj.Ok= false;
            if (string.IsNullOrEmpty(_Dis.Pais1)) { _Dis.Pais1 = TablasGenericasTools.PaisPorDefecto; }
            if (string.IsNullOrEmpty(_Dis.Pais2)) { _Dis.Pais2 = TablasGenericasTools.PaisPorDefecto; }

            try
            {
                string sql = "SELECT  pais1, cp1,pob1, pais2,cp2,pob2,kms FROM Distancias WHERE ";
                sql += "cp1 = @cp1 AND cp2 =@cp2 AND pais1 = @pais1 AND pais2 = @pais2;";
                
                using (ResultVO<TransaccionVO> rCnnTx = UbDc.TransaccionIniciar2(_tx))
                {
                    // An early return builds a new result from the failed one, so the empty list
                    // created above is not part of what the caller receives.
                    if (!rCnnTx.Ok) return new ResultVO<BindingList<DistanciaVO>>(rCnnTx);

                    using (SqlCommand cmd = new SqlCommand(sql, rCnnTx.Value.Cnn, rCnnTx.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("cp1", _Dis.Cp1));
                        cmd.Parameters.Add(new SqlParameter("cp2", _Dis.Cp2));
                        cmd.Parameters.Add(new SqlParameter("pais1", _Dis.Pais1));
                        cmd.Parameters.Add(new SqlParameter("pais2", _Dis.Pais2));
                        TelmedorLog.TraceDB(string.Empty, cmd);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Each row is appended in reader order, and Procesados is counted
                                // alongside, so it always equals the list's Count on success.
                                robj.Value.Add(DisRegis(reader));
                                robj.Procesados++;
                            }
                        }
                        ResultVO Conv = ubConvert.Resultado();
                        // A failed conversion result discards the rows already read and returns
                        // only the failure.
                        if (!Conv.Ok) return new  ResultVO<BindingList<DistanciaVO>>(Conv);
                    }
                    ResultVO result3 = UbDc.TransaccionFinalizar2(rCnnTx.Value, true);
                    if (!result3.Ok) return new ResultVO<BindingList<DistanciaVO>>(result3);
                }
                robj.Ok = true;
            }
            catch (Exception e)
            {
                robj.Ok = false;
                robj.Message = this.GetType().Name + " Error en BuscarDistanciaPorCodigosPostales - " + e.Message;
            }
            return robj;
        }
        /// <summary>
        /// Same search as the postal-code version but matching on origin and destination towns plus
        /// countries; postal codes are ignored.
        /// </summary>
        public ResultVO<BindingList<DistanciaVO>> BuscarDistanciaPorPoblaciones(DistanciaVO _Dis, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<DistanciaVO>> robj = new ResultVO<BindingList<DistanciaVO>>();
            robj.Value = new BindingList<DistanciaVO>();
            robj.Ok=false;
            // Both towns are required. For example, Pob1 set and Pob2 empty returns Ok false with
            // this message before any connection is opened, and the country defaults below are not
            // applied.
            if (string.IsNullOrEmpty(_Dis.Pob1) || string.IsNullOrEmpty(_Dis.Pob2))
            {
                robj.Ok = false;
                robj.Message = "Error.Si se ha introducido las poblaciones,tienen que estar informadas las dos";
                return robj;
            }

            if (string.IsNullOrEmpty(_Dis.Pais1)) { _Dis.Pais1 = TablasGenericasTools.PaisPorDefecto; }
            if (string.IsNullOrEmpty(_Dis.Pais2)) { _Dis.Pais2 = TablasGenericasTools.PaisPorDefecto; }

            try
            {
                string sql = "SELECT  pais1, cp1,pob1, pais2,cp2,pob2,kms FROM Distancias WHERE ";
                // Matching is by equality, so town names must be written exactly as stored (within
                // whatever collation the database applies).
                sql += "pob1 = @pob1 AND pob2 =@pob2 AND pais1 = @pais1 AND pais2 = @pais2";

                using (ResultVO<TransaccionVO> rCnnTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rCnnTx.Ok) return new ResultVO<BindingList<DistanciaVO>>(rCnnTx);

                    using (SqlCommand cmd = new SqlCommand(sql, rCnnTx.Value.Cnn, rCnnTx.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("pob1", _Dis.Pob1));
                        cmd.Parameters.Add(new SqlParameter("pob2", _Dis.Pob2));
                        cmd.Parameters.Add(new SqlParameter("pais1", _Dis.Pais1));
                        cmd.Parameters.Add(new SqlParameter("pais2", _Dis.Pais2));
                        TelmedorLog.TraceDB(string.Empty, cmd);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                robj.Value.Add(DisRegis(reader));
                                robj.Procesados++;
                            }
                        }
                        // As in the other searches, rows already collected are dropped if the
                        // conversion result is not Ok.
                        ResultVO Conv = ubConvert.Resultado();
                        if (!Conv.Ok) return new ResultVO<BindingList<DistanciaVO>>(Conv);
                    }
                    ResultVO result3 = UbDc.TransaccionFinalizar2(rCnnTx.Value, true);
                    if (!result3.Ok) return new ResultVO<BindingList<DistanciaVO>>(result3);
                }
                robj.Ok = true;
            }
            catch (Exception e)
            {
                robj.Ok = false;
                robj.Message = this.GetType().Name + " Error en BuscarDistanciaPorPoblaciones - " + e.Message;
            }
            return robj;
        }
        /// <summary>
        /// Narrowest search: origin and destination town, postal code and country must all match.
        /// Only the countries are defaulted when blank; towns and postal codes are passed as they
        /// are.
        /// </summary>
        public ResultVO<BindingList<DistanciaVO>> BuscarDistanciaPorPoblacionesyCodigosPostales(DistanciaVO _Dis, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<DistanciaVO>> robj = new ResultVO<BindingList<DistanciaVO>>();
            robj.Value = new BindingList<DistanciaVO>();
            robj.Ok = false;
            if (string.IsNullOrEmpty(_Dis.Pais1)) { _Dis.Pais1 = TablasGenericasTools.PaisPorDefecto; }
            if (string.IsNullOrEmpty(_Dis.Pais2)) { _Dis.Pais2 = TablasGenericasTools.PaisPorDefecto; }

            try
            {
                string sql = "SELECT  pais1, cp1,pob1, pais2,cp2,pob2,kms FROM Distancias WHERE ";
                // Six equality conditions joined by AND, so a single differing field excludes the
                // row.
                sql += "pob1 = @pob1 AND pob2 =@pob2 AND cp1 = @cp1 AND cp2 =@cp2 AND pais1 = @pais1 AND pais2 = @pais2";

                using (ResultVO<TransaccionVO> rCnnTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rCnnTx.Ok) return new ResultVO<BindingList<DistanciaVO>>(rCnnTx);

                    using (SqlCommand cmd = new SqlCommand(sql, rCnnTx.Value.Cnn, rCnnTx.Value.Tx))
                    {

                        cmd.Parameters.Add(new SqlParameter("pob1", _Dis.Pob1));
                        cmd.Parameters.Add(new SqlParameter("pob2", _Dis.Pob2));
                        cmd.Parameters.Add(new SqlParameter("cp1", _Dis.Cp1));
                        cmd.Parameters.Add(new SqlParameter("cp2", _Dis.Cp2));
                        cmd.Parameters.Add(new SqlParameter("pais1", _Dis.Pais1));
                        cmd.Parameters.Add(new SqlParameter("pais2", _Dis.Pais2));

                        TelmedorLog.TraceDB(string.Empty, cmd);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Rows are mapped by the shared DisRegis, so the kms and NULL
                                // handling are the same as in the other two searches.
                                robj.Value.Add(DisRegis(reader));
                                robj.Procesados++;
                            }
                        }
                        ResultVO Conv = ubConvert.Resultado();
                        if (!Conv.Ok) return new ResultVO<BindingList<DistanciaVO>>(Conv);
                    }
                    ResultVO result3 = UbDc.TransaccionFinalizar2(rCnnTx.Value, true);
                    if (!result3.Ok) return new ResultVO<BindingList<DistanciaVO>>(result3);
                }
                robj.Ok = true;
            }
            catch (Exception e)
            {
                robj.Ok = false;
                robj.Message = this.GetType().Name + " Error en BuscarDistanciaPorPoblaciones - " + e.Message;
            }
            return robj;
        }
        /// <summary>
        /// Changes the country code on one Distancias row chosen by Id. _Cual decides whether the
        /// origin, the destination or both columns receive _PaisCodigo.
        /// </summary>
        public virtual ResultVO<bool> PaisCambiar(long _Id, string _PaisCodigo, PaisCambiarCualEn _Cual, TransaccionVO _tx = null)
        {
            ResultVO<bool> robj = new ResultVO<bool>();
            robj.Ok = false;

            try
            {
                // This default text matches the PaisOrigen case, so an enum value not covered by
                // the switch still updates only the origin country.
                string str = "Update Distancias set pais1=@PaisCodigo WHERE [Id]=@Id ";
                switch (_Cual)
                {
                    case PaisCambiarCualEn.PaisOrigen:
                        str = "Update Distancias set pais1=@PaisCodigo WHERE [Id]=@Id ";
                        break;
                    case PaisCambiarCualEn.PaisDestino:
                        str = "Update Distancias set pais2=@PaisCodigo WHERE [Id]=@Id ";
                        break;
                    case PaisCambiarCualEn.PaisOrigenDestino:
                        // Both columns are set from the same @PaisCodigo parameter, so origin and
                        // destination end up with one identical code.
                        str = "Update Distancias set pais1=@PaisCodigo,pais2=@PaisCodigo WHERE [Id]=@Id ";
                        break;
                }

                using (ResultVO<TransaccionVO> rCnnTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rCnnTx.Ok) return new ResultVO<bool>(rCnnTx);
                    using (SqlCommand cmd = new SqlCommand(str, rCnnTx.Value.Cnn, rCnnTx.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("Id", _Id));
                        cmd.Parameters.Add(new SqlParameter("PaisCodigo", _PaisCodigo));
                        // Procesados holds the affected-row count. An Id that does not exist gives
                        // 0 with Ok still true, so callers should read Procesados to confirm a
                        // change.
                        robj.Procesados = cmd.ExecuteNonQuery();
                    }
                    ResultVO result3 = UbDc.TransaccionFinalizar2(rCnnTx.Value, true);
                    if (!result3.Ok) return new ResultVO<bool>(result3);
                }
                robj.Ok = true;
            }
            catch (Exception e)
            {
                robj.Ok = false;
                robj.Message = this.GetType().Name + " Capturada - " + e.Message;
            }
            return robj;
        }
        /// <summary>
        /// Builds the UbTable metadata for Distancias: Id is registered as the primary key and
        /// every other column as ClaveText, each with its SQL type. The result of InitBase is
        /// returned, so a failure to create the connection helper surfaces here.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("Distancias");
            UBT.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5);
            UBT.AddField("pais1", TipoCampo.ClaveText, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("cp1", TipoCampo.ClaveText, SqlDbType.NVarChar, 12, 5);
            UBT.AddField("pob1", TipoCampo.ClaveText, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("pais2", TipoCampo.ClaveText, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("pob2", TipoCampo.ClaveText, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("cp2", TipoCampo.ClaveText, SqlDbType.NVarChar, 12, 5);
            UBT.AddField("kms", TipoCampo.ClaveText, SqlDbType.Decimal, 0, 5);
            UBT.AddField("activo", TipoCampo.ClaveText, SqlDbType.Bit, 0, 5);
            UBT.AddField("fecha_creacion", TipoCampo.ClaveText, SqlDbType.DateTime, 0, 5);
            UBT.AddField("fecha_modificacion", TipoCampo.ClaveText, SqlDbType.DateTime, 0, 5);
            UBT.AddField("usuario_creador", TipoCampo.ClaveText, SqlDbType.NVarChar, 32, 5);
            // Conexiones.UbDcCrear receives the fully populated UBT, so every AddField call has to
            // come before this line.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Looks up a single row by its Id column, passing the identifier as a string to the
        /// one-field base search.
        /// </summary>
        public ResultVO<DistanciaVO> BuscarPorCodigo(string _Codigo)
        {
            return base.BuscarPor1Campo("Id", _Codigo);
        }
        /// <summary>
        /// Delegates to the base reduced listing using the Codigo and Descripcion column names; a
        /// null _Activo is passed through unchanged.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default(bool?), TransaccionVO _tx = null)
        {
            return base.ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Looks for another row with the same Codigo whose id differs from _Id, so a record being
        /// edited does not match itself. The values are listed in the same order as the
        /// placeholders in the filter.
        /// </summary>
        public ResultVO<DistanciaVO> Existe(string _Codigo, long _Id)
        {
            return base.BuscarPorWhere("Codigo= @Codigo and id<>@id", new object[] { _Codigo, _Id });
        }
        /// <summary>
        /// Hides the base member with new. OrderBy is assigned on the base state before the call,
        /// so results are sorted by Pais1 and filtered on fecha_creacion with both dates inclusive.
        /// </summary>
        public new ResultVO<BindingList<DistanciaVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO)
        {
            base.OrderBy = "Pais1";
            return base.ListadoPor2Campos("fecha_creacion >= @fechaI", _FechaI, "fecha_creacion <= @fechaO", _FechaO);
        }

        /// <summary>
        /// Adds a third condition on Codigo against the _Datos values to the same inclusive
        /// fecha_creacion range, again ordered by Pais1.
        /// </summary>
        public new ResultVO<BindingList<DistanciaVO>> ListadocPorFechasCodigos(DateTime _FechaI, DateTime _FechaO, string[] _Datos)
        {
            base.OrderBy = "Pais1";
            return base.ListadoPor3Campos("fecha_creacion >= @fechaI", _FechaI, "fecha_creacion <= @fechaO", _FechaO
                                     , "Codigo", _Datos);
        }

        /// <summary>
        /// Checks for duplicates on the full six-field origin/destination key, excluding _Id. For
        /// example, while editing row 7, a row with identical values and Id 7 is ignored, but one
        /// with Id 9 is returned as a clash. Arguments are passed in placeholder order.
        /// </summary>
        public ResultVO<DistanciaVO> Existe(string _Pais1,string _Cp1,string _Pob1,string _Pais2,string _Cp2,string _Pob2,long _Id)
        {
            return base.BuscarPorWhere("Pais1= @_Pais1 and cp1 = @_Cp1 and pob1 = @_Pob1 and pais2 =@_Pais2 and cp2= @_Cp2 and pob2 =@_Pob2 and id<> @Id", new object[] { _Pais1,_Cp1, _Pob1, _Pais2, _Cp2,_Pob2,_Id });
        }
    }
}
