/*
 * Connects the application to the Zoom platform for two jobs: refreshing a route's delivery
 * coverage and fetching tracking states for delivery notes. CanalizacionesActualizar downloads a
 * towns file and a street-directory file, fingerprints both with MD5, and stops if the combined
 * hash matches the one stored on the route. Otherwise it parses the fixed-width lines into one
 * agency, its towns and its streets, and hands them to PlataformaCanBLL together with the new
 * hash. ActualizarEstados calls RecuperarListaEstados, which queries the remote service and maps
 * each remote status code to an own state through the route's state table. RecuperarListaEstados
 * also stores the remote guide number in NumExpedicion, which ActualizarEstados reads afterwards,
 * so the two must run in that order on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Globalization;

using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using System.Net;

using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System.Web.Script.Serialization;

namespace Beltatra.FACT.Plataformas.ZOOM
{
    public partial class ZoomWS : PlataformaBase, IPlataformaServicios
    {
        #region Constructor
        /// <summary>
        /// Creates the business-layer objects used by the tracking methods.
        /// CanalizacionesActualizar builds its own RutasBLL for the route lookup instead of using
        /// rBLL.
        /// </summary>
        public ZoomWS()
        {
            aBLL = new AlbaranesBLL();
            reBLL = new RutaEstadosBLL();
            wsRCD = new WebServiceRutaCliDepesBLL();
            recBLL = new RecogidasBLL();
            rBLL = new RutasBLL();
        }

        #endregion

        #region Declaraciones

        RutasBLL rBLL;
        internal AlbaranesBLL aBLL;
        RutaEstadosBLL reBLL;
        private WebServiceRutaCliDepesBLL wsRCD;
        private ResultVO<CredencialesWS> Cred;
        private RecogidasBLL recBLL;
        /// <summary>
        /// Base that the status query appends consulta_altair.php and its query string to.
        /// </summary>
        private string LinkBase = "http://numex.zoom.es/2/consulta_externa_seg_altair/";
        /// <summary>
        /// Guide number of the last element processed by RecuperarListaEstados. It starts empty and
        /// keeps its value between calls on the same instance.
        /// </summary>
        private string NumExpedicion = "";

        #endregion

        #region PlataformaCanalizacionesEN

        /// <summary>
        /// Returns early when the route lookup fails, when a download throws, when the hash is
        /// unchanged, or when the user cancels. Only after all of these checks does it send the
        /// parsed data on for saving.
        /// </summary>
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            ResultVO<RutaVO> ruta = new RutasBLL().BuscarPorRutaCodigo(_RutaCodigo, null);
            if (!ruta.Ok)
            {
                return ruta;
            }

            RutaVO rutaVo = ruta.Value;
            p.Mensaje = "Descargando canalizaciones de la web";

            // tmp1 and tmp2 receive the towns and street files. Each one is read and hashed before
            // it is deleted.
            string tmp1 = Util.GetTempFileName();
            string tmp2 = Util.GetTempFileName();
            string tmp3 = Util.GetTempFileName();

            Uri PoblacionesURL = new Uri("http://numex.zoom.es/2/consulta_externa_seg_altair/poblaciones.txt");
            Uri CallejerosURL = new Uri("http://numex.zoom.es/2/consulta_externa_seg_altair/callejero.txt");
            string hashCanaliza = "";
            string[] lineasPob;
            string[] lineasCallejeros;

           
                WebClient wc = new WebClient();
                wc.Credentials = new System.Net.NetworkCredential("USUARIO_WS", "PASSWORD_WS");

                try
                {
                    // Reports the WebClient's percentage against a maximum of 100, so the bar
                    // restarts for each file.
                    wc.DownloadProgressChanged += delegate (System.Object o, System.Net.DownloadProgressChangedEventArgs e)
                    {
                        p.ActualProgreso = e.ProgressPercentage;
                        p.MaximoProgreso = 100;
                    };

                    p.Mensaje = "Descargando las Poblaciones Destino";
                    wc.DownloadFile(PoblacionesURL, tmp1);
                    // Encoding.Default is the system code page, so accented town names are decoded
                    // with the machine's ANSI encoding.
                    lineasPob = File.ReadAllLines(tmp1, Encoding.Default);
                    // The hex MD5 of each file is concatenated, towns first, then streets.
                    hashCanaliza += Util.GetMD5HashFromFile(tmp1);
                    Util.BorrarTemporal(tmp1, p);


                    p.Mensaje = "Descargando los Callejeros de Destino";
                    wc.DownloadFile(CallejerosURL, tmp2);
                    lineasCallejeros = File.ReadAllLines(tmp2, Encoding.Default);
                    hashCanaliza += Util.GetMD5HashFromFile(tmp2);
                    Util.BorrarTemporal(tmp2, p);


                }
                catch (Exception ex)
                {
                    // An exception from either download ends the method with a ResultVO carrying
                    // only the exception message. Nothing is parsed in that case.
                    return new ResultVO() { Message = ex.Message };
                }

            // Hashing the concatenation gives one fingerprint that changes if either file changes.
            // For example, file hashes A and B become MD5("AB").
            hashCanaliza = Util.GetMD5HashFromString(hashCanaliza);
            // A match with the hash stored on the route means the coverage data is unchanged. The
            // method returns success and tells the user the date of the last update.
            if (ruta.Value.HashArchivoCanalizaciones == hashCanaliza) //Control para ver si el HASH Viejo coincide con las canaliaciones descargadis
                return new ResultVO(true, "El HASH de las Canalizaciones no cambio por lo que no se ha modificado ninguna codigo postal desde " + ruta.Value.FechaCanalizaciones.ToString("G"), 0);

            p.Mensaje = "inicializando listas";

            // A single agency is built from the route's agency code and name, with its other
            // fields left blank. Every town and street below uses the same AgenciaCodigo.
            List<AgenciaRutaVO> listaAgencias = new List<AgenciaRutaVO>();
            AgenciaRutaVO ag = new AgenciaRutaVO();
            ag.Codigo = rutaVo.AgenciaCodigo;
            ag.Nombre = rutaVo.Nombre;
            ag.RazonSocial = "";
            ag.Direccion = "";
            ag.Poblacion = "";
            ag.CodigoPostal = "";
            ag.CIF = "";
            ag.Telefono = "";
            ag.Fax = "";
            ag.Email = "";
            ag.PaisCodigo = "";
            ag.Encaminamiento = "";
            ag.PlataformaCodigo = PlataformaEn.Sin;
            ag.Activo = true;
            ag.Manual = false;
            ag.RutaCodigo = _RutaCodigo;//de donde vienen lass Canalizaionesss
            listaAgencias.Add(ag);

            UbConvert conv = new UbConvert();

            p.Mensaje = "inicializando lineas poblaciones";
            List<PoblacionRutaVO> listaPoblaciones = new List<PoblacionRutaVO>();
            // Each towns line is fixed-width: the name is in columns 2–51 and the postal code in
            // 52–56. The dashed separator lines are skipped.
            foreach (string linea in lineasPob)
            {
                if (linea == "------------------------------------------------------")
                    continue;

                PoblacionRutaVO pob = new PoblacionRutaVO();
                pob.PoblacionNombre = linea.Substring(2, 50).Trim().ToUpperInvariant();
                pob.CodigoPostal = linea.Substring(52, 5).Trim().ToUpperInvariant();
                pob.AgenciaCodigo = rutaVo.AgenciaCodigo;
                pob.Kilometros = 0;
                pob.KM0 = true;
                // A 5-character code is treated as Spanish, and its first two digits become the
                // province; for example, "28001" gives province "28". A 4-character code is
                // treated as Portuguese. Any other length leaves country and province unset.
                if (pob.CodigoPostal.Trim().Length == 5)
                {
                    pob.ProvinciaCodigo = pob.CodigoPostal.Trim().Substring(0, 02).Trim().ToUpperInvariant();
                    pob.PaisCodigo = Constantes.PAIS_ESPAÑA;
                }
                if (pob.CodigoPostal.Trim().Length == 4)
                {
                    pob.PaisCodigo = Constantes.PAIS_PORTUGAL;
                }
                pob.Activo = true;
                pob.Manual = false;
                pob.RutaCodigo = _RutaCodigo;
                listaPoblaciones.Add(pob);

            }

            // This is the first point where cancellation is honoured, after all towns have been
            // parsed.
            if (p.EsCancelar)
            {
                return new ResultVO(false, "Cancelado por el usuario");
            }

            p.Mensaje = "inicializando lineas callejeros";
            List<CallejeroRutaVO> listaCalles = new List<CallejeroRutaVO>();
            foreach (string linea in lineasCallejeros)
            {
                // Street lines shorter than 92 characters are skipped.
                if (linea.Length < 92)
                    continue;

                CallejeroRutaVO call = new CallejeroRutaVO();
                // Street columns: address 0–49, street type 53–55, postal code 56–60. The
                // odd-number range is at 67–71 and 74–78, and the even-number range at 81–85 and
                // 88–92. All four ranges are converted with AEntero.
                call.Domicilio = linea.Substring(0, 50).Trim().ToUpperInvariant();
                call.Via = linea.Substring(53, 3).Trim().ToUpperInvariant();
                call.CodigoPostal = linea.Substring(56, 5).Trim().ToUpperInvariant();
                call.AgenciaCodigo = rutaVo.AgenciaCodigo;
                call.ImparesInferior = conv.AEntero(linea.Substring(67, 5));
                call.ImparesSuperior = conv.AEntero(linea.Substring(74, 5));
                call.ParesInferior = conv.AEntero(linea.Substring(81, 5));
                call.ParesSuperior = conv.AEntero(linea.Substring(88, 5));
                call.PlataformaCodigo = PlataformaEn.Sin;
                call.Activo = true;
                call.Manual = false;
                call.RutaCodigo = _RutaCodigo;
                listaCalles.Add(call);
            }

            if (p.EsCancelar)
            {
                return new ResultVO(false, "Cancelado por el usuario");
            }

            if (p.EsCancelar)
            {
                return new ResultVO(false, "Cancelado por el usuario");
            }

            // The new hash is passed along with the three lists, so the saved data and its
            // fingerprint travel together.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, listaAgencias, listaPoblaciones, listaCalles, hashCanaliza);
        }

        #endregion

        #region PlataformaServiciosEN

        /// <summary>
        ///Este método actua sobre los estados del campo RUTAESTADOS, 
        ///si no existe lo crea 
        ///si no esta activo no miramos que hacer
        ///si existe y puede estar activo toca algun proceso 
        ///</summary>
        /// <param name="_Alb"></param>
        /// <param name="_p"></param>
        /// <returns></returns>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            // Prefix for error messages so that each one names the delivery note that failed.
            string TAG = "Ws.Zoom.No. " + _Alb.Albaran.ToString() + ". ";

            ResultVO<List<EstadoVO>> resLet = RecuperarListaEstados(_Alb, _p);
            if (!resLet.Ok)
            {
                _p.ErrorAdd(TAG + resLet.Message);
                return resLet;
            }

            // The retrieved states are added to the delivery note before the guide number is
            // handled.
            ResultVO res = AgregarEstadosAlAlbaran(resLet.Value, _Alb, false, null);
            if (!res.Ok)
            {
                _p.ErrorAdd(TAG + res.Message);
                return res;
            }

            //si no tenemos la Expedicion y tenemos GuiaExpedicion actualizamos el albaran
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                // NumExpedicion was filled by the RecuperarListaEstados call above. The note is
                // saved only when it had no expedition number yet.
                _Alb.ExpedicionNumero = this.NumExpedicion;
                aBLL.Grabar(_Alb, false, null, true, null);
            }

            return new ResultVO(true);
        }

        /// <summary>
        /// Validates the route first: it must exist, belong to the Zoom platform and have a WS
        /// client. It then queries the remote service and builds one EstadoVO per mapped element of
        /// the returned JSON array.
        /// </summary>
        public ResultVO<List<EstadoVO>> RecuperarListaEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            List<EstadoVO> lstEstados = new List<EstadoVO>();

            ResultVO<RutaVO> res = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo, null);
            if (!res.Ok)
            {
                return new ResultVO<List<EstadoVO>>(res);
            }

            // An Id of 0 is taken to mean the delivery note's route code matched no route.
            if (res.Value.Id == 0)
            {
                return new ResultVO<List<EstadoVO>>(false, "El Albaran no esta asignado a ninguna ruta", 0);
            }

            if (res.Value.PlataformaCodigo != PlataformaEn.ZomM)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta debe tener asignada la plataforma Zoom", 0);
            }

            if (string.IsNullOrEmpty(res.Value.WSPlataformaCliente))
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta no tiene ningun Usuario de WS informado", 0);
            }


            try
            {
                // The first query uses the delivery note number and the route's WS client.
                string _Url = this.LinkBase + "consulta_altair.php?referencia1=" + _Alb.Albaran.ToString() + "&cliente=" + res.Value.WSPlataformaCliente;
                ResultVO<string> resl = this.ConexionJsonGet(_Url);

                if (!resl.Ok)
                {
                    return new ResultVO<List<EstadoVO>>(false, "No se ha podido recuperar datos del Servidor Remoto", 0);
                }

                // IndexOf returns -1 when "estatusa" is absent, so any position up to 1 counts as
                // no data. In that case the query is retried with Referencia2, and it fails if
                // that finds nothing either.
                if (resl.Value.IndexOf("estatusa") <= 1)
                {
                    _Url = this.LinkBase + "consulta_altair.php?referencia2=" + _Alb.Referencia2 + "&cliente=" + res.Value.WSPlataformaCliente;
                    resl = this.ConexionJsonGet(_Url);
                    if (!resl.Ok || resl.Value.IndexOf("estatusa") <= 1)
                    {
                        return new ResultVO<List<EstadoVO>>(false, "No se han encontrado datos. Inténtelo Manualmente en el Servidor Remoto", 0);
                    }
                }


                // Cuts from the first '[' to the first ']' inclusive; for example, {"d":[{...}]}
                // yields [{...}]. Without a '[', Substring throws and the catch below returns the
                // message.
                int index = resl.Value.IndexOf("[");
                int indexFin = resl.Value.IndexOf("]") + 1;
                String cstring = resl.Value.Substring(index, (indexFin - index));
                if (!string.IsNullOrEmpty(cstring))
                {



                    //PARSEAMOS EL JSON
                    List<ZoomBase> lista = new JavaScriptSerializer().Deserialize<List<ZoomBase>>(cstring);

                    if (lista.Count >= 0)
                    {
                        foreach (ZoomBase elem in lista)
                        {
                            // The remote status code is the key for the route's state-mapping
                            // lookup.
                            string EstadoCentral = elem.codigo_estatus.ToString();
                            string TMPEstadosPropios = elem.fecha;
                            string TMPEstadosPropiosHora = elem.hora;
                            string TMPGuiaExpedicion = ((ZoomBase)elem).guia.ToString();
                            string TMPReceptor = elem.receptor;
                            // The detail text starts with "[" and the remote hour, followed by the
                            // remote description.
                            string TMPDescrEstadoPropio = "[" + TMPEstadosPropiosHora + " - Descr REMOTA: " + elem.descripcion_estatus;

                            // This is overwritten for each element, so the guide number of the
                            // last element is the one kept.
                            this.NumExpedicion = TMPGuiaExpedicion;

                            EstadoVO alralEs = new EstadoVO();


                            //Manipulacion de estados

                            alralEs.Albaran = _Alb.Albaran;

                            alralEs.EstadoCentral = EstadoCentral;
                            // The state stays DesconocidoZoom unless an existing mapping replaces
                            // it.
                            alralEs.Estado = EstadoPropioEn.DesconocidoZoom;
                            // The remote description goes into the detail only when a guide number
                            // came back.
                            if (!string.IsNullOrEmpty(TMPGuiaExpedicion))
                                alralEs.EstadoDetalle += TMPDescrEstadoPropio;

                            // The receiver is appended after ". " when there is already detail
                            // text, or on its own otherwise.
                            if (!string.IsNullOrEmpty(TMPReceptor))
                            {
                                if (!string.IsNullOrEmpty(alralEs.EstadoDetalle))
                                    alralEs.EstadoDetalle += ". ";

                                alralEs.EstadoDetalle = alralEs.EstadoDetalle + "Receptor: " + TMPReceptor;
                            }
                            alralEs.RutaCodigo = _Alb.RutaCodigo;
                            DateTime dtn;
                            // The date is parsed with the current culture. On failure it falls
                            // back to UbConstantes.FechaBase.
                            if (!DateTime.TryParse(TMPEstadosPropios, out dtn)) { dtn = UbConstantes.FechaBase; }
                            alralEs.EstadoFecha = dtn;

                            #region Fecha 
                            // When an hour is present, the hour and date are joined and tried
                            // against each format in turn, and the first that parses replaces the
                            // date. If none parses, the date from above is kept. For example,
                            // "9:05 12/03" matches "H:m dd/MM", and the year becomes the current
                            // one.
                            if (!string.IsNullOrEmpty(TMPEstadosPropiosHora))
                            {
                                //revisamos que no llegue en formato de 24 horas
                                TMPEstadosPropiosHora = TMPEstadosPropiosHora.ToUpperInvariant();
                                // Dots, commas and spaces are removed, so "9:05 " becomes "9:05".
                                TMPEstadosPropiosHora = TMPEstadosPropiosHora.Replace(".", "").Replace(",", "").Replace(" ", "");
                                TMPEstadosPropiosHora = TMPEstadosPropiosHora.Replace("PM", "PM").Replace("P.M", "PM");
                                TMPEstadosPropiosHora = TMPEstadosPropiosHora.Replace(" A M", "AM");

                                String _d = TMPEstadosPropiosHora + " " + TMPEstadosPropios;
                                string _fr = "H:m dd/MM";
                                string _fr24 = "HH:mm";

                                if (DateTime.TryParseExact(_d, _fr24, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtn)) { alralEs.EstadoFecha = dtn; }
                                else if (DateTime.TryParseExact(_d, _fr, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtn)) { alralEs.EstadoFecha = dtn; }
                                else if (DateTime.TryParseExact(_d, "H:m dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtn)) { alralEs.EstadoFecha = dtn; }
                                else if (DateTime.TryParseExact(_d, "H:m dd/MM/yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtn)) { alralEs.EstadoFecha = dtn; }
                            }
                            #endregion

                            // Looks up this route's manual own-state mapping for the remote code.
                            ResultVO<RutaEstadoVO> reVo = reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Manual, EstadoTipoEn.EstadoPropio, EstadoCentral, _Alb.RutaCodigo, null);

                            if (!reVo.Ok)
                            {
                                // A failed lookup is logged, and that element is not added to the
                                // list.
                                _p.ErrorAdd(reVo.Message);
                            }
                            else
                            {
                                // Id 0 means there is no mapping yet. A new row is saved with the
                                // remote code and description pointing to DesconocidoZoom, and the
                                // element keeps that state.
                                if (reVo.Value.Id == 0)
                                {
                                    reVo.Value.EstadoCodigo = EstadoCentral;
                                    reVo.Value.EstadoNombre = TMPDescrEstadoPropio;
                                    reVo.Value.EstadoPropioCodigo = (long)EstadoPropioEn.DesconocidoZoom;
                                    reVo.Value.EstadoTransito = EstadoTransitoEn.Manual;
                                    reVo.Value.EstadoTipo = EstadoTipoEn.EstadoPropio;
                                    reBLL.Grabar(reVo.Value, null);
                                }
                                else
                                {
                                    // An existing mapping translates the remote code into the own
                                    // state and its final flag.
                                    alralEs.Estado = (EstadoPropioEn)reVo.Value.EstadoPropioCodigo;
                                    alralEs.EstadoFinal = reVo.Value.EstadoFinal;

                                }

                                lstEstados.Add(alralEs);
                            }

                        }

                    }
                } //POR SI NO TENEMOS NADA.
                // An empty list, from no array elements or only failed lookups, is reported as the
                // delivery note not existing remotely.
                if (lstEstados.Count == 0)
                {
                    return new ResultVO<List<EstadoVO>>(false, "El Albaran no existe en el Servidor Remoto", 0);
                }
            }

            catch (Exception e)
            {
                // Any exception, including a malformed or missing array, becomes a failed result
                // carrying the exception message.
                return new ResultVO<List<EstadoVO>>(false, e.Message, 0);
            }

            // ExpedicionNumero here is still the note's stored value. ActualizarEstados fills it
            // from NumExpedicion afterwards.
            _p.InfoAdd(String.Format("Albaran: {0} , Expedicion: {1}", _Alb.Albaran, _Alb.ExpedicionNumero));
            return new ResultVO<List<EstadoVO>>(lstEstados, true, "", 1);
        }



        #endregion

        #region Etiquetas
        /// <summary>
        /// Delegates to the four-argument overload, always passing true as the last argument.
        /// </summary>
        public override ResultVO<SkiaSharp.SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            return this.EtiquetaPuenteSK(_a, _Bulto, ConvertirImagenesA1Bit, true);
        }
        #endregion
    }
}
