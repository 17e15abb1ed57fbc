/*
 * Describes the FACT_InformacionesFTP table to the shared BaseDAL machinery and adds one lookup of
 * a shipment's status rows. Init lists every column in UBT and then hands InitBase a connection
 * built from that definition. The two query methods pass column names to inherited helpers, so
 * those names and the ones added in Init are what tie each query to the table.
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
    /// <summary>
    /// Maps FACT_InformacionesFTP: shipment status rows received by file transfer, with package
    /// counts, weights and volumes.
    /// </summary>
    public class InformacionFTPDAL : BaseDAL<InformacionFTPVO>
    {
        public InformacionFTPDAL(): base()
        { }

        public override ResultVO Init()
        {
            UBT = new UbTable("FACT_InformacionesFTP");
            // Id uses TipoCampo.Numero here, not the Identidad kind that ImpuestosDAL gives its
            // Id.
            UBT.AddField("Id", TipoCampo.Numero, SqlDbType.BigInt);
            UBT.AddField("Intento", TipoCampo.String, SqlDbType.BigInt);
            UBT.AddField("PedidoCodigo", TipoCampo.String, SqlDbType.NVarChar, 16);
            // Espedicion (text, up to 16) and Expedicion (integer, below) are separate columns
            // with different types.
            UBT.AddField("Espedicion", TipoCampo.String, SqlDbType.NVarChar, 16);
            UBT.AddField("Estado", TipoCampo.String, SqlDbType.NVarChar, 64);
            // TotalBultos and Valor are whole numbers (Int), while the weights and volumes below
            // are Decimal.
            UBT.AddField("TotalBultos", TipoCampo.String, SqlDbType.Int);
            UBT.AddField("Valor", TipoCampo.String, SqlDbType.Int);
            UBT.AddField("Nombre", TipoCampo.String, SqlDbType.NVarChar, 256);
            UBT.AddField("FechaCreado", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("CodigoAccion", TipoCampo.String, SqlDbType.NVarChar, 12);
            UBT.AddField("FechaAccion", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("CodigoArticulo", TipoCampo.String, SqlDbType.NVarChar, 12);
            UBT.AddField("Expedicion", TipoCampo.String, SqlDbType.Int);
            UBT.AddField("VolumenTotal", TipoCampo.String, SqlDbType.Decimal);
            UBT.AddField("PesoBruto", TipoCampo.String, SqlDbType.Decimal);
            UBT.AddField("VolumenBruto", TipoCampo.String, SqlDbType.Decimal);
            UBT.AddField("PesoTotal", TipoCampo.String, SqlDbType.Decimal);
            UBT.AddField("MarcaBulto", TipoCampo.String, SqlDbType.NVarChar, 128);
            // These audit columns (creation and change dates, active flag, last user) are declared
            // the same way in the other FACT tables.
            UBT.AddField("FechaCrea", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("FechaModifica", TipoCampo.String, SqlDbType.DateTime);
            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit);
            UBT.AddField("UltUsuario", TipoCampo.String, SqlDbType.NVarChar, 32);          
            // InitBase receives the connection built from UBT, so every AddField call has to come
            // before this line.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Returns the full rows whose Espedicion text equals the argument. It matches on the text
        /// column, not on the integer Expedicion column.
        /// </summary>
        public ResultVO<BindingList<InformacionFTPVO>> ListadoReducidoPorEspedicionEstados(string _Espedicion)
        {
            // OrderBy is set on the instance before the query runs, and that is what orders the
            // returned rows by FechaAccion.
            OrderBy = "FechaAccion";
            return ListadoPor1Campo("Espedicion", _Espedicion);
        }
    }
}
