/*
 * Turns scanned parcel barcodes into a note (Albaran) number and package (bulto) number, records
 * each read as a control point and reports progress, mostly through events. Leer parses the
 * barcode by its length and prefix, or searches by client reference, and resolves the note through
 * AlbaranesBLL. It then checks the postal code and package count and hands over to Leer2, which
 * saves a PuntoControlVO. ControlLecturasPorFechaYCliente then rebuilds the client's list of
 * expected packages and raises AlLecturas with the number already read. Failures both raise
 * AlError and come back as results, so a subscribed form sees them without checking return values.
 * The BLL helpers live in fields that each public entry point creates when missing, and Leer2
 * relies on Leer having created them. A second group of methods writes the day's reads to text
 * files in a fixed folder, after moving older .txt files into a Copias subfolder.
 */
namespace Beltatra.FACT.BLL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Beltatra.Commons.BLL;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Log;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;

    public class PuntoControles2BLL
    {
        /// <summary>
        /// Created on demand by the public methods that use them and reused for the object's
        /// lifetime; the constructor leaves all three null.
        /// </summary>
        private AlbaranesBLL AlbBll;
        private PuntoControlesBLL PunConBll;
        /// <summary>
        /// Only LeerReferencia and ControlLecturasPorFechaYCliente create this one.
        /// </summary>
        private ClientesBLL CliBll;


        #region Forms
        /// <summary>
        /// When true, Leer drops a note found by number if its AgenciaCargoCodigo differs from the
        /// agency read from the barcode, and falls back to the expedition lookup; nothing is
        /// compared when either code is empty.
        /// </summary>
        public bool AlLeerCodigoBarraValidarAgenciaCargo { get; set; } = true;

        #endregion

        #region Constructor

        public PuntoControles2BLL()
        {
        }

        #endregion

        /// <summary>
        /// Raised with the found note and package number by Leer2 and PuntoControlCrear, and by
        /// LeerReferencia once per package.
        /// </summary>
        public event Action<AlbaranVO, int> AlAlbaran;

        /// <summary>
        /// Raised by Leer2 with the scanned text when the note lookup processed no rows.
        /// </summary>
        public event Action<string> AlNoExiste;

        /// <summary>
        /// Carries the client's expected-package list, a "code-description" label and how many of
        /// those packages already have a read.
        /// </summary>
        public event Action<BindingList<PuntoControlVO>, string, int> AlLecturas;

        /// <summary>
        /// Raised with the same message the failing method returns or stops on.
        /// </summary>
        public event Action<string> AlError;

        /// <summary>
        /// On success returns (note number, package number, barcode), with Ok true and count 1;
        /// every failure raises AlError and returns Ok false with count 0. The returned barcode is
        /// cut to 25 characters when a 26-character code was read. With _ActualizaEstado set and a
        /// note found, the note also gets the ARecogerEnOrigen state.
        /// </summary>
        public ResultVO<Tuple<long, int, string>> Leer(string _CodigoBarra, bool _ActualizaEstado = false, string _UsuarioCodigo = "", bool OmitirPuteado = false, bool _BuscarPorRef1 = false, bool _BuscarPorRef2 = false, string _BuscarPorRefCodCli = "", DateTime? _fechaDesde = null, DateTime? _fechaHasta = null)
        {
            if (this.AlbBll == null)
            {
                this.AlbBll = new AlbaranesBLL();
            }

            if (this.PunConBll == null)
            {
                this.PunConBll = new PuntoControlesBLL();
            }

            string agenciaOrigen = string.Empty;
            string alb = string.Empty;
            string bulto = string.Empty;
            string rutaCodigo = string.Empty;
            string cp = string.Empty;

            AlbaranVO alb_vo = null;
            long cb_alb = 0;

            string destino = "";

            // Empty or whitespace input is rejected before any lookup.
            if (string.IsNullOrWhiteSpace(_CodigoBarra))
            {
                AlError?.Invoke("No se ha leido ningún código");
                return new ResultVO<Tuple<long, int, string>>(false, "No se ha leido ningún código", 0);
            }
            else
            {
                Dictionary<long, AlbaranVO> listadoBusqueda = new Dictionary<long, AlbaranVO>();

                ResultVO<BindingList<AlbaranVO>> listado = null;

                // Reference mode skips barcode parsing. Results from both reference searches are
                // merged by note number, so a note that matches both references counts once.
                if (_BuscarPorRef1 || _BuscarPorRef2)
                {
                    if (_BuscarPorRef1)
                    {
                        listado = this.AlbBll.ListadoPorClienteYReferencia1(_BuscarPorRefCodCli, _CodigoBarra);
                        if (!listado.Ok)
                        {
                            AlError?.Invoke(listado.Message);
                            return new ResultVO<Tuple<long, int, string>>(false, listado.Message, 0);
                        }
                        else
                        {

                            foreach (var albVO in listado.Value)
                            {
                                // A null _fechaDesde sets no lower bound. Only the note's date
                                // part is compared, so a _fechaDesde with a time after midnight
                                // also excludes notes from that same day.
                                if (_fechaDesde != null)
                                {
                                    if (albVO.Fecha.Date < _fechaDesde) continue;
                                }
                                // With a null _fechaHasta the lifted comparison is false, so no
                                // upper bound applies.
                                if (albVO.Fecha.Date > _fechaHasta) continue;
                                if (!listadoBusqueda.ContainsKey(albVO.Albaran)) listadoBusqueda.Add(albVO.Albaran, albVO);
                            }
                        }
                    }

                    if (_BuscarPorRef2)
                    {
                        listado = this.AlbBll.ListadoPorClienteYReferencia2(_BuscarPorRefCodCli, _CodigoBarra);
                        if (!listado.Ok)
                        {
                            AlError?.Invoke(listado.Message);
                            return new ResultVO<Tuple<long, int, string>>(false, listado.Message, 0);
                        }
                        else
                        {

                            foreach (var albVO in listado.Value)
                            {
                                if (_fechaDesde != null)
                                {
                                    if (albVO.Fecha.Date < _fechaDesde) continue;
                                }
                                if (albVO.Fecha.Date > _fechaHasta) continue;
                                if (!listadoBusqueda.ContainsKey(albVO.Albaran)) listadoBusqueda.Add(albVO.Albaran, albVO);
                            }
                        }
                    }

                    // Exactly one note must remain. When there are several, their numbers are
                    // listed ("123; 456; ") so the user can pick one.
                    if (listadoBusqueda.Count == 0)
                    {
                        AlError?.Invoke("No se ha encontrado ningun albarán para esta referencia");
                        return new ResultVO<Tuple<long, int, string>>(false, "No se ha encontrado ningun albarán para esta referencia", 0);
                    }
                    else if (listadoBusqueda.Count > 1)
                    {
                        string albsEncontrados = "";
                        foreach (var albVO in listadoBusqueda)
                        {
                            albsEncontrados = albsEncontrados + albVO.Key.ToString() + "; ";
                        }
                        AlError?.Invoke("Se han encontrado varios albaranes para esta referencia (" + listadoBusqueda.Count + ")");
                        return new ResultVO<Tuple<long, int, string>>(false, "Se han encontrado varios albaranes para esta referencia (" + listadoBusqueda.Count + ") , elija uno de ellos.\n " + albsEncontrados + ".", 0);
                    }
                    else
                    {
                        // A reference match always reads as package 1.
                        alb_vo = listadoBusqueda.Values.FirstOrDefault();
                        alb = alb_vo.Albaran.ToString();
                        bulto = "1";
                        cb_alb = alb_vo.Albaran;
                    }
                }
                else if (_CodigoBarra.Length < 16)
                {
                    // Codes under 16 characters stop here. Longer codes whose length and prefix
                    // match no branch below leave the note and package empty and fail later with
                    // the "No se ha podido encontrar" error.
                    AlError?.Invoke("El código de barra tiene que tener 15 caracteres o código de verificación (16)");
                    return new ResultVO<Tuple<long, int, string>>(false, "El código de barra tiene que tener 15 caracteres o código de verificación (16)", 0);
                }
                else if (_CodigoBarra.Length == 21 && _CodigoBarra.ToUpperInvariant().EndsWith("DOESPA"))
                {
                    // Characters 0-4 hold the postal code, 5-7 the package and 8-14 a route code.
                    // No note number is read, so the route code is resolved below and the postal
                    // code is later checked against the recipient's.
                    cp = _CodigoBarra.Substring(0, 5);
                    bulto = _CodigoBarra.Substring(5, 3);
                    rutaCodigo = _CodigoBarra.Substring(8, 7);
                    destino = "DoesPasports";
                }
                else if (_CodigoBarra.Length == 25 && _CodigoBarra.StartsWith("406"))
                {
                    // This prefix test must come before the general 25/26-character branch below,
                    // which would otherwise read these codes as a note number. Here characters
                    // 12-21 are a route code, not a note.
                    agenciaOrigen = _CodigoBarra.Substring(0, 6);
                    rutaCodigo = _CodigoBarra.Substring(12, 10);
                    bulto = _CodigoBarra.Substring(22, 3);
                    destino = "TDN";
                }
                else if (_CodigoBarra.Length == 28)
                {
                    if (_CodigoBarra.StartsWith("00440142"))
                    {
                        // The route code is the 9 characters from index 7, the package is 16-18
                        // and the agency is the last 6 characters. The "4444" label sends the
                        // route to the expedition-and-route lookup.
                        rutaCodigo = _CodigoBarra.Substring(7, 9);
                        bulto = _CodigoBarra.Substring(16, 3);
                        agenciaOrigen = _CodigoBarra.Substring(22, 6);
                        destino = "4444";
                    }
                    else
                    {
                        // Agency 0-5, note 6-15, package 16-18.
                        agenciaOrigen = _CodigoBarra.Substring(0, 6);
                        alb = _CodigoBarra.Substring(6, 10);
                        bulto = _CodigoBarra.Substring(16, 3);
                        destino = "XPO";
                    }
                }
                else if (_CodigoBarra.Length == 18)
                {
                    // A 3-character agency at index 2, a 9-character note at 5-13 and the package
                    // at 14-16.
                    agenciaOrigen = _CodigoBarra.Substring(2, 3);
                    alb = _CodigoBarra.Substring(5, 9);
                    bulto = _CodigoBarra.Substring(14, 3);
                    destino = "ASM";
                }
                else if (_CodigoBarra.Length == 25 || _CodigoBarra.Length == 26)
                {
                    // Same note and package positions as the "406" layout, but read as a note
                    // number. Trimming the 26th character makes the saved and returned barcode 25
                    // long.
                    agenciaOrigen = _CodigoBarra.Substring(0, 6);
                    alb = _CodigoBarra.Substring(12, 10);
                    bulto = _CodigoBarra.Substring(22, 3);
                    if (_CodigoBarra.Length == 26) _CodigoBarra = _CodigoBarra.Substring(0, 25);
                    destino = "DHL";
                }
                else if (_CodigoBarra.Length == 16 || _CodigoBarra.StartsWith("*"))
                {
                    // No agency is read, so neither the agency check nor the expedition fallback
                    // applies. This also catches "*"-prefixed codes of any length from 16 up that
                    // reach this point.
                    agenciaOrigen = "";
                    alb = _CodigoBarra.Substring(3, 10);
                    bulto = _CodigoBarra.Substring(13, 3);
                }
                else if (_CodigoBarra.Length == 19)
                {
                    // Agency 0-5, note 6-15, package 16-18.
                    agenciaOrigen = _CodigoBarra.Substring(0, 6);
                    alb = _CodigoBarra.Substring(6, 10);
                    bulto = _CodigoBarra.Substring(16, 3);
                    destino = "*";
                }

                // Reached only by formats that give a route code instead of a note (the
                // 21-character one, the "406" one and the "4444" one). The route must parse to a
                // non-zero number even though the "4444" lookup receives the route text.
                if (alb == "" && rutaCodigo != "")
                {
                    long iAlb = 0;
                    // A non-numeric route leaves iAlb at 0, which triggers the error below.
                    long.TryParse(rutaCodigo, out iAlb);
                    if (iAlb == 0)
                    {
                        AlError?.Invoke("No se ha podido leer la ruta del código de barra");
                        return new ResultVO<Tuple<long, int, string>>(false, "No se ha podido leer la ruta del código de barra", 0);
                    }
                    ResultVO<AlbaranVO> albrs = null;
                    if (destino == "4444")
                        albrs = this.AlbBll.BuscarPorExpedicionYRutaCodigo(rutaCodigo, 0, true, null);
                    else
                        albrs = this.AlbBll.BuscarPorAlbaranPreasignadoRuta(iAlb, 0, null);

                    if (!albrs.Ok)
                    {
                        AlError?.Invoke(albrs.Message);
                        return new ResultVO<Tuple<long, int, string>>(false, albrs.Message, 0);
                    }
                    alb_vo = albrs.Value;
                    // From here on the note is resolved, so the number lookup below is skipped.
                    alb = albrs.Value.Albaran.ToString();

                    cb_alb = alb_vo.Albaran;
                }
            }

            // A lookup that succeeds with Id 0 counts as not found: cb_alb is reset so the
            // expedition fallback can still try.
            if (alb_vo == null && alb != "")
            {
                if (!long.TryParse(alb, out cb_alb))
                {
                    AlError?.Invoke("No se ha podido leer el albarán del código.");
                    return new ResultVO<Tuple<long, int, string>>(false, "No se ha podido leer el albarán del código.", 0);
                }

                ResultVO<AlbaranVO> rs = this.AlbBll.BuscarPorAlbaran(cb_alb);
                if (!rs.Ok)
                {
                    AlError?.Invoke(rs.Message);
                    return new ResultVO<Tuple<long, int, string>>(false, rs.Message, 0);
                }

                if (rs.Value.Id != 0)
                {
                    alb_vo = rs.Value;

                    // On an agency mismatch the note is discarded rather than rejected, which lets
                    // the next block search by expedition instead.
                    if (this.AlLeerCodigoBarraValidarAgenciaCargo && alb_vo != null && alb_vo.Albaran != 0)
                    {
                        if (!string.IsNullOrEmpty(alb_vo.AgenciaCargoCodigo) && !string.IsNullOrEmpty(agenciaOrigen))
                        {
                            if (alb_vo.AgenciaCargoCodigo != agenciaOrigen)
                            {
                                alb_vo = null;
                                cb_alb = 0;
                            }
                        }
                    }
                }
                else
                {
                    cb_alb = 0;
                }
            }

            // Also reached after the agency check discards a note. Agency and note text form one
            // expedition key, e.g. a 6-character agency plus a 10-digit note gives a 16-character
            // key. An Id of 0 leaves the note unresolved without raising an error.
            if (alb_vo == null && agenciaOrigen != "")
            {
                ResultVO<AlbaranVO> rs = this.AlbBll.BuscarPorExpedicionOrigen(agenciaOrigen + alb);
                if (!rs.Ok)
                {
                    AlError?.Invoke(rs.Message);
                    return new ResultVO<Tuple<long, int, string>>(false, rs.Message, 0);
                }
                if (rs.Value.Id != 0)
                {
                    alb_vo = rs.Value;
                    alb = rs.Value.Albaran.ToString();
                    long.TryParse(alb, out cb_alb);
                }
            }

            if (alb_vo != null && alb_vo.Albaran != 0)
            {
                // The postal code is only set by the 21-character format and is compared only for
                // recipients in ES.
                if (alb_vo.Destinatario.Pais == "ES" && cp != "" && cp != alb_vo.Destinatario.CodigoPostal)
                {
                    AlError?.Invoke("Códigos postales distintos (" + cp + " " + alb_vo.Albaran + " " + alb_vo.Destinatario.CodigoPostal + ")");
                    return new ResultVO<Tuple<long, int, string>>(false, "Códigos postales distintos (" + cp + " " + alb_vo.Albaran + " " + alb_vo.Destinatario.CodigoPostal + ")", 0);
                }
                else if (bulto != "")
                {
                    // A package that doesn't parse or is 0 skips this check. For example, package
                    // "005" on a note with 4 packages is rejected.
                    int bult = 0;
                    int.TryParse(bulto, out bult);
                    if (bult != 0 && bult > alb_vo.Bultos)
                    {
                        AlError?.Invoke("Bulto " + bult + " mayor que bultos del albaran " + alb_vo.Albaran + " (" + alb_vo.Bultos + ").");
                        return new ResultVO<Tuple<long, int, string>>(false, "Bulto " + bult + " mayor que bultos del albaran " + alb_vo.Albaran + " (" + alb_vo.Bultos + ").", 0);
                    }
                }
            }

            int int_bulto = 0;
            // An unresolved note still passes when its text is numeric: cb_alb stays 0, and that 0
            // is what Leer2 receives and what is returned. Empty note text (unmatched formats)
            // fails here.
            if (cb_alb == 0)
            {
                long iAlb = 0;
                if (!long.TryParse(alb, out iAlb))
                {
                    AlError?.Invoke("No se ha podido encontrar el código de barras \"" + alb + "\".");
                    return new ResultVO<Tuple<long, int, string>>(false, "No se ha podido encontrar el código de barras \"" + alb + "\".", 0);
                }
            }

            // Leading zeros are accepted, e.g. "007" gives 7.
            if (!int.TryParse(bulto, out int_bulto))
            {
                AlError?.Invoke("No se ha podido encontrar el número de bulto del código de barras");
                return new ResultVO<Tuple<long, int, string>>(false, "No se ha podido encontrar el número de bulto del código de barras", 0);
            }

            // OmitirPuteado skips recording and the state update but still returns the parsed
            // values.
            if (!OmitirPuteado)
            {
                this.Leer2(cb_alb, int_bulto, _CodigoBarra);

                if (alb_vo != null)
                {
                    if (_ActualizaEstado)
                    {
                        // EstadoPC's result does not change what Leer returns.
                        this.EstadoPC(alb_vo, int_bulto, _CodigoBarra, EstadoPropioEn.ARecogerEnOrigen, _UsuarioCodigo);
                    }
                }
            }

            return new ResultVO<Tuple<long, int, string>>(new Tuple<long, int, string>(cb_alb, int_bulto, _CodigoBarra), true, "ok", 1);
        }

        /// <summary>
        /// Saves a state record stamped with the current time, then applies it to the note through
        /// a new AlbaranesBLL. It stops at the first failing step and returns that result. The
        /// detail text reads like "Bulto: 3; Usu: ABC".
        /// </summary>
        private ResultVO EstadoPC(AlbaranVO alb, int bul, string _CodigoBarra, EstadoPropioEn _Estado, string _UsuarioCodigo)
        {
            var estBll = new EstadosBLL();

            var estVO = new EstadoVO();
            estVO.EstadoFecha = DateTime.Now;
            estVO.Estado = _Estado;
            estVO.EstadoDetalle = "Bulto: " + bul + "; Usu: " + _UsuarioCodigo;
            estVO.Albaran = alb.Albaran;
            estVO.UsuarioCodigo = _UsuarioCodigo;

            ResultVO rsGrabar = estBll.Grabar(estVO);
            if (!rsGrabar.Ok) return rsGrabar;

            rsGrabar = new AlbaranesBLL().ActualizarEstado(alb, estVO);
            if (!rsGrabar.Ok) return rsGrabar;

            return new ResultVO(true, "", 0);
        }

        /// <summary>
        /// Finds the note by client and reference using today's date and raises AlAlbaran once per
        /// package, numbered 1 to Bultos. A failed lookup returns silently without AlError, and no
        /// control point is saved.
        /// </summary>
        public void LeerReferencia(string _Referencia2, string _ClienteCodigo)
        {
            if (this.CliBll == null)
            {
                this.CliBll = new ClientesBLL();
            }

            if (AlbBll == null)
            {
                AlbBll = new AlbaranesBLL();
            }

            if (this.PunConBll == null)
            {
                this.PunConBll = new PuntoControlesBLL();
            }

            var rsR = AlbBll.BuscarPorClienteYReferenciaFecha(_ClienteCodigo, _Referencia2, DateTime.Now);
            if (!rsR.Ok) return;
            for (int i = 0; i < rsR.Value.Bultos; i++)
            {
                AlAlbaran?.Invoke(rsR.Value, i + 1);
            }
        }

        /// <summary>
        /// Expects AlbBll and PunConBll to exist, which Leer ensures before calling. It raises
        /// AlAlbaran or AlNoExiste, then saves a control point using the scanned text as its
        /// barcode. A lookup error or a save error raises AlError and stops before the tally
        /// refresh.
        /// </summary>
        private void Leer2(long Alb, int _Bulto, string _Expedicion)
        {
            var rsR = AlbBll.BuscarPorAlbaran(Alb);
            if (!rsR.Ok)
            {
                AlError?.Invoke(rsR.Message);
                return;
            }

            // Whether rows were processed, not the Ok flag, decides between found and not found.
            if (rsR.Procesados > 0)
            {
                AlAlbaran?.Invoke(rsR.Value, _Bulto);
            }
            else
            {
                AlNoExiste?.Invoke(_Expedicion);
            }

            PuntoControlVO pcvo = new PuntoControlVO();
            pcvo.Id = 0;
            pcvo.CodigoBarra = _Expedicion;
            pcvo.FechaHora = DateTime.Now;
            pcvo.Bulto = _Bulto;
            pcvo.AgenciaOrigen = rsR.Value.AgenciaOrigenCodigo;
            pcvo.AgenciaDestino = rsR.Value.AgenciaDestinoCodigo;
            pcvo.ClienteCodigo = rsR.Value.ClienteCodigo;
            pcvo.Albaran = rsR.Value.Albaran;
            pcvo.RutaCodigo = rsR.Value.RutaCodigo;

            var rs = this.PunConBll.Grabar(pcvo);
            if (!rs.Ok)
            {
                AlError?.Invoke(rs.Message);
                return;
            }

            // The saved read's timestamp is passed as the date, and the note's client selects
            // whose tally is rebuilt.
            ControlLecturasPorFechaYCliente(pcvo.FechaHora, rsR.Value.ClienteCodigo);

        }

        /// <summary>
        /// Builds one expected entry per package of the client's notes returned for that date with
        /// transit type CentroDistribucion. It marks those packages already read and raises
        /// AlLecturas. Any lookup failure raises AlError and the event is not raised.
        /// </summary>
        public void ControlLecturasPorFechaYCliente(DateTime _Fecha, string _ClienteCodigo)
        {
            int lecturas = 0;

            if (this.CliBll == null)
            {
                this.CliBll = new ClientesBLL();
            }

            if (AlbBll == null)
            {
                AlbBll = new AlbaranesBLL();
            }

            if (this.PunConBll == null)
            {
                this.PunConBll = new PuntoControlesBLL();
            }

            var rsCliente = this.CliBll.BuscarPorCodigo2(_ClienteCodigo);
            if (!rsCliente.Ok)
            {
                AlError?.Invoke(rsCliente.Message);
                return;
            }

            var rsAlbs = this.AlbBll.ListadocPorFechaTransitoClienteCodigo(_Fecha, TransitoTipoEn.CentroDistribucion, _ClienteCodigo);
            if (!rsAlbs.Ok)
            {
                AlError?.Invoke(rsAlbs.Message);
                return;
            }

            // Two notes with 3 and 2 packages give 5 entries, numbered 1-3 and 1-2.
            BindingList<PuntoControlVO> bultosTeoricos = new BindingList<PuntoControlVO>();
            for (int i = 0; i < rsAlbs.Value.Count; i++)
            {
                AlbaranVO albVO = rsAlbs.Value[i];
                for (int ig = 0; ig < albVO.Bultos; ig++)
                {
                    PuntoControlVO vo = new PuntoControlVO();
                    vo.CodigoBarra = string.Empty;
                    // FechaBase marks a package as unread until a matching read replaces the time.
                    vo.FechaHora = UbConstantes.FechaBase;
                    vo.Bulto = ig + 1;
                    vo.AgenciaOrigen = albVO.AgenciaOrigenCodigo;
                    vo.AgenciaDestino = albVO.AgenciaDestinoCodigo;
                    vo.ClienteCodigo = albVO.ClienteCodigo;
                    vo.DptoCodigo = albVO.DepartamentoCodigo;
                    vo.Albaran = albVO.Albaran;
                    vo.RutaCodigo = albVO.RutaCodigo;

                    bultosTeoricos.Add(vo);
                }
            }

            var rsPC = this.PunConBll.ListadoBultosPorFechaCliente(_Fecha, _ClienteCodigo);
            if (!rsPC.Ok)
            {
                AlError?.Invoke(rsPC.Message);
                return;
            }

            // Reads are matched by note and package number. When a package has several reads, the
            // last one in the read list wins.
            for (int i = 0; i < bultosTeoricos.Count; i++)
            {
                for (int iP = 0; iP < rsPC.Value.Count; iP++)
                {
                    if (bultosTeoricos[i].Albaran == rsPC.Value[iP].Albaran && bultosTeoricos[i].Bulto == rsPC.Value[iP].Bulto)
                    {
                        bultosTeoricos[i].CodigoBarra = rsPC.Value[iP].CodigoBarra;
                        bultosTeoricos[i].FechaHora = rsPC.Value[iP].FechaHora;
                    }
                }
            }

            for (int i = 0; i < bultosTeoricos.Count; i++)
            {
                // Only entries whose time is not in year 1900 count as read, so the FechaBase
                // marker counts as unread only while it falls in that year. With 5 expected
                // packages and reads for 2 of them, lecturas is 2.
                if (bultosTeoricos[i].FechaHora.Year != 1900)
                {
                    lecturas = lecturas + 1;
                }
            }

            AlLecturas?.Invoke(bultosTeoricos, rsCliente.Value.Codigo + "-" + rsCliente.Value.Descripcion, lecturas);
        }

        /// <summary>
        /// Writes every control-point read of _Fecha to a text file, one line per read, and returns
        /// how many were written. Early validation or lookup failures return Value 0.
        /// </summary>
        public ResultVO<int> LecturasTxtGrabar(string _NombreArchivo, string _AgenciaCodigo, DateTime _Fecha)
        {
            ResultVO<int> rs = new ResultVO<int>();
            rs.Ok = false;
            rs.Value = 0;

            // Codes shorter than 4 characters are rejected.
            if (string.IsNullOrWhiteSpace(_AgenciaCodigo) || _AgenciaCodigo.Length < 4)
            {
                rs.Ok = false;
                rs.Message = "Error1001: El código de agencia nos es correcto. 4 ó 6 numeros o letras mayúsculas";
                return rs;
            }

            string CodigoRuta = string.Empty;
            // "ID1234" gives "AG1234" and "1234" gives "AG1234". Any other length of 5 or more, or
            // a 6-character code without "ID", leaves the route empty.
            if (_AgenciaCodigo.Length == 6 && _AgenciaCodigo.StartsWith("ID"))
            {
                CodigoRuta = "AG" + _AgenciaCodigo.Substring(2, 4);
            }
            if (_AgenciaCodigo.Length == 4)
            {
                CodigoRuta = "AG" + _AgenciaCodigo;
            }

            // _NombreArchivo is taken as a bare file name inside the fixed export folder.
            _NombreArchivo = @"C:\TelmedorSB\InfoTelmedorWifi\" + _NombreArchivo;

            if (this.PunConBll == null)
            {
                this.PunConBll = new PuntoControlesBLL();
            }

            int lecturas = 0;

            try
            {

                // Archiving runs before the new file is written, so this call never moves its own
                // export.
                ArchivosMoverSubFolderViejos(@"C:\TelmedorSB\InfoTelmedorWifi\");

                StringBuilder txt = new StringBuilder();
                // All reads of the day are exported; the agency code only supplies the route text.
                var rsGrid = this.PunConBll.ListadoBultosPorFecha(_Fecha);
                if (!rsGrid.Ok)
                {
                    rs.Ok = false;
                    rs.Message = "Error1002: al recuperar las lecturas del punto de control. \n" + rsGrid.Message;
                    return rs;
                }
                BindingList<PuntoControlVO> bultosTeoricos = rsGrid.Value;
                for (int i = 0; i < bultosTeoricos.Count; i++)
                {
                    // The barcode is followed directly by the route, e.g. "<barcode>AG1234;" then
                    // the timestamp and a closing ";".
                    txt.Append(bultosTeoricos[i].CodigoBarra);
                    txt.Append(CodigoRuta + ";");
                    txt.Append(bultosTeoricos[i].FechaHora.ToString("yyyy-MM-dd HH:mm:ss"));
                    txt.AppendLine(";");
                }

                lecturas = bultosTeoricos.Count;

                var rsG = this.Grabar(_NombreArchivo, txt.ToString());
                if (!rsG.Ok)
                {
                    rs.Ok = false;
                    rs.Message = "Error1003: Al grabar el archivo de carga de WIFI \n" + rsG.Message;
                    return rs;
                }

                rs.Ok = true;
            }
            catch (Exception ex)
            {
                rs.Ok = false;
                rs.Message = "Error1004: Al grabar el archivo de carga de WIFI \n" + ex.Message;
            }

            // Also reached from the catch block, so the count can be non-zero alongside Ok false.
            rs.Value = lecturas;
            return rs;
        }

        /// <summary>
        /// Same flow as LecturasTxtGrabar, but each read becomes a fixed-width record with no
        /// separator or line break between records.
        /// </summary>
        public ResultVO<int> LecturasTxtGrabarGLS(string _NombreArchivo, string _AgenciaCodigo, DateTime _Fecha)
        {
            ResultVO<int> rs = new ResultVO<int>();
            rs.Ok = false;
            rs.Value = 0;

            if (string.IsNullOrWhiteSpace(_AgenciaCodigo))
            {
                rs.Ok = false;
                rs.Message = "Error1001: El código de agencia nos es correcto. Se tiene que informar numérico de min. 1 posición a max. 3";
                return rs;
            }
            // "7" becomes "007"; codes longer than 3 characters are left as they are.
            _AgenciaCodigo = _AgenciaCodigo.PadLeft(3, '0');

            _NombreArchivo = @"C:\TelmedorSB\InfoTelmedorWifi\" + _NombreArchivo;

            RutasBLL rBLL = new RutasBLL();

            if (this.PunConBll == null)
            {
                this.PunConBll = new PuntoControlesBLL();
            }

            int lecturas = 0;

            try
            {

                ArchivosMoverSubFolderViejos(@"C:\TelmedorSB\InfoTelmedorWifi\");

                StringBuilder txt = new StringBuilder();
                var rsGrid = this.PunConBll.ListadoBultosPorFecha(_Fecha);
                if (!rsGrid.Ok)
                {
                    rs.Ok = false;
                    rs.Message = "Error1002: al recuperar las lecturas del punto de control. \n" + rsGrid.Message;
                    return rs;
                }
                BindingList<PuntoControlVO> bultosTeoricos = rsGrid.Value;
                for (int i = 0; i < bultosTeoricos.Count; i++)
                {
                    // Agency "007", note 1234 and index 0 give "0071234000": the note is padded to
                    // 5 digits and its first digit dropped, so 123456 yields "23456". The last
                    // part is the read's position in the list, not its package number.
                    txt.Append(_AgenciaCodigo + bultosTeoricos[i].Albaran.ToString("00000").Substring(1) + i.ToString("000"));
                }

                lecturas = bultosTeoricos.Count;

                var rsG = this.Grabar(_NombreArchivo, txt.ToString());
                if (!rsG.Ok)
                {
                    rs.Ok = false;
                    rs.Message = "Error1003: Al grabar el archivo de carga de WIFI \n" + rsG.Message;
                    return rs;
                }

                rs.Ok = true;
            }
            catch (Exception ex)
            {
                rs.Ok = false;
                rs.Message = "Error1004: Al grabar el archivo de carga de WIFI \n" + ex.Message;
            }

            rs.Value = lecturas;
            return rs;
        }

        /// <summary>
        /// Moves older .txt files from _Origen into its Copias subfolder, creating that folder
        /// first when it doesn't exist.
        /// </summary>
        public void ArchivosMoverSubFolderViejos(string _Origen)
        {
            string _Destino = _Origen;
            _Destino = CarpetaBarraFinal(_Destino);
            _Destino = _Destino + @"Copias";
            if (Directory.Exists(_Destino))
            {
                ArchivosMover(_Origen, _Destino);
            }
            else
            {
                CarpetaCrear(_Destino);
                ArchivosMover(_Origen, _Destino);
            }
        }

        /// <summary>
        /// Only top-level .txt files are considered. A file moves when its last access is at least
        /// two minutes old, replacing any file of the same name already in the destination.
        /// </summary>
        public void ArchivosMover(string _Origen, string _Destino)
        {
            DirectoryInfo dOrigen = new DirectoryInfo(_Origen);
            DirectoryInfo dDestino = new DirectoryInfo(_Destino);

            // Normalised after the DirectoryInfo objects are built, so the name concatenation
            // below gets the trailing backslash.
            _Destino = CarpetaBarraFinal(_Destino);

            FileInfo[] archivos = dOrigen.GetFiles("*.txt");
            if (archivos.Length == 0) return;
            foreach (FileInfo archivo in archivos)
            {
                if (archivo.LastAccessTime.Ticks <= DateTime.Now.AddMinutes(-2).Ticks)
                {
                    if (File.Exists(_Destino + archivo.Name))
                    {
                        File.Delete(_Destino + archivo.Name);
                    }
                    archivo.MoveTo(_Destino + archivo.Name);
                }
            }
        }

        /// <summary>
        /// Appends a backslash when the path lacks one. The path must not be empty: Substring with
        /// a start of -1 throws ArgumentOutOfRangeException.
        /// </summary>
        public string CarpetaBarraFinal(string _d)
        {
            if (_d.Substring(_d.Length - 1, 1) != @"\")
            {
                _d = _d + @"\";
            }
            return _d;
        }

        /// <summary>
        /// Directory.CreateDirectory also succeeds when the folder already exists.
        /// </summary>
        public DirectoryInfo CarpetaCrear(string _Ruta)
        {
            return Directory.CreateDirectory(_Ruta);
        }

        /// <summary>
        /// Writes the text as ASCII, so characters outside ASCII are stored as "?". Any exception
        /// is caught and returned as Ok false with its message.
        /// </summary>
        public ResultVO Grabar(string _Ruta, string _Texto)
        {
            ResultVO rs = new ResultVO();
            try
            {
                // FileMode.Create overwrites an existing file of the same name.
                FileStream fs = new FileStream(_Ruta, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.ASCII);
                sw.Write(_Texto);
                sw.Flush();
                sw.Close();
                fs.Close();

                rs.Ok = true;
            }
            catch (Exception ex)
            {
                rs.Message = ex.Message;
                rs.Ok = false;
            }
            return rs;
        }

        public ResultVO<BindingList<LecturasRutasVO>> ListadoLecturasPorRutasPorFecha(DateTime _Fecha)
        {
            if (this.PunConBll == null)
            {
                this.PunConBll = new PuntoControlesBLL();
            }

            // Only the date part is passed on, so the time of _Fecha has no effect.
            return this.PunConBll.ListadoLecturasPorRutasPorFecha(_Fecha.Date);
        }

        /// <summary>
        /// Creates AlbBll and PunConBll when missing. The recorded barcode is the note's expedition
        /// number.
        /// </summary>
        public void PuntoControlCrear(long _Alb, int _Bulto)
        {
            if (AlbBll == null)
            {
                AlbBll = new AlbaranesBLL();
            }

            if (this.PunConBll == null)
            {
                this.PunConBll = new PuntoControlesBLL();
            }

            var rsR = AlbBll.BuscarPorAlbaran(_Alb);
            if (!rsR.Ok)
            {
                AlError?.Invoke(rsR.Message);
                return;
            }

            // Unlike Leer2, a lookup with no rows raises no AlNoExiste, and after saving the
            // client's tally is not refreshed.
            if (rsR.Procesados > 0)
            {
                AlAlbaran?.Invoke(rsR.Value, _Bulto);
            }

            PuntoControlVO pcvo = new PuntoControlVO();
            pcvo.Id = 0;
            pcvo.CodigoBarra = rsR.Value.ExpedicionNumero;
            pcvo.FechaHora = DateTime.Now;
            pcvo.Bulto = _Bulto;
            pcvo.AgenciaOrigen = rsR.Value.AgenciaOrigenCodigo;
            pcvo.AgenciaDestino = rsR.Value.AgenciaDestinoCodigo;
            pcvo.ClienteCodigo = rsR.Value.ClienteCodigo;
            pcvo.Albaran = rsR.Value.Albaran;
            pcvo.RutaCodigo = rsR.Value.RutaCodigo;

            var rs = this.PunConBll.Grabar(pcvo);
            if (!rs.Ok)
            {
                AlError?.Invoke(rs.Message);
                return;
            }
        }

    }
}
