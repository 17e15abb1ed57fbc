/*
 * Reads and deletes courier rate data in SQL Server. Init describes the FACT_Tarifa_Mensajeros
 * columns to the BaseDAL base class, and the short search and listing methods at the end hand
 * their work to base-class helpers. MensajerosTarifasReducidoListado reads every person-to-rate
 * row, joined with its rate, into PersoTarfVO objects. Three delete methods look up one rate by
 * its code and remove that rate's rows from the person, national or urban table. Each of these
 * hand-written methods first opens or joins a transaction through UbDc.TransaccionIniciar2, then
 * runs its SQL on that connection, then calls TransaccionFinalizar2, and reports failure through a
 * ResultVO.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class TarifaMensajerosDAL : BaseDAL<TarifaMensajeroVO>
    {
        public TarifaMensajerosDAL() : base()
        {
        }

        /// <summary>
        /// One converter is shared by every instance. ClienteTarifaReducidoReg uses it to turn each
        /// column's text into the typed fields of PersoTarfVO.
        /// </summary>
        static UbConvert Ubc = new UbConvert();


        /// <summary>
        /// Each person row is joined to its rate through TarifaMensajeroId. Because this is an
        /// inner join, person rows with no matching rate are dropped. There is no WHERE, so both
        /// active and inactive rows come back. There is no ORDER BY, so the server decides the row
        /// order.
        /// </summary>
        string MensajerosTarifaReducidoQuery()
        {
            string Query;

            Query =
                  @"SELECT Persona.[Id]
                  			,Persona.Codigo AS PersonaCodigo
                            ,Persona.Nombre AS PersonaNombre

                  			,Tarifa.Codigo AS TarifaCodigo
                            ,Tarifa.Nombre AS TarifaNombre

                  			,Persona.Creado
                  			,Persona.Modificado
                            ,Persona.Activo
                      FROM [FACT_Tarifa_Mensajeros_Persona] As Persona 
                        INNER JOIN [FACT_Tarifa_Mensajeros] As Tarifa
                      		ON Persona.[TarifaMensajeroId] = Tarifa.[Id]                                                    
            ";

            return Query;
        }

        /// <summary>
        /// The column names read here must match the aliases in MensajerosTarifaReducidoQuery.
        /// Every value goes through ToString first, so a DBNull becomes an empty string before it
        /// is converted.
        /// </summary>
        PersoTarfVO ClienteTarifaReducidoReg(SqlDataReader R)
        {
            PersoTarfVO Reg = new PersoTarfVO();

            Reg.Id = Ubc.ALong(R["Id"].ToString(), "");
            Reg.PersonaCodigo = R["PersonaCodigo"].ToString();
            Reg.PersonaNombre = R["PersonaNombre"].ToString();

            Reg.TarifaCodigo = R["TarifaCodigo"].ToString();
            Reg.TarifaNombre = R["TarifaNombre"].ToString();

            Reg.Creado = Ubc.AFecha(R["Creado"].ToString(), "");
            Reg.Modificado = Ubc.AFecha(R["Modificado"].ToString(), "");
            Reg.Activo = Ubc.ABool(R["Activo"].ToString(), "");

            return Reg;
        }


        /// <summary>
        /// On success, Ok is true and Procesados equals the number of items in Value. If _tx is
        /// given, the read runs inside the caller's transaction.
        /// </summary>
        public ResultVO<BindingList<PersoTarfVO>> MensajerosTarifasReducidoListado(TransaccionVO _tx = null)
        {
            ResultVO<BindingList<PersoTarfVO>> Res = new ResultVO<BindingList<PersoTarfVO>>();

            Res.Value = new BindingList<PersoTarfVO>();
            // Ok stays false until the final step. If an exception is caught, the method returns
            // Res with whatever rows were already added and Ok false.
            Res.Ok = false;

            try
            {
                var vConUsar = 20;

                string Query;

                Query = MensajerosTarifaReducidoQuery();

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, vConUsar))
                {
                    // When an early return happens, the method builds a new result from the
                    // failing one and does not return Res.
                    if (!resTx.Ok) { return new ResultVO<BindingList<PersoTarfVO>>(resTx); }

                    var tx = resTx.Value.Tx;

                    // ADO.NET refuses to run a command without its Transaction set while the
                    // connection has a pending local transaction. For that reason, the command is
                    // enlisted whenever tx is not null.
                    using (var R = (tx == null ? new SqlCommand(Query, resTx.Value.Cnn) : new SqlCommand(Query, resTx.Value.Cnn, tx)).ExecuteReader())
                    {
                        while (R.Read())
                        {
                            Res.Value.Add(ClienteTarifaReducidoReg(R));
                            // Procesados is counted one row at a time. If reading stops partway
                            // through, it still matches the rows added so far.
                            Res.Procesados++;
                        }
                    }

                    ResultVO Res1;
                    // The conversion status is checked only once, after all rows have been read. A
                    // failure in any row makes the whole listing fail.
                    Res1 = ubConvert.Resultado();
                    if (!Res1.Ok) { return new ResultVO<BindingList<PersoTarfVO>>(Res1); }

                    // This runs only after the reader has been disposed, so the connection is no
                    // longer busy with an open reader.
                    var Res2 = UbDc.TransaccionFinalizar2(resTx.Value, true);
                    if (!Res2.Ok) { return new ResultVO<BindingList<PersoTarfVO>>(Res2); }

                }

                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                // The message is prefixed with the runtime type name, for example
                // "TarifaMensajerosDAL : " followed by the exception text.
                Res.Message = this.GetType().Name + " : " + ex.Message;
            }

            return Res;
        }

        //------------------------------- Borrado -------------------------------        
        public virtual ResultVO BorrarTarifaMensajero(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            // Deletes the person rows of the rate whose Codigo is _TarifaCodigo. Procesados holds
            // the number of rows removed.
            var Res = new ResultVO();
            Res.Ok = false;

            // A null, empty or whitespace-only code is rejected before any connection is opened.
            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + " : Codigo del Tarifa a Exportar a PaqPost es Obligatorio ";
                return Res;
            }

            try
            {
                string Query;

                // If no rate has this code, the subquery yields NULL, no row matches, and
                // Procesados is 0. If two rates share the code, SQL Server raises an error for the
                // multi-row subquery, and the catch turns that into Ok false.
                Query = @"
                        DELETE [FACT_Tarifa_Mensajeros_Persona] 
                        WHERE [FACT_Tarifa_Mensajeros_Persona].[TarifaMensajeroId] =
                            (SELECT [Id] FROM [FACT_Tarifa_Mensajeros] WHERE [FACT_Tarifa_Mensajeros].Codigo = @Codigo);
                ";

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {

                    if (!resTx.Ok) { return new ResultVO<AlbaranVO>(resTx); }


                    var tx = resTx.Value.Tx;
                    var cmd = tx == null ? new SqlCommand(Query, resTx.Value.Cnn) : new SqlCommand(Query, resTx.Value.Cnn, tx);

                    // The code is passed as a parameter bound to @Codigo, not concatenated into
                    // the SQL text.
                    cmd.Parameters.Add(new SqlParameter("Codigo", _TarifaCodigo));


                    Res.Procesados = cmd.ExecuteNonQuery();

                    // This is reached only after ExecuteNonQuery succeeds. An exception skips it
                    // and goes to the catch.
                    var Res2 = UbDc.TransaccionFinalizar2(resTx.Value, true);
                    if (!Res2.Ok) { return new ResultVO<AlbaranVO>(Res2); }
                }

                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + " : " + ex.Message;
            }

            return Res;
        }
        //->
        public virtual ResultVO BorrarTarifaMensajeroNacional(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            // Follows the same steps and rules as BorrarTarifaMensajero, but deletes from
            // FACT_Tarifa_Mensajeros_Nacional.
            var Res = new ResultVO();
            Res.Ok = false;

            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + " : Codigo del Tarifa a Exportar a PaqPost es Obligatorio ";
                return Res;
            }

            try
            {
                string Query;

                Query = @"
                        DELETE [FACT_Tarifa_Mensajeros_Nacional] 
                        WHERE [FACT_Tarifa_Mensajeros_Nacional].[TarifaMensajeroId] =
                            (SELECT [Id] FROM [FACT_Tarifa_Mensajeros] WHERE [FACT_Tarifa_Mensajeros].Codigo = @Codigo);
                ";

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {

                    if (!resTx.Ok) { return new ResultVO<AlbaranVO>(resTx); }


                    var tx = resTx.Value.Tx;
                    var cmd = tx == null ? new SqlCommand(Query, resTx.Value.Cnn) : new SqlCommand(Query, resTx.Value.Cnn, tx);

                    cmd.Parameters.Add(new SqlParameter("Codigo", _TarifaCodigo));


                    // Procesados counts the national rows removed, or 0 when the code matches no
                    // rate.
                    Res.Procesados = cmd.ExecuteNonQuery();

                    var Res2 = UbDc.TransaccionFinalizar2(resTx.Value, true);
                    if (!Res2.Ok) { return new ResultVO<AlbaranVO>(Res2); }
                }

                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + " : " + ex.Message;
            }

            return Res;
        }
        //->
        public virtual ResultVO BorrarTarifaMensajeroUrbanos(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            // Follows the same steps and rules as BorrarTarifaMensajero, but deletes from
            // FACT_Tarifa_Mensajeros_Urbanos.
            var Res = new ResultVO();
            Res.Ok = false;

            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + " : Codigo del Tarifa a Exportar a PaqPost es Obligatorio ";
                return Res;
            }

            try
            {
                string Query;

                Query = @"
                        DELETE [FACT_Tarifa_Mensajeros_Urbanos] 
                        WHERE [FACT_Tarifa_Mensajeros_Urbanos].[TarifaMensajeroId] =
                            (SELECT [Id] FROM [FACT_Tarifa_Mensajeros] WHERE [FACT_Tarifa_Mensajeros].Codigo = @Codigo);
                ";

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {

                    if (!resTx.Ok) { return new ResultVO<AlbaranVO>(resTx); }


                    var tx = resTx.Value.Tx;
                    var cmd = tx == null ? new SqlCommand(Query, resTx.Value.Cnn) : new SqlCommand(Query, resTx.Value.Cnn, tx);

                    cmd.Parameters.Add(new SqlParameter("Codigo", _TarifaCodigo));


                    // Procesados counts the urban rows removed, or 0 when the code matches no
                    // rate.
                    Res.Procesados = cmd.ExecuteNonQuery();

                    var Res2 = UbDc.TransaccionFinalizar2(resTx.Value, true);
                    if (!Res2.Ok) { return new ResultVO<AlbaranVO>(Res2); }
                }

                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + " : " + ex.Message;
            }

            return Res;
        }              
        #region Metodos BaseDAL

        /// <summary>
        /// Describes each column of FACT_Tarifa_Mensajeros by name, kind, SQL type and length. The
        /// inherited helpers below build their queries from this description.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("FACT_Tarifa_Mensajeros", true);

            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5);

            // Codigo is limited to 8 characters and Nombre to 256.
            UBT.AddField("Codigo", TipoCampo.String, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("Nombre", TipoCampo.String, SqlDbType.NVarChar, 256, 5);

            // HoraLimite and the start and end columns for Monday through Thursday are each
            // NVarChar of length 5.
            UBT.AddField("HoraLimite", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Lunes_Ini", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Lunes_Fin", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Martes_Ini", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Martes_Fin", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Miercoles_Ini", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Miercoles_Fin", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Jueves_Ini", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Jueves_Fin", TipoCampo.String, SqlDbType.NVarChar, 5, 5);

            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("EstaBorrado", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("Creado", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Modificado", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Creado_Por", TipoCampo.String, SqlDbType.NVarChar, 32, 5);

            // Init returns whatever InitBase returns, so a failure there surfaces to the caller of
            // Init.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        //->
        public ResultVO<TarifaMensajeroVO> BuscarPorCodigo(string _Codigo)
        {
            // Looks up one rate by the Codigo column.
            return BuscarPor1Campo("Codigo", _Codigo);
        }
        //->        
        public ResultVO<TarifaMensajeroVO> BuscarPorTarifaCodigo(string _Codigo)
        {
            // This also searches the Codigo column, so for the same input it returns the same
            // result as BuscarPorCodigo.
            return BuscarPor1Campo("Codigo", _Codigo);
        }
        //->        
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Returns Codigo and Nombre pairs. _Activo and _tx are passed on unchanged.
            return ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
        }

        public ResultVO<TarifaMensajeroVO> Existe(string _Codigo, long _Id)
        {
            // Finds another rate that already uses the code, leaving out the row with the given
            // Id. For example, Existe("A1", 7) matches a row with code A1 only if its Id is not 7.
            return BuscarPorWhere("Codigo = @Codigo AND Id <> @Id", new object[] { _Codigo, _Id });
        }

        //->
        #endregion
    }
}
