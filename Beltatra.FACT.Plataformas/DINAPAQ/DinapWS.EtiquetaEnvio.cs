/*
 * Builds a shipping-label string for one package of a delivery note by filling a printer template
 * (EPL or ZPL, taken from the project resources) with placeholder values. EtiquetaEnvio first
 * picks the template and fails early if there is none. It then either computes the label data with
 * EtiquetaDatos or reuses the EtiDato data already held for the same Albaran. Inside a try block
 * it derives the package-specific fields and swaps every $...$ token for data from the AlbaranVO,
 * the shared EtiDatosVO and the BultoVO. All problems come back as a ResultVO with Ok false and a
 * Message rather than as an exception.
 */
using System;
using System.Text;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {

        /// <param name="_Codigo">0:Optimizado; 1:EPL; 2:ZPL</param>
        public ResultVO<EtiquetaVO> EtiquetaEnvio(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            // The result starts out successful, and each failure path below sets Ok to false and
            // fills Message before returning.
            var vResult = new ResultVO<EtiquetaVO>() { Ok = true };

            // This helper does the image-info lookups for freshly computed data and builds the
            // platform and end-client logo strings near the end.
            EtiDatoBLL vBLL = new EtiDatoBLL();
            String vEtiqueta = String.Empty;
            // Only EPL and ZPL yield a template: Optimizado and any unlisted value both leave
            // vEtiqueta empty, so the check below rejects them.
            switch (_Codigo)
            {
                case EtiquetaCodigoEn.Optimizado:
                    vEtiqueta = String.Empty;
                    break;
                case EtiquetaCodigoEn.EPL:
                    vEtiqueta = Beltatra.FACT.Plataformas.Properties.Resources.FACT2FACT_etiquetaEPL;
                    break;
                case EtiquetaCodigoEn.ZPL:
                    vEtiqueta = Beltatra.FACT.Plataformas.Properties.Resources.FACT2FACT_etiquetaZPL;
                    break;
                default:
                    vEtiqueta = String.Empty;
                    break;
            }

            // An empty or whitespace-only template stops here with the SIN_ETIQUETA resource text,
            // before any label data is computed.
            if (String.IsNullOrWhiteSpace(vEtiqueta))
            {
                vResult.Ok = false;
                vResult.Message = Beltatra.FACT.Plataformas.Properties.Resources.SIN_ETIQUETA;
                return vResult;
            }

            EtiDatosVO vDatos = new EtiDatosVO();
            // The label data depends only on the delivery note, so it is computed again only when
            // there is none or it belongs to a different Albaran. Every package of the same note
            // then reuses EtiDato.
            if (EtiDato == null || EtiDato.Albaran != _a.Albaran)//No hem calculat les dades per aquest albarà.
            {
                var vComract = EtiquetaDatos(_a);//Calcultem les Dades de la Etiqueta
                // A failure from EtiquetaDatos is passed back with its own message, and no label
                // text is produced.
                if (!vComract.Ok)
                {
                    vResult.Ok = false;
                    vResult.Message = vComract.Message;
                    return vResult;
                }
                vDatos = vComract.Value;
                // The three image lookups run only on freshly computed data. Data reused from
                // EtiDato keeps whatever image info it already carries.
                vDatos.Info_LgPlata1 = vBLL.ImagenInfo(vEtiqueta, "Logo_Plataforma");
                vDatos.Info_LgAgenc1 = vBLL.ImagenInfo(vEtiqueta, "Logo_Agencia");
                vDatos.Info_LgCliFi1 = vBLL.ImagenInfo(vEtiqueta, "Logo_Cliente_Final");
            }
            else
            {
                vDatos = EtiDato;
            }


            // From here on, any exception (for example a null field reached during replacement) is
            // turned into Ok false with the exception's message instead of propagating to the
            // caller.
            try
            {

                // The "0000" format pads to at least four digits without truncating: package 7
                // becomes "0007" and 12345 stays "12345".
                vDatos.Bul = _Bulto.Bulto.ToString("0000");

                // With no origin expedition, the barcode value is the charging agency code, then
                // the note number, then the padded package number. The printed text repeats it
                // unchanged.
                if (_a.ExpedicionOrigen == "")
                {
                    vDatos.ExpedicionOrigenCodigo1 = _a.AgenciaCargoCodigo + vDatos.Alb + vDatos.Bul;
                    vDatos.ExpedicionOrigenTxt1 = vDatos.ExpedicionOrigenCodigo1;
                }
                
                // An empty value has length 0, so it matches none of the length checks below. A
                // length other than 0, 14, 16 or 22 assigns nothing, and the fields keep whatever
                // vDatos already held.
                if (_a.ExpedicionOrigen.Length == 16)
                {
                    vDatos.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + vDatos.Bul;
                    // The 16-character value is printed on two lines: characters 0–5 in Txt1 and
                    // characters 6–15 in Txt2. The barcode still carries the whole value plus the
                    // package number.
                    vDatos.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6);
                    vDatos.ExpedicionOrigenTxt2 = _a.ExpedicionOrigen.Substring(6, 10);
                }
                if (_a.ExpedicionOrigen.Length == 22)
                {
                    vDatos.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + vDatos.Bul;
                    // The 22-character value is printed as three groups of 6, 6 and 10 characters
                    // plus the package number, joined with dots. Package 3 therefore ends the text
                    // with ".0003".
                    vDatos.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen.Substring(0, 6) + "." + _a.ExpedicionOrigen.Substring(6, 6) + "." + _a.ExpedicionOrigen.Substring(12, 10) + "." + vDatos.Bul; ;
                }
                if (_a.ExpedicionOrigen.Length == 14)
                {
                    // For 14 characters, barcode and text are identical: the value followed by the
                    // four-digit package number.
                    vDatos.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + vDatos.Bul;
                    vDatos.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen + vDatos.Bul;
                }



                // StringBuilder.Replace swaps every occurrence of a token. A token absent from the
                // template is a no-op, so the EPL and ZPL templates may use different subsets.
                // Tokens are delimited by $, so one token never matches inside another.
                StringBuilder vNuevaEtiqueta = new StringBuilder(vEtiqueta);
                vNuevaEtiqueta.Replace("$Ruta_c$", _a.RutaCodigo.ToString());
                vNuevaEtiqueta.Replace("$Ruta_d$", vDatos.Rut.Nombre);
                vNuevaEtiqueta.Replace("$Albaran_c$", vDatos.Alb);
                vNuevaEtiqueta.Replace("$Referencia1_c$", _a.Referencia1);
                vNuevaEtiqueta.Replace("$ExpedicionOrigen_c$", vDatos.ExpedicionOrigenCodigo1);
                vNuevaEtiqueta.Replace("$Referencia2_c$", _a.Referencia2);
                vNuevaEtiqueta.Replace("$Referencia1Txt_c$", "**" + _a.Referencia1);
                vNuevaEtiqueta.Replace("$ExpedicionOrigenTxt_c$", vDatos.ExpedicionOrigenTxt1);
                vNuevaEtiqueta.Replace("$Referencia2Txt_c$", "**" + _a.Referencia2);
                // Day and month are printed as two digits and the year as four, separated by
                // hyphens.
                vNuevaEtiqueta.Replace("$Fecha_d$", _a.Fecha.ToString("dd-MM-yyyy"));
                vNuevaEtiqueta.Replace("$ReferenciaTxt_c$", "*" + _a.Referencia1);
                vNuevaEtiqueta.Replace("$Referencia2Txt_c$", "*" + _a.Referencia2);
                vNuevaEtiqueta.Replace("$Bultos_n$", _a.Bultos.ToString("0000"));
                vNuevaEtiqueta.Replace("$Bul_c$", vDatos.Bul);
                // "0.00" rounds to two decimals (3.456 becomes "3.46"). With no culture given, the
                // decimal separator follows the current culture.
                vNuevaEtiqueta.Replace("$Peso_n$", _a.Peso.ToString("0.00"));
                vNuevaEtiqueta.Replace("$RNombre_c$", vDatos.RNombre);
                vNuevaEtiqueta.Replace("$RDireccion1_c$", vDatos.RDireccion1);
                vNuevaEtiqueta.Replace("$RDireccion2_c$", vDatos.RDireccion2);
                vNuevaEtiqueta.Replace("$RPoblacion_c$", vDatos.RPoblacion);
                vNuevaEtiqueta.Replace("$RCodigoPostal_c$", vDatos.RCodigoPostal);
                vNuevaEtiqueta.Replace("$RTelefono_c$", vDatos.RTelefono);
                vNuevaEtiqueta.Replace("$RMail_c$", _a.Remitente.Email);
                vNuevaEtiqueta.Replace("$RObservaciones_c$", _a.Remitente.Identificacion);
                vNuevaEtiqueta.Replace("$RContacto_c$", _a.Remitente.Contacto);
                vNuevaEtiqueta.Replace("$RPais_c$", _a.Remitente.Pais);
                // Km and Zona come from the sender object directly, not from the computed label
                // data.
                vNuevaEtiqueta.Replace("$Rkm_n$", _a.Remitente.Km.ToString());
                vNuevaEtiqueta.Replace("$RZona_n$", _a.Remitente.Zona.ToString());
                vNuevaEtiqueta.Replace("$DNombre_c$", _a.Destinatario.Nombre);
                vNuevaEtiqueta.Replace("$DDireccion1_c$", vDatos.DDireccion1);
                vNuevaEtiqueta.Replace("$DDireccion2_c$", vDatos.DDireccion2);
                vNuevaEtiqueta.Replace("$DPoblacion_c$", _a.Destinatario.Poblacion);
                vNuevaEtiqueta.Replace("$DCodigoPostal_c$", _a.Destinatario.CodigoPostal);
                vNuevaEtiqueta.Replace("$DTelefono_c$", _a.Destinatario.Telefono);
                vNuevaEtiqueta.Replace("$DMail_c$", _a.Destinatario.Email);
                vNuevaEtiqueta.Replace("$DObservaciones_c$", _a.Destinatario.Identificacion);
                vNuevaEtiqueta.Replace("$DContacto_c$", _a.Destinatario.Contacto);
                vNuevaEtiqueta.Replace("$DPais_c$", _a.Destinatario.Pais);
                vNuevaEtiqueta.Replace("$Dkm_n$", _a.Destinatario.Km.ToString());
                vNuevaEtiqueta.Replace("$DZona_n$", _a.Destinatario.Zona.ToString());
                vNuevaEtiqueta.Replace("$Onservaciones1_c$", vDatos.Observaciones1);
                vNuevaEtiqueta.Replace("$Onservaciones2_c$", vDatos.Observaciones2);
                vNuevaEtiqueta.Replace("$AgeCodigo_c$", _a.AgenciaCargoCodigo);
                // The three agency blocks come from the computed or reused label data, so any of
                // these objects being null ends in the catch below.
                vNuevaEtiqueta.Replace("$AgeNombre_d$", vDatos.AgenciaCargo.RazonSocial);
                vNuevaEtiqueta.Replace("$AgeTelefono_d$", vDatos.AgenciaCargo.Telefono);
                vNuevaEtiqueta.Replace("$AgeWeb_d$", vDatos.AgenciaCargo.Web);
                vNuevaEtiqueta.Replace("$Ege2Codigo_c$", vDatos.AgenciaRemitente.Codigo);
                vNuevaEtiqueta.Replace("$Ege2Nombre_d$", vDatos.AgenciaRemitente.Nombre);
                vNuevaEtiqueta.Replace("$Age2Telefono_d$", vDatos.AgenciaRemitente.Telefono);
                vNuevaEtiqueta.Replace("$Age2Web_d$", vDatos.AgenciaRemitente.Web);
                vNuevaEtiqueta.Replace("$Age3Codigo_c$", vDatos.AgenciaDestino.Codigo);
                vNuevaEtiqueta.Replace("$Age3Nombre_d$", vDatos.AgenciaDestino.Nombre);
                vNuevaEtiqueta.Replace("$Age3Telefono_d$", vDatos.AgenciaDestino.Telefono);
                vNuevaEtiqueta.Replace("$Age3Web_d$", vDatos.AgenciaDestino.Web);
                vNuevaEtiqueta.Replace("$Age3Encaminamiento_c$", vDatos.AgenciaDestino.Encaminamiento);
                vNuevaEtiqueta.Replace("$ServCodigo_c$", vDatos.ArticuloRuta.ArticuloCodigo);
                vNuevaEtiqueta.Replace("$ServNombre_d$", vDatos.ArticuloRuta.Nombre);
                vNuevaEtiqueta.Replace("$Servicio_n$", _a.ArticuloCodigo);
                vNuevaEtiqueta.Replace("$ServicioTxt_c$", _a.ArticuloCodigo);

                // Each boolean option is printed as an "X" when set and as an empty string
                // otherwise, so the template shows a marked or blank box.
                if (_a.SabadoEntrega)
                {
                    vNuevaEtiqueta.Replace("$SabadoEntrega_c$", "X");
                }
                else
                {
                    vNuevaEtiqueta.Replace("$SabadoEntrega_c$", "");
                }
                if (_a.RetornoCon)
                {
                    vNuevaEtiqueta.Replace("$RetornoCon_c$", "X");
                }
                else
                {
                    vNuevaEtiqueta.Replace("$RetornoCon_c$", "");
                }
                if (_a.AcuseCon)
                {
                    vNuevaEtiqueta.Replace("$AcuseCon_c$", "X");
                }
                else
                {
                    vNuevaEtiqueta.Replace("$AcuseCon_c$", "");
                }
                if (_a.EnvioControlCon)
                {
                    vNuevaEtiqueta.Replace("$EnvioDiceCon_c$", "X");
                }
                else
                {
                    vNuevaEtiqueta.Replace("$EnvioDiceCon_c$", "");
                }
                if (_a.RetornoOpcional)
                {
                    vNuevaEtiqueta.Replace("$RetornoOpc_c$", "X");
                }
                else
                {
                    vNuevaEtiqueta.Replace("$RetornoOpc_c$", "");
                }

                // When carriage is payable at destination, the text comes from the label data;
                // otherwise a single "-" is printed.
                if (_a.PortesDebido)
                {
                    vNuevaEtiqueta.Replace("$PortesDebidos_c$", vDatos.PortesDebidos);
                }
                else
                {
                    vNuevaEtiqueta.Replace("$PortesDebidos_c$", "-");
                }


                // The amounts below use the same culture-dependent two-decimal format as the
                // weight.
                vNuevaEtiqueta.Replace("$DevolucionesSiNo_c$", vDatos.OpcionesVarias);
                vNuevaEtiqueta.Replace("$Valor_n$", _a.Valor.ToString("0.00"));
                vNuevaEtiqueta.Replace("$Reembolso_n$", _a.Reembolso.ToString("0.00"));
                vNuevaEtiqueta.Replace("$BaseImponible_n$", _a.BaseImponible.ToString("0.00"));
                vNuevaEtiqueta.Replace("$CobrarCuentaCliente_n$", _a.CobrarCuentaCliente.ToString("0.00"));
                vNuevaEtiqueta.Replace("$Total_n$", _a.Total.ToString("0.00"));
                vNuevaEtiqueta.Replace("$Anticipo_n$", _a.Anticipo.ToString("0.00"));
                vNuevaEtiqueta.Replace("$Cliente_c$", _a.ClienteCodigo);
                vNuevaEtiqueta.Replace("$Usuario_c$", _a.UsuarioCodigo);

                // These four tokens always get fixed text: "Mercancia" for the first goods line
                // and blanks for the rest.
                vNuevaEtiqueta.Replace("$Mercancia1_c$", "Mercancia");
                vNuevaEtiqueta.Replace("$Mercancia2_c$", "");
                vNuevaEtiqueta.Replace("$Observaciones3_c$", "");
                vNuevaEtiqueta.Replace("$Observaciones4_c$", "");

                // The platform and end-client logo strings are rebuilt for the chosen printer
                // language on every call, after the image info has been set. LogoAgencia1 is used
                // as it stands on vDatos.
                vDatos.LogoPlataforma1 = vBLL.LogoPlataforma1String(vDatos, _Codigo);
                vDatos.LogoClienteFinal1 = vBLL.LogoClienteFinal11String(vDatos, _Codigo);

                vNuevaEtiqueta.Replace("$Logo_Agencia_l$", vDatos.LogoAgencia1);
                vNuevaEtiqueta.Replace("$Logo_Plataforma_l$", vDatos.LogoPlataforma1);
                vNuevaEtiqueta.Replace("$Logo_Cliente_Final_l$", vDatos.LogoClienteFinal1);

                // The finished template text is returned in Codigo. Ok stays true from the start.
                vResult.Value.Codigo = vNuevaEtiqueta.ToString();
            }
            catch (Exception ex)
            {
                // Only the exception message is kept, and no partly filled label is returned.
                vResult.Ok = false;
                vResult.Message = ex.Message;
                return vResult;
            }

            return vResult;
        }
    }
}
