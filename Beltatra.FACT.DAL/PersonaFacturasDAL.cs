/*
 * Reads and changes PersonaFacturas rows through the inherited BaseDAL helpers: Init registers the
 * table's columns in UBT and passes it to InitBase, and the search, list, existence and delete
 * methods hand where text and values to BaseDAL methods. Three methods call stored procedures
 * directly: one runs sp_PersonaFactura_TotalActualizar for an invoice number, and two read invoice
 * lines into PersonaAlbaranLineaVO lists. Each of the three opens or joins a transaction with
 * UbDc.TransaccionIniciar2, using the caller's _tx, runs its command, and then ends with
 * UbDc.TransaccionFinalizar2. In these three, exceptions are caught and returned as a ResultVO
 * with Ok false and a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
	/// <summary>
	/// Clase que se encarga de acceder a los datos (oper. DB) de (SELECT, UPDATE, INSERT, y DELETE) los registros de la tabla PersonaFacturas
	/// Implementa los metodos de la clase abstracta BaseDAL
	/// </summary>
	public class PersonaFacturasDAL: BaseDAL<PersonaFacturaVO>
	{
		/// <summary>
		/// Nothing is set up here; the column mapping in UBT is built by Init.
		/// </summary>
		public PersonaFacturasDAL()
        {
        }

		/// <summary>
		/// Runs sp_PersonaFactura_TotalActualizar for one invoice number and reports the
		/// affected-row count in Procesados. Passing _tx lets the call take part in a caller's
		/// transaction.
		/// </summary>
		public virtual ResultVO FacturaTotalActualizar(long _FacturaNumero, TransaccionVO _tx = null)
		{
            ResultVO<TransaccionVO> tx;
            ResultVO resultado = new ResultVO ();
		    resultado.Ok = false;

		    #region Validaciones 
            // Numbers below 1 are rejected before any connection is opened. For example, 0 returns
            // Ok false with this message and makes no database call.
            if(_FacturaNumero < 1)
            {
                resultado.Ok = false;
                resultado.Message = "PersonaFacturaDAL.FacturaTotalActualizar: no se informadó la _FacturaNumero";
                return (resultado);
            }
            #endregion
		
            #region  Envio de Comando SQL atraves de ADO
            try
			{
				String sConsulta;

#pragma warning disable SEC0112 // Potential SQL injection
                // Unlike the two reading methods, CommandType stays Text here, and the procedure
                // is named inside the command text with the number bound as @FacturaNumero.
                sConsulta = "{CALL sp_PersonaFactura_TotalActualizar (@FacturaNumero)}";
#pragma warning restore SEC0112 // Potential SQL injection
                using (tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified))
                {
                    if (!tx.Ok)
                        return new ResultVO<AlbaranVO>(tx);

                    // When the transaction context holds no SqlTransaction, the command runs on
                    // the connection alone. Otherwise it must be given that transaction, because
                    // SqlClient rejects a command on a connection with a pending local transaction
                    // that is not assigned to it.
                    SqlCommand cmdComando = tx.Value.Tx == null ?
                        new SqlCommand(sConsulta, tx.Value.Cnn) : new SqlCommand(sConsulta, tx.Value.Cnn, tx.Value.Tx);
                    cmdComando.Parameters.Add(new SqlParameter("@FacturaNumero", _FacturaNumero));

                    TelmedorLog.TraceDB("", cmdComando);

                    // ExecuteNonQuery returns the number of rows the procedure reports as
                    // affected. That number can be -1 when it reports none.
                    resultado.Procesados = cmdComando.ExecuteNonQuery();

                    //-----------------------------------------------------------
                    // FIN DE LA TRANSACCION
                    //-----------------------------------------------------------
                    ResultVO result = UbDc.TransaccionFinalizar2(tx.Value, true);
                    // If finishing the transaction fails, that failure is returned in place of
                    // resultado, so the Procesados count is not passed back.
                    if (!result.Ok)
                        return new ResultVO<AlbaranVO>(result);
                }
                // Ok becomes true only after the using block closes without an early return,
                // meaning the open, the execution and the finish all succeeded.
                resultado.Ok = true;
			}
			catch(Exception exc)
			{
				resultado.Ok = false;
                // GetType gives the runtime type, so a subclass overriding this virtual method
                // reports under its own name.
                resultado.Message = GetType().Name + ".FacturaTotalActualizar():" + exc.Message;
			}
            #endregion

			return(resultado);
		}

		/// <summary>
		/// Calls the stored procedure sp_PersonaFactura_Resumen with the invoice number and turns
		/// each returned row into a PersonaAlbaranLineaVO. Procesados ends equal to the number of
		/// rows read.
		/// </summary>
		public ResultVO<List<PersonaAlbaranLineaVO>> FacturaResumen(long _PersonaFacturaNumero, TransaccionVO _tx = null)
		{
            ResultVO<TransaccionVO> tx;
            ResultVO<List<PersonaAlbaranLineaVO>> resultado=new ResultVO<List<PersonaAlbaranLineaVO>>();
			resultado.Ok=false;

			#region Envio de Comando SQL atraves de ADO
			try
			{
				String sConsulta;
#pragma warning disable SEC0112 // Potential SQL injection
                sConsulta = "sp_PersonaFactura_Resumen";
#pragma warning restore SEC0112 // Potential SQL injection

                using (tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified))
                {
                    if (!tx.Ok)
                        return new ResultVO<List<PersonaAlbaranLineaVO>>();

                    SqlCommand cmdComando = tx.Value.Tx == null ?
                        new SqlCommand(sConsulta, tx.Value.Cnn) : new SqlCommand(sConsulta, tx.Value.Cnn, tx.Value.Tx);
                    // The text is only the procedure name, so the command type must be
                    // StoredProcedure for the parameter to be bound to it.
                    cmdComando.CommandType = CommandType.StoredProcedure;
                    cmdComando.Parameters.Add(new SqlParameter("@PersonaFacturaNumero", _PersonaFacturaNumero));
                    TelmedorLog.TraceDB("", cmdComando);

                    using (SqlDataReader rLector = cmdComando.ExecuteReader())
                    {
                        while (rLector.Read())
                        {
                            // Null numeric columns become 0; for example, a row with a null Precio
                            // yields Precio 0. The casts unbox the values, so Cantidad, Precio and
                            // Total must come back as decimal and Nivel as tinyint (byte). Any
                            // other type throws an InvalidCastException, which the catch below
                            // turns into Ok false.
                            PersonaAlbaranLineaVO reg = new PersonaAlbaranLineaVO
                            {
                                ArticuloCodigo = rLector["ArticuloCodigo"].ToString(),
                                Descripcion = rLector["Descripcion"].ToString(),
                                Cantidad = rLector["Cantidad"] is DBNull ? 0 : (decimal)rLector["Cantidad"],
                                Precio = rLector["Precio"] is DBNull ? 0 : (decimal)rLector["Precio"],
                                Total = rLector["Total"] is DBNull ? 0 : (decimal)rLector["Total"],
                                Nivel = rLector["Nivel"] is DBNull ? 0 : (PersonaAlbaranLineaNivelEn)(byte)rLector["Nivel"],
                            };
                            resultado.Value.Add(reg);
                            // With three rows returned, Procesados ends at 3; with none, the list
                            // stays empty and Procesados stays 0.
                            resultado.Procesados++;
                        }
                    }

                    //-----------------------------------------------------------
                    // FIN DE LA TRANSACCION
                    //-----------------------------------------------------------
                    ResultVO result = tx.Value.ConversorErrores.Resultado();
                    // Errors collected by the transaction's ConversorErrores are checked after the
                    // reader is closed and before the transaction is finished. If there are any,
                    // they are returned and the finish step is skipped.
                    if (!result.Ok)
                        return new ResultVO<List<PersonaAlbaranLineaVO>>(result);

                    // The reader was disposed above, so the connection has no open reader when the
                    // transaction is finished.
                    result = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!result.Ok)
                        return new ResultVO<List<PersonaAlbaranLineaVO>>(result);
				}
                // Reaching this line means every row was read and the transaction finished; Value
                // then holds the lines in the order the procedure returned them.
                resultado.Ok = true;
			}
			catch(Exception exc)
			{
				resultado.Ok=false;
				resultado.Message=this.GetType().Name+".FacturaResumen():"+exc.Message;
			}
			#endregion
			
			return(resultado);
		}

        /// <summary>
        /// Same flow and row mapping as FacturaResumen, but it calls
        /// sp_PersonaFactura_DetalleLibres. The same column-type rules apply: decimal for the
        /// amounts and tinyint for Nivel.
        /// </summary>
        public ResultVO<List<PersonaAlbaranLineaVO>> FacturaDetalleLibres(long _PersonaFacturaNumero, TransaccionVO _tx = null)
        {
            ResultVO<TransaccionVO> tx;
            ResultVO<List<PersonaAlbaranLineaVO>> resultado = new ResultVO<List<PersonaAlbaranLineaVO>>();
            resultado.Ok = false;

            #region Envio de Comando SQL atraves de ADO
            try
            {
                String sConsulta;
#pragma warning disable SEC0112 // Potential SQL injection
                sConsulta = "sp_PersonaFactura_DetalleLibres";
#pragma warning restore SEC0112 // Potential SQL injection

                using (tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified))
                {
                    if (!tx.Ok)
                        return new ResultVO<List<PersonaAlbaranLineaVO>>();

                    SqlCommand cmdComando = tx.Value.Tx == null ?
                        new SqlCommand(sConsulta, tx.Value.Cnn) : new SqlCommand(sConsulta, tx.Value.Cnn, tx.Value.Tx);
                    cmdComando.CommandType = CommandType.StoredProcedure;
                    cmdComando.Parameters.Add(new SqlParameter("@PersonaFacturaNumero", _PersonaFacturaNumero));
                    TelmedorLog.TraceDB("", cmdComando);

                    using (SqlDataReader rLector = cmdComando.ExecuteReader())
                    {
                        while (rLector.Read())
                        {
                            PersonaAlbaranLineaVO reg = new PersonaAlbaranLineaVO
                            {
                                ArticuloCodigo = rLector["ArticuloCodigo"].ToString(),
                                Descripcion = rLector["Descripcion"].ToString(),
                                Cantidad = rLector["Cantidad"] is DBNull ? 0 : (decimal)rLector["Cantidad"],
                                Precio = rLector["Precio"] is DBNull ? 0 : (decimal)rLector["Precio"],
                                Total = rLector["Total"] is DBNull ? 0 : (decimal)rLector["Total"],
                                Nivel = rLector["Nivel"] is DBNull ? 0 : (PersonaAlbaranLineaNivelEn)(byte)rLector["Nivel"],
                            };
                            resultado.Value.Add(reg);
                            resultado.Procesados++;
                        }
                    }

                    //-----------------------------------------------------------
                    // FIN DE LA TRANSACCION
                    //-----------------------------------------------------------
                    ResultVO result = tx.Value.ConversorErrores.Resultado();
                    // As in FacturaResumen, errors collected during the read stop the method
                    // before the transaction is finished.
                    if (!result.Ok)
                        return new ResultVO<List<PersonaAlbaranLineaVO>>(result);

                    result = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!result.Ok)
                        return new ResultVO<List<PersonaAlbaranLineaVO>>(result);
                }
                resultado.Ok = true;
            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = this.GetType().Name + ".FacturaResumen():" + exc.Message;
            }
            #endregion

            return (resultado);
        }

		//*** 
		//* Este es el codigo generado automaticamente a partir de la estructura de : PersonaFacturas
		//* Generador : TelmedorGenerador.SP_DataAcces
		//* Cambios en este codigo seran sustituidos en la generacion aunterior.
		//*/ 
		
        public override ResultVO Init()
        {
			// The table is named PersonaFacturas; every field must be added to UBT before
			// UbDcCrear receives it at the end of Init.
			UBT=new UbTable("PersonaFacturas",true);
			
			// Id is the key; Numero, the invoice's number, is a separate column used by the
			// search and delete methods below.
			UBT.AddField("Id",TipoCampo.PK_I,SqlDbType.BigInt,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("Numero",TipoCampo.I,SqlDbType.BigInt,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);

			UBT.AddField("Fecha",TipoCampo.VO,SqlDbType.DateTime,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("FacturaAsunto",TipoCampo.VO,SqlDbType.NVarChar,5,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("FacturaSerie",TipoCampo.VO,SqlDbType.NVarChar,255,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			
			// The fourth argument is nonzero only for NVarChar fields, for example 8 for
			// PersonaCodigo; date, decimal, bit and bigint fields pass 0.
			UBT.AddField("PersonaCodigo",TipoCampo.I,SqlDbType.NVarChar,8,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("PersonaNombre",TipoCampo.VO,SqlDbType.NVarChar,255,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);

			UBT.AddField("PersonaIdentificacion",TipoCampo.VO,SqlDbType.NVarChar,16,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			
			UBT.AddField("CuentaCodigo",TipoCampo.VO,SqlDbType.NVarChar,32,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("IvaPorcentaje",TipoCampo.VO,SqlDbType.Decimal,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);

			UBT.AddField("FechaVencimiento",TipoCampo.VO,SqlDbType.DateTime,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);

			UBT.AddField("DtoReferencia",TipoCampo.VO,SqlDbType.DateTime,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);

			
			UBT.AddField("Presupuesto",TipoCampo.VO,SqlDbType.Bit,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);

			UBT.AddField("Creado",TipoCampo.VO,SqlDbType.DateTime,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("Modificado",TipoCampo.VO,SqlDbType.DateTime,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			
			UBT.AddField("Serie",TipoCampo.VO,SqlDbType.NVarChar,32,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);

			// The rest of what PersonaFacturaVO holds.
			UBT.AddField("SociedadCodigo",TipoCampo.VO,SqlDbType.NVarChar,8,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("SociedadNombre",TipoCampo.VO,SqlDbType.NVarChar,255,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("UsuarioCodigo",TipoCampo.VO,SqlDbType.NVarChar,32,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("Total",TipoCampo.VO,SqlDbType.Decimal,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("FechaRangoInicio",TipoCampo.VO,SqlDbType.DateTime,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("FechaRangoFin",TipoCampo.VO,SqlDbType.DateTime,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("Activo",TipoCampo.VO,SqlDbType.Bit,0,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			UBT.AddField("GUID",TipoCampo.VO,SqlDbType.NVarChar,32,TipoCampoControl.VALIDO_IGNORA_VO_BD,null);
			
			// Init's result is whatever InitBase returns for the data context built from this
			// table.
			return(InitBase(Conexiones.UbDcCrear(UBT)));
		}

		/// <summary>
        /// Funcion que devuelve un VO PersonaFacturaVO, recibe como parametros los campos del indice compuesto: 
        ///  (Codigo)
        /// </summary>
		public ResultVO<PersonaFacturaVO> BuscarPorCodigo(String _Codigo, TransaccionVO _tx = null)
		{
			// Despite the parameter name, the value is matched against the FacturaSerie column;
			// Init registers no Codigo column.
			return BuscarPor1Campo(_tx,"FacturaSerie",_Codigo);
		}
	
		/// <summary>
        /// Funcion que devuelve un BindingList con tados los registros que hay en la tabla "PersonaFacturas". 
		/// Si _Activo=NULL : todos, _Activo=TRUE solo activos, _Activo=FALSE : solo no-activos
        /// </summary>
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo=null, TransaccionVO _tx = null)
		{
			// FacturaSerie serves as the code and PersonaNombre as the description in the reduced list.
			return(ListadoReducidoPor2CamposActivo("FacturaSerie","PersonaNombre",_Activo,_tx));
		}

	
		/// <summary>
        /// Funcion que devuelve un VO identificados por su indice UNIQUE, recibe como parametros los campos del indice generico: 
        /// (Codigo, Id)
        /// </summary>
		public ResultVO<PersonaFacturaVO> Existe(String _Codigo,Int64 _Id, TransaccionVO _tx = null)
		{
			// Finds another row with the same FacturaSerie. Passing the Id of the row being edited
			// keeps that row from matching itself, so a hit means the series is already used
			// elsewhere. Values follow the order their parameters appear in the text.
			return(BuscarPorWhere(_tx,"WHERE FacturaSerie=@FacturaSerie AND Id<>@Id",_Codigo,_Id));
		}


		//*
		//* Funciones adicionales a las estandard
		//*/ 

		public ResultVO<BindingList<PersonaFacturaVO>> ListadocPorFechas(DateTime FechaI,DateTime _FechaO, TransaccionVO _tx = null)
		{
			// Both bounds lose their time of day. The end bound is therefore midnight at the start
			// of _FechaO's day, so on that last day only rows whose Fecha is exactly midnight fall
			// inside. Results are ordered by Fecha, then FacturaSerie.
			return(ListadoPorWhere(_tx,"WHERE Fecha>=@FechaI AND  Fecha<=@FechaO ORDER BY Fecha,FacturaSerie",FechaI.Date,_FechaO.Date));
		}

		public ResultVO<PersonaFacturaVO> BuscarPorFacturaNumero(Int64 _FacturaNumero, TransaccionVO _tx = null)
		{
			// This matches on Numero, not on the key Id.
			return(BuscarPorWhere(_tx,"WHERE Numero=@FacturaNumero",_FacturaNumero));
		}

		/// <summary>
		/// BorrarPor1Campo takes the column and value first and the transaction last, the reverse
		/// of BuscarPor1Campo's order.
		/// </summary>
		public ResultVO BorrarPorFacturaNumero(Int64 _FacturaNumero, TransaccionVO _tx = null)
		{
			// Rows are deleted by matching Numero, not by the key Id.
			return(BorrarPor1Campo("Numero",_FacturaNumero, _tx));
		}


		/// <summary>
		/// Unlike ListadocPorFechas, this where text has no ORDER BY, so row order is left to
		/// ListadoPorWhereConArray and the database.
		/// </summary>
		public ResultVO<BindingList<PersonaFacturaVO>> ListadocPorFechasPersonas(DateTime _FechaI,DateTime _FechaO,String[] _PersonasCodigo, TransaccionVO _tx = null)
		{
			// The where text stops right after PersonaCodigo, which is passed again as the array
			// column. The condition on _PersonasCodigo is left to ListadoPorWhereConArray, so
			// nothing may be appended to this text after PersonaCodigo. Dates lose their time of day,
			// as in ListadocPorFechas.
			return(ListadoPorWhereConArray(_tx,"WHERE (Fecha>=@FechaI AND Fecha<=@FechaO) AND PersonaCodigo ","PersonaCodigo",_PersonasCodigo,_FechaI.Date,_FechaO.Date));
		}

        //*** Fin de codigo generado.

        #region FINAL DE CLASE
    }
    #endregion
}
