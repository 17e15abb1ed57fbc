using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for the TarifaLocalCargo table. Each row is the price of one article within one
    /// rate. Every method returns a result object instead of throwing, so callers must check Ok
    /// before using Value.
    /// </summary>
    public class TarifaLocalCargosDAL : BaseDAL<TarifaLocalCargoVO>
    {

        #region | Constructor |
        public TarifaLocalCargosDAL() { }
        #endregion Constructor

        #region | Private|

        /// <summary>
        /// Two decimals, the same precision as the Round(...,2) in PreciosAplicarPorcentaje, so
        /// prices read back match what the update stored.
        /// </summary>
        private static int decimalesRedondeo = 2;
        /// <summary>
        /// One converter shared by all instances. The static row mapper below depends on it.
        /// </summary>
        private static UbConvert Ubc = new UbConvert();

        /// <summary>
        /// Devuelve la query con la que se inicia/recupera loss datos
        /// </summary>
        /// <returns></returns>
        private string TarifaLocalCargoQuery()
        {
            // The column order must match the positional indexes in TarifaLocalCargoRegis. The
            // trailing space lets a WHERE clause be appended directly.
            return @"SELECT Id, TarifaCodigo, ArticuloCodigo, ArticuloNombre, Precio, Creado, Modificado, Activo, GUID FROM TarifaLocalCargo ";
        }

        /// <summary>
        /// Rellena una Tarifa local cargo a través de un registro de la select.
        /// </summary>
        /// <param name="r">registro donde estan los datos</param>
        /// <returns></returns>
        private static TarifaLocalCargoVO TarifaLocalCargoRegis(SqlDataReader r)
        {
            var ct = new TarifaLocalCargoVO();
            // Columns are read by position, so reordering the SELECT silently shifts every field.
            ct.Id = Ubc.ALong(r[0].ToString(), string.Empty);
            ct.TarifaCodigo = r[1].ToString();
            ct.ArticuloCodigo = r[2].ToString();
            ct.ArticuloNombre = r[3].ToString();
            // AwayFromZero sends halves up in magnitude, so 2.345 becomes 2.35 and -2.345 becomes
            // -2.35. The default banker's rounding would give 2.34.
            ct.Precio = Math.Round(Ubc.ADecimal(r[4].ToString(), string.Empty), decimalesRedondeo, MidpointRounding.AwayFromZero);
            ct.Creado = Ubc.AFecha(r[5].ToString(), string.Empty);
            ct.Modificado = Ubc.AFecha(r[6].ToString(), string.Empty);
            ct.Activo = Ubc.ABool(r[7].ToString(), string.Empty);
            ct.GUID = r[8].ToString();

            return ct;
        }

        #endregion Private

        #region | Get |

        /// <summary>
        /// Rellena una tarifa local cargo por TarifaCodigo.
        /// </summary>
        /// <param name="_TarifaCodigo">TarifaCodigo de la consulta.</param>
        /// <param name="_tx"></param>
        /// <returns>Devuelve el resultado con la TarifaLocalCargoVO por el campo _TarifaCodigo.</returns>
        public ResultVO<TarifaLocalCargoVO> TarifaLocalCargoYNombre(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            var result = new ResultVO<TarifaLocalCargoVO>();
            // Value starts as an empty object, so it is never null when no row matches.
            result.Value = new TarifaLocalCargoVO();
            result.Ok = false;
            try
            {
                var MyQuery = TarifaLocalCargoQuery();
                // With a blank code no WHERE is added, and every row in the table is read.
                if (!string.IsNullOrWhiteSpace(_TarifaCodigo))
                {
                    MyQuery += @"WHERE TarifaCodigo = @TarifaCodigo ";
                }

                using (var resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok) { return new ResultVO<TarifaLocalCargoVO>(resTx); }

                    SqlTransaction MyTx = resTx.Value.Tx;
                    #region blq_Cnn
                    // A command on a connection with an open transaction must be enlisted in it,
                    // or SqlClient throws when the command executes.
                    var MyCmd = MyTx == null ? new SqlCommand(MyQuery, resTx.Value.Cnn) : new SqlCommand(MyQuery, resTx.Value.Cnn, MyTx);
                    if (!string.IsNullOrWhiteSpace(_TarifaCodigo))
                    {
                        MyCmd.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));
                    }

                    #region blq_Reader
                    using (var reader = MyCmd.ExecuteReader())
                    {
                        // Each row overwrites Value, so the last row read is kept and Procesados
                        // counts every row read.
                        while (reader.Read())
                        {
                            result.Value = TarifaLocalCargoRegis(reader);
                            result.Procesados++;
                        }
                    }
                    #endregion blq_Reader
                    var resCnn = ubConvert.Resultado();
                    if (!resCnn.Ok) { return new ResultVO<TarifaLocalCargoVO>(resCnn); }

                    // The transaction is finished only after the reader is disposed. An open
                    // reader blocks other commands on the same connection.
                    var ResTx = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!ResTx.Ok) { return new ResultVO<TarifaLocalCargoVO>(ResTx); }
                }
                #endregion blq_Cnn
                result.Ok = true;
            }
            catch (Exception e)
            {
                result.Ok = false;
                // Exceptions become Ok = false with the message attached, and the partly filled
                // Value is returned.
                result.Message = this.GetType().Name + " " + "Error al consultar" + " " + e.Message;
            }
            return result;
        }

        /// <summary>
        /// Rellena una lista de tarifa local cargo por código.
        /// </summary>
        /// <param name="_TarifaCodigo">Código de la consulta.</param>
        /// <param name="_tx"></param>
        /// <returns>Devuelve el rsultado con la lista de TarifaLocalCargoVO por el campo _TarifaCodigo.</returns>
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorTarifaCodigoValoresYNombre(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            var result = new ResultVO<BindingList<TarifaLocalCargoVO>>();
            // An empty list, not null, is returned when nothing matches.
            result.Value = new BindingList<TarifaLocalCargoVO>();
            result.Ok = false;
            try
            {
                var MyQuery = TarifaLocalCargoQuery();
                // A blank code lists the whole table.
                if (!string.IsNullOrWhiteSpace(_TarifaCodigo))
                {
                    MyQuery += @"WHERE TarifaCodigo = @TarifaCodigo ";
                }

                using (var resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok) { return new ResultVO<BindingList<TarifaLocalCargoVO>>(resTx); }

                    SqlTransaction MyTx = resTx.Value.Tx;
                    #region blq_Cnn            
                    var MyCmd = MyTx == null ? new SqlCommand(MyQuery, resTx.Value.Cnn) : new SqlCommand(MyQuery, resTx.Value.Cnn, MyTx);
                    if (!string.IsNullOrWhiteSpace(_TarifaCodigo))
                    {
                        MyCmd.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));
                    }

                    #region blq_Reader
                    using (var reader = MyCmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Value.Add(TarifaLocalCargoRegis(reader));
                            result.Procesados++;
                        }
                    }
                    #endregion blq_Reader

                    var resCnn = ubConvert.Resultado();
                    if (!resCnn.Ok) { return new ResultVO<BindingList<TarifaLocalCargoVO>>(resCnn); }

                    var ResTx = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!ResTx.Ok) { return new ResultVO<BindingList<TarifaLocalCargoVO>>(ResTx); }
                }
                #endregion blq_Cnn
                result.Ok = true;
            }
            catch (Exception e)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + " " + "Error en tarifalocalcargo:" + " " + e.Message;
            }
            return result;
        }

        #endregion Get

        #region | Functions |

        /// <summary>
        /// Aplicar Porcentaje a los precios de  los artículos de las tarifas locales.
        /// </summary>
        /// <param name="_TarifaCodigo">Código de la tarifa a actualizar.</param>
        /// <param name="_Porcentaje">Porcentaje que se aplicará a los precios de los artículos de las tarifas locales.</param>
        /// <param name="_tx"></param>
        /// <returns>Devuelve el número de tarifas locales que se han modificado</returns>
        public virtual ResultVO PreciosAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        {
            ResultVO result = new ResultVO();
            result.Ok = false;
            // A zero percentage would leave every price unchanged, so it is refused. Validation
            // runs before any transaction is opened.
            if (_Porcentaje == 0)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + " " + "Porcentaje incorrecto";
                return result;
            }
            // The rate code is required, so the update is always limited to a single rate.
            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                result.Ok = false;
                result.Message = this.GetType().Name + " " + "Código tarifa incorrecto";
                return result;
            }
            try
            {
                // A positive percentage raises prices and a negative one lowers them. For example,
                // 19.99 at 10 gives 19.99 + 1.999 = 21.989, stored as 21.99. 10.00 at -12.5 gives
                // 8.75.
                var MyQuery = " update TarifaLocalCargo "
                             + " set precio = Round(precio + (precio * @_Porcentaje / 100),2)  "
                             + " where TarifaCodigo = @TarifaCodigo ";

                using (var resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok) { return new ResultVO<AlbaranVO>(resTx); }
                    SqlTransaction MyTx = resTx.Value.Tx;
                    #region blq_Cnn
                    var MyCmd = MyTx == null ? new SqlCommand(MyQuery, resTx.Value.Cnn) : new SqlCommand(MyQuery, resTx.Value.Cnn, MyTx);

                    MyCmd.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));
                    MyCmd.Parameters.Add(new SqlParameter("@_Porcentaje", _Porcentaje));

                    // This is the number of rows changed. It is 0 for a rate with no articles, and
                    // the result is still Ok.
                    result.Procesados = MyCmd.ExecuteNonQuery();

                    var ResTx = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!ResTx.Ok) { return new ResultVO<AlbaranVO>(ResTx); }
                    #endregion blq_Cnn
                }
                result.Ok = true;
            }
            catch (Exception e)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + " " + "Error al actualizar precios de tarifa: " + e.Message;
            }
            return result;
        }

        /// <summary>
        /// Borrar los articulos de la tarifa local cargoVO por código de tarifa que se pasa.
        /// </summary>
        /// <param name="tarifaCodigo">Código de tarifa.</param>
        /// <param name="_tx"></param>
        /// <returns>Devuelve el numero de tarifas locales cargos que se han borrado.</returns>
        public ResultVO BorrarPorTarifa(string tarifaCodigo, TransaccionVO _tx = null)
        {
            // Removes every article row of the rate. Procesados carries the count.
            return BorrarPor1Campo("TarifaCodigo", tarifaCodigo, _tx);
        }
        #endregion Functions

        #region | Static funciones |

        public override ResultVO Init()
        {

            // The field list used by the generic base operations.
            UBT = new UbTable("TarifaLocalCargo", true);
            UBT.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0);
            // TarifaCodigo holds up to 10 characters and ArticuloCodigo up to 8.
            UBT.AddField("TarifaCodigo", TipoCampo.Código, SqlDbType.NVarChar, 10);
            UBT.AddField("ArticuloCodigo", TipoCampo.Código, SqlDbType.NVarChar, 8);
            UBT.AddField("Precio", TipoCampo.Moneda, SqlDbType.Decimal, 0);
            UBT.AddField("Creado", TipoCampo.Moneda, SqlDbType.DateTime, 0);
            UBT.AddField("Modificado", TipoCampo.Moneda, SqlDbType.DateTime, 0);
            UBT.AddField("Activo", TipoCampo.Moneda, SqlDbType.Bit, 0);
            UBT.AddField("GUID", TipoCampo.Moneda, SqlDbType.NVarChar, 32);


            return InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(UBT));
        }

        public ResultVO<TarifaLocalCargoVO> BuscarPorCodigo(string _Codigo)
        {
            // Searches by article code only, across all rates.
            return BuscarPor1Campo("ArticuloCodigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("TarifaLocalCargo", "Id", _Activo, _tx);
        }

        /// <summary>
        /// Busca la tarifa local cargo por tarifa codigo y codigo de artículo. Esto indica que un artículo tendra solo un precio en una tarifa/mayorista.
        /// </summary>
        /// <param name="_TarifaCodigo">Tarifa código.</param>
        /// <param name="_ArticuloCodigo">Artículo código.</param>
        /// <param name="_tx"></param>
        /// <returns>Devuelve la tarifa local cargo a partir de los dos campos.</returns>
        public ResultVO<TarifaLocalCargoVO> BuscarPorTarifaCodigoyArticuloCodigo(string _TarifaCodigo, string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            // Rate code plus article code identify a single price, so one article has one price
            // per rate.
            return BuscarPor2Campos(_tx, "TarifaCodigo", _TarifaCodigo, "ArticuloCodigo", _ArticuloCodigo);
        }


        /// <summary>
        /// Si la tarifa Codigo y el codigo del artículo ya existen en el id que se ha pasado. 
        /// Si alguna clave no existe en ese id, devuelve error y lanzaría un insert.
        /// </summary>
        /// <param name="_TarifaCodigo">Tarifa Codigo.</param>
        /// <param name="_ArticuloCodigo">Artículo Codigo.</param>
        /// <param name="_Id">Id.</param>
        /// <param name="_tx"></param>
        /// <returns>Devuelve si los datos existen o no existen.</returns>
        public ResultVO<TarifaLocalCargoVO> Existe(string _TarifaCodigo, string _ArticuloCodigo, long _Id, TransaccionVO _tx = null)
        {
            // Matches only when all three values belong to the same row. A miss means the pair is
            // not stored under that Id.
            return BuscarPorWhere(_tx, " TarifaCodigo = @p1 and ArticuloCodigo = @p2 and Id = @p3 ", _TarifaCodigo, _ArticuloCodigo, _Id);
        }

        /// <summary>
        /// Rellena la lista de tarifas locales cargos por código de tarifas.
        /// </summary>
        /// <param name="_TarifaCodigo">Código de tarifas.</param>
        /// <param name="_tx"></param>
        /// <returns>Devuelve la lista de TarifaLocalesCargos por código de tarifa.</returns>
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorTarifaCodigo(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            // Unlike ListadoPorTarifaCodigoValoresYNombre, this goes through the generic base
            // listing.
            return ListadoPor1Campo(_tx, "TarifaCodigo", _TarifaCodigo);
        }

        /// <summary>
        /// Rellena la lista de tarifas locales cargos por código de artículo.
        /// </summary>
        /// <param name="_ArticuloCodigo">Código de artículo.</param>
        /// <param name="_tx"></param>
        /// <returns>Devuelve la lista de TarifaLocalesCargos por código de artículo.</returns>
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorArticuloCodigo(string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "ArticuloCodigo", _ArticuloCodigo);
        }

        /// <summary>
        /// Rellena el listado de tarifas locales cargos por codigo de tarifa.
        /// </summary>
        /// <param name="_TarifaCodigoI">Código de tarifa inicio.</param>
        /// <param name="_TarifaCodigoO">Código de tarifa final.</param>
        /// <returns>Devuelve el listado de tarifas locales cargos del código de tarifa por filtro _TarifaCodigoI<->_TarifaCodigoO.</returns>
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoDesdeHastaPorTarifaCodigo(string _TarifaCodigoI, string _TarifaCodigoO)
        {
            // Both bounds are inclusive, and the comparison is textual, so "10" sorts before "9".
            return ListadoPorWhere("@p1<=TarifaCodigo and TarifaCodigo<=@p2", _TarifaCodigoI, _TarifaCodigoO);
        }

        /// <summary>
        /// Rellena el listado de tarifas locales cargos por artículo codigo.
        /// </summary>
        /// <param name="_ArticuloCodigoI">Artículo código inicio.</param>
        /// <param name="_ArticuloCodigoO">Artículo código final.</param>
        /// <returns>Devuelve la lista a partir del filtro _ArticuloCodigoI<->_ArticuloCodigoO.</returns>
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoDesdeHastaPorArticuloCodigo(string _ArticuloCodigoI, string _ArticuloCodigoO)
        {
            // Same inclusive, text-ordered range as above, applied to article codes.
            return ListadoPorWhere("@p1<=ArticuloCodigo and ArticuloCodigo<=@p2", _ArticuloCodigoI, _ArticuloCodigoO);
        }

        /// <summary>
        /// Rellena la lista de tarifas locales cargos por código de tarifa con valores.
        /// </summary>
        /// <param name="_TarifaCodigo">Código de Tarifa.</param>
        /// <returns>Devuelve el listado de tarifas locales cargos por código de tarifa.</returns>
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorTarifaCodigoYValores(string[] _TarifaCodigo)
        {
            return ListadoPor1Campo("TarifaCodigo", _TarifaCodigo);
        }

        /// <summary>
        /// Rellena la lista de tarifas locales cargos por codigo de artículo con valores.
        /// </summary>
        /// <param name="_ArticuloCodigo">Código de artículo.</param>
        /// <returns>Devuelve la lista de tarifas locales cargos por codigo de artículo con valores.</returns>
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorArticuloCodigoYValores(string[] _ArticuloCodigo)
        {
            return ListadoPor1Campo("ArticuloCodigo", _ArticuloCodigo);
        }
        #endregion Static funciones
    }
}
