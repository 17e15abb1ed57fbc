/*
 * Maps the RutaEstados table and offers lookups of route states over it. Init lists each column's
 * name, role, SQL type and size in UBT and passes the result to InitBase, while every query method
 * hands field names, values or where text to inherited BaseDAL helpers. A state is identified by
 * the combination of Codigo, Transito, Tipo and RutaCodigo, which Existe checks for duplicates and
 * BuscarPorTransitoTipoCodigoYRuta uses to fetch a row.
 */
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
    public class RutaEstadosDAL : BaseDAL<RutaEstadoVO>
    {
        public RutaEstadosDAL()
        {
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("RutaEstados");

            // Id is the only field registered as PK, and no field here is registered as Key.
            UBT.AddField(nameof(RutaEstadoVO.Id), TipoCampo.PK, SqlDbType.BigInt, 0, Conexiones.BDUB2, null);

            UBT.AddField(nameof(RutaEstadoVO.RutaCodigo), TipoCampo.Campo, SqlDbType.Int, 0, Conexiones.BDUB2, null);
            // The sizes given for NVarChar fields (32, 256) are the column lengths; other types
            // pass 0.
            UBT.AddField(nameof(RutaEstadoVO.Codigo), TipoCampo.Campo, SqlDbType.NVarChar, 32, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.Descripcion), TipoCampo.Campo, SqlDbType.NVarChar, 256, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.EsCorrecto), TipoCampo.Campo, SqlDbType.Bit, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.Icono), TipoCampo.Campo, SqlDbType.BigInt, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.Transito), TipoCampo.Campo, SqlDbType.TinyInt, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.Tipo), TipoCampo.Campo, SqlDbType.TinyInt, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.Facturado), TipoCampo.Campo, SqlDbType.Bit, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.FCrea), TipoCampo.Campo, SqlDbType.DateTime, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.FEdita), TipoCampo.Campo, SqlDbType.DateTime, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.Datos), TipoCampo.Campo, SqlDbType.Bit, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.Usuario), TipoCampo.Campo, SqlDbType.NVarChar, 32, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.EstadoPropioCodigo), TipoCampo.Campo, SqlDbType.BigInt, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.EstadoFinal), TipoCampo.Campo, SqlDbType.Bit, 0, Conexiones.BDUB2, null);
            UBT.AddField(nameof(RutaEstadoVO.EstadoOcultoCF), TipoCampo.Campo, SqlDbType.Bit, 0, Conexiones.BDUB2, null);

            // The column list goes to Conexiones.UbDcCrear, and InitBase's result is returned
            // unchanged.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Lista reducida de RutaEstadosPor la ruta _RutaCodigo de la BD
        /// </summary>
        /// <param name="_RutaCodigo"></param>
        /// <returns></returns>
        public ResultVO<BindingList<RutaEstadoVO>> ListadoPorRutaCodigo(int _RutaCodigo)
        {
            // Returns full rows, unlike the reduced lists, which carry only code and description.
            return ListadoPor1Campo(nameof(RutaEstadoVO.RutaCodigo), _RutaCodigo);
        }


        /// <summary>
        /// Lista reducida de RutaEstado activos de la ruta _RutaCodigo y del tipo _TipoEstado.
        /// SÓLO DEVUELVE EL Codigo y Descripción
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorRutaCodigoYTipo(int _RutaCodigo, EstadoTipoEn _TipoEstado)
        {
            // Both values are ints and are written straight into the where text, not passed as @p
            // parameters. For route 5 and an enum value of 2 the text is "RutaCodigo = 5 and Tipo
            // = 2".
            return ListadoReducidoPor2CamposActivoConWhere($"{nameof(RutaEstadoVO.Codigo)}", $"{nameof(RutaEstadoVO.Descripcion)}", null, $"{nameof(RutaEstadoVO.RutaCodigo)} = {_RutaCodigo} and {nameof(RutaEstadoVO.Tipo)} = {(int)_TipoEstado}");
 
        }
        public ResultVO<RutaEstadoVO> Existe(string _Codigo, EstadoTransitoEn _Transtito, EstadoTipoEn _Tipo, int _RutaCodigo, long _Id)
        {
            // Passing the record's own Id excludes it, so a match means another row already has
            // the same four values. Editing Id 10 with Codigo "X" only finds rows whose Id is not
            // 10.
            return BuscarPorWhere($"Codigo = @p1 and Transito = @p2 and Tipo = @p3 and RutaCodigo = @p4 and not Id = @p5", _Codigo, _Transtito, _Tipo, _RutaCodigo, _Id);
        }

        /// <summary>
        /// OBSOLETO porque busca pero sobre el campo CLAVE=Codigo que es NO ÚNICO. Utilizar BuscarPorWhere
        /// </summary>
        /// <param name="_Codigo">Código CLAVE=Codigo</param>
        /// <returns></returns>
        public ResultVO<RutaEstadoVO> BuscarPorCodigo(string _Codigo)
        {
            // Codigo alone is not unique, since Existe checks uniqueness over four columns, so
            // several rows can match.
            return BuscarPor1Campo(nameof(RutaEstadoVO.Codigo), _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo(nameof(RutaEstadoVO.Codigo), nameof(RutaEstadoVO.Descripcion), _Activo, _tx);
        }

        public ResultVO<RutaEstadoVO> BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn _transito, EstadoTipoEn _tipo, string _Codigo, int _ruta, TransaccionVO _tx = null)
        {
            // Uses the same four columns as Existe without excluding any Id, and can run inside
            // the given transaction.
            return BuscarPor4Campos(_tx, nameof(RutaEstadoVO.Transito), _transito, nameof(RutaEstadoVO.Tipo), _tipo, nameof(RutaEstadoVO.Codigo), _Codigo, nameof(RutaEstadoVO.RutaCodigo), _ruta);
        }

    }
}
