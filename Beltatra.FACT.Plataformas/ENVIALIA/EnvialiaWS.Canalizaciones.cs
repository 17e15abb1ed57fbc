/*
 * Keeps a route's reference data in step with a remote carrier platform. It seeds a fixed set of
 * articles for a route, refreshes delivery-note measurements from the platform's shipment lookup,
 * and loads agency and town routing tables from fixed-width text. CanalizacionesActualizar
 * downloads both tables and hashes them so unchanged data is skipped. It then runs
 * ProcesarAgencias and ProcesarPoblaciones, which append parsed rows to the instance lists
 * listaAgencias and listaPoblaciones, and hands those lists to
 * PlataformaCanBLL.ActualizarCanalizacionesFACT. The two PorFichero methods reuse the same parsers
 * on lines the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net.Http;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Inserts each article code and description pair in the fixed list for the given route,
        /// skipping pairs already stored. All lookups and inserts run in one transaction.
        /// Procesados in the result is the size of the list (20), not the number actually inserted,
        /// so a second run still reports 20.
        /// </summary>
        public ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
            #region LISTA EMPRESARIOS

            // Each entry holds an article code, a description and the route code passed in.
            List<ArticuloRutaVO> lEmpresario = new List<ArticuloRutaVO>();
            lEmpresario.Add(new ArticuloRutaVO("60", "70℗", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("80", "EMPRESARIO™", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("590", "200℗ ÇEMPRESARIO8", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("610", "200℗ ÇEMPRESARIO12", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("630", "200℗ ÇEMPRESARIO16", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("50", "ADC℗", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("90", "AUX-DIGIT", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("210", "AUX-SERV", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("41", "DROP-OFF", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("100", "EUROCÇ˜™", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("570", "FRUIT˜℗", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("650", "FRUITÇ24 IBÉRICO", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("550", "FRU-K˜˜℗¡", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("560", "FRU-N˜˜˜¡", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("30", "LIEBRE℗˜", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("110", "ONLINE℗ ÇEMPRESARIO36", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("122", "ONLINE24℗ ÇEXTRA NIEVE", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("121", "ONLINE72℗ ÇEXTRA NIEVE", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("322", "PACK˜℗", _RutaCodigo));
            lEmpresario.Add(new ArticuloRutaVO("320", "PACK℗", _RutaCodigo));

            #endregion

            ArticuloRutasBLL arBLL = new ArticuloRutasBLL();

            // The existence check and the insert both use rT.Value, so a lookup sees rows written
            // earlier in the same loop. If Grabar fails, the method leaves the using block without
            // calling TransaccionFinalizar.
            using (ResultVO<Beltatra.Commons.Data.TransaccionVO> rT = arBLL.TransaccionIniciar(IsolationLevel.ReadUncommitted))
            {
                foreach (ArticuloRutaVO ar in lEmpresario)
                {
                    // Zero processed rows means this article and route pair is not stored yet.
                    // Existing rows are left untouched, so repeated runs do not create duplicates.
                    if (arBLL.BuscarPorArticuloCodigoYRutaCodigo(ar.ArticuloCodigo, ar.RutaCodigo, rT.Value).Procesados == 0)
                    {
                        ResultVO rGrabar = arBLL.Grabar(ar, rT.Value);
                        if (!rGrabar.Ok)
                        {
                            return rGrabar;
                        }
                    }
                }

                // Reached only when every needed insert has succeeded.
                arBLL.TransaccionFinalizar(true, rT.Value);
            }

            return new ResultVO(true, "", 0, ResultVoTipoEn.Normal) { Procesados = lEmpresario.Count };
        }

        /// <summary>
        /// For each delivery note, loads its route, logs in with that route's platform credentials
        /// and derives a lookup key from the expedition number. It then fetches the shipment and
        /// copies its measurements and UID into the note, saving only when something changed. The
        /// first route, login or save error is added to the progress log and ends the run; notes
        /// saved before that stay saved.
        /// </summary>
        public override ResultVO RecuperarVolvesPlataforma(BindingList<AlbaranVO> _Albs, ProgresoVO _p)
        {
            RutasBLL rBLL = new RutasBLL();

            // Progress runs from 0 to the number of notes and advances once per note, including
            // notes that are skipped.
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;
            _p.Mensaje = "Recuperando estado de EnvialiaWS";
            foreach (AlbaranVO a in _Albs)
            {
                // Cancellation is checked before each note, so a note already being processed
                // finishes first.
                if (_p.EsCancelar)
                {
                    return new ResultVO(false, "Cancelado por el usuario.", 0, ResultVoTipoEn.Normal);
                }
                _p.Contador++;
                string err = "Albaran " + a.Albaran.ToString(System.Globalization.CultureInfo.InvariantCulture) + ": ";

                ResultVO<RutaVO> rvRuta = rBLL.BuscarPorCodigo(a.RutaCodigo);
                if (!rvRuta.Ok)
                {
                    _p.ErrorAdd(err + rvRuta.Message);
                    return rvRuta;
                }

                // Login runs for every note, even when consecutive notes share a route; the token
                // is used only for this note's lookup.
                ResultVO<string> rvToken = Login(rvRuta.Value.WSPlataformaAgencia, rvRuta.Value.WSPlataformaCliente, rvRuta.Value.WSPlataformaUsuario, rvRuta.Value.WSPlataformaClave, rvRuta.Value.WSPlataformaDepartamento);
                if (!rvToken.Ok)
                {
                    _p.ErrorAdd(err + rvToken.Message);
                    return rvToken;
                }
                string token = rvToken.Value;

                bool modificado = false;

                // The key is the tail of the expedition number. A 22-character number drops its
                // first 12 characters and a 16-character number drops its first 6, so both leave
                // 10; for example, "ABCDEF0123456789" gives "0123456789". Any other length leaves
                // cod empty, and the note is skipped without an error.
                string cod = "";
                if (a.ExpedicionNumero.Length == 22)
                    cod = (a.ExpedicionNumero).Substring(12);
                if (a.ExpedicionNumero.Length == 16)
                    cod = (a.ExpedicionNumero).Substring(6);

                // Si se cumple que es una clave que podamos usar, buscamos datos con ella
                if (!string.IsNullOrEmpty(cod))
                {
                    // A failed lookup is neither logged nor returned; the note is left as it was
                    // and the loop moves on.
                    ResultVO<AlbaranVO> rvSeg = RecuperarEnvio(a.AgenciaCargoCodigo, a.AgenciaOrigenCodigo, cod, token, _p);

                    if (rvSeg.Ok)
                    {

                        // Datos del centralizado
                        if (a.CentralAlto != rvSeg.Value.CentralAlto)
                            modificado = true;
                        // The centralised measurements are always overwritten with the remote
                        // values below. modificado only records whether any of them differed.
                        if (a.CentralAncho != rvSeg.Value.CentralAncho)
                            modificado = true;
                        if (a.CentralLargo != rvSeg.Value.CentralLargo)
                            modificado = true;
                        if (a.CentralPeso != rvSeg.Value.CentralPeso)
                            modificado = true;

                        a.CentralAlto = rvSeg.Value.CentralAlto;
                        a.CentralAncho = rvSeg.Value.CentralAncho;
                        a.CentralLargo = rvSeg.Value.CentralLargo;
                        a.CentralPeso = rvSeg.Value.CentralPeso;

                        // Hay casos en los que Alto, Ancho, Largo y Peso vienen vacíos en el albarán. Hay que rellenarlos con los datos del centralizado
                        if (a.Peso == 0 && a.Alto == 0 && a.Ancho == 0 && a.Largo == 0)
                        {
                            // Reached only when all four local measurements are zero. Notes with
                            // any local measurement keep their own values.
                            if (a.Alto != rvSeg.Value.Alto)
                                modificado = true;
                            if (a.Ancho != rvSeg.Value.Ancho)
                                modificado = true;
                            if (a.Largo != rvSeg.Value.Largo)
                                modificado = true;
                            if (a.Peso != rvSeg.Value.Peso)
                                modificado = true;

                            a.Alto = rvSeg.Value.Alto;
                            a.Ancho = rvSeg.Value.Ancho;
                            a.Largo = rvSeg.Value.Largo;
                            a.Peso = rvSeg.Value.Peso;
                        }

                        // Datos que no utilizamos
                        a.CentralVolumen = 0;
                        // Both volume fields are zeroed on every successful lookup, but this does
                        // not set modificado. If only these fields differed, nothing is saved.
                        a.CentralVolumetrico = 0;

                        // The UID is filled only when it is missing; an existing UID is never
                        // replaced by the remote one.
                        if (string.IsNullOrEmpty(a.ExpedicionUID))
                        {
                            modificado = true;
                            a.ExpedicionUID = rvSeg.Value.ExpedicionUID;
                        }

                        if (modificado)
                        {
                            // aBLL is an instance member, shared by every note in the loop.
                            ResultVO rvGrabar = aBLL.Grabar(a, false);
                            if (!rvGrabar.Ok)
                            {
                                _p.ErrorAdd(err + rvGrabar.Message);
                                return rvGrabar;
                            }
                        }
                    }
                }
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Normal);
        }

        /// <summary>
        /// Downloads the agency and town tables and builds a hash of both. When the hash matches
        /// the one stored on the route, it returns success without parsing. Otherwise it parses
        /// agencies, then towns, and sends the lists and the new hash to
        /// PlataformaCanBLL.ActualizarCanalizacionesFACT. A parse failure returns before that call.
        /// </summary>
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            #region DESCARGAR EL DÍA
            // Buscamos la fecha de actualización guardada
            ResultVO<RutaVO> rv = new RutasBLL().BuscarPorCodigo(_RutaCodigo);

            if (!rv.Ok)
            {
                return rv;
            }

            // Descargamos los archivos AGENCIAS.Txt y POBLACIO.Txt
            p.Mensaje = "Buscando el fichero AGENCIAS y POBLACIO de Envialia";

            // Each table is downloaded to its own temporary file, read into memory and deleted, so
            // later steps use only the line arrays.
            string archivoAgencias = Util.GetTempFileName();
            string archivoPoblaciones = Util.GetTempFileName();

            string[] datosAgencias;
            string[] datosPoblaciones;

            // Collects the per-file hash strings, agencies first and towns second. The result is
            // hashed again further down, and changing this order would give a different final
            // value.
            string MD5 = "";
            string URL_ENVIALIA = "https://api.envialia.com/api/json/";

            System.Net.NetworkCredential myCredentials = new System.Net.NetworkCredential("<USUARIO>", "<CLAVE>");
            System.Net.WebClient wc = new System.Net.WebClient();

            wc.Credentials = myCredentials;

            try
            {
                Uri uriAgencias = new Uri(URL_ENVIALIA + "json_agencias.txt");
                // Forwards the client's download progress to p.
                wc.DownloadProgressChanged += (s, e) => Util.DownloadProgressChanged(p, s, e);
                wc.DownloadFile(uriAgencias, archivoAgencias);
                MD5 += Util.GetMD5HashFromFile(archivoAgencias);
            }
            catch (Exception e)
            {
                // A download or hashing error ends the update with the exception's message;
                // nothing has been parsed or saved at that point.
                return new ResultVO() { Message = e.Message };
            }

            // Lines are decoded with the system default encoding, which fixes how accented
            // characters in names arrive.
            datosAgencias = System.IO.File.ReadAllLines(archivoAgencias, System.Text.Encoding.Default);
            Util.BorrarTemporal(archivoAgencias, p);

            try
            {
                Uri uriPoblaciones = new Uri(URL_ENVIALIA + "json_poblaciones.txt");
                wc.DownloadProgressChanged += (s, e) => Util.DownloadProgressChanged(p, s, e);
                wc.DownloadFile(uriPoblaciones, archivoPoblaciones);
                MD5 += Util.GetMD5HashFromFile(archivoPoblaciones);
            }
            catch (Exception e)
            {
                return new ResultVO() { Message = e.Message };
            }

            datosPoblaciones = System.IO.File.ReadAllLines(archivoPoblaciones, System.Text.Encoding.Default);
            Util.BorrarTemporal(archivoPoblaciones, p);

            // El nuevo MD5 es el hash de los hashes anteriores
            MD5 = Util.GetMD5HashFromString(MD5);

            // Si el MD5 es igual, no hacemos nada
            if (rv.Value.HashArchivoCanalizaciones == MD5)
                return new ResultVO(true, "Canalizaciones al día desde el " + rv.Value.FechaCanalizaciones.ToString("dd/MM/yyyy"), 0, ResultVoTipoEn.Normal);
            #endregion

            // Reached only when the combined hash differs from HashArchivoCanalizaciones. Rows
            // parsed before a failure remain in the instance lists.
            ResultVO ret = ProcesarAgencias(datosAgencias, _RutaCodigo, p);
            if (!ret.Ok)
            {
                
                return ret;
            }

            ret = ProcesarPoblaciones(datosPoblaciones, _RutaCodigo, p);
            if (!ret.Ok)
            {
                
                return ret;
            }


            // Passes the instance lists, listaCalles (not filled in this file) and the combined
            // hash. The final result is whatever that call returns.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, listaAgencias, listaPoblaciones, listaCalles,MD5, true);
        }

        /// <summary>
        /// Parses fixed-width agency lines into listaAgencias. Every line must be at least 323
        /// characters long; a single shorter line, including an empty trailing one, aborts the
        /// parse. Agencies parsed before that line stay in the list. Characters 0–2, 169–183 and
        /// from 308 onward are never read.
        /// </summary>
        private ResultVO ProcesarAgencias(string[] datosAgencias, int _RutaCodigo, ProgresoVO p)
        {
            p.Mensaje = "Procesando agencias";
            foreach (string datosAgencia in datosAgencias)
            {                
                if (datosAgencia.Length < 323)
                {
                    return new ResultVO(false, "El fichero de Agencias de Envialia no tiene un formato identificable. No se pueden actualizar", 0, ResultVoTipoEn.Normal);
                }

                AgenciaRutaVO aVO = new AgenciaRutaVO();
                // Each field is cut at a fixed offset and length, then trimmed and upper-cased.
                // For example, the code is characters 3–8 and the name is 9–48.
                aVO.Codigo = datosAgencia.Substring(3, 6).Trim().ToUpperInvariant();
                aVO.Nombre = datosAgencia.Substring(9, 40).Trim().ToUpperInvariant();
                aVO.RazonSocial = datosAgencia.Substring(49, 40).Trim().ToUpperInvariant();
                aVO.Direccion = datosAgencia.Substring(89, 40).Trim().ToUpperInvariant();
                aVO.Poblacion = datosAgencia.Substring(129, 40).Trim().ToUpperInvariant();
                // La POBLACIÓN se obvia porque viene en el fichero de poblaciones
                aVO.CodigoPostal = datosAgencia.Substring(184, 5).Trim().ToUpperInvariant();
                aVO.CIF = datosAgencia.Substring(189, 15).Trim().ToUpperInvariant();
                aVO.Telefono = datosAgencia.Substring(204, 12).Trim().ToUpperInvariant();
                aVO.Fax = datosAgencia.Substring(216, 12).Trim().ToUpperInvariant();
                aVO.Email = datosAgencia.Substring(228, 77).Trim().ToUpperInvariant();
                aVO.Encaminamiento = datosAgencia.Substring(305, 3).Trim().ToUpperInvariant();

                // A 5-character postcode sets the province to its first two characters and the
                // country to ES; for example, "28001" gives province "28". A 4-character postcode
                // sets only the country to PR. Any other length, including empty, leaves both
                // unset.
                if (aVO.CodigoPostal.Trim().Length == 5)        // Sólo asignamos provincia y país si es un CP de 5 dígitos (Portugal tiene 7)
                {
                    aVO.ProvinciaCodigo = aVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                    aVO.PaisCodigo = "ES";
                }
                if (aVO.CodigoPostal.Trim().Length == 4)   // Algún CP de 4 dígitos hay -> Puerto Rico
                {
                    aVO.PaisCodigo = "PR";
                }
                aVO.PlataformaCodigo = PlataformaEn.ENVIALIA;
                aVO.Activo = true;
                aVO.Manual = false;
                aVO.RutaCodigo = _RutaCodigo;
                // The list is an instance member and is only appended to here, so rows from
                // earlier calls on the same instance stay in it.
                listaAgencias.Add(aVO);

                // Checked after the row is added, so a cancelled run still leaves that row in the
                // list.
                if (p.EsCancelar)
                {
                    return new ResultVO(false, "Cancelado por el usuario.", 0, ResultVoTipoEn.Normal);
                }
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Normal);
        }

        /// <summary>
        /// Parses fixed-width town lines into listaPoblaciones. The layout is chosen from the
        /// length of the second line (index 1), so at least two lines are required. A length of 88
        /// and a length of 97 select layouts with the same fields, with the 97 layout shifted 9
        /// characters to the right; any other length is rejected and the message reports the count.
        /// </summary>
        private ResultVO ProcesarPoblaciones(string[] datosPoblaciones, int _RutaCodigo, ProgresoVO p)
        {
            Beltatra.Commons.Convertidores.UbConvert Conv = new Beltatra.Commons.Convertidores.UbConvert();

            p.Mensaje = "Procesando poblaciones";
            // Envialia ha cambiado el formato de fichero de poblaciones sin avisar. Ahora hay dos formatos
            if (datosPoblaciones.Length < 2)
            {
                return new ResultVO(false, "El fichero de Poblaciones de Envialia no tiene un formato identificable. No se pueden actualizar", 0, ResultVoTipoEn.Normal);
            }

            int numChars = datosPoblaciones[1].Length;
            if (numChars == 88)
            {
                foreach (string datosPoblacion in datosPoblaciones)
                {
                    // Lines starting with "EsL30" are skipped. Every other line must reach the
                    // layout's length, or the whole parse stops with an error.
                    if (!datosPoblacion.StartsWith("EsL30"))          // Alguna vez viene este dato al final
                    {
                        if (datosPoblacion.Length < 88)
                        {
                            return new ResultVO(false, "El fichero de Poblaciones de Envialia no tiene un formato identificable. No se pueden actualizar", 0, ResultVoTipoEn.Normal);
                        }

                        PoblacionRutaVO pVO = new PoblacionRutaVO();

                        // In the 88 layout, the name is characters 2–51, the postcode 52–56, the
                        // agency 57–62 and the kilometres 63–68. The KM0 flag at 69 is true only
                        // for "S"; characters after 69 are not read.
                        pVO.PoblacionNombre = datosPoblacion.Substring(2, 50).Trim().ToUpperInvariant();
                        pVO.CodigoPostal = datosPoblacion.Substring(52, 5).Trim().ToUpperInvariant();
                        pVO.AgenciaCodigo = datosPoblacion.Substring(57, 6).Trim().ToUpperInvariant();
                        // The kilometres are converted from their six-character field with the
                        // same converter for every row.
                        pVO.Kilometros = Conv.ADecimalIC(datosPoblacion.Substring(63, 6), "");
                        pVO.KM0 = (datosPoblacion.Substring(69, 1) == "S" ? true : false);

                        if (pVO.CodigoPostal.Trim().Length == 5)        // Sólo asignamos provincia y país si es un CP de 5 dígitos (Portugal tiene 7)
                        {
                            pVO.ProvinciaCodigo = pVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                            pVO.PaisCodigo = "ES";
                        }
                        if (pVO.CodigoPostal.Trim().Length == 4)   // Algún CP de 4 dígitos hay -> Puerto Rico
                        {
                            pVO.PaisCodigo = "PR";
                        }
                        pVO.Activo = true;
                        pVO.Manual = false;
                        pVO.RutaCodigo = _RutaCodigo;
                        listaPoblaciones.Add(pVO);

                        if (p.EsCancelar)
                        {
                            return new ResultVO(false, "Cancelado por el usuario.", 0, ResultVoTipoEn.Normal);
                        }
                    }
                }
            }
            else
            if (numChars == 97)
            {
                foreach (string datosPoblacion in datosPoblaciones)
                {
                    if (!datosPoblacion.StartsWith("EsL30"))          // Alguna vez viene este dato al final
                    {
                        if (datosPoblacion.Length < 97)
                        {
                            return new ResultVO(false, "El fichero de Poblaciones de Envialia no tiene un formato identificable. No se pueden actualizar", 0, ResultVoTipoEn.Normal);
                        }

                        PoblacionRutaVO pVO = new PoblacionRutaVO();

                        // Each field in the 97 layout starts exactly 9 characters later than in
                        // the 88 layout, so the flag is at 78.
                        pVO.PoblacionNombre = datosPoblacion.Substring(11, 50).Trim().ToUpperInvariant();
                        pVO.CodigoPostal = datosPoblacion.Substring(61, 5).Trim().ToUpperInvariant();
                        pVO.AgenciaCodigo = datosPoblacion.Substring(66, 6).Trim().ToUpperInvariant();
                        pVO.Kilometros = Conv.ADecimalIC(datosPoblacion.Substring(72, 6), "");
                        pVO.KM0 = (datosPoblacion.Substring(78, 1) == "S" ? true : false);

                        if (pVO.CodigoPostal.Trim().Length == 5)        // Sólo asignamos provincia y país si es un CP de 5 dígitos (Portugal tiene 7)
                        {
                            pVO.ProvinciaCodigo = pVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                            pVO.PaisCodigo = "ES";
                        }
                        if (pVO.CodigoPostal.Trim().Length == 4)   // Algún CP de 4 dígitos hay -> Puerto Rico
                        {
                            pVO.PaisCodigo = "PR";
                        }
                        pVO.Activo = true;
                        pVO.Manual = false;
                        pVO.RutaCodigo = _RutaCodigo;
                        listaPoblaciones.Add(pVO);

                        if (p.EsCancelar)
                        {
                            return new ResultVO(false, "Cancelado por el usuario.", 0, ResultVoTipoEn.Normal);
                        }
                    }
                }
            }
            else
            {
                // Reached when the second line matches neither 88 nor 97 characters; nothing has
                // been added to the list at this point.
                return new ResultVO(false, string.Format("El fichero de Poblaciones de Envialia tiene {0} caracteres por línea. No tiene un formato identificable. No se pueden actualizar", numChars), 0, ResultVoTipoEn.Normal);
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Normal);
        }

        /// <summary>
        /// Runs the same agency parser on caller-supplied lines and sends only agencies, with null
        /// for towns, streets and hash. No download or hash comparison takes place.
        /// </summary>
        public override ResultVO AgenciasActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo)
        {
            ResultVO ret = ProcesarAgencias(_archivo, _RutaCodigo, p);
            if (!ret.Ok)
                return ret;

            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, listaAgencias, null, null, null, true);
        }
        /// <summary>
        /// Runs the same town parser on caller-supplied lines and sends only towns, with null for
        /// agencies, streets and hash. The same 88- or 97-character layout check applies to these
        /// lines.
        /// </summary>
        public override ResultVO PoblacionesActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo)
        {
            ResultVO ret = ProcesarPoblaciones(_archivo, _RutaCodigo, p);
            if (!ret.Ok)
                return ret;

            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, null, listaPoblaciones, null, null, true);
        }
    }
}
