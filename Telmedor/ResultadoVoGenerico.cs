/*
 * Adds a typed Dato view over the base class's untyped Datos payload.
 */
using System.Runtime.Serialization;

namespace Telmedor
{
    [DataContract]
    public class ResultadoVo<T> : ResultadoVo
    {
        /// <summary>
        /// Wrapping a value marks the result successful.
        /// </summary>
        public ResultadoVo(T _dato) : base(false, "")
        {
            Dato = _dato;
            Ok = true;
        }
        public ResultadoVo(bool _ok = false, string _Mensaje = "") : base(false, "")
        {
            Ok = _ok;
            Mensaje = _Mensaje;
        }
        [DataMember]
        public T Dato { get { return Datos == null ? default(T) : (T)Datos; } set { Datos = value; } }
    }
}
