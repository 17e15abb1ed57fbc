using System;
using System.Linq;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using System.Data.SqlClient;
using System.Data;
using Beltatra.Commons.Log;
using System.ComponentModel;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Clase de acceso a DescuentoFacturacionesDAL
    /// </summary>
    public class DescuentoFacturacionesDAL : BaseDAL<DescuentoFacturacionVO>
    {

        /// <summary>
        /// Constructor de DescuentoFacturacionesDAL
        /// </summary>
        public DescuentoFacturacionesDAL() : base()
        {
        }

        // Tipo de Convertidor
        private static UbConvert Ubc = new UbConvert();

        /// <summary>
        /// Devuelve el listado de los códigos de los descuentos y su número de facturaciones asociadas
        /// </summary>
        /// <param name="_tx">Transacción</param>
        /// <returns>Todos las registros de descuentos de facturaciones de la tabla "descuento-facturaciones"</returns>
        public ResultVO<BindingList<CodDescCantVO>> DescuentoFacturacionesCantidadListado(TransaccionVO _tx = null)
        {
            // Starts as failed and is only set to true once the rows are read, the conversions
            // checked and the transaction finalized, so any early return reports failure.
            ResultVO<BindingList<CodDescCantVO>> Rdo = new ResultVO<BindingList<CodDescCantVO>>();
            Rdo.Ok = false;

            try
            {
                // The LEFT JOIN keeps discount codes that no billing uses yet, and
                // COUNT(Facturaciones.Id) skips the NULLs it produces, so those codes show a count
                // of 0 instead of 1. Grouping and ordering use the full Descripcion, while only
                // its first 40 characters are returned as Descrip.
                string Qry = "select [Codigo], LEFT([Descripcion], 40) as Descrip, count(Facturaciones.Id) as cantidad from [dbo].[%%Prefijo%%DescuentoFacturaciones%%Sufijo%%] as Descuentos left join [dbo].[%%Prefijo%%Facturaciones%%Sufijo%%] as Facturaciones ON Descuentos.Codigo = Facturaciones.FacturacionDescuentoCodigo group by [Codigo], [Descripcion] order by [Descripcion]";

                // Accepts the caller's transaction in _tx, so this read can run inside a larger
                // unit of work.
                using (ResultVO<TransaccionVO> ResTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    // Hands back the transaction error as is, before any command runs.
                    if (!ResTx.Ok) { return new ResultVO<BindingList<CodDescCantVO>>(ResTx); }
                    SqlTransaction Tx = ResTx.Value.Tx;
                    // Tx may be null. When it is set, the command must be bound to it, because
                    // SqlClient refuses to execute on a connection with a pending local
                    // transaction unless the command carries that transaction.
                    using (SqlDataReader Dr = ((Tx == null) ?
                           new SqlCommand(Qry, ResTx.Value.Cnn) : new SqlCommand(Qry, ResTx.Value.Cnn, Tx)).ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            CodDescCantVO Fila = new CodDescCantVO();
                            Fila.Codigo = Dr["Codigo"].ToString();
                            Fila.Descripcion = Dr["Descrip"].ToString();
                            // Conversion errors are not checked per row; they are checked once
                            // after the loop.
                            Fila.Cantidad = Ubc.AEntero(Dr["cantidad"].ToString());//Convertir
                            Rdo.Value.Add(Fila);
                            // Procesados counts the rows added to the list.
                            Rdo.Procesados++;
                        }
                    }
                    // If any conversion failed, the rows already read are dropped and only the
                    // conversion error is returned.
                    ResultVO ResConv = ubConvert.Resultado();
                    if (!ResConv.Ok) { return new ResultVO<BindingList<CodDescCantVO>>(ResConv); }

                    // Runs after the reader has been disposed by its using block. The connection
                    // cannot take another command while a reader is still open on it.
                    ResultVO ResFin = UbDc.TransaccionFinalizar2(ResTx.Value, true);
                    if (!ResFin.Ok) { return new ResultVO<BindingList<CodDescCantVO>>(ResFin); }
                }
                Rdo.Ok = true;
            }
            catch (Exception Ex)
            {
                Rdo.Ok = false;
                // The class and method name are prefixed so the message shows where the query
                // failed.
                Rdo.Message = GetType().Name + ".DescuentoFacturacionesCantidadListado() > Error: " + Ex.Message; // Devuelvo el error producido
                return Rdo;
            }
            finally
            {
                // OrderBy is instance state that other methods change, for example to
                // "ClienteDescuento". Resetting it here on every exit stops an earlier override
                // from carrying over into the next query on this DAL.
                OrderBy = DefaultOrderBy;
            }
            return Rdo;
        }

        /// <summary>
        /// Inicializa los campos para todos los DAL
        /// Para iniciar con SQlCliente + DBContext
        /// </summary>
        public override ResultVO Init()
        {

            // Maps this DAL to the DescuentoFacturaciones table.
            UBT = new UbTable("DescuentoFacturaciones", true);

            UBT.AddField("Id", TipoCampo.Ninguno, SqlDbType.BigInt, 0, 5); // [0] //Id habitual de la BD.

            // Same length as ClienteCodigo in Direcciones, so a client's code fits in both tables.
            UBT.AddField("ClienteCodigo", TipoCampo.Nombre, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("Porcentaje", TipoCampo.Nombre, SqlDbType.Decimal, 0, 5);
            // Quantity from which a discount tier applies. The second Existe overload checks it
            // together with ClienteCodigo.
            UBT.AddField("DesdeImporte", TipoCampo.Nombre, SqlDbType.Decimal, 0, 5);
            UBT.AddField("FechaAlta", TipoCampo.Nombre, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FechaModif", TipoCampo.Nombre, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activo", TipoCampo.Nombre, SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioCrea", TipoCampo.Nombre, SqlDbType.NVarChar, 32, 5);

            // Init must run before any query method, since they all work from the fields declared
            // in UBT.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Devuelve un descuento segun su CodigoCodigo
        /// </summary>
        /// <param name="_Codigo">Codigo</param>
        /// <returns>DescuentoFacturacion  buscado</returns>
        public ResultVO<DescuentoFacturacionVO> BuscarPorCodigo(string _Codigo)
        { return BuscarPor1Campo("Codigo", _Codigo); }

        /// <summary>
        /// Devuelve un listado reducido de Codigo/Descripcion
        /// </summary>
        /// <param name="_Activo">Indica si solo se quieren de los Activos o de los No Activos.</param>
        /// <param name="_tx">Transacción</param>
        /// <returns>Listado "BindingList" de Codigo/Descripcion</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        { return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Descripcion", _Activo, "", _tx); }

        /// <summary>
        /// Listado de descuento indicado el codigo de un cliente+
        /// </summary>
        /// <param name="_ClienteCodigo">Código de cliente</param>
        /// <returns>Listado por campo de descuento ordenado por clientedescuento"BindingList" de Descuentos</returns>
        public ResultVO<BindingList<DescuentoFacturacionVO>> ListadoDescuentoPorClienteCodigo(string _ClienteCodigo)
        { OrderBy = "Porcentaje"; return ListadoPor1Campo("ClienteCodigo", _ClienteCodigo); }

        /// <summary>
        /// Devuelve el descuento segun un codigo del cliente
        /// </summary>
        /// <param name="_ClienteCodigo"></param>
        /// <returns></returns>
        public ResultVO<DescuentoFacturacionVO> BuscarPorClienteCodigo(string _ClienteCodigo)
        { return BuscarPor1Campo("ClienteCodigo", _ClienteCodigo); }

        /// <summary>
        /// Duplicate check that ignores the record's own Id, so saving an existing record does not
        /// match itself. Any other row for the same client counts as a match.
        /// </summary>
        public ResultVO<DescuentoFacturacionVO> Existe(string _ClienteCodigo, long _Id)
        { return BuscarPorWhere("ClienteCodigo = @0 AND Id <> @1", _ClienteCodigo, _Id); }

        /// <summary>
        /// Per-tier duplicate check: one client may have several discounts, but only one for each
        /// FacCantidadDesde value. The current record is excluded by _Id.
        /// </summary>
        public ResultVO<DescuentoFacturacionVO> Existe(string _ClienteCodigo, long _Desde, long _Id)
        { return BuscarPorWhere("ClienteCodigo = @0 AND DesdeImporte = @1 And Id <> @2", _ClienteCodigo, _Desde, _Id); }

        /// <summary>
        /// Devuelve listado de descuentos segun el codigo de un cliente
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<DescuentoFacturacionVO>> ListadoPorClienteCodigo(string _ClienteCodigo)
        { return ListadoPor1Campo("ClienteCodigo", _ClienteCodigo); }

        /// <summary>
        /// Devuelve listado de los descuentos de un cliente
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<DescuentoFacturacionVO>> ListadoDesdeHastaPorClienteCodigo(string _ClienteCodigoI, string _ClienteCodigoO)
        { return ListadoPorWhere("ClienteCodigo BETWEEN @0 AND @1", _ClienteCodigoI, _ClienteCodigoO); }

        /// <summary>
        /// Devuelve listado segun un código de cliente + 
        /// </summary>
        /// <param name="_ClienteCodigo">Codigo del cliente</param>
        /// <returns>Listado por ClienteCodigo "BindingList"</returns>
        public ResultVO<BindingList<DescuentoFacturacionVO>> ListadoPorClienteCodigoYValores(string[] _ClienteCodigo)
        { return ListadoPor1Campo("ClienteCodigo", _ClienteCodigo); }

    }
}
