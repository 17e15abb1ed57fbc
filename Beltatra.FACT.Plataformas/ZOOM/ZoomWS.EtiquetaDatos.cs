/*
 * Turns a delivery note (`AlbaranVO`) into what a label needs: a barcode per package, a tracking
 * code and a filled `EtiDatosVO`. `EtiquetaDatos` builds its result by looking up, in order, the
 * client and its logo, the department name when the client uses one, the route and its logo, three
 * agencies on that route and the route's article. After that it copies the sender and recipient
 * addresses, observations, amounts and options. The first failed lookup, or any lookup that
 * returns `Id` 0, ends the method with `Ok` false and a message.
 */
using SkiaSharp;
using System;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.ZOOM
{
    public partial class ZoomWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// With no origin expedition, the barcode is the cargo agency code, the note number
        /// left-padded to 10 digits and the package number in at least two digits. For example,
        /// note 1234 and package 3 give the agency code plus "000000123403". When the origin is 14,
        /// 16 or 22 characters long, it is used as is, followed by the two-digit package number.
        /// Any other length leaves the barcode empty, but the result is still `Ok`.
        /// </summary>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _a, int _NumeroBulto)
        {
            string sCodigobarras = "";
            if (_a.ExpedicionOrigen == "") { sCodigobarras = _a.AgenciaCargoCodigo + _a.Albaran.ToString().PadLeft(10, '0') + _NumeroBulto.ToString("00"); }
            if (_a.ExpedicionOrigen.Length == 16) { sCodigobarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("00"); }
            if (_a.ExpedicionOrigen.Length == 22) { sCodigobarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("00"); }
            if (_a.ExpedicionOrigen.Length == 14) { sCodigobarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("00"); }
            return new ResultVO<string>(sCodigobarras, true, "", 1);
        }

        /// <summary>
        /// Returns the tracking code already stored on the note, without changing it.
        /// </summary>
        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            return new ResultVO<string>(_Alb.CodigoSeguimiento, true, "", 1);
        }

        private EtiDatosVO EtiDato { get; set; }

        private ResultVO<EtiDatosVO> EtiquetaDatos(AlbaranVO _a)
        {
            ResultVO<EtiDatosVO> vEtiDatos = new ResultVO<EtiDatosVO>();
            vEtiDatos.Ok = true;

            // Route and article are checked before any lookup, because every later query needs
            // both of them.
            if (_a.RutaCodigo == 0)
            {
                vEtiDatos.Ok = false;
                vEtiDatos.Message = "No hay información de la ruta";
                return vEtiDatos;
            }
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                vEtiDatos.Ok = false;
                vEtiDatos.Message = "No hay información sobre el artículo";
                return vEtiDatos;
            }

            ClientesBLL cBLL = new ClientesBLL();
            ResultVO<ClienteVO> vrCli = cBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!vrCli.Ok) { vEtiDatos.Ok = false; vEtiDatos.Message = vrCli.Message; return vEtiDatos; }
            // A lookup can succeed and still find nothing, which shows up as `Id` 0. That is why
            // both `Ok` and `Id` are checked here and in the lookups below.
            if (vrCli.Value.Id == 0) { vEtiDatos.Ok = false; vEtiDatos.Message = "No se ha podido cargar la información del cliente"; return vEtiDatos; }

            ResultVO<SKImage> vrClienteLogo = cBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!vrClienteLogo.Ok) { vEtiDatos.Ok = false; vEtiDatos.Message = vrClienteLogo.Message; return vEtiDatos; }
            vrCli.Value.ClienteLogo = vrClienteLogo.Value;

            vEtiDatos.Value.Cli = vrCli.Value;
            vEtiDatos.Value.ClienteNombre = vrCli.Value.RazonSocial;
            // The client name starts as `RazonSocial` and switches to `NombreFenlarexl` for that
            // setting. When `DatosUtilizar` is `Departamento` and the note has a department code,
            // the department's address name replaces it. Only one of these overrides can apply,
            // since `DatosUtilizar` holds a single value.
            if (vrCli.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl) { vEtiDatos.Value.ClienteNombre = vrCli.Value.NombreFenlarexl; }

            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && vrCli.Value.DatosUtilizar == DatosUtilizarEn.Departamento)
            {
                ResultVO<DepartamentoVO> departamentoSeleccionado = new DepartamentosBLL().BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!departamentoSeleccionado.Ok)
                {
                    vEtiDatos.Ok = false;
                    vEtiDatos.Message = departamentoSeleccionado.Message;
                    return vEtiDatos;
                }
                if (departamentoSeleccionado.Value.Id == 0)
                {
                    vEtiDatos.Ok = false; vEtiDatos.Message = "No se ha encontrado información del departamento seleccionado";
                    return vEtiDatos;
                }
                vEtiDatos.Value.ClienteNombre = departamentoSeleccionado.Value.Direccion.Nombre;
            }

            RutasBLL rS = new RutasBLL();
            ResultVO<RutaVO> vrRuta = rS.BuscarPorCodigo(_a.RutaCodigo);
            // Here only `Id` is checked, not `Ok`. A route that is found but has a platform other
            // than `INTERNO` is rejected.
            if (vrRuta.Value.Id == 0) { vEtiDatos.Ok = false; vEtiDatos.Message = String.Format("No se ha encontrado ninguna ruta con código {0}", _a.RutaCodigo); return vEtiDatos; }
            if (vrRuta.Value.PlataformaCodigo != PlataformaEn.INTERNO) { vEtiDatos.Ok = false; vEtiDatos.Message = "La ruta no es correcta"; return vEtiDatos; }

            ResultVO<SKImage> vrRutaLogo = rS.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!vrRutaLogo.Ok) { vEtiDatos.Ok = false; vEtiDatos.Message = vrRutaLogo.Message; return vEtiDatos; }
            vrRuta.Value.RutaLogo = vrRutaLogo.Value;
            vEtiDatos.Value.Rut = vrRuta.Value;

            AgenciaRutasBLL arBLL = new AgenciaRutasBLL();
            // Three agencies are looked up on the same route: cargo, destination and the route's
            // own agency, which acts as sender. The destination and sender messages reuse the
            // cargo wording and differ only in the code they show.
            ResultVO<AgenciaRutaVO> vrAgenciaCargo = arBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaCargoCodigo);
            if (!vrAgenciaCargo.Ok) { vEtiDatos.Ok = false; vEtiDatos.Message = vrAgenciaCargo.Message; return vEtiDatos; }
            if (vrAgenciaCargo.Value.Id == 0) { vEtiDatos.Ok = false; vEtiDatos.Message = String.Format("No se ha encontrado la Agencia de carga ({0}) en la ruta ({1})", _a.AgenciaCargoCodigo, _a.RutaCodigo); return vEtiDatos; }

            ResultVO<AgenciaRutaVO> vrAgenciaDestino = arBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!vrAgenciaDestino.Ok) { vEtiDatos.Ok = false; vEtiDatos.Message = vrAgenciaDestino.Message; return vEtiDatos; }
            if (vrAgenciaDestino.Value.Id == 0) { vEtiDatos.Ok = false; vEtiDatos.Message = String.Format("No se ha encontrado la Agencia de carga ({0}) en la ruta ({1})", _a.AgenciaDestinoCodigo, _a.RutaCodigo); return vEtiDatos; }

            ResultVO<AgenciaRutaVO> vrAgenciaRemitente = arBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, vrRuta.Value.AgenciaCodigo);
            if (!vrAgenciaRemitente.Ok) { vEtiDatos.Ok = false; vEtiDatos.Message = vrAgenciaRemitente.Message; return vEtiDatos; }
            if (vrAgenciaRemitente.Value.Id == 0) { vEtiDatos.Ok = false; vEtiDatos.Message = String.Format("No se ha encontrado la Agencia de carga ({0}) en la ruta ({1})", vrRuta.Value.AgenciaCodigo, _a.RutaCodigo); return vEtiDatos; }

            vEtiDatos.Value.AgenciaCargo = vrAgenciaCargo.Value;
            vEtiDatos.Value.AgenciaRemitente = vrAgenciaRemitente.Value;
            vEtiDatos.Value.AgenciaDestino = vrAgenciaDestino.Value;

            // The note number is zero-padded to nine digits, so 1234 becomes "000001234".
            vEtiDatos.Value.Alb = _a.Albaran.ToString("000000000");

            ArticuloRutaEquivalenciasBLL arteBLL = new ArticuloRutaEquivalenciasBLL();
            // The article is resolved in two steps. The local article code maps to the route's
            // equivalent code, and that code then loads the route article.
            ResultVO<ArticuloRutaEquivalenciaVO> vrArtEquiv = arteBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!vrArtEquiv.Ok) { vEtiDatos.Ok = false; vEtiDatos.Message = vrArtEquiv.Message; return vEtiDatos; }
            if (vrArtEquiv.Value.Id == 0) { vEtiDatos.Ok = false; vEtiDatos.Message = "No se ha encontrado ningún artículo equivalente en la ruta (ArticuloCodigo) (RutaCodigo): (" + _a.ArticuloCodigo + ") (" + _a.RutaCodigo.ToString(); return vEtiDatos; }

            ArticuloRutasBLL arBLL2 = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> vrArtRuta = arBLL2.BuscarPorArticuloCodigoYRutaCodigo(vrArtEquiv.Value.ArticuloRutaCodigo, _a.RutaCodigo);
            if (!vrArtRuta.Ok) { vEtiDatos.Ok = false; vEtiDatos.Message = vrArtRuta.Message; return vEtiDatos; }
            if (vrArtRuta.Value.Id == 0) { vEtiDatos.Ok = false; vEtiDatos.Message = "No se ha encontrado ningún artículo equivalente en la ruta. (ArticuloCodigo) (RutaCodigo)): (" + vrArtEquiv.Value.ArticuloRutaCodigo + ") (" + _a.RutaCodigo.ToString(); return vEtiDatos; }
            vEtiDatos.Value.ArticuloRuta = vrArtRuta.Value;

            // The sender address is built as "Via Direccion Numero Piso". Each part is trimmed and
            // blank parts are skipped. For example, "C/", "Mayor" and "5" give "C/ Mayor 5". The
            // parts are appended with `+=` to whatever `RDireccion1` already holds.
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via)) { vEtiDatos.Value.RDireccion1 += _a.Remitente.Via.Trim() + " "; }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion)) { vEtiDatos.Value.RDireccion1 += _a.Remitente.Direccion.Trim(); }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero)) { vEtiDatos.Value.RDireccion1 += " " + _a.Remitente.Numero.Trim(); }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso)) { vEtiDatos.Value.RDireccion1 += " " + _a.Remitente.Piso.Trim(); }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via)) { vEtiDatos.Value.DDireccion1 += _a.Destinatario.Via.Trim() + " "; }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion)) { vEtiDatos.Value.DDireccion1 += _a.Destinatario.Direccion.Trim(); }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero)) { vEtiDatos.Value.DDireccion1 += " " + _a.Destinatario.Numero.Trim(); }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso)) { vEtiDatos.Value.DDireccion1 += " " + _a.Destinatario.Piso.Trim(); }

            // These sender fields are copied as they are, without trimming, unlike the address
            // parts.
            vEtiDatos.Value.RNombre = _a.Remitente.Nombre;
            vEtiDatos.Value.RCodigoPostal = _a.Remitente.CodigoPostal;
            vEtiDatos.Value.RTelefono = _a.Remitente.Telefono;
            vEtiDatos.Value.RPoblacion = _a.Remitente.Poblacion;

            //Si la ruta especifica sustituir el remitente es aquí donde se hace.
            if (vrRuta.Value.SustituirRemitentePorAgencia)
            {
                // When the route asks for it, the sender agency's data replaces every sender
                // field, including the address just concatenated.
                vEtiDatos.Value.RDireccion1 = vrAgenciaRemitente.Value.Direccion;
                vEtiDatos.Value.RNombre = vrAgenciaRemitente.Value.RazonSocial;
                vEtiDatos.Value.RCodigoPostal = vrAgenciaRemitente.Value.CodigoPostal;
                vEtiDatos.Value.RTelefono = vrAgenciaRemitente.Value.Telefono;
                vEtiDatos.Value.RPoblacion = vrAgenciaRemitente.Value.Poblacion;
            }

            vEtiDatos.Value.ObsAncho = 48;
            vEtiDatos.Value.Observaciones1 = _a.Observaciones;
            vEtiDatos.Value.Observaciones2 = "";
            if (vEtiDatos.Value.Observaciones1.Length > vEtiDatos.Value.ObsAncho)
            {
                vEtiDatos.Value.Observaciones2 = _a.Observaciones.Substring(vEtiDatos.Value.ObsAncho);
                vEtiDatos.Value.Observaciones1 = vEtiDatos.Value.Observaciones1.Substring(0, vEtiDatos.Value.ObsAncho);
            }

            vEtiDatos.Value.Total = "";
            vEtiDatos.Value.PortesDebidos = "";
            vEtiDatos.Value.Reembolso = "";

            vEtiDatos.Value.TotalEtiqueta = 0;
            // `TotalEtiqueta` adds `Total` only when carriage is payable at destination, and
            // always adds the refund amount. For example, `Total` 10 with `PortesDebido` and
            // `Reembolso` 5 gives 15.
            if (_a.Total != 0 && _a.PortesDebido)
            {   //Si los importes tienen valor y los portes son debido,  los mondtrare
                vEtiDatos.Value.PortesDebidos = _a.Total.ToString();
                vEtiDatos.Value.TotalEtiqueta += _a.Total;
            }

            if (_a.Reembolso != 0)
            {
                //Mostrare el importe del reembolso
                vEtiDatos.Value.Reembolso = _a.Reembolso.ToString();
                vEtiDatos.Value.TotalEtiqueta += _a.Reembolso;
            }
            // `Total` stays an empty string when the sum is zero, so a zero total is not printed.
            if (vEtiDatos.Value.TotalEtiqueta != 0)
            {
                vEtiDatos.Value.Total = vEtiDatos.Value.TotalEtiqueta.ToString();
            }

            // Each option is appended with a trailing space, and the `Trim` after them removes the
            // last one. For example, `RetornoCon` with `SabadoEntrega` gives "RESPUESTA CON
            // SABADO".
            if (_a.RetornoCon)
            {
                vEtiDatos.Value.OpcionesVarias += "RESPUESTA CON ";
            }
            if (_a.RetornoOpcional)
            {
                vEtiDatos.Value.OpcionesVarias += "RESPUESTA OPCIONAL ";
            }
            if (_a.AcuseCon)
            {
                vEtiDatos.Value.OpcionesVarias += "ACUSE RECIBO ";
            }
            if (_a.SabadoEntrega)
            {
                vEtiDatos.Value.OpcionesVarias += "SABADO ";
            }
            vEtiDatos.Value.OpcionesVarias = vEtiDatos.Value.OpcionesVarias.Trim();

            // On success, `Ok` is still the true set at the start, and `Message` is never set.
            return vEtiDatos;
        }
    }
}
