using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
  /// <summary>
  /// Class ClienteFenlarexlTarifa.
  /// </summary>
  public class ClienteFenlarexlTarifasDAL : Commons.DAL.BaseDAL<ClienteFenlarexlTarifaVO>
  {
    /// <summary>
    /// ClienteFenlarexlTarifas
    /// </summary>
    public ClienteFenlarexlTarifasDAL() : base() { }

    /// <summary>
    /// Initializes the base Database Connection.
    /// </summary>
    /// <returns>Result VO<returns>

    public override ResultVO Init()
    {
      // The table name and the field names below are the column names used as strings by the
      // lookups and by the WHERE clause in Existe. A rename here must be repeated there.
      UBT = new UbTable("ClienteFenlarexlTarifas", true);
      UBT.AddField("Id", TipoCampo.Id, System.Data.SqlDbType.BigInt, 0, 5);
      // ListadoPorClienteCodigo filters on ClienteCodigo and returns full records, not
      // code/description pairs.
      UBT.AddField("ClienteCodigo", TipoCampo.ComboBox, System.Data.SqlDbType.NVarChar, 8, 5);
      UBT.AddField("MonedaCodigo", TipoCampo.ComboBox, System.Data.SqlDbType.NVarChar, 8, 5);
      UBT.AddField("Desde", TipoCampo.ComboBox, System.Data.SqlDbType.Bit, 0, 5);
      // Nombre is the description in the pairs from ListadoReducidoPorActivo. That method passes
      // the transaction on, so the list can be read inside a caller's transaction.
      UBT.AddField("Nombre", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 64, 5);
      UBT.AddField("DesdeFecha", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("HastaFecha", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      // Observaciones holds up to 128 characters, twice the length of Nombre.
      UBT.AddField("Observaciones", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128, 5);
      UBT.AddField("Confirmado", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, 5);
      UBT.AddField("UserCrea", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("UserModifica", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, 5);
      UBT.AddField("Usuario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32, 5);
      // Existe here checks Codigo across all rows, not per client. A rate sheet code must
      // therefore differ from every other row whose Id differs from the one given.
      return InitBase(Conexiones.UbDcCrear(UBT));
    }

    #region Buscar
    /// <summary>
    /// Busca una Clase por Codigo.
    /// </summary>
    /// <param name="_Codigo">Codigo de la ClienteFenlarexlTarifa.</param>
    /// <returns>Devuelve Resultado(Id_Resultado), Descripcion(Des_Resultado) y Codigo ClienteFenlarexlTarifa(Resultado)<returns> 
    public ResultVO<ClienteFenlarexlTarifaVO> BuscarPorCodigo(string _Codigo) => BuscarPor1Campo("Codigo", _Codigo);
    #endregion

    /// <summary>
    /// Devuelve listado reducido de ClienteFenlarexlTarifas por [Activo=true] para mostrar en combos.
    /// </summary>
    /// <param name="_Activo">Activo.</param>
    /// <param name="_tx">Transaccion.</param>
    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null) => ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);

    /// <summary>
    /// Determina la existencia de otra ClienteFenlarexlTarifa con igual/distinto _Codigo.
    /// </summary>
    /// <param name="_Codigo">Codigo a verificar su existencia en la base.</param>
    /// <param name="_Id">Id del Registro a Modificar.</param>
    public ResultVO<ClienteFenlarexlTarifaVO> Existe(string _Codigo, long _Id) => BuscarPorWhere("WHERE Codigo = @v1 AND Id <>  @v2", new object[] { _Codigo, _Id });

    /// <summary>
    /// Devuelve lista reducida de Clientes Tarifas para mostrar en combos.
    /// </summary>
    /// <param name="_ClienteCodigo">Codigo de Cliente.</param>
    public ResultVO<BindingList<ClienteFenlarexlTarifaVO>> ListadoPorClienteCodigo(string _ClienteCodigo) => ListadoPor1Campo("ClienteCodigo", _ClienteCodigo);
  }
}
