/*
 * Prepares imported delivery notes for saving: it numbers them, assigns zones, routes each note's
 * recipient and sender to agencies on a chosen route, checks them against cached client and
 * article lists, and saves them. Ini must run first, because it creates the helper objects and
 * loads the caches that Validar reads. Canalizar1 and Canalizar2 store the chosen route in the
 * Ruta field. The routing helpers and Destino/Origen read that field rather than their own route
 * argument, so one of those entry points must have set it before any routing call. The batch loops
 * report through a ProgresoVO, and Canalizar1, Canalizar2 and Grabar stop early when its cancel
 * flag is set.
 */
using DevExpress.Data.Filtering.Exceptions;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.VO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Holds per-session state for one import run: helper objects, caches loaded by Ini, the
    /// working list of notes and the current route.
    /// </summary>
    internal class CanalizarConversorBLL
    {
        AlbaranesBLL AlbBll;
        MapaDivisionesBLL MaDivBll;
        ReglasRutaBLL ReglaFiltroBll;
        /// <summary>
        /// Owner for every modal dialog this class opens, so the dialogs centre on it; it is
        /// assigned from outside.
        /// </summary>
        internal Form FormularioPadre;

        /// <summary>
        /// Stays null until NumerarYAgregar has run.
        /// </summary>
        private BindingList<AlbaranVO> AlbaranesListado;
        /// <summary>
        /// Client codes for which a department is mandatory; DptoEsta searches it.
        /// </summary>
        private List<string> ClientesDptoObliListado;
        /// <summary>
        /// Active clients loaded by ClientesDptoObligatorio; ClienteEsta searches it. It stays
        /// empty if loading fails.
        /// </summary>
        private BindingList<CliVO> ClientesListado;
        /// <summary>
        /// Active articles loaded by ArticulosPuente; ArticuloEsta searches it.
        /// </summary>
        private BindingList<ArticuloVO> ArticulosListado;
        /// <summary>
        /// Current route, replaced by Canalizar1/Canalizar2 and read by Destino, Origen and the
        /// routing lookups for RutaCodigo and AgenciaCodigo.
        /// </summary>
        private RutaVO Ruta;

        public CanalizarConversorBLL()
        {

        }


        /// <summary>
        /// Helpers and lists are created only when null, so calling Ini again keeps existing
        /// instances. Ruta, however, is reset to an empty route on every call, and both caches are
        /// reloaded. If a load fails, the previous list stays; on a first call that list is empty,
        /// so Validar would then report every client or article as not current.
        /// </summary>
        public void Ini()
        {
            Ruta = new RutaVO();
            if (AlbBll == null)
                AlbBll = new AlbaranesBLL();
            if (MaDivBll == null)
                MaDivBll = new MapaDivisionesBLL();
            if (ReglaFiltroBll == null)
                ReglaFiltroBll = new ReglasRutaBLL();
            if (ClientesDptoObliListado == null)
                ClientesDptoObliListado = new List<string>();
            if (ClientesListado == null)
                ClientesListado = new BindingList<CliVO>();
            if (ArticulosListado == null)
                ArticulosListado = new BindingList<ArticuloVO>();
            ClientesDptoObligatorio();
            ArticulosPuente();

        }

        #region Procesos conversor

        internal ResultVO<BindingList<AlbaranVO>> NumerarYAgregar(BindingList<AlbaranVO> _List, BindingList<AlbaranVO> _AlbaranesListado)
        {
            // Reserves one number per incoming note. If fewer numbers come back than notes, the
            // method returns a failure and leaves every note untouched.
            ResultVO<long[]> i = AlbBll.ContadorRangoSiguienteNumero(_List.Count);
            if (!i.Ok)
                return new ResultVO<BindingList<AlbaranVO>>(i);
            else if (i.Value.Length < _List.Count)
                return new ResultVO<BindingList<AlbaranVO>>(false, "No Hay Num", 0);
            else
            {
                // Numbers are paired by index. For example, with three notes and reserved numbers
                // [101,102,103], a note at index 1 with Albaran 0 gets 102. A note that already
                // carries a number keeps it, and the number reserved at its index is not assigned
                // here.
                for (int i2 = 0; i2 < _List.Count; i2++)
                {
                    if (_List[i2].Albaran == 0)
                        _List[i2].Albaran = i.Value[i2];
                    // Every note is also marked as imported, with origin-platform transit, and
                    // stamped with the current user's code.
                    _List[i2].Id = 0;
                    _List[i2].FuenteDeDatos = FuenteDeDatosEn.Importación;
                    _List[i2].Transito = TransitoTipoEn.PlataformaOrigen;
                    _List[i2].UsuarioCodigo = u.c.Usuario.Codigo;
                    // The notes are appended to the caller's list, and that same list is kept in
                    // AlbaranesListado so AlbaranEditar can later replace edited entries in it.
                    _AlbaranesListado.Add(_List[i2]);
                }
                // AlbaranEditar reads this field, so NumerarYAgregar must have run before any note is edited.
                AlbaranesListado = _AlbaranesListado;
                // Returns the caller's list itself, now holding the appended notes.
                return new ResultVO<BindingList<AlbaranVO>>(_AlbaranesListado, true, "n", 1);
            }
        }
        /// <summary>
        /// Resets the progress counters and hands each note, the division map and the progress
        /// object to AlbBll.PonerZona. There is no cancel check in this loop, so every note is
        /// processed before Final is called.
        /// </summary>
        internal void ZonasPoner1(BindingList<AlbaranVO> _Albs, BindingList<MapaDivisionVO> _Map, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;

            for (int i = 0; i < _Albs.Count; i++)
            {
                AlbBll.PonerZona(_Albs[i], _Map, _p);
                // Logs the zones as PonerZona left them on the note.
                _p.InfoAdd("Zonas nº: " + _Albs[i].Albaran + "  Origen: " + _Albs[i].ZonaOrigen + "  Destino: " + _Albs[i].ZonaDestino);
            }

            _p.Final();

        }
        /// <summary>
        /// Looks up the route's agency once for the whole batch. If the lookup fails or returns Id
        /// 0, it logs one error and returns without changing any note and without calling Final.
        /// </summary>
        internal void Canalizar1(BindingList<AlbaranVO> _Albs, TransitoTipoEn _Tran, RutaVO _Ruta, ProgresoVO _p)
        {
            // Must be stored before the loop, because CanalizarDestino/CanalizarOrigen and
            // Destino/Origen read the field, not the argument.
            Ruta = _Ruta;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;

            AgenciaRutasBLL ageBLL = new AgenciaRutasBLL();
            ResultVO<AgenciaRutaVO> ageVo = ageBLL.BuscarPorRutaCodigoyCodigo(_Ruta.RutaCodigo, _Ruta.AgenciaCodigo);
            if (!ageVo.Ok)
            {
                _p.ErrorAdd(ageVo.Message);
            }
            else if (ageVo.Value.Id == 0)
            {
                _p.ErrorAdd(string.Format("La Agencia nº:{0} no esta en la ruta: {1}", _Ruta.AgenciaCodigo, _Ruta.RutaCodigo));
            }
            else
            {
                for (int i = 0; i < _Albs.Count; i++)
                {
                    if (_p.EsCancelar)
                    {
                        break;
                    }
                    _p.Contador++;
                    _Albs[i].RutaCodigo = Ruta.RutaCodigo;
                    // Routing runs with _Formulario false, so no dialog opens. When several
                    // agencies remain after filtering, the note simply keeps its previous
                    // agencies.
                    CanalizarDestino(_Albs[i], Ruta, false);
                    CanalizarOrigen(_Albs[i], Ruta, false);
                    _Albs[i].Transito = _Tran;
                    // The switch runs after routing, so for the platform side named by the transit
                    // type the route's own agency overwrites whatever routing chose. For example,
                    // with PlataformaOrigen the origin agency becomes the route agency and origin
                    // zone "0", while the destination agency found by postcode stays.
                    switch (_Tran)
                    {
                        case TransitoTipoEn.SinTransito:
                            _Albs[i].ZonaOrigen = "0";
                            _Albs[i].ZonaDestino = "0";
                            _Albs[i].AgenciaCargoCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaDestinoDescripcion = ageVo.Value.Nombre;
                            _Albs[i].AgenciaDestinoTelefono = ageVo.Value.Telefono;
                            _Albs[i].AgenciaOrigenCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaOrigenDescripcion = ageVo.Value.Nombre;
                            _Albs[i].AgenciaOrigenTelefono = ageVo.Value.Telefono;
                            break;
                        case TransitoTipoEn.PlataformaOrigen:
                            _Albs[i].ZonaOrigen = "0";
                            _Albs[i].AgenciaCargoCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaOrigenCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaOrigenDescripcion = ageVo.Value.Nombre;
                            _Albs[i].AgenciaOrigenTelefono = ageVo.Value.Telefono;
                            break;
                        case TransitoTipoEn.PLataformaDestino:
                            _Albs[i].ZonaDestino = "0";
                            _Albs[i].AgenciaCargoCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaDestinoCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaDestinoDescripcion = ageVo.Value.Nombre;
                            _Albs[i].AgenciaDestinoTelefono = ageVo.Value.Telefono;
                            break;
                        // Any other transit type keeps both routed agencies and only sets the
                        // charging agency.
                        default:
                            _Albs[i].AgenciaCargoCodigo = _Ruta.AgenciaCodigo;
                            break;

                    }

                    _p.InfoAdd("Albarán:" + _Albs[i].Albaran + " Ruta Dest:" + _Albs[i].AgenciaDestinoCodigo + " Ruta Orig:" + _Albs[i].AgenciaOrigenCodigo);
                }
                // Final is reached even after a cancel break, so the progress always closes once
                // the agency check has passed.
                _p.Final();
            }
        }
        /// <summary>
        /// Searches the route for agencies serving the recipient's postcode. The route code comes
        /// from the Ruta field; the _Ruta argument is not read. On a failed lookup or no match, the
        /// note is left as it was. A single match is applied directly.
        /// </summary>
        internal void CanalizarDestino(AlbaranVO _a, RutaVO _Ruta, bool _Formulario)
        {
            ResultVO<BindingList<CanalizacionVO>> lst = u.c.CanBLL.CanalizarPorCP(_a.Destinatario.CodigoPostal, Ruta.RutaCodigo, _a.Destinatario.Poblacion, true, "");
            if (!lst.Ok)
            {
                return;
            }
            if (lst.Value.Count == 0)
            {
                return;
            }

            if (lst.Value.Count == 1)
            {
                Destino(_a, lst.Value[0]);
            }
            else
            {
                //Hay mas de 1 distribuidor
                //Las reglas son un filtro sobre las opciones de distribucion
                lst = ReglaFiltroBll.CanalizacionDestinoFiltrar(lst.Value, _a);
                //Mira si todos los distribuidores son el mismo
                if (DistribuidorMismo(lst.Value))
                {
                    //Si lo es selecciona el primero ya que es igual y no hay que mirar mas
                    if (lst.Value.Count > 0)
                        Destino(_a, lst.Value[0]);
                }
                else if (_Formulario)
                {
                    //Si no es el mismo abre un form , por si el usuario quiere modidicar a mano
                    CanalizarListaForm f = new CanalizarListaForm
                    {
                        Owner = FormularioPadre,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    // The dialog is modal, so the call blocks until it closes. Destino runs only
                    // if the form raises AlAceptar with a choice; otherwise the note keeps its
                    // current destination.
                    f.Ini(lst.Value);
                    f.AlAceptar += delegate (CanalizacionVO _o)
                        {
                            Destino(_a, _o);
                        };
                    f.FormClosed += delegate
                        {
                            f = null;
                        };
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Mirrors CanalizarDestino for the sender: it looks up by the sender's postcode and town
        /// and applies the result through Origen. The rule filter is called with the whole note.
        /// </summary>
        internal void CanalizarOrigen(AlbaranVO _a, RutaVO _Ruta, bool _Formulario)
        {
            ResultVO<BindingList<CanalizacionVO>> lst = u.c.CanBLL.CanalizarPorCP(_a.Remitente.CodigoPostal, Ruta.RutaCodigo, _a.Remitente.Poblacion, true, "");
            if (!lst.Ok)
            {
                return;
            }
            if (lst.Value.Count == 0)
            {
                return;
            }

            if (lst.Value.Count == 1)
            {
                Origen(_a, lst.Value[0]);
            }
            else
            {
                //Hay mas de 1 distribuidor
                //Las reglas son un filtro sobre las opciones de distribucion
                lst = ReglaFiltroBll.CanalizacionDestinoFiltrar(lst.Value, _a);
                //Mira si todos los distribuidores son el mismo
                if (DistribuidorMismo(lst.Value))
                {
                    //Si lo es selecciona el primero ya que es igual y no hay que mirar mas
                    if (lst.Value.Count > 0)
                        Origen(_a, lst.Value[0]);
                }
                else if (_Formulario)
                {
                    //Si no es el mismo abre un form , por si el usuario quiere modidicar a mano
                    CanalizarListaForm f = new CanalizarListaForm
                    {
                        Owner = FormularioPadre,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    f.Ini(lst.Value);
                    f.AlAceptar += delegate (CanalizacionVO _o)
                    {
                        Origen(_a, _o);
                    };
                    f.FormClosed += delegate
                    {
                        f = null;
                    };
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Copies the chosen agency's code, name, phone and kilometres onto the recipient side. The
        /// charging agency and route code come from the Ruta field, so they always match the
        /// current route. The country is recomputed from the postcode each time.
        /// </summary>
        internal void Destino(AlbaranVO _a, CanalizacionVO _c)
        {
            _a.AgenciaDestinoCodigo = _c.Agencia.Codigo;
            _a.AgenciaDestinoDescripcion = _c.Agencia.Nombre;
            _a.AgenciaDestinoTelefono = _c.Agencia.Telefono;
            _a.AgenciaCargoCodigo = Ruta.AgenciaCodigo;
            _a.RutaCodigo = Ruta.RutaCodigo;
            _a.Destinatario.Km = _c.Kilometros;
            _a.Destinatario.Pais = PaisRevisar(_a.Destinatario.CodigoPostal);
        }
        /// <summary>
        /// Sender-side counterpart of Destino, writing the origin agency fields and the sender's
        /// kilometres and country.
        /// </summary>
        internal void Origen(AlbaranVO _a, CanalizacionVO _c)
        {
            _a.AgenciaOrigenCodigo = _c.Agencia.Codigo;
            _a.AgenciaOrigenDescripcion = _c.Agencia.Nombre;
            _a.AgenciaOrigenTelefono = _c.Agencia.Telefono;
            _a.AgenciaCargoCodigo = Ruta.AgenciaCodigo;
            _a.RutaCodigo = Ruta.RutaCodigo;
            _a.Remitente.Km = _c.Kilometros;
            _a.Remitente.Pais = PaisRevisar(_a.Remitente.CodigoPostal);
        }
        /// <summary>
        /// Returns "España" only for a five-character numeric postcode whose value lies between 1
        /// and 52999; any other input gives an empty string. For example, "28001" gives "España",
        /// and so does "08001", since it parses to 8001 with length 5. "1234" fails the length
        /// test, "53001" fails the range test, and "A8001" fails to parse.
        /// </summary>
        private string PaisRevisar(string _Cp)
        {
            int i = 0;
            if (!int.TryParse(_Cp, out i))
            {
                return string.Empty;
            }

            if (i > 0 && i < 53000 && _Cp.Length == 5)
            {
                return "España";
            }
            else
                return string.Empty;

        }
        /// <summary>
        /// Compares every entry's RutaCodigo and AgenciaCodigo with the first entry's and stops at
        /// the first difference. An empty or one-element list returns true, which is why callers
        /// check Count before taking element 0.
        /// </summary>
        internal bool DistribuidorMismo(BindingList<CanalizacionVO> _Lst)
        {
            bool result = true;

            int rut = 0;
            string age = string.Empty;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (i == 0)
                {
                    rut = _Lst[i].RutaCodigo;
                    age = _Lst[i].AgenciaCodigo;
                }
                else
                {
                    if (rut != _Lst[i].RutaCodigo || age != _Lst[i].AgenciaCodigo)
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;

        }
        /// <summary>
        /// Saves each note that passes Validar and both duplicate checks. Each numeric note number
        /// saved successfully is appended to _GrabadosOk, so the caller can tell the saved notes
        /// from the rejected ones. Failures are logged and the loop moves on; they never stop the
        /// batch.
        /// </summary>
        internal void Grabar(BindingList<AlbaranVO> _Albs, List<long> _GrabadosOk, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;
            for (int i = 0; i < _Albs.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;

                // The message prefix is built before the date is truncated, so messages show the
                // note's original date and time.
                string s = $"Albarán nº: {_Albs[i].Albaran}  Cliente: {_Albs[i].ClienteCodigo}  Fecha:{_Albs[i].Fecha.ToString("dd/MM/yyyy hh:mm:ss")}  ";
                ResultVO<AlbaranVO> a = Validar(_Albs[i], _p);

                // Validar has already logged the reasons, so nothing more is reported here.
                if (!a.Ok)
                    continue;
                // Strips the time of day from the note itself. This happens before the duplicate
                // checks, so a note rejected later still keeps the truncated date in memory.
                _Albs[i].Fecha = _Albs[i].Fecha.Date;

                // A note with number 0 skips the number check. Only the expedition check below can
                // reject it as a duplicate.
                if (_Albs[i].Albaran != 0)
                {
                    ResultVO<bool> d = AlbBll.Existe(_Albs[i].Albaran);
                    if (!d.Ok)
                    {
                        _p.ErrorAdd(s + " Error en la comprobación del Albarán: " + d.Message);
                        continue;
                    }

                    if (d.Value)
                    {
                        _p.ErrorAdd(s + $"Existe el Albarán nº: {_Albs[i].Albaran} No se puede Grabar");
                        continue;
                    }
                }
                // An empty expedition number skips this check. Otherwise the expedition is looked
                // up within the note's own route, and a result with a non-zero Id means it is
                // already stored.
                if (!string.IsNullOrEmpty(_Albs[i].ExpedicionNumero))
                {
                    ResultVO<AlbaranVO> v = AlbBll.BuscarPorExpedicionYRutaCodigo(_Albs[i].ExpedicionNumero, _Albs[i].RutaCodigo, false);
                    if (!v.Ok)
                    {
                        _p.ErrorAdd(s + " Error en la comprobación del Albarán: " + v.Message);
                        continue;
                    }

                    if (v.Value.Id != 0)
                    {
                        _p.ErrorAdd(s + $"Existe el Albarán nº: {v.Value.Albaran} o el nº expedición: {_Albs[i].ExpedicionNumero} con ruta {_Albs[i].RutaCodigo}. No se puede Grabar");
                        continue;
                    }
                }


                ResultVO<AlbaranVO> r = AlbBll.Grabar(_Albs[i], false);
                if (r.Ok)
                {
                    _GrabadosOk.Add(_Albs[i].Albaran);
                    _p.InfoAdd(s + " Grabado OK");
                }
                else
                {
                    _p.ErrorAdd(s + " Error al Grabar: " + r.Message);
                }
            }
            _p.Final();
        }
        /// <summary>
        /// Runs every check rather than stopping at the first failure, so one note can log several
        /// errors. The returned Value is always the same note, and only Ok changes.
        /// </summary>
        private ResultVO<AlbaranVO> Validar(AlbaranVO _Alb, ProgresoVO _p)
        {
            ResultVO<AlbaranVO> vo = new ResultVO<AlbaranVO>();
            vo.Value = _Alb;
            vo.Ok = true;

            string s = $"Albarán nº: {_Alb.Albaran} ";

            if (string.IsNullOrWhiteSpace(_Alb.ClienteCodigo))
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " No tiene Cliente.");
            }
            if (string.IsNullOrWhiteSpace(_Alb.ArticuloCodigo))
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " No tiene Artículo.");
            }
            if (string.IsNullOrWhiteSpace(_Alb.Remitente.Nombre))
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " No tiene Remitente.");
            }
            if (string.IsNullOrWhiteSpace(_Alb.Destinatario.Nombre))
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " No tiene Destinatario.");
            }
            if (string.IsNullOrWhiteSpace(_Alb.Destinatario.Direccion))
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " No tiene Dirección del Destinatario.");
            }
            if (string.IsNullOrWhiteSpace(_Alb.Destinatario.Poblacion))
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " No tiene Población del Destinatario.");
            }
            if (string.IsNullOrWhiteSpace(_Alb.Destinatario.CodigoPostal))
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " No tiene Código Postal del Destinatario.");
            }
            if (_Alb.Bultos < 1)
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " Bultos tiene que ser superior a 0 y los Bultos Son: " + _Alb.Bultos.ToString());
            }

            // The cache checks run only for non-blank codes, so a missing code produces a single
            // "No tiene" message rather than a second "no vigente" one.
            if (!string.IsNullOrWhiteSpace(_Alb.ClienteCodigo))
            {
                if (!ClienteEsta(_Alb.ClienteCodigo))
                {
                    vo.Ok = false;
                    _p.ErrorAdd(s + " Cliente no vigente.");
                }
            }
            if (!string.IsNullOrWhiteSpace(_Alb.ArticuloCodigo))
            {
                if (!ArticuloEsta(_Alb.ArticuloCodigo))
                {
                    vo.Ok = false;
                    _p.ErrorAdd(s + " Articulo no vigente.");
                }
            }

            // Fails only when the department is blank and the client appears in the
            // mandatory-department list. A blank client code is never in that list, so it cannot
            // trigger this message.
            if (string.IsNullOrWhiteSpace(_Alb.DepartamentoCodigo) && DptoEsta(_Alb.ClienteCodigo))
            {
                vo.Ok = false;
                _p.ErrorAdd(s + " El cliente necesita obligatoriamente Departamento.");
            }


            return vo;
        }
        /// <summary>
        /// Opens the note editor modally. When the form raises AlAceptar, the first entry in
        /// AlbaranesListado with the same note number is replaced by the returned object. Setting a
        /// BindingList item raises ListChanged, so grids bound to that list refresh. Entries are
        /// matched by number, so if two entries share a number only the first is replaced, and
        /// nothing changes if none match.
        /// </summary>
        internal void AlbaranEditar(AlbaranVO _Alb)
        {
            CanalizarConversorAlbaranForm f = new CanalizarConversorAlbaranForm();
            f.Owner = FormularioPadre;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(_Alb);
            f.AlAceptar += delegate (AlbaranVO _o)
             {
                 for (int i1 = 0; i1 < AlbaranesListado.Count; i1++)
                 {
                     if (AlbaranesListado[i1].Albaran == _o.Albaran)
                     {
                         AlbaranesListado[i1] = _o;
                         break;
                     }
                 }
             };
            f.ShowDialog();
        }


        #endregion



        /// <summary>
        /// Loads the mandatory-department client codes first. The active-client list is requested
        /// only if that call succeeds, so a failure there leaves both caches as they were. Errors
        /// are shown through MsgE rather than returned.
        /// </summary>
        private void ClientesDptoObligatorio()
        {
            ClientesBLL bll = new ClientesBLL();
            ResultVO<List<string>> vR = bll.ClientesCodigoDptosObligatorios(default);

            if (!vR.Ok)
            {
                vR.MsgE();
            }
            else
            {
                ClientesDptoObliListado = vR.Value;
                ResultVO<BindingList<CliVO>> vr = bll.ListadoCLIPorActivo(true);
                if (!vr.Ok)
                    vr.MsgE();
                else
                    ClientesListado = vr.Value;
            }

        }
        /// <summary>
        /// Replaces the article cache with the active articles, or shows the error and keeps the
        /// previous list.
        /// </summary>
        private void ArticulosPuente()
        {
            ArticulosPuentesBLL bll = new ArticulosPuentesBLL();
            ResultVO<BindingList<ArticuloVO>> var = bll.ListadoActivos();
            if (!var.Ok)
                var.MsgE();
            else
                ArticulosListado = var.Value;

        }
        /// <summary>
        /// Linear search using C# string equality, which is ordinal and case-sensitive, so "c01"
        /// does not match "C01".
        /// </summary>
        private bool ClienteEsta(string _Cli)
        {
            for (int i = 0; i < ClientesListado.Count; i++)
            {
                if (ClientesListado[i].Codigo == _Cli)
                {
                    return true;
                }
            }

            return false;
        }
        private bool ArticuloEsta(string _art)
        {
            for (int i = 0; i < ArticulosListado.Count; i++)
            {
                if (ArticulosListado[i].Codigo == _art)
                {
                    return true;
                }

            }

            return false;
        }
        /// <summary>
        /// Exact-match search of the mandatory-department codes. A null client code matches nothing
        /// and returns false.
        /// </summary>
        private bool DptoEsta(string _cli)
        {
            for (int i = 0; i < ClientesDptoObliListado.Count; i++)
            {
                if (ClientesDptoObliListado[i] == _cli)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rellena datos del Albaran 
        /// </summary>
        internal void Canalizar2(BindingList<AlbaranVO> _Albs, TransitoTipoEn _Tran, CanalizarMetodoEn _Metodo, RutaVO _Ruta, ProgresoVO _p)
        {
            // Same flow as Canalizar1, including the one-time agency check and the transit switch
            // that overrides routing. The difference is that each note is routed with the chosen
            // _Metodo, which decides how candidate agencies are looked up.
            Ruta = _Ruta;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;

            AgenciaRutasBLL ageBLL = new AgenciaRutasBLL();
            ResultVO<AgenciaRutaVO> ageVo = ageBLL.BuscarPorRutaCodigoyCodigo(_Ruta.RutaCodigo, _Ruta.AgenciaCodigo);
            if (!ageVo.Ok)
            {
                _p.ErrorAdd(ageVo.Message);
            }
            else if (ageVo.Value.Id == 0)
            {
                _p.ErrorAdd(string.Format("La Agencia nº:{0} no esta en la ruta: {1}", _Ruta.AgenciaCodigo, _Ruta.RutaCodigo));
            }
            else
            {
                for (int i = 0; i < _Albs.Count; i++)
                {
                    if (_p.EsCancelar)
                    {
                        break;
                    }
                    _p.Contador++;
                    _Albs[i].RutaCodigo = Ruta.RutaCodigo;
                    CanalizarDestino(_Albs[i], _Metodo, Ruta, false);
                    CanalizarOrigen(_Albs[i], _Metodo, Ruta, false);
                    _Albs[i].Transito = _Tran;
                    switch (_Tran)
                    {
                        case TransitoTipoEn.SinTransito:
                            _Albs[i].ZonaOrigen = "0";
                            _Albs[i].ZonaDestino = "0";
                            _Albs[i].AgenciaCargoCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaOrigenCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaDestinoDescripcion = ageVo.Value.Nombre;
                            _Albs[i].AgenciaDestinoTelefono = ageVo.Value.Telefono;
                            _Albs[i].AgenciaOrigenDescripcion = ageVo.Value.Nombre;
                            _Albs[i].AgenciaOrigenTelefono = ageVo.Value.Telefono;
                            break;
                        case TransitoTipoEn.PlataformaOrigen:
                            _Albs[i].ZonaOrigen = "0";
                            _Albs[i].AgenciaCargoCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaOrigenCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaOrigenDescripcion = ageVo.Value.Nombre;
                            _Albs[i].AgenciaOrigenTelefono = ageVo.Value.Telefono;
                            break;
                        case TransitoTipoEn.PLataformaDestino:
                            _Albs[i].ZonaDestino = "0";
                            _Albs[i].AgenciaCargoCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaDestinoCodigo = _Ruta.AgenciaCodigo;
                            _Albs[i].AgenciaDestinoDescripcion = ageVo.Value.Nombre;
                            _Albs[i].AgenciaDestinoTelefono = ageVo.Value.Telefono;
                            break;
                        default:
                            _Albs[i].AgenciaCargoCodigo = _Ruta.AgenciaCodigo;
                            break;

                    }
                    _p.InfoAdd("Albarán:" + _Albs[i].Albaran + " Ruta Dest:" + _Albs[i].AgenciaDestinoCodigo + " Ruta Orig:" + _Albs[i].AgenciaOrigenCodigo);
                }
                _p.Final();
            }
        }
        /// <summary>
        /// Busca en la ruta pero en la Poblacion
        /// </summary>
        internal void CanalizarDestino(AlbaranVO _a, CanalizarMetodoEn _Metodo, RutaVO _Ruta, bool _Formulario)
        {
            // The lookup result is replaced in every branch below, so this initial empty result is
            // never read.
            ResultVO<BindingList<CanalizacionVO>> lst = new ResultVO<BindingList<CanalizacionVO>>();
            // The method selects the lookup. CPydestinatarioYRutayDestinatario uses postcode and
            // town, RutayDestinatario uses the town only, and CPdestinatarioyRuta or any other
            // value uses the postcode, as the first CanalizarDestino does. All of them take the
            // route code from the Ruta field.
            switch (_Metodo)
            {
                case CanalizarMetodoEn.CPydestinatarioYRutayDestinatario:
                    lst = u.c.CanBLL.CanalizarPorCodigoPostalYPoblacion(_a.Destinatario.CodigoPostal, _a.Destinatario.Poblacion, Ruta.RutaCodigo, _a.Destinatario.Poblacion);
                    break;
                case CanalizarMetodoEn.RutayDestinatario:
                    lst = u.c.CanBLL.CanalizarPorPoblacion2(_a.Destinatario.Poblacion, Ruta.RutaCodigo, _a.Destinatario.Poblacion);
                    break;
                case CanalizarMetodoEn.CPdestinatarioyRuta:
                    lst = u.c.CanBLL.CanalizarPorCP(_a.Destinatario.CodigoPostal, Ruta.RutaCodigo, _a.Destinatario.Poblacion, true, "");
                    break;
                default:
                    lst = u.c.CanBLL.CanalizarPorCP(_a.Destinatario.CodigoPostal, Ruta.RutaCodigo, _a.Destinatario.Poblacion, true, "");
                    break;
            }


            // From here the handling matches the first CanalizarDestino: with no result the note
            // is left unchanged, a single match is applied, and with several matches they are
            // filtered and then either applied or, when allowed, offered in a dialog.
            if (!lst.Ok)
            {
                return;
            }
            if (lst.Value.Count == 0)
            {
                return;
            }

            if (lst.Value.Count == 1)
            {
                Destino(_a, lst.Value[0]);
            }
            else
            {
                //Hay mas de 1 distribuidor
                //Las reglas son un filtro sobre las opciones de distribucion
                lst = ReglaFiltroBll.CanalizacionDestinoFiltrar(lst.Value, _a);
                //Mira si todos los distribuidores son el mismo
                if (DistribuidorMismo(lst.Value))
                {
                    //Si lo es selecciona el primero ya que es igual y no hay que mirar mas
                    if (lst.Value.Count > 0)
                        Destino(_a, lst.Value[0]);
                }
                else if (_Formulario)
                {
                    //Si no es el mismo abre un form , por si el usuario quiere modidicar a mano
                    CanalizarListaForm f = new CanalizarListaForm
                    {
                        Owner = FormularioPadre,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    f.Ini(lst.Value);
                    f.AlAceptar += delegate (CanalizacionVO _o)
                        {
                            Destino(_a, _o);
                        };
                    f.FormClosed += delegate
                        {
                            f = null;
                        };
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Sender-side counterpart of the method-based CanalizarDestino. It uses the same
        /// method-to-lookup mapping with the sender's postcode and town, and applies the result
        /// through Origen.
        /// </summary>
        internal void CanalizarOrigen(AlbaranVO _a, CanalizarMetodoEn _Metodo, RutaVO _Ruta, bool _Formulario)
        {
            ResultVO<BindingList<CanalizacionVO>> lst = new ResultVO<BindingList<CanalizacionVO>>();
            switch (_Metodo)
            {
                case CanalizarMetodoEn.CPydestinatarioYRutayDestinatario:
                    lst = u.c.CanBLL.CanalizarPorCodigoPostalYPoblacion(_a.Remitente.CodigoPostal, _a.Remitente.Poblacion, Ruta.RutaCodigo, _a.Remitente.Poblacion);
                    break;
                case CanalizarMetodoEn.RutayDestinatario:
                    lst = u.c.CanBLL.CanalizarPorPoblacion2(_a.Remitente.Poblacion, Ruta.RutaCodigo, _a.Remitente.Poblacion);
                    break;
                case CanalizarMetodoEn.CPdestinatarioyRuta:
                    lst = u.c.CanBLL.CanalizarPorCP(_a.Remitente.CodigoPostal, Ruta.RutaCodigo, _a.Remitente.Poblacion, true, "");
                    break;
                default:
                    lst = u.c.CanBLL.CanalizarPorCP(_a.Remitente.CodigoPostal, Ruta.RutaCodigo, _a.Remitente.Poblacion, true, "");
                    break;
            }
            // With no result the note is left unchanged, a single match is applied, and with
            // several matches they are filtered and then either applied or offered in a dialog,
            // the same as in the other routing methods.
            if (!lst.Ok)
            {
                return;
            }
            if (lst.Value.Count == 0)
            {
                return;
            }

            if (lst.Value.Count == 1)
            {
                Origen(_a, lst.Value[0]);
            }
            else
            {
                //Hay mas de 1 distribuidor
                //Las reglas son un filtro sobre las opciones de distribucion
                lst = ReglaFiltroBll.CanalizacionDestinoFiltrar(lst.Value, _a);
                //Mira si todos los distribuidores son el mismo
                if (DistribuidorMismo(lst.Value))
                {
                    //Si lo es selecciona el primero ya que es igual y no hay que mirar mas
                    if (lst.Value.Count > 0)
                        Origen(_a, lst.Value[0]);
                }
                else if (_Formulario)
                {
                    //Si no es el mismo abre un form , por si el usuario quiere modidicar a mano
                    CanalizarListaForm f = new CanalizarListaForm
                    {
                        Owner = FormularioPadre,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    f.Ini(lst.Value);
                    f.AlAceptar += delegate (CanalizacionVO _o)
                        {
                            Origen(_a, _o);
                        };
                    f.FormClosed += delegate
                        {
                            f = null;
                        };
                    f.ShowDialog();
                }
            }
        }


    }
}
