/*
 * Maps the np_Telemetrias table for the generic base data-access class and exposes two queries
 * over it. Init registers each column with its SQL type and field kind, then passes the finished
 * table definition through Conexiones.UbDcCrear to InitBase and returns that result. The lookup
 * and the reduced listing hand their work to inherited helpers, naming columns by the same strings
 * registered in Init. A renamed column therefore has to change in both places.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.DAL
{
    public class TelemetriasDAL : BaseDAL<TelemetriaVO>
    {
        public TelemetriasDAL() : base()
        { 
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("np_Telemetrias", true);

            // The key is the only column of kind Autogenerado. The next four columns are
            // Requerido, and every column after them is ReadonlyFixed.
            UBT.AddField("cTelemetria", TipoCampo.Autogenerado, SqlDbType.BigInt, 0, 5); // PK
            UBT.AddField("cTelemetriaDispositivo", TipoCampo.Requerido, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("cProvCli", TipoCampo.Requerido, SqlDbType.NVarChar, 20, 5);
            UBT.AddField("dtTelemetria", TipoCampo.Requerido, SqlDbType.DateTime);
            // The online column is Requerido here, while offline, registered near the end of the
            // list, is ReadonlyFixed.
            UBT.AddField("online", TipoCampo.Requerido, SqlDbType.DateTime);
            UBT.AddField("dLatitud", TipoCampo.ReadonlyFixed, SqlDbType.Decimal);
            UBT.AddField("iNumeroDeInterruptoresAbiertos", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iBateriaCarga", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iLatidosDelMotorPorMinuto", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iPotenciaGenerada", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iPotenciaMP", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iPerimetro", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iTemperaturaMppt", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iTemperaturaAux", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iDuracionTotalGeneracion", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iTiempoRestanteBateria", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("dLongitud", TipoCampo.ReadonlyFixed, SqlDbType.Decimal);
            UBT.AddField("sMuelles1", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sMuelles2", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            // Each maintenance item is registered twice: once as a column ending in Horas and once
            // as a plain column further down. All of them are declared Int.
            UBT.AddField("sAceiteMotorHoras", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sLiquidoRefrMotorHoras", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sCorreaMotorHoras", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sAguaCirculadoraHoras", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sFiltroCombustibleHoras", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sRevisionPuestaATierraHoras", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sAceiteMotor", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sLiquidoRefrMotor", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sCorreaMotor", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sAguaCirculadora", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sFiltroCombustible", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sRevisionPuestaATierra", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("fAnguloPaneles", TipoCampo.ReadonlyFixed, SqlDbType.Decimal);
            UBT.AddField("sBombaBateVelocidad", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("iMotorStop", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("fOrientacion", TipoCampo.ReadonlyFixed, SqlDbType.Decimal);
            UBT.AddField("sDCMotorHoras", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sMembranas", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sAceiteActuador", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sActuadorGiro", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sActuadorPaso", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("sSalparr", TipoCampo.ReadonlyFixed, SqlDbType.Int);
            UBT.AddField("offline", TipoCampo.ReadonlyFixed, SqlDbType.DateTime);
            UBT.AddField("bActivo", TipoCampo.ReadonlyFixed, SqlDbType.Bit);
            UBT.AddField("dDescri", TipoCampo.ReadonlyFixed, SqlDbType.NVarChar, 32);
            
            // InitBase receives the object built from this table definition. Every column used by
            // the queries below must have been registered above.
            return base.InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Metodo para buscar una telemetria por su codigo de telemetria
        /// 
        /// </summary>
        /// <param name="_Codigo">Codigo de la telemetria</param>
        /// <returns></returns>
        public ResultVO<TelemetriaVO> BuscarPorCodigoyFechas(string _Codigo, DateTime _Desde, DateTime _Hasta)
        {
            // The value passed as _Codigo is matched against the device column
            // cTelemetriaDispositivo, not the key cTelemetria. The column dtTelemetria is passed
            // twice, once with _Desde and once with _Hasta, and BuscarPor3Campos decides how each
            // date is compared with the column. The return type holds a single TelemetriaVO, not a
            // list.
            return BuscarPor3Campos("cTelemetriaDispositivo", _Codigo, "dtTelemetria", _Desde, "dtTelemetria", _Hasta);
        }

        //RMOD
        /// <summary>
        /// Devuelve el listado reducido de objetos TelemetriaVO que estén o no activos pasándolo en el parámetro
        /// </summary>
        /// <param name="_Activo">Obligatorio</param>
        /// <param name="_tx">Obligatorio</param>
        /// <returns>Listado de objetos reducidos (CodDescVO)</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // The code column is the key cTelemetria, and the description shown is the device code
            // cTelemetriaDispositivo, not dDescri. Both parameters default to null and are passed
            // through unchanged. Unlike the ConWhere variant of this helper, no extra where text
            // is supplied.
            return base.ListadoReducidoPor2CamposActivo("cTelemetria", "cTelemetriaDispositivo"
                , _Activo, _tx);
        }
    }
}
