/*
 * Builds printer code for one package's shipping label by filling an EPL2 or ZPL template, stored
 * as a resource, with data from a delivery note. EtiquetaEnvio chooses the template from the
 * requested code language and gets label data from EtiquetaDatos. It skips that call when the
 * instance's EtiDato already belongs to the same note. It then derives the package number and the
 * expedition codes, replaces every bracketed placeholder with note, sender, recipient, agency,
 * flag and amount values, and returns the text in a ResultVO. Failures in the lookup and filling
 * steps come back as Ok false with a message.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Text;

using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.ZOOM
{
    using FactVO = Beltatra.FACT.VO;

    public partial class ZoomWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns the filled template in Value.Codigo. The note _a supplies most values, _Bulto
        /// supplies only the package number, and _Codigo selects the template. Exceptions thrown
        /// before the try block, such as from a null _a at the reuse check, reach the caller.
        /// </summary>
        public ResultVO<FactVO.EtiquetaVO> EtiquetaEnvio(FactVO.AlbaranVO _a, FactVO.BultoVO _Bulto, FactVO.EtiquetaCodigoEn _Codigo)
        {
            // The result starts as successful, and each exit path below sets Ok to false before
            // returning early.
            var _r = new ResultVO<FactVO.EtiquetaVO>();
            _r.Ok = true;

            var EtiDatoBLL = new EtiDatoBLL();

            string Codigo = string.Empty;
            // Both ninguna and any unlisted enum value leave Codigo empty, so the check that
            // follows rejects them with the same message.
            switch (_Codigo)
            {
                case FactVO.EtiquetaCodigoEn.ninguna:
                    Codigo = string.Empty;
                    break;
                case FactVO.EtiquetaCodigoEn.EPL2:
                    Codigo = Properties.Resources.FACT2FACT_etiquetaEPL;
                    break;
                case FactVO.EtiquetaCodigoEn.ZPL:
                    Codigo = Properties.Resources.FACT2FACT_etiquetaZPL;
                    break;
                default:
                    Codigo = string.Empty;
                    break;
            }
            // A resource that is empty or only whitespace is treated the same as no template
            // selected.
            if (string.IsNullOrWhiteSpace(Codigo))
            {
                _r.Ok = false;
                _r.Message = "ERR0_No configurado codigo etiqueta";
                return _r;
            }

            // OBTENER
            var EtiDato = new Beltatra.FACT.Plataformas.VO.EtiDatosVO();
            // Label data is reused only when the instance already holds data for the same Albaran.
            // Otherwise EtiquetaDatos is called, which lets several packages of one note share one
            // lookup.
            if (this.EtiDato == null || this.EtiDato.Albaran != _a.Albaran)
            {
                var _EtiDato = EtiquetaDatos(_a);
                // The message from EtiquetaDatos is passed through unchanged.
                if (!_EtiDato.Ok)
                {
                    _r.Ok = false;
                    _r.Message = _EtiDato.Message;
                    return _r;
                }
                EtiDato = _EtiDato.Value;

                // Image info for the three logo slots is looked up against the chosen template
                // only when the data is fresh. Reused data keeps whatever Info values it already
                // carries.
                EtiDato.Info_LgPlata1 = EtiDatoBLL.ImagenInfo(Codigo, "PLATAFORMA");
                EtiDato.Info_LgAgenc1 = EtiDatoBLL.ImagenInfo(Codigo, "AGENCIA");
                EtiDato.Info_LgCliFi1 = EtiDatoBLL.ImagenInfo(Codigo, "CLIENTE FINAL");
            }
            else
            {
                EtiDato = this.EtiDato;
            }

            // Any exception while deriving codes or filling the template, including a null
            // ExpedicionOrigen, Remitente or Destinatario, becomes Ok false with the exception's
            // message.
            try
            {
                // The package number is padded to at least two digits: 3 gives "03", and 123 stays
                // "123".
                EtiDato.Bul = _Bulto.Bulto.ToString("00");
                if (_a.ExpedicionOrigen == "")
                {
                    // With no origin expedition, the code is agency + note + package. For example,
                    // agency "12", Alb "3456" and Bul "03" give "12345603", which is also printed
                    // as text.
                    EtiDato.ExpedicionOrigenCodigo1 = _a.AgenciaCargoCodigo + EtiDato.Alb + EtiDato.Bul;
                    EtiDato.ExpedicionOrigenTxt1 = EtiDato.ExpedicionOrigenCodigo1;
                }

                //nuevo formato 16
                if (_a.ExpedicionOrigen.Length == 16)
                {
                    // A 16-character origin gets the package appended for the barcode value, and
                    // the text is split 6 + 10. For example, "ABCDEF0123456789" with Bul "03"
                    // gives code "ABCDEF012345678903", Txt1 "ABCDEF" and Txt2 "0123456789".
                    EtiDato.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + EtiDato.Bul;
                    EtiDato.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6);
                    EtiDato.ExpedicionOrigenTxt2 = _a.ExpedicionOrigen.Substring(6, 10);
                }

                //nuevo formato 22
                if (_a.ExpedicionOrigen.Length == 22)
                {
                    // A 22-character origin is printed as 6-6-10 groups plus the package. For
                    // example, "AAAAAABBBBBBCCCCCCCCCC" with "03" gives
                    // "AAAAAA-BBBBBB-CCCCCCCCCC-03".
                    EtiDato.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + EtiDato.Bul;
                    EtiDato.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6) + "-" + _a.ExpedicionOrigen.Substring(6, 6) + "-" + _a.ExpedicionOrigen.Substring(12, 10) + "-" + EtiDato.Bul;
                }

                //antiguo formato 14
                if (_a.ExpedicionOrigen.Length == 14)
                {
                    // A 14-character origin uses origin + package for both code and text. A
                    // non-empty origin of any other length matches none of these branches, so the
                    // expedition fields keep the values already in EtiDato.
                    EtiDato.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + EtiDato.Bul;
                    EtiDato.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen + EtiDato.Bul;
                }

                StringBuilder sb = new StringBuilder(Codigo);

                // Each Replace swaps every exact occurrence of a bracketed token. Because brackets
                // are part of the match, [BULTO] does not alter [BULTOS] and [SERVICIO] does not
                // alter [SERVICIO_ESPECIAL]. A null value removes the token.
                sb.Replace("[COD_RUTA]", _a.RutaCodigo.ToString());
                sb.Replace("[RUTA]", EtiDato.Rut.Nombre);
                sb.Replace("[ALBARAN]", EtiDato.Alb);
                sb.Replace("[REFERENCIA1]", _a.Referencia1);
                sb.Replace("[EXPEDICIONORIGENCODIGO1]", EtiDato.ExpedicionOrigenCodigo1);
                sb.Replace("[REFERENCIA2]", _a.Referencia2);
                sb.Replace("[CHECK_REFERENCIA1]", "X " + _a.Referencia1);
                sb.Replace("[EXPEDICIONORIGENTXT1]", EtiDato.ExpedicionOrigenTxt1);
                sb.Replace("[EXPEDICIONORIGENTXT2]", EtiDato.ExpedicionOrigenTxt2);
                sb.Replace("[CHECK_REFERENCIA2]", "X " + _a.Referencia2);
                // The date prints day first with a four-digit year. The '/' in the pattern uses
                // the current culture's date separator.
                sb.Replace("[FECHA]", _a.Fecha.ToString("dd/MM/yyyy"));
                sb.Replace("[REL_REFERENCIA1]", "REF 1: " + _a.Referencia1);
                sb.Replace("[REL_REFERENCIA2]", "REF 2: " + _a.Referencia2);
                // [BULTOS] is the note's package count and [BULTO] is this package's number, both
                // padded to two digits. For example, package 3 of 5 prints "05" and "03".
                sb.Replace("[BULTOS]", _a.Bultos.ToString("00"));
                sb.Replace("[BULTO]", EtiDato.Bul);
                // Amounts are formatted with two decimals using the current culture. For example,
                // 12.5 prints as "12.50", or "12,50" under a comma-decimal culture.
                sb.Replace("[PESO_TOTAL]", _a.Peso.ToString("F2"));
                sb.Replace("[REMITENTE_NOMBRE]", EtiDato.RNombre);
                sb.Replace("[REMITENTE_DIRECCION1]", EtiDato.RDireccion1);
                sb.Replace("[REMITENTE_DIRECCION2]", EtiDato.RDireccion2);
                sb.Replace("[REMITENTE_POBLACION]", EtiDato.RPoblacion);
                sb.Replace("[REMITENTE_CODIGOPOSTAL]", EtiDato.RCodigoPostal);
                sb.Replace("[REMITENTE_TELEFONO]", EtiDato.RTelefono);
                sb.Replace("[CONTACTO_MAIL]", _a.Remitente.Email);
                sb.Replace("[CONTACTO_TELEFONO]", _a.Remitente.Identificacion);
                sb.Replace("[CONTACTO_NOMBRE]", _a.Remitente.Contacto);
                sb.Replace("[REMITENTE_PAIS]", _a.Remitente.Pais);
                sb.Replace("[KM_REMITENTE]", _a.Remitente.Km.ToString());
                sb.Replace("[ZONA_REMITENTE]", _a.Remitente.Zona.ToString());
                sb.Replace("[DESTINATARIO_NOMBRE]", _a.Destinatario.Nombre);
                sb.Replace("[DESTINATARIO_DIRECCION1]", EtiDato.DDireccion1);
                sb.Replace("[DESTINATARIO_DIRECCION2]", EtiDato.DDireccion2);
                sb.Replace("[DESTINATARIO_POBLACION]", _a.Destinatario.Poblacion);
                sb.Replace("[DESTINATARIO_CODIGOPOSTAL]", _a.Destinatario.CodigoPostal);
                sb.Replace("[DESTINATARIO_TELEFONO]", _a.Destinatario.Telefono);
                sb.Replace("[DESTINATARIO_MAIL]", _a.Destinatario.Email);
                sb.Replace("[DESTINATARIO_CONTACTO]", _a.Destinatario.Identificacion);
                sb.Replace("[DESTINATARIO_PERSONA]", _a.Destinatario.Contacto);
                sb.Replace("[DESTINATARIO_PAIS]", _a.Destinatario.Pais);
                sb.Replace("[KM_DESTINATARIO]", _a.Destinatario.Km.ToString());
                sb.Replace("[ZONA_DESTINATARIO]", _a.Destinatario.Zona.ToString());
                sb.Replace("[OBSERVACIONES1]", EtiDato.Observaciones1);
                sb.Replace("[OBSERVACIONES2]", EtiDato.Observaciones2);
                sb.Replace("[COD_INGRESO]", _a.AgenciaCargoCodigo);
                sb.Replace("[AGENCIACARGO]", EtiDato.AgenciaCargo.RazonSocial);
                sb.Replace("[AGENCIACARGOTELEFONO]", EtiDato.AgenciaCargo.Telefono);
                sb.Replace("[AGENCIACARGOWWW]", EtiDato.AgenciaCargo.Web);
                sb.Replace("[COD_SALIDA]", EtiDato.AgenciaRemitente.Codigo);
                sb.Replace("[AGENCIAREMITENTE]", EtiDato.AgenciaRemitente.Nombre);
                sb.Replace("[AGENCIAREMITENTETELEFONO]", EtiDato.AgenciaRemitente.Telefono);
                sb.Replace("[AGENCIAREMITENTEWWW]", EtiDato.AgenciaRemitente.Web);
                sb.Replace("[COD_LLEGADA]", EtiDato.AgenciaDestino.Codigo);
                sb.Replace("[AGENCIAENTREGA]", EtiDato.AgenciaDestino.Nombre);
                sb.Replace("[AGENCIAENTREGATELEFONO]", EtiDato.AgenciaDestino.Telefono);
                sb.Replace("[AGENCIAENTREGAWWW]", EtiDato.AgenciaDestino.Web);
                sb.Replace("[AGENCIAENTREGATXT]", EtiDato.AgenciaDestino.Encaminamiento);
                sb.Replace("[ARTICULOCODIGO]", EtiDato.ArticuloRuta.ArticuloCodigo);
                sb.Replace("[ARTICULONOMBRE]", EtiDato.ArticuloRuta.Nombre);
                sb.Replace("[CODIGO_SERVICIO]", _a.ArticuloCodigo);
                sb.Replace("[CODIGO_BARRAS]", _a.ArticuloCodigo);
                // Each service flag prints "X" when set and nothing otherwise, so the template
                // shows a marked or empty box.
                if (_a.SabadoEntrega)
                {
                    sb.Replace("[SERVICIO_ESPECIAL]", "X");
                }
                else
                {
                    sb.Replace("[SERVICIO_ESPECIAL]", "");
                }
                if (_a.RetornoCon)
                {
                    sb.Replace("[RETORNO]", "X");
                }
                else
                {
                    sb.Replace("[RETORNO]", "");
                }
                if (_a.AcuseCon)
                {
                    sb.Replace("[ACUSE]", "X");
                }
                else
                {
                    sb.Replace("[ACUSE]", "");
                }
                if (_a.EnvioControlCon)
                {
                    sb.Replace("[ENVIO_CONTROL]", "X");
                }
                else
                {
                    sb.Replace("[ENVIO_CONTROL]", "");
                }
                if (_a.RetornoOpcional)
                {
                    sb.Replace("[RETORNO_OPCIONAL]", "X");
                }
                else
                {
                    sb.Replace("[RETORNO_OPCIONAL]", "");
                }
                // Carriage-due notes print the text held in EtiDato.PortesDebidos, and all other
                // notes print "PAGADOS".
                if (_a.PortesDebido)
                {
                    sb.Replace("[TXT_PORTES]", EtiDato.PortesDebidos);
                }
                else
                {
                    sb.Replace("[TXT_PORTES]", "PAGADOS");
                }

                sb.Replace("[OPCIONESVARIAS]", EtiDato.OpcionesVarias);
                sb.Replace("[CANTIDAD_VALOR]", _a.Valor.ToString("F2"));
                sb.Replace("[CANTIDAD_REEMBOLSO]", _a.Reembolso.ToString("F2"));
                sb.Replace("[CANTIDAD_BASE]", _a.BaseImponible.ToString("F2"));
                sb.Replace("[CANTIDAD_C_CLIENTE]", _a.CobrarCuentaCliente.ToString("F2"));
                sb.Replace("[CANTIDAD_TOTAL]", _a.Total.ToString("F2"));
                sb.Replace("[CANTIDAD_ANTICIPO]", _a.Anticipo.ToString("F2"));
                sb.Replace("[CUENTACLIENTE]", _a.ClienteCodigo);
                sb.Replace("[REMITENTE_USU]", _a.UsuarioCodigo);
                // These tokens are filled with empty strings so that their bracketed names do not
                // appear on the printed label.
                sb.Replace("[FECHAIMPRESION]", "");
                sb.Replace("[SERVICIO]", "");
                sb.Replace("[TIPO_SERVICIO]", "");
                sb.Replace("[DESTINO]", "");

                // The platform and end-client logos are regenerated for the chosen code language
                // on every call, while the agency logo is inserted as EtiDato already holds it.
                EtiDato.LogoPlataforma1 = EtiDatoBLL.LogoPlataforma1String(EtiDato, _Codigo);
                EtiDato.LogoClienteFinal1 = EtiDatoBLL.LogoClienteFinal11String(EtiDato, _Codigo);
                sb.Replace("[INFO_LOGO_AGENCIA]", EtiDato.LogoAgencia1);
                sb.Replace("[INFO_LOGO_PLATAFORMA]", EtiDato.LogoPlataforma1);
                sb.Replace("[INFO_LOGO_CLIENTEFINAL]", EtiDato.LogoClienteFinal1);

                // The finished printer code is stored only after every placeholder has been
                // processed. An exception before this point leaves Value.Codigo unset.
                _r.Value.Codigo = sb.ToString();
            }
            catch (Exception ex)
            {
                _r.Ok = false;
                _r.Message = ex.Message;
                return _r;
            }

            return _r;
        }
    }
}
