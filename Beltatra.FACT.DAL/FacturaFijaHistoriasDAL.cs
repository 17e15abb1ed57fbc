/*
 * Reads history rows from [FACT].[tbFacturaFijaHistorias], each linking a FacturaFijaId to a dated
 * AlbaranId and a user code. The two hand-written searches append a WHERE clause to the SELECT
 * text from Q, run it under the transaction returned by UbDc.TransaccionIniciar2, and map each row
 * through FFHRegistro. The other searches delegate to BaseDAL helpers, and Init hands the table's
 * column layout to InitBase. Each result is wrapped in a ResultVO whose Ok becomes true only after
 * reading, the ubConvert check and transaction finalization all succeed; exceptions become a
 * Message instead of propagating.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;

using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.DAL;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for history rows; the generic argument makes the inherited helpers return
    /// FacturaFijaHistoriaVO.
    /// </summary>
    public class FacturaFijaHistoriasDAL : BaseDAL<FacturaFijaHistoriaVO>
    {
        //*************************************************************************************************************************************************
        // Constructores
        //*************************************************************************************************************************************************
        public FacturaFijaHistoriasDAL()
            : base()
        {
        }

        //*************************************************************************************************************************************************
        // Sql
        //*************************************************************************************************************************************************
        private string Q()
        {
            // Only the four columns FFHRegistro reads are selected, and the text ends in a space
            // so callers can append a WHERE clause directly.
            return
                "SELECT [FacturaFijaId] " +
                ", [Fecha] " +
                ", [AlbaranId] " +
                ", [UsuarioCodigo] " +
                "FROM [FACT].[tbFacturaFijaHistorias] ";
        }

        //*************************************************************************************************************************************************
        // Registro
        //*************************************************************************************************************************************************
        private FacturaFijaHistoriaVO FFHRegistro(SqlDataReader R)
        {
            // Maps the current reader row into a new VO; conversion problems are not checked here
            // but through ubConvert.Resultado() once all rows are read.
            FacturaFijaHistoriaVO RegVO = new FacturaFijaHistoriaVO();

            RegVO.FacturaFijaId = ubConvert.ALong(R["FacturaFijaId"].ToString(), "");
            RegVO.Fecha = ubConvert.AFecha(R["Fecha"].ToString(), "");
            // Mes and Ano are not columns but are taken from Fecha, so a Fecha in month 7 gives
            // Mes 7.
            RegVO.Mes = RegVO.Fecha.Month;
            RegVO.Ano = RegVO.Fecha.Year;
            // The AlbaranId column is stored in the Albaran property.
            RegVO.Albaran = ubConvert.ALong(R["AlbaranId"].ToString(), "");
            RegVO.UsuarioCodigo = R["UsuarioCodigo"].ToString();

            return RegVO;
        }

        //*************************************************************************************************************************************************
        // busquedas
        //*************************************************************************************************************************************************
        public ResultVO<BindingList<FacturaFijaHistoriaVO>> ListadoHistoriaPorFactFijaId(long _FijoId, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaFijaHistoriaVO>> RES = new ResultVO<BindingList<FacturaFijaHistoriaVO>>();
            // Ok stays false until the final assignment, so the catch path and any failure report
            // not-ok.
            RES.Ok = false;

            try
            {
                string Q = this.Q();

                // Filters by the charge and orders newest Fecha first.
                Q += " Where FacturaFijaId = @FacturaFijaId" +
                    " Order By [Fecha] desc";

                // The caller's _tx, null by default, goes to TransaccionIniciar2, and the using
                // disposes the returned result when the block exits, including on early returns.
                using (ResultVO<TransaccionVO> RT = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!RT.Ok) return new ResultVO<BindingList<FacturaFijaHistoriaVO>>(RT);

                    SqlTransaction Tx = RT.Value.Tx;
                    // The command joins the transaction only when one exists; otherwise it runs on
                    // the bare connection.
                    SqlCommand Command = Tx == null
                        ? new SqlCommand(Q, RT.Value.Cnn)
                        : new SqlCommand(Q, RT.Value.Cnn, Tx);
                    Command.Parameters.Add(new SqlParameter("@FacturaFijaId", _FijoId));

                    TelmedorLog.TraceDB("", Command);
                    using (SqlDataReader Reader = Command.ExecuteReader())
                    {
                        while (Reader.Read())
                        {
                            // Procesados counts the rows added, so zero means no history for this
                            // id and still ends with Ok true.
                            RES.Value.Add(FFHRegistro(Reader));
                            RES.Procesados++;
                        }
                    }

                    // Conversion errors from FFHRegistro are checked before the transaction is
                    // finalized, so a bad value returns early without calling
                    // TransaccionFinalizar2.
                    ResultVO Port = ubConvert.Resultado();
                    if (!Port.Ok)
                        return new ResultVO<BindingList<FacturaFijaHistoriaVO>>(Port);

                    // Finalizes the transaction with true; a failure here replaces the read rows
                    // with the finalization result.
                    ResultVO TC = UbDc.TransaccionFinalizar2(RT.Value, true);
                    if (!TC.Ok) return new ResultVO<BindingList<FacturaFijaHistoriaVO>>(TC);
                }

                RES.Ok = true;
            }
            catch (Exception ex)
            {
                RES.Ok = false;
                RES.Message = this.GetType().Name + ": " +
                    " Error: " + ex.Message;
            }
            return RES;
        }

        /// <summary>
        /// Finds the history entry of one charge for a month and year by matching the month and
        /// year of Fecha.
        /// </summary>
        public ResultVO<FacturaFijaHistoriaVO> BuscarPorFactFijaIdMesAno(long _FijoId, int _Mes, int _Ano, TransaccionVO _tx = null)
        {
            ResultVO<FacturaFijaHistoriaVO> RES = new ResultVO<FacturaFijaHistoriaVO>();
            RES.Ok = false;

            try
            {
                string Q = this.Q();

                // Matches on MONTH and YEAR of Fecha rather than a date range, so _Mes 7 with a
                // given _Ano finds any Fecha in July of that year.
                Q += @"
Where FacturaFijaId = @FacturaFijaId 
And MONTH([Fecha]) = @Mes
And YEAR([Fecha]) = @Ano";

                using (ResultVO<TransaccionVO> RT = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!RT.Ok) return new ResultVO<FacturaFijaHistoriaVO>(RT);

                    SqlTransaction Tx = RT.Value.Tx;
                    SqlCommand Command = Tx == null
                        ? new SqlCommand(Q, RT.Value.Cnn)
                        : new SqlCommand(Q, RT.Value.Cnn, Tx);
                    Command.Parameters.Add(new SqlParameter("@FacturaFijaId", _FijoId));
                    Command.Parameters.Add(new SqlParameter("@Mes", _Mes));
                    Command.Parameters.Add(new SqlParameter("@Ano", _Ano));

                    TelmedorLog.TraceDB("", Command);
                    using (SqlDataReader Reader = Command.ExecuteReader())
                    {
                        while (Reader.Read())
                        {
                            // Each row overwrites Value, so if several rows fall in the same month
                            // the last one read is returned, and Procesados shows how many
                            // matched; with no match Value is left as the ResultVO had it and Ok
                            // is still true.
                            RES.Value = FFHRegistro(Reader);
                            RES.Procesados++;
                        }
                    }

                    ResultVO Port = ubConvert.Resultado();
                    if (!Port.Ok)
                        return new ResultVO<FacturaFijaHistoriaVO>(Port);

                    ResultVO TC = UbDc.TransaccionFinalizar2(RT.Value, true);
                    if (!TC.Ok) return new ResultVO<FacturaFijaHistoriaVO>(TC);
                }

                RES.Ok = true;
            }
            catch (Exception ex)
            {
                RES.Ok = false;
                RES.Message = this.GetType().Name + ": " +
                    " Error: " + ex.Message;
            }
            return RES;
        }

        //*************************************************************************************************************************************************
        // Init
        //*************************************************************************************************************************************************
        public override ResultVO Init()
        {
            // Describes the full table, including columns the SELECT in Q leaves out, such as Id,
            // FechaRegistro and Activo.
            UBT = new UbTable("[FACT].[tbFacturaFijaHistorias]", true);

            // Id is registered as the Id field and FacturaFijaId as a Key; the last argument is 0
            // except for the NVarChar columns, which take 32.
            UBT.AddField("Id", TipoCampo.Id, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("FacturaFijaId", TipoCampo.Key, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("Fecha", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("AlbaranId", TipoCampo.Normal, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("UsuarioCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("FechaRegistro", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("FechaModificado", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("Activo", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("UsuarioRegistro", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);

            // The table description is passed to Conexiones.UbDcCrear, and its result to InitBase,
            // whose ResultVO Init returns.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #region Busquedas
        //====================================================================================
        public ResultVO<FacturaFijaHistoriaVO> BuscarPorId(Int64 _Id)
        {
            // Uses the base helper with the Id column instead of the hand-written SELECT.
            return BuscarPor1Campo("Id", _Id);
        }
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Reduced list built from the Id and Activo columns; _Activo null is passed on
            // unchanged.
            return ListadoReducidoPor2CamposActivo("Id", "Activo", _Activo, _tx);
        }

        //====================================================================================
        public ResultVO<FacturaFijaHistoriaVO> Existe(
            long _FacturaFijaId
            , long _Id)
        {
            // Values bind by position, the first to @FacturaFijaId and the second to @Id;
            // excluding the record's own Id means a match is another row with the same
            // FacturaFijaId.
            return BuscarPorWhere(
                "[FacturaFijaId] = @FacturaFijaId" +
                " and [Id] != @Id"
                , new object[] { _FacturaFijaId, _Id});
        }

        //====================================================================================
        public ResultVO<BindingList<FacturaFijaHistoriaVO>> ListadoPorFacturaFijaId(long _FacturaFijaId)
        {
            // Same filter as ListadoHistoriaPorFactFijaId but through the base helper, which takes
            // no transaction and sets no Fecha ordering here.
            return ListadoPor1Campo("FacturaFijaId", _FacturaFijaId);
        }

        #endregion
    }
}
