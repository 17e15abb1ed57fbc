/*
 * Renders a shipping label for one package of a delivery note as printer text, by filling an EPL
 * or ZPL template taken from resources. The template is chosen from the requested code, and the
 * method fails early when no template applies. Label data come from EtiquetaDatos, or from the
 * instance field EtiDato when that field already holds the same albarán. Because of that reuse,
 * the per-package fields written here overwrite the shared object on each call. Every placeholder
 * is then replaced with values for the delivery note, sender, consignee, agencies and flags, and
 * any exception during filling is returned as a failed result carrying its message.
 */
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.VO;
using System.Text;
using System;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Template selection and data loading run outside the try block, while everything that
        /// reads _Bulto runs inside it, so a null _Bulto ends as a failed result rather than a
        /// thrown exception.
        /// </summary>
        public ResultVO<EtiquetaVO> EtiquetaEnvio(AlbaranVO _a, BultoVO _Bulto, FACT.VO.EtiquetaCodigoEn _Codigo)
        {
            var Result = new ResultVO<EtiquetaVO>();
            // Ok starts as true, and each failure path below clears it and returns at once, so
            // only a fully filled label leaves it true.
            Result.Ok = true;


            var oEtiDatoBLL = new EtiDatoBLL();

            string EtiTexto = string.Empty;
            // Ninguno and any code not listed here give an empty template, and the check below
            // turns that into the resource-not-available failure.
            switch (_Codigo)
            {
                case EtiquetaCodigoEn.Ninguno:
                    EtiTexto = string.Empty;
                    break;
                case EtiquetaCodigoEn.EPLII:
                    EtiTexto = Properties.Resources.FACT2FACT_etiquetaEPL;
                    break;
                case EtiquetaCodigoEn.ZPLII:
                    EtiTexto = Properties.Resources.FACT2FACT_etiquetaZPL;
                    break;
                default:
                    EtiTexto = string.Empty;
                    break;
            }

            // This check also rejects a resource that exists but is blank.
            if (string.IsNullOrWhiteSpace(EtiTexto))
            {
                Result.Ok = false;
                Result.Message = FACT.Plataformas.Properties.texto.Recurso_no_disponible; 
                return Result;
            }

            // This instance is only a placeholder, because both branches below replace it.
            var EtiDato = new EtiDatosVO();

            
            // Label data are cached by albarán number: a null field or a different Albaran reloads
            // them, and otherwise the earlier object is reused as it is.
            if (this.EtiDato == null || this.EtiDato.Albaran != _a.Albaran)
            {
                var EtiDatoPark = EtiquetaDatos(_a);
                if (!EtiDatoPark.Ok)
                {
                    Result.Ok = false;
                    Result.Message = EtiDatoPark.Message;
                    return Result;
                }

                EtiDato = EtiDatoPark.Value;
                // Image info is read from the current template only on a reload. A reused object
                // therefore keeps what was read from the template of the call that loaded it, even
                // if _Codigo now differs.
                EtiDato.Info_LgPlata1 = oEtiDatoBLL.ImagenInfo(EtiTexto, "Info_LgPlata1");
                EtiDato.Info_LgAgenc1 = oEtiDatoBLL.ImagenInfo(EtiTexto, "Info_LgAgenc1");
                EtiDato.Info_LgCliFi1 = oEtiDatoBLL.ImagenInfo(EtiTexto, "Info_LgCliFi1");
            }
            else
            {
                EtiDato = this.EtiDato;
            }


            try
            {
                // The package number is padded to at least two digits, so 3 gives "03" and 123
                // stays "123". It is appended to the expedition codes below.
                EtiDato.Bul = _Bulto.Bulto.ToString("00");

                // The origin expedition code is chosen by length. An empty value builds the agency
                // code plus Alb plus Bul, and lengths 16, 22 and 14 append Bul to the origin. Any
                // other length leaves the fields with whatever the data object already held. A
                // null ExpedicionOrigen fails the empty check, throws at the Length check and ends
                // in the catch.
                if (_a.ExpedicionOrigen == "")
                {
                    EtiDato.ExpedicionOrigenCodigo1 = _a.AgenciaCargoCodigo + EtiDato.Alb + EtiDato.Bul;
                    EtiDato.ExpedicionOrigenTxt1 = EtiDato.ExpedicionOrigenCodigo1;
                }
                if (_a.ExpedicionOrigen.Length == 16)
                {
                    EtiDato.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + EtiDato.Bul;
                    // For example, a 16-character origin ABCDEF0123456789 with package 03 gives
                    // code ABCDEF012345678903, Txt1 ABCDEF and Txt2 0123456789.
                    EtiDato.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6);
                    EtiDato.ExpedicionOrigenTxt2 = _a.ExpedicionOrigen.Substring(6, 10);
                }
                if (_a.ExpedicionOrigen.Length == 22)
                {
                    EtiDato.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + EtiDato.Bul;
                    // The readable form splits the origin 6 + 6 + 10 with spaces and then adds the
                    // package number, so AAAAAABBBBBBCCCCCCCCCC with 03 gives "AAAAAA BBBBBB
                    // CCCCCCCCCC 03".
                    EtiDato.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6) + " " + _a.ExpedicionOrigen.Substring(6, 6) + " " + _a.ExpedicionOrigen.Substring(12, 10) + " " + EtiDato.Bul;
                }
                if (_a.ExpedicionOrigen.Length == 14)
                {
                    EtiDato.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + EtiDato.Bul;
                    EtiDato.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen + EtiDato.Bul;
                }

                // StringBuilder.Replace swaps every occurrence of a token, and a null value
                // removes it. The steps run in order over the growing text, so a value inserted
                // earlier that itself contains a later token would be replaced too. The brackets
                // keep tokens such as [Bulto] and [Bultos] apart.
                StringBuilder Cod = new StringBuilder(EtiTexto);
                Cod.Replace("[Etiqueta.CodigoRuta]", _a.RutaCodigo.ToString());
                Cod.Replace("[Etiqueta.RutaCodigo]", EtiDato.Rut.Nombre);
                Cod.Replace("[Albaran]", EtiDato.Alb);
                Cod.Replace("[Referencia1]", _a.Referencia1);
                Cod.Replace("[ExpedicionOrigenCodigo1]", EtiDato.ExpedicionOrigenCodigo1);
                Cod.Replace("[Referencia2]", _a.Referencia2);
                // Barcode fields get a leading asterisk in front of the reference.
                Cod.Replace("[CODIGOBARRAS]", "*" + _a.Referencia1);
                Cod.Replace("[ExpedicionOrigenTxt1]", EtiDato.ExpedicionOrigenTxt1);
                Cod.Replace("[CODIGOBARRAS2]", "*" + _a.Referencia2);
                // Date and number output follows the current culture. The "/" becomes the
                // culture's date separator, and #0.00 writes 2.5 as 2.50 and 0 as 0.00 using the
                // culture's decimal mark.
                Cod.Replace("[Fecha]", _a.Fecha.ToString("dd/MM/yyyy"));
                Cod.Replace("[CODIGOBARRASREF1]", "Ref1: " + _a.Referencia1);
                Cod.Replace("[CODIGOBARRASREF2]", "Ref2: " + _a.Referencia2);
                Cod.Replace("[Bultos]", _a.Bultos.ToString("00"));
                Cod.Replace("[Bulto]", EtiDato.Bul);
                Cod.Replace("[Peso]", _a.Peso.ToString("#0.00"));
                Cod.Replace("[RNombre]", EtiDato.RNombre);
                Cod.Replace("[RDireccion1]", EtiDato.RDireccion1);
                Cod.Replace("[RDireccion2]", EtiDato.RDireccion2);
                Cod.Replace("[RPoblacion]", EtiDato.RPoblacion);
                Cod.Replace("[RCodigoPostal]", EtiDato.RCodigoPostal);
                Cod.Replace("[RTelefono]", EtiDato.RTelefono);
                Cod.Replace("[RMovil]", _a.Remitente.Email);
                Cod.Replace("[RDNI]", _a.Remitente.Identificacion);
                Cod.Replace("[RDepartamentoContacto]", _a.Remitente.Contacto);
                Cod.Replace("[RPais]", _a.Remitente.Pais);
                Cod.Replace("[RKm]", _a.Remitente.Km.ToString());
                Cod.Replace("[RZona]", _a.Remitente.Zona.ToString());
                Cod.Replace("[DNombre]", _a.Destinatario.Nombre);
                Cod.Replace("[DDireccion1]", EtiDato.DDireccion1);
                Cod.Replace("[DDireccion2]", EtiDato.DDireccion2);
                Cod.Replace("[DPoblacion]", _a.Destinatario.Poblacion);
                Cod.Replace("[DCodigoPostal]", _a.Destinatario.CodigoPostal);
                Cod.Replace("[DTelefono]", _a.Destinatario.Telefono);
                Cod.Replace("[DMovil]", _a.Destinatario.Email);
                Cod.Replace("[DDNI]", _a.Destinatario.Identificacion);
                Cod.Replace("[DDepartamentoContacto]", _a.Destinatario.Contacto);
                Cod.Replace("[DPais]", _a.Destinatario.Pais);
                Cod.Replace("[DKm]", _a.Destinatario.Km.ToString());
                Cod.Replace("[DZona]", _a.Destinatario.Zona.ToString());
                Cod.Replace("[Observaciones1]", EtiDato.Observaciones1);
                Cod.Replace("[Observaciones2]", EtiDato.Observaciones2);
                Cod.Replace("[AgenciaCargoCodigo]", _a.AgenciaCargoCodigo);
                Cod.Replace("[AgenciaCargoNombre]", EtiDato.AgenciaCargo.RazonSocial);
                Cod.Replace("[AgenciaCargoTelefono]", EtiDato.AgenciaCargo.Telefono);
                Cod.Replace("[AgenciaCargoWeb]", EtiDato.AgenciaCargo.Web);
                Cod.Replace("[AgenciaRemitenteCodigo]", EtiDato.AgenciaRemitente.Codigo);
                Cod.Replace("[AgenciaRemitenteNombre]", EtiDato.AgenciaRemitente.Nombre);
                Cod.Replace("[AgenciaRemitenteTelefono]", EtiDato.AgenciaRemitente.Telefono);
                Cod.Replace("[AgenciaRemitenteWeb]", EtiDato.AgenciaRemitente.Web);
                Cod.Replace("[AgenciaDestinoCodigo]", EtiDato.AgenciaDestino.Codigo);
                Cod.Replace("[AgenciaDestinoNombre]", EtiDato.AgenciaDestino.Nombre);
                Cod.Replace("[AgenciaDestinoTelefono]", EtiDato.AgenciaDestino.Telefono);
                Cod.Replace("[AgenciaDestinoWeb]", EtiDato.AgenciaDestino.Web);
                Cod.Replace("[AgenciaDestinoEncaminamiento]", EtiDato.AgenciaDestino.Encaminamiento);
                Cod.Replace("[ArticuloRutaCodigo]", EtiDato.ArticuloRuta.ArticuloCodigo);
                Cod.Replace("[ArticuloRutaNombre]", EtiDato.ArticuloRuta.Nombre);
                Cod.Replace("[ArticuloCargoDescripcion]", _a.ArticuloCodigo);
                Cod.Replace("[ArticuloDescripcion]", _a.ArticuloCodigo);
                // Each of these flags prints as X when it is set and disappears when it is not.
                if (_a.SabadoEntrega)
                {
                    Cod.Replace("[SabadoEntrega]", "X");
                }
                else
                {
                    Cod.Replace("[SabadoEntrega]", "");
                }
                if (_a.RetornoCon)
                {
                    Cod.Replace("[RetornoEnvase]", "X");
                }
                else
                {
                    Cod.Replace("[RetornoEnvase]", "");
                }
                if (_a.AcuseCon)
                {
                    Cod.Replace("[AcuseRecibo]", "X");
                }
                else
                {
                    Cod.Replace("[AcuseRecibo]", "");
                }
                if (_a.EnvioControlCon)
                {
                    Cod.Replace("[EnvioControl]", "X");
                }
                else
                {
                    Cod.Replace("[EnvioControl]", "");
                }
                if (_a.RetornoOpcional)
                {
                    Cod.Replace("[EnvioRetorno]", "X");
                }
                else
                {
                    Cod.Replace("[EnvioRetorno]", "");
                }
                // When PortesDebido is set, the prepared PortesDebidos text is shown, and
                // otherwise a dash.
                if (_a.PortesDebido)
                {
                    Cod.Replace("[PortesDebido]", EtiDato.PortesDebidos);
                }
                else
                {
                    Cod.Replace("[PortesDebido]", "-");
                }
                Cod.Replace("[OpcionesVarias]", EtiDato.OpcionesVarias);
                Cod.Replace("[DatoAgenciaExportacion]", _a.Valor.ToString("#0.00"));
                Cod.Replace("[DocumentoAgenciaExportacion]", _a.Reembolso.ToString("#0.00")); // dato que hace reembolso
                Cod.Replace("[DatoClienteFinal1]", _a.BaseImponible.ToString("#0.00"));
                Cod.Replace("[DocumentoClienteFinal]", _a.CobrarCuentaCliente.ToString("#0.00"));
                Cod.Replace("[CampoLibre10]", _a.Total.ToString("#0.00"));
                Cod.Replace("[CampoLibre2]", _a.Anticipo.ToString("#0.00"));
                Cod.Replace("[CampoLibre3]", _a.ClienteCodigo);
                Cod.Replace("[NombreUsuario]", _a.UsuarioCodigo);
                // The colour and agency-logo tokens become ZPL ^CF default-font commands, using
                // font 1 at heights 26 and 20. They are inserted the same way whichever template
                // was chosen.
                Cod.Replace("[COLOR_1]", "^CF1,26");
                Cod.Replace("[COLOR_0]", "^CF1,20");
                Cod.Replace("[COLOR_RESET]", "");
                Cod.Replace("[LogoAgencia1]", "^CF1,20");
                // The BLL builds the logo strings from the data object and the printer language,
                // and they are stored on the shared data object before being inserted.
                EtiDato.LogoPlataforma1 = oEtiDatoBLL.LogoPlataforma1String(EtiDato, _Codigo);
                EtiDato.LogoClienteFinal1 = oEtiDatoBLL.LogoClienteFinal11String(EtiDato, _Codigo);
                Cod.Replace("[LogoPlataforma1]", EtiDato.LogoAgencia1);
                Cod.Replace("[LogoPlataforma11]", EtiDato.LogoPlataforma1);
                Cod.Replace("[LogoClienteFinal11]", EtiDato.LogoClienteFinal1);



                // This line is reached only when every replacement above has run without throwing.
                Result.Value.Codigo = Cod.ToString();
            }
            catch(Exception ex)
            {
                // Any exception while filling is reported through its message rather than thrown,
                // including one from a null sender, consignee, route or agency sub-object.
                Result.Ok = false;
                Result.Message = ex.Message;
                return Result;
            }

            return Result;
        }
    }
}
