/*
 * Maps the IRIS_ENVIOS table for BaseDAL<IrisEnvioVO>. Init declares every column on a UbTable,
 * hands that table to Conexiones.UbDcCrear and passes the result to InitBase. The two lookups then
 * work through the base class helpers, naming columns only as strings. A renamed column therefore
 * has to be changed both in Init and in any lookup that uses it.
 */
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class IrisEnviosDAL : BaseDAL<IrisEnvioVO>
    {
        #region ISingleDAL Members
  
        public IrisEnviosDAL() : base() 
        {
      	}


        /// <summary>
        /// Builds the column list in one pass. IDEACCION is the only field marked TipoCampo.ID, and
        /// every other field is CAMPONORMAL. NVarChar fields carry a length, while BigInt,
        /// DateTime, Decimal, Int and Bit fields are added without one. Whatever InitBase returns
        /// is passed back unchanged as this method's ResultVO.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("IRIS_ENVIOS", true);
            UBT.AddField("IDEACCION", TipoCampo.ID, SqlDbType.BigInt);
            UBT.AddField("CODIGO", TipoCampo.CAMPONORMAL, SqlDbType.BigInt);
            UBT.AddField("FECHAENVIO", TipoCampo.CAMPONORMAL, SqlDbType.DateTime);
            UBT.AddField("CIFEMISOR", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("CIFDOCUMENTO", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("LOCALIDAD", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("CP", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 10);
            UBT.AddField("PROVINCIA", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 2);
            UBT.AddField("PAIS", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 3);
            UBT.AddField("TELEFONO", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 30);
            UBT.AddField("DIRECCIONDOCUMENTO", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 300);
            UBT.AddField("LOCALIDADDOCUMENTO", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("PROVINCIADOCUMENTO", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("ENVIADO", TipoCampo.CAMPONORMAL, SqlDbType.DateTime);
            // The ORIGEN columns use the same widths as their unsuffixed counterparts above: CP
            // 10, PROVINCIA 2, PAIS 3, TELEFONO 30 and the address 300.
            UBT.AddField("CIFORIGEN", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("CIFDESTINO", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("LOCALIDADORIGEN", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("CPORIGEN", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 10);
            UBT.AddField("PROVINCIAORIGEN", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 2);
            UBT.AddField("PAISORIGEN", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 3);
            UBT.AddField("TELEFONOORIGEN", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 30);
            UBT.AddField("DIRECCIONORIGEN", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 300);
            UBT.AddField("LOCALIDADDESTINODOC", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("PROVINCIADESTINODOC", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 100);
            UBT.AddField("RECOGIDA", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 0);
            UBT.AddField("FECHARECOGIDA", TipoCampo.CAMPONORMAL, SqlDbType.DateTime);
            UBT.AddField("PESOREAL", TipoCampo.CAMPONORMAL, SqlDbType.Decimal);
            UBT.AddField("BULTOS", TipoCampo.CAMPONORMAL, SqlDbType.Int);
            UBT.AddField("PIEZAS", TipoCampo.CAMPONORMAL, SqlDbType.Int);
            UBT.AddField("ALBARAN", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 50);
            UBT.AddField("ACTIVO", TipoCampo.CAMPONORMAL, SqlDbType.DateTime);
            UBT.AddField("USRENTRADA", TipoCampo.CAMPONORMAL, SqlDbType.DateTime);
            UBT.AddField("OWNERAPP", TipoCampo.CAMPONORMAL, SqlDbType.Bit);
            UBT.AddField("OWNERUSER", TipoCampo.CAMPONORMAL, SqlDbType.NVarChar, 32);
            // Every AddField call has to come before this line, because the finished table is
            // handed to UbDcCrear together with the literal 1, and the method returns here.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }       
        /// <summary>
        /// Looks up by the CODIGO column. The string argument is forwarded as it arrives, even
        /// though CODIGO is declared BigInt in Init. The search itself and the shape of its result
        /// come from BuscarPor1Campo.
        /// </summary>
        public ResultVO<IrisEnvioVO> BuscarPorCodigo(string _Codigo) 
        {
            return BuscarPor1Campo("CODIGO", _Codigo);
        }

        /// <summary>
        /// Builds the reduced code/description list from the CODIGO and DESCRIPCION column names.
        /// The nullable _Activo flag and the optional transaction _tx are passed through unchanged
        /// to ListadoReducidoPor2CamposActivo.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx=null)
        {
            return ListadoReducidoPor2CamposActivo("CODIGO", "DESCRIPCION", _Activo, _tx);
        }

   #endregion
    }
}
