/*
 * Connects to a server, reads its database configuration and applies it, then initializes the
 * system and business layers, and keeps a history of server names for autocompletion. Init has to
 * run its steps in order: SSL settings before connecting, and database configuration before
 * SistemaBLL.Init and IniciarNegocio.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Comunicaciones;

namespace Beltatra.FACT.Tools
{
    internal class Chapuzas
    {

        public Chapuzas()
        {
        }


        /// <summary>
        /// Stops at the first failing step and returns that step's result; any exception becomes a
        /// failed result whose message puts a fixed prefix before the exception text.
        /// </summary>
        public static ResultVO Init(string _TelmedorServidor, bool _conexionSSL, string _SSLDNS, string _user)
        {

            ResultVO r = new ResultVO();
            r.Ok = true;
            try
            {
                Servidor.ConexionSSL = _conexionSSL;
                Servidor.SSLDNS = _SSLDNS;
                ResultVO r1 = Servidor.ConectarAlServidor(_TelmedorServidor);
                if (!r1.Ok)
                {
                    r.Ok = false;
                    r.Message = r1.Message;
                    return r1;
                }

                ResultVO<CfgConexionBaseDatosVO> rBBDD = Beltatra.FACT.Comunicaciones.Servidor.ConfiguracionBBDDConsultar();
                if (!rBBDD.Ok)
                {
                    r.Ok = false;
                    r.Message = rBBDD.Message;
                    return r;
                }
                // The SSL flag passed in replaces the value the server reported before the
                // configuration is applied.
                rBBDD.Value.UsarSSL = _conexionSSL;
                SistemaBLL.BaseDatosConfigurar(rBBDD.Value);

                ProgresoVO p = u.c.ProIni(null, null);
                ResultVO r2 = SistemaBLL.Init();
                if (!r2.Ok) return r2;

                r2 = Herramientas.IniciarNegocio(p, _user);
                if (!r2.Ok) return r2;

                r.Ok = true;
            }
            catch (System.Exception er)
            {
                r.Ok = false;
                r.Message = "Error conectando con el servidor Solnedex SaaS => " + er.Message;
            }
            return r;
        }


        public static void ServidorMemorizar(string _servidor)
        {
            // Compares each entry with exact, case-sensitive equality, so a name already stored is
            // not added again and entries keep their insertion order.
            for (int i = 0; i < u.s.ServidoresHistorico.Count; i++)
            {
                if (u.s.ServidoresHistorico[i] == _servidor) return;
            }
            u.s.ServidoresHistorico.Add(_servidor);
        }


        public static AutoCompleteStringCollection ServidoresHistorico()
        {
            // Builds a new collection on every call, in stored order.
            AutoCompleteStringCollection _servidores = new AutoCompleteStringCollection();
            for (int i = 0; i < u.s.ServidoresHistorico.Count; i++)
            {
                _servidores.Add(u.s.ServidoresHistorico[i]);
            }
            return _servidores;
        }
    }
}
