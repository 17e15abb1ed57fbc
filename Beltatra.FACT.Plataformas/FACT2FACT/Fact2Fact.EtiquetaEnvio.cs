/*
 * Builds the printer code for one package label and registers a manual agency route for a route
 * code. EtiquetaEnvio picks an EPL or ZPL template from the resources. It then takes label data
 * from the EtiDato member when that member matches the delivery note, or loads it through
 * EtiquetaDatos. It derives the origin-expedition barcode and text fields, and fills every
 * {placeholder} in the template from that data and the delivery note. AgenciaPropiaCrear looks up
 * a route and saves an AgenciaRutaVO built from it.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas.VO;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using FluentFTP;
using Beltatra.Commons.Data;
using Beltatra.FACT.Plataformas.Properties;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Plataformas.FACT2FACT
{
    public partial class Fact2Fact : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns the filled template in Result.Value.Codigo. A failure is reported through Ok =
        /// false and Message, not thrown, including any exception raised while filling the
        /// template.
        /// </summary>
        public ResultVO<EtiquetaVO> EtiquetaEnvio(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            // Ok starts true and is switched off only by the early returns below.
            var Result = new ResultVO<EtiquetaVO>();
            Result.Ok = true;
            // Reads image sizes from the template and builds the platform and end-customer logos
            // for the chosen code.
            var etiDatoBLL = new EtiDatoBLL();

            string txtEpl = string.Empty;

            // Only EPL and ZPL have a template. Ninguna and any other value leave the text empty.
            switch (_Codigo)
            {
                case EtiquetaCodigoEn.Ninguna:
                    txtEpl = string.Empty;
                    break;

                case EtiquetaCodigoEn.EPL:
                    txtEpl = Resources.FACT2FACT_etiquetaEPL;
                    break;

                case EtiquetaCodigoEn.ZPL:
                    txtEpl = Resources.FACT2FACT_etiquetaZPL;
                    break;

                default:
                    txtEpl = string.Empty;
                    break;
            }

            // An empty or whitespace-only template stops here, before any label data is loaded.
            // This also covers an EPL or ZPL resource that is blank.
            if(string.IsNullOrWhiteSpace(txtEpl))
            {
                Result.Ok = false;
                Result.Message = A.Msg(12852);
                return Result;
            }

            EtiDatosVO NuevasEtiquetaDatos = new EtiDatosVO();

            // Label data is reloaded when there is no EtiDato or it belongs to another delivery
            // note. Otherwise the same object is reused, so a delivery note with several packages
            // loads its data once.
            if (EtiDato == null || EtiDato.Albaran != _a.Albaran)
            {
                // A failed load is passed back with its own message and no label is built.
                var resultEtiquetasDatos = this.EtiquetaDatos(_a);

                if(!resultEtiquetasDatos.Ok)
                {
                    Result.Ok = false;
                    Result.Message = resultEtiquetasDatos.Message;
                    return Result;
                }

                NuevasEtiquetaDatos = resultEtiquetasDatos.Value;

                // Image size info is read from the template only on a fresh load. A reused EtiDato
                // keeps the values it already had.
                NuevasEtiquetaDatos.Info_LgPlata1 = etiDatoBLL.ImagenInfo(txtEpl, "{Info_LgPlata1MedidasPixel}");
                NuevasEtiquetaDatos.Info_LgAgenc1 = etiDatoBLL.ImagenInfo(txtEpl, "{Info_LgAgenc1MedidasPixel}");
                NuevasEtiquetaDatos.Info_LgCliFi1 = etiDatoBLL.ImagenInfo(txtEpl, "{Info_LgCliFi1MedidasPixel}");
            }
            else
            {
                NuevasEtiquetaDatos = EtiDato;
            }


            try
            {
                // Pads the package number to at least two digits: 3 becomes "03", 12 stays "12",
                // 123 stays "123".
                NuevasEtiquetaDatos.Bul = _Bulto.Bulto.ToString("D2");

                // ==== ExpedicionOrigen ====
                if (_a.ExpedicionOrigen == "")
                {
                    // With no origin expedition, the code is built as agency code + delivery note
                    // + package.
                    NuevasEtiquetaDatos.ExpedicionOrigenCodigo1 = _a.AgenciaCargoCodigo + NuevasEtiquetaDatos.Alb + NuevasEtiquetaDatos.Bul;
                    NuevasEtiquetaDatos.ExpedicionOrigenTxt1 = NuevasEtiquetaDatos.ExpedicionOrigenCodigo1;
                }

                // The length checks are separate ifs, not else-ifs. A length other than 0, 14, 16
                // or 22 sets nothing, so the fields keep whatever the label data already held. A
                // null ExpedicionOrigen throws here and ends in the catch.
                if ((_a.ExpedicionOrigen).Length == 16)
                {
                    // 16 characters: the code is the origin plus the package, and the text is
                    // split 6 + 10. For "ABCDEF0123456789" and package 3: code
                    // "ABCDEF012345678903", Txt1 "ABCDEF", Txt2 "0123456789".
                    NuevasEtiquetaDatos.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + NuevasEtiquetaDatos.Bul;
                    NuevasEtiquetaDatos.ExpedicionOrigenTxt1 = (_a.ExpedicionOrigen).Substring(0, 6);
                    NuevasEtiquetaDatos.ExpedicionOrigenTxt2 = (_a.ExpedicionOrigen).Substring(6, 10);
                }

                if ((_a.ExpedicionOrigen).Length == 22)
                {
                    NuevasEtiquetaDatos.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + NuevasEtiquetaDatos.Bul;
                    // 22 characters: the text is split 6 + 6 + 10 and joined with "+", then "+"
                    // and the package are appended, e.g. "AAAAAA+BBBBBB+CCCCCCCCCC+03".
                    NuevasEtiquetaDatos.ExpedicionOrigenTxt1 = (_a.ExpedicionOrigen).Substring(0, 6) + "+" + (_a.ExpedicionOrigen).Substring(6, 6) + "+" + (_a.ExpedicionOrigen).Substring(12, 10) + "+" + NuevasEtiquetaDatos.Bul;
                }

                if ((_a.ExpedicionOrigen).Length == 14)
                {
                    // 14 characters: code and text are the same, origin followed by the package.
                    NuevasEtiquetaDatos.ExpedicionOrigenCodigo1 = _a.ExpedicionOrigen + NuevasEtiquetaDatos.Bul;
                    NuevasEtiquetaDatos.ExpedicionOrigenTxt1 = _a.ExpedicionOrigen + NuevasEtiquetaDatos.Bul;
                }

                // Each Replace swaps every occurrence of the placeholder in the template.
                // Placeholders the template does not contain are simply left alone.
                StringBuilder NuevoTxt = new StringBuilder(txtEpl);
                NuevoTxt.Replace("{RutaCodigo}", _a.RutaCodigo.ToString());
                NuevoTxt.Replace("{Rut.Nombre}", NuevasEtiquetaDatos.Rut.Nombre);
                NuevoTxt.Replace("{Albaran}", NuevasEtiquetaDatos.Alb);

                NuevoTxt.Replace("{Referencia2}", _a.Referencia1); // Se invierten para que salga en la etiqueta en el orden correcto
                // {Referencia3} receives the computed expedition code, while {ReferenciaCodigo3}
                // below receives its readable text form.
                NuevoTxt.Replace("{Referencia3}", NuevasEtiquetaDatos.ExpedicionOrigenCodigo1);
                NuevoTxt.Replace("{Referencia4}", _a.Referencia2);

                NuevoTxt.Replace("{ReferenciaCodigo2}", ">;" + _a.Referencia1);
                NuevoTxt.Replace("{ReferenciaCodigo3}", NuevasEtiquetaDatos.ExpedicionOrigenTxt1);
                NuevoTxt.Replace("{ReferenciaCodigo4}", ">;" + _a.Referencia2);

                // The date is written day/month/two-digit year.
                NuevoTxt.Replace("{Fecha}", _a.Fecha.ToString("dd/MM/yy"));
                NuevoTxt.Replace("{Fecha2}", "" + _a.Referencia1); // Se invierten para que salga en la etiqueta en el orden correcto
                NuevoTxt.Replace("{Fecha3}", ">;" + _a.Referencia2);
                // {Bul1} is the delivery note's total package count and {Bul2} is this package's
                // number, both padded to two digits.
                NuevoTxt.Replace("{Bul1}", _a.Bultos.ToString("D2"));
                NuevoTxt.Replace("{Bul2}", NuevasEtiquetaDatos.Bul);
                // "N2" formats with two decimals using the current culture's separators. The same
                // holds for the money fields further down.
                NuevoTxt.Replace("{Kgs}", _a.Peso.ToString("N2"));

                NuevoTxt.Replace("{RNombre}", NuevasEtiquetaDatos.RNombre);
                NuevoTxt.Replace("{RDireccion1}", NuevasEtiquetaDatos.RDireccion1);
                NuevoTxt.Replace("{RDireccion2}", NuevasEtiquetaDatos.RDireccion2);
                NuevoTxt.Replace("{RPoblacion}", NuevasEtiquetaDatos.RPoblacion);
                NuevoTxt.Replace("{RCodigoPostal}", NuevasEtiquetaDatos.RCodigoPostal);
                NuevoTxt.Replace("{RTelefono}", NuevasEtiquetaDatos.RTelefono);

                NuevoTxt.Replace("{REmail}", _a.Remitente.Email);
                NuevoTxt.Replace("{RIdentificacion}", _a.Remitente.Identificacion);
                NuevoTxt.Replace("{RContacto}", _a.Remitente.Contacto);
                NuevoTxt.Replace("{RPais}", _a.Remitente.Pais);
                NuevoTxt.Replace("{RKm}", _a.Remitente.Km.ToString());
                NuevoTxt.Replace("{RZona}", _a.Remitente.Zona.ToString());

                NuevoTxt.Replace("{DNombre}", _a.Destinatario.Nombre);
                NuevoTxt.Replace("{DDireccion1}", NuevasEtiquetaDatos.DDireccion1);
                NuevoTxt.Replace("{DDireccion2}", NuevasEtiquetaDatos.DDireccion2);
                NuevoTxt.Replace("{DPoblacion}", _a.Destinatario.Poblacion);
                NuevoTxt.Replace("{DCodigoPostal}", _a.Destinatario.CodigoPostal);
                NuevoTxt.Replace("{DTelefono}", _a.Destinatario.Telefono);
                NuevoTxt.Replace("{DEmail}", _a.Destinatario.Email);
                NuevoTxt.Replace("{DIdentificacion}", _a.Destinatario.Identificacion);
                NuevoTxt.Replace("{DContacto}", _a.Destinatario.Contacto);
                NuevoTxt.Replace("{DPais}", _a.Destinatario.Pais);
                NuevoTxt.Replace("{DKm}", _a.Destinatario.Km.ToString());
                NuevoTxt.Replace("{DZona}", _a.Destinatario.Zona.ToString());

                NuevoTxt.Replace("{Observaciones1}", NuevasEtiquetaDatos.Observaciones1);
                NuevoTxt.Replace("{Observaciones2}", NuevasEtiquetaDatos.Observaciones2);

                NuevoTxt.Replace("{AgenciaCargoCodigo}", _a.AgenciaCargoCodigo);
                NuevoTxt.Replace("{RAgenciaCargoNombre}", NuevasEtiquetaDatos.AgenciaCargo.RazonSocial);
                NuevoTxt.Replace("{RAgenciaCargoTelefono}", NuevasEtiquetaDatos.AgenciaCargo.Telefono);
                NuevoTxt.Replace("{RAgenciaCargoWeb}", NuevasEtiquetaDatos.AgenciaCargo.Web);



                NuevoTxt.Replace("{RAgenciaRemitenteCodigo}", NuevasEtiquetaDatos.AgenciaRemitente.Codigo);
                NuevoTxt.Replace("{RAgenciaRemitenteNombre}", NuevasEtiquetaDatos.AgenciaRemitente.Nombre);
                NuevoTxt.Replace("{RAgenciaRemitenteTelefono}", NuevasEtiquetaDatos.AgenciaRemitente.Telefono);
                NuevoTxt.Replace("{RAgenciaRemitenteWeb}", NuevasEtiquetaDatos.AgenciaRemitente.Web);

                NuevoTxt.Replace("{RAgenciaDestinoCodigo}", NuevasEtiquetaDatos.AgenciaDestino.Codigo);
                NuevoTxt.Replace("{RAgenciaDestinoNombre}", NuevasEtiquetaDatos.AgenciaDestino.Nombre);
                NuevoTxt.Replace("{RAgenciaDestinoTelefono}", NuevasEtiquetaDatos.AgenciaDestino.Telefono);
                NuevoTxt.Replace("{RAgenciaDestinoWeb}", NuevasEtiquetaDatos.AgenciaDestino.Web);
                NuevoTxt.Replace("{RAgenciaDestinoEncaminamiento}", NuevasEtiquetaDatos.AgenciaDestino.Encaminamiento);

                NuevoTxt.Replace("{RArticuloRutaCodigo}", NuevasEtiquetaDatos.ArticuloRuta.ArticuloCodigo);
                NuevoTxt.Replace("{RArticuloRutaNombre}", NuevasEtiquetaDatos.ArticuloRuta.Nombre);
                NuevoTxt.Replace("{RArticuloCodigo}", _a.ArticuloCodigo);
                NuevoTxt.Replace("{CodigoServicioBarras}", _a.ArticuloCodigo);

                // Each service flag prints "X" when set and nothing when not.
                if (_a.SabadoEntrega)
                {
                    NuevoTxt.Replace("{SabadoEntrega}", "X");
                }
                else
                {
                    NuevoTxt.Replace("{SabadoEntrega}", "");
                }

                if (_a.RetornoCon)
                {
                    NuevoTxt.Replace("{RetornoDocConforme}", "X");
                }
                else
                {
                    NuevoTxt.Replace("{RetornoDocConforme}", "");
                }

                if (_a.AcuseCon)
                {
                    NuevoTxt.Replace("{AcuseRecibo}", "X");
                }
                else
                {
                    NuevoTxt.Replace("{AcuseRecibo}", "");
                }

                if (_a.EnvioControlCon)
                {
                    NuevoTxt.Replace("{ENVIO CONTROLADO}", "X");
                }
                else
                {
                    NuevoTxt.Replace("{ENVIO CONTROLADO}", "");
                }

                if (_a.RetornoOpcional)
                {
                    NuevoTxt.Replace("{RetornoDocOpcional}", "X");
                }
                else
                {
                    NuevoTxt.Replace("{RetornoDocOpcional}", "");
                }

                // This flag is the other way round: when PortesDebido is set the label shows the
                // PortesDebidos text from the label data, and when it is not set it shows "X".
                if (_a.PortesDebido)
                {
                    NuevoTxt.Replace("{PortesDebidos}", NuevasEtiquetaDatos.PortesDebidos);
                }
                else
                {
                    NuevoTxt.Replace("{PortesDebidos}", "X");
                }

                NuevoTxt.Replace("{OpcionesVarias}", NuevasEtiquetaDatos.OpcionesVarias);

                NuevoTxt.Replace("{Valor}", _a.Valor.ToString("N2"));
                NuevoTxt.Replace("{Reembolso}", _a.Reembolso.ToString("N2"));
                NuevoTxt.Replace("{BaseImponible}", _a.BaseImponible.ToString("N2"));
                NuevoTxt.Replace("{CobrarCuentaCliente}", _a.CobrarCuentaCliente.ToString("N2"));
                NuevoTxt.Replace("{Total}", _a.Total.ToString("N2"));
                NuevoTxt.Replace("{Anticipo}", _a.Anticipo.ToString("N2"));

                NuevoTxt.Replace("{ClienteCodigo}", _a.ClienteCodigo);
                NuevoTxt.Replace("{UsuarioCodigo}", _a.UsuarioCodigo);

                // Fixed markers go into the template after all data values.
                NuevoTxt.Replace("{AbrirMascara}", "*");
                NuevoTxt.Replace("{AbrirEPL}", "**");
                NuevoTxt.Replace("{CerrarMascara}", "##");
                NuevoTxt.Replace("{CerrarEPL}", "**");



                // Both logos are rebuilt on every call from the label data and the chosen code.
                // They are stored on NuevasEtiquetaDatos, which may be the reused EtiDato, before
                // being substituted. LogoAgencia1 is used as already stored.
                NuevasEtiquetaDatos.LogoPlataforma1 = etiDatoBLL.LogoPlataforma1String(NuevasEtiquetaDatos, _Codigo);
                NuevasEtiquetaDatos.LogoClienteFinal1 = etiDatoBLL.LogoClienteFinal11String(NuevasEtiquetaDatos, _Codigo);

                NuevoTxt.Replace("{LogoAgencia1}", NuevasEtiquetaDatos.LogoAgencia1);
                NuevoTxt.Replace("{LogoPlataforma1}", NuevasEtiquetaDatos.LogoPlataforma1);
                NuevoTxt.Replace("{LogoClienteFinal1}", NuevasEtiquetaDatos.LogoClienteFinal1);

                // The label text is set only after every substitution has succeeded.
                Result.Value.Codigo = NuevoTxt.ToString();
            }
            catch (Exception ex)
            {
                // Any exception during substitution, such as a missing address, agency or route
                // object, is turned into Ok = false with the exception message.
                Result.Ok = false;
                Result.Message = ex.Message;
                return Result;
            }
            return Result;
        }
        /// <summary>
        /// Looks up the route, builds a manual AgenciaRutaVO from it and returns the result of
        /// saving it. A failed lookup is returned unchanged.
        /// </summary>
        public override ResultVO AgenciaPropiaCrear(int _RutaCodigo, ProgresoVO p)
        {
            var ARBLL = new AgenciaRutasBLL();

            var ResultRuta = new RutasBLL().BuscarPorCodigo(_RutaCodigo);

            if (!ResultRuta.Ok)
            {
                return ResultRuta;
            }

            // Id 0 is treated as route not found and returns a warning-type result whose message
            // includes the route code.
            if (ResultRuta.Value.Id == 0)
            {
                return new ResultVO(false, string.Format(A.Msg(271683), _RutaCodigo), 0, ResultVoTipoEn.Precaucion);
            }

            AgenciaRutaVO AgenciaRuta = new AgenciaRutaVO();

            // Copies the route's agency code, name, platform and agency postal code, marks the
            // entry as manual and keys it by the requested route code.
            AgenciaRuta.Codigo = ResultRuta.Value.AgenciaCodigo;
            AgenciaRuta.Manual = true;
            AgenciaRuta.Nombre = ResultRuta.Value.Nombre;
            AgenciaRuta.PlataformaCodigo = ResultRuta.Value.PlataformaCodigo;
            AgenciaRuta.RutaCodigo = _RutaCodigo;
            AgenciaRuta.CodigoPostal = ResultRuta.Value.CodigoPostalAgencia;

            return ARBLL.Grabar(AgenciaRuta);
        }
    }
}
