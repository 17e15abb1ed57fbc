// Stand-in for the numbered string accessor that TipsaWS.Recogidas.cs calls as
// Aplicacion.c0adad96717de15507c12d646fad11be1(n). Its string table is not part of the sources and
// is not decoded: each key gives the placeholder of A.c7ae400d240fecd0ccc4e74637e4bef4d, made from
// the key and usable as a name (for example "s3619").

namespace Beltatra.FACT.Plataformas.TIPSA
{
    internal static class Aplicacion
    {
        internal static string c0adad96717de15507c12d646fad11be1(int _Clave)
        {
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);
        }
    }

    /// <summary>
    /// Valores que Tipsa pone en los datos que el albarán deja vacíos (TipsaWS.ActualizarEnvio.cs).
    /// </summary>
    internal static class CInstrucciones
    {
        /// <summary>
        /// Teléfono de un remitente o destinatario que no tiene ninguno.
        /// </summary>
        internal const string TelefonoSinOpcion = "000000000";
    }
}
