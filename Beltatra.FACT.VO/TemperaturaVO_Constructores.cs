/*
 * Creates readings either blank (empty strings, FechaBase, zero) or from four given values. Fields
 * are assigned directly, so construction raises no change notifications.
 */
using System;
using System.Xml.Serialization;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public partial class TemperaturaVO : BaseVO, ICloneable
    {
        public TemperaturaVO()
        {
            _codigoMensajero = String.Empty;
            _fechaLectura = UbConstantes.FechaBase;
            _temperatura = 0;
            _iDDataLogger = String.Empty;
        }

        public TemperaturaVO(String _CodigoMensajero, DateTime _FechaLectura, decimal _Temperatura, String _IDDataLogger)
        {
            // No argument is checked, so null strings stay null.
            _codigoMensajero = _CodigoMensajero;
            _fechaLectura = _FechaLectura;
            _temperatura = _Temperatura;
            _iDDataLogger = _IDDataLogger;
        }
    }
}
