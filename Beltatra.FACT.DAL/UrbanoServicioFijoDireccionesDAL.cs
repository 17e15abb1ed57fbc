/*
 * Reads and writes rows of the URBANOSERVICIOFIJODIRECCIONES table, where each row is an address
 * with an Orden position under a parent record referenced by URBANOSERVICIOFIJOID. Init describes
 * the columns to a UbTable and hands that layout to the base class. Most methods then only pass
 * column names and values to BaseDAL helpers. ActualizarOrden instead builds its own UPDATE and
 * runs it either inside the caller's transaction or in one it opens itself. Both listing methods
 * set the instance's OrderBy before querying, so the setting carries over to later calls on the
 * same instance.
 */
using System;
using System.ComponentModel;

using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.DAL
{    
    public class UrbanoServicioFijoDireccionesDAL : BaseDAL<UrbanoServicioFijoDireccionVO>
    {

        public UrbanoServicioFijoDireccionesDAL() : base()
        {
        }



        /// <summary>
        /// Sets Orden on the one row with the given Id, joining _tx when one is passed and
        /// otherwise using a transaction opened by TransaccionIniciar2.
        /// </summary>
        public virtual ResultVO ActualizarOrden(long _Id, int _Orden, TransaccionVO _tx = null)
        {
            ResultVO Resultado = new ResultVO();
            // Ok starts false and becomes true only after both the update and
            // TransaccionFinalizar2 have succeeded.
            Resultado.Ok = false;
            string SQLconsulta;
            try
            {
                #region Crear SQL
                SQLconsulta = "UPDATE URBANOSERVICIOFIJODIRECCIONES SET Orden=@Orden WHERE Id=@Id";
                #endregion
                #region Creamos(o no) Transaccion NECESITA ROLLBACK
                // The using block disposes the transaction result on every exit, including the
                // early returns below and any exception.
                using (ResultVO<TransaccionVO> TxLocal = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    // If the transaction cannot be opened, its failure is returned wrapped and
                    // Resultado is dropped.
                    if (!TxLocal.Ok) return new ResultVO<UrbanoServicioFijoDireccionVO>(TxLocal);
                    #endregion
                    SqlTransaction SqlTxLocal = TxLocal.Value.Tx;
                    // A null Tx gives a command on the bare connection; otherwise the command is
                    // bound to that transaction, because SqlCommand needs it whenever the
                    // connection has one pending.
                    SqlCommand cmd = SqlTxLocal == null ? new SqlCommand(SQLconsulta, TxLocal.Value.Cnn) : new SqlCommand(SQLconsulta, TxLocal.Value.Cnn, SqlTxLocal);
                    cmd.Parameters.Add(new SqlParameter("@Orden", _Orden));
                    cmd.Parameters.Add(new SqlParameter("@Id", _Id));
                    Commons.Log.TelmedorLog.TraceDB("", cmd);
                    // Procesados is the affected row count: 1 when the Id exists and 0 when it
                    // does not, and a count of 0 still ends with Ok true.
                    Resultado.Procesados = cmd.ExecuteNonQuery();
                    ResultVO ResTx = UbDc.TransaccionFinalizar2(TxLocal.Value, true);
                    // A failure while finishing returns that error instead of Resultado, so the
                    // count set above is lost.
                    if (!ResTx.Ok) return new ResultVO<UrbanoServicioFijoDireccionVO>(ResTx);
                }
                Resultado.Ok = true;
            }
            catch (Exception ex)
            {
                Resultado.Ok = false;
                // The message names the class and method before the exception text, which helps
                // locate the source when messages are shown up the call chain.
                Resultado.Message = this.GetType().Name + ".ActualizarOrden\r\n" + ex.Message;
            }
            return Resultado;
        }



        /// <summary>
        /// Establece los datos de la tabla
        /// Y Llama al proceso base para inicializarse
        /// </summary>
        public override ResultVO Init()
        {
            #region TABLA
            // Id is the only column marked TipoCampo.Id; every other column is TipoCampo.Basico.
            UBT = new UbTable("URBANOSERVICIOFIJODIRECCIONES", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("URBANOSERVICIOFIJOID", TipoCampo.Basico, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("TIPOREGISTROCOD", TipoCampo.Basico, SqlDbType.TinyInt, 0, 5, null);
            UBT.AddField("MUNICODO", TipoCampo.Basico, SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("Descripcion", TipoCampo.Basico, SqlDbType.NVarChar, 100, 5, null);
            UBT.AddField("DomCalle", TipoCampo.Basico, SqlDbType.NVarChar, 100, 5, null);
            UBT.AddField("DomTipNumeric", TipoCampo.Basico, SqlDbType.NVarChar, 3, 5, null);
            UBT.AddField("DomNombreNumeric", TipoCampo.Basico, SqlDbType.NVarChar, 100, 5, null);
            UBT.AddField("DomTipEspin", TipoCampo.Basico, SqlDbType.NVarChar, 3, 5, null);
            UBT.AddField("DomPorKm", TipoCampo.Basico, SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("DomPortal", TipoCampo.Basico, SqlDbType.NVarChar, 3, 5, null);
            UBT.AddField("DomRefCatastral", TipoCampo.Basico, SqlDbType.NVarChar, 100, 5, null);
            UBT.AddField("DomCodpostal", TipoCampo.Basico, SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("CLSCALLEPLAZACOD", TipoCampo.Basico, SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("CLSCALLEPLAZADESC", TipoCampo.Basico, SqlDbType.NVarChar, 30, 5, null);
            UBT.AddField("DomEscalera", TipoCampo.Basico, SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("DomNucco", TipoCampo.Basico, SqlDbType.NVarChar, 30, 5, null);
            UBT.AddField("OBRACUOTA", TipoCampo.Basico, SqlDbType.Decimal, 0, 5, null);
            UBT.AddField("ORDEN", TipoCampo.Basico, SqlDbType.Int, 0, 5, null);
            UBT.AddField("ReferenciaExt", TipoCampo.Basico, SqlDbType.NVarChar, 128, 5, null);
            UBT.AddField("FechaCarg", TipoCampo.Basico, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("FechaDescarga", TipoCampo.Basico, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Observaciones", TipoCampo.Basico, SqlDbType.NVarChar, 32, 5, null);
            UBT.AddField("DomTipoViaCod", TipoCampo.Basico, SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("FechaAlta", TipoCampo.Basico, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("FechaModif", TipoCampo.Basico, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Activo", TipoCampo.Basico, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("UsuarioAlta", TipoCampo.Basico, SqlDbType.NVarChar, 32, 5, null);
            #endregion
            // The layout goes to Conexiones.UbDcCrear, and that result goes to InitBase, whose
            // result Init returns.
            return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
        }



        /// <summary>
        /// Obtiene coincidencia por el codigo: el Id, el que ListadoReducidoPorActivo da como Codigo
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public ResultVO<UrbanoServicioFijoDireccionVO> BuscarPorCodigo(string _Codigo)
        {
            // The string code is compared with the Id column, so it matches the Codigo values that
            // ListadoReducidoPorActivo builds from Id.
            return this.BuscarPor1Campo("Id", _Codigo);
        }























        #region MÉTODOS SOBRECARGADOS PARA VALORES ADICIONALES



        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Uses Id as the code and Descripcion as the text, and passes _Activo and _tx through
            // unchanged.
            return base.ListadoReducidoPor2CamposActivoConWhere("Id", "Descripcion", _Activo, "", _tx);
        }



        #endregion




        #region MÉTODOS CONCRETOS DE ESTA DAL






        public ResultVO<UrbanoServicioFijoDireccionVO> BuscarLLamadaDireccionPorId( long _Id, TransaccionVO _tx = null)
        {
            // Only forwards to BuscarPorId with the same Id and transaction.
            return this.BuscarPorId(_Id, _tx);
        }




        public ResultVO<BindingList<UrbanoServicioFijoDireccionVO>> ListadoPorLLamadaNumero(long _URBANOFIJONUMERO, TransaccionVO _tx = null)
        {
            // OrderBy is kept on the instance, so it is still "Orden" for any later query made
            // through this object.
            this.OrderBy = "Orden";
            // Returns every address of one parent record, sorted by their Orden values.
            return this.ListadoPor1Campo(_tx,"URBANOSERVICIOFIJOID",_URBANOFIJONUMERO);
        }

        public ResultVO<BindingList<UrbanoServicioFijoDireccionVO>> ListadoPorLLamdaNumeros(long[] _URBANOFIJONUMERO)
        {
            this.OrderBy = "Orden";
            // Array overload with no transaction parameter; it lists the addresses of all the
            // given parents together, still sorted by Orden.
            return this.ListadoPor1Campo("URBANOSERVICIOFIJOID", _URBANOFIJONUMERO);
        }




        /// <summary>
        /// Actualiza la hora de servicio de la dirección y la de límite
        /// </summary>
        /// <param name="_Ini"></param>
        /// <param name="_Fin"></param>
        /// <param name="_Id"></param>
        /// <returns></returns>
        public ResultVO ActualizarServicioHoraServicioLimite( DateTime _Ini, DateTime _Fin, long _Id)
        {
            // The SET text names two parameters, and the values go to ActualizarPorWhere in the
            // order _Ini, _Fin, _Id.
            return this.ActualizarPorWhere("CLSCALLEPLAZAHORAINI=@CLSCALLEPLAZAHORAINI, CLSCALLEPLAZAHORAFIN=@CLSCALLEPLAZAHORAFIN" ,_Ini, _Fin, _Id);
        }


        /// <summary>
        /// Borra todas las direcciones para la llamada nº pasado como parámetro
        /// </summary>
        /// <param name="_URBANOFIJONUMERO"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO BorraPorUrbanoServicioFijoNumero(long _URBANOFIJONUMERO, TransaccionVO _tx = null)
        {
            // Deletes every address row whose URBANOSERVICIOFIJOID equals the given number, within
            // _tx when one is passed.
            return BorrarPor1Campo("URBANOSERVICIOFIJOID", _URBANOFIJONUMERO, _tx);
        }



        #endregion
    }
}
