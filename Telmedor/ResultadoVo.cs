/*
 * Holds an operation's outcome for data-contract serialization: a success flag, a message, an
 * untyped payload and an integer id.
 */
using System.Runtime.Serialization;

namespace Telmedor
{
    [DataContract]
    public class ResultadoVo
    {
        public ResultadoVo(bool ok = false, string mensaje = "")
        {
            Ok = ok;
            Mensaje = mensaje;
        }
        [DataMember]
        public bool Ok { get; set; }
        [DataMember]
        public string Mensaje { get; set; }
        [DataMember]
        public object Datos { get; set; }
        [DataMember]
        public int Id { get; set; }

        public override string ToString()
        {
            // Joins only the flag and the message with a pipe, e.g. "False|" by default; payload
            // and id are left out.
            return Ok + "|" + Mensaje;
        }
    }
}
