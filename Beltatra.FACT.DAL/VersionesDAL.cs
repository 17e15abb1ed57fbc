/*
 * Keeps named stamps in ft_versiones, each row pairing a Codigo with a TimeStamp stored as a
 * BigInt tick count. SetTimeStamp looks the code up and writes the current time, inserting or
 * updating the row. GetTimeStamp reads that value back. Both take an optional transaction and pass
 * it to the lookup, and SetTimeStamp also passes it to the write.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class VersionesDAL : BaseDAL<VersionVO>
    {
        public VersionesDAL() : base()
        {
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("ft_versiones", true);
            UBT.AddField("Id", TipoCampo.Key, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("Codigo", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("DescripcionDetallada", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("TimeStamp", TipoCampo.Listable, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("TimeStampAlta", TipoCampo.Listable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("TimeStampModificacion", TipoCampo.Listable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("Activo", TipoCampo.Listable, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("IdMD5", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        public ResultVO<VersionVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// The reduced list pairs Codigo with DescripcionDetallada, since this table declares no
        /// Descripcion column.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null)
        {
            return base.ListadoReducidoPor2CamposActivo("Codigo", "DescripcionDetallada", _Activo, _tx);
        }

        public ResultVO SetTimeStamp(string _Codigo, TransaccionVO _tx = null)
        {
            ResultVO<VersionVO> _v = BuscarPor1Campo(_tx, "Codigo", _Codigo);
            if (!_v.Ok)
            {
                return _v;
            }
            // Codigo is assigned again so that a record with Id 0, one not yet stored, is saved
            // under the requested code.
            _v.Value.Codigo = _Codigo;
            // DateTime.Now.Ticks counts 100-nanosecond intervals of local time, so a later call
            // stores a larger number unless the clock is set back.
            _v.Value.TimeStamp = DateTime.Now.Ticks;
            // Id 0 marks a record not yet stored, which is inserted; any other Id updates the
            // existing row.
            return _v.Value.Id == 0 ? Insertar(_v.Value, _tx) : Actualizar(_v.Value, _tx);
        }

        public ResultVO<long> GetTimeStamp(string _Codigo, TransaccionVO _tx = null)
        {
            ResultVO<VersionVO> _v = BuscarPor1Campo(_tx, "Codigo", _Codigo);
            if (!_v.Ok)
            {
                // A failed lookup becomes a failed long result through the ResultVO<long>(_v)
                // constructor, so the caller never reads a TimeStamp from an unsuccessful search.
                return new ResultVO<long>(_v);
            }
            return new ResultVO<long>(_v.Value.TimeStamp, true, nameof(_v.Value.TimeStamp), 1);
        }

    }
}
