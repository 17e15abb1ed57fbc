using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;

using Beltatra.Commons.Log;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Esta clase encapsula todas las operaciones relacionadas con la entidad Tarifa y las expone
    /// a la capa del modelo en concreto, a la capa logica del negocio
    /// </summary>

    public class TarifaFenlarexlesDAL : BaseDAL<TarifaFenlarexlVO>
    {
        /// <summary>
        /// Costructor del DAO que llama a las clases base
        /// </summary>
        public TarifaFenlarexlesDAL() { }

        /// <summary>
        /// Inicializar de la tabla general .
        /// </summary>
        /// <returns>ResultVO (ResultVO). Retorna OK si todo fue bien. </returns>
        public override ResultVO Init()
        {
            // Declares the FACT_TarifaFenlarexl columns; Codigo and Descrip are the pair used by
            // the reduced listing below.
            UBT = new UbTable("FACT_TarifaFenlarexl", true);
            UBT.AddField("ID", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5);
            UBT.AddField("Codigo", TipoCampo.String, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("Descrip", TipoCampo.String, SqlDbType.NVarChar, 255, 5);
            UBT.AddField("FecCreacion", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FecModificacion", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioCrea", TipoCampo.String, SqlDbType.NVarChar, 32, 5);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Looks up one tariff by its Codigo column, declared above as NVarChar of size 8.
        /// </summary>
        public ResultVO<TarifaFenlarexlVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        // En este DAO tenemos sobreescrita la función de ListadosReducidos porque en este caso el campo de 
        //  descripción se llama "Nombre" en vez de llamarse "Descrip"
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Codigo is listed with Descrip, the description column declared in Init.
            return ListadoReducidoPor2CamposActivo("Codigo", "Descrip", _Activo, _tx);
        }

        /// <summary>
        /// Función que recupera los códigos de clientes por tarifa fenlarexl.
        /// </summary>
        /// <param name="_TipoTarifa">Es el código de la tarifa que estamos buscando.</param>
        /// <param name="_tx">TransaccionVO sobre la que se efectuará la operación</param>
        /// @pre conexión correcta a base de datos
        /// @return Un objeto ResultVO con la lista de códigos de cliente dependiendo del resultado de la operación.
        public ResultVO<List<string>> ListaClientesPorTarifaTipo(string _TipoTarifa, TransaccionVO _tx = null)
        {
            ResultVO<List<string>> Res = new ResultVO<List<string>>();
            try
            {
                string Cadena = "";
                // A null tariff needs the IS NULL form, because "= @TipoTarifa" with a NULL value
                // matches no rows in SQL.
                if (_TipoTarifa == null)
                {
                    Cadena = "SELECT CODCLIENTE FROM FACT_Cliente WHERE TARIFAFENLAREXL IS NULL";
                }
                else
                {
                    Cadena = "SELECT CODCLIENTE FROM FACT_Cliente WHERE TARIFAFENLAREXL = @TipoTarifa";
                }
                // Every early return inside this block still disposes resTx through the using
                // statement.
                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!resTx.Ok) return new ResultVO<List<string>>(resTx);
                    // SQLTx may be null, and SqlCommand then runs on the connection with no
                    // transaction.
                    SqlTransaction SQLTx = resTx.Value.Tx;

                    //Enviamos la sentencia
                    SqlCommand cmd = new SqlCommand(Cadena, SQLTx == null ? resTx.Value.Cnn :
                        resTx.Value.Cnn, SQLTx);
                    // The parameter is only added in the branch whose SQL refers to @TipoTarifa.
                    if (_TipoTarifa != null) cmd.Parameters.AddWithValue("@TipoTarifa", _TipoTarifa);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        //Añadimos a la lista cada código de cliente.
                        while (dr.Read())
                        {
                            Res.Value.Add(dr["CODCLIENTE"].ToString());
                            // Procesados grows once per row read, so it always equals the number
                            // of codes in the list.
                            Res.Procesados++;
                        }
                    }
                    // The transaction is finalised only after the reader is closed, since
                    // SqlClient refuses further work on a connection with an open reader unless
                    // MARS is enabled.
                    ResultVO resTransFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTransFin.Ok) return new ResultVO<List<string>>(resTransFin);
                }
                // Ok is set only after finalising succeeds; an exception leaves Ok false and puts
                // the error text in Message.
                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + ".recuperarTareasAutomaticas: " + ex.Message;
            }
            return Res;
        }

        /// <summary>
        /// Esta función elimina los precios personalizados para un cliente determinado.
        /// </summary>
        /// <param name="_CodCli">Es el código del cliente.</param>
        /// <param name="_tx">TransaccionVO sobre la que se efectuará la operación</param>
        /// @pre conexión correcta a base de datos
        /// @return Un objeto ResultVO de tipo int dependiendo del resultado de la operación con el número de
        /// filas que han sido borradas.
        public ResultVO BorrarTarifasFenlarexlesPorCliente(string _CodCli, TransaccionVO _tx = null)
        {
            ResultVO<int> Res = new ResultVO<int>();
            try
            {
                // Removes every FACT_TarifaCliente row for the client, whatever its tariff or
                // period.
                String SQL = @"DELETE FROM FACT_TarifaCliente WHERE CODCLIENTE = @CodCli";
                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!resTx.Ok) return new ResultVO<int>(resTx);
                    SqlTransaction SQLTx = resTx.Value.Tx;
                    SqlCommand cmd = new SqlCommand(SQL, SQLTx == null ? resTx.Value.Cnn :
                                resTx.Value.Cnn, SQLTx);
                    // A null code is sent as an empty string so the parameter always has a value;
                    // then only rows whose CODCLIENTE is empty match.
                    cmd.Parameters.AddWithValue("@CodCli", _CodCli ?? "");
                    // ExecuteNonQuery gives the number of deleted rows, which is zero when the
                    // client has no custom prices.
                    Res.Value = cmd.ExecuteNonQuery();
                    ResultVO resTransFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTransFin.Ok) return new ResultVO<int>(resTransFin);
                }
                Res.Procesados = Res.Value;
                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + ".recuperarTareasAutomaticas: " + ex.Message;
            }
            return Res;
        }

        /// <summary>
        /// Esta función se encarga de insertar la asignación de la tarifa fenlarexl para un cliente.
        /// </summary>
        /// <param name="_CodCli">Es el código del cliente.</param>
        /// <param name="_FechaAlta">Es la fecha de alta del cliente, a partir de la cual aplica la tarifa.</param>
        /// <param name="_AñosDesdeAlta">Es la antigüedad en años del cliente desde su alta.</param>
        /// <param name="_duracionAños">Es la duración en años de la asignación.</param>
        /// <param name="_Tarifa">Es el código de la tarifa que estamos asignando.</param>
        /// <param name="_tx">TransaccionVO sobre la que se efectuará la operación</param>
        /// @pre conexión correcta a base de datos
        /// @return Un objeto ResultVO de tipo int dependiendo del resultado de la operación con el número de
        /// filas insertadas.
        public ResultVO<int> AsignacionTarifaFenlarexlPorClienteYAntiguedad(string _CodCli, DateTime _FechaAlta, int _AñosDesdeAlta, int _duracionAños, string _Tarifa, TransaccionVO _tx = null)
        {
            // Periods always start on the first day of a month, whatever day the client signed up.
            DateTime _FI = new DateTime(_FechaAlta.Year, _FechaAlta.Month, 1);
            // Al primer día del mes en que fue dado de alta, lo desplazamos un mes.
            if (_AñosDesdeAlta > 1) {
                // The shift applies only from the second year on; for 1 or less the period starts
                // in the sign-up month itself.
                _FI = _FI.AddMonths(1);
            }

            // Esta será la fecha inicial, partiendo de la fecha de alta del cliente 
            //      (al elegir la solución te irá por su fecha de alta) y del número de 
            //      años de antigüedad seleccionado en el panel.
            DateTime _fechaIni = _FI.AddYears(_AñosDesdeAlta - 1);
            // For sign-up on 15 March of year Y, with 3 years of seniority and a duration of 1:
            // _FI is 1 April Y, _fechaIni is 1 April Y+2, and _fechaFin is 1 April Y+3. With 0 or
            // fewer years, _fechaIni falls before the sign-up month.
            DateTime _fechaFin = _fechaIni.AddYears(_duracionAños);
            // With 1 year of seniority and a duration of 1, the period runs from 1 March Y to 1
            // April Y+1, that is 13 months.
            if (_AñosDesdeAlta == 1)
            {
                // Si elegimos de antigüedad de 1 Año, el temporal de ese año sería hasta finales del
                // mes en que fue dado de alta para luego asignarle una solución especial.
                _fechaFin = _fechaFin.AddMonths(1);
            }

            ResultVO<int> Res = new ResultVO<int>();
            try
            {
                // The INSERT has no column list, so the 18 selected values must follow the column
                // order of FACT_TarifaCliente exactly. The dates go in as unseparated yyyyMMdd
                // literals, which SQL Server reads the same under any language or DATEFORMAT
                // setting. The LEFT JOIN gives one row per detail line of the client's commercial
                // tariff. A client with no matching lines still gives one row, with null product
                // and price, and an unknown client gives none.
                String SQL =
                    @"
INSERT INTO FACT_TarifaCliente
 SELECT @Tarifa
      , LTRIM(RTRIM(FACT_Tarifa_Cabecera_detalle.PREUNITARIO))
      ,'" + _fechaIni.ToString("yyyyMMdd") + @"' AS FI
      ,'" + _fechaFin.ToString("yyyyMMdd") + @"' AS FF
      , FACT_Cliente.CODCLIENTE
      , 'M'
      , NUMPROCESO
      , '' AS PORTE
      , FACT_Tarifa_Cabecera_detalle.CODPROD
      , NULL  
      , NULL 
      , NULL
      , NULL
      , NULL
      , FECMODIFICACION
      , 'M'
      , USRCREACION
      , USRCREACION
   FROM FACT_Cliente LEFT JOIN FACT_Tarifa_Cabecera_detalle
     ON FACT_Cliente.TARIFAFENLAREXL = FACT_Tarifa_Cabecera_detalle.CODTARIFA  
   WHERE CODCLIENTE = @CodCli";

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!resTx.Ok) return new ResultVO<int>(resTx);
                    SqlTransaction SQLTx = resTx.Value.Tx;
                    SqlCommand cmd = new SqlCommand(SQL, SQLTx == null ? resTx.Value.Cnn :
                                resTx.Value.Cnn, SQLTx);
                    // Null tariff or client codes are sent as empty strings so both parameters
                    // always carry a value.
                    cmd.Parameters.AddWithValue("@Tarifa", _Tarifa ?? "");
                    cmd.Parameters.AddWithValue("@CodCli", _CodCli ?? "");
                    // The returned count is the number of rows inserted, as described for the
                    // SELECT above.
                    Res.Value = cmd.ExecuteNonQuery();
                    ResultVO resTransFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTransFin.Ok) return new ResultVO<int>(resTransFin);
                }
                Res.Procesados = Res.Value;
                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + ".recuperarTareasAutomaticas: " + ex.Message;
            }
            return Res;
        }

        /// <summary>
        /// Generar el informe de comisiones de los fenlarexles para el periodo determinado.
        /// </summary>
        /// <param name="_Desde">Fecha inicial del periodo.</param>
        /// <param name="_Hasta">Fecha final del periodo (incluida).</param>
        /// <param name="_tx">TransaccionVO</param>
        /// @return resultado de la comisión.
        public ResultVO<List<InformeComisionesFenlarexlesVO>> GenerarInformeComisiones(DateTime _Desde,DateTime _Hasta, TransaccionVO _tx = null)
        {
            
            ResultVO<List<InformeComisionesFenlarexlesVO>> Res = new ResultVO<List<InformeComisionesFenlarexlesVO>>();
            try
            {
                // FACT_Factura_Comisiones is the preserved side of the last RIGHT JOIN, so every
                // commission row in the period appears even without a matching client, salesperson
                // or tariff. Those missing columns come back as DBNull. CONVERT style 120 gives
                // "yyyy-mm-dd hh:mi:ss", and NVARCHAR(10) keeps only the date part. DATEDIFF(MM)
                // counts month boundaries crossed, so sign-up on the 31st of one month and an
                // invoice on the 1st of the next gives 1. The upper bound is midnight of the day
                // after _Hasta, so invoices stamped at any time on the last day are included.
                string s = "SELECT " +
                            " FACT_Factura_Comisiones.FACTURA, " +
                            " FACT_Factura_Comisiones.SOC, " +
                            " FACT_Cliente.CODCLIENTE, " +
                            " FACT_Cliente.RAZONSOCIAL, " +
                            " FACT_Cliente.cod_lineas, " +
                            " FACT_Factura_Comisiones.LINEASCOMISIONABLES, " +
                            " FACT_Factura_Comisiones.BIMPOSABLE AS BIMPOFACTURA, " +
                            " FACT_Factura_Comisiones.BIMPOCOMISIONABLE, " +
                            " FACT_Factura_Comisiones.PORCENTAJEPROMEDIOAPLICADO, " +
                            " FACT_Factura_Comisiones.COMISION, " +
                            " FACT_Cliente.CODFENLAREXL, " +
                            " FACT_Fenlarexl.Nombre + ' ' + FACT_Fenlarexl.Nombre2 AS FENLAREXL, " +
                            " CONVERT(NVARCHAR(10), FECHAALTACLIENTE, 120) AS FECHAALTACLIENTE, " +
                            " CONVERT(NVARCHAR(10), FECFACTURA, 120) AS FECHAFACTURA, " +
                            " DATEDIFF(MM, FECHAALTACLIENTE, FECFACTURA) AS 'ANTIGUEDAD', " +
                            " FACT_Cliente.TARIFAFENLAREXL, " +
                            " FACT_Cliente.CODTARIFACLIENTE, " +
                            " FACT_Tarifa.CODTARIFA AS TARIFACLIENTE " +
 " FROM         FACT_Tarifa RIGHT OUTER JOIN " +
                      " FACT_Cliente LEFT OUTER JOIN " +
                      " FACT_Fenlarexl ON FACT_Cliente.CODFENLAREXL = FACT_Fenlarexl.Codigo ON  " +
                      " FACT_Tarifa.Codigo = FACT_Cliente.CODTARIFACLIENTE RIGHT OUTER JOIN " +
                      " FACT_Factura_Comisiones ON FACT_Cliente.CODCLIENTE = FACT_Factura_Comisiones.CODCLIENTE " +

                    "WHERE	FECFACTURA >= '" + _Desde.Date.ToString("yyyyMMdd") + "' " +
                            "AND	FECFACTURA < '" + _Hasta.Date.AddDays((+1)).ToString("yyyyMMdd") + "' " +
                    " ORDER BY FACTURA ASC";
        
                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!resTx.Ok) return new ResultVO<List<InformeComisionesFenlarexlesVO>>(resTx);
                    SqlTransaction SQLTx = resTx.Value.Tx;

                    //Enviamos la sentencia
                    using (SqlDataReader dr = new SqlCommand(s, SQLTx == null ? resTx.Value.Cnn :
                        resTx.Value.Cnn, SQLTx).ExecuteReader())
                    {

                        while (dr.Read())
                        {
                            // Rows arrive ordered by FACTURA, and the list keeps that order.
                            Res.Value.Add(InformeComisionesFenlarexlesRegis(dr));
                            Res.Procesados++;
                        }
                    }
                    ResultVO resTransFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTransFin.Ok) return new ResultVO<List<InformeComisionesFenlarexlesVO>>(resTransFin);
                }
                Res.Ok = true;
            }
            catch (Exception ex)
            {
                Res.Ok = false;
                Res.Message = this.GetType().Name + ".GenerarInformeComisiones: " + ex.Message;
            }
            return Res;
        }

        /// <summary>
        /// Esta operación convierte un objeto SQLDataReader en un objeto InformeComisionesFenlarexlesVO. 
        /// </summary>
        /// <param name="_r">El objeto SQLDataReader que contiene los datos de una línea del informe.</param>
        /// @pre El objeto SQLDataReader posicionado en una fila.
        /// @return el objeto InformeComisionesFenlarexlesVO.
        private static InformeComisionesFenlarexlesVO InformeComisionesFenlarexlesRegis(SqlDataReader _r)
        {
            // Every column is read as a string, and DBNull becomes an empty string through
            // ToString. The names read here must match the aliases in the SELECT, such as
            // BIMPOFACTURA, FENLAREXL, FECHAFACTURA and TARIFACLIENTE, plus cod_lineas for LINEAS.
            return new InformeComisionesFenlarexlesVO()
            {
                FACTURA = _r["FACTURA"].ToString(),
                SOC= _r["SOC"].ToString(),
                CODCLIENTE = _r["CODCLIENTE"].ToString(),
                RAZONSOCIAL =_r["RAZONSOCIAL"].ToString(),
                LINEAS = _r["cod_lineas"].ToString(),
                LINEASCOMISIONABLES = _r["LINEASCOMISIONABLES"].ToString(),
                BIMPOFACTURA =_r["BIMPOFACTURA"].ToString(),
                BIMPOCOMISIONABLE =_r["BIMPOCOMISIONABLE"].ToString(),
                PORCENTAJEPROMEDIOAPLICADO = _r["PORCENTAJEPROMEDIOAPLICADO"].ToString(),
                COMISION = _r["COMISION"].ToString(),
                CODFENLAREXL = _r["CODFENLAREXL"].ToString(),
                FENLAREXL =_r["FENLAREXL"].ToString(),
                FECHAALTACLIENTE = _r["FECHAALTACLIENTE"].ToString(),
                FECHAFACTURA = _r["FECHAFACTURA"].ToString(),
                ANTIGUEDAD = _r["ANTIGUEDAD"].ToString(),
                TARIFAFENLAREXL = _r["TARIFAFENLAREXL"].ToString(),
                CODTARIFACLIENTE =_r["CODTARIFACLIENTE"].ToString(),
                TARIFACLIENTE =_r["TARIFACLIENTE"].ToString(),
            };
        }
    }
}
