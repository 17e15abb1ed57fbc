/*
 * Batch operations on albaranes, each walking a BindingList while reporting through a shared
 * ProgresoVO whose Contador, Maximo and, in most methods, Porcentaje are reset at the start of
 * each run. ReferenciasCambiar and CompletarDatosEnBlanco change albaranes and save them one by
 * one, collecting per-item errors in the progress object rather than stopping. The three
 * GenerarLecturasDiferidas variants check that every albarán shares one non-zero route and build
 * one text line per bulto; the plain and Dynamic variants also stamp each line with a time that
 * advances every 20 or so albaranes. CrearNuevoDesdeLlamada builds an albarán from a call record,
 * and the remaining methods trace the entry and delegate to the data layer.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        /// <summary>
        /// Texto de la traza al entrar en los métodos de esta parte.
        /// </summary>
        private static readonly string _CGLR = Properties.Resources.EnterMethod;

        /// <summary>
        /// Modificacion de referencias observaciones dtos
        /// </summary>
        /// <param name="_Albs"></param>
        /// <param name="_p1"></param>
        /// <param name="_ReferenciaSeleccionada"></param>
        /// <param name="_Texto"></param>
        /// <param name="_Accion"></param> 0 eliminar y poner el texto 1 al inicio 2 al final
        /// <returns></returns>
        public ResultVO ReferenciasCambiar(BindingList<AlbaranVO> _Albs, ProgresoVO _p1, int _ReferenciaSeleccionada, string _Texto, int _Accion)
        {
            // Overwritten by each Actualizar call; only its Message is set before saving, and it
            // is not what the method returns.
            ResultVO _rsV = new ResultVO();

            _p1.Contador = 0;
            _p1.Maximo = _Albs.Count;

            foreach (AlbaranVO _alb in _Albs)
            {
                string _NumAlb = _alb.Albaran.ToString().PadLeft(10, '0');
                _p1.Mensaje = _NumAlb;
                _p1.Contador++;
                _rsV.Message = _NumAlb;


                // Only albaranes for which NoEsNo(alb, true, progress) is Ok are changed; the
                // others are counted in the progress bar but left untouched.
                if (NoEsNo(_alb, true, _p1).Ok)
                {
                    string _Valor = "";
                    if (_ReferenciaSeleccionada == 1)
                        _Valor = _alb.Referencia1;
                    else
                        _Valor = _alb.Referencia2;

                    // Example with _Texto "ABC" and a current value "X1": action 0 gives "ABC", 1
                    // gives "ABC|X1", 2 gives "X1|ABC". Any other action keeps the value, which is
                    // still truncated and saved below.
                    switch (_Accion)
                    {
                        case 0: //eliminar y poner texto
                            _Valor = _Texto;
                            break;
                        default:
                            break;
                        case 1: //al principio
                            _Valor = _Texto + "|" + _Valor; //ya lo recortara mas adelante por no dar mensaje
                            break;
                        case 2: //al final
                            _Valor = _Valor + "|" + _Texto; //ya lo recortara mas adelante por no dar mensaje
                            break;
                    }

                    // The field holds at most 50 characters, so prefixing or suffixing can
                    // silently drop the tail: a 48-character value with action 2 and "ABC" keeps
                    // only the first 50 characters.
                    if (_Valor.Length > 50)
                        _Valor = _Valor.Substring(0, 50);

                    if (_ReferenciaSeleccionada == 1)
                        _alb.Referencia1 = _Valor;
                    else
                        _alb.Referencia2 = _Valor;

                    // The save happens per albarán with no shared transaction, so earlier
                    // albaranes stay saved when a later one fails.
                    _rsV = this.Actualizar(_alb, null);

                    if (!_rsV.Ok)
                        _p1.ErrorAdd(_NumAlb + ": " + _rsV.Message);
                }
            }

            // Always reports success; callers must read the errors collected in _p1 to know
            // whether any save failed.
            return new ResultVO(true); //para indicar que esta 100&
        }

        public ResultVO<BindingList<AlbFactVO>> ListadoPorAlbaranesFacturados(long[] _Albs, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(_CGLR);
            AlbaranesDAL _DAL = _dal;
            // Plain delegation; the result and any failure come straight from the data layer.
            return _DAL.ListadoPorAlbaranesFacturados(_Albs, _tx);
        }

        public ResultVO<AlbFactVO> BuscarPorAlbaranFacturado(long _Alb, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(_CGLR);
            AlbaranesDAL _DAL = _dal;
            return _DAL.BuscarPorAlbaranFacturado(_Alb, _tx);
        }

        public ResultVO<List<String>> GenerarLecturasDiferidas(BindingList<AlbaranVO> _albs, ProgresoVO _p1, DateTime _date, TimeSpan _timeOfDay, string _puntoDeControl)
        {
            // Point-of-control checks run before any albarán is read, so bad input returns an
            // error with no lines at all.
            if (string.IsNullOrEmpty(_puntoDeControl))
            {
                return new ResultVO<List<String>>(false, "Debe informar el punto de control SEUR", 0);
            }
            if (_puntoDeControl.Length > 6)
            {
                return new ResultVO<List<String>>(false, "El punto de control SEUR solo puede tener 6 caracteres", 0);
            }
            // Shorter codes are right-padded with spaces to exactly 6 characters, e.g. "AB"
            // becomes "AB" plus four spaces, keeping every line fixed-width.
            _puntoDeControl = _puntoDeControl.PadRight(6, ' ');
            int _maxElements = 20;

            _p1.Contador = 0;
            _p1.Maximo = _albs.Count;
            _p1.Porcentaje = 0;
            int _contador = 0;
            int _contadorHora = 0;
            int _contadorDia = 0;
            List<string> _results = new List<string>();
            int _rutacodigo = 0;
            foreach (AlbaranVO _alb in _albs)
            {
                // The route check stops the whole run on the first albarán without a route,
                // returning no partial lines.
                if (_alb.RutaCodigo == 0)
                {
                    return new ResultVO<List<String>>(false, $"El albarán {_alb.Albaran} no tiene ruta asignada", 0);
                }
                // The first albarán fixes the reference route; any later albarán with another
                // route aborts the run.
                if (_rutacodigo == 0)
                {
                    _rutacodigo = _alb.RutaCodigo;
                }
                if (_rutacodigo != _alb.RutaCodigo)
                {
                    return new ResultVO<List<String>>(false, "Todos los albaranes tienen que tener la misma ruta", 0);
                }
                DateTime newDate;
                newDate = _date;
                newDate = newDate.Add(_timeOfDay);
                // Time bucketing: albaranes 1–20 get the start time; the 21st pushes _contador
                // past 20, resets it to 0 and adds one minute, so albaranes 21–41 get +1 minute,
                // 42–62 +2 minutes, and so on.
                _contador++;
                if (_contador > _maxElements)
                {
                    _contador = 0;
                    _contadorHora++;
                }
                newDate = newDate.AddMinutes(_contadorHora);
                // Rejects the run once the shifted time crosses midnight, e.g. start 23:59 with 21
                // or more albaranes, or a _timeOfDay of 24 hours or more.
                if (newDate.Date > _date.Date)
                {
                    return new ResultVO<List<String>>(false, "La hora de fecha de encuentro con los datos informados es posterior a las 24h desde la hora de inicio.", 0);
                }
                newDate = newDate.AddHours(_contadorDia);
                // One line per bulto; an albarán with zero bultos emits nothing but still advances
                // the time counter.
                for (int k = 0; k < _alb.Bultos; k++)
                {
                    string _linea = _alb.AgenciaCargoCodigo + _alb.AgenciaOrigenCodigo;
                    // Example: albarán 12345, second bulto gives "0000012345" followed by "002",
                    // since the bulto number here is 1-based and 3 digits.
                    _linea = _linea + _alb.Albaran.ToString().PadLeft(10, '0') + (k + 1).ToString().PadLeft(3, '0');
                    // Timestamp uses yyyyMMddHHmmss in 24-hour form and the line ends with the
                    // constant "00#".
                    _linea = _linea + _puntoDeControl + newDate.ToString("yyyyMMddHHmmss") + "00#";
                    _results.Add(_linea);
                }
            }
            // Lines come back in input order, bulto by bulto, inside a successful result.
            return new ResultVO<List<string>>(_results, true, "", 1);
        }

        public ResultVO<List<String>> GenerarLecturasDiferidasGLS(BindingList<AlbaranVO> _albs, ProgresoVO _p1)
        {
            _p1.Contador = 0;
            _p1.Maximo = _albs.Count;
            _p1.Porcentaje = 0;
            List<string> _results = new List<string>();
            int _rutacodigo = 0;

            foreach (AlbaranVO _alb in _albs)
            {
                if (_alb.RutaCodigo == 0)
                {
                    return new ResultVO<List<String>>(false, $"El albarán {_alb.Albaran} no tiene ruta asignada", 0);
                }
                if (_rutacodigo == 0)
                {
                    _rutacodigo = _alb.RutaCodigo;
                }
                if (_rutacodigo != _alb.RutaCodigo)
                {
                    return new ResultVO<List<String>>(false, "Todos los albaranes tienen que tener la misma ruta", 0);
                }
                // The route is looked up again for each albarán even though all must share one
                // code; a failed lookup is passed back as this method's result.
                RutasBLL _rBLL = new RutasBLL();
                ResultVO<RutaVO> _rVr = _rBLL.BuscarPorCodigo(_alb.RutaCodigo);
                if (!_rVr.Ok)
                {
                    return new ResultVO<List<String>>(_rVr);
                }
                // Albaranes whose route platform is not GLS_WEB pass the route checks but add no
                // lines.
                if (_rVr.Value.PlataformaCodigo == PlataformaEn.GLS_WEB)
                {
                    //guia
                    for (int k = 0; k < _alb.Bultos; k++)
                    {
                        // The agency is left-padded with zeros to 3 characters; a 4-character
                        // agency gets a trailing '0' to make 5.
                        string _agencia = _rVr.Value.AgenciaCodigo.PadLeft(3, '0');
                        if (_agencia.Length == 4)
                            _agencia += '0';

                        // The 12-digit albarán loses its first (agency length − 2) digits, keeping
                        // the total width fixed. Example: agency "46" gives "046", albarán 12345
                        // gives "000000012345", minus 1 digit is "00000012345", and the first
                        // bulto line is "GLID;04600000012345" plus "00".
                        string _albaran = _alb.Albaran.ToString("D12").Substring(_agencia.Length - 2);
                        // Unlike the other generators, the bulto suffix here is 0-based and 2
                        // digits.
                        string _linea = "GLID;" + _agencia + _albaran + k.ToString("D2");
                        _results.Add(_linea);
                    }
                }
            }
            return new ResultVO<List<String>>(_results, true, "", 1);
        }

        public ResultVO<List<String>> GenerarLecturasDiferidasDynamic(BindingList<AlbaranVO> _albs, ProgresoVO _p1, DateTime _date, TimeSpan _timeOfDay, string _puntoDeControl)
        {
            // Same time bucketing as GenerarLecturasDiferidas, but the counters only advance for
            // albaranes whose route is DYNAMIC.
            int _maxElements = 20;

            _p1.Contador = 0;
            _p1.Maximo = _albs.Count;
            _p1.Porcentaje = 0;
            int _contador = 0;
            int _contadorHora = 0;
            int _contadorDia = 0;
            List<string> _results = new List<string>();
            int _rutacodigo = 0;
            foreach (AlbaranVO _alb in _albs)
            {
                if (_alb.RutaCodigo == 0)
                {
                    return new ResultVO<List<String>>(false, $"El albarán {_alb.Albaran} no tiene ruta asignada", 0);
                }
                if (_rutacodigo == 0)
                {
                    _rutacodigo = _alb.RutaCodigo;
                }
                if (_rutacodigo != _alb.RutaCodigo)
                {
                    return new ResultVO<List<String>>(false, "Todos los albaranes tienen que tener la misma ruta", 0);
                }
                RutasBLL _rBLL = new RutasBLL();
                ResultVO<RutaVO> _rVr = _rBLL.BuscarPorCodigo(_alb.RutaCodigo);
                if (!_rVr.Ok)
                {
                    return new ResultVO<List<String>>(_rVr);
                }
                // Routes on any other platform add no lines and do not move the clock.
                if (_rVr.Value.PlataformaCodigo == PlataformaEn.DYNAMIC)
                {
                    DateTime newDate;
                    newDate = _date;
                    newDate = newDate.Add(_timeOfDay);
                    _contador++;
                    if (_contador > _maxElements)
                    {
                        _contador = 0;
                        _contadorHora++;
                    }
                    newDate = newDate.AddMinutes(_contadorHora);
                    // Rejects the run when the minute offset pushes the time into the next day.
                    if (newDate.Date > _date.Date)
                    {
                        return new ResultVO<List<String>>(false, "La hora de fecha de encuentro con los datos informados es posterior a las 24h desde la hora de inicio.", 0);
                    }
                    newDate = newDate.AddHours(_contadorDia);
                    for (int k = 0; k < _alb.Bultos; k++)
                    {
                        // Fixed layout: destination postcode, bulto count as 2 digits, the route's
                        // preassigned number, the albarán padded to 12 zeros and a literal "B".
                        string _linea = _alb.Destinatario.CodigoPostal + _alb.Bultos.ToString("D2") + _alb.AlbaranPreasignadoRuta.ToString() + _alb.Albaran.ToString().PadLeft(12, '0') + "B";
                        // The route's agency code is right-aligned in 6 characters with leading
                        // spaces.
                        _linea = _linea + _rVr.Value.AgenciaCodigo.PadLeft(6, ' ');
                        _linea = _linea + newDate.ToString("yyyyMMddHHmmss");
                        _results.Add(_linea);
                    }
                }
            }
            return new ResultVO<List<String>>(_results, true, "", 1);
        }

        public ResultVO<AlbaranVO> CrearNuevoDesdeLlamada(LLamadaVO p, bool _manual = false, bool _grabar = true)
        {
            // The number is taken before anything else; if the counter fails, no albarán is built.
            ResultVO<long> _res = this.ContadorSiguienteNumero();
            if (!_res.Ok)
                return new ResultVO<AlbaranVO>(false, _res.Message);

            AlbaranVO _obj = new AlbaranVO();
            _obj.Albaran = _res.Value;
            // Marked New, which CompletarDatosEnBlanco skips, so these albaranes are not filled
            // from customer data there.
            _obj.Transito = VO.TransitoTipoEn.New;
            _obj.ClienteCodigo = p.ClienteCodigo;
            _obj.DepartamentoCodigo = p.DepartamentoCodigo;
            _obj.MensajeroCodigo = p.MensajeroCodigo;
            _obj.ArticuloCodigo = p.VehiculoCodigo;
            _obj.Fecha = p.ServicioFecha;
            _obj.Referencia1 = p.Referencia;
            _obj.Observaciones = p.Observaciones;
            _obj.ZonaDestino = "";
            _obj.ZonaOrigen = "";
            _obj.UsuarioCodigo = p.UsuarioCodigo;
            // Referencia2 and ServicioOrigen both carry the call number, linking the albarán back
            // to its call.
            _obj.Referencia2 = "LLamada " + p.Numero;
            _obj.ServicioOrigen = p.Numero; //Recogida por llamada en multiservicio
            _obj.FacturaPesosMedidasManual = _manual;

            if (_grabar)
            {
                // Saved through Grabar with the same arguments CompletarDatosEnBlanco uses.
                return this.Grabar(_obj, false, null, true);
            }
            else
            {
                // With _grabar false the albarán is returned unsaved but already holds the number
                // from the counter.
                return new ResultVO<AlbaranVO>(_obj, true, "", 1); //esto en verdad no viene de una bd, pero es la forma para no dar mas vueltas
            }
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoEnviosRutaInternaPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(_CGLR);
            AlbaranesDAL _DAL = _dal;
            // Only the date parts are passed, so times on either bound are dropped before the
            // query.
            return _DAL.ListadoEnviosRutaInternaPorFechas(_FechaI.Date, _FechaO.Date, _tx);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoEnviosRutaRedesPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(_CGLR);
            AlbaranesDAL _DAL = _dal;
            // Same date truncation as the internal-route listing.
            return _DAL.ListadoEnviosRutaRedesPorFechas(_FechaI.Date, _FechaO.Date, _tx);
        }

        public ResultVO CorreccionForzadaDeAlbaranesMalDesconsolidados(TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(_CGLR);
            AlbaranesDAL _DAL = _dal;
            return _DAL.CorreccionForzadaDeAlbaranesMalDesconsolidados(_tx);
        }

        /// <summary>
        /// For each albarán, finds the address that applies from its customer or department and
        /// copies it into the empty fields of the albarán's sender or recipient address, saving it
        /// if asked.
        /// </summary>
        public ResultVO CompletarDatosEnBlanco(BindingList<AlbaranVO> _Albs, ProgresoVO _p, bool _GrabarEnBD = true)
        {
            ClientesBLL _CLiBLL = new ClientesBLL();
            DepartamentosBLL _DptoBLL = new DepartamentosBLL();
            DireccionVO _Dir = new DireccionVO();
            // Caches of found customers and departments, so each code is queried once per run.
            Dictionary<string, ResultVO<ClienteVO>> _DicClientes = new Dictionary<string, ResultVO<ClienteVO>>();
            Dictionary<string, ResultVO<DepartamentoVO>> _DicDptos = new Dictionary<string, ResultVO<DepartamentoVO>>();

            // Codes already known not to exist; later albaranes with them are skipped silently,
            // without a new lookup or a repeated error.
            Dictionary<string, int> _DEbeNotExist = new Dictionary<string, int>();
            Dictionary<string, int> _DDptNotExist = new Dictionary<string, int>();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;

            int _cont = 0;

            for (int i = 0; i < _Albs.Count; i++)
            {
                // Cancellation is checked before each albarán; a cancelled run still returns
                // success.
                if (_p.EsCancelar)
                    break;

                _cont++;
                AlbaranVO _Alb = _Albs[i];
                // Under 1000 albaranes progress updates on every item; for larger lists only every
                // 50th, e.g. 5000 albaranes give updates at 50, 100, … 5000.
                if (_Albs.Count < 1000 || (_Albs.Count > 1000 && _cont % 50 == 0))
                {
                    _p.Contador = _cont;
                    _p.Mensaje = "Albarán " + _Alb.ExpedicionNumero;
                }
                if (NoEsNo(_Alb, true, _p).Ok)
                {
                    //busco el cliente y el departamento (si hace falta)
                    //si ya lo he buscado y no existe el codigo, no lo vuelvo a buscar, así no ralentizo el resultado por no encontrarlo
                    ResultVO<ClienteVO> _CliV = new ResultVO<ClienteVO>();
                    // Id 0 in a successful lookup means not found; a failed lookup instead ends
                    // the run at once with that result.
                    if (_DicClientes.ContainsKey(_Alb.ClienteCodigo))
                        _CliV = _DicClientes[_Alb.ClienteCodigo];
                    else
                    {
                        if (_DEbeNotExist.ContainsKey(_Alb.ClienteCodigo))
                            continue; //saltamos al siguiente
                        _CliV = _CLiBLL.BuscarPorCodigo(_Alb.ClienteCodigo);
                        if (!_CliV.Ok)
                            return _CliV; //para salir y que se vea algún  fallo inesperado

                        if (_CliV.Value.Id == 0)
                        {
                            _p.ErrorAdd("No encontrado el cliente " + _Alb.ClienteCodigo + ", se salta al siguiente albarán");
                            _DEbeNotExist.Add(_Alb.ClienteCodigo, 0);
                            continue; //Noencontrado. SIguiente albaran
                        }
                        _DicClientes.Add(_Alb.ClienteCodigo, _CliV);
                    }
                    // The customer's DatosUtilizar chooses the source address: a department's, the
                    // customer's DireccionFenlarexl, or its main Direccion.
                    if (_CliV.Value.DatosUtilizar == DatosUtilizarEn.DeDepartamento)
                    {
                        // Departments are keyed by customer and department together, e.g. "C1|D2",
                        // since department codes repeat across customers.
                        string _key = _Alb.ClienteCodigo + "|" + _Alb.DepartamentoCodigo;
                        ResultVO<DepartamentoVO> _DtV = new ResultVO<DepartamentoVO>();
                        if (_DicDptos.ContainsKey(_key))
                            _DtV = _DicDptos[_key];
                        else
                        {
                            if (_DDptNotExist.ContainsKey(_key))
                                continue; //saltamos al siguiente
                            // A blank department code is reported on every albarán that has it,
                            // because it is never added to the not-found cache.
                            if (string.IsNullOrEmpty(_Alb.DepartamentoCodigo))
                            {
                                _p.ErrorAdd("Departamento informado en blanco en el albarán " + _Alb.Albaran.ToString());
                                continue; //Si esta en blanco, se sigue, porque no salgo
                            }
                            _DtV = _DptoBLL.BuscarPorClienteCodigoyDptoCodigo(_Alb.ClienteCodigo, _Alb.DepartamentoCodigo);
                            if (!_DtV.Ok)
                                return _DtV;//para salir y que se vea algún fallo inesperado

                            if (_DtV.Value.Id == 0)
                            {
                                _p.ErrorAdd("No encontrado el departamento " + _Alb.DepartamentoCodigo + ", para el cliente " + _Alb.ClienteCodigo);
                                _DDptNotExist.Add(_key, 0);
                                continue; //Noencontrado. SIguiente albaran
                            }
                            _DicDptos.Add(_key, _DtV);
                        }
                        _Dir = _DtV.Value.Direccion;
                    }
                    else if (_CliV.Value.DatosUtilizar == DatosUtilizarEn.DeClienteCom)
                    {
                        _Dir = _CliV.Value.DireccionFenlarexl;
                    }
                    else
                    {
                        _Dir = _CliV.Value.Direccion;
                    }

                    DireccionVO _DirAlb = new DireccionVO();
                    // Only OnlyPickUp (sender) and PickUpAndDelivery (recipient) are filled; New,
                    // Imported and any other value skip the albarán after the lookups.
                    switch (_Alb.Transito)
                    {
                        case TransitoTipoEn.New:
                            continue; //nada
                        case TransitoTipoEn.Imported:
                            continue; //nada
                        case TransitoTipoEn.OnlyPickUp:   //origen
                            _DirAlb = _Alb.Remitente;
                            break;
                        case TransitoTipoEn.PickUpAndDelivery:
                            _DirAlb = _Alb.Destinatario;
                            break;
                        default:
                            continue; //nada
                    }

                    // Field by field, only empty values are filled; anything already on the
                    // albarán is kept.
                    if (string.IsNullOrEmpty(_DirAlb.CodigoPostal))
                        _DirAlb.CodigoPostal = _Dir.CodigoPostal;
                    if (string.IsNullOrEmpty(_DirAlb.Contacto))
                        _DirAlb.Contacto = _Dir.Contacto;
                    if (string.IsNullOrEmpty(_DirAlb.Direccion))
                        _DirAlb.Direccion = _Dir.Direccion;
                    if (string.IsNullOrEmpty(_DirAlb.Email))
                        _DirAlb.Email = _Dir.Email;
                    if (string.IsNullOrEmpty(_DirAlb.Movil))
                        _DirAlb.Movil = _Dir.Movil;
                    if (string.IsNullOrEmpty(_DirAlb.Nombre))
                        _DirAlb.Nombre = _Dir.Nombre;
                    if (string.IsNullOrEmpty(_DirAlb.Numero))
                        _DirAlb.Numero = _Dir.Numero;
                    if (string.IsNullOrEmpty(_DirAlb.Piso))
                        _DirAlb.Piso = _Dir.Piso;
                    if (string.IsNullOrEmpty(_DirAlb.Poblacion))
                        _DirAlb.Poblacion = _Dir.Poblacion;
                    if (string.IsNullOrEmpty(_DirAlb.Telefono))
                        _DirAlb.Telefono = _Dir.Telefono;
                    if (string.IsNullOrEmpty(_DirAlb.Via))
                        _DirAlb.Via = _Dir.Via;
                    if (string.IsNullOrEmpty(_DirAlb.Zona))
                        _DirAlb.Zona = _Dir.Zona;

                    // Save failures are recorded in _p and the loop continues with the next
                    // albarán.
                    if (_GrabarEnBD)
                    {
                        ResultVO _rsV = this.Grabar(_Alb, false, null, true);
                        if (!_rsV.Ok)
                            _p.ErrorAdd(String.Format("El albarán: {0}, Falló la grabación; Respuesta:{1}", _Alb.Albaran, _rsV.Message));
                    }
                }
            }
            // Success means the loop ended, cancelled or not; skipped and failed albaranes appear
            // only in _p.
            return new ResultVO(true); //si ha llegado aqui, es que esta todo bien
        }

        public ResultVO CompletarDatosEnBlanco(BindingList<AlbaranTmpVO> _AlbsTmp, ProgresoVO _p, bool _GrabarEnBD = true)
        {
            //traigo los albaranes del tmp a un bindinglist de albaranes para ejecutar el metodo antiguo
            BindingList<AlbaranVO> _Albs = new BindingList<AlbaranVO>();
            foreach (AlbaranTmpVO _AlbA in _AlbsTmp)
            {
                _Albs.Add(_AlbA);
            }
            return this.CompletarDatosEnBlanco(_Albs, _p, _GrabarEnBD);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesParaEstados(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(_CGLR);
            AlbaranesDAL _DAL = _dal;
            // Passes all filters unchanged, dates included, unlike the route listings that keep
            // only the date part.
            return _DAL.ListadoAlbaranesParaEstados(_FechaI, _FechaO, _Clientes, _Facturados, _ExcluirAnulados);
        }
    }
}
