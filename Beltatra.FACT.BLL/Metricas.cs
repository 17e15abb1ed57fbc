/*
 * Records usage events. Log copies the static client, user, machine and version fields into a
 * MetricaVO stamped with DateTime.Now, then saves it through the static MetricasBLL that the
 * static constructor creates. Callers must set those fields first; any left unset are saved as
 * empty strings.
 */
using System;
using System.Security.Cryptography;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;

using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;



namespace Beltatra.FACT.BLL
{
    public static class Metricas
    {
        static string UltimoEvento = "";
        static string UltimaData = "";

        public static string versionTxt = "";
        public static MetricasBLL mBLL;

        public static string _CodigoCliente = "";
        public static string _AliasCliente = "";
        public static string _NombreUsuario = "";
        public static string _CodigoUsuario = "";
        public static string _NombreMaquina = "";
        public static string _UsuarioMaquina = "";
        public static string _VersionPrograma = "";
        public static string _VersionSQL = "";

        static Metricas()
        {
            mBLL = new MetricasBLL();
        }
        public static ResultVO<MetricaVO> Log(string _evento, string _data = "")
        {

            // Event and data are cut to 255 characters before the duplicate check, so the
            // comparison uses the stored form.
            if (_evento.Length > 255) _evento = _evento.Substring(0, 255);
            if (_data.Length > 255) _data = _data.Substring(0, 255);

            // Only an immediately repeated event and data pair is skipped; the sequence A, B, A
            // saves all three.
            if (_evento == UltimoEvento && _data == UltimaData)
            {
                return new ResultVO<MetricaVO>(false, "Repetido", 0);
            }

            // Remembered before saving, so a save that throws still counts as the last event.
            UltimoEvento = _evento;
            UltimaData = _data;

            MetricaVO v = new MetricaVO();

            v.Fecha = DateTime.Now;

            v.CodigoCliente = _CodigoCliente;
            v.AliasCliente = _AliasCliente;
            v.NombreUsuario = _NombreUsuario;
            v.CodigoUsuario = _CodigoUsuario;
            v.NombreMaquina = _NombreMaquina;
            v.UsuarioMaquina = _UsuarioMaquina;
            v.VersionPrograma = _VersionPrograma;
            v.VersionSQL = _VersionSQL;

            v.Evento = _evento;
            v.VersionTxT = versionTxt;
            v.Data = _data;

            try
            {
                mBLL.Grabar(v);
            }
            catch (Exception ex)
            {
                // Exceptions from Grabar are returned as a failed result instead of propagating to
                // the caller.
                return new ResultVO<MetricaVO>(false, ex.Message, 0);
            }

            return new ResultVO<MetricaVO>(v, true, "", 1);
        }

    }
}
