/*
 * Builds the data for a transport label from a pickup record (RecogidaVO) and returns it inside a
 * ResultVO. The method checks the route and article code, then loads in turn the client and its
 * logo, an optional department, the route and its logo, three agencies on that route, and the
 * article mapping for the route. It then fills in the sender and recipient addresses, the amounts
 * and the option text. Each failed lookup returns at once with Ok false and a message. Later steps
 * depend on earlier ones: the sender agency uses the loaded route, and the route article uses the
 * equivalence.
 */
using System;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        private ResultVO<EtiDatosVO> EtiquetaDatos(RecogidaVO _a)
        {

            ResultVO<EtiDatosVO> ret = new ResultVO<EtiDatosVO>();
            // Ok starts true and is only set false right before an early return, so reaching the
            // end means every check passed.
            ret.Ok = true;

            // A route code of zero is treated as not given.
            if (_a.RutaCodigo == 0)
            {
                ret.Ok = false;
                ret.Message = "No han indicado la ruta por la que se envía el bulto.";
                return ret;
            }
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                ret.Ok = false;
                ret.Message = "No se han indicado un código de producto.";
                return ret;
            }

            ClientesBLL clienBLL = new ClientesBLL();
            // A failed call passes its own message through, while a successful call with Id zero
            // means no client has that code; the same two-step check is used for the later
            // lookups.
            var rclien = clienBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rclien.Ok)
            {
                ret.Ok = false;
                ret.Message = rclien.Message;
                return ret;
            }
            if (rclien.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No se ha encontrado el cliente seleccionado.";
                return ret;
            }
            var rclienlogo = clienBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!rclien.Ok)
            {
                ret.Ok = false;
                ret.Message = rclien.Message;
                return ret;
            }
            // The logo is attached to the client object before that object is stored in the label
            // data.
            rclien.Value.ClienteLogo = rclienlogo.Value;
            ret.Value.Cli = rclien.Value;
            // Name rule: RazonSocial by default, NombreFenlarexl when DatosUtilizar is Fenlarexl,
            // and the department's address name when DatosUtilizar is Departamento and a
            // department code is given.
            ret.Value.ClienteNombre = rclien.Value.RazonSocial;
            if (rclien.Value.DatosUtilizar == DatosUtilizarEn.Fenlarexl)
            {
                ret.Value.ClienteNombre = rclien.Value.NombreFenlarexl;
            }

            // With an empty DptoCodigo, a Departamento client keeps RazonSocial as its name.
            if (!string.IsNullOrEmpty(_a.DptoCodigo)
                && rclien.Value.DatosUtilizar == DatosUtilizarEn.Departamento
                )
            {
                DepartamentosBLL deptBLL = new DepartamentosBLL();
                var rdept = deptBLL.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DptoCodigo);
                if (!rdept.Ok)
                {
                    ret.Ok = false;
                    ret.Message = rdept.Message;
                    return ret;
                }
                if (rdept.Value.Id == 0)
                {
                    ret.Ok = false;
                    ret.Message = "No se ha encontrado el departamento del cliente.";
                    return ret;
                }
                ret.Value.ClienteNombre = rdept.Value.Direccion.Nombre;
            }

            RutasBLL ruBLL = new RutasBLL();

            var rru = ruBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (rru.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No existe la ruta con el código: {0}", _a.RutaCodigo);
                return ret;
            }
            // Only routes whose PlataformaCodigo is Ninguna can produce this label, and routes
            // bound to a platform are refused.
            if (rru.Value.PlataformaCodigo != PlataformaEn.Ninguna)
            {
                ret.Ok = false;
                ret.Message = "La ruta seleccionada usa servicios oficiales, no se puede imprimir la en etiqueta.";
                return ret;
            }
            var rrulogo = ruBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rrulogo.Ok)
            {
                ret.Ok = false;
                ret.Message = rrulogo.Message;
                return ret;
            }
            rru.Value.RutaLogo = rrulogo.Value;
            ret.Value.Rut = rru.Value;

            AgenciaRutasBLL aruBLL = new AgenciaRutasBLL();

            // Three agencies are looked up on the same route: the charging agency from
            // AgenciaCargo, the destination from AgeDestino, and the sender from the route's own
            // AgenciaCodigo.
            var ragencia = aruBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaCargo);
            if (!ragencia.Ok)
            {
                ret.Ok = false;
                ret.Message = ragencia.Message;
                return ret;
            }
            if (ragencia.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No se ha encontrado la agencia {0} en la ruta {1}", _a.AgenciaCargo, _a.RutaCodigo);
                return ret;
            }

            var rageDestino = aruBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgeDestino.AgenciaCodigo);
            if (!rageDestino.Ok)
            {
                ret.Ok = false;
                ret.Message = rageDestino.Message;
                return ret;
            }
            if (rageDestino.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No se ha encontrado la agencia {0} en la ruta {1}", _a.AgeDestino.AgenciaCodigo, _a.RutaCodigo);
                return ret;
            }


            // This needs rru from the route lookup above, so it cannot move before it.
            var ragenciaremite = aruBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, rru.Value.AgenciaCodigo);
            if (!ragenciaremite.Ok)
            {
                ret.Ok = false;
                ret.Message = ragenciaremite.Message;
                return ret;
            }
            if (ragenciaremite.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = string.Format("No se ha encontrado la agencia {0} en la ruta {1}", rru.Value.AgenciaCodigo, _a.RutaCodigo);
                return ret;
            }

            ret.Value.AgenciaCargo = ragencia.Value;
            ret.Value.AgenciaRemitente = ragenciaremite.Value;
            ret.Value.AgenciaDestino = rageDestino.Value;

            // The pickup number is zero-padded to ten digits, for example 1234 becomes
            // "0000001234"; a longer number keeps all its digits.
            ret.Value.Alb = _a.Recogida.ToString("0000000000");
            ArticuloRutaEquivalenciasBLL equivBLL = new ArticuloRutaEquivalenciasBLL();
            // The local article code is first mapped to the route's article code, and that mapped
            // code is then used to load the route article, so both records must exist.
            var requiv = equivBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!requiv.Ok)
            {
                ret.Ok = false;
                ret.Message = requiv.Message;
                return ret;
            }
            if (requiv.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No se ha encontrado el código de equivalencia de prodcuto " + _a.ArticuloCodigo + " para  la ruta " + _a.RutaCodigo.ToString();
                return ret;
            }


            ArticuloRutasBLL artruBLL = new ArticuloRutasBLL();
            var rartru = artruBLL.BuscarPorArticuloCodigoYRutaCodigo(requiv.Value.ArticuloRutaCodigo, _a.RutaCodigo);
            if (!rartru.Ok)
            {
                ret.Ok = false;
                ret.Message = rartru.Message;
                return ret;
            }
            if (rartru.Value.Id == 0)
            {
                ret.Ok = false;
                ret.Message = "No se ha encontrado el código de producto " + requiv.Value.ArticuloRutaCodigo + " para  la ruta " + _a.RutaCodigo.ToString();
                return ret;
            }

            ret.Value.ArticuloRuta = rartru.Value;

            // Only the two address lines are trimmed; the origin data is the default sender.
            ret.Value.RDireccion1 = _a.Origen.Direccion.Trim();
            ret.Value.DDireccion1 = _a.Destino.Direccion.Trim();

            ret.Value.RNombre = _a.Origen.Nombre;
            ret.Value.RCodigoPostal = _a.Origen.CodigoPostal;
            ret.Value.RTelefono = _a.Origen.Telefono;
            ret.Value.RPoblacion = _a.Origen.Poblacion;

            // cambo remitente por el de la agencia de ruta
            if(rru.Value.SustituirRemitentePorAgencia)
            {
                // When the route asks for it, all five sender fields are replaced with the sender
                // agency's data. The recipient fields stay unchanged, and this address is not
                // trimmed.
                ret.Value.RDireccion1 = ragenciaremite.Value.Direccion;
                ret.Value.RNombre = ragenciaremite.Value.RazonSocial;
                ret.Value.RCodigoPostal = ragenciaremite.Value.CodigoPostal;
                ret.Value.RTelefono = ragenciaremite.Value.Telefono;
                ret.Value.RPoblacion = ragenciaremite.Value.Poblacion;
            }

            ret.Value.ObsAncho = 48;

            // The amounts default to "0". Only cash on delivery adds to TotalEtiqueta, and
            // PortesDebidos is never changed here.
            ret.Value.Total = "0";
            ret.Value.PortesDebidos = "0";
            ret.Value.Reembolso = "0";
            ret.Value.TotalEtiqueta = 0;
            
            // Example: a Reembolso of 40 gives Reembolso "40", TotalEtiqueta 40 and Total "40".
            // The "0" format writes no decimals.
            if (_a.Reembolso != 0)
            {
                ret.Value.Reembolso = _a.Reembolso.ToString("0");
                ret.Value.TotalEtiqueta += _a.Reembolso;
            }
            if (ret.Value.TotalEtiqueta != 0)
            {
                ret.Value.Total = ret.Value.TotalEtiqueta.ToString("0");
            }

            if (_a.RetornoCon)
            {
                // The texts are appended in order, so with both flags set the result is "..Retorno
                // contenedor....Entrega en PEUS...".
                ret.Value.OpcionesVarias += "..Retorno contenedor..";
            }
            if (_a.Sabado)
            {
                ret.Value.OpcionesVarias += "..Entrega en PEUS...";
            }
            // Trim removes only surrounding whitespace, not the dots.
            ret.Value.OpcionesVarias = ret.Value.OpcionesVarias.Trim();

            return ret;
        }
    }

}
