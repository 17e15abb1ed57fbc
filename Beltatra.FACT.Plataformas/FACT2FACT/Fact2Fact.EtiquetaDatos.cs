/*
 * Builds the per-package barcode and gathers the label data for an albarán on a FACT2FACT route.
 * Both start from the route found by the albarán's RutaCodigo and reject routes whose platform
 * isn't EnBBDD. CBEtiquetaPuente picks the barcode layout from the route's FormatoCB.
 * EtiquetaDatos walks a chain of lookups (client, optional department, route, three route
 * agencies, article equivalence, route article), returning Ok false with a message at the first
 * failure, then fills sender, recipient, remarks, amounts and option text. CalculoSeguimiento
 * returns the tracking code already stored on the albarán, and the methods share no state.
 */
using DevExpress.Pdf;
using SkiaSharp;
using System;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.FACT2FACT
{
    public partial class Fact2Fact : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns the barcode for package _NumeroBulto of the albarán, laid out according to the
        /// route's FormatoCB; the package number always ends the code as six digits, e.g. 7 becomes
        /// "000007".
        /// </summary>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _a, int _NumeroBulto)
        {
            // Albarán number left-padded to ten digits, e.g. 12345 becomes "0000012345"; the
            // layouts that include the number use this form.
            String zeroInicial = _a.Albaran.ToString().PadLeft(10, '0');
            String _codigoBarras = "";

            var rutaRes = (new RutasBLL()).BuscarPorCodigo(_a.RutaCodigo);

            // A route Id of 0 is taken as "route not found".
            if (rutaRes.Value.Id == 0)
                return new ResultVO<string>(false, "No existe la ruta " + _a.RutaCodigo.ToString() + " que corresponde con el albarán", 0);

            //Es de nuestra plataforma?
            if (rutaRes.Value.PlataformaCodigo != PlataformaEn.EnBBDD)
                return new ResultVO<string>(false, "La ruta no está asociada a FACT2FACT", 0);

            // A FormatoCB not listed below leaves the code empty, and the method still returns it
            // with success.
            switch (rutaRes.Value.FormatoCB)
            {
                case FormatoCBEn.FormatoCB2:            //AlbCarga + NumeroAlbaran + NumeroBulto
                    _codigoBarras = _a.AgenciaCargoCodigo + zeroInicial + _NumeroBulto.ToString("000000");
                    // In every layout a non-empty ExpedicionOrigen replaces the whole composed
                    // code, so the result is just ExpedicionOrigen plus the six-digit package
                    // number.
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                        _codigoBarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("000000");
                    break;
                case FormatoCBEn.FormatoCB4:                //AlbOrigen + AlbDestino + NumeroAlbaran + NumeroBulto
                    _codigoBarras = _a.AgenciaOrigenCodigo + _a.AgenciaDestinoCodigo + zeroInicial + _NumeroBulto.ToString("000000");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                        _codigoBarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("000000");
                    break;
                case FormatoCBEn.FormatoCB5:                //AlbOrigen + AlbOrigen + NumeroBulto
                    _codigoBarras = _a.AgenciaOrigenCodigo + _a.AgenciaOrigenCodigo + _NumeroBulto.ToString("000000");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                        _codigoBarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("000000");
                    break;
                case FormatoCBEn.FormatoCB8:                //AlbCarga + AlbOrigen + NumeroAlbaran + NumeroBulto
                    _codigoBarras = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + zeroInicial + _NumeroBulto.ToString("000000");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                        _codigoBarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("000000");
                    break;
                case FormatoCBEn.FormatoCB9:                //2 primeros caracteres del prefijo LAC del depositario del servicio + N_alb/serie para los 3 siguientes caracteres + numero de orden
                    // The origin agency is padded to at least three characters, e.g. "7" becomes
                    // "007".
                    String agenciaPadLeft3 = _a.AgenciaOrigenCodigo.PadLeft(3, '0');
                    if (agenciaPadLeft3.Length == 4)
                        agenciaPadLeft3 = agenciaPadLeft3 + "";
                    // Each agency character beyond two drops one leading digit of the padded
                    // albarán number, which keeps the code at 20 characters while the agency code
                    // has 3 to 12 characters. Example: agency "007", albarán 12345, package 1
                    // gives "03" + "007" + "000012345" + "000001"; a four-character agency keeps
                    // only eight albarán digits.
                    string NumberSerieString = zeroInicial.Substring(agenciaPadLeft3.Length - 2);
                    _codigoBarras = "03" + agenciaPadLeft3 + NumberSerieString + _NumeroBulto.ToString("000000");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                        _codigoBarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("000000");
                    break;
                case FormatoCBEn.FormatoCB10:                //AlbRuta + AlbOrigen + NumeroAlbaran + NumeroBulto
                    // Unlike the other layouts, this one starts with the route's own agency code,
                    // not one taken from the albarán.
                    _codigoBarras = rutaRes.Value.AgenciaCodigo + _a.AgenciaOrigenCodigo + zeroInicial + _NumeroBulto.ToString("000000");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                        _codigoBarras = _a.ExpedicionOrigen + _NumeroBulto.ToString("000000");
                    break;
            }

            return new ResultVO<string>(_codigoBarras, true, "", 1);
        }

        /// <param name="_Alb">AlbaranVO que se utilizará para calcular el código de segumiento</param>
        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            // Nothing is calculated; the stored CodigoSeguimiento is returned as is, even if
            // empty.
            return new ResultVO<string>(_Alb.CodigoSeguimiento, true, "", 1);
        }

        private VO.EtiDatosVO EtiDato { get; set; }
        /// <summary>
        /// Collects everything the label needs into an EtiDatosVO. Each lookup is checked both for
        /// Ok and for an Id of 0 (not found), and the first failure returns at once with Ok false
        /// and a message, leaving later fields unset.
        /// </summary>
        private ResultVO<VO.EtiDatosVO> EtiquetaDatos(AlbaranVO _a)
        {
            ResultVO<VO.EtiDatosVO> res = new ResultVO<VO.EtiDatosVO>();

            res.Ok = true;
            if (_a.RutaCodigo == 0)
            {
                res.Ok = false;
                res.Message = "No especificada la ruta del albarán.";
                return res;
            }

            if (String.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                res.Ok = false;
                res.Message = "Albarán no tiene artículo.";
                return res;
            }

            var clielibor = new ClientesBLL();
            var Client = clielibor.BuscarPorCodigo(_a.ClienteCodigo, null);
            if (!Client.Ok)
            {
                res.Ok = false;
                res.Message = Client.Message;
                return res;
            }

            if (Client.Value.Id == 0)
            {
                res.Ok = false;
                res.Message = "No existe el cliente del albarán.";
                return res;
            }

            var Clituarelibor = clielibor.BuscarLogoPorClienteCodigo(_a.ClienteCodigo, null);
            if (!Clituarelibor.Ok)
            {
                res.Ok = false;
                res.Message = Clituarelibor.Message;
                return res;
            }

            // The logo is loaded separately and attached to the client object, so the label
            // carries the client and its logo together.
            Client.Value.ClienteLogo = Clituarelibor.Value;
            res.Value.Cli = Client.Value;
            // The name printed for the client defaults to RazonSocial. DatosUtilizar can switch it
            // to NombreFenlarexl, or, when the albarán has a department, to the department's
            // address name. Because both tests compare against one enum value, at most one
            // override applies.
            res.Value.ClienteNombre = Client.Value.RazonSocial;

            if (Client.Value.DatosUtilizar == DatosUtilizarEn.DatosUtilizarNombreFenlarexl)
            {
                res.Value.ClienteNombre = Client.Value.NombreFenlarexl;
            }

            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && Client.Value.DatosUtilizar == DatosUtilizarEn.DatosUtilizarDepartamento)
            {
                var depart = new DepartamentosBLL();
                var departamentos = depart.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!departamentos.Ok)
                {
                    res.Ok = false;
                    res.Message = departamentos.Message;
                    return res;
                }

                if (departamentos.Value.Id == 0)
                {
                    res.Ok = false;
                    res.Message = "No existe el departamento del albarán.";
                    return res;
                }

                res.Value.ClienteNombre = departamentos.Value.Direccion.Nombre;
            }

            var Ruta = new RutasBLL();
            var Rutares = Ruta.BuscarPorCodigo(_a.RutaCodigo);
            if (Rutares.Value.Id == 0)
            {
                //No existe La Ruta
                res.Ok = false;
                res.Message = String.Format("No existe la ruta {0} que corresponde con el albarán", _a.RutaCodigo);
                return res;
            }

            if (Rutares.Value.PlataformaCodigo != PlataformaEn.EnBBDD)
            {
                res.Ok = false;
                res.Message = "La ruta no está asociada a FACT2FACT";
                return res;
            }

            var RutaLog = Ruta.BuscarLogoPorRutaCodigo(_a.RutaCodigo, null);
            if (!RutaLog.Ok)
            {
                res.Ok = false;
                res.Message = RutaLog.Message;
                return res;
            }

            Rutares.Value.RutaLogo = RutaLog.Value;
            res.Value.Rut = Rutares.Value;
            var AgenciaRuta = new AgenciaRutasBLL();
            // Three route agencies are looked up on the same route: the albarán's charge agency,
            // the albarán's destination agency (held in AgenciaRutaOrigen) and the route's own
            // agency (held in AgenciaRutaDestino). Each must exist on the route.
            var AgenciaRutaCargo = AgenciaRuta.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaCargoCodigo);
            if (!AgenciaRutaCargo.Ok)
            {
                res.Ok = false;
                res.Message = AgenciaRutaCargo.Message;
                return res;
            }

            if (AgenciaRutaCargo.Value.Id == 0)
            {
                res.Ok = false;
                res.Message = String.Format("No existe la agenciaRuta {0} en la ruta {1}.", _a.AgenciaCargoCodigo, _a.RutaCodigo);
                return res;
            }

            var AgenciaRutaOrigen = AgenciaRuta.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!AgenciaRutaOrigen.Ok)
            {
                res.Ok = false;
                res.Message = AgenciaRutaOrigen.Message;
                return res;
            }

            if (AgenciaRutaOrigen.Value.Id == 0)
            {
                res.Ok = false;
                res.Message = String.Format("No existe la agenciaRuta {0} en la ruta {1}.", _a.AgenciaDestinoCodigo, _a.RutaCodigo);
                return res;
            }

            var AgenciaRutaDestino = AgenciaRuta.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, Rutares.Value.AgenciaCodigo);
            if (!AgenciaRutaDestino.Ok)
            {
                res.Ok = false;
                res.Message = AgenciaRutaDestino.Message;
                return res;
            }

            if (AgenciaRutaDestino.Value.Id == 0)
            {
                res.Ok = false;
                res.Message = String.Format("No existe la agenciaRuta {0} en la ruta {1}.", Rutares.Value.AgenciaCodigo, _a.RutaCodigo);
                return res;
            }

            res.Value.AgenciaCargo = AgenciaRutaCargo.Value;
            // The variables are assigned crosswise: the route's own agency becomes
            // AgenciaRemitente and the albarán's destination agency becomes AgenciaDestino.
            res.Value.AgenciaRemitente = AgenciaRutaDestino.Value;
            res.Value.AgenciaDestino = AgenciaRutaOrigen.Value;
            // On the label the albarán number is padded to seven digits, e.g. 4521 becomes
            // "0004521", unlike the ten digits used in the barcode.
            res.Value.Alb = _a.Albaran.ToString("D7");

            var ArtEquivalencia = new ArticuloRutaEquivalenciasBLL();
            // The local article code is mapped to the route's article code, and that code is then
            // used to load the route article.
            var ArtRutEqui = ArtEquivalencia.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!ArtRutEqui.Ok)
            {
                res.Ok = false;
                res.Message = ArtRutEqui.Message;
                return res;
            }

            if (ArtRutEqui.Value.Id == 0)
            {
                res.Ok = false;
                res.Message = "El Articulo: " + _a.ArticuloCodigo + " en la ruta " + _a.RutaCodigo.ToString();
                return res;
            }

            var ArtRut = new ArticuloRutasBLL();
            var ArticuloRuta = ArtRut.BuscarPorArticuloCodigoYRutaCodigo(ArtRutEqui.Value.ArticuloRutaCodigo, _a.RutaCodigo, null);
            if (!ArticuloRuta.Ok)
            {
                res.Ok = false;
                res.Message = ArticuloRuta.Message;
                return res;
            }

            if (ArticuloRuta.Value.Id == 0)
            {
                res.Ok = false;
                res.Message = "El Articulo: " + ArtRutEqui.Value.ArticuloRutaCodigo + " en la ruta " + _a.RutaCodigo.ToString();
                return res;
            }


            res.Value.ArticuloRuta = ArticuloRuta.Value;

            // The one-line address is built from the parts that have text, e.g. Via "C/",
            // Direccion "Mayor", Numero "12", Piso "3A" gives "C/ Mayor, 12 3A".
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
                res.Value.RDireccion1 += _a.Remitente.Via.Trim() + " ";

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                res.Value.RDireccion1 += _a.Remitente.Direccion.Trim();

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
                res.Value.RDireccion1 += ", " + _a.Remitente.Numero.Trim();

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
                res.Value.RDireccion1 += " " + _a.Remitente.Piso.Trim();


            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
                res.Value.DDireccion1 += _a.Destinatario.Via.Trim() + " ";

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
                res.Value.DDireccion1 += _a.Destinatario.Direccion.Trim();

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
                res.Value.DDireccion1 += ", " + _a.Destinatario.Numero.Trim();

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
                res.Value.DDireccion1 += " " + _a.Destinatario.Piso.Trim();

            res.Value.RNombre = _a.Remitente.Nombre;
            res.Value.RCodigoPostal = _a.Remitente.CodigoPostal;
            res.Value.RTelefono = _a.Remitente.Telefono;
            res.Value.RPoblacion = _a.Remitente.Poblacion;

            //es sustituir el remitente por la Agencia Origen
            if (Rutares.Value.SustituirRemitentePorAgencia)
            {
                res.Value.RDireccion1 = AgenciaRutaDestino.Value.Direccion;
                res.Value.RNombre = AgenciaRutaDestino.Value.RazonSocial;
                res.Value.RCodigoPostal = AgenciaRutaDestino.Value.CodigoPostal;
                res.Value.RTelefono = AgenciaRutaDestino.Value.Telefono;
                res.Value.RPoblacion = AgenciaRutaDestino.Value.Poblacion;
            }

            // Remarks are split into two label lines of 48 characters; a 60-character remark gives
            // 48 on the first line and the remaining 12 on the second, and the second line isn't
            // cut. Observaciones must not be null, since its Length is read.
            res.Value.ObsAncho = 48;

            res.Value.Observaciones1 = _a.Observaciones;
            res.Value.Observaciones2 = "";
            if (res.Value.Observaciones1.Length > res.Value.ObsAncho)
            {
                res.Value.Observaciones2 = _a.Observaciones.Substring(res.Value.ObsAncho);
                res.Value.Observaciones1 = res.Value.Observaciones1.Substring(0, res.Value.ObsAncho);
            }

            res.Value.Total = "";
            res.Value.PortesDebidos = "";
            res.Value.Reembolso = "";
            res.Value.TotalEtiqueta = decimal.Zero;
            // Carriage is printed only when it is nonzero and payable at destination
            // (PortesDebido); COD is printed whenever it is nonzero. Total shows their sum, e.g.
            // carriage 10 and COD 25 give "35", and stays empty when the sum is 0.
            if (_a.Total != 0 && _a.PortesDebido)
            {
                res.Value.PortesDebidos = _a.Total.ToString("");
                res.Value.TotalEtiqueta = res.Value.TotalEtiqueta + _a.Total;
            }

            if (_a.Reembolso != 0)
            {
                res.Value.Reembolso = _a.Reembolso.ToString("");
                res.Value.TotalEtiqueta = res.Value.TotalEtiqueta + _a.Reembolso;
            }


            if (res.Value.TotalEtiqueta != 0)
            {
                res.Value.Total = res.Value.TotalEtiqueta.ToString("");
            }

            // Each flag adds an abbreviation followed by a space, and the final Trim removes the
            // trailing one, e.g. RetornoCon with SabadoEntrega gives "Ret Sab".
            if (_a.RetornoCon)
                res.Value.OpcionesVarias += "Ret ";

            if (_a.RetornoOpcional)
                res.Value.OpcionesVarias += "RetOp ";

            if (_a.AcuseCon)
                res.Value.OpcionesVarias += "ARecibo ";

            if (_a.SabadoEntrega)
                res.Value.OpcionesVarias += "Sab ";

            res.Value.OpcionesVarias = res.Value.OpcionesVarias.Trim();

            return res;
        }

    }

}
