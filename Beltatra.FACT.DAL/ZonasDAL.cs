/*
 * Defines the zones table for a generic data-access base class and queries it. Init lists the
 * table's columns, with Id typed ID and Codigo typed UpdateKEY, and hands that definition to
 * InitBase. The search and list methods pass column names or WHERE fragments with their values to
 * inherited helpers. Each method writes a trace entry first.
 */
using System;
using System.ComponentModel;
using System.Data;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
namespace Beltatra.FACT.DAL
{
    public class ZonasDAL : Beltatra.Commons.DAL.BaseDAL<ZonaVO>
    {
        public ZonasDAL() : base()
        {
        } // Constructor
        public override ResultVO Init()
        {
            TelmedorLog.Trace("", null);
            // Creamos la definición del esquema de la tabla
            UBT = new UbTable("FACT_Zonas", true);
            // Agregamos los campos
            UBT.AddField("Id", TipoCampo.ID, SqlDbType.BigInt, 0);
            // Codigo is limited to 5 characters, and it is the column every search and list method
            // below filters on.
            UBT.AddField("Codigo", TipoCampo.UpdateKEY, SqlDbType.NVarChar, 5);
            UBT.AddField("Descripcion", TipoCampo.Normal, SqlDbType.NVarChar, 128);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("Servidor_Id", TipoCampo.Normal, SqlDbType.Int);
            UBT.AddField("FH_Creacion", TipoCampo.Normal, SqlDbType.DateTime);
            UBT.AddField("FH_Modif", TipoCampo.Normal, SqlDbType.DateTime);
            UBT.AddField("Gen_KOS", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("Usuario_Modif", TipoCampo.Normal, SqlDbType.NVarChar, 32);
            // The zone's name, customs flag and map colour, which the zone window and the first-run zones set.
            UBT.AddField("Nombre", TipoCampo.Normal, SqlDbType.NVarChar, 128);
            UBT.AddField("Aduana", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("Color", TipoCampo.Normal, SqlDbType.Int);
            // The table definition goes to Conexiones.UbDcCrear, and whatever InitBase returns for
            // that result becomes Init's result.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        // Business Methods
        public ResultVO<ZonaVO> BuscarPorCodigo(string _Codigo)
        {
            TelmedorLog.Trace("", null);
            return BuscarPor1Campo("Codigo", _Codigo);
        } // BuscarPorCodigo
        // Business Methods
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, 
            TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("", null);
            // Each reduced entry pairs Codigo with Descripcion; _Activo is passed on as given,
            // null included, with an empty extra WHERE and the optional transaction.
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Descripcion", _Activo, "", _tx);
        }
        public ResultVO<ZonaVO> Existe(string _Codigo, Int64 _Id)
        {
            TelmedorLog.Trace("", null);
            // Finds another row with the same code but a different Id. For example, code "N1" with
            // Id 7 matches a row holding N1 with Id 3, but not row 7 itself.
            return BuscarPorWhere("Codigo = @Codigo And Id <> @Id", _Codigo, _Id);
        } // Existe
        // ListadosPor
        // Por Codigo
        public ResultVO<BindingList<ZonaVO>> ListadoPorCodigo(string _Codigo)
        {
            TelmedorLog.Trace("", null);
            return ListadoPor1Campo("Codigo", _Codigo);
        } // ListadoPorCodigo
        // Desde-Hasta Por Codigo
        public ResultVO<BindingList<ZonaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            TelmedorLog.Trace("", null);
            // Both ends are inclusive and compared as strings, so "01" to "05" returns "01", "03"
            // and "05" but not "10".
            return ListadoPorWhere("@CodigoI <= Codigo And Codigo <= @CodigoO", _CodigoI, _CodigoO);
        } // ListadoDesdeHastaPorCodigo
        // Por Codigo Y Valores
        public ResultVO<BindingList<ZonaVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            TelmedorLog.Trace("", null);
            // Unlike ListadoPorCodigo, this hands the same helper an array of codes instead of a
            // single one.
            return ListadoPor1Campo("Codigo", _Codigo);
        } // ListadoPorCodigoYValores
    } // ZonasDAL
}
