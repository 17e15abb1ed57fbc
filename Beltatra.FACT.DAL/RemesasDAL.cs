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
    /// <summary>
    /// Data access for the Remesas table; Init registers its columns before any query runs.
    /// </summary>
    public class RemesasDAL : BaseDAL<RemesaVO>
    {
        public RemesasDAL()
        {
        }

        public override ResultVO Init()
        {
            // The table must be fully described before InitBase runs, because InitBase receives
            // the definition built from this UBT.
            UBT = new UbTable("Remesas");
 
            // Id is the primary key, and RemesaNumero is marked as the key column. A size of 0 is
            // used for fixed-width types.
            UBT.AddField(nameof(RemesaVO.Id), TipoCampo.PK, SqlDbType.BigInt, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.RemesaNumero), TipoCampo.Key, SqlDbType.BigInt, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.Fecha), TipoCampo.Campo, SqlDbType.DateTime, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.FechaFactura), TipoCampo.Campo, SqlDbType.DateTime, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.FacturaNumero), TipoCampo.Campo, SqlDbType.NVarChar, 128, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.Importe), TipoCampo.Campo, SqlDbType.Decimal, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.FCrea), TipoCampo.Campo, SqlDbType.DateTime, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.FEdita), TipoCampo.Campo, SqlDbType.DateTime, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.Datos), TipoCampo.Campo, SqlDbType.Bit, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RemesaVO.Usuario), TipoCampo.Campo, SqlDbType.NVarChar, 32, Conexiones.BDUB2, null);

            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// OBSOLETO porque busca pero sobre el campo CLAVE=RemesaNumero que es NO ÚNICO. Utilizar BuscarPorWhere
        /// </summary>
        /// <param name="_Codigo">Código CLAVE=RemesaNumero</param>
        /// <returns></returns>
        [System.Obsolete("No utilizar este metodo", true)]
        public ResultVO<RemesaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo(nameof(RemesaVO.RemesaNumero), _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo(nameof(RemesaVO.RemesaNumero), nameof(RemesaVO.Fecha), _Activo, _tx);
        }
        public ResultVO<BindingList<RemesaVO>> ListadoCompleto(TransaccionVO _tx = null)
        {
            // Sets the ordering on this instance before listing, so this list comes back sorted by
            // Fecha.
            OrderBy = nameof(RemesaVO.Fecha);
            return Listado( _tx);
        }


        /// <summary>
        /// Devuelve una lista de todos los registros por RANGO de fecha entre _FechaI y _FechaO en Fecha.
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<RemesaVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Both bounds are cut to midnight. The end bound runs up to midnight of the following
            // day, so a row stamped at any time on the end day falls inside the range.
            return ListadoPorWhere(_tx, $"Fecha >= @p1 and Fecha < @p2", _FechaI.Date, _FechaO.Date.AddDays(1));
        }
        public ResultVO<RemesaVO> Existe(long _RemesaNumero, long _Id)
        {
            // Looks for another remittance with the same number. Excluding _Id lets an edited
            // record skip its own row.
            return BuscarPorWhere($"RemesaNumero = @p1 and not Id = @p2", _RemesaNumero, _Id);
        }
    }
}
