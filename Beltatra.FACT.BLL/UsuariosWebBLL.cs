/*
 * Business layer for web users: it passes lookups and listings to UsuariosWebDAL and runs batch
 * processes over lists of users or clients. Each batch process follows the same pattern. It resets
 * a ProgresoVO, checks EsCancelar before each item and counts the item. It logs a line per item
 * with ErrorAdd or InfoAdd, then calls Final once the loop ends, whether it finished or was
 * cancelled. UsuariosGenerarMasivo builds users from a template and a random key, trying several
 * name suffixes until one is free. UsuarioValidar checks its inputs before asking the DAL to match
 * user and key.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;
using System.Security.Cryptography;


namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Inherits the shared _dal and Init pattern from BaseBLL, typed on UsuarioWebVO.
    /// </summary>
    public class UsuariosWebBLL : BaseBLL<UsuarioWebVO>
    {
        public UsuariosWebBLL() : base() { }

        /// <summary>
        /// Passes a UsuariosWebDAL to BaseInit, and every other method here casts _dal back to that
        /// type to reach its specific queries.
        /// </summary>
        public override ResultVO Init() { return BaseInit (new UsuariosWebDAL()); }
        // ============================================================================================

        public ResultVO<UsuarioWebVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).BuscarPorCodigo(_Codigo, _tx);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos, TransaccionVO _tx = null)
        {
            // Casts up to BaseDAL<UsuarioWebVO> to use the generic active-filter short listing
            // (code and description pairs) instead of anything UsuariosWebDAL might define.
            return ((BaseDAL<UsuarioWebVO>)((UsuariosWebDAL)_dal)).ListadoReducidoPorActivo(_Activos, _tx);
        }
        public ResultVO<UsuarioWebVO> BuscarPorUsuario(string _Usuario, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).BuscarPorUsuario(_Usuario, _tx);
        }
        public ResultVO<BindingList<UsuarioWebVO>> ListadoPorUsuario(string _Usuario, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).ListadoPorUsuario(_Usuario, _tx);
        }
        public ResultVO<UsuarioWebVO> BuscarPorClienteCodigoUsuario(string _ClienteCodigo, string _Usuario, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).BuscarPorClienteCodigoUsuario(_ClienteCodigo, _Usuario, _tx);
        }
        /// <summary>
        /// Passes both the user name and an Id to the DAL. UsuarioExiste calls this with Id 0, and
        /// callers read Procesados to see how many rows matched.
        /// </summary>
        public ResultVO<UsuarioWebVO> Existe(string _Usuario, long _Id, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).Existe(_Usuario, _Id, _tx);
        }
        public ResultVO<BindingList<UsuarioWebVO>> ListadoDesdeHastaPorUsuario(string _UsuarioI, string _UsuarioO, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).ListadoDesdeHastaPorUsuario(_UsuarioI, _UsuarioO, _tx);
        }
        public ResultVO<BindingList<UsuarioWebVO>> ListadoDesdeHastaPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).ListadoPorClienteCodigo(_ClienteCodigo, _tx);
        }
        public ResultVO<BindingList<UsuarioWebVO>> ListadoPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).ListadoPorClienteCodigo(_ClienteCodigo, _tx);
        }

        /// <summary>
        /// Returns client rows (Cli1VO), not users. Their Codigo values are what
        /// UsuariosGenerarMasivo takes as input.
        /// </summary>
        public ResultVO<BindingList<Cli1VO>> ClienteUsuariosWebListado(TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).ClienteUsuariosWebListado(_tx);
        }

        // ============================================================================================
        // Procesos

        public void BorradoMasivoPorId(BindingList<UsuarioWebVO> _v, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Counters are reset before the loop so a reused ProgresoVO starts from zero, and
            // Maximo equals the list size.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int ok = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                // Cancellation is checked before Contador++, so a cancelled item is neither
                // counted nor deleted. The loop stops, and Final still runs below.
                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                string msg = String.Format("......borrando el usuario {0} {1}.", _v[i].ClienteCodigo, _v[i].Usuario);

                // Deletes through the generic BorrarPorId of the base DAL. A failure only logs and
                // moves on, so one bad row does not stop the batch.
                ResultVO resBbdd = _dal.BorrarPorId(_v[i].Id, _tx);
                if (!resBbdd.Ok)
                {
                    _p.ErrorAdd(msg + "  ERROR: " + resBbdd.Message);
                    continue;
                }
                else
                {
                    ok++;
                    _p.InfoAdd(msg + "  Ok.");
                }
            }

            // ok counts only successful deletes. For example, with 5 users and 2 failures it logs
            // 3.
            _p.InfoAdd("Número de registros borrados = " + ok.ToString());
            _p.Final();
        }

        public void PesoDefectoCambiarPorId(BindingList<UsuarioWebVO> _v, decimal _PesoDefecto, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int ok = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                string msg = "Cambiando el peso por defecto al usuario " + _v[i].ClienteCodigo + " " + _v[i].Usuario + ".";

                // Every selected user gets the same _PesoDefecto value, updated row by row by Id.
                ResultVO resBbdd = ((UsuariosWebDAL)_dal).PesoDefectoCambiar(_PesoDefecto, _v[i].Id, _tx);
                if (!resBbdd.Ok)
                {
                    _p.ErrorAdd(msg + "  ERROR: " + resBbdd.Message);
                    continue;
                }
                else
                {
                    ok++;
                    _p.InfoAdd(msg + "  Ok.");
                }
            }

            // Like the delete total, this counts only rows whose update returned Ok.
            _p.InfoAdd("Número de registros modificados = " + ok.ToString());
            _p.Final();
        }

        /// <summary>
        /// Inserts each user in the list, skipping any whose Usuario already exists. It does not
        /// stop on a failed insert.
        /// </summary>
        public void Importar(BindingList<UsuarioWebVO> _Lst, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                // Hay que asegurarnos de que no vengan rellenados de ninguna manera
                _Lst[i].Id = 0;

                string msg = String.Format("Importando el {0} usuario {1}.", _Lst[i].ClienteCodigo, _Lst[i].Usuario);

                // Comprobar si COD existe.
                ResultVO<UsuarioWebVO> resCOD = ((UsuariosWebDAL)_dal).BuscarPorUsuario(_Lst[i].Usuario, _tx);
                if (!resCOD.Ok)
                {
                    _p.ErrorAdd(msg + "  ERROR: " + resCOD.Message);
                }
                else
                    if (resCOD.Procesados > 0)
                {
                    _p.ErrorAdd(msg + "  ERROR: El usuario ya existe.");
                    continue;
                }

                // Insert runs with Id forced to 0 just above, so every row is added as a new
                // record rather than matched to an existing Id.
                ResultVO<UsuarioWebVO> resBbdd = ((UsuariosWebDAL)_dal).Insertar(_Lst[i], _tx);
                if (!resBbdd.Ok)
                {
                    _p.ErrorAdd(msg + "  ERROR: " + resBbdd.Message);
                    continue;
                }
                else
                {
                    _p.InfoAdd(msg + "  Ok.");
                }
            }

            _p.Final();
        }

        /// <summary>
        /// For each client code, clones the template _o, sets ClienteCodigo and Usuario to the
        /// code, and gives it a fresh random Clave before inserting.
        /// </summary>
        public void UsuariosGenerarMasivo(BindingList<Cli1VO> _Lst, UsuarioWebVO _o, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            ClientesBLL clientesBLL = new ClientesBLL();
            UsuarioWebVO o;
            string msg;

            for (int i = 0; i < _Lst.Count; i++)
            {
                // The client lookup runs before the cancel check and before Contador++. A code
                // that is not found is logged and skipped without being counted.
                ResultVO<ClienteVO> resCliente = clientesBLL.BuscarPorCodigo(_Lst[i].Codigo, null);
                if (!resCliente.Ok)
                {
                    _p.ErrorAdd(resCliente.Message);
                    continue;
                }

                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                // Hay que asegurarnos de que no vengan rellenados de ninguna manera
                _Lst[i].Id = 0;

                // Cloning keeps each insert separate from the template, so the changes below never
                // alter _o or earlier users.
                o = (UsuarioWebVO)_o.Clone();
                o.ClienteCodigo = _Lst[i].Codigo;
                o.Usuario = _Lst[i].Codigo;
                o.Clave = ClaveAleatoria();

                // msg is built from the first candidate name, so log lines for this client show
                // the plain code even if a suffix is chosen later.
                msg = UsuMeg(o);
                // Tries names in order: for code 123 they are 123, 123C, 123FACTURACION, 123F,
                // then 123WEB. Each taken name logs an error, and if all five are taken the client
                // is skipped with no insert.
                if (UsuarioExiste(o, _p))
                {
                    o.Usuario = _Lst[i].Codigo + "C";
                    if (UsuarioExiste(o, _p))
                    {
                        o.Usuario = _Lst[i].Codigo + "FACTURACION";
                        if (UsuarioExiste(o, _p))
                        {
                            o.Usuario = _Lst[i].Codigo + "F";
                            if (UsuarioExiste(o, _p))
                            {
                                o.Usuario = _Lst[i].Codigo + "WEB";
                                if (UsuarioExiste(o, _p))
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }

                // Inserts the clone with the first free candidate name, or the one whose existence
                // check failed, since UsuarioExiste returns false on error.
                ResultVO<UsuarioWebVO> resBbdd = ((UsuariosWebDAL)_dal).Insertar(o, _tx);
                if (!resBbdd.Ok)
                {
                    _p.ErrorAdd(msg + "  ERROR: " + resBbdd.Message);
                    continue;
                }
                else
                {
                    _p.InfoAdd(msg + "  Ok.");
                }
            }

            _p.Final();
        }

        /// <summary>
        /// Shared log prefix with client code and user name, used by UsuariosGenerarMasivo and
        /// UsuarioExiste.
        /// </summary>
        private string UsuMeg(UsuarioWebVO _o)
        {
            return "El usuario web " + _o.ClienteCodigo + " " + _o.Usuario + ".";
        }

        /// <summary>
        /// Builds a 12-character key from 36 symbols. Each random byte is reduced modulo 36, so
        /// byte 200 gives 200 % 36 = 20, which is U.
        /// </summary>
        private static string ClaveAleatoria()
        {
            // Upper case only: the account form upper-cases the password when it is left (Controlar).
            const string caracteres = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            byte[] datos = new byte[12];
            // RandomNumberGenerator supplies the bytes from a cryptographic source, and the using
            // block disposes it.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(datos);
            char[] clave = new char[datos.Length];
            for (int j = 0; j < datos.Length; j++)
                clave[j] = caracteres[datos[j] % caracteres.Length];
            return new string(clave);
        }

        /// <summary>
        /// Returns true only when the DAL reports the name is taken. A failed query logs the error
        /// and returns false, which lets the caller use that name.
        /// </summary>
        private bool UsuarioExiste(UsuarioWebVO _o, ProgresoVO _p)
        {
            string msg = UsuMeg(_o);

            ResultVO<UsuarioWebVO> resBbdd = ((UsuariosWebDAL)_dal).Existe(_o.Usuario, 0);
            if (!resBbdd.Ok)
            {
                _p.ErrorAdd(msg + "  ERROR: " + resBbdd.Message);
                return false;
            }

            if (resBbdd.Procesados > 0)
            {
                _p.ErrorAdd(msg + "  ERROR: El usuario ya existe.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Match is by substring of the user name, unlike ListadoPorUsuario.
        /// </summary>
        public ResultVO<BindingList<UsuarioWebVO>> ListadoPorUsuarioContiene(string _Usuario, TransaccionVO _tx = null)
        {
            return ((UsuariosWebDAL)_dal).ListadoPorUsuarioContiene(_Usuario, _tx);
        }

        /// <summary>
        /// Comprueba en bbdd si existe el usuario y clave proporcionados.
        /// </summary>
        /// <param name="_Usuario"></param>
        /// <param name="_Clave"></param>
        /// <param name="_tx"></param>
        /// <returns>Usa el campo Procesados para informar del número de registros</returns>

        public ResultVO<UsuarioWebVO> UsuarioValidar(string _Usuario, string _Clave, TransaccionVO _tx = null)
        {
            // Starts with Ok false so each early return below reports failure.
            ResultVO <UsuarioWebVO> res = new ResultVO<UsuarioWebVO>();
            res.Ok = false;

            // An empty user or key is rejected here with a message code, without querying the
            // database.
            if (string.IsNullOrEmpty(_Usuario))
            {
                res.Ok = false;
                res.Message = "USUARIO_MENOR_QUE_ID0";
                return res;
            }

            if (string.IsNullOrEmpty(_Clave))
            {
                res.Ok = false;
                res.Message = "PASSWORD_MENOR_QUE_ID0";
                return res;
            }

            // The DAL result replaces res entirely, and Procesados carries the number of rows
            // matching user and key.
            res = ((UsuariosWebDAL)_dal).UsuarioValidar(_Usuario, _Clave, _tx);
            // More than one matching row is treated as a failed validation.
            if (res.Procesados > 1)
            {
                res.Ok = false;
                res.Message = String.Format("USUARIO_VALIDAR", res.Procesados);
                return res;
            }

            // Ok is set true for zero or one match, so callers read Procesados to learn whether
            // the credentials matched.
            res.Ok = true;
            return res;
        }

        public ResultVO ActualizarConfigAPI(String _usuario, string _config, TransaccionVO _tx = null)
        {
            // Passes the user name and config text to the DAL, which stores the API configuration
            // for that user.
            return ((UsuariosWebDAL)_dal).ActualizarConfigAPI(_usuario, _config, _tx);
        }
    }
}
