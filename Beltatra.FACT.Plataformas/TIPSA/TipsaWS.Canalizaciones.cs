/*
 * Fetches package details for a delivery note and rebuilds a route's routing data (agencies,
 * served towns and street index) from three downloaded fixed-width files. CanalizacionesActualizar
 * first checks the route, then downloads the files and stops early when their combined hash equals
 * the one stored on the route. Otherwise it parses agencies, towns and streets in turn, checking
 * for cancellation between stages. It then merges towns derived from the street index into the
 * town list, refreshes kilometres only when the town list hash changed, and hands everything to
 * PlataformaCanBLL.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Calls ConsDetalleBultos with the session id in the client header and turns each BULTO
        /// element of the returned XML into a BultoVO. Any exception becomes a failed result
        /// carrying the exception message; this includes bad XML and a missing attribute, where
        /// GetNamedItem yields null and .Value throws. A null or empty reply, or one without BULTO
        /// elements, fails with the no-packages message.
        /// </summary>
        public ResultVO<List<BultoVO>> RecuperarBultos(string _agenciaCargoCodigo, string _agenciaOrigenCodigo, string _albaranNumero, string strSesion, ProgresoVO _p)
        {
            List<BultoVO> Lista = new List<BultoVO>();
            WebServService ws = new WebServService();
            ws.Url = "http://www.tipsa.com/x_wsoper.asmx";
            ws.ROClientIDHeaderValue = new ROClientIDHeader();
            ws.ROClientIDHeaderValue.ID = strSesion;

            try
            {
                string Resultado = ws.ConsDetalleBultos(_agenciaCargoCodigo, _agenciaOrigenCodigo, _albaranNumero);

                if (!string.IsNullOrEmpty(Resultado))
                {
                    System.Xml.XmlDocument XmlXDocument = new System.Xml.XmlDocument();
                    XmlXDocument.LoadXml(Resultado);

                    // The // path finds BULTO elements at any depth, not only directly under the
                    // root.
                    System.Xml.XmlNodeList XmlXNodeListBultos = XmlXDocument.SelectNodes("//BULTO");

                    foreach (System.Xml.XmlNode XmlXNodeBulto in XmlXNodeListBultos)
                    {
                        string AGECARGO = XmlXNodeBulto.Attributes.GetNamedItem("AGECARGO").Value;
                        string AGEORIGEN = XmlXNodeBulto.Attributes.GetNamedItem("AGEORIGEN").Value;
                        string CODENVIO = XmlXNodeBulto.Attributes.GetNamedItem("CODENVIO").Value;
                        string N_BULTO = XmlXNodeBulto.Attributes.GetNamedItem("N_BULTO").Value;
                        string PESO = XmlXNodeBulto.Attributes.GetNamedItem("PESO").Value;
                        string ALTO = XmlXNodeBulto.Attributes.GetNamedItem("ALTO").Value;
                        string ANCHO = XmlXNodeBulto.Attributes.GetNamedItem("ANCHO").Value;
                        string PROFUNDIDAD = XmlXNodeBulto.Attributes.GetNamedItem("PROFUNDIDAD").Value;
                        string COORD_X = XmlXNodeBulto.Attributes.GetNamedItem("COORD_X").Value;
                        string COORD_Y = XmlXNodeBulto.Attributes.GetNamedItem("COORD_Y").Value;

                        ub = new Commons.Convertidores.UbConvert();

                        BultoVO Bulto = new BultoVO();
                        Bulto.Activo = true;
                        // CODENVIO becomes the delivery-note number and PROFUNDIDAD the length;
                        // volume is set to 0 rather than computed from the three sides.
                        Bulto.Albaran = ub.ALong(CODENVIO);
                        Bulto.Alto = ub.ADecimalIC(ALTO);
                        Bulto.Ancho = ub.ADecimalIC(ANCHO);
                        Bulto.Bulto = ub.AEnteroIC(N_BULTO);
                        Bulto.Creado = DateTime.Now;
                        Bulto.Largo = ub.ADecimalIC(PROFUNDIDAD);
                        Bulto.Origen = BultoOrigenEn.info;
                        Bulto.Peso = ub.ADecimalIC(PESO);
                        Bulto.Modificado = DateTime.Now;
                        Bulto.Volumen = 0M;

                        Lista.Add(Bulto);

                    }
                }

                if (Lista.Count == 0)
                    return new ResultVO<List<BultoVO>>(false, "No se ha recibido ningún bulto.", 0);
            }
            catch (Exception err)
            {
                return new ResultVO<List<BultoVO>>(false, err.Message, 0);
            }

            return new ResultVO<List<BultoVO>>(Lista, true, "Lista recuperada correctamente.", 1);
        }

        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            #region Control de Errores

            // The route must load, exist (Id not 0), be active and belong to TIPSA_WS; each check
            // returns its own failure before any download starts.
            ResultVO<RutaVO> _r = new RutasBLL().BuscarPorCodigo(_RutaCodigo);
            if (!_r.Ok)
            { return new ResultVO(false, "Error al intentar cargar la ruta " + _RutaCodigo.ToString() + _r.Message, 0); }

            if (_r.Value.Id == 0)
            { return new ResultVO(false, "La ruta " + _RutaCodigo.ToString() + " no existe", 0); }

            if (!_r.Value.Activo)
            { return new ResultVO(false, "La ruta " + _RutaCodigo.ToString() + " no está activa", 0); }

            if (_r.Value.PlataformaCodigo != PlataformaEn.TIPSA_WS)
            { return new ResultVO(false, "La ruta no es del tipo correcto.", 0); }

            #endregion

            p.Mensaje = "Descargando canalizaciones";

            string[] datosAgencias;
            string[] datosPoblaciones;
            string[] datosCallejero;
            string hashDescargado = "";

            try
            {
                Uri u1 = new Uri("http://www.nacex.es/sc.do?e=CLAVE_ACCESO_AGENCIAS");
                Uri u2 = new Uri("http://www.nacex.es/sc.do?e=CLAVE_ACCESO_POBLACIONES");
                Uri u3 = new Uri("http://www.nacex.es/sc.do?e=CLAVE_ACCESO_CALLEJERO");

                System.Net.WebClient w = new System.Net.WebClient();
                w.DownloadProgressChanged += delegate (object sender, DownloadProgressChangedEventArgs e) { p.Actualiza(e.TotalBytesToReceive, e.BytesReceived); };

                p.Mensaje = "Descargando canalizaciones del centro";

                // Each file is downloaded to a temp file, read as lines in the system default code
                // page, hashed with MD5 and deleted. The three hash strings are appended in the
                // order agencies, towns, streets.
                string sTempFileName1 = Commons.Tools.Util.GetTempFileName();
                w.DownloadFile(u1, sTempFileName1);
                datosAgencias = System.IO.File.ReadAllLines(sTempFileName1, Encoding.Default);
                hashDescargado = hashDescargado + Commons.Tools.Util.GetMD5HashFromFile(sTempFileName1);
                Commons.Tools.Util.BorrarTemporal(sTempFileName1, p);

                p.Mensaje = "Descargando canalizaciones de poblaciones servidas";
                string sTempFileName2 = Commons.Tools.Util.GetTempFileName();
                w.DownloadFile(u2, sTempFileName2);
                datosPoblaciones = System.IO.File.ReadAllLines(sTempFileName2, Encoding.Default);
                hashDescargado = hashDescargado + Commons.Tools.Util.GetMD5HashFromFile(sTempFileName2);
                Commons.Tools.Util.BorrarTemporal(sTempFileName2, p);

                p.Mensaje = "Descargando canalizaciones de callejero.";
                string sTempFileName3 = Commons.Tools.Util.GetTempFileName();
                w.DownloadFile(u3, sTempFileName3);
                datosCallejero = System.IO.File.ReadAllLines(sTempFileName3, Encoding.Default);
                hashDescargado = hashDescargado + Commons.Tools.Util.GetMD5HashFromFile(sTempFileName3);
                Commons.Tools.Util.BorrarTemporal(sTempFileName3, p);
            }
            catch (Exception ex)
            {
                // A failure in any download or read stops the update with the exception message,
                // before any parsing or saving.
                return new ResultVO { Message = ex.Message };
            }

            // The three joined hashes are hashed again into one value, so a change in any file
            // gives a value different from the route's HashArchivoCanalizaciones.
            hashDescargado = Commons.Tools.Util.GetMD5HashFromString(hashDescargado);

            // Identical files end here as a success that quotes the stored FechaCanalizaciones
            // date; none of the parsing below runs.
            if (_r.Value.HashArchivoCanalizaciones == hashDescargado)
            { return new ResultVO(true, "Todos los archivos son idénticos al del " + _r.Value.FechaCanalizaciones.ToString("dd.MM.yyyy")); }

            p.Mensaje = "Procesando centro.";

            #region agencias

            List<AgenciaRutaVO> nuevasAgencias = new List<AgenciaRutaVO>();
            foreach (string s in datosAgencias)
            {
                AgenciaRutaVO a = new AgenciaRutaVO();
                // Line length selects the layout: 456 characters is the wide layout with
                // 60-character text fields, and 300 is the narrow one with 40-character fields
                // after a 3-character lead. Any other length, an empty line included, aborts the
                // whole update.
                if (s.Length == 456) //nuevo formato
                {
                    a.Codigo = s.Substring(000, 006).Trim().ToUpperInvariant();
                    a.Nombre = s.Substring(006, 060).Trim().ToUpperInvariant();
                    a.RazonSocial = s.Substring(066, 060).Trim().ToUpperInvariant();
                    a.Direccion = s.Substring(126, 060).Trim().ToUpperInvariant();
                    a.Poblacion = s.Substring(186, 060).Trim().ToUpperInvariant();
                    s.Substring(246, 060).Trim().ToUpperInvariant(); //direccion2
                    a.CodigoPostal = s.Substring(306, 005).Trim().ToUpperInvariant();
                    a.CIF = s.Substring(311, 015).Trim().ToUpperInvariant();
                    a.Telefono = s.Substring(326, 015).Trim().ToUpperInvariant();
                    a.Fax = s.Substring(341, 015).Trim().ToUpperInvariant();
                    // Email takes the rest of the line from column 356, so in the wide layout it
                    // holds up to 100 characters.
                    a.Email = s.Substring(356).Trim().ToUpperInvariant();
                }
                else if (s.Length == 300) //viejo formato
                {
                    a.Codigo = s.Substring(003, 006).Trim().ToUpperInvariant();
                    a.Nombre = s.Substring(009, 040).Trim().ToUpperInvariant();
                    a.RazonSocial = s.Substring(049, 040).Trim().ToUpperInvariant();
                    a.Direccion = s.Substring(089, 040).Trim().ToUpperInvariant();
                    a.Poblacion = s.Substring(129, 040).Trim().ToUpperInvariant();
                    s.Substring(169, 015).Trim().ToUpperInvariant(); //direccion2
                    a.CodigoPostal = s.Substring(184, 005).Trim().ToUpperInvariant();
                    a.CIF = s.Substring(189, 015).Trim().ToUpperInvariant();
                    a.Telefono = s.Substring(204, 012).Trim().ToUpperInvariant();
                    a.Fax = s.Substring(216, 012).Trim().ToUpperInvariant();
                    a.Email = s.Substring(228).Trim().ToUpperInvariant();
                }
                else
                {
                    return new ResultVO(false, "Alguna línea del archivo agencias no contiene la longitud correcta.");
                }

                //control de agencias permitidas, algunas de las agencias del centro deben ignorarse
                if (!a.Codigo.StartsWith("XX"))
                {
                    //PAIS
                    if (a.CodigoPostal.Trim().Length == 5)
                    {
                        // The country comes from the postal code's length. Five characters give ES
                        // plus a province from the first two digits, so 28001 gives province 28;
                        // four give CH; any other length leaves both unset.
                        a.ProvinciaCodigo = a.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                        a.PaisCodigo = "ES";
                    }
                    if (a.CodigoPostal.Trim().Length == 4)
                    { a.PaisCodigo = "CH"; }

                    string[] Nsplit = a.Nombre.Trim().Split(' ');
                    // The last word of the name becomes the Encaminamiento only when it has
                    // exactly three characters; for example, "MADRID CEN" gives "CEN".
                    if (Nsplit[Nsplit.Length - 1].Length == 3)
                    { a.Encaminamiento = Nsplit[Nsplit.Length - 1].Trim().ToUpperInvariant(); }

                    a.PlataformaCodigo = PlataformaEn.TIPSA_WS;
                    a.Activo = true;
                    a.Manual = false;
                    a.RutaCodigo = _RutaCodigo;

                    // With NormalizarCPPortugal set, a five-digit ES code starting with 0 is moved
                    // to PT. For example, "04470" becomes PT with code "4470", while the province
                    // "04" set above stays.
                    if (_r.Value.NormalizarCPPortugal && a.PaisCodigo == "ES" && a.CodigoPostal.Length == 5 && a.CodigoPostal.StartsWith("0"))
                    {
                        a.PaisCodigo = "PT";
                        a.CodigoPostal = a.CodigoPostal.Substring(1);
                    }

                    nuevasAgencias.Add(a);
                }
            }

            // Cancellation is checked only between stages, so a request made while a file is being
            // parsed takes effect after that file.
            if (p.EsCancelar) { return new ResultVO(false, "Cancelado por el usuario."); }

            #endregion

            #region poblaciones

            var uc = new Commons.Convertidores.UbConvert();
            p.Mensaje = "Procesando poblaciones servidas.";
            var nuevasPoblaciones = new Dictionary<string, PoblacionRutaVO>();

            foreach (string s in datosPoblaciones)
            {
                // Each non-blank line is read at fixed columns: name 2–51, postal code 52–56,
                // agency 57–62, kilometres 63–68 and the KM0 flag at 69.
                if (s.Trim() != "")
                {
                    PoblacionRutaVO p2 = new PoblacionRutaVO();
                    p2.PoblacionNombre = s.Substring(002, 050).Trim().ToUpperInvariant();
                    p2.CodigoPostal = s.Substring(052, 005).Trim().ToUpperInvariant();
                    p2.AgenciaCodigo = s.Substring(057, 006).Trim().ToUpperInvariant();
                    p2.Kilometros = uc.ADecimalIC(s.Substring(063, 006));
                    // KM0 is true only when that column holds "0"; any other character, including
                    // a space, gives false.
                    p2.KM0 = s.Substring(069, 001) == "0" ? true : false;
                    //PAIS
                    if (p2.CodigoPostal.Trim().Length == 5)
                    {
                        p2.ProvinciaCodigo = p2.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                        p2.PaisCodigo = "ES";
                    }
                    if (p2.CodigoPostal.Trim().Length == 4)
                    { p2.PaisCodigo = "CH"; }

                    p2.Activo = true;
                    p2.Manual = false;
                    p2.RutaCodigo = _RutaCodigo;
                    // Rows whose postal code is NO_CPS are dropped.
                    if (p2.CodigoPostal != "NO_CPS")
                    {
                        if (_r.Value.NormalizarCPPortugal && p2.PaisCodigo == "ES" && p2.CodigoPostal.Length == 5 && p2.CodigoPostal.StartsWith("0"))
                        {
                            p2.PaisCodigo = "PT";
                            p2.CodigoPostal = p2.CodigoPostal.Substring(1);
                        }

                        // The key joins postal code, agency and name with '-'. When a second row
                        // has the same key, the first row is kept and only an alert is added.
                        if (!nuevasPoblaciones.ContainsKey(p2.CodigoPostal + "-" + p2.AgenciaCodigo + "-" + p2.PoblacionNombre))
                        {
                            nuevasPoblaciones.Add(p2.CodigoPostal + "-" + p2.AgenciaCodigo + "-" + p2.PoblacionNombre, p2);
                        }
                        else
                        {
                            p.AlertaAdd("Clave de población repetida CP: " + p2.CodigoPostal + "-" + p2.AgenciaCodigo + "-" + p2.PoblacionNombre);
                        }
                    }
                }
            }

            if (p.EsCancelar) { return new ResultVO(false, "Cancelado por el usuario."); }

            #endregion

            #region callejeroPoblacionesCompletas

            var nuevasPoblacionesCompletas = new Dictionary<string, string>();
            string DatosNombreTablaActual = "";
            p.Mensaje = "Procesando callejero.";
            var nuevasCallejero = new List<CallejeroRutaVO>();

            foreach (string s in datosCallejero)
            {
                // Lines shorter than 55 characters are ignored. A POBLACION:| line becomes the
                // current town header for the street lines after it, and only lines of 92 or more
                // characters are read as streets.
                if (s.Length >= 55)
                {
                    if (s.StartsWith("POBLACION:|"))
                    {
                        //AQUI SÓLO SE TRATAN LAS POBLACIONES CON LOS DATOS COMPLETOS
                        DatosNombreTablaActual = s;
                        continue;
                    }
                    if (s.Length >= 92)
                    {
                        //AQUI SÓLO SE TRATA EL CALLEJERO

                        CallejeroRutaVO c = new CallejeroRutaVO();
                        // Street columns are: address 3–52, street type 53–55, postal code 56–60
                        // and agency 61–66. They are followed by four five-character number bounds
                        // at 67, 74, 81 and 88 for the odd and even ranges.
                        c.Domicilio = s.Substring(3, 50).Trim().ToUpperInvariant();
                        c.Via = s.Substring(53, 3).Trim().ToUpperInvariant();
                        c.CodigoPostal = s.Substring(56, 5).Trim().ToUpperInvariant();
                        c.AgenciaCodigo = s.Substring(61, 6).Trim().ToUpperInvariant();
                        c.ImparesInferior = uc.AEntero(s.Substring(67, 5));
                        c.ImparesSuperior = uc.AEntero(s.Substring(74, 5));
                        c.ParesInferior = uc.AEntero(s.Substring(81, 5));
                        c.ParesSuperior = uc.AEntero(s.Substring(88, 5));

                        c.PlataformaCodigo = PlataformaEn.TIPSA_WS;
                        c.Activo = true;
                        c.Manual = false;
                        c.RutaCodigo = _RutaCodigo;

                        if (c.CodigoPostal != "NO_CPS")
                        {
                            // Here normalization only strips the leading 0; no country is set on
                            // street rows.
                            if (_r.Value.NormalizarCPPortugal && c.CodigoPostal.Length == 5 && c.CodigoPostal.StartsWith("0"))
                            {
                                c.CodigoPostal = c.CodigoPostal.Substring(1);
                            }

                            nuevasCallejero.Add(c);

                            // Only the first street of each postal-code and agency pair records
                            // the header current at that point, and that header later supplies the
                            // pair's town name.
                            if (!nuevasPoblacionesCompletas.ContainsKey(c.CodigoPostal + "-" + c.AgenciaCodigo))
                            {
                                nuevasPoblacionesCompletas.Add(c.CodigoPostal + "-" + c.AgenciaCodigo, DatosNombreTablaActual);
                            }
                        }
                    }
                }
            }

            if (p.EsCancelar) { return new ResultVO(false, "Cancelado por el usuario."); }

            p.Mensaje = "Procesando poblaciones desde callejero.";
            foreach (var callejeroPoblacionCompletaKV in nuevasPoblacionesCompletas)
            {
                PoblacionRutaVO p3 = new PoblacionRutaVO();
                // The town name is taken from columns 5–54 of the stored header line; postal code
                // and agency come back from splitting the key at '-'.
                p3.PoblacionNombre = callejeroPoblacionCompletaKV.Value.Substring(5, 50).Trim().ToUpperInvariant();
                p3.CodigoPostal = callejeroPoblacionCompletaKV.Key.Split('-')[0].ToUpperInvariant();
                p3.AgenciaCodigo = callejeroPoblacionCompletaKV.Key.Split('-')[1].ToUpperInvariant();
                p3.Kilometros = 0M;
                // Towns derived from the street index always carry 0 kilometres and KM0 true.
                p3.KM0 = true;

                //PAIS
                if (p3.CodigoPostal.Trim().Length == 5)
                {
                    p3.ProvinciaCodigo = p3.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                    p3.PaisCodigo = "ES";
                }
                if (p3.CodigoPostal.Trim().Length == 4)
                { p3.PaisCodigo = "CH"; }

                p3.Activo = true;
                p3.Manual = false;
                p3.RutaCodigo = _RutaCodigo;

                // A town already read from the towns file is kept. An alert is raised only when
                // that existing row has kilometres or is not KM0, so the two sources differ.
                if (!nuevasPoblaciones.ContainsKey(p3.CodigoPostal + "-" + p3.AgenciaCodigo + "-" + p3.PoblacionNombre))
                {
                    nuevasPoblaciones.Add(p3.CodigoPostal + "-" + p3.AgenciaCodigo + "-" + p3.PoblacionNombre, p3);
                }
                else
                {
                    var yaexistente = nuevasPoblaciones[p3.CodigoPostal + "-" + p3.AgenciaCodigo + "-" + p3.PoblacionNombre];
                    if (yaexistente.KM0 == false || yaexistente.Kilometros > 0)
                    {
                        p.AlertaAdd("Clave de población repetida CP: " + yaexistente.CodigoPostal + "-" + yaexistente.AgenciaCodigo + "-" + yaexistente.PoblacionNombre + " KM0=" + yaexistente.KM0.ToString() + " Kilometros=" + yaexistente.Kilometros.ToString());
                    }
                }
            }

            #endregion

            #region Calcular pobras FFV

            if (p.EsCancelar) { return new ResultVO(false, "Cancelado por el usuario."); }
            // One line of name, postal code and agency per town, in the order the dictionary
            // yields them, is hashed and compared with the route's HashPoblaciones. Only when they
            // differ is ActualizarKmPorWS called; its list then replaces pobras, and its failure
            // ends the update.
            List<PoblacionRutaVO> pobras = new List<PoblacionRutaVO>(nuevasPoblaciones.Values);
            if (pobras.Count > 0)
            {
                StringBuilder sPobs = new StringBuilder();
                foreach (var kv in pobras)
                {
                    sPobs.AppendLine(kv.PoblacionNombre + kv.CodigoPostal + kv.AgenciaCodigo);
                }

                if (Commons.Tools.Util.GetMD5HashFromString(sPobs.ToString()) != _r.Value.HashPoblaciones)
                {
                    var _KilometrosPobs = ActualizarKmPorWS(p, _r.Value, new List<PoblacionRutaVO>(nuevasPoblaciones.Values));
                    if (!_KilometrosPobs.Ok)
                    { return _KilometrosPobs; }
                    pobras = _KilometrosPobs.Value;
                }
            }

            // Errors recorded on p during the run, including the kilometre step, block saving
            // entirely.
            if (p.ErroresCantidad() > 0)
            { return new ResultVO(false, string.Format("¡¡Se han encontrado {0} bloqueos!! Espera un rato, póngase en conacto con Telmedor o pruebe más tarde.", p.ErroresCantidad())); }

            #endregion

            // Agencies, towns, streets and the combined file hash go to PlataformaCanBLL in a
            // single call, and its result is returned as is.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, nuevasAgencias, pobras, nuevasCallejero, hashDescargado, true);
        }
    }
}
