/*
 * Maps the ArticuloRutaEquivalencias table, which links a local article code and a route code to a
 * route article code, onto ArticuloRutaEquivalenciaVO through BaseDAL. Init declares the columns
 * and must run before the lookups, which all delegate to BaseDAL helpers by column name. Existe
 * finds a duplicate route and local article pair other than a given Id, and the remaining methods
 * filter by route, local article, import flag or transmission flag.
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
    /// Clase ArticuloRutaEquivalenciasDAL.cs
    /// </summary>
    public class ArticuloRutaEquivalenciasDAL : BaseDAL<ArticuloRutaEquivalenciaVO>
    {
        public ArticuloRutaEquivalenciasDAL()
        {
        }

        /// <summary>
        /// Builds the column list in order and hands the filled UbTable to UbDcCrear, so every
        /// AddField has to happen before that call. Only PredeterminadoParaTransmision gets a
        /// non-null last argument (1); every other column passes null there.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("ArticuloRutaEquivalencias", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0,5, null);
            // The fourth argument is nonzero only on NVarChar columns (5, 8 and 32 here) and 0 on
            // the rest.
            UBT.AddField("ArticuloLocalCodigo", TipoCampo.NoEditable, SqlDbType.NVarChar, 5,5, null);
            UBT.AddField("RutaCodigo", TipoCampo.NoEditable, SqlDbType.Int, 0,5, null);
            UBT.AddField("ArticuloRutaCodigo", TipoCampo.NoEditable, SqlDbType.NVarChar, 8,5, null);
            UBT.AddField("EquivalenciaEnImportacion", TipoCampo.DefectoEditable, SqlDbType.Bit, 0,5, null);
            UBT.AddField("PredeterminadoParaTransmision", TipoCampo.DefectoEditable, SqlDbType.Bit, 0,5, 1);
            UBT.AddField("FechaCreacion", TipoCampo.DefectoEditable, SqlDbType.DateTime, 0,5, null);
            UBT.AddField("FechaUpdate", TipoCampo.DefectoEditable, SqlDbType.DateTime, 0,5, null);
            UBT.AddField("Activo", TipoCampo.DefectoEditable, SqlDbType.Bit, 0,5, null);
            UBT.AddField("UsuarioCodigo", TipoCampo.DefectoEditable, SqlDbType.NVarChar, 32,5, null);
            return InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Busco un registro de ArticuloRutaEquivalenciasDAL
        /// </summary>
        public ResultVO<ArticuloRutaEquivalenciaVO> BuscarPorCodigo(String _Codigo)
        {
            // Matches on ArticuloRutaCodigo, the route-side code, not on the local article code.
            return BuscarPor1Campo("ArticuloRutaCodigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("ArticuloRutaCodigo", "Descripcion", _Activo, _tx);
        }

        public ResultVO<ArticuloRutaEquivalenciaVO> BuscarPorRutaCodigoyArticuloLocalCodigo(int _RutaCodigo, String _ArticuloLocalCodigo)
        {
            return BuscarPor2Campos("RutaCodigo", _RutaCodigo, "ArticuloLocalCodigo", _ArticuloLocalCodigo);
        }



        public ResultVO<ArticuloRutaEquivalenciaVO> Existe(Int32 _RutaCodigo, String _ArticuloLocalCodigo, Int64 _Id)
        {
            // The value array fills @pa, @pb and @pc in that order. Passing the Id of the record
            // being edited keeps that record from matching itself, so a hit means another row
            // already holds the same route and local article.
            return BuscarPorWhere("RutaCodigo=@pa AND ArticuloLocalCodigo=@pb AND Id<>@pc", new dynamic[] { _RutaCodigo, _ArticuloLocalCodigo, _Id });
        }


        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorRutaCodigoImportacion(Int32 _RutaCodigo)
        {
            // Returns only rows of the route whose EquivalenciaEnImportacion is true.
            return ListadoPor2Campos("RutaCodigo", _RutaCodigo, "EquivalenciaEnImportacion", true);
        }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorRutaPrededterminadosTransmision(Int32 _RutaCodigo)
        {
            // Returns only rows of the route flagged as the default for transmission.
            return ListadoPor2Campos("RutaCodigo", _RutaCodigo, "PredeterminadoParaTransmision", true);
        }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorRutaCodigo2(Int32 _RutaCodigo)
        {
            return ListadoPor1Campo("RutaCodigo", _RutaCodigo);
        }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorArticuloLocalCodigo(String _ArticuloLocalCodigo)
        {
            return ListadoPor1Campo("ArticuloLocalCodigo", _ArticuloLocalCodigo);
        }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoDesdeHastaPorRutaCodigo(Int32 _RutaCodigoI, Int32 _RutaCodigoO)
        {
            // Both bounds are inclusive: 10 and 20 return routes 10 through 20, and a lower bound
            // above the upper returns nothing.
            return ListadoPorWhere("RutaCodigo>=@pa and RutaCodigo<=@pb", _RutaCodigoI, _RutaCodigoO);
        }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoDesdeHastaPorArticuloLocalCodigo(String _ArticuloLocalCodigoI, String _ArticuloLocalCodigoO)
        {
            // Compares as strings, not numbers, so with bounds "1" and "2" a code "100" falls
            // inside the range.
            return ListadoPorWhere("ArticuloLocalCodigo >= @pa and ArticuloLocalCodigo <=@pb", _ArticuloLocalCodigoI, _ArticuloLocalCodigoO);
        }


        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorRutaCodigoYValores(Int32[] _RutaCodigo)
        {
            // Passes the whole array as the field value and leaves the matching to the array
            // overload of ListadoPor1Campo.
            return ListadoPor1Campo("RutaCodigo", _RutaCodigo);
        }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorArticuloLocalCodigoYValores(String[] _ArticuloLocalCodigo)
        {
            return ListadoPor1Campo("ArticuloLocalCodigo", _ArticuloLocalCodigo);
        }
    }
}
