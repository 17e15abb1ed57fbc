using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.DAL
{
	/// <summary>
	/// Clase base para todas las DAL
	/// </summary>
	public abstract partial class BaseDAL<T> : IBaseDAL where T : BaseVO, new()
	{
		#region BuscarPor

		/// <summary>
		/// Buscar por 2 campos
		/// </summary>
		/// <param name="_tx">La transacción si la hay</param>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo">El nombre del campo segundo y posteriores</param>
		/// <param name="_Datos">Array con los valores del segundo y posteriores campos</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor2Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo, 
			params object[] _Datos)
		{
			// Every failure after this point comes back as a result with Ok false and a message;
			// nothing is rethrown to the caller.
			ResultVO<T> Resultado = new ResultVO<T>();
			try
			{
				string SelectSQl = SQLQuery(CualEn.Seleccion);
				SelectSQl += " WHERE " + _Campo1 + "=@Parametro0 AND (";
				//Los parámetros para los datos
				for (int i = 0; i < _Datos.Length; i++)
				{
					SelectSQl += " OR " + _Campo + "=@Parametro" + (i + 1).ToString() + " ";
				}
				// The values of the last field go in parentheses after the fixed fields: "a=@Parametro0
				// AND (b=@Parametro1 OR b=@Parametro2)".
				SelectSQl += ")";
				SelectSQl = SelectSQl.Replace("( OR", "(");

				//Obtenemos la transacción
				using (ResultVO<TransaccionVO> RTx = DataController.TransaccionIniciar2(_tx))
				{
					// The using disposes RTx on every way out, including the early returns below.
					// When starting the transaction fails, its result is passed on and no command
					// runs.
					if (!RTx.Ok)
						return new ResultVO<T>(RTx);
					//Tomamos el objeto conexión
					//Ahora aquí tenemos que crear el SqlCommand para ejecutar 
					SqlCommand ComandoSQL = (RTx.Value.Tx == null)
						? new SqlCommand(SelectSQl, RTx.Value.Cnn)
						: new SqlCommand(SelectSQl, RTx.Value.Cnn, RTx.Value.Tx);
					//Le ponemos los parámetros
					ComandoSQL.Parameters.Add(new SqlParameter("@Parametro0", _Dato1));
					for (int i = 0; i < _Datos.Length; i++)
					{
						ComandoSQL.Parameters.Add(new SqlParameter("@Parametro" + (i + 1).ToString(), _Datos[i]));
					}
					// Traced before ExecuteReader, so the command is logged even when execution
					// throws.
					TelmedorLog.TraceDB("", ComandoSQL);
					using (SqlDataReader rdrResultados = ComandoSQL.ExecuteReader())
					{
						// Each row overwrites Resultado.Value, so only the last row read is kept,
						// while Procesados counts every row. Three rows add 3 to Procesados and
						// leave the third row in Value. With no rows the loop does nothing, and
						// the search still goes on to the checks below.
						while (rdrResultados.Read())
						{
							//Hacemos el RegisCData que corresponda
							Resultado.Value = Regis(rdrResultados);
							//Incrementamos procesados
							Resultado.Procesados = Resultado.Procesados + 1;
						}
					}
					//comprobamos si se ha producido algún error en el convertidor
					ResultVO rvConvertidor = ubConvert.Resultado();
					// Errors collected by ubConvert are checked only after the reader is closed.
					// On failure the rows already read are discarded, and the method returns
					// before TransaccionFinalizar2 is called.
					if (!rvConvertidor.Ok)
						return new ResultVO<T>(rvConvertidor);
					//Finalizar la transacción
					ResultVO rvValidar = DataController.TransaccionFinalizar2(RTx.Value, true);
					// Reached only after the rows and the converter check succeeded. If finishing
					// the transaction fails, that failure is returned in place of the rows read.
					if (!rvValidar.Ok)
						return new ResultVO<T>(rvValidar);
				}
				// Ok is set only when none of the early returns or exceptions above happened.
				Resultado.Ok = true;
			}
			catch (Exception ex)
			{
				// Only a transaction passed in by the caller is rolled back here, and only while
				// its connection is still open. That connection is then closed too, so the caller
				// gets its _tx back rolled back and closed. The exception is not rethrown: callers
				// see it only through Ok and Message.
				Resultado.Ok = false;
				// The runtime type name shows which derived DAL failed.
				Resultado.Message = this.GetType().Name + ".Buscar(): " + ex.Message;
				TelmedorLog.Error(Resultado.Message, ex);
				//Cerrar la conexión si no está cerrada
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
				{
					//Si hay transacción la cerramos
					if (_tx.Tx != null)
						_tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			return Resultado;
		}

		/// <summary>
		/// Buscar por 3 campos
		/// </summary>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo2">El segundo nombre de campo</param>
		/// <param name="_Dato2">El valor del segundo campo</param>
		/// <param name="_Campo">El tercero nombre de campo</param>
		/// <param name="_Dato">El valor del tercer campo</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor3Campos(string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo, 
			object _Dato)
		{
			// The single value is wrapped in a one-element array so the call binds to the params
			// overload, which runs with no caller transaction.
			return BuscarPor3Campos(_Campo1, _Dato1, _Campo2, _Dato2, _Campo, new object[] {_Dato});
		}

		/// <summary>
		/// Buscar por 3 campos
		/// </summary>
		/// <param name="_tx">La transacción si la hay</param>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo2">El segundo nombre de campo</param>
		/// <param name="_Dato2">El valor del segundo campo</param>
		/// <param name="_Campo">El tercer nombre de campo</param>
		/// <param name="_Dato">El valor del tercer campo</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor3Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo2, object _Dato2, 
			string _Campo, object _Dato)
		{
			// Wrapping the value makes the call bind to the params overload with the same
			// transaction, not to this method again.
			return BuscarPor3Campos(_tx, _Campo1, _Dato1, _Campo2, _Dato2, _Campo, new object[] { _Dato });
		}

		/// <summary>
		/// Buscar por 3 campos
		/// </summary>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo2">El segundo nombre de campo</param>
		/// <param name="_Dato2">El valor del segundo campo</param>
		/// <param name="_Campo">El tercer nombre de campo</param>
		/// <param name="_Datos">Array con los valores del tercer campo</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor3Campos(string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo, 
			params object[] _Datos)
		{
			// Null means no caller transaction, so the catch block there has nothing of the
			// caller's to roll back or close.
			return BuscarPor3Campos(null, _Campo1, _Dato1, _Campo2, _Dato2, _Campo, _Datos);
		}

		/// <summary>
		/// Buscar por 3 campos
		/// </summary>
		/// <param name="_tx">La transacción si la hay</param>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo2">El segundo nombre de campo</param>
		/// <param name="_Dato2">El valor del segundo campo</param>
		/// <param name="_Campo">El tercer nombre de campo</param>
		/// <param name="_Datos">Array con los valores del tercer campo</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor3Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo2, object _Dato2,
			string _Campo, params object[] _Datos)
		{
			ResultVO<T> Resultado = new ResultVO<T>();
			try
			{
				string SelectSQl = SQLQuery(CualEn.Seleccion);
				SelectSQl += " WHERE " + _Campo1 + "=@Parametro0 AND " + _Campo2 + "=@Parametro1 AND (";
				//Los parámetros para los datos
				for (int i = 0; i < _Datos.Length; i++)
				{
					SelectSQl += " OR " + _Campo + "=@Parametro" + (i + 2).ToString() + " ";
				}
				SelectSQl += ")";
				SelectSQl = SelectSQl.Replace("( OR", "(");

				//Obtenemos la transacción
				using (ResultVO<TransaccionVO> RTx = DataController.TransaccionIniciar2(_tx))
				{
					if (!RTx.Ok)
						return new ResultVO<T>(RTx);
					//Tomamos el objeto conexión
					//Ahora aquí tenemos que crear el SqlCommand para ejecutar 
					SqlCommand ComandoSQL = (RTx.Value.Tx == null)
						? new SqlCommand(SelectSQl, RTx.Value.Cnn)
						: new SqlCommand(SelectSQl, RTx.Value.Cnn, RTx.Value.Tx);
					//Le ponemos los parámetros
					ComandoSQL.Parameters.Add(new SqlParameter("@Parametro0", _Dato1));
					ComandoSQL.Parameters.Add(new SqlParameter("@Parametro1", _Dato2));
					for (int i = 0; i < _Datos.Length; i++)
					{
						ComandoSQL.Parameters.Add(new SqlParameter("@Parametro" + (i + 2).ToString(), _Datos[i]));
					}
					TelmedorLog.TraceDB("", ComandoSQL);
					using (SqlDataReader rdrResultados = ComandoSQL.ExecuteReader())
					{
						while (rdrResultados.Read())
						{
							//Hacemos el RegisCData que corresponda
							Resultado.Value = Regis(rdrResultados);
							//Incrementamos procesados
							Resultado.Procesados = Resultado.Procesados + 1;
						}
					}
					//comprobamos si se ha producido algún error en el convertidor
					ResultVO rvConvertidor = ubConvert.Resultado();
					if (!rvConvertidor.Ok)
						return new ResultVO<T>(rvConvertidor);
					//Finalizar la transacción
					ResultVO rvValidar = DataController.TransaccionFinalizar2(RTx.Value, true);
					if (!rvValidar.Ok)
						return new ResultVO<T>(rvValidar);
				}
				Resultado.Ok = true;
			}
			catch (Exception ex)
			{
				Resultado.Ok = false;
				Resultado.Message = this.GetType().Name + ".Buscar(): " + ex.Message;
				TelmedorLog.Error(Resultado.Message, ex);
				//Cerrar la conexión si no está cerrada
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
				{
					//Si hay transacción la cerramos
					if (_tx.Tx != null)
						_tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			return Resultado;
		}

		/// <summary>
		/// Buscar por 4 campos
		/// </summary>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo2">El segundo nombre de campo</param>
		/// <param name="_Dato2">El valor del segundo campo</param>
		/// <param name="_Campo3">El tercer nombre de campo</param>
		/// <param name="_Dato3">El valor del tercer campo</param>
		/// <param name="_Campo">El cuarto nombre de campo</param>
		/// <param name="_Dato">El valor del cuarto campo</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor4Campos(string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo3, 
			object _Dato3, string _Campo, object _Dato)
		{
			// The single value is wrapped so the call binds to the params overload, which runs
			// with no caller transaction.
			return BuscarPor4Campos(_Campo1, _Dato1, _Campo2, _Dato2, _Campo3, _Dato3, _Campo, new object[] { _Dato });
		}

		/// <summary>
		/// Buscar por 4 campos
		/// </summary>
		/// <param name="_tx">La transacción si la hay</param>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo2">El segundo nombre de campo</param>
		/// <param name="_Dato2">El valor del segundo campo</param>
		/// <param name="_Campo3">El tercer nombre de campo</param>
		/// <param name="_Dato3">El valor del tercer campo</param>
		/// <param name="_Campo">El cuarto nombre de campo</param>
		/// <param name="_Dato">El valor del cuarto campo</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor4Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo2, object _Dato2, 
			string _Campo3, object _Dato3, string _Campo, object _Dato)
		{
			// Wrapping the value makes the call bind to the params overload with the same
			// transaction, not to this method again.
			return BuscarPor4Campos(_tx, _Campo1, _Dato1, _Campo2, _Dato2, _Campo3, _Dato3, _Campo, new object[] { _Dato });
		}

		/// <summary>
		/// Buscar por 4 campos
		/// </summary>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo2">El segundo nombre de campo</param>
		/// <param name="_Dato2">El valor del segundo campo</param>
		/// <param name="_Campo3">El tercer nombre de campo</param>
		/// <param name="_Dato3">El valor del tercer campo</param>
		/// <param name="_Campo">El cuarto nombre de campo</param>
		/// <param name="_Datos">Array con los valores del campo</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor4Campos(string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo3, 
			object _Dato3, string _Campo, params object[] _Datos)
		{
			// Null means no caller transaction, so the catch block there has nothing of the
			// caller's to roll back or close.
			return BuscarPor4Campos(null, _Campo1, _Dato1, _Campo2, _Dato2, _Campo3, _Dato3, _Campo, _Datos);
		}

		/// <summary>
		/// Buscar por 4 campos
		/// </summary>
		/// <param name="_tx">La transacción si la hay</param>
		/// <param name="_Campo1">El nombre del primer campo</param>
		/// <param name="_Dato1">El valor del primer campo</param>
		/// <param name="_Campo2">El segundo nombre de campo</param>
		/// <param name="_Dato2">El valor del segundo campo</param>
		/// <param name="_Campo3">El tercer nombre de campo</param>
		/// <param name="_Dato3">El valor del tercer campo</param>
		/// <param name="_Campo">El cuarto nombre de campo</param>
		/// <param name="_Datos">Array con los valores del campo</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPor4Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo2, object _Dato2,
			string _Campo3, object _Dato3, string _Campo, params object[] _Datos)
		{
			ResultVO<T> Resultado = new ResultVO<T>();
			try
			{
				string SelectSQl = SQLQuery(CualEn.Seleccion);
				SelectSQl += " WHERE " + _Campo1 + "=@Parametro0 AND " + _Campo2 + "=@Parametro1 AND " + _Campo3 + "=@Parametro2 AND (";
				//Los parámetros para los datos
				for (int i = 0; i < _Datos.Length; i++)
				{
					SelectSQl += " OR " + _Campo + "=@Parametro" + (i + 3).ToString() + " ";
				}
				SelectSQl += ")";
				SelectSQl = SelectSQl.Replace("( OR", "(");

				//Obtenemos la transacción
				using (ResultVO<TransaccionVO> RTx = DataController.TransaccionIniciar2(_tx))
				{
					if (!RTx.Ok)
						return new ResultVO<T>(RTx);
					//Tomamos el objeto conexión
					//Ahora aquí tenemos que crear el SqlCommand para ejecutar 
					SqlCommand ComandoSQL = (RTx.Value.Tx == null)
						? new SqlCommand(SelectSQl, RTx.Value.Cnn)
						: new SqlCommand(SelectSQl, RTx.Value.Cnn, RTx.Value.Tx);
					//Le ponemos los parámetros
					ComandoSQL.Parameters.Add(new SqlParameter("@Parametro0", _Dato1));
					ComandoSQL.Parameters.Add(new SqlParameter("@Parametro1", _Dato2));
					ComandoSQL.Parameters.Add(new SqlParameter("@Parametro2", _Dato3));
					for (int i = 0; i < _Datos.Length; i++)
					{
						ComandoSQL.Parameters.Add(new SqlParameter("@Parametro" + (i + 3).ToString(), _Datos[i]));
					}
					TelmedorLog.TraceDB("", ComandoSQL);
					using (SqlDataReader rdrResultados = ComandoSQL.ExecuteReader())
					{
						while (rdrResultados.Read())
						{
							//Hacemos el RegisCData que corresponda
							Resultado.Value = Regis(rdrResultados);
							//Incrementamos procesados
							Resultado.Procesados = Resultado.Procesados + 1;
						}
					}
					//comprobamos si se ha producido algún error en el convertidor
					ResultVO rvConvertidor = ubConvert.Resultado();
					if (!rvConvertidor.Ok)
						return new ResultVO<T>(rvConvertidor);
					//Finalizar la transacción
					ResultVO rvValidar = DataController.TransaccionFinalizar2(RTx.Value, true);
					if (!rvValidar.Ok)
						return new ResultVO<T>(rvValidar);
				}
				Resultado.Ok = true;
			}
			catch (Exception ex)
			{
				Resultado.Ok = false;
				Resultado.Message = this.GetType().Name + ".BuscarPor3Campos(): " + ex.Message;
				TelmedorLog.Error(Resultado.Message, ex);
				//Cerrar la conexión si no está cerrada
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
				{
					//Si hay transacción la cerramos
					if (_tx.Tx != null)
						_tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			return Resultado;
		}

		/// <summary>
		/// Buscar por la cláusula Where, simplemente lo usa las clases descendientes para hacer un SELECT. Pero hay que poner los parámetros
		/// COn lo cual siempre serán mucho más seguras que el simple where.
		/// Para colocar los parámetros, lo más fácil es llamar a la función directamente, incluyendo el array de parámetros en el
		/// propio WHERE: Por ejemplo BuscarPorWhere("Nombre=@P1", "Pedro");
		/// 
		/// </summary>
		/// <param name="_Where">Parte WHERE de una sentencia SQL</param>
		/// <param name="_Parametros">Los parámetros si los hay</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPorWhere(string _Where = "", params object[] _Parametros)
		{
			// Same search with no caller transaction.
			return BuscarPorWhere(null, _Where, _Parametros);
		}

		/// <summary>
		/// Buscar por la cláusula Where, simplemente lo usa las clases descendientes para hacer un SELECT. Pero hay que poner los parámetros
		/// COn lo cual siempre serán mucho más seguras que el simple where
		/// </summary>
		/// <param name="_tx">La transacción si la hay</param>
		/// <param name="_Where">Parte WHERE de una sentencia SQL</param>
		/// <param name="_Parametros">Los parámetros si los hay</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPorWhere(TransaccionVO _tx, string _Where = "", params object[] _Parametros)
		{
			// ParametrosWhere runs before the try, so an exception from it reaches the caller
			// instead of becoming a failed result.
			ResultVO<T> Resultado = new ResultVO<T>();
			Resultado.Ok = false;
			// A failure to read the parameter names ends the call with its message before any
			// connection is requested.
			ResultVO<BindingList<string>> BindingListVO = ParametrosWhere(_Where, _Parametros);
			if (!BindingListVO.Ok)
			{
				Resultado.Ok = false;
				Resultado.Message = BindingListVO.Message;
				return Resultado;
			}
			BindingList<string> Parámetros = BindingListVO.Value;

			try
			{
				// WHERE is added here when _Where carries only the condition, as in "Nombre=@P1".
				string SelectSQl = SQLQuery(CualEn.Seleccion);
				//Si hay WHERE lo colocamos
				SelectSQl += ClausulaWhere(_Where);
				//Obtenemos la transacción
				using (ResultVO<TransaccionVO> RTx = DataController.TransaccionIniciar2(_tx))
				{
					if (!RTx.Ok)
						return new ResultVO<T>(RTx);
					//Tomamos el objeto conexión
					//Ahora aquí tenemos que crear el SqlCommand para ejecutar 
					SqlCommand ComandoSQL = (RTx.Value.Tx == null)
						? new SqlCommand(SelectSQl, RTx.Value.Cnn)
						: new SqlCommand(SelectSQl, RTx.Value.Cnn, RTx.Value.Tx);
					//Le ponemos los parámetros
					for (int i = 0; i < _Parametros.Length; i++)
					{
						// The i-th value is bound to the i-th name from ParametrosWhere. If that
						// list holds fewer names than _Parametros has values, the indexer throws
						// and the catch reports it.
						ComandoSQL.Parameters.Add(new SqlParameter(Parámetros[i], _Parametros[i]));
					}
					TelmedorLog.TraceDB("", ComandoSQL);
					using (SqlDataReader rdrResultados = ComandoSQL.ExecuteReader())
					{
						while (rdrResultados.Read())
						{
							//Hacemos el RegisCData que corresponda
							Resultado.Value = Regis(rdrResultados);
							//Incrementamos procesados
							Resultado.Procesados = Resultado.Procesados + 1;
						}
					}
					//comprobamos si se ha producido algún error en el convertidor
					ResultVO rvConvertidor = ubConvert.Resultado();
					if (!rvConvertidor.Ok)
						return new ResultVO<T>(rvConvertidor);
					//Finalizar la transacción
					ResultVO rvValidar = DataController.TransaccionFinalizar2(RTx.Value, true);
					if (!rvValidar.Ok)
						return new ResultVO<T>(rvValidar);
				}
				Resultado.Ok = true;
			}
			catch (Exception ex)
			{
				Resultado.Ok = false;
				Resultado.Message = this.GetType().Name + ".Buscar(): " + ex.Message;
				TelmedorLog.Error(Resultado.Message, ex);
				//Cerrar la conexión si no está cerrada
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
				{
					//Si hay transacción la cerramos
					if (_tx.Tx != null)
						_tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			finally
			{
				// OrderBy goes back to DefaultOrderBy on every exit from the try, early returns
				// and exceptions included. The ParametrosWhere failure above returns before the
				// try and leaves OrderBy unchanged.
				OrderBy = DefaultOrderBy;
			}
			return Resultado;
		}

		/// <summary>
		/// Buscar por la cláusula Where con un array de datos (EJEMPLO: @Array1, (Datos) donde @Array1 pertenece a campo)
		/// </summary>
		/// <param name="_Campo">Campo a comparar con el array de datos</param>
		/// <param name="_Datos">Array que contiene todos los datos</param>
		/// <param name="_Where">Cláusula Where sin constantes, donde los datos están clasificados por un @Array (numero)
		/// ej: IDCampo=@Array1 AND CampoFL=@ZZArray1</param>
		/// <param name="_parametros">Parámetros de la cláusula Where, no necesariamente tiene que estar parametrizadas</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPorWhereConArray(string _Campo, string[] _Datos, string _Where = "", params object[] _parametros)
		{
			return BuscarPorWhereConArray(null, _Campo, _Datos, _Where, _parametros);
		}

		/// <summary>
		/// Buscar por la cláusula Where con un array de datos (EJEMPLO: @Array1, (Datos) donde @Array1 pertenece a campo)
		/// </summary>
		/// <param name="_Campo">Campo a comparar con el array de datos</param>
		/// <param name="_Datos">Array que contiene todos los datos</param>
		/// <param name="_tx">Transacción si la hay</param>
		/// <param name="_Where">Cláusula Where sin constantes, donde los datos están clasificados por un @Array (numero)
		/// ej: IDCampo=@Array1 AND CampoFL=@ZZArray1</param>
		/// <param name="_parametros">Parámetros de la cláusula Where, no necesariamente tiene que estar parametrizadas</param>
		/// <returns></returns>
		protected virtual ResultVO<T> BuscarPorWhereConArray(TransaccionVO _tx, string _Campo, string[] _Datos, string _Where = "", params object[] _parametros)
		{

			// This runs outside the try, so a null _Where or _Datos throws to the caller instead
			// of coming back as a failed result. The whole clause is upper-cased, literals
			// included, so 'abc' inside it becomes 'ABC'.
			_Where = _Where.Trim().ToUpperInvariant();
			if (_Where == "")
				return new ResultVO<T>(false, "El parametro _Where está vacio", 0);
			// Unlike BuscarPorWhere, this clause must begin with the WHERE keyword itself; because
			// of the upper-casing, "where" also passes.
			if (!_Where.StartsWith(@"WHERE"))
				return new ResultVO<T>(false, "El parametro _Where debe empezar por WHERE", 0);
			// A null parameter list counts as no parameters.
			if (_parametros == null)
				_parametros = new object[0];
			//Se toma el número de parámetros a coger
			if (_Datos.Length != 0)
			{
				string NumeroArrayConcretos = @" ( ";
				for (int i = 0; i < _Datos.Length; i++)
				{
					NumeroArrayConcretos += " OR " + _Campo + "=@Parametro" + i.ToString() + " ";
				}
				NumeroArrayConcretos += @" ) ";
				NumeroArrayConcretos = NumeroArrayConcretos.Replace("( OR", "(");
				_Where += @" ) AS ZZ WHERE PosicionRefinada > 0 ORDER BY PosicionRefinada";
				_Where = _Where.Replace(@"WHERE", NumeroArrayConcretos);
			}
			_Where = _Where.Replace(" OR", " ").Replace("AND", " ").Replace("WHERE", " ").Replace(" ", " ").Replace(" ( ", " ");
			string[] iDondeEmpiezaDeLosParametrosVar = _Where.Split(' ');
			List<string> lstParametros = new List<string>();
			foreach (var item in iDondeEmpiezaDeLosParametrosVar)
			{
				if (item.StartsWith(" OR") || item.StartsWith(" ("))
				{
					lstParametros.Add(item.Replace(" OR", " ").Replace(" ", " "));
				}
			}
			_Where = _Where.Replace(" OR", " @").Replace(" ", " ");
			// Names and values are paired by position further down, so the two counts must match.
			// A mismatch returns before any connection is requested.
			if (lstParametros.Count != _parametros.Length)
				return new ResultVO<T>(false, "El número de los parametros introducidos no es compatible con el array enviado; ej. BuscarPorWhere(Array, \"Campo = @Datos1 OR Campo = @Datos2\", Datos1, Datos2) ", 0);
			//Creamos la respuesta
			ResultVO<T> Resultado = new ResultVO<T>();
			try
			{
				string SelectSQl = SQLQuery(CualEn.Seleccion);
				//Si hay WHERE lo colocamos
				if (!string.IsNullOrEmpty(_Where.Trim()))
					SelectSQl += " WHERE " + _Where;
				//Obtenemos la transacción
				using (ResultVO<TransaccionVO> RTx = DataController.TransaccionIniciar2(_tx))
				{
					if (!RTx.Ok)
						return new ResultVO<T>(RTx);
					//Tomamos el objeto conexión
					//Ahora aquí tenemos que crear el SqlCommand para ejecutar 
					SqlCommand ComandoSQL = (RTx.Value.Tx == null)
						? new SqlCommand(SelectSQl, RTx.Value.Cnn)
						: new SqlCommand(SelectSQl, RTx.Value.Cnn, RTx.Value.Tx);
					//Le ponemos los parámetros
					for (int i = 0; i < _Datos.Length; i++)
					{
						// @ParametroN holds _Datos[N], the same names the OR group above uses.
						// Three values bind @Parametro0, @Parametro1 and @Parametro2.
						ComandoSQL.Parameters.Add(new SqlParameter("@Parametro" + i.ToString(), _Datos[i]));
					}
					for (int i = 0; i < _parametros.Length; i++)
					{
						ComandoSQL.Parameters.Add(new SqlParameter(lstParametros[i], _parametros[i]));
					}
					TelmedorLog.TraceDB("", ComandoSQL);
					using (SqlDataReader rdrResultados = ComandoSQL.ExecuteReader())
					{
						while (rdrResultados.Read())
						{
							//Hacemos el RegisCData que corresponda
							Resultado.Value = Regis(rdrResultados);
							//Incrementamos procesados
							Resultado.Procesados++;
						}
					}
					//comprobamos si se ha producido algún error en el convertidor
					ResultVO rvConvertidor = ubConvert.Resultado();
					if (!rvConvertidor.Ok)
						return new ResultVO<T>(rvConvertidor);
					//Finalizar la transacción
					ResultVO rvValidar = DataController.TransaccionFinalizar2(RTx.Value, true);
					if (!rvValidar.Ok)
						return new ResultVO<T>(rvValidar);
				}
				Resultado.Ok = true;
			}
			catch (Exception ex)
			{
				Resultado.Ok = false;
				Resultado.Message = this.GetType().Name + ".Buscar(): " + ex.Message;
				TelmedorLog.Error(Resultado.Message, ex);
				//Cerrar la conexión si no está cerrada
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
				{
					//Si hay transacción la cerramos
					if (_tx.Tx != null)
						_tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			finally
			{
				// Reset as in BuscarPorWhere. The validation returns above happen before the try
				// and leave OrderBy unchanged.
				OrderBy = DefaultOrderBy;
			}
			return Resultado;
		}
		#endregion BuscarPor

	}
}
