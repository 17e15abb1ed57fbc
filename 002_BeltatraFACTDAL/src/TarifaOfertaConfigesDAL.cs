using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// The column layout is defined only in Init. The lookup and listing methods refer to columns
    /// by their string names.
    /// </summary>
    public class TarifaOfertaConfigesDAL : BaseDAL<Beltatra.FACT.VO.TarifaOfertaConfigVO>
    {
        #region constructores habituales
        public TarifaOfertaConfigesDAL()
        {
        }
        #endregion


        #region static init / create

        public override ResultVO Init()
        {
            //Inicializo estructura de campos de la clase
            UBT = new UbTable("TarFactConfig", true);

            // Tarfactco is the only field registered as TipoCampo.Id, typed as BigInt.
            UBT.AddField("Tarfactco", TipoCampo.Id, SqlDbType.BigInt);

            UBT.AddField("ConfigX", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("ContenidoCof", TipoCampo.Normal, SqlDbType.NVarChar);

            UBT.AddField("PrecioUserinig", TipoCampo.Normal, SqlDbType.NVarChar);

            UBT.AddField("PrecioUserobl", TipoCampo.Normal, SqlDbType.NVarChar);

            UBT.AddField("PrecioCliing", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("Preciocliobl", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("Preciouscoing", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("Precioscobito", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("Precioscoobl", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("Precioscocioing", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("Precioscocioobl", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("Precioscoserving", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("bonopack1", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            UBT.AddField("bonopack2", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            UBT.AddField("bonopack3", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            UBT.AddField("bonopack4", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            UBT.AddField("bonopack5", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            UBT.AddField("bonopack6", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            UBT.AddField("bonopack7", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            UBT.AddField("bonopack8", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            UBT.AddField("Reciserving", TipoCampo.Normal, SqlDbType.Int);

            UBT.AddField("DuraSerESP", TipoCampo.Normal, SqlDbType.Int);

            UBT.AddField("descuIngreso", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuCoche", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBici", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuCuota", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop1", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop2", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop3", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop4", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop5", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop6", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop7", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop8", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuBonop9", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("descuServ", TipoCampo.Normal, SqlDbType.Decimal);

            UBT.AddField("Aplic_desc", TipoCampo.Normal, SqlDbType.Bit);

            UBT.AddField("Aplic_servpersEmpl", TipoCampo.Normal, SqlDbType.Bit);

            UBT.AddField("imgPortada", TipoCampo.Normal, SqlDbType.Image);

            UBT.AddField("nuia", TipoCampo.Normal, SqlDbType.Int);

            UBT.AddField("nuib", TipoCampo.Normal, SqlDbType.Int);

            UBT.AddField("nuic", TipoCampo.Normal, SqlDbType.Int);

            UBT.AddField("TarFactca", TipoCampo.Normal, SqlDbType.Int);

            UBT.AddField("Comentari3", TipoCampo.Normal, SqlDbType.NVarChar, 128);

            UBT.AddField("ModificFH", TipoCampo.Normal, SqlDbType.DateTime);

            UBT.AddField("CreacionFH", TipoCampo.Normal, SqlDbType.DateTime);

            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);

            UBT.AddField("CodigoOK", TipoCampo.Normal, SqlDbType.NVarChar, 32);


            // All AddField calls come before this line, so the table structure is complete when it
            // is handed to Conexiones.UbDcCrear and then to InitBase.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }
        #endregion

        #region buscar

        //Buscar Por Codigo
        public ResultVO<Beltatra.FACT.VO.TarifaOfertaConfigVO> BuscarPorCodigo(string _Codigo)
        {
            // Matches on the CodigoOK column declared in Init. The string must stay identical to
            // the name registered there, since nothing links the two at compile time.
            return BuscarPor1Campo("CodigoOK", _Codigo);
        }
        #endregion

        #region Listados reducidos

        /// <summary>
        /// Overrides the base listing so entries are built from this table's code and description
        /// columns.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // CodigoOK gives each entry's code and ConfigX its description. Both strings must
            // match the names registered in Init. The activity filter and the transaction are
            // passed on unchanged.
            return ListadoReducidoPor2CamposActivo("CodigoOK", "ConfigX", _Activo, _tx);
        }
        #endregion


    }
}
