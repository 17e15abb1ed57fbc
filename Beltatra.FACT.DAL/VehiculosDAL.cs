/*
 * Maps vehicles onto the ft_vehiculos table. Init declares each column with its SQL type and size
 * in UBT and passes the resulting structure to InitBase. The lookup and listing methods below use
 * the same column names, chiefly the five-character Codigo.
 */
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class VehiculosDAL : BaseDAL<VehiculoVO>
    {

        public VehiculosDAL()
            : base()
        {
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("ft_vehiculos", true);
            UBT.AddField("Id", TipoCampo.Normal, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("Codigo", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 5);
            UBT.AddField("Descripcion", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 255);
            UBT.AddField("TimeStampAlta", TipoCampo.Listable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("TimeStampModificacion", TipoCampo.Listable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("Activo", TipoCampo.Listable, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("IdMD5", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        public ResultVO<VehiculoVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// The empty string is passed as the extra where clause, so the code/description list is
        /// filtered only by _Activo, which defaults to null when omitted.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default(bool?), TransaccionVO _tx = null)
        {
            return base.ListadoReducidoPor2CamposActivoConWhere("Codigo", "Descripcion", _Activo, "", _tx);
        }

        public ResultVO<VehiculoVO> Existe(string _VehiculoCodigo, long _Id)
        {
            return BuscarPorWhere("(Codigo = @0) AND (Id <> @1)", _VehiculoCodigo, _Id);
        }

    }
}
