/*
 * Maps the ArticuloFamilias table to ArticuloFamiliaVO records. Init registers its columns and
 * hands the definition to InitBase, which must happen before any lookup. The code lookup, the
 * reduced active list and the duplicate-code check all go through BaseDAL helpers using the Codigo
 * column registered here.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL 
{

    public class ArticuloFamiliasDAL : BaseDAL<ArticuloFamiliaVO>
	{
        public ArticuloFamiliasDAL() { }

        public override ResultVO Init()
		{
			UBT = new UbTable("ArticuloFamilias", true);
			UBT.AddField("Id", TipoCampo.PrimaryKey, System.Data.SqlDbType.BigInt);
			UBT.AddField("Codigo", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 8);
			UBT.AddField("Descripcion", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 255);
			UBT.AddField("FechaCreacion", TipoCampo.Text, System.Data.SqlDbType.DateTime);
			UBT.AddField("FechaModificacion", TipoCampo.Text, System.Data.SqlDbType.DateTime);
			UBT.AddField("Activo", TipoCampo.Text, System.Data.SqlDbType.Bit);
			UBT.AddField("Deleted", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 32);
			// The name of ArticuloFamiliaVO, which the family list shows and edits.
			UBT.AddField("Nombre", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 255);

            return InitBase(Conexiones.UbDcCrear(UBT));
		}
	
		/// <summary>
		/// Takes no transaction, so none is passed to the base lookup.
		/// </summary>
		public ResultVO<ArticuloFamiliaVO> BuscarPorCodigo(String _Codigo)
        {
            return base.BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Descripcion", _Activo, "", _tx);
        }

        /// <summary>
        /// Finds a record with the given code but a different Id, so passing a record's own Id
        /// while editing returns only some other holder of that code.
        /// </summary>
        public ResultVO<ArticuloFamiliaVO> Existe(String _VehiculoCodigo, Int64 _Id)
        {
            return BuscarPorWhere("Codigo = @Codigo AND Id<>@Id", _VehiculoCodigo, _Id);
        }
    }

}
