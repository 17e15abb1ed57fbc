using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.DAL
{
  /// <summary>
  /// ClienteOperativasDAL.
  /// </summary>
  public class ClienteOperativasDAL : Commons.DAL.BaseDAL<ClienteOperativaVO>
  {
    /// <summary>
    /// ClienteOperativasDAL
    /// </summary>
    public ClienteOperativasDAL() : base() { }

    /// <summary>
    /// Initializes the base Database Connection.
    /// </summary>
    /// <returns>Result VO<returns>


    public override ResultVO Init()
    {
      // The table name and the field names below are the column names used as strings by the
      // lookups in this class.
      UBT = new UbTable("ClienteOperativa", true);
      UBT.AddField("Id", TipoCampo.Id, System.Data.SqlDbType.BigInt, 0, 5);
      // This table has no Codigo field. BuscarPorCodigo filters on ClienteCodigo instead.
      UBT.AddField("ClienteCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8, 5);
      // At 4000 characters, importOperativa is the longest fixed NVarChar length SQL Server
      // accepts. ListadoReducidoPorActivo is marked obsolete as an error, so a call to it through
      // this class's type does not compile.
      UBT.AddField("importOperativa", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 4000, 5);
      UBT.AddField("UserCrea", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("UserModifica", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("Confirmado", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, 5);
      UBT.AddField("Usuario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32, 5);
      return InitBase(Conexiones.UbDcCrear(UBT));
    }

    #region Buscar
    /// <summary>
    /// Busca una Clase por Codigo.
    /// </summary>
    /// <param name="_ClienteCodigo">Codigo del Cliente.</param>
    /// <returns>Devuelve Resultado(Id_Resultado), Descripcion(Des_Resultado) y Codigo ClienteOperativa(Resultado)<returns>
    public ResultVO<ClienteOperativaVO> BuscarPorCodigo(string _ClienteCodigo) => BuscarPor1Campo("ClienteCodigo", _ClienteCodigo);
    #endregion

#pragma warning disable CS0809
    /// <summary>
    /// Devuelve listado reducido de ClienteOperativas por [Activo=true] para mostrar en combos.
    /// </summary>
    /// <param name="_Activo">Activo.</param>
    /// <param name="_tx">Transaccion.</param>
    [System.Obsolete("Esta Clase no tiene listado reducido", true)]
    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null) => ListadoReducidoPor2CamposActivo("ClienteCodigo", "importOperativa", _Activo, _tx);
#pragma warning restore CS0809
  }
}
