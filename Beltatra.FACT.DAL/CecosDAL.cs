using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.DAL
{
  /// <summary>
  /// CECOSDAL.
  /// </summary>
  public class CecosDAL : Commons.DAL.BaseDAL<CecoVO>
  {
    /// <summary>
    /// CECOSDAL
    /// </summary>
    public CecosDAL() : base() { }

    /// <summary>
    /// Initializes the base Database Connection.
    /// </summary>
    /// <returns>Result VO<returns>
    public override ResultVO Init()
    {
      // The table name and the field names below are the column names that the lookups and WHERE
      // clauses in this class use as strings. A rename here must be repeated there.
      UBT = new UbTable("Cecos", true);
      UBT.AddField("Id", TipoCampo.Id, System.Data.SqlDbType.BigInt, 0, 5);
      // ListadoReducidoPorClienteCodigo puts ClienteCodigo straight into the WHERE text after
      // doubling each quote, so O'B is sent as O''B. The other filters pass their values as @v
      // parameters.
      UBT.AddField("ClienteCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8, 5);
      // Codigo only has to be unique within a client. Existe looks for the pair ClienteCodigo and
      // Codigo on any row whose Id differs from the one given, so different clients may share a
      // Codigo.
      UBT.AddField("Codigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8, 5);
      // Codigo and Nombre make the code/description pairs that both combo lists return.
      UBT.AddField("Nombre", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 60, 5);
      UBT.AddField("UserCrea", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("UserModifica", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("Confirmado", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, 5);
      UBT.AddField("Usuario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32, 5);
      // Every field has to be added before this call, because the table description is passed on
      // here.
      return InitBase(Conexiones.UbDcCrear(UBT));
    }

    #region Buscar

    /// <summary>
    /// Realiza una busqueda del Ceco segun el Codigo.
    /// </summary>
    /// <param name="_Codigo">Codigo Ceco.</param>
    /// <returns>Devuelve Resultado(Id_Resultado), Descripcion(Des_Resultado) y Codigo Ceco(Resultado)<returns>
    public ResultVO<CecoVO> BuscarPorCodigo(string _Codigo) => BuscarPor1Campo("Codigo", _Codigo);

    #endregion

    /// <summary>
    /// Devuelve listado reducido de Cecos por [Activo=true] para mostrar en combos.
    /// </summary>
    /// <param name="_Activo">Activo.</param>
    /// <param name="_tx">Transaccion.</param>
    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null) => ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);

    /// <summary>
    /// Devuelve listado reducido de Cecos por [Activo=true] para mostrar en combos.
    /// </summary>
    /// <param name="_ClienteCodigo">Codigo Cliente.</param>
    /// <param name="_Activo">Activo.</param>
    public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorClienteCodigo(string _ClienteCodigo, bool? _Activo) => ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre"
    , _Activo, " WHERE ClienteCodigo='" + _ClienteCodigo?.Replace("'", "''") + "'");

    /// <summary>
    /// Buscar Ceco.
    /// </summary>
    /// <param name="_Codigo">Ceco Codigo a Buscar.</param>
    /// <returns>Devuelve Resultado(Id_Resultado), Descripcion(Des_Resultado) y Codigo Ceco(Resultado)<returns>
    public ResultVO<CecoVO> BuscarPorClienteCodigoyCecoCodigo(string _ClienteCodigo, string _Codigo) => BuscarPor2Campos("ClienteCodigo", _ClienteCodigo, "Codigo", _Codigo);

    /// <summary>
    /// Listado Departamentos [ClienteCodigo=x]
    /// </summary>
    /// <param name="_ClienteCodigo">Codigo del Cliente.</param>
    /// <returns>Devuelve Resultado(Id_Resultado), Descripcion(Des_Resultado) y Codigo Ceco(Resultado)<returns>
    public ResultVO<BindingList<CecoVO>> ListadoDepartamentosPorClienteCodigo(string _ClienteCodigo) => ListadoPor1Campo("ClienteCodigo", _ClienteCodigo);

    /// <summary>
    /// Determina la existencia de otro CECO con igual/distinto _Codigo para un _ClienteCodigo.
    /// </summary>
    /// <param name="_ClienteCodigo">ClienteCodigo a chequear.</param>
    /// <param name="_Codigo">Codigo a verificar su existencia en la base para un CECO.</param>
    /// <param name="_Id">Id del Registro a Modificar.</param>
    public ResultVO<CecoVO> Existe(string _ClienteCodigo, string _Codigo, long _Id) => BuscarPorWhere("WHERE ClienteCodigo = @v1 AND Codigo = @v2 AND Id <>  @v3", new object[] { _ClienteCodigo, _Codigo, _Id });
  }
}
