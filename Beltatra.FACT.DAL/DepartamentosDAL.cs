/*
 * Defines the COMU_BD_DEPARTAMENTOS table for DepartamentoVO and offers lookups of departments by
 * client code, department code and Activo flag, all delegated to BaseDAL helpers. Init registers
 * the columns in UBT and passes it to InitBase. Every other method either reads column names from
 * UBT or writes raw where text with @* markers, so Init must run first. A department is identified
 * by the ClienteCodigo and Codigo pair, with an autoincrement Id beside them. That is why most
 * lookups take both codes and Existe excludes a given Id.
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

    public class DepartamentosDAL : BaseDAL<DepartamentoVO>
    {
        public DepartamentosDAL()
            : base()
        { }

        public override ResultVO Init()
        {
            UBT = new UbTable("COMU_BD_DEPARTAMENTOS", true); // usa todos los campos

            // Id is an autoincrement key. ClienteCodigo and Codigo below are each marked as part
            // of the primary key, so the same Codigo may appear under different clients.
            UBT.AddField("Id", TipoCampo.LlavePrincipalAutoincrement, SqlDbType.BigInt, 0, 5);

            UBT.AddField("ClienteCodigo", TipoCampo.ParteLlavePrincipal, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("Codigo", TipoCampo.ParteLlavePrincipal, SqlDbType.NVarChar, 8, 5);

            UBT.AddField("Nombre", TipoCampo.Campo, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("ObservacionesPago", TipoCampo.Campo, SqlDbType.NVarChar, 40, 5);
            UBT.AddField("ObservacionesDevolucion", TipoCampo.Campo, SqlDbType.NVarChar, 60, 5);

            UBT.AddField("RegionFiscal", TipoCampo.Campo, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("CodigoFiscal", TipoCampo.Campo, SqlDbType.NVarChar, 12, 5);

            UBT.AddField("Calle", TipoCampo.Campo, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("NombreCalle", TipoCampo.Campo, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Numero", TipoCampo.Campo, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Escalera", TipoCampo.Campo, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Piso", TipoCampo.Campo, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Puerta", TipoCampo.Campo, SqlDbType.NVarChar, 5, 5);

            UBT.AddField("Localizable", TipoCampo.Campo, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("PaginaWeb", TipoCampo.Campo, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("Email", TipoCampo.Campo, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Empresa", TipoCampo.Campo, SqlDbType.NVarChar, 30, 5);

            UBT.AddField("F_CREACION", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FechaUltimaEdicion", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("F_ALTA", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("F_INICIO", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("F_FIN", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("F_REVISION", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);

            UBT.AddField("Visible", TipoCampo.Campo, SqlDbType.Bit, 0, 5, 1);
            UBT.AddField("ActivoForzado", TipoCampo.Campo, SqlDbType.Bit, 0, 5, 1);

            UBT.AddField("F_BAJA", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("F_MOD", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            // Activo is the column that the Activos lookups below compare with true.
            UBT.AddField("Activo", TipoCampo.Campo, SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioRed", TipoCampo.Campo, SqlDbType.NVarChar, 32, 5);
            // Columns of DepartamentoVO: opening hours and when services are generated.
            UBT.AddField("HorarioMananaI", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("HorarioMananaO", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("HorarioTardeI", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("HorarioTardeO", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("HorarioSabadoI", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("HorarioSabadoO", TipoCampo.Campo, SqlDbType.DateTime, 0, 5);
            UBT.AddField("GenerarServiciosAlGrabarWeb", TipoCampo.Campo, SqlDbType.Bit, 0, 5);
            UBT.AddField("GenerarServiciosAlImportar", TipoCampo.Campo, SqlDbType.Bit, 0, 5);

            return InitBase(Conexiones.UbDcCrear(UBT)); // inicializa la conexion del tipo sql o ce segun lo indicado en web.config/app.config
        }

        #region estos metodos se crean en cada DAL concreto para reutilizar el codigo base. Hay que completarlos con los campos y tipo correcto

        // BuscarPorCodigo
        public ResultVO<DepartamentoVO> BuscarPorCodigo(string _Codigo)
        {
            // Matches on Codigo alone, which is only part of the key, so rows from several clients
            // can match. BuscarPorClienteCodigoyDptoCodigo narrows the search to one client.
            return BuscarPor1Campo(UBT.GetCampo("Codigo").Nombre, _Codigo);
        }

        // El TX siempre hay que pasarlo.
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            // Pairs Codigo with Nombre, passes an empty extra condition and forwards _tx to the
            // base helper.
            return ListadoReducidoPor2CamposActivoConWhere(UBT.GetCampo("Codigo").Nombre, UBT.GetCampo("Nombre").Nombre, _Activo, "", _tx);
        }
        #endregion

        //ListadoReducidoPorClienteCodigo
        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorClienteCodigo(string _ClienteCodigo, Boolean? _Activo = null)
        {
            // Filters on ClienteCodigo by building a SQL literal: null becomes an empty string and
            // apostrophes are doubled, so A'B gives ClienteCodigo='A''B'. No transaction is
            // forwarded.
            return ListadoReducidoPor2CamposActivoConWhere(UBT.GetCampo("Codigo").Nombre, UBT.GetCampo("Nombre").Nombre, _Activo, "ClienteCodigo='" + (_ClienteCodigo ?? "").Replace("'", "''") + "'");
        }

        //ListadoDepartamentosPorClienteCodigo
        public ResultVO<BindingList<DepartamentoVO>> ListadoDepartamentosPorClienteCodigo(string _ClienteCodigo)
        {
            // Runs the same query as ListadoPorClienteCodigo, returning full DepartamentoVO rows
            // with no Activo filter.
            return ListadoPor1Campo(UBT.GetCampo("ClienteCodigo").Nombre, _ClienteCodigo);
        }

        //ListadoDepartamentosActivosPorClienteCodigo
        public ResultVO<BindingList<DepartamentoVO>> ListadoDepartamentosActivosPorClienteCodigo(string _ClienteCodigo)
        {
            // Adds Activo = true as a second equality, so the client's inactive departments are
            // left out.
            return ListadoPor2Campos(UBT.GetCampo("ClienteCodigo").Nombre, _ClienteCodigo, UBT.GetCampo("Activo").Nombre, true);
        }

        //ListadoDepartamentosPorClienteCodigoCodigo
        public ResultVO<BindingList<DepartamentoVO>> ListadoDepartamentosPorClienteCodigoCodigo(string _ClienteCodigo, string _Codigo)
        {
            // Both key parts are matched, yet the result is still a list rather than a single
            // record.
            return ListadoPor2Campos(UBT.GetCampo("ClienteCodigo").Nombre, _ClienteCodigo, UBT.GetCampo("Codigo").Nombre, _Codigo);
        }

        //ListadoDepartamentosActivosPorClienteCodigoCodigo
        public ResultVO<BindingList<DepartamentoVO>> ListadoDepartamentosActivosPorClienteCodigoCodigo(string _ClienteCodigo, string _Codigo)
        {
            // The three @* markers line up, in order, with _ClienteCodigo, _Codigo and true.
            return ListadoPorWhere("ClienteCodigo=@* AND Codigo=@* AND Activo=@*", _ClienteCodigo, _Codigo, true);
        }

        //BuscarActivosPorClienteCodigoyDptoCodigo
        public ResultVO<DepartamentoVO> BuscarActivosPorClienteCodigoyDptoCodigo(string _ClienteCodigo, string _Codigo)
        {
            // Same filter as ListadoDepartamentosActivosPorClienteCodigoCodigo, but it returns one
            // record through BuscarPor3Campos.
            return BuscarPor3Campos(UBT.GetCampo("ClienteCodigo").Nombre, _ClienteCodigo, UBT.GetCampo("Codigo").Nombre, _Codigo, UBT.GetCampo("Activo").Nombre, true);
        }

        //BuscarPorClienteCodigoyDptoCodigo
        public ResultVO<DepartamentoVO> BuscarPorClienteCodigoyDptoCodigo(string _ClienteCodigo, string _Codigo)
        {
            // Matches the full key pair without looking at Activo, so an inactive department is
            // still found.
            return BuscarPor2Campos(UBT.GetCampo("ClienteCodigo").Nombre, _ClienteCodigo, UBT.GetCampo("Codigo").Nombre, _Codigo);
        }

        //Existe
        public ResultVO<DepartamentoVO> Existe(string _ClienteCodigo, string _Codigo, long _Id)
        {
            // Looks for another row with the same ClienteCodigo and Codigo but a different Id. For
            // example, editing Id 7 with codes C1 and D1 finds a row with Id 9 and the same codes,
            // while row 7 itself is excluded. Passing an Id that no row holds makes every row with
            // that pair count.
            return BuscarPorWhere("ClienteCodigo=@* AND Codigo=@* AND Id<>@*", _ClienteCodigo, _Codigo, _Id);
        }

        //ListadoPorClienteCodigo
        public ResultVO<BindingList<DepartamentoVO>> ListadoPorClienteCodigo(string _ClienteCodigo)
        {
            return ListadoPor1Campo(UBT.GetCampo("ClienteCodigo").Nombre, _ClienteCodigo);
        }

        //ListadoPorCodigo
        public ResultVO<BindingList<DepartamentoVO>> ListadoPorCodigo(string _Codigo)
        {
            // Codigo alone can match departments of several clients.
            return ListadoPor1Campo(UBT.GetCampo("Codigo").Nombre, _Codigo);
        }

        //ListadoDesdeHastaPorClienteCodigo
        public ResultVO<BindingList<DepartamentoVO>> ListadoDesdeHastaPorClienteCodigo(string _ClienteCodigoI, string _ClienteCodigoO)
        {
            // Both ends are inclusive and compared as text. With limits A and C, a code C1 is left
            // out, because C1 sorts after C.
            return ListadoPorWhere("ClienteCodigo>=@* AND ClienteCodigo<=@*", _ClienteCodigoI, _ClienteCodigoO);
        }

        //ListadoDesdeHastaPorCodigo
        public ResultVO<BindingList<DepartamentoVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            // Same inclusive text range as above, applied to Codigo across all clients.
            return ListadoPorWhere("Codigo>=@* AND Codigo<=@*", _CodigoI, _CodigoO);
        }

        //ListadoPorClienteCodigoYValores
        public ResultVO<BindingList<DepartamentoVO>> ListadoPorClienteCodigoYValores(string[] _ClienteCodigo)
        {
            // Uses the string[] overload of ListadoPor1Campo with the whole array of client codes.
            return ListadoPor1Campo(UBT.GetCampo("ClienteCodigo").Nombre, _ClienteCodigo);
        }

        //ListadoPorCodigoYValores
        public ResultVO<BindingList<DepartamentoVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            // Same array overload, applied to Codigo.
            return ListadoPor1Campo(UBT.GetCampo("Codigo").Nombre, _Codigo);
        }
    }
}
