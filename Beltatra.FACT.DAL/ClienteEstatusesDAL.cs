using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System.ComponentModel;


namespace Beltatra.FACT.DAL
{
  /// <summary>
  /// ClienteEstatusesDAL.
  /// </summary>
  public class ClienteEstatusesDAL : Commons.DAL.BaseDAL<ClienteEstatusVO>
  {
    /// <summary>
    /// ClienteEstatusesDAL
    /// </summary>
    public ClienteEstatusesDAL() : base() { }

    /// <summary>
    /// Initializes the base Database Connection.
    /// </summary>
    /// <returns>Result VO<returns>

    public override ResultVO Init()
    {
      // The table name and the field names below are the column names used as strings by every
      // lookup and WHERE clause in this class. A rename here must be repeated there.
      UBT = new UbTable("ClienteEstatuses", true);
      UBT.AddField("Id", TipoCampo.Id, System.Data.SqlDbType.BigInt, 0, 5);
      // ClienteEstatusCodigo is an int that serves as both code and key. BuscarPorCodigo and
      // BuscarPorClienteEstatusCodigo filter on it in the same way, and Existe finds any other row
      // with the same value under a different Id. ListadoDesdeHastaPorClienteEstatusCodigo reads a
      // half-open range: the first bound is included and the second is excluded. For example, 10
      // and 20 return codes 10 to 19, and equal bounds return no rows.
      UBT.AddField("ClienteEstatusCodigo", TipoCampo.ComboBox, System.Data.SqlDbType.Int, 0, 5);
      // Descripcion, up to 80 characters, pairs with ClienteEstatusCodigo in the combo list from
      // ListadoReducidoPorActivo.
      UBT.AddField("Descripcion", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 80, 5);
      UBT.AddField("UserCrea", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("UserModifica", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("Confirmado", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, 5);
      UBT.AddField("Usuario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32, 5);
      // The name of ClienteEstatusVO, which the status list shows and edits.
      UBT.AddField("ClienteEstatusNombre", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 80, 5);
      return InitBase(Conexiones.UbDcCrear(UBT));
    }

    #region Buscar

    /// <summary>
    /// Realiza una busqueda de ClienteEstatuses segun el Codigo.
    /// </summary>
    /// <param name="_Codigo">Codigo ClienteEstatus.</param>
    /// <returns>Devuelve Resultado(Id_Resultado), Descripcion(Des_Resultado) y Codigo ClienteEstatus(Resultado)<returns>
    public ResultVO<ClienteEstatusVO> BuscarPorCodigo(int _Codigo) => BuscarPor1Campo("ClienteEstatusCodigo", _Codigo);

    #endregion

    /// <summary>
    /// Devuelve listado reducido de ClienteEstatuses por [Activo=true] para mostrar en combos.
    /// </summary>
    /// <param name="_Activo">Activo.</param>
    /// <param name="_tx">Transaccion.</param>
    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null) => ListadoReducidoPor2CamposActivo("ClienteEstatusCodigo", "Descripcion", _Activo, _tx);

    /// <summary>
    /// Buscar ClienteEstatus.
    /// </summary>
    /// <param name="_ClienteEstatusCodigo">ClienteEstatus Codigo a Buscar.</param>
    /// <returns>Devuelve Resultado(Id_Resultado), Descripcion(Des_Resultado) y Codigo ClienteEstatus(Resultado)<returns>
    public ResultVO<ClienteEstatusVO> BuscarPorClienteEstatusCodigo(int _ClienteEstatusCodigo) => BuscarPor1Campo("ClienteEstatusCodigo", _ClienteEstatusCodigo);

    /// <summary>
    /// Determina la existencia de otro ClienteEstatusVO con igual/distinto _ClienteEstatusCodigo.
    /// </summary>
    /// <param name="_ClienteEstatusCodigo">Codigo a verificar su existencia en la base para un ClienteEstatusVO.</param>
    /// <param name="_Id">Id del Registro a Modificar.</param>
    public ResultVO<ClienteEstatusVO> Existe(int _ClienteEstatusCodigo, long _Id) => BuscarPorWhere("WHERE ClienteEstatusCodigo = @v1 AND Id <>  @v2", new object[] { _ClienteEstatusCodigo, _Id });

    /// <summary>
    /// Devuelve lista Reducida de ClienteEstatuses para mostrar en combos.
    /// </summary>
    /// <param name="_ClienteEstatusCodigo">Codigo de ClienteEstatus.</param>
    public ResultVO<BindingList<ClienteEstatusVO>> ListadoPorClienteEstatusCodigo(int _ClienteEstatusCodigo) => ListadoPor1Campo("ClienteEstatusCodigo", _ClienteEstatusCodigo);

    /// <summary>
    /// Devuelve lista Reducida de ClienteEstatuses para mostrar en combos.
    /// </summary>
    /// <param name="_ClienteEstatusCodigoI">Codigo de ClienteEstatus Inicial.</param>
    /// <param name="_ClienteEstatusCodigoO">Codigo de ClienteEstatus Final.</param>
    public ResultVO<BindingList<ClienteEstatusVO>> ListadoDesdeHastaPorClienteEstatusCodigo(int _ClienteEstatusCodigoI, int _ClienteEstatusCodigoO) => ListadoPorWhere("WHERE ClienteEstatusCodigo>= @v1 and ClienteEstatusCodigo < @v2", new object[] { _ClienteEstatusCodigoI, _ClienteEstatusCodigoO });

    /// <summary>
    /// Devuelve lista Reducida de ClienteEstatuses para mostrar en combos segun varios codigos.
    /// </summary>
    /// <param name="_ClienteEstatusCodigo">Codigos de ClienteEstatus.</param>
    public ResultVO<BindingList<ClienteEstatusVO>> ListadoPorClienteEstatusCodigoYValores(int[] _ClienteEstatusCodigo) => ListadoPor1Campo("ClienteEstatusCodigo", _ClienteEstatusCodigo);
  }
}
