/*
 * Maps the FACT_Impresiones table to ImpresionRegistroVO on top of BaseDAL and adds lookups by
 * Codigo and by date range. Init must run before any query: it describes each column by name,
 * TipoCampo, SQL type and, where given, a length, then hands that description to
 * Conexiones.UbDcCrear and InitBase. The query methods delegate to BaseDAL helpers and name their
 * columns as plain text.
 */
using System;
using System.Data;
using System.ComponentModel;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class ImpresionRegistrosDAL : BaseDAL<ImpresionRegistroVO>
    {
        public ImpresionRegistrosDAL(): base()
        { }

        public override ResultVO Init()
        {
            // The table name and columns declared here must match the database, and the queries
            // below name columns as strings, so renaming a column here needs the same change in
            // those strings.
            UBT = new UbTable("FACT_Impresiones");
            UBT.AddField("Id", TipoCampo.Numero, SqlDbType.BigInt);
            UBT.AddField("DocumentoId", TipoCampo.Int, SqlDbType.BigInt, 0, Propiedad.Ninguna);
            UBT.AddField("NombreDocumento", TipoCampo.String, SqlDbType.NVarChar, 8);
            UBT.AddField("NombrePlantilla", TipoCampo.String, SqlDbType.NVarChar, 8);
            UBT.AddField("Codigo", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("Impreso", TipoCampo.String, SqlDbType.Bit, 0, Propiedad.Ninguna);
            UBT.AddField("Creado", TipoCampo.Int, SqlDbType.DateTime, 0, Propiedad.Ninguna);
            UBT.AddField("FechaCrea", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("FechaModifica", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit);
            UBT.AddField("UltUsuario", TipoCampo.String, SqlDbType.NVarChar, 32);
            // The print record of ImpresionRegistroVO: delivery note, client, department, user, date.
            UBT.AddField("Albaran", TipoCampo.Int, SqlDbType.BigInt, 0, Propiedad.Ninguna);
            UBT.AddField("ClienteCodigo", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("DepartamentoCodigo", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("UsuarioNombre", TipoCampo.String, SqlDbType.NVarChar, 128);
            UBT.AddField("Fecha", TipoCampo.String, SqlDbType.DateTime);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        public ResultVO<ImpresionRegistroVO> BuscarPorCodigo(string _Codigo)
        {
            // Passes no TransaccionVO, unlike the Codigo lookup in ImpuestosDAL, which hands its
            // _tx to BuscarPor1Campo.
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Codigo becomes the code and Descripcion the description of each CodDescVO entry;
            // _Activo and _tx go straight through to the helper.
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Filters on Creado. Both bounds are inclusive, so an end value at midnight leaves
        /// out rows later that same day.
        /// </summary>
        public ResultVO<BindingList<ImpresionRegistroVO>> ListadoPorCreado(DateTime _FechaI, DateTime _FechaO)
        {
            // Example: _FechaI at 00:00 and _FechaO at 23:59:59 of the same day take in every row
            // whose Creado falls on that day; the filter names @FecI and @FecO, and the two dates
            // follow in that order.
            return ListadoPorWhere("Creado >= @FecI and Creado <= @FecO", _FechaI, _FechaO);
        }

        /// <summary>
        /// Same inclusive range as ListadoPorCreado, but on FechaCrea instead of Creado.
        /// </summary>
        public ResultVO<BindingList<ImpresionRegistroVO>> ListadoPorFecha(DateTime _FechaI, DateTime _FechaO)
        {
            return ListadoPorWhere("FechaCrea >= @FecI and FechaCrea <= @FecO", _FechaI, _FechaO);
        }
    }
}
