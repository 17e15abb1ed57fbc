/*
 * Maps the COMU_BD_CUENTA_BANCARIAS table onto BaseDAL<CuentaBancariaVO> and adds a few lookups by
 * code. Init registers the columns in UBT and passes it to InitBase. The other methods read column
 * names back from UBT and delegate to the base query helpers, which return ResultVO wrappers.
 * Lists come back as code and description pairs built from CODIGO and DESCRIPCION.
 */
namespace Beltatra.FACT.DAL
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;

    using Beltatra.Commons.DAL;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Log;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;

    public class CuentaBancariasDAL : BaseDAL<CuentaBancariaVO>
    {
        public CuentaBancariasDAL()
            : base()
        { }

        public override ResultVO Init()
        {
            // Every query method below reads column names from UBT, so Init has to run before any
            // of them.
            UBT = new UbTable("COMU_BD_CUENTA_BANCARIAS", true);

            UBT.AddField("Id", TipoCampo.LlavePrincipal, SqlDbType.BigInt, 0, 5);
            UBT.AddField("COMPANIA_CODIGO", TipoCampo.Campo, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("SOCIEDAD_CODIGO", TipoCampo.Campo, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("CODIGO", TipoCampo.Campo, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("DESCRIPCION", TipoCampo.Campo, SqlDbType.NVarChar, 64, 5);
            UBT.AddField("BANCO", TipoCampo.Campo, SqlDbType.NVarChar, 16, 5);
            UBT.AddField("TIPO_CUENTA", TipoCampo.Campo, SqlDbType.NVarChar, 32, 5);
            UBT.AddField("MONEDA", TipoCampo.Campo, SqlDbType.NVarChar, 32, 5);
            UBT.AddField("F_BAJA", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("F_MOD", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activo", TipoCampo.Campo, SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioRed", TipoCampo.Campo, SqlDbType.NVarChar, 32, 5);

            return InitBase(Conexiones.UbDcCrear(UBT)); // inicializa la conexion del tipo sql o ce segun lo indicado en web.config/app.config
        }

        // ListadoReducidoPorClienteCodigo
        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorClienteCodigo(string _clienteCodigo, Boolean? _Activo)
        {
            // Filters on COMPANIA_CODIGO, not on a client column. The code is embedded as a SQL
            // string literal: null becomes an empty string and each apostrophe is doubled, so A'B
            // gives COMPANIA_CODIGO = 'A''B'. _Activo is handed to the base helper unchanged, and
            // no transaction is passed.
            return ListadoReducidoPor2CamposActivoConWhere(

                UBT.GetCampo("CODIGO").Nombre,
                UBT.GetCampo("DESCRIPCION").Nombre,
                _Activo,
                "COMPANIA_CODIGO = '" + (_clienteCodigo ?? "").Replace("'", "''") + "'"
            );
        }

        // Listado Reducido Por SociedadCodigo
        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorSociedadCodigo(string _sociedadCodigo, Boolean? _activo)
        {
            // Same shape as ListadoReducidoPorClienteCodigo, applied to SOCIEDAD_CODIGO.
            return ListadoReducidoPor2CamposActivoConWhere(

                UBT.GetCampo("CODIGO").Nombre,
                UBT.GetCampo("DESCRIPCION").Nombre,
                _activo,
                "SOCIEDAD_CODIGO = '" + (_sociedadCodigo ?? "").Replace("'", "''") + "'"
            );
        }
        // BuscarPorCodigo
        public ResultVO<CuentaBancariaVO> BuscarPorCodigo(string _Codigo)
        {
            // Only Id is declared as the key, so nothing in this table definition keeps CODIGO
            // unique.
            return BuscarPor1Campo(UBT.GetCampo("CODIGO").Nombre, _Codigo);
        }

        #region estos metodos se crean en cada DAL concreto para reutilizar el codigo base. Hay que completarlos con los campos y tipo correcto

        // El TX siempre hay que pasarlo.
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            // Unlike the two filtered lists above, this one forwards _tx and adds no extra
            // condition.
            return ListadoReducidoPor2CamposActivo(UBT.GetCampo("CODIGO").Nombre, UBT.GetCampo("DESCRIPCION").Nombre, _Activo, _tx);
        }

        #endregion
    }
}
