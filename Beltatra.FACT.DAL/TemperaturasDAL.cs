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
    /// <summary>
    /// Data access for np_Temperaturas. Each row is a temperature reading for a courier code
    /// (CodigoMensajero), with its value Temperatura and a position text dPosicion.
    /// </summary>
    public class TemperaturasDAL : BaseDAL<TemperaturaVO>
    {
        public TemperaturasDAL() : base()
        { 
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("np_Temperaturas", true);

            UBT.AddField("cTemperatura", TipoCampo.Autogenerado, SqlDbType.BigInt, 0, 5); // PK
            UBT.AddField("CodigoMensajero", TipoCampo.ReadonlyFixed, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("FechaLectura", TipoCampo.ReadonlyFixed, SqlDbType.DateTime);
            UBT.AddField("Temperatura", TipoCampo.ReadonlyFixed, SqlDbType.Decimal);
            UBT.AddField("dPosicion", TipoCampo.ReadonlyFixed, SqlDbType.NVarChar, 32);
            UBT.AddField("offline", TipoCampo.ReadonlyFixed, SqlDbType.DateTime);
            UBT.AddField("online", TipoCampo.ReadonlyFixed, SqlDbType.DateTime);
            UBT.AddField("bActivo", TipoCampo.ReadonlyFixed, SqlDbType.Bit);
            UBT.AddField("dDescri", TipoCampo.ReadonlyFixed, SqlDbType.NVarChar, 32);
            
            return base.InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Metodo para buscar una temperatura por su codigo de temperatura
        /// 
        /// </summary>
        /// <param name="_Codigo">Codigo de la temperatura</param>
        /// <returns></returns>
        public ResultVO<TemperaturaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("cTemperatura", _Codigo);
        }

        //RMOD
        /// <summary>
        /// Devuelve el listado reducido de objetos TemperaturaVO que estén o no activos pasándolo en el parámetro
        /// </summary>
        /// <param name="_Activo">Obligatorio</param>
        /// <param name="_tx">Obligatorio</param>
        /// <returns>Listado de objetos reducidos (CodDescVO)</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null)
        {
            // The description shown in the code/description list is the reading value Temperatura, not
            // dDescri.
            return base.ListadoReducidoPor2CamposActivo("cTemperatura", "Temperatura"
                , _Activo, _tx);
        }

        //_LPER
        /// <summary>
        /// Metodo para obtener las temperaturas del mensajero entre las fechas indicadas
        /// </summary>
        /// <param name="_CodMensajero">Codigo del mensajero</param>
        /// <param name="_FechaI">Fecha inicial</param>
        /// <param name="_FechaO">Fecha final (incluida)</param>
        /// <param name="_tx">Transaccion</param>
        /// <returns>Temperaturas del mensajero indicado entre las fechas indicadas</returns>
        public ResultVO<BindingList<TemperaturaVO>> ListadoPorMensajeroYFecha(string _CodMensajero, DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx)
        {
            // Both dates lose their time of day, and the end moves to midnight at the start of the
            // following day, so the whole final day is covered. For example, a start of day 3 at
            // 09:15 and an end of day 5 at 18:00 become bounds of day 3 00:00 and day 6 00:00. The
            // range applies to the online column, not FechaLectura.
            return ListadoPor3Campos(_tx, "online", _FechaI.Date, "online", _FechaO.Date.AddDays(1), "CodigoMensajero", _CodMensajero);
        }
        //_!LPER
    }
}
