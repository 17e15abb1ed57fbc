/*
 * Loads and checks tariff lines for urban messenger rates kept in VeTarifaMensajeroUrbanoLineas. A
 * hand-written join query feeds a row mapper, which converts reader columns through a shared
 * static converter. The named listing runs that query inside a transaction obtained from UbDc,
 * checks Ubc.Resultado() once the rows are read, and only then finishes the transaction. Init
 * describes the table's columns to the base class, and the other lookups pass a column name or
 * WHERE clause to generic base helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class TarifaMensajeroUrbanoLineasDAL : BaseDAL<TarifaMensajeroUrbanoLineaVO>
    {
        #region Constructors

        public TarifaMensajeroUrbanoLineasDAL()
        {
        }

        #endregion

        #region Private
        /// <summary>
        /// Static, so every instance shares one converter; the result checked after mapping comes
        /// from this same object the mapper used.
        /// </summary>
        private static UbConvert Ubc = new UbConvert();
        #endregion

        #region Utilidades
        #endregion

        #region Privados

        /// <summary>
        /// Ends with a trailing space and no WHERE, so callers append their clause directly. The
        /// INNER JOINs drop any line whose vehicle, article or element code has no matching row.
        /// </summary>
        private string TarifaMensajeroQuery()
        {
            return
                "SELECT " +
                    "Tura.Id, Tura.Creado, Tura.Modificado, Tura.Activo, Tura.GUID, " +
                    "Tura.TarifaCodigo, Tura.VehiculoCodigo, Tura.ArticuloCodigo, Tura.ElementoCodigo, Tura.Valor, " +
                    "Ve.Nombre AS VehiculoNombre, " +
                    "Ar.Nombre AS ArticuloNombre, " +
                    "El.Nombre AS ElementoNombre, " +
                    "Ar.Todos AS ArticuloTodos " +
                "FROM VeTarifaMensajeroUrbanoLineas Tura " +
                    "INNER JOIN VeVehiculos Ve ON Tura.VehiculoCodigo = Ve.Codigo " +
                    "INNER JOIN VeArticulos Ar ON Tura.ArticuloCodigo = Ar.Codigo " +
                    "INNER JOIN VeElementos El ON Tura.ElementoCodigo = El.Codigo ";
        }

        /// <summary>
        /// Reads the current reader row; the column names must match the aliases in
        /// TarifaMensajeroQuery, such as VehiculoNombre or ArticuloTodos.
        /// </summary>
        private static TarifaMensajeroUrbanoLineaVO TarifaUrbanoLineaRegis(SqlDataReader r)
        {
            TarifaMensajeroUrbanoLineaVO TarifaUrbanoLinea = new TarifaMensajeroUrbanoLineaVO();

            TarifaUrbanoLinea.Id = Ubc.ALong(r["Id"].ToString(), "");
            TarifaUrbanoLinea.TarifaCodigo = r["TarifaCodigo"].ToString();

            TarifaUrbanoLinea.VehiculoCodigo = r["VehiculoCodigo"].ToString();
            TarifaUrbanoLinea.ArticuloCodigo = r["ArticuloCodigo"].ToString();
            TarifaUrbanoLinea.ElementoCodigo = r["ElementoCodigo"].ToString();

            TarifaUrbanoLinea.Valor = Ubc.ADecimal(r["Valor"].ToString(), "");

            TarifaUrbanoLinea.Creado = Ubc.AFecha(r["Creado"].ToString(), "");
            TarifaUrbanoLinea.Modificado = Ubc.AFecha(r["Modificado"].ToString(), "");
            TarifaUrbanoLinea.Activo = Ubc.ABool(r["Activo"].ToString(), "");
            TarifaUrbanoLinea.GUID = r["GUID"].ToString();

            TarifaUrbanoLinea.VehiculoNombre = r["VehiculoNombre"].ToString();
            TarifaUrbanoLinea.ArticuloNombre = r["ArticuloNombre"].ToString();
            TarifaUrbanoLinea.ElementoNombre = r["ElementoNombre"].ToString();

            TarifaUrbanoLinea.ArticuloTodos = Ubc.ABool(r["ArticuloTodos"].ToString(), "");
            if (TarifaUrbanoLinea.ArticuloTodos)
            {
                TarifaUrbanoLinea.ArticuloNombre = "TODOS";
            }
            return TarifaUrbanoLinea;
        }

        #endregion

        #region Publicos

        public ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> ListadoPorTarifaCodigoConNombres(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> Result = new ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> { Value = new BindingList<TarifaMensajeroUrbanoLineaVO>() };
            // Ok becomes true only after the read, the converter check and the transaction finish
            // all succeed.
            Result.Ok = false;

            // Returns before any database work, with an empty list and Ok false.
            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                Result.Ok = false;
                Result.Message = "Codigo de Tarifa de Mensajero Nulo o Blanco";
                return Result;
            }

            try
            {
                 string ConsultaSql = TarifaMensajeroQuery();
                // Relies on the trailing space in the base query; the code is sent as a parameter,
                // not concatenated.
                ConsultaSql += "WHERE Tura.TarifaCodigo = @TarifaCodigo";

                // Reuses the caller's _tx when one is given; the wrapper is disposed when the
                // block ends, including on early returns.
                using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    // The error is copied into a fresh result, so the partly built list is not
                    // returned.
                    if (!tx.Ok) { return new ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>>(tx); }

                    // A command on a connection with an open local transaction must be enlisted in
                    // it, or ADO.NET throws on execution.
                    SqlCommand Cmd = (tx.Value.Tx == null) ? new SqlCommand(ConsultaSql, tx.Value.Cnn) : new SqlCommand(ConsultaSql, tx.Value.Cnn, tx.Value.Tx);
                    Cmd.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));
                    using (SqlDataReader r = Cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            Result.Value.Add(TarifaUrbanoLineaRegis(r));
                            // Counts rows mapped; for example, three matching lines leave
                            // Procesados at 3.
                            Result.Procesados++;
                        }
                    }

                    // Checked only after all rows are read, so an error reported here fails the
                    // whole call and discards every row.
                    ResultVO ResultC = Ubc.Resultado();
                    if (!ResultC.Ok) { return new ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>>(ResultC); }

                    // Finishing the transaction comes before Ok is set; a failure here also
                    // discards the rows read.
                    ResultVO ResultT = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!ResultT.Ok) { return new ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>>(ResultT); }
                }

                Result.Ok = true;
            }
            catch (Exception e)
            {
                Result.Ok = false;
                // The prefix is the runtime class name, giving messages like
                // "TarifaMensajeroUrbanoLineasDAL-" followed by the exception text.
                Result.Message = GetType().Name + "-" + e.Message;
            }
            return Result;
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("VeTarifaMensajeroUrbanoLineas", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5);
            UBT.AddField("TarifaId", TipoCampo.NotNull, SqlDbType.BigInt, 0, 5);
            UBT.AddField("TarifaCodigo", TipoCampo.FKu, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("VehiculoCodigo", TipoCampo.FKu, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("Todos", TipoCampo.NotNull, SqlDbType.Bit, 0, 5);
            UBT.AddField("ArticuloCodigo", TipoCampo.FKu, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("ElementoCodigo", TipoCampo.NotNull, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("Valor", TipoCampo.NotNull, SqlDbType.Decimal, 0, 5);
            UBT.AddField("Activo", TipoCampo.NotNull, SqlDbType.Bit, 0, 5);
            UBT.AddField("Creado", TipoCampo.NotNull, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Modificado", TipoCampo.NotNull, SqlDbType.DateTime, 0, 5);
            UBT.AddField("GUID", TipoCampo.NotNull, SqlDbType.NVarChar, 32, 5);
            // The table description reaches the base class through InitBase.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        public ResultVO<TarifaMensajeroUrbanoLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Detalle", _Activo, _tx);
        }

        /// <summary>
        /// Looks for a line with the same TarifaCodigo other than _Id, so checking a row's own Id
        /// on update does not match that row itself.
        /// </summary>
        public ResultVO<TarifaMensajeroUrbanoLineaVO> Existe(string _Codigo, long _Id)
        {
            return BuscarPorWhere("WHERE TarifaCodigo = @TarifaCodigo AND Id <> @Id", _Codigo, _Id);
        }

        /// <summary>
        /// Duplicate check on the full tariff, vehicle, article and element combination; the
        /// arguments follow the order of the placeholders.
        /// </summary>
        public ResultVO<TarifaMensajeroUrbanoLineaVO> Existe(string _TarifaCodigo, string _VehiculoCodigo, string _ArticuloCodigo, string _ElementoCodigo, long _Id)
        {
            return BuscarPorWhere("WHERE TarifaCodigo = @TarifaCodigo AND VehiculoCodigo = @VehiculoCodigo AND ArticuloCodigo = @ArticuloCodigo AND ElementoCodigo = @ElementoCodigo AND Id <> @Id", _TarifaCodigo, _VehiculoCodigo, _ArticuloCodigo, _ElementoCodigo, _Id);
        }

        /// <summary>
        /// Uses the base single-column listing instead of the join query, so it does not go through
        /// TarifaUrbanoLineaRegis.
        /// </summary>
        public ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> ListadoPorTarifaCodigo(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "TarifaCodigo", _TarifaCodigo);
        }


        #endregion
    }
}
