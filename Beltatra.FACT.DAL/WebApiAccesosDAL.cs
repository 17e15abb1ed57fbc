/*
 * Stores one row per web API access in ft_webapi_accesos. Each row records who connected (system,
 * provider, client and operator users), from which device alias and operating system, and the
 * route and dialog in use. It also holds the start time and the GPS readings. Init declares those
 * columns for InitBase. The other methods query the rows by code, by device alias excluding a
 * given Id, by active flag, or by the calendar day of AccesoInicio.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class WebApiAccesosDAL : BaseDAL<WebApiAccesoVO>
    {

        public WebApiAccesosDAL()
            : base()
        {
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("ft_webapi_accesos", true);
            UBT.AddField("Id", TipoCampo.Key, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("Codigo", TipoCampo.Buscable, System.Data.SqlDbType.NVarChar, 10);
            UBT.AddField("Descripcion", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("AccesoProcesoOk", TipoCampo.Buscable, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("AccesoInicio", TipoCampo.Buscable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("AccesoDispositivoAlias", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 20);
            UBT.AddField("AccesoUsuarioAppSistema", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 50);
            UBT.AddField("AccesoUsuarioAppProveedor", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 50);
            UBT.AddField("AccesoUsuarioAppCliente", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 50);
            UBT.AddField("AccesoUsuarioAppOperador", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 50);
            UBT.AddField("AccesoRutaActual", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 50);
            UBT.AddField("AccesoTituloDialogo", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 50);
            UBT.AddField("AccesoSistemaOperativo", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 50);
            UBT.AddField("ValorGPSLatitud", TipoCampo.Listable, System.Data.SqlDbType.Decimal, 0);
            UBT.AddField("ValorGPSLongitud", TipoCampo.Listable, System.Data.SqlDbType.Decimal, 0);
            UBT.AddField("ValorGPSGuardiaEnMinutosInicio", TipoCampo.Listable, System.Data.SqlDbType.Decimal, 0);
            UBT.AddField("Activo", TipoCampo.Listable, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("TimeStampAlta", TipoCampo.Listable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("TimeStampModificacion", TipoCampo.Listable, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("IdMD5", TipoCampo.Listable, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        public ResultVO<WebApiAccesoVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default(bool?), TransaccionVO _tx = null)
        {
            // _Activo defaults to null when omitted and is handed to the base listing unchanged,
            // paired with Codigo and Descripcion.
            return base.ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        public ResultVO<WebApiAccesoVO> Existe(string _Codigo, long _Id)
        {
            // The value passed as _Codigo is compared with AccesoDispositivoAlias, not with
            // Codigo. A match means another row, with an Id other than _Id, already uses that
            // alias.
            return BuscarPorWhere("(AccesoDispositivoAlias = @0) AND (Id <> @1)", _Codigo, _Id);
        }


        /// <summary>
        /// Only the date part of _AccesoFecha is used, so any time within a day selects the same
        /// rows. The upper bound is exclusive: an access starting exactly at the next midnight
        /// falls into the next day's list, and no access appears in two consecutive days.
        /// </summary>
        public ResultVO<BindingList<WebApiAccesoVO>> ListadoReducidoPorAccesoFecha(DateTime _AccesoFecha, TransaccionVO _tx = null)
        {
            // The access's date is that of AccesoInicio: any time of that day, from its midnight to
            // the next one.
            return ListadoPorWhere(_tx, "(AccesoInicio >= @0) AND (AccesoInicio < @1)", _AccesoFecha.Date, _AccesoFecha.Date.AddDays(1));
        }
    }
}
