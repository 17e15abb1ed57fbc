/*
 * Persists rows that tie a numeric route and a client code to a department value, along with
 * address levels from department down to sector and a set of web-service access values. Init
 * declares the columns for InitBase. Lookups then address a row either by client code alone or by
 * the route, client and department triple. Existe checks that triple against rows other than the
 * one being saved, and ListadoPorRutaCodigo returns every row of one route.
 */
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class WebServiceRutaCliDepesDAL : BaseDAL<WebServiceRutaCliDepVO>
    {
        public WebServiceRutaCliDepesDAL()
            : base()
        {
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("ft_webservice_ruta_cli_dep", true);
            UBT.AddField("Id", TipoCampo.Key, System.Data.SqlDbType.BigInt, 0);
            // RutaCodigo is an Int, so the route lookups take an int, while client and department
            // codes are strings of up to eight characters.
            UBT.AddField("RutaCodigo", TipoCampo.Listable, System.Data.SqlDbType.Int, 0);
            UBT.AddField("ClienteCodigo", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("ProveedorId", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("Departamento", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            UBT.AddField("Municipio", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            UBT.AddField("SubMunicipio", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            UBT.AddField("Sector", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            UBT.AddField("TimeStampAlta", TipoCampo.Listable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("TimeStampModificacion", TipoCampo.Listable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("Activo", TipoCampo.Listable, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("IdMD5", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 32);
            // The client's department and its web-service agency, client, user and password, which the mapping window edits.
            UBT.AddField("DepartamentoCodigo", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            UBT.AddField("AgenciaWS", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            UBT.AddField("ClienteWS", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            UBT.AddField("UsuarioWS", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            UBT.AddField("ClaveWS", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 36);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        public ResultVO<WebServiceRutaCliDepVO> BuscarPorCodigo(string _Codigo)
        {
            // Searches by client code only. If one client has rows for several routes or
            // departments, which of them comes back is left to BuscarPor1Campo.
            return BuscarPor1Campo("ClienteCodigo", _Codigo);
        }

        public ResultVO<WebServiceRutaCliDepVO> BuscarPorClienteDepartamentoRuta(string _CodigoCliente, string _CodigoDep, int _RutaCodigo)
        {
            // The department code is matched against the ProveedorId column, the same column
            // Existe tests with its department argument, so the three values select one
            // route-client-department row.
            return BuscarPor3Campos("ClienteCodigo", _CodigoCliente, "ProveedorId", _CodigoDep, "RutaCodigo", _RutaCodigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default(bool?), TransaccionVO _tx = null)
        {
            return base.ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        public ResultVO<BindingList<WebServiceRutaCliDepVO>> ListadoPorRutaCodigo(int _RutaCodigo)
        {
            return ListadoPor1Campo("RutaCodigo", _RutaCodigo);
        }

        public ResultVO<WebServiceRutaCliDepVO> Existe(int _RutaCodigo, string _ClienteCodigo, string _DeptoCodigo, long _Id)
        {
            // A match is a different row, with an Id other than _Id, holding the same route,
            // client and department. For a record not yet saved, passed with Id 0, any stored row
            // with those three values and a nonzero Id counts.
            return BuscarPorWhere("(RutaCodigo = @0) AND (ClienteCodigo = @1) AND (ProveedorId = @2) AND (Id <> @3)", _RutaCodigo, _ClienteCodigo, _DeptoCodigo, _Id);
        }
    }
}
