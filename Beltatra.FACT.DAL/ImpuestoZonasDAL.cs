/*
 * Maps FACT_ImpuestosZona to ImpuestoZonaVO on top of BaseDAL. Init declares columns for location
 * codes from Pais down to Localidad, four zone codes, an article family, a tax code, a priority
 * and a cumulative flag, then registers them through Conexiones.UbDcCrear and InitBase. Its only
 * query builds a reduced code and description list from two of those columns.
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
    public class ImpuestoZonasDAL : BaseDAL<ImpuestoZonaVO>
    {
        public ImpuestoZonasDAL(): base()
        { }

        public override ResultVO Init()
        {
            UBT = new UbTable("FACT_ImpuestosZona");
            UBT.AddField("Id", TipoCampo.Numero, SqlDbType.BigInt);
            UBT.AddField("ImpuestoId", TipoCampo.String, SqlDbType.Int);
            UBT.AddField("Nombre", TipoCampo.String, SqlDbType.NVarChar, 256);
            // Pais, Region, Provincia, Municipio and Localidad are each declared with a length of
            // 8 characters.
            UBT.AddField("Pais", TipoCampo.String, SqlDbType.NVarChar, 8);
            UBT.AddField("Region", TipoCampo.String, SqlDbType.NVarChar, 8);
            UBT.AddField("Provincia", TipoCampo.String, SqlDbType.NVarChar, 8);
            UBT.AddField("Municipio", TipoCampo.String, SqlDbType.NVarChar, 8);
            UBT.AddField("Localidad", TipoCampo.String, SqlDbType.NVarChar, 8);
            UBT.AddField("ModuloDescuentoPrecio", TipoCampo.String, SqlDbType.NVarChar, 8);
            UBT.AddField("Aplicar", TipoCampo.String, SqlDbType.Bit);
            UBT.AddField("FechaCrea", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("FechaModifica", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit);
            UBT.AddField("UltUsuario", TipoCampo.String, SqlDbType.NVarChar, 32);
            // The rule of ImpuestoZonaVO that invoicing reads: the four fiscal zones, the article
            // family, the tax it applies and its priority.
            UBT.AddField("Descripcion", TipoCampo.String, SqlDbType.NVarChar, 256);
            UBT.AddField("ZonaSociedad", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("ZonaCliente", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("ZonaOrigen", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("ZonaDestino", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("FamiliaArticulo", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("Impuesto", TipoCampo.String, SqlDbType.NVarChar, 32);
            UBT.AddField("Prioridad", TipoCampo.String, SqlDbType.Int);
            UBT.AddField("ImpuestoAcumulativo", TipoCampo.String, SqlDbType.Bit);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Callers holding an ImpuestoZonasDAL reference must pass _Activo, because this override
        /// gives it no default. Through a base-class reference, the default declared there applies
        /// instead.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null)
        {
            // Localidad fills the code and ModuloDescuentoPrecio the description of each CodDescVO
            // entry. Init declares both with a length of 8 characters.
            return ListadoReducidoPor2CamposActivo("Localidad", "ModuloDescuentoPrecio", _Activo, _tx);
        }

    }
}
