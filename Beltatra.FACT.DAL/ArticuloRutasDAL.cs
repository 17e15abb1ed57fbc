/*
 * Maps the ArticuloRutas table, which gives an article a name and a default flag per route, onto
 * ArticuloRutaVO through BaseDAL. Init declares the columns and must run before any lookup. The
 * other methods search by article and route, list by route, build code and name lists, and check
 * for a duplicate pair.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Clase ArticuloRutasDAL.cs
    /// </summary>
    public class ArticuloRutasDAL : BaseDAL<ArticuloRutaVO>
    {
        public ArticuloRutasDAL()
        {
        }

        /// <summary>
        /// The UbTable is filled with every column before UbDcCrear receives it.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("ArticuloRutas", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0,5, null);
            UBT.AddField("ArticuloCodigo", TipoCampo.DefectoEditable, SqlDbType.NVarChar, 8,5, null);
            UBT.AddField("Nombre", TipoCampo.DefectoEditable, SqlDbType.NVarChar, 50,5, null);
            UBT.AddField("RutaCodigo", TipoCampo.DefectoEditable, SqlDbType.Int, 0,5, null);
            UBT.AddField("Predeterminado", TipoCampo.DefectoEditable, SqlDbType.Bit, 0,5, null);
            UBT.AddField("FechaCreacion", TipoCampo.DefectoEditable, SqlDbType.DateTime, 0,5, null);
            UBT.AddField("FechaUpdate", TipoCampo.DefectoEditable, SqlDbType.DateTime, 0,5, null);
            UBT.AddField("Activo", TipoCampo.DefectoEditable, SqlDbType.Bit, 0,5, null);
            UBT.AddField("UsuarioCodigo", TipoCampo.DefectoEditable, SqlDbType.NVarChar, 32,5, null);
            return InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Busco un registro de ArticuloRutasDAL
        /// </summary>
        public ResultVO<ArticuloRutaVO> BuscarPorArticuloCodigoYRutaCodigo(String _articuloCodigo, int _RutaCodigo, TransaccionVO _tx = null)
        {
            // Passes the optional transaction object through as the first argument, the only
            // lookup in this class that accepts one.
            return BuscarPor2Campos(_tx, "ArticuloCodigo", _articuloCodigo, "RutaCodigo", _RutaCodigo);
        }
        /// <summary>
        /// Busco un registro de ArticuloRutasDAL
        /// </summary>
        public ResultVO<ArticuloRutaVO> BuscarPorCodigo(String _Codigo)
        {
            // Can match several rows, since one article may have a row for each route. What comes
            // back depends on how BuscarPor1Campo handles that.
            return BuscarPor1Campo("ArticuloCodigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("ArticuloCodigo", "Nombre", _Activo, _tx);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducidoActivosPorRutaCodigo(bool? _Activo = null, int _RutaCodigo = 0, TransaccionVO _tx = null)
        {
            // Builds the filter text from the integer: route 12 gives "RutaCodigo=12". With the
            // default 0 the filter still applies and asks for RutaCodigo=0 rather than dropping
            // the route condition.
            return ListadoReducidoPor2CamposActivoConWhere("ArticuloCodigo", "Nombre", _Activo, "RutaCodigo=" + _RutaCodigo.ToString(), _tx);
        }

        public ResultVO<BindingList<ArticuloRutaVO>> ListadoPorRutaCodigo(int _RutaCodigo)
        {
            return ListadoPor1Campo("RutaCodigo", _RutaCodigo);
        }


        public ResultVO<ArticuloRutaVO> Existe(String _ArticuloCodigo, Int32 _rutaCodigo, Int64 _Id)
        {
            // Excluding the given Id lets an edited record be checked without matching itself. A
            // result means another row already pairs this article with this route.
            return BuscarPorWhere("ArticuloCodigo = @pa and RutaCodigo = @pb and Id<>@pc", new dynamic[] { _ArticuloCodigo, _rutaCodigo, _Id});
        }
    }
}
