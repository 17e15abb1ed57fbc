/*
 * Reads and writes zone discount records for a given article and customer, stored in the table
 * that Init maps. Init must run first: it registers each column with its SQL type and length and
 * builds the data connection that every other member uses. Most lookups and listings only pass a
 * column name or a DbSql clause, plus the values, to a BaseDAL helper.
 * DescuentoArticuloCantidadListado is the exception: it runs its own query inside a transaction
 * that it opens itself or joins, and it fills a code, description and quantity summary list.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class DescuentoArticuloZonasDAL : BaseDAL<DescuentoArticuloZonaVO>
    {
        public DescuentoArticuloZonasDAL() : base()
        { 
        }

        /// <summary>
        /// A single static converter that all instances share. It turns the "Restantes" column text
        /// into an integer.
        /// </summary>
        private static UbConvert Ubc = new UbConvert();

        /// <summary>
        /// Builds one CodDescCantVO from each row of the detail query. Procesados counts the rows
        /// read. Any exception becomes a failed result whose message starts with the class name.
        /// </summary>
        public ResultVO<BindingList<CodDescCantVO>> DescuentoArticuloCantidadListado(TransaccionVO _tx = null)
        {
            var result = new ResultVO<BindingList<CodDescCantVO>>() { Ok = false };
            try
            {
                string Sql = DbSql.DescuentoArticuloZonaListadoDetalle();
                // TransaccionIniciar2 either joins the caller's _tx or opens its own connection. A
                // failed start is returned as is, so the caller gets that error.
                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok) 
                        return new ResultVO<BindingList<CodDescCantVO>>(rTx);
                    var oTx = rTx.Value.Tx;
                    // The command has to be enlisted in the transaction when one exists. Otherwise
                    // it runs on the bare connection.
                    var oCmd = oTx == null ? new SqlCommand(Sql, rTx.Value.Cnn) : new SqlCommand(Sql, rTx.Value.Cnn, oTx);
                    using (var oRd = oCmd.ExecuteReader())
                    {
                        while (oRd.Read())
                        {
                            var r = new CodDescCantVO();
                            r.Codigo = oRd["Cliente"].ToString();
                            r.Descripcion = oRd["DescArticulo"].ToString();
                            r.Cantidad = Ubc.AEntero(oRd["Restantes"].ToString());
                            result.Value.Add(r);
                            result.Procesados++;
                        }
                    }
                    // This check runs only after every row has been read. If it fails, the rows
                    // already loaded are thrown away and its error is returned instead.
                    var rcStd = ubConvert.Resultado();
                    if (!rcStd.Ok) 
                        return new ResultVO<BindingList<CodDescCantVO>>(rcStd);
                    // Returning early inside this using block still disposes rTx, but it skips
                    // this call. So this call is reached only when reading and the check both
                    // succeed.
                    var resF = UbDc.TransaccionFinalizar2(rTx.Value);
                    if (!resF.Ok) 
                        return new ResultVO<BindingList<CodDescCantVO>>(resF);
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + " -> " + ex.Message;
            }
            finally
            {
                // OrderBy goes back to its default on every path, success or failure, so a later
                // query does not inherit this one's ordering.
                OrderBy = DefaultOrderBy;
            }
            return result;
        }

        /// <summary>
        /// Id is an auto field of type BigInt. Martes and Domingo are bit flags. Desde, Hasta,
        /// Creado and Cambiado are datetimes, and Porcentaje is a decimal.
        /// </summary>
        public override ResultVO Init()
        {
            // ClienteCodigo, ArticuloCodigo and both zone codes are limited to 8 characters, and Usuario to
            // 32.
            UBT = new UbTable("tbDescuentosZona", true);
            UBT.AddField("Id", TipoCampo.Auto, System.Data.SqlDbType.BigInt);
            UBT.AddField("ClienteCodigo", TipoCampo.String, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("ArticuloCodigo", TipoCampo.String, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("ZonaOrigenCodigo", TipoCampo.String, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("ZonaDestinoCodigo", TipoCampo.String, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("Porcentaje", TipoCampo.Normal, System.Data.SqlDbType.Decimal);
            UBT.AddField("Martes", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("Domingo", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("Desde", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Hasta", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Creado", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Cambiado", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Activo", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("Usuario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        public ResultVO<DescuentoArticuloZonaVO> BuscarPorCodigo(string _Codigo)
        {
            // Looks up a single record by the column that DbSql.IDX names.
            return BuscarPor1Campo(DbSql.IDX, _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Builds a code and description list from the IDX and DESC columns. No extra where
            // clause is added, and the activity filter and transaction go to the base helper
            // unchanged.
            return ListadoReducidoPor2CamposActivoConWhere(DbSql.IDX, DbSql.DESC, _Activo, "", _tx);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoDescuentoPorClienteCodigo(string _ClienteCodigo)
        {
            // Does the same as ListadoPorClienteCodigo. Both filter on the ClienteCodigo column
            // with one value.
            return ListadoPor1Campo("ClienteCodigo", _ClienteCodigo);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoDescuentosPorClientesCodigos(string[] _Codigos)
        { 
            // This is the array form of the client filter, and ListadoPorClienteCodigoYValores
            // makes the same call.
            return ListadoPor1Campo("ClienteCodigo", _Codigos); 
        }

        public ResultVO<DescuentoArticuloZonaVO> BuscarPorClienteCodigoyArticuloCodigoyZonaOriDestCodigo(string _ClienteCodigo, string _ArticuloCodigo, string _ZonaOrigenCodigo, string _ZonaDestinoCodigo)
        {
            // Each constant is followed by its own value. A record matches only when all four
            // codes match.
            return BuscarPor4Campos(DbSql.CLIENTE, _ClienteCodigo,
                                    DbSql.ARTICULO, _ArticuloCodigo,
                                    DbSql.ZONA_ORIGEN, _ZonaOrigenCodigo,
                                    DbSql.ZONA_DESTINO, _ZonaDestinoCodigo);
        }

        public ResultVO<DescuentoArticuloZonaVO> Existe(string _ClienteCodigo, string _ArticuloCodigo,
                                                          string _ZonaOrigenCodigo, string _ZonaDestinoCodigo, long _Id)
        {
            // The four codes and _Id go to the WHERE_NOT_ID clause in this order. That order must
            // match the order of the clause's parameters.
            return BuscarPorWhere(DbSql.WHERE_NOT_ID, _ClienteCodigo, _ArticuloCodigo, _ZonaOrigenCodigo, _ZonaDestinoCodigo, _Id);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoPorClienteCodigo(string _ClienteCodigo)
        {
            return ListadoPor1Campo("ClienteCodigo", _ClienteCodigo);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoPorArticuloCodigo(string _ArticuloCodigo)
        {
            return ListadoPor1Campo("ArticuloCodigo", _ArticuloCodigo);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoPorZonasCodigo(string _ZonaOrgienCodigo, string _ZonaDestinoCodigo)
        {
            // The origin code is passed first and the destination code second, in the order
            // WHERE_2_ZONAS expects.
            return ListadoPorWhere(DbSql.WHERE_2_ZONAS, _ZonaOrgienCodigo, _ZonaDestinoCodigo);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoDesdeHastaPorClienteCodigo(string _ClienteCodigoI, string _ClienteCodigoO)
        {
            // The first and second client codes are passed, in that order, as the two values of
            // the DESDE_HASTA_CLIENTE clause. The three range listings below work the same way
            // with their own clauses.
            return ListadoPorWhere(DbSql.DESDE_HASTA_CLIENTE, _ClienteCodigoI, _ClienteCodigoO);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoDesdeHastaPorArticuloCodigo(string _ArticuloCodigoI, string _ArticuloCodigoO)
        {
            return ListadoPorWhere(DbSql.DESDE_HASTA_ARTICULO, _ArticuloCodigoI, _ArticuloCodigoO);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoDesdeHastaPorZonaOrigenCodigo(string _ZonaCodigoI, string _ZonaCodigoO)
        {
            return ListadoPorWhere(DbSql.DESDE_HASTA_ZONA_ORIGEN, _ZonaCodigoI, _ZonaCodigoO);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoDesdeHastaPorZonaDestinoCodigo(string _ZonaCodigoI, string _ZonaCodigoO)
        {
            return ListadoPorWhere(DbSql.DESDE_HASTA_ZONA_DESTINO, _ZonaCodigoI, _ZonaCodigoO);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoPorClienteCodigoYValores(string[] _ClienteCodigo)
        {
            // Takes an array of client codes and filters the ClienteCodigo column against all of
            // them.
            return ListadoPor1Campo("ClienteCodigo", _ClienteCodigo);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoPorArticuloCodigoYValores(string[] _ArticuloCodigo)
        {
            return ListadoPor1Campo("ArticuloCodigo", _ArticuloCodigo);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoPorZonaOrigenCodigoYValores(string[] _ZonaOriCodigo)
        {
            // The filter column here is written as "ZonaOrigen", exactly as this call passes it.
            return ListadoPor1Campo("ZonaOrigen", _ZonaOriCodigo);
        }

        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoPorZonaDestinoCodigoYValores(string[] _ZonaDestCodigo)
        {
            // The filter column here is written as "ZonaDestino", exactly as this call passes it.
            // Like the other array listings, it sends the whole array to ListadoPor1Campo.
            return ListadoPor1Campo("ZonaDestino", _ZonaDestCodigo);
        }
    }
}
