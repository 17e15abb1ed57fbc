/*
 * Tracks the progress of a long operation for a bound UI and collects its messages. ProgresoVO
 * keeps a Contador against a Maximo and derives Porcentaje from them. Each InfoAdd, AlertaAdd or
 * ErrorAdd call is recorded as a ProgresoLinVO in the BindingList Listado, and that list is locked
 * for every add, count, removal, text dump and clear. Each recorded line is passed to AlAdd and
 * may replace Mensaje according to the Mostrar flags; a set Ignorar flag drops the call entirely.
 * Most setters notify through ObjectObservable, EsCancelar fires AlCancelar when switched on,
 * Final fires Fin, and ProgresoPasoVO is a live view over one ProgresoVO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;

namespace Beltatra.Commons.VO
{
    /// <summary>
    /// One logged line: its kind, its text, the user and machine copied from the progress when the
    /// line was created, and the timestamp passed in. The Add methods pass DateTime.Now as that
    /// timestamp. These are plain properties with no change notification.
    /// </summary>
    public class ProgresoLinVO
    {
        private ProgresoTipoEn _tipo;
        private string _mensaje;
        private string _usuario;
        private string _maquina;
        private DateTime _fecha;
        /// <summary>
        /// Parameter order is tipo, mensaje, usuario, maquina, fecha; usuario and maquina are both
        /// strings, so swapping them would compile silently.
        /// </summary>
        public ProgresoLinVO(ProgresoTipoEn _tipo, string _mensaje, string _usuario, string _maquina, DateTime _fecha)
        {
            this.Tipo = _tipo;
            this.Mensaje = _mensaje;
            this.Fecha = _fecha;
            this.Usuario = _usuario;
            this.Maquina = _maquina;
        }
        public ProgresoTipoEn Tipo { get => _tipo; set => _tipo = value; }
        public string Mensaje { get => _mensaje; set => _mensaje = value; }
        public string Usuario { get => _usuario; set => _usuario = value; }
        public string Maquina { get => _maquina; set => _maquina = value; }
        public DateTime Fecha { get => _fecha; set => _fecha = value; }
    }

    public class ProgresoVO : ObjectObservable
    {
        public CancellationToken CancelToken; // cancelación por parte del usuario

        /// <summary>
        /// Starts at Maximo 100, Contador 0, an empty list and empty user, machine and message.
        /// Every kind of line is shown as Mensaje and none is ignored, since the Ignorar flags keep
        /// their default false.
        /// </summary>
        public ProgresoVO()
        {
            Maximo = 100;
            Contador = 0;
            Porcentaje = 0;
            _listado = new BindingList<ProgresoLinVO>();
            _Usuario = string.Empty;
            _Maquina = string.Empty;
            _esCancelar = false;
            this._mensaje=string.Empty;
            MostrarInfo = true;
            MostrarAlerta = true;
            MostrarError = true;
        }

        /// <summary>
        /// AlAdd receives each line only after it is in Listado; handlers run synchronously on the
        /// thread that called the Add method.
        /// </summary>
        public event Action<ProgresoLinVO> AlAdd;
        public event Action Fin;
        public event Action AlCancelar;

        #region Propiedades

        /// <summary>
        /// Mostrar flags only decide whether a new line's text also becomes Mensaje; the line is
        /// recorded either way.
        /// </summary>
        public bool MostrarInfo { get; set; }
        public bool MostrarError { get; set; }
        public bool MostrarAlerta { get; set; }
        /// <summary>
        /// Ignorar flags make the matching Add method return at once: no line, no AlAdd, no Mensaje
        /// change.
        /// </summary>
        public bool IgnorarInfo { get; set; }
        public bool IgnorarError { get; set; }
        public bool IgnorarAlerta { get; set; }

        public object TransVO { get { return _transVO; } set { _transVO = value; OnPropertyChanged("TransVO"); } }
        /// <summary>
        /// Contador and Maximo notify on every assignment, even when the value is unchanged, unlike
        /// Usuario or Maquina.
        /// </summary>
        public int Contador { get { return _contador; } set { _contador = value; OnPropertyChanged("Contador"); } }
        public int Maximo { get { return _maximo; } set { _maximo = value; OnPropertyChanged("Maximo"); } }
        /// <summary>
        /// Recomputed on each read while Contador is positive. A Contador above Maximo first raises
        /// Maximo to match, without notification. Then the integer percentage is taken and capped
        /// at 100, e.g. 37 of 120 gives 3700/120 = 30. With Contador 0 or below, the last stored
        /// value is returned.
        /// </summary>
        public int Porcentaje
        {
            get
            {
                if (_contador > 0)
                {
                    // This also keeps the division safe: a Maximo of 0 or less is always below a
                    // positive Contador, so it becomes Contador and the result is 100.
                    if (_contador > _maximo) { _maximo = _contador; }
                    _porcentaje = (100 * _contador / _maximo);
                    if (_porcentaje > 100) { _porcentaje = 100; }
                }
                return _porcentaje;
            }
            // Stores without notifying; the next read overwrites it while Contador is positive.
            set { _porcentaje = value; }
        }

        /// <summary>
        /// Order: build the line, append it under the list lock, raise AlAdd after the lock is
        /// released, then optionally set Mensaje, whose setter notifies.
        /// </summary>
        public void InfoAdd(string p)
        {
            if (IgnorarInfo) { return; }
            try
            {
                // A null Listado is replaced with a new empty list before use; going through the
                // property raises a Listado change.
                if (Listado == null) { paso = 1; Listado = new BindingList<ProgresoLinVO>(); }
                paso = 2;
                var l = new ProgresoLinVO(ProgresoTipoEn.Informacion, p, _Usuario, _Maquina, DateTime.Now);
                paso = 3;
                // Locks the list object itself, the same lock the counts, text dumps,
                // BorrarErrores and Clear take, so these operations run one at a time on it.
                lock (Listado)
                {
                    Listado.Add(l);
                }
                paso = 4;
                if (AlAdd != null) { AlAdd(l); }
                paso = 5;
                if (MostrarInfo) { Mensaje = p; }
            }
            catch (Exception ex) 
            {
                var m = paso;
                throw ex;
            }
        }
        /// <summary>
        /// Same sequence as InfoAdd for an Error line, governed by IgnorarError and MostrarError.
        /// </summary>
        public void ErrorAdd(string p)
        {
            if (IgnorarError) { return; }
            try
            {
                if (Listado == null) { Listado = new BindingList<ProgresoLinVO>(); }
                var l = new ProgresoLinVO(ProgresoTipoEn.Error, p, _Usuario, _Maquina, DateTime.Now);
                lock (Listado)
                {
                    Listado.Add(l);
                }
                if (AlAdd != null) { AlAdd(l); }
                if (MostrarError) { Mensaje = p; }
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Same sequence as InfoAdd for an Alerta line, governed by IgnorarAlerta and
        /// MostrarAlerta.
        /// </summary>
        public void AlertaAdd(string p)
        {
            if (IgnorarAlerta) { return; }
            try
            {
                if (Listado == null) { Listado = new BindingList<ProgresoLinVO>(); }
                var l = new ProgresoLinVO(ProgresoTipoEn.Alerta, p, _Usuario, _Maquina, DateTime.Now);
                lock (Listado)
                {
                    Listado.Add(l);
                }
                if (AlAdd != null) { AlAdd(l); }
                if (MostrarAlerta) { Mensaje = p; }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Assigning a new list also changes the object the lock statements use from then on.
        /// </summary>
        public BindingList<ProgresoLinVO> Listado { get { return _listado; } set { _listado = value; OnPropertyChanged("Listado"); } }
        public string Mensaje { get { return _mensaje; } set { _mensaje = value; OnPropertyChanged("Mensaje"); } }
        public string Titulo { get { return _titulo; } set { _titulo = value; OnPropertyChanged("Titulo"); } }
        /// <summary>
        /// New lines copy Usuario and Maquina when created, so later changes here do not alter
        /// lines already in Listado.
        /// </summary>
        public string Usuario { get => _Usuario; set { if (value == this._Usuario) return; _Usuario = value; OnPropertyChanged("Usuario"); } }
        public string Maquina { get => _Maquina; set { if (value == this._Maquina) return; _Maquina = value; OnPropertyChanged("Maquina"); } }
        /// <summary>
        /// AlCancelar fires only on a false-to-true change, and before the EsCancelar notification;
        /// setting true again, or false, raises no AlCancelar.
        /// </summary>
        public bool EsCancelar
        {
            get { return _esCancelar; }
            set
            {
                if (value == this._esCancelar) return;
                _esCancelar = value;
                if (_esCancelar) { AlCancelar?.Invoke(); }
                OnPropertyChanged("EsCancelar");
            }
        }
        public string UsuarioCodigo { get { return _UsuarioCodigo; } set { if (value == this._UsuarioCodigo) return; _UsuarioCodigo = value; OnPropertyChanged("UsuarioCodigo"); } }
        public string UsuarioNombre { get { return _UsuarioNombre; } set { if (value == this._UsuarioNombre) return; _UsuarioNombre = value; OnPropertyChanged("UsuarioNombre"); } }
		#endregion

		#region Métodos
		/// <summary>
		/// Maximo is set before Contador, so listeners reacting to the Contador change already see
		/// the new maximum.
		/// </summary>
		public void SetProgreso(int _contador, int _maximo)
        {
            this.Maximo = _maximo;
            this.Contador = _contador;
        }
        /// <summary>
        /// Formats as [Contador/Maximo P%] Mensaje, e.g. [30/120 25%]. P is the stored field as
        /// last refreshed by the Porcentaje getter; it is not recomputed here.
        /// </summary>
        public String Info()
        {
            return string.Format("[{0}/{1} {2}%] {3}", _contador, _maximo, _porcentaje, _mensaje);
        }
        /// <summary>
        /// Collects the Error lines first and removes them in a second pass, because removing from
        /// the list inside its own foreach would throw. Returns how many were removed, 0 when none.
        /// </summary>
        public int BorrarErrores()
        {
            var borrar = new BindingList<ProgresoLinVO>();
            lock (Listado)
            {
                foreach (var p in Listado)
                {
                    if (p.Tipo == ProgresoTipoEn.Error)
                    {
                        borrar.Add(p);
                    }
                }
                foreach (var p in borrar)
                {
                    Listado.Remove(p);
                }
            }
            return borrar.Count;
        }
        /// <summary>
        /// Counts run under the list lock, so an add from another thread cannot change the list
        /// mid-count.
        /// </summary>
        public int ErroresCantidad()
        {
            lock (Listado) { return Listado.Count(x => x.Tipo == ProgresoTipoEn.Error); }
        }
        public int AlertasCantidad()
        {
            lock (Listado) { return Listado.Count(x => x.Tipo == ProgresoTipoEn.Alerta); }
        }
        public int InformacionCantidad()
        {
            lock (Listado) { return Listado.Count(x => x.Tipo == ProgresoTipoEn.Informacion); }
        }
        /// <summary>
        /// Raises Fin if anyone subscribed; it changes no state itself.
        /// </summary>
        public void Final()
        {
            Fin?.Invoke();
        }

        /// <summary>
        /// Joins Information messages one per line, skipping any message equal to the one just
        /// written. For example, a, a, b, a yields a, b, a. The tracker starts as an empty string,
        /// so leading empty messages are skipped too.
        /// </summary>
        public string Informaciones()
        {
            var S = new StringBuilder();
            var UltimoMensaje = "";
            lock (Listado)
            {
                foreach (var p in Listado.Where(x => x.Tipo == ProgresoTipoEn.Informacion).Select(x => x.Mensaje))
                {
                    if (p != UltimoMensaje)
                    {
                        UltimoMensaje = p;
                        S.AppendLine(p);
                    }
                }
            }
            return S.ToString();
        }
        /// <summary>
        /// Same consecutive-duplicate filtering as Informaciones, applied to Alerta lines.
        /// </summary>
        public string Alertas()
        {
            var S = new StringBuilder();
            var UltimoMensaje = "";
            lock (Listado)
            {
                foreach (var p in Listado.Where(x => x.Tipo == ProgresoTipoEn.Alerta).Select(x => x.Mensaje))
                {
                    if (p != UltimoMensaje)
                    {
                        UltimoMensaje = p;
                        S.AppendLine(p);
                    }
                }
            }
            return S.ToString();
        }
        /// <summary>
        /// Same consecutive-duplicate filtering as Informaciones, applied to Error lines.
        /// </summary>
        public string Errores()
        {
            var S = new StringBuilder();
            var UltimoMensaje = "";
            lock (Listado)
            {
                foreach (var p in Listado.Where(x => x.Tipo == ProgresoTipoEn.Error).Select(x => x.Mensaje))
                {
                    if (p != UltimoMensaje)
                    {
                        UltimoMensaje = p;
                        S.AppendLine(p);
                    }
                }
            }
            return S.ToString();
        }

        /// <summary>
        /// Increments the caller's counter through ref on every call, but publishes it to Contador,
        /// and msgVal to Mensaje, only every factor-th call. This limits notifications on long
        /// runs.
        /// </summary>
        public void ContadorAdd(ref int cuentaAlbaranes, string msgVal = "")
        {
            cuentaAlbaranes++;
            // factor comes from the digit count of Maximo. Up to 4 digits gives 10^1/10 = 1, so
            // every call publishes. 50000 has 5 digits, giving 10^2/10 = 10; 1000000 has 7, giving
            // 10^4/10 = 1000.
            var factor = (double)Maximo.ToString().Length;
            if (factor > 3) { factor -= 3; } else { factor = 1; }
            factor = Math.Pow(10, factor) / 10;
            // The remainder is taken in double arithmetic. A final count that is not a multiple of
            // factor stays only in the caller's variable.
            if ((cuentaAlbaranes) % factor == 0)
            {
                Contador = cuentaAlbaranes;
                // An empty msgVal leaves Mensaje as it was.
                if (msgVal != "") { Mensaje = msgVal; }
            }
        }
		#endregion

        #region Otros nombres con que los llamadores manejan el progreso

        /// <summary>
        /// Nombre del control del panel de búsqueda de una rejilla ( para buscarlo entre sus controles )
        /// </summary>
        public const string FindPanel = "FindControl";

        /// <summary>
        /// Progreso nuevo , del usuario y la máquina indicados ( vacíos si son null )
        /// </summary>
        public static ProgresoVO ProIni(string _usuario = null, string _maquina = null)
        {
            var p = new ProgresoVO();
            // Null user or machine becomes string.Empty, so lines logged before any later change
            // carry empty text rather than null.
            p.Usuario = _usuario ?? string.Empty;
            p.Maquina = _maquina ?? string.Empty;
            return p;
        }

        /// <summary>
        /// Deja este progreso como nuevo ( ver Clear ) y lo retorna
        /// </summary>
        public ProgresoVO ProIni()
        {
            Clear();
            return this;
        }

        /// <summary>
        /// Vacía el listado , el mensaje y el contador , y quita la cancelación
        /// </summary>
        public void Clear()
        {
            // Empties the current list in place under its lock rather than replacing it, so bound
            // views keep the same list object.
            lock (Listado)
            {
                Listado.Clear();
            }
            Contador = 0;
            // The Porcentaje setter does not notify; with Contador now 0, the getter keeps
            // returning this stored 0.
            Porcentaje = 0;
            Mensaje = string.Empty;
            // Setting false raises no AlCancelar, only the EsCancelar notification, and that only
            // when it was true.
            EsCancelar = false;
        }

        /// <summary>
        /// Lo mismo que ErrorAdd
        /// </summary>
        public void Error(string p)
        {
            ErrorAdd(p);
        }

        /// <summary>
        /// Lo mismo que Contador
        /// </summary>
        public int ActualProgreso { get { return Contador; } set { Contador = value; } }

        /// <summary>
        /// Lo mismo que Maximo
        /// </summary>
        public int MaximoProgreso { get { return Maximo; } set { Maximo = value; } }

        public void Configurar_MaximoValorBarra(int _maximo)
        {
            Maximo = _maximo;
        }

        public void ContadorIncr()
        {
            // Goes through the Contador setter, so each increment notifies.
            Contador++;
        }

        /// <summary>
        /// Cuenta una fila procesada ; las válidas se cuentan además en FilasValidas
        /// </summary>
        public void FilaValida(bool _valida)
        {
            // Clear does not reset FilasValidas, so it keeps accumulating while the same progress
            // is reused.
            if (_valida) { FilasValidas++; }
            Contador++;
        }

        public int FilasValidas { get; set; }

        /// <summary>
        /// Progreso de una descarga en bytes : se pasa a porcentaje ( Maximo 100 ) , porque los bytes no caben en un int
        /// </summary>
        public void Actualiza(long _total, long _recibidos)
        {
            Maximo = 100;
            // The product is computed in long, so large byte counts do not overflow before
            // dividing: 500000 of 2000000 gives 25. A total of 0 or less gives 0 instead of
            // dividing by zero.
            Contador = _total > 0 ? (int)(100 * _recibidos / _total) : 0;
        }

        /// <summary>
        /// Porcentaje ( Maximo 100 ) y mensaje de una vez
        /// </summary>
        public void PorcentajeString(int _porcentaje, string _mensaje)
        {
            Maximo = 100;
            Contador = _porcentaje;
            Mensaje = _mensaje;
        }

        /// <summary>
        /// Porcentaje sobre un máximo ; el contador queda en la parte del máximo que indica el porcentaje
        /// </summary>
        public void setProgreso(int _nivel, int _porcentaje, int _maximo)
        {
            Maximo = _maximo;
            // Widening to long before multiplying avoids int overflow for large maximums; e.g.
            // Maximo 200 at 30 percent gives 60.
            Contador = (int)((long)_maximo * _porcentaje / 100);
        }

        /// <summary>
        /// Cantidad de hilos en que los procesos largos reparten el trabajo
        /// </summary>
        public int NumeroHilos { get { return _numeroHilos; } set { _numeroHilos = value < 1 ? 1 : value; } }

        /// <summary>
        /// Resultado que se retorna cuando el usuario cancela el proceso
        /// </summary>
        public ResultVO<object> MensajeCancelado { get { return new ResultVO<object>(false, "Proceso Cancelado por el Usuario"); } }

        /// <summary>
        /// El paso en curso del progreso : Contador , Max y Mensaje son los de este progreso
        /// </summary>
        public ProgresoPasoVO Last { get { return new ProgresoPasoVO(this); } }

        #endregion

		#region Campos
        /// <summary>
        /// Default thread count; the NumeroHilos setter never stores less than 1.
        /// </summary>
        private int _numeroHilos = 4;
		private int paso;
        private object _transVO;
        private int _contador;
        private int _maximo;
        /// <summary>
        /// Cached percentage, refreshed by the Porcentaje getter and read directly by Info.
        /// </summary>
        private int _porcentaje;
        private BindingList<ProgresoLinVO> _listado;
        private string _mensaje;
        private string _titulo;
        private string _Usuario;
        private string _Maquina;
        private bool _esCancelar;
        private string _UsuarioCodigo;
        private string _UsuarioNombre;
		#endregion
	}

    /// <summary>
    /// Vista del paso en curso de un <see cref="ProgresoVO"/> ( ProgresoVO.Last ) : lee y escribe en el progreso
    /// </summary>
    public class ProgresoPasoVO
    {
        /// <summary>
        /// Every property reads and writes straight through to this progress, so all views obtained
        /// from Last share its state.
        /// </summary>
        private readonly ProgresoVO _progreso;
        public ProgresoPasoVO(ProgresoVO _p)
        {
            _progreso = _p;
        }
        public int Contador { get => _progreso.Contador; set => _progreso.Contador = value; }
        public int Max { get => _progreso.Maximo; set => _progreso.Maximo = value; }
        public string Mensaje { get => _progreso.Mensaje; set => _progreso.Mensaje = value; }
    }
}
