/*
 * Maps the IRIS_PAQUETES table for BaseDAL<IrisPaqueteVO>. Init declares the columns and sets up
 * the base class from Conexiones.UbDcCrear, and both lookups key on the CODIGOBARRAS column.
 */
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class IrisPaquetesDAL : BaseDAL<IrisPaqueteVO>
    {
        #region ISingleDAL Members
                
        public IrisPaquetesDAL() : base() 
        {           
        }

        public override ResultVO Init()
        {
            // IDEACCION is the single ID field. The Decimal weight and volume columns are added
            // without precision or scale.
            UBT = new UbTable("IRIS_PAQUETES", true);
            UBT.AddField("IDEACCION", TipoCampo.ID, SqlDbType.BigInt);
            // IDENVIO is a BigInt, the same type as the IDEACCION key declared for IRIS_ENVIOS.
            UBT.AddField("IDENVIO", TipoCampo.CAMPONORMAL, SqlDbType.BigInt);
            UBT.AddField("CODIGOBARRAS", TipoCampo.CAMPONORMAL, SqlDbType.Int);
            UBT.AddField("PESOREAL", TipoCampo.CAMPONORMAL, SqlDbType.Decimal);
            UBT.AddField("PESOVOLUMEN", TipoCampo.CAMPONORMAL, SqlDbType.Decimal);
            UBT.AddField("PESOFACTURABLE", TipoCampo.CAMPONORMAL, SqlDbType.Decimal);
            UBT.AddField("VOLUMEN", TipoCampo.CAMPONORMAL, SqlDbType.Decimal);
            UBT.AddField("ACTIVO", TipoCampo.CAMPONORMAL, SqlDbType.DateTime);
            UBT.AddField("USRENTRADA", TipoCampo.CAMPONORMAL, SqlDbType.DateTime);
            UBT.AddField("OWNERAPP", TipoCampo.CAMPONORMAL, SqlDbType.Bit);
            UBT.AddField("OWNERUSER", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 32);
            // Uses the same hand-off as the envios table: the table goes to UbDcCrear with the
            // literal 1, and that result goes to InitBase.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }       
        /// <summary>
        /// Searches CODIGOBARRAS, since this table has no CODIGO column. The string argument is
        /// forwarded as is, while the column is declared Int.
        /// </summary>
        public ResultVO<IrisPaqueteVO> BuscarPorCodigo(string _Codigo) 
        {
            return BuscarPor1Campo("CODIGOBARRAS", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx=null)
        {
            // The table has no description column, so the barcode fills both halves.
            return ListadoReducidoPor2CamposActivo("CODIGOBARRAS", "CODIGOBARRAS", _Activo, _tx);
        }

   #endregion
    }
}
