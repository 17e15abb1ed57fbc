/*
 * Builds GLS identifiers and label data for an albarán inside the GLS platform class.
 * CBEtiquetaPuente and CalculoSeguimiento both look up the albarán's route through rBLL. They then
 * assemble a digit string from "99", the route's agency code and the tail of the zero-padded
 * albarán number, and the bridge-label version also appends a two-digit package number.
 * EtiquetaDatos checks the albarán against clients, departments, routes, route agencies and
 * article equivalences in a fixed order and stops at the first failure with its message. It then
 * fills an EtiDatosVO with the names, addresses, observations, amounts and options to print. The
 * two code builders depend on the rBLL field, while EtiquetaDatos creates its own BLL objects for
 * each lookup.
 */
using System;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas.VO;

namespace Beltatra.FACT.Plataformas.GLS
{
    /// <summary>
    /// Clase para utilizar la plataforma GLS
    /// </summary>
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Obtiene el código de barras en caso de ser necesario para la plataforma en concreto.
        /// </summary>
        /// <param name="_NumeroBulto"></param>
        /// <returns></returns>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _Alb, int _NumeroBulto)
        {
            var rR = this.rBLL.BuscarPorCodigo(_Alb.RutaCodigo);
            // A failed route lookup is passed back wrapped as a string result, so the caller gets
            // the lookup's own message and no barcode.
            if (!rR.Ok) { return new ResultVO<string>(rR); }

            //Construimos el numero
            string NumAlb = _Alb.Albaran.ToString().PadLeft(10, '0');
            // The agency code is padded to at least three characters, and a four-character code
            // gets a trailing "0" to become five characters. Substring then drops (agency length -
            // 2) leading digits from the 10-digit albarán, so for these agency lengths the part
            // before the package number is 14 characters.
            string AgenciaDestino = rR.Value.AgenciaCodigo.PadLeft(3, '0');
            if (AgenciaDestino.Length == 4)
            {
                AgenciaDestino = AgenciaDestino + "0";
            }
            // Example: albarán 12345 and agency "7" give "007" and "0000012345". Substring(1)
            // keeps "000012345", and package 3 yields "9900700001234503".
            string Aux = NumAlb.Substring(AgenciaDestino.Length - 2);
            return new ResultVO<string>("99" + AgenciaDestino + Aux + _NumeroBulto.ToString("00"), true, "", 1);
        }

        /// <summary>
        /// Obtiene el código de barras en la plataforma concreta
        /// </summary>
        /// <returns></returns>
        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            // Same construction as CBEtiquetaPuente without the package suffix, so both codes
            // share the same first 14 characters for a given albarán and route.
            var rR = this.rBLL.BuscarPorCodigo(_Alb.RutaCodigo);
            if (!rR.Ok) { return new ResultVO<string>(rR); }

