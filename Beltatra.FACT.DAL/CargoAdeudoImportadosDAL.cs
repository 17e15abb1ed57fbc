/*
 * Maps the FactCargoAdeudoImportado table for the shared BaseDAL machinery. Init describes each
 * column with its SQL type and size and passes that description to InitBase, and the lookup and
 * listing methods hand a column name to base helpers instead of writing SQL.
 */
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
  public class CargoAdeudoImportadosDAL : BaseDAL<CargoAdeudoImportadoVO>
  {
    public CargoAdeudoImportadosDAL() { }

    /// <summary>
    /// Id is the only field marked TipoCampo.Id. The numbers after the NVarChar fields set their
    /// declared lengths, for example 16 for numfac and 32 for GUID.
    /// </summary>
    public override ResultVO Init()
    {
      UBT = new UbTable("FactCargoAdeudoImportado", true);
      UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
      UBT.AddField("numfac", TipoCampo.Normal, SqlDbType.NVarChar, 16);
      UBT.AddField("serie", TipoCampo.Normal, SqlDbType.NVarChar, 32);
      UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 8);
      UBT.AddField("Fecha", TipoCampo.Normal, SqlDbType.DateTime);
      UBT.AddField("Tipo", TipoCampo.Normal, SqlDbType.NVarChar, 8);
      UBT.AddField("Concepto", TipoCampo.Normal, SqlDbType.NVarChar, 128);
      UBT.AddField("SubTotal", TipoCampo.Normal, SqlDbType.Decimal);
      UBT.AddField("Iva", TipoCampo.Normal, SqlDbType.Decimal);
      UBT.AddField("ArticuloInternoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8);
      UBT.AddField("Cuenta", TipoCampo.Normal, SqlDbType.NVarChar, 128);
      UBT.AddField("Creado", TipoCampo.Normal, SqlDbType.DateTime);
      UBT.AddField("Modificado", TipoCampo.Normal, SqlDbType.DateTime);
      UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
      UBT.AddField("GUID", TipoCampo.Normal, SqlDbType.NVarChar, 32);

      // The table description goes to a connection built for it, and InitBase's result becomes the
      // result of Init.
      return InitBase(Conexiones.UbDcCrear(UBT, 1));
    }

    /// <summary>
    /// Matches on the Codigo column. The string is passed through unchanged.
    /// </summary>
    public ResultVO<CargoAdeudoImportadoVO> BuscarPorCodigo(string _Codigo)
    {
      return BuscarPor1Campo("Codigo", _Codigo);
    }

    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
    {
      return ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
    }
  }
}
