/*
 * Reads and checks the lines of a national courier tariff in the TarifaMensajerNacionalLinea
 * table, each holding an article or all articles, a transit type and a value. The listing with
 * names builds its SQL from TarifaMensajeroQuery, runs it inside a transaction from UbDc and turns
 * each row into a VO through TarifaUrbanoLineaRegis. Init must describe the table before the
 * inherited helpers (BuscarPor1Campo, BuscarPorWhere, ListadoPor1Campo) can use these column
 * names. Failures come back in the ResultVO with Ok set to false, not as exceptions.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;


namespace Beltatra.FACT.DAL
{

	public class TarifaMensajeroNacionalLineasDAL : BaseDAL<TarifaMensajeroNacionalLineaVO>
    {
        public TarifaMensajeroNacionalLineasDAL()
        {
        }
        /// <summary>
        /// Static, so every instance of this DAL shares one converter.
        /// </summary>
        private static UbConvert Ubc = new UbConvert();

        //*********************
        // Query de TarifaLinea
        //*********************
        private string TarifaMensajeroQuery()
        {
            // The LEFT JOIN keeps lines whose ArticuloCodigo matches no Articulo row, such as
            // lines meant for all articles, so ArticuloNombre may be null.
            string _Query = "SELECT " +
                            " TarifaMensajerNacionalLinea.Id, " +
                            " TarifaMensajerNacionalLinea.TarifaCodigo, " +
                            " TarifaMensajerNacionalLinea.ArticuloCodigo, " +
                            " Articulo.Nombre AS ArticuloNombre, " +
                            " TarifaMensajerNacionalLinea.ArticuloTodos, " +
                            " TarifaMensajerNacionalLinea.Transito, " +
                            " TarifaMensajerNacionalLinea.Valor, " +
                            " TarifaMensajerNacionalLinea.Activo, " +
                            " TarifaMensajerNacionalLinea.Creado, " +
                            " TarifaMensajerNacionalLinea.Modificado, " +
                            " TarifaMensajerNacionalLinea.GUID " +
            " FROM TarifaMensajerNacionalLinea " +
            " LEFT JOIN Articulo ON ArticuloCodigo = Articulo.Codigo";

            return _Query;
        }

        //*******************
        // Registro de Tarifa
        //*******************
        private static TarifaMensajeroNacionalLineaVO TarifaUrbanoLineaRegis(SqlDataReader r)
        {
			var vo = new TarifaMensajeroNacionalLineaVO();
			// Each null column gets a default here, so the VO never holds DBNull.
			vo.Id = r["Id"] is System.DBNull ? 0 : (long) r["Id"];
			vo.TarifaCodigo = r["TarifaCodigo"].ToString();
			vo.ArticuloCodigo = r["ArticuloCodigo"].ToString();
			vo.ArticuloTodos = !(r["ArticuloTodos"] is System.DBNull) && (bool) r["ArticuloTodos"];
			vo.Transito = r["Transito"] is System.DBNull ? DistribucionTipoEn.Todos : (DistribucionTipoEn) (byte) r["Transito"];
			vo.Valor = r["Valor"] is System.DBNull ? 0 : (Decimal) r["Valor"];
			vo.Activo = !(r["Activo"] is System.DBNull) && (bool) r["Activo"];
			// Null dates become 1 January 1900; the string reads the same whether the culture puts
			// the day or the month first.
			vo.Creado = r["Creado"] is System.DBNull ? DateTime.Parse("01/01/1900") : (System.DateTime) r["Creado"];
			vo.Modificado = r["Modificado"] is System.DBNull ? DateTime.Parse("01/01/1900") : (System.DateTime) r["Modificado"];
			vo.GUID = r["GUID"].ToString();
			//
			// Consultas nombres
			vo.ArticuloNombre = r["ArticuloNombre"].ToString();
			// Comprobar que es TODOS
			vo.ArticuloTodos = Ubc.ABool(r["ArticuloTodos"].ToString());

			// Lines for all articles have no article name, so a fixed marker is shown in its
			// place.
			if (vo.ArticuloTodos == true)
				vo.ArticuloNombre = "- TODOS -";

			return vo;
		}

		// *********************************************************
        // LISTADO POR TarifaCodigo - CON CAMPOS DE NOMBRES YA Solved
        // *********************************************************
		public ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>> ListadoPorTarifaCodigoConNombres(
                            string _TarifaCodigo, 
                            TransaccionVO _tx = null)
        {
            // The result starts with an empty list and Ok false, so every early return still gives
            // the caller a list it can use.
            var resultado = new ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>>();
            resultado.Value = new BindingList<TarifaMensajeroNacionalLineaVO>();
            resultado.Ok = false;



            // Comprobar que viene lleno
            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                resultado.Ok = false;
                resultado.Message = "La Tarifa de Código viene vacía";
                return resultado;
            }

			// TRY
			try
            {
                string sql = TarifaMensajeroQuery();
                sql += " WHERE TarifaMensajerNacionalLinea.TarifaCodigo = @TarifaCodigo ";


                // The result supplies the connection and, when there is one, the transaction; if
                // it fails, its error goes back to the caller unchanged.
                using (var tResult = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tResult.Ok)
                        return new ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>>(tResult);

                    SqlTransaction tTx = tResult.Value.Tx;
                    // The command joins the transaction only when one exists; otherwise it runs on
                    // the bare connection.
                    SqlCommand tCmd = tTx == null
                        ? new SqlCommand(sql, tResult.Value.Cnn)
                        : new SqlCommand(sql, tResult.Value.Cnn, tTx);

                    tCmd.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));

                    // Analizar
                    using (var tReader = tCmd.ExecuteReader())
                        while (tReader.Read())
                        {
                            // Procesados counts the rows, so three matching lines give Procesados
                            // = 3.
                            resultado.Value.Add(TarifaUrbanoLineaRegis(tReader));
                            resultado.Procesados++;
                        }

                    // A failure reported here stops the method before the transaction is
                    // finalized.
                    ResultVO tRes = ubConvert.Resultado();
                    if (!tRes.Ok)
                        return new ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>>(tRes);

                    // Runs only after the reader is disposed, so the connection has no open reader
                    // when it is finalized.
                    tRes = UbDc.TransaccionFinalizar2(tResult.Value, true);
                    if (!tRes.Ok)
                        return new ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>>(tRes);
                }

                // BIEN !!
                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                // CATCH
                resultado.Ok = false;
                // The class name goes before the message so the caller can tell which DAL failed.
                resultado.Message = GetType().Name + ": " + ex.Message;
            }

            return resultado;
        }
        //
        // **********************************
        // InitDB - Inicialización de la Tabla
        // **********************************
        public override ResultVO Init()
        {
            // Defines the table layout that the inherited query and insert helpers rely on; these
            // field names must match the columns read in TarifaUrbanoLineaRegis.
            UBT = new UbTable("TarifaMensajerNacionalLinea", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0);
            UBT.AddField("TarifaCodigo", TipoCampo.Normal, SqlDbType.BigInt, 0);
            UBT.AddField("ArticuloCodigo", TipoCampo.Indice, SqlDbType.NVarChar, 8);
            UBT.AddField("ArticuloTodos", TipoCampo.Normal, SqlDbType.Bit, 0);
            UBT.AddField("Transito", TipoCampo.Normal, SqlDbType.TinyInt, 0);
            UBT.AddField("Valor", TipoCampo.Normal, SqlDbType.Decimal, 0);
			UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit, 0);
            UBT.AddField("Creado", TipoCampo.Normal, SqlDbType.DateTime, 0);
            UBT.AddField("Modificado", TipoCampo.Normal, SqlDbType.DateTime, 0);
            UBT.AddField("GUID", TipoCampo.Normal, SqlDbType.NVarChar, 32);
			// Binds the table to the Aqua2 connection set before the base setup runs.
			return InitBase(Conexiones.UbDcCrear(UBT, (byte) Conexiones.Conjunto.Aqua2));
		}
        //
        // ****************
        // Búsquedas Varias
        // ****************
        public ResultVO<TarifaMensajeroNacionalLineaVO> BuscarPorCodigo(string _Codigo)
        {
            // Despite its name, this searches the Id column and not TarifaCodigo.
            return BuscarPor1Campo("Id", _Codigo);
        }
        //
        // *************************
        // LISTADO Short por Activos
        // *************************
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(
                    bool? _Activo = null,
                    TransaccionVO _tx = null)
        {
            // Builds the code/description list from the Id and Nombre columns.
            return ListadoReducidoPor2CamposActivo("Id", "Nombre", _Activo, _tx);
        }
        //
        // *******
        // Exists
        // *******
        // Existe con Id (para saber se ya está instalado o debe insertarse)
        public ResultVO<TarifaMensajeroNacionalLineaVO> Existe(
                                string _Codigo, long _Id)
        {
            // Finds any other line of the same tariff; _Id leaves out the line being edited, so it
            // does not match itself.
            return BuscarPorWhere("TarifaCodigo = @TarifaCodigo AND Id <> @Id", new object[] { _Codigo, _Id });
        }

        // ****************************
        // Existe con TarifaCodigoId y ArticuloCodigo (para comprobar duplicidad)
        // ****************************
        public ResultVO<TarifaMensajeroNacionalLineaVO> Existe(
                                string _TarifaCodigo, DistribucionTipoEn _Transito, string _ArticuloCodigo, long _Id)
        {
            // Duplicate check: a match means another line already has the same tariff, transit
            // type and article.
            return BuscarPorWhere("TarifaCodigo = @TarifaCodigo AND Transito = @Transito AND ArticuloCodigo = @ArticuloCodigo AND Id <> @Id",
                            new object[] { _TarifaCodigo, _Transito, _ArticuloCodigo, _Id });
        }

		//
		// *********************************************************
		// LISTADO POR TarifaCodigo
		// *********************************************************
		public ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>> ListadoPorTarifaCodigo(
					string _TarifaCodigo,
					TransaccionVO _tx = null)
		{
			return ListadoPor1Campo(_tx, "TarifaCodigo", _TarifaCodigo);
		}
	}
}
