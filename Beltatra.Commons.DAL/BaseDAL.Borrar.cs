using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.DAL
{
	public abstract partial class BaseDAL <T> : IBaseDAL where T : BaseVO, new()
    {

        /// <summary>
        /// Retorna el primer registro que coincida con la condicion
        /// Este metodo solo se puede usar con una sola tabla
        /// </summary>
        /// <param name="_tx">Transaccion en Curso</param>
        /// <param name="_Where">Filtrado de los registros</param>
        /// <returns></returns>
        public virtual ResultVO<T> Top1PorWhere(TransaccionVO _tx, string _Where, string _OrdenPorID,
                                          params object[] _Parametros)
        {
			ResultVO<T> return_value = new ResultVO<T>();
			return_value.Ok = false;

			//  Obtenemos los parametros a partir del where
			ResultVO<BindingList<string>> parametrosResult = ParametrosWhere(_Where, _Parametros);

            if(!parametrosResult.Ok)
			{
				return_value.Ok = false;
				return_value.Message = parametrosResult.Message;
				return return_value;
			}

			BindingList<string> parametros = parametrosResult.Value;

			try
            {
                string sql = SQLQuery(CualEn.Seleccion, false, 1);

                sql += ClausulaWhere(_Where);

                sql += " " + _OrdenPorID;

                //   parametrizamos el SQL con referencia simil Postgre
                var tempSalida = ReemplazarParametrosEnQuery(sql, parametros, _Parametros);
                sql = tempSalida.Item1;
                _Parametros = tempSalida.Item2;

                // Llamada de transaccion 
                using (var result = DataController.TransaccionIniciar2(_tx))
                {
                    if (!result.Ok) return new ResultVO<T>(result);

                    SqlCommand command;
                    var myTrans = result.Value.Tx;
                    if (myTrans != null)
                        command = new SqlCommand(sql, result.Value.Cnn, myTrans);
                    else
                        command = new SqlCommand(sql, result.Value.Cnn);

                    // Cargamos los parametros en el comando.
                    for(int i=0; i< _Parametros.Length; i++)
                    {
						command.Parameters.Add(new SqlParameter(parametros[i], _Parametros[i]));
                    }


                    TelmedorLog.TraceDB("", command);


                    using (var reader = command.ExecuteReader())
                    {
                        //   Recorremos todo el result.
                        while (reader.Read())
                        {
                            return_value.Value = Regis(reader);
                            return_value.Procesados++;
                        }
                    } //   using (var reader = command.ExecuteReader())

                    ResultVO resultConvert = ubConvert.Resultado();
                    if (!resultConvert.Ok)
                        return new ResultVO<T>(resultConvert);

                    // Terminamos la transaccion si se comienza 
                    var resultTr = DataController.TransaccionFinalizar2(result.Value);
                    if (!resultTr.Ok)
                        return new ResultVO<T>(resultTr);
                }  //   using(var result = DataController.TransaccionIniciar2())

                return_value.Ok = true;

            } //   try
            catch (Exception ex)
            {
				return_value.Ok = false;
				return_value.Message = this.GetType().Name + " Error obteniendo registro: " + ex.Message;
                TelmedorLog.Error(return_value.Message, ex);
                if(_tx != null)
                {
                    if(_tx.Cnn!=null)
                    {
                        if(_tx.Cnn.State == ConnectionState.Open)
                        {
                            if(_tx.Tx!=null)
                                _tx.Tx.Rollback();
                            _tx.Cnn.Close();
                        }
                    }
                }

            } //    catch (Exception ex)

			return return_value;
        }


        /// <summary>
        /// Metodo que hace de capa anti-SQLInject al consolidar los filtros del WHERE y los parametros
        /// </summary>
        /// <param name="_Where">Condicion where con el SQL usado</param>
        /// <param name="_Parametros">Parametro que van llegando para ser evaluados</param>
        /// <returns></returns>
        private ResultVO<BindingList<string>> ParametrosWhere(string _Where, params object[] _Parametros)
        {
            ResultVO<BindingList<string>> return_value = new ResultVO<BindingList<string>>();
            return_value.Ok = false;

            if (String.IsNullOrWhiteSpace(_Where))
            {
				return_value.Message = "Método ParametrosWhere no puede ejecutarse con el parámetro de consulta _Where vacío.";
                return return_value;
            }

            if (_Parametros == null)
            {
                _Parametros = new object[] { };
            }

            // Los parámetros son las palabras que empiezan por @, en el orden en que aparecen por
            // primera vez y tal como están escritas: "Codigo=@pa AND Id<>@pb" da @pa y @pb.
            BindingList<string> Parametros = new BindingList<string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(Marcas(_Where), @"@\w+"))
            {
                if (!Parametros.Any(p => string.Equals(p, m.Value, StringComparison.OrdinalIgnoreCase)))
                    Parametros.Add(m.Value);
            }

            if (Parametros.Count != _Parametros.Length)
            {
                //   Si el numero de parametros es diferente
                return_value.Message = "No se paso el numero correcto de parámetros para los parámetros de QUERY en el Where y los proporcionados en el metodo";
                return return_value;
            }

            return_value.Value = Parametros;

            return_value.Ok = true;

            return return_value;
        }


        /// <summary>
        /// Las marcas de parámetro sin nombre de algunas condiciones pasan a nombres: "@{1}" da
        /// @w1 y cada "@*", por su orden, @w0, @w1... ("Codigo=@* AND Id<>@*" da @w0 y @w1).
        /// </summary>
        private static string Marcas(string _Where)
        {
            int n = 0;
            return System.Text.RegularExpressions.Regex.Replace(_Where, @"@(\{(\d+)\}|\*)",
                m => "@w" + (m.Groups[2].Success ? m.Groups[2].Value : (n++).ToString()));
        }

        /// <summary>
        /// La condición de los métodos PorWhere detrás de la consulta: los que la escriben sin
        /// WHERE ("Codigo=@pa") lo reciben aquí; la que ya empieza por WHERE u ORDER va tal cual.
        /// </summary>
        private static string ClausulaWhere(string _Where)
        {
            string w = Marcas(_Where ?? "").Trim();
            if (w == "" || w.StartsWith("WHERE ", StringComparison.OrdinalIgnoreCase) || w.StartsWith("ORDER ", StringComparison.OrdinalIgnoreCase))
                return " " + w;
            return " WHERE " + w;
        }

        /// <summary>
        /// Metodo que hace de capa anti-SQLInject al consolidar los filtros del WHERE y los parametros
        /// </summary>
        /// <param name="_SetWhere">Condicion where con el SQL usado</param>
        /// <param name="_Parametros">Parametro que van llegando para ser evaluados</param>
        /// <returns></returns>
        private ResultVO<BindingList<string>> ParametrosSetWhere(string _SetWhere, params object[] _Parametros)
        {
            ResultVO<BindingList<string>> return_value = new ResultVO<BindingList<string>>();
            return_value.Ok = false;

            _SetWhere = _SetWhere.Trim().ToUpperInvariant();


            if (String.IsNullOrWhiteSpace(_SetWhere))
            {
                return_value.Message = "Método ParametrosWhere no puede ejecutarse con el parámetro de consulta _Where vacío.";
                return return_value;
            }

            if (_SetWhere.StartsWith("SET WHERE") == false)
            {
                return_value.Message = "Método ParametrosSetWhere parámetro de consulta _SetWhere mal iniciado SE DEBE EMPEZAR con: SET WHERE";
                return return_value;
            }

            if (_SetWhere.Contains("WHERE") == false)
            {
                return_value.Message = "Método ParametrosSetWhere parámetro de consulta _SetWhere debe contener la condición WHERE del segundo parámetro.";
                return return_value;
            }

            if (_Parametros == null)
            {
                _Parametros = new object[] { };
            }


            _SetWhere = _SetWhere.Replace("<>", "{!=}")  //   Substituimos primero los <>
                           .Replace("<", "{DIF}")  //   Substituimos los <
                           .Replace(">", "{MAY}")  //   Substituimos los >
                           .Replace("=", "{IGU}")  //   Substituimos el =
                           .Replace("!", "{NOT}");  //   Substituimos los !

            // Dividimos la cadena en pedazos de a un espacio
            string[] WherePartes = _SetWhere.Split(' ');

            // Extraemos los parámetros dentro del WHERE
            // dejando la lista limpia en Parametros
            BindingList<string> Parametros = new BindingList<string>();
            for (int i = 0; i < WherePartes.Length; i++)
            {
                if (WherePartes[i].StartsWith("{IGU}") ||
                    WherePartes[i].StartsWith("?")
                    )
                {
                    //   Añadimos Sustituimos el {IGU} por el ?
                    Parametros.Add(WherePartes[i].Replace("{IGU}", "?")
                                               .Replace("{NOT}", "@"));
                }
            } //   for(var i=0; i< WherePartes.Length; i++)

            // Reemplazamos {IGU} por ? y {NOT} por @
            _SetWhere = _SetWhere.Replace("{IGU}", "?")
                            .Replace("{NOT}", "@");

            if (Parametros.Count != _Parametros.Length)
            {
                //   Si el numero de parametros es diferente
                return_value.Message = "No se paso el numero correcto de parámetros para los parámetros de QUERY en el Where y los proporcionados en el metodo";
                return return_value;
            }

            return_value.Value = Parametros;

            return_value.Ok = true;

            return return_value;
        }

		/// <summary>
		/// Metodo que borra una entidad conociendo su id
		/// </summary>
		/// <param name="_Id">id de la entidad a borrar</param>
		/// <param name="_tx">Transaccion que se puede heredar a este comando, si es null se inicia y termina la transaccion en este comando</param>
		/// <returns>Resultado de la accion, si fue exitosa o no</returns>
		public virtual ResultVO BorrarPorId(long _Id, TransaccionVO _tx = null)
		{
			var result = new ResultVO();

			try
			{
				// Sql de borrado
				string sql = "DELETE FROM " + TablaNombre() + " WHERE Id = @Id";

                // Llamada de transaccion 
                using (var resultTr = DataController.TransaccionIniciar2(_tx))
                {
                    if (!resultTr.Ok) return new ResultVO<ResultVO>(resultTr);

                    SqlCommand command;

                    var myTrans = resultTr.Value.Tx;
                    if (myTrans != null)
                        command = new SqlCommand(sql, resultTr.Value.Cnn, myTrans);
                    else
                        command = new SqlCommand(sql, resultTr.Value.Cnn);

                    command.Parameters.Add(new SqlParameter("Id", _Id));

                    TelmedorLog.TraceDB("", command);

                    result.Procesados = command.ExecuteNonQuery();

                    // Terminamos la transaccion si se comienza 
                    var resultTr2 = DataController.TransaccionFinalizar2(resultTr.Value);
                    if (!resultTr2.Ok)
                        return new ResultVO<T>(resultTr2);
				}

                result.Ok = true;
            } //   try
            catch (Exception ex)
			{
				result.Ok = false;
				result.Message = this.GetType().Name + " Error obteniendo id: " + ex.Message;
                TelmedorLog.Error(result.Message, ex);
                if (_tx != null)
				{
					if (_tx.Cnn != null)
					{
						if (_tx.Cnn.State == ConnectionState.Open)
						{
							if (_tx.Tx != null)
								_tx.Tx.Rollback();
							_tx.Cnn.Close();
						}
					}
				}

			} //    catch (Exception ex)
			return result;
		}


		/// <summary>
		/// Arma la consulta segun 1 campo
		/// </summary>
		/// <param name="_CampoNombre">El nombre del campo</param>
		/// <param name="_Valor">Valor de tema</param>
		/// <param name="_tx">La transaccion de borrado</param>
		/// <returns>El resultado de la transaccion si fue exitosa o no</returns>
		public virtual ResultVO BorrarPor1Campo(string _CampoNombre, object _Valor, TransaccionVO _tx = null)
		{
			var result = new ResultVO();

			result.Ok = false;

			if (String.IsNullOrWhiteSpace(_CampoNombre))
			{
				result.Message = "No se puede ejecutar el método BorrarPor1Campo sin un nombre de campo.";
				return result;
			}

			try
			{

                // Sql de borrado
                string sql = "DELETE FROM " + TablaNombre() + " WHERE " + _CampoNombre + " = @ValorBorrar";

                // Llamada de transaccion 
                using (var resultTr = DataController.TransaccionIniciar2(_tx))
                {
                    if (!resultTr.Ok) return new ResultVO<ResultVO>(resultTr);

                    SqlCommand command;
                    var myTrans = resultTr.Value.Tx;
                    if (myTrans != null)
                        command = new SqlCommand(sql, resultTr.Value.Cnn, myTrans);
                    else
                        command = new SqlCommand(sql, resultTr.Value.Cnn);

                    command.Parameters.Add(new SqlParameter("ValorBorrar", _Valor));

                    TelmedorLog.TraceDB("", command);

                    result.Procesados = command.ExecuteNonQuery();

                    // Terminamos la transaccion si se comienza 
                    var resultTr2 = DataController.TransaccionFinalizar2(resultTr.Value);
                    if (!resultTr2.Ok)
                        return new ResultVO<T>(resultTr2);
				}

				result.Ok = true;
            } //   try
            catch (Exception ex)
			{
				result.Ok = false;
				result.Message = this.GetType().Name + " Error borrando: " + ex.Message;
				TelmedorLog.Error(result.Message, ex);
                if (_tx != null)
				{
					if (_tx.Cnn != null)
					{
						if (_tx.Cnn.State == ConnectionState.Open)
						{
							if (_tx.Tx != null)
								_tx.Tx.Rollback();
							_tx.Cnn.Close();
						}
					}
				}

			} //    catch (Exception ex)
			return result;
		}

		/// <summary>
		/// Metodo que borra una entidad segun 2 campos como si fuera en un SELECT
		/// </summary>
		/// <param name="_CampoNombre1">Nombre del campo</param>
		/// <param name="_Valor1">La información que quiero borrar del campo</param>
		/// <param name="_CampoNombre2">Nombre del campo</param>
		/// <param name="_Valor2">La información que quiero borrar del campo</param>
		/// <param name="_tx">Transaccion de borrado</param>
		/// <returns>El resultado de la transaccion</returns>
		public virtual ResultVO BorrarPor2Campos(string _CampoNombre1,
													object _Valor1,
													string _CampoNombre2,
													object _Valor2,
													TransaccionVO _tx = null)
		{
			var result = new ResultVO();

			result.Ok = false;

			if (String.IsNullOrWhiteSpace(_CampoNombre1))
			{
				result.Message = "No se puede ejecutar el método BorrarPor2Campos sin un nombre de campo 1.";
				return result;
			}

			if (String.IsNullOrWhiteSpace(_CampoNombre2))
			{
				result.Message = "No se puede ejecutar el método BorrarPor2Campos sin un nombre de campo 2.";
				return result;
			}

			try
			{

				// Sql de borrado
				string sql = "DELETE FROM " + TablaNombre() +
							" WHERE " + _CampoNombre1 + " = @ID1 " +
							" AND " + _CampoNombre2 + " = @ID2 ";

                // Llamada de transaccion 
                using (var resultTr = DataController.TransaccionIniciar2(_tx))
                {
                    if (!resultTr.Ok) return new ResultVO<ResultVO>(resultTr);

                    SqlCommand command;
                    var myTrans = resultTr.Value.Tx;
                    if (myTrans != null)
                        command = new SqlCommand(sql, resultTr.Value.Cnn, myTrans);
                    else
                        command = new SqlCommand(sql, resultTr.Value.Cnn);

                    command.CommandTimeout = 300;

                    command.Parameters.Add(new SqlParameter("ID1", _Valor1));
                    command.Parameters.Add(new SqlParameter("ID2", _Valor2));

                    TelmedorLog.TraceDB("", command);

                    result.Procesados = command.ExecuteNonQuery();

                    // Terminamos la transaccion si se comienza 
                    var resultTr2 = DataController.TransaccionFinalizar2(resultTr.Value);
                    if (!resultTr2.Ok)
                        return new ResultVO<T>(resultTr2);
				}  //   using(var resultTr = DataController.TransaccionIniciar2())

				result.Ok = true;
			} //   try
			catch (Exception ex)
			{
				result.Ok = false;
				result.Message = this.GetType().Name + " Error borrando: " + ex.Message;
				TelmedorLog.Error(result.Message, ex);
                if (_tx != null)
				{
					if (_tx.Cnn != null)
					{
						if (_tx.Cnn.State == ConnectionState.Open)
						{
							if (_tx.Tx != null)
								_tx.Tx.Rollback();
							_tx.Cnn.Close();
						}
					}
				}

			} //    catch (Exception ex)
			return result;
		}

		/// <summary>
		/// Método para borrar entidades según el where
		/// </summary>
		/// <param name="_Where"></param>
		/// <param name="_Parametros"></param>
		/// <returns></returns>
		public virtual ResultVO BorrarPorWhere(string _Where, params object[] _Parametros)
		{
			return BorrarPorWhere(null, _Where, _Parametros);
		}

		/// <summary>
		/// Método para borrar entidades según el where
		/// </summary>
		/// <param name="_tx">Transaccion que se puede heredar a este comando, si es null se inicia y termina la transaccion en este comando</param>
		/// <param name="_Where">Condiciones del where, por comunicación acordamos que los parámetros deben comenazar por @ 
		/// ejemplo: @Nombre</param>
		/// <param name="_Parametros"></param>
		/// <returns></returns>
		public virtual ResultVO BorrarPorWhere(TransaccionVO _tx, string _Where, params object[] _Parametros)
		{
			ResultVO<T> listaResult = new ResultVO<T>();

			listaResult.Ok = false;

			//  Obtenemos los parametros a partir del where
			ResultVO<BindingList<string>> parametrosResult = ParametrosWhere(_Where, _Parametros);

			if (!parametrosResult.Ok)
			{
				listaResult.Ok = false;
				listaResult.Message = "No se puede completar la operación: " + parametrosResult.Message;
				return listaResult;
			}

			BindingList<string> parametros = parametrosResult.Value;

			try
			{
                string sql = "DELETE FROM " + TablaNombre() + " ";

                sql += ClausulaWhere(_Where);

                // Llamada de transaccion 
                using (var result = DataController.TransaccionIniciar2(_tx))
                {
                    if (!result.Ok) return new ResultVO<T>(result);

                    SqlCommand command;
                    var myTrans = result.Value.Tx;
                    if (myTrans != null)
                        command = new SqlCommand(sql, result.Value.Cnn, myTrans);
                    else
                        command = new SqlCommand(sql, result.Value.Cnn);

                    // Cargamos los parametros en el comando.
                    for (int i = 0; i < _Parametros.Length; i++)
                    {
                        command.Parameters.Add(new SqlParameter(parametros[i], _Parametros[i]));
                    }


                    TelmedorLog.TraceDB("", command);

                    listaResult.Procesados = command.ExecuteNonQuery();

                    // Terminamos la transaccion si se comienza 
                    var resultTr = DataController.TransaccionFinalizar2(result.Value);
                    if (!resultTr.Ok)
                        return new ResultVO<T>(resultTr);
                }

				listaResult.Ok = true;


			} //   try
			catch (Exception ex)
			{
				listaResult.Ok = false;
				listaResult.Message = this.GetType().Name + " Error BorrarPorWhere entidad: " + ex.Message;
				TelmedorLog.Error(listaResult.Message, ex);
				if (_tx != null)
				{
					if (_tx.Cnn != null)
					{
						if (_tx.Cnn.State == ConnectionState.Open)
						{
							if (_tx.Tx != null)
								_tx.Tx.Rollback();
							_tx.Cnn.Close();
						}
					}
				}

            } //    catch (Exception ex)
            return listaResult;
		}

		/// <summary>
		/// Metodo que hace un borrado de tipo IN en MSSQLSERVER a partir de un listado de valores,
		/// se eliminan los registros cuyo campo exista en la lista de filtrado.
		/// </summary>
		/// <param name="_tx"></param>
		/// <param name="_campo"></param>
		/// <param name="_listado"></param>
		/// <returns></returns>
		public virtual ResultVO BorrarPorCampoValueIntoList(TransaccionVO _tx, string _campo, BindingList<string> _listado)
		{
			string valuesList = "(";

            //  Se pasa por todos los valores de la lista para ir concatenando con comas
            for (int i = 0; i < _listado.Count; i++)
            {
                string ele = _listado[i];
                if(ele.Contains("'"))
                {
					return new ResultVO(false,
										"Error en los parámetros de borrado por lista no puede contener comillas en el valor: " + ele);
				}

                valuesList += "@Valor" + i + ",";
            }
            valuesList += ")";
			valuesList = valuesList.Replace(",)", ")");

			var result = new ResultVO();
			result.Ok = false;

			try
			{
				// Sql de borrado
				string sql = "DELETE FROM " + TablaNombre() + " WHERE " + _campo + " IN " + valuesList;

                // Llamada de transaccion 
                using (var resultTr = DataController.TransaccionIniciar2(_tx))
                {
                    if (!resultTr.Ok) return new ResultVO<ResultVO>(resultTr);

                    SqlCommand command;
                    var myTrans = resultTr.Value.Tx;
                    if (myTrans != null)
                        command = new SqlCommand(sql, resultTr.Value.Cnn, myTrans);
                    else
                        command = new SqlCommand(sql, resultTr.Value.Cnn);

                    // Cargamos los valores de la lista en el comando.
                    for (int i = 0; i < _listado.Count; i++)
                    {
                        command.Parameters.Add(new SqlParameter("@Valor" + i, _listado[i]));
                    }

                    TelmedorLog.TraceDB("", command);

                    result.Procesados = command.ExecuteNonQuery();

                    // Terminamos la transaccion si se comienza 
                    var resultTr2 = DataController.TransaccionFinalizar2(resultTr.Value);
                    if (!resultTr2.Ok)
                        return new ResultVO<T>(resultTr2);
				}

				result.Ok = true;
			} //   try
			catch (Exception ex)
			{
				result.Ok = false;
				result.Message = this.GetType().Name + " Error borrando: " + ex.Message;
				TelmedorLog.Error(result.Message, ex);
				if (_tx != null)
				{
					if (_tx.Cnn != null)
					{
						if (_tx.Cnn.State == ConnectionState.Open)
						{
							if (_tx.Tx != null)
								_tx.Tx.Rollback();
							_tx.Cnn.Close();
						}
					}
				}

			} //    catch (Exception ex)
			return result;
		}



    }
}
