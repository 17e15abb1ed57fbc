/*
 * Builds the barcode text and tracking number for DINAPAQ labels from the albaran's agency codes
 * and its number zero-padded to ten digits. It also assembles the fixed label data in
 * EtiquetaDatos. That method first checks the route and article, then looks up the client,
 * department, route, three route agencies and the article equivalence, in that order. Any failed
 * lookup or record with Id 0 returns at once with Ok false and a message. When every check passes,
 * it composes the sender and recipient addresses, splits the observations, and fills the totals
 * and option words.
 */
using SkiaSharp;
using System;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas.VO;
using System.Data.Common;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    #region DinapWS

    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {
        #region CBEtiquetaPuente, CalculoSeguimiento

        /// <summary>
        /// Devuelve Codigo de barras de Cada bulto del albaran 
        /// </summary>
        public ResultVO<String> CBEtiquetaPuente(AlbaranVO _Alb, int _NumeroBulto)
        {
            // Concatenates the cargo agency code, the origin agency code, the albaran number
            // padded to ten digits and the package number formatted to two digits. For example,
            // codes "01" and "02", albaran 1234 and package 3 give "01020000001234" + "03".
            // Neither padding truncates, so package 123 yields "123" and longer albaran numbers
            // keep all their digits.
            return new ResultVO<string>(_Alb.AgenciaCargoCodigo + _Alb.AgenciaOrigenCodigo  + _Alb.Albaran.ToString().PadLeft(10, '0') + _NumeroBulto.ToString("00"), true, "", 1);
        }

        /// <summary>
        /// Returns the stored expedition number when there is one. Otherwise it returns the same
        /// prefix CBEtiquetaPuente builds, without the package suffix, so each package barcode then
        /// starts with the tracking number.
        /// </summary>
        public ResultVO<String> CalculoSeguimiento(AlbaranVO _Alb)
        {
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO<string>(_Alb.ExpedicionNumero, true, "", 1);
            }
            else
            {
                // Same agency and padded-albaran composition as the barcode, minus the two-digit
                // package number.
                return new ResultVO<string>(_Alb.AgenciaCargoCodigo + _Alb.AgenciaOrigenCodigo + _Alb.Albaran.ToString().PadLeft(10, '0'), true, "", 1);
            }            
        }

        #endregion

        #region Propiedades para el envio de datos de las Etiquetas. Datos Fijos del Datos a enviar 

        private EtiDatosVO EtiDato
        {
            get;
            set;
        }

        #endregion

        #region EtiquetaDatos
        /// <summary>
        /// Las propiedades en este metodo son datos fijos del envio
        /// </summary>        
        private ResultVO<EtiDatosVO> EtiquetaDatos(AlbaranVO _a)
        {
            // Ok starts true and is set to false only on an early return. A caller that gets a
            // result back without a message can rely on every lookup below having succeeded.
            ResultVO<EtiDatosVO> ret = new ResultVO<EtiDatosVO>();
            ret.Ok = true;
            
            // Route and article are checked before any lookup because both codes are keys for the
            // later route, agency and equivalence queries.
            if (_a.RutaCodigo == 0)
            {
                ret.Ok = false;
                ret.Message = "El albaran no tiene una ruta relacionada";
                return ret;
            }
            if (String.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                ret.Ok = false;
                ret.Message = "El albaran no tiene un articulo relacionado";
                return ret;
            }

            ClientesBLL cBLL = new ClientesBLL();
            ResultVO<ClienteVO> resC = cBLL.BuscarPorCodigo(_a.ClienteCodigo, null);
            if (!resC.Ok)
            {
                ret.Ok = false;
                ret.Message = resC.Message;
                return ret;
            }
            // A successful search can still return an empty client, which is detected by Id 0
            // rather than by Ok.
            if (resC.Value.Id ==0)
            {
                ret.Ok = false;
                ret.Message = "El albaran no tiene un cliente relacionado";
                return ret;
            }
            ResultVO<SKImage> clienteLogoRes = cBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo, null);
            if (!resC.Ok)
            {
                ret.Ok = false;
                ret.Message = resC.Message;
                return ret;
            }
            else
            {
                resC.Value.ClienteLogo = clienteLogoRes.Value;
            }
            // Label name defaults to the company name, switches to NombreFenlarexl for NOMBRE_COM,
            // and is replaced by the department's address name only when the client uses
            // DEPARTAMENTO and the albaran carries a department code. A DEPARTAMENTO client
            // without a code keeps the company name.
            ret.Value.Cli = resC.Value;
            ret.Value.ClienteNombre = resC.Value.RazonSocial;
            if (resC.Value.DatosUtilizar == DatosUtilizarEn.NOMBRE_COM)
            {
                ret.Value.ClienteNombre = resC.Value.NombreFenlarexl;
            }

            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && resC.Value.DatosUtilizar == DatosUtilizarEn.DEPARTAMENTO)
            {
                DepartamentosBLL dBBL = new DepartamentosBLL();
                ResultVO<DepartamentoVO> resd = dBBL.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!resd.Ok)
                {
                    ret.Ok = false;
                    ret.Message = resd.Message;
                    return ret;
                }
                if (resd.Value.Id == 0)
                {
                    ret.Ok = false;
                    ret.Message = "No se ha podido encontrar el departamento relacionado con el albaran";
                    return ret;
                }
                ret.Value.ClienteNombre = resd.Value.Direccion.Nombre;
            }

            // The route must exist and be assigned to the DINAPAQ platform. Otherwise labels for
            // another platform would be produced with this platform's format.
            RutasBLL rBLL = new RutasBLL();
            ResultVO<RutaVO> resR = rBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (resR.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("El albaran no tiene una ruta relacionada,RutaCodigo: {0}", _a.RutaCodigo);
                return ret;
            }
            if (resR.Value.PlataformaCodigo !=PlataformaEn.DINAPAQ)
            {
                ret.Ok = false;
                ret.Message ="La ruta no tiene asignada la Plataforma correcta"  ;
                return ret;
            }

            ResultVO<SKImage> rutaLogoRes = rBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo, null);
            if (!rutaLogoRes.Ok)
            {
                ret.Ok = false;
                ret.Message = rutaLogoRes.Message;
                return ret;
            }
            else
            {
                resR.Value.RutaLogo = rutaLogoRes.Value;
            }
            ret.Value.Rut = resR.Value;

            // Three agencies are resolved against the same route: the cargo agency, the
            // destination agency, and the route's own agency, which acts as sender. Each must
            // exist on that route. The sender agency is looked up before the addresses are built
            // because it can replace the sender data further down.
            AgenciaRutasBLL aBLL = new AgenciaRutasBLL();
            ResultVO<AgenciaRutaVO> resARCar = aBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo,_a.AgenciaCargoCodigo);
            if(!resARCar.Ok){
                ret.Ok = false;
                ret.Message = resARCar.Message;
                return ret;
            }
            if (resARCar.Value.Id==0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No se ha podido encontrar la Agencia[{0}] asociada a la Ruta {1}", _a.AgenciaCargoCodigo, _a.RutaCodigo);
                return ret;
            }

            ResultVO<AgenciaRutaVO> resARDest = aBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!resARDest.Ok)
            {
                ret.Ok = false;
                ret.Message = resARDest.Message;
                return ret;
            }
            if (resARDest.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No se ha podido encontrar la Agencia[{0}] asociada a la Ruta {1}", _a.AgenciaDestinoCodigo, _a.RutaCodigo);
                return ret;
            }

            ResultVO<AgenciaRutaVO> resARRemi = aBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, resR.Value.AgenciaCodigo);
            if (!resARRemi.Ok)
            {
                ret.Ok = false;
                ret.Message = resARRemi.Message;
                return ret;
            }
            if (resARRemi.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No se ha podido encontrar la Agencia[{0}] asociada a la Ruta {1}", resR.Value.AgenciaCodigo, _a.RutaCodigo);
                return ret;
            }

            ret.Value.AgenciaCargo = resARCar.Value;
            ret.Value.AgenciaRemitente = resARRemi.Value;
            ret.Value.AgenciaDestino = resARDest.Value;
            // An empty format string gives the general numeric format, so the albaran is stored
            // without padding here, unlike in the barcode.
            ret.Value.Alb = _a.Albaran.ToString("");

            // The local article code is first translated to the route's article code through the
            // equivalence table. That route code, not the local one, is then used to load the
            // route article.
            ArticuloRutaEquivalenciasBLL areBLL = new ArticuloRutaEquivalenciasBLL();
            ResultVO<ArticuloRutaEquivalenciaVO> resEq = areBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!resEq.Ok)
            {
                ret.Ok = false;
                ret.Message = resEq.Message;
                return ret;
            }
            if (resEq.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No se ha encontrado la equivalencia en ruta del Articulo de TelmeDor: " + _a.ArticuloCodigo + " con la ruta: " + _a.RutaCodigo.ToString();
                return ret;
            }
            ArticuloRutasBLL artBLL = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> resAr = artBLL.BuscarPorArticuloCodigoYRutaCodigo(resEq.Value.ArticuloRutaCodigo, _a.RutaCodigo, null);
            if (!resAr.Ok)
            {
                ret.Ok = false;
                ret.Message = resAr.Message;
                return ret;
            }
            if (resAr.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No se ha encontrado el Articulo: " + resEq.Value.ArticuloRutaCodigo + " con la ruta: " + _a.RutaCodigo.ToString();
                return ret;
            }
            ret.Value.ArticuloRuta = resAr.Value;
            // Address line joins Via, Direccion, Numero and Piso, skipping blank parts. For
            // example, "C/", "Mayor", "5" and "2B" give "C/ Mayor 5 2B". The destination line
            // below follows the same pattern.
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
                ret.Value.RDireccion1 += _a.Remitente.Via.Trim() + " ";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                ret.Value.RDireccion1 += _a.Remitente.Direccion.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
                ret.Value.RDireccion1 +=  " "  +  _a.Remitente.Numero.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
                ret.Value.RDireccion1 += " " +  _a.Remitente.Piso.Trim();

            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via))
                ret.Value.DDireccion1 += _a.Destinatario.Via.Trim() + " ";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
                ret.Value.DDireccion1 += _a.Destinatario.Direccion.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
                ret.Value.DDireccion1 +=  " "  + _a.Destinatario.Numero.Trim();
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
                ret.Value.DDireccion1 += " " + _a.Destinatario.Piso.Trim();

            ret.Value.RNombre = _a.Remitente.Nombre;
            ret.Value.RCodigoPostal = _a.Remitente.CodigoPostal;
            ret.Value.RTelefono = _a.Remitente.Telefono;
            ret.Value.RPoblacion = _a.Remitente.Poblacion;

            // When the route asks for it, every sender field is overwritten with the route
            // agency's data. This includes the address line just composed, so the albaran's own
            // sender data never reaches the label in that case.
            if (resR.Value.SustituirRemitentePorAgencia)
            {
                ret.Value.RDireccion1 = resARRemi.Value.Direccion;
                ret.Value.RNombre = resARRemi.Value.RazonSocial;
                ret.Value.RCodigoPostal = resARRemi.Value.CodigoPostal;
                ret.Value.RTelefono = resARRemi.Value.Telefono;
                ret.Value.RPoblacion = resARRemi.Value.Poblacion;
            }

            // Observations are cut at 48 characters. A 60-character text yields 48 characters in
            // Observaciones1 and the remaining 12 in Observaciones2. Text of 48 characters or
            // fewer stays whole, and the second part is not shortened further.
            ret.Value.ObsAncho = 48;
            ret.Value.Observaciones1 = _a.Observaciones;
            ret.Value.Observaciones2 = "";
            if (ret.Value.Observaciones1.Length > ret.Value.ObsAncho)
            {
                ret.Value.Observaciones2 = _a.Observaciones.Substring(ret.Value.ObsAncho);
                ret.Value.Observaciones1 = ret.Value.Observaciones1.Substring(0, ret.Value.ObsAncho);
            }
            
            //Opciones varias:

            ret.Value.Total = "";
            ret.Value.PortesDebidos = "";
            ret.Value.Reembolso = "";
            ret.Value.TotalEtiqueta = 0;
            // Freight is only added when it is payable on delivery. With Total 10 and PortesDebido
            // true plus Reembolso 5, TotalEtiqueta is 15 and Total becomes "15". With PortesDebido
            // false, only the 5 is counted.
            if (_a.Total != 0 && _a.PortesDebido)
            {
                ret.Value.PortesDebidos = _a.Total.ToString("");
                ret.Value.TotalEtiqueta += _a.Total;
            }
            if (_a.Reembolso != 0)
            {
                ret.Value.Reembolso = _a.Reembolso.ToString("");
                ret.Value.TotalEtiqueta += _a.Reembolso;
            }

            // Total stays an empty string when nothing is payable, so the label shows no amount
            // rather than 0.
            if (ret.Value.TotalEtiqueta!=0)
                ret.Value.Total = ret.Value.TotalEtiqueta.ToString ("");

            // Each flag appends a fixed word followed by a space, in this order. For example,
            // RetornoCon and AcuseCon together give "URGENTE CONFIRMACION" once the trailing space
            // is trimmed.
            if (_a.RetornoCon)
            {
                ret.Value.OpcionesVarias += "URGENTE ";
            }

            if (_a.RetornoOpcional)
            {
                ret.Value.OpcionesVarias += "URGENTE10 ";
            }

            if (_a.AcuseCon)
            {
                ret.Value.OpcionesVarias += "CONFIRMACION ";
            }
            
            if (_a.SabadoEntrega )
            {
                ret.Value.OpcionesVarias += "URGENTE14 ";
            }

            // Removes the separator left after the last appended word.
            ret.Value.OpcionesVarias = ret.Value.OpcionesVarias.Trim();

            return ret;
        }
        #endregion
    }
    #endregion


}