            //Construimos el numero
            string NumAlb = _Alb.Albaran.ToString().PadLeft(10, '0');
            string AgenciaDestino = rR.Value.AgenciaCodigo.PadLeft(3, '0');
            if (AgenciaDestino.Length == 4)
            {
                AgenciaDestino = AgenciaDestino + "0";
            }
            string Aux = NumAlb.Substring(AgenciaDestino.Length - 2);
            return new ResultVO<string>("99" + AgenciaDestino + Aux, true, "", 1);
        }

        /// <summary>
        /// Obtiene los datos necesarios para imprimir en una etiqueta
        /// </summary>
        /// <returns></returns>
        private EtiDatosVO EtiDato { get; set; }

        /// <summary>
        /// Realiza las comprobaciones para crear una etiqueta
        /// </summary>
        private ResultVO<EtiDatosVO> EtiquetaDatos(AlbaranVO _a)
        {
            // The steps below write straight into rR.Value, so they need it to be non-null once
            // the result is constructed.
            ResultVO<EtiDatosVO> rR = new ResultVO<EtiDatosVO>();
            // Ok starts true, and each check below sets it false with a message and returns at
            // once. The first check to fail decides the message the caller sees.
            rR.Ok = true;

            // A route code of 0 means the albarán has no shipping route, so this is rejected
            // before any lookup is made.
            if (_a.RutaCodigo == 0)
            {
                rR.Ok = false;
                rR.Message = "No hay forma de enviar el albarán, por tanto no se puede imprimir la etiqueta";
                return rR;
            }
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                rR.Ok = false;
                rR.Message = "No hay tipo de servicio en el albarán, por tanto no se puede imprimir la etiqueta";
                return rR;
            }


            //Buscamos el cliente.
            ClientesBLL cBLL = new ClientesBLL();
            // A lookup that fails passes on the BLL message, while a lookup that succeeds with Id
            // 0 is treated as "client not found". The same pattern is used for every lookup below.
            var cR = cBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!cR.Ok)
            {
                rR.Ok = false;
                rR.Message = cR.Message;
                return rR;
            }
            if (cR.Value.Id == 0)
            {
                rR.Ok = false;
                rR.Message = "El cliente del albarán no existe.";
                return rR;
            }
            var lR = cBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!lR.Ok)
            {
                rR.Ok = false;
                rR.Message = lR.Message;
                return rR;
            }
            // The client's logo is attached to the client object before that object is stored in
            // the label data.
            cR.Value.ClienteLogo = lR.Value;
            rR.Value.Cli = cR.Value;
            // The printed client name defaults to RazonSocial. DatosUtilizar can switch it to
            // NombreFenlarexl, or to the department's address name when the albarán carries a
            // department code. Only one of the two overrides can apply, because DatosUtilizar
            // holds a single value.
            rR.Value.ClienteNombre = cR.Value.RazonSocial;
            if (cR.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            {
                rR.Value.ClienteNombre = cR.Value.NombreFenlarexl;
            }
            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && cR.Value.DatosUtilizar == DatosUtilizarEn.Departamentos)
            {
                DepartamentosBLL dBLL = new DepartamentosBLL();
                var dR = dBLL.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!dR.Ok)
                {
                    rR.Ok = false;
                    rR.Message = dR.Message;
                    return rR;
                }
                if (dR.Value.Id == 0)
                {
                    rR.Ok = false;
                    rR.Message = "El departamento del albarán no existe.";
                    return rR;
                }
                rR.Value.ClienteNombre = dR.Value.Direccion.Nombre;
            }

            //Recuperamos la ruta
            RutasBLL rutaBLL = new RutasBLL();
            // The route is loaded again here, separately from rBLL, so that its logo, agency code
            // and sender-substitution flag can be used below.
            var rutaR = rutaBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (rutaR.Value.Id == 0)
            {
                rR.Ok = false;
                rR.Message = string.Format("La ruta {0} del albarán no existe.", _a.RutaCodigo);
                return rR;
            }
            // Only routes whose platform is GLS are accepted here, and any other platform
            // stops the label.
            if (rutaR.Value.PlataformaCodigo != PlataformaEn.GLS)//cualquier otra
            {
                rR.Ok = false;
                rR.Message = "Esta es la plataforma incorrecta para esta ruta.";
                return rR;
            }

            //Cogemos el logo
            var rLogo = rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rLogo.Ok)
            {
                rR.Ok = false;
                rR.Message = rLogo.Message;
                return rR;
            }
            rutaR.Value.RutaLogo = rLogo.Value;
            rR.Value.Rut = rutaR.Value;

            //Recuperamos la agencia de cargo
            AgenciaRutasBLL aBLL = new AgenciaRutasBLL();
            // Three agencies must each exist within the route: the charge agency and the
            // destination agency from the albarán, and the route's own agency code, used as the
            // sender agency. They are checked in that order.
            var aciR = aBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaCargoCodigo);
            if (!aciR.Ok)
            {
                rR.Ok = false;
                rR.Message = aciR.Message;
                return rR;
            }
            if (aciR.Value.Id == 0)
            {
                rR.Ok = false;
                rR.Message = string.Format("La agencia {0} no existe en la ruta {1}", _a.AgenciaCargoCodigo, _a.RutaCodigo);
                return rR;
            }

            //Miramos la agencia de destino
            var acieR = aBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!acieR.Ok)
            {
                rR.Ok = false;
                rR.Message = acieR.Message;
                return rR;
            }
            if (acieR.Value.Id == 0)
            {
                rR.Ok = false;
                rR.Message = string.Format("La agencia {0} no existe en la ruta {1}", _a.AgenciaDestinoCodigo, _a.RutaCodigo);
                return rR;
            }

            var c1R = aBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, rutaR.Value.AgenciaCodigo); //central
            if (!c1R.Ok)
            {
                rR.Ok = false;
                rR.Message = c1R.Message;
                return rR;
            }
            if (c1R.Value.Id == 0)
            {
                rR.Ok = false;
                rR.Message = string.Format("La agencia {0} no existe en la ruta {1}", rutaR.Value.AgenciaCodigo, _a.RutaCodigo);
                return rR;
            }
            rR.Value.AgenciaCargo = aciR.Value;
            rR.Value.AgenciaRemitente = c1R.Value;
            rR.Value.AgenciaDestino = acieR.Value;
            // "D8" pads the number to at least eight digits, so 12345 becomes "00012345". The
            // barcode methods above pad the same number to 10 digits instead.
            rR.Value.Alb = _a.Albaran.ToString("D8");
            //Comprobamos el artículo y la ruta si existen
            var arE = new ArticuloRutaEquivalenciasBLL().BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!arE.Ok)
            {
                rR.Ok = false;
                rR.Message = arE.Message;
                return rR;
            }
            if (arE.Value.Id == 0)
            {
                rR.Ok = false;
                rR.Message = "El equivalencia el artículo " + _a.ArticuloCodigo + " no existe en la ruta " + _a.RutaCodigo.ToString();
                return rR;
            }
            var aRR = new ArticuloRutasBLL().BuscarPorArticuloCodigoYRutaCodigo(arE.Value.ArticuloRutaCodigo, _a.RutaCodigo);
            if (!aRR.Ok)
            {
                rR.Ok = false;
                rR.Message = aRR.Message;
                return rR;
            }
            if (aRR.Value.Id == 0)
            {
                rR.Ok = false;
                rR.Message = "El código de equivalencia del artículo " + arE.Value.ArticuloRutaCodigo + " no existe en la ruta " + _a.RutaCodigo.ToString();
                return rR;
            }
            rR.Value.ArticuloRuta = aRR.Value;

            //Parte de Remitente/Destinatario
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                rR.Value.RDireccion1 += _a.Remitente.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                rR.Value.RDireccion1 += _a.Remitente.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                rR.Value.RDireccion1 += "  NUM: " + _a.Remitente.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                rR.Value.RDireccion1 += " " + _a.Remitente.Piso.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                rR.Value.DDireccion1 += _a.Destinatario.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                rR.Value.DDireccion1 += _a.Destinatario.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                rR.Value.DDireccion1 += "  NUM: " + _a.Destinatario.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                rR.Value.DDireccion1 += " " + _a.Destinatario.Piso.Trim();
            }

            rR.Value.RNombre = _a.Remitente.Nombre;
            rR.Value.RCodigoPostal = _a.Remitente.CodigoPostal;
            rR.Value.RTelefono = _a.Remitente.Telefono;
            rR.Value.RPoblacion = _a.Remitente.Poblacion;
            // This runs after the address is built, so when the route asks for it, every sender
            // field, including RDireccion1, is replaced by the route agency's data.
            if (rutaR.Value.SustituirRemitentePorAgencia)
            {
                rR.Value.RDireccion1 = c1R.Value.Direccion;
                rR.Value.RNombre = c1R.Value.RazonSocial;
                rR.Value.RCodigoPostal = c1R.Value.CodigoPostal;
                rR.Value.RTelefono = c1R.Value.Telefono;
                rR.Value.RPoblacion = c1R.Value.Poblacion;
            }

            rR.Value.ObsAncho = 48;
            rR.Value.Observaciones1 = _a.Observaciones;
            rR.Value.Observaciones2 = "";
            if (rR.Value.Observaciones1.Length > rR.Value.ObsAncho)
            {
                rR.Value.Observaciones2 = _a.Observaciones.Substring(rR.Value.ObsAncho);
                rR.Value.Observaciones1 = rR.Value.Observaciones1.Substring(0, rR.Value.ObsAncho);
            }

            // The literal "C" stays on the label when no amount applies, while the "C" format
            // string below renders an amount as currency in the current culture.
            rR.Value.Total = "C";
            rR.Value.PortesDebidos = "C";
            rR.Value.Reembolso = "C";
            rR.Value.TotalEtiqueta = 0;

            // Freight charges count only when they are marked as due on delivery and are non-zero.
            // Example: Total 10 with PortesDebido and Reembolso 5 gives TotalEtiqueta 15, and all
            // three fields show currency.
            if (_a.Total != 0 && _a.PortesDebido == true)
            {
                rR.Value.PortesDebidos = _a.Total.ToString("C");
                rR.Value.TotalEtiqueta = rR.Value.TotalEtiqueta + _a.Total;
            }
            if (_a.Reembolso != 0)
            {
                rR.Value.Reembolso = _a.Reembolso.ToString("C");
                rR.Value.TotalEtiqueta = rR.Value.TotalEtiqueta + _a.Reembolso;
            }
            // If the amounts add up to exactly zero, Total keeps the "C" placeholder even though
            // the individual fields were formatted.
            if (rR.Value.TotalEtiqueta != 0)
            {
                rR.Value.Total = rR.Value.TotalEtiqueta.ToString("C");
            }
            // Each selected option adds a sentence ending in ". ", in a fixed order.
            if (_a.RetornoCon)
            {
                rR.Value.OpcionesVarias = rR.Value.OpcionesVarias + "Retorno con. ";
            }
            if (_a.RetornoOpcional)
            {
                rR.Value.OpcionesVarias = rR.Value.OpcionesVarias + "Retorno Opcional. ";
            }
            if (_a.AcuseCon)
            {
                rR.Value.OpcionesVarias = rR.Value.OpcionesVarias + "Acuse de recibo contra oportunidad. ";
            }
            if (_a.SabadoEntrega)
            {
                rR.Value.OpcionesVarias = rR.Value.OpcionesVarias + "SÁBADO. ";
            }
            // Trim removes the trailing space left by the last option appended.
            rR.Value.OpcionesVarias = rR.Value.OpcionesVarias.Trim();

            // Reaching this point means every check passed, so Ok is still true and Value holds
            // the full label data.
            return rR;
        }
    }
}
