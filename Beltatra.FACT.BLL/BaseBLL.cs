using System;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.BLL
{
    /// <summary>
    /// Lo que todo negocio ofrece a las pantallas que listan códigos: el listado reducido de los
    /// activos y la longitud del campo Codigo.
    /// </summary>
    public interface IBaseBLL
    {
        ResultVO<BindingList<CodDescVO>> ListadoReducidoActivos(TransaccionVO _tx = null);

        ResultVO<int> CodigoLongitudCampo();
    }

    /// <summary>
    /// Raíz de todos los negocios. El arranque busca por reflexión las clases que están dos
    /// niveles por debajo de ésta y llama a su Init.
    /// </summary>
    public abstract class BaseBLL
    {
        /// <summary>
        /// Enlaza el negocio con su acceso a datos.
        /// </summary>
        public abstract ResultVO Init();
    }

    /// <summary>
    /// Negocio de una tabla: cada subclase da en Init su DAL con BaseInit(new XxxDAL()) y usa
    /// _dal; las operaciones comunes pasan a ese DAL.
    /// </summary>
    public abstract class BaseBLL<T> : BaseBLL, IBaseBLL where T : BaseVO, new()
    {
        /// <summary>
        /// El acceso a datos que la subclase dio en Init. Es estático: uno por cada T, compartido
        /// por todos los negocios de T y por sus métodos estáticos.
        /// </summary>
        protected static BaseDAL<T> _dal;

        /// <summary>
        /// El primer negocio que se crea de un T lo enlaza con su DAL; el arranque lo vuelve a
        /// hacer con Init.
        /// </summary>
        protected BaseBLL()
        {
            if (_dal == null)
            {
                Init();
            }
        }

        #region Init

        /// <summary>
        /// Guarda el DAL y lo inicia.
        /// </summary>
        protected ResultVO BaseInit(BaseDAL<T> _d)
        {
            _dal = _d;
            return _dal.Init();
        }

        #endregion Init

        #region Transacciones

        /// <summary>
        /// Con una transacción ya abierta se anida en ella (la finaliza quien la abrió); sin ella
        /// abre una nueva.
        /// </summary>
        public virtual ResultVO<TransaccionVO> TransaccionIniciar(IsolationLevel _iso = IsolationLevel.ReadUncommitted, TransaccionVO _tx = null, bool _UsarConexionEstatica = true)
        {
            if (_tx != null)
            {
                _tx.NoFinalizar = _tx.NoFinalizar + 1;
                return new ResultVO<TransaccionVO>(_tx, true, "", 1);
            }
            return _dal.TransaccionIniciar(_iso, _UsarConexionEstatica);
        }

        public virtual ResultVO TransaccionFinalizar(bool ok, TransaccionVO transaccion = null)
        {
            return _dal.TransaccionFinalizar(ok, transaccion);
        }

        /// <summary>
        /// Abre una conexión propia dentro del TransactionScope en curso, sin transacción SQL: el
        /// scope decide si se confirma.
        /// </summary>
        public virtual ResultVO<TransaccionVO> TransaccionScopeIniciar()
        {
            return _dal.TransaccionIniciar(IsolationLevel.Unspecified, false);
        }

        /// <summary>
        /// TransactionScope con el tiempo máximo dado, para procesos largos.
        /// </summary>
        public static System.Transactions.TransactionScope CreateTransactionScope(TimeSpan _TiempoMaximo)
        {
            var opciones = new System.Transactions.TransactionOptions();
            opciones.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
            opciones.Timeout = _TiempoMaximo;
            return new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, opciones);
        }

        #endregion Transacciones

        #region Buscar

        public virtual ResultVO<T> BuscarPorId(long _Id, TransaccionVO _tx = null)
        {
            return _dal.BuscarPorId(_Id, _tx);
        }

        public ResultVO<int> CodigoLongitudCampo()
        {
            return _dal.CodigoLongitudCampo();
        }

        #endregion Buscar

        #region Listados

        public virtual ResultVO<BindingList<T>> Listado(TransaccionVO _tx = null)
        {
            return _dal.Listado(_tx);
        }

        public virtual ResultVO<BindingList<T>> Listado(ProgresoVO _p, TransaccionVO _tx = null)
        {
            return Listado(_tx);
        }

        public virtual ResultVO<BindingList<T>> ListadoActivos(TransaccionVO _tx = null)
        {
            return _dal.ListadoPorActivo(true, _tx);
        }

        public virtual ResultVO<BindingList<CodDescVO>> ListadoReducido(TransaccionVO _tx = null)
        {
            return _dal.ListadoReducido(_tx);
        }

        public virtual ResultVO<BindingList<CodDescVO>> ListadoReducidoActivos(TransaccionVO _tx = null)
        {
            return _dal.ListadoReducidoPorActivo(true, _tx);
        }

        public virtual ResultVO<BindingList<CodDescVO>> ListadoReducidoInactivos(TransaccionVO _tx = null)
        {
            return _dal.ListadoReducidoPorActivo(false, _tx);
        }

        public virtual ResultVO<long> ContarActivos(TransaccionVO _tx = null)
        {
            return _dal.Contar(true, _tx);
        }

        #endregion Listados

        #region Grabar

        /// <summary>
        /// Un registro sin Id (0) se inserta; uno con Id se actualiza.
        /// </summary>
        public virtual ResultVO<T> Grabar(T _d, TransaccionVO _tx = null)
        {
            if (_d.Id == 0)
            {
                return Insertar(_d, _tx);
            }
            ResultVO res = Actualizar(_d, _tx);
            if (!res.Ok)
            {
                return new ResultVO<T>(res);
            }
            return new ResultVO<T>(_d, true, res.Message, res.Procesados);
        }

        public virtual ResultVO<T> Insertar(T _c, TransaccionVO _tx = null)
        {
            return _dal.Insertar(_c, _tx);
        }

        public virtual ResultVO InsertarMultiple(BindingList<T> _c, TransaccionVO _tx = null)
        {
            return _dal.InsertarMultiple(_c, _tx);
        }

        public virtual ResultVO Actualizar(T _c, TransaccionVO _tx = null)
        {
            return _dal.Actualizar(_c, _tx);
        }

        public virtual ResultVO ActualizarActivo(bool _Activo, long _Id, TransaccionVO _tx = null)
        {
            return _dal.ActualizarPorActivo(_Activo, _Id, _tx);
        }

        #endregion Grabar

        #region Borrar

        public virtual ResultVO Borrar(long _Id, TransaccionVO _tx = null)
        {
            return _dal.BorrarPorId(_Id, _tx);
        }

        public virtual ResultVO BorrarPorCampoValueIntoList(string _campo, BindingList<string> _valores, TransaccionVO _tx = null)
        {
            return _dal.BorrarPorCampoValueIntoList(_tx, _campo, _valores);
        }

        #endregion Borrar
    }
}
