using System;

namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Comprobación encadenada de un <see cref="ResultVO{T}"/> ( ver ResultVO.Compruebe ) .
    /// Error ejecuta su acción si el resultado no está Ok , Ok la suya si lo está ; las dos retornan la misma comprobación .
    /// </summary>
    public class ResultVOComprobacion<T>
    {
        private readonly ResultVO<T> _resultado;

        public ResultVOComprobacion(ResultVO<T> _res)
        {
            _resultado = _res;
        }

        public ResultVOComprobacion<T> Error(Action<ResultVO<T>> _accion)
        {
            if (!_resultado.Ok) { _accion(_resultado); }
            return this;
        }

        public ResultVOComprobacion<T> Ok(Action<ResultVO<T>> _accion)
        {
            if (_resultado.Ok) { _accion(_resultado); }
            return this;
        }
    }
}
