/*
 * Pulls the declared shipment data of each delivery note on one route back from the TLX web
 * service, and writes it into the local note and its package records. It first checks that every
 * note in the list belongs to the same route and that the route is tied to TLX. For each note it
 * picks credentials from the route, or from a client/department override, and logs in either
 * through the agency service (TlxAgeBLL) or the client service (TLXBLL). It then asks for the
 * shipment header and its items. Header dimensions and weights update the note through aBLL, and
 * each item updates or creates a package through BultosBLL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.FACT.Plataformas.TOURLINE.VO;
using System.Net.Http;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using AlbaranVO = Beltatra.FACT.VO.AlbaranVO;
using VehiculoVO = Beltatra.FACT.Plataformas.TOURLINE.VO.VehiculoVO;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        #region IPlataformaServicios implementation

        #region RECUPERAR VOLVES DESDE PLATAFORMA
        /// <summary>
        /// _p is used both as a progress counter (Maximo/Contador) and as an output log
        /// (InfoAdd/ErrorAdd), and its EsCancelar flag is polled once per note so the caller can
        /// stop the loop.
        /// </summary>
        public ResultVO RecuperarVolvesPlataforma(BindingList<AlbaranVO> _ListAlb, ProgresoVO _p)
        {
            // Progress bounds are set before the empty check, so an empty list still leaves the
            // progress object reset to 0 of 0.
            _p.Maximo = _ListAlb.Count;
            _p.Contador = 0;
            // Si no hay albaranes para actualizar acabamos ya 
            if (_ListAlb.Count == 0)
            {
                return new ResultVO(true, "", 0, ResultVoTipoEn.NORMAL);
            }
            // The route is taken from the first note only, and the loop below then rejects the
            // whole list if any other note has a different RutaCodigo.
            ResultVO<RutaVO> resR = new RutasBLL().BuscarPorCodigo(_ListAlb[0].RutaCodigo);
            // An Id of 0 is how the lookup signals that no route matched the code.
            if (resR.Value.Id == 0)
            {
                return new ResultVO<AlbaranVO>(false, "¡El código de ruta no existe!", 0);
            }
            if (resR.Value.PlataformaCodigo != PlataformaEn.TLX)
            {
                return new ResultVO<AlbaranVO>(false, "Ruta no asociada a plataforma de TOURLINE.", 0);
            }
            // Comprobar que todos los albaranes a buscar el volver corresponden con esta ruta
            foreach (AlbaranVO av in _ListAlb)
            {
                if (av.RutaCodigo != resR.Value.RutaCodigo)
                {
                    return new ResultVO(false, "Los albaranes no corresponden con la ruta indicada", 0, ResultVoTipoEn.NORMAL);
                }
            }
            // Recorrermos cada albarán
            foreach (AlbaranVO av in _ListAlb)
            {
                #region Buscamos el Volver

                // Formatted number used only in progress messages, e.g. note 1234 becomes
                // "0000001234".
                string albaran = av.Albaran.ToString().PadLeft(10, '0');
                _p.Contador++;
                // comprobamos si nos interrumpen
                if (_p.EsCancelar)
                {
                    // Cancelling returns at once; this method does not undo what it already did
                    // for earlier notes.
                    return new ResultVO(false, "Proceso Cancelado por el usuario.", 0, ResultVoTipoEn.NORMAL);
                }

                // Route-level credentials are the defaults, and the client/department record below
                // may replace them.
                string usuarioWS = resR.Value.WSPlataformaAgencia;
                string idioma = resR.Value.WSPlataformaCliente;
                string usuario = resR.Value.WSPlataformaUsuario;
                string clave = resR.Value.WSPlataformaClave;

                // Comprobar WebServiceRutaCliDep Cliente/Departamento
                ResultVO<WebServiceRutaCliDepVO> resWSRCliDep =
                    wsRCD.BuscarPorClienteDepartamentoRuta(av.ClienteCodigo,
                    av.DepartamentoCodigo, av.RutaCodigo);
                if (!resWSRCliDep.Ok)
                {
                    return new ResultVO<AlbaranVO>(resWSRCliDep);
                }
                // When a client/department/route record exists (Id not 0), it overrides the route
                // credentials unless it carries only ClienteWS with agency, user and key all
                // empty; in that case the route values stay.
                if (resWSRCliDep.Value.Id != 0)
                {
                    if (!string.IsNullOrEmpty(resWSRCliDep.Value.ClienteWS) &&
                        string.IsNullOrEmpty(resWSRCliDep.Value.AgenciaWS) &&
                        string.IsNullOrEmpty(resWSRCliDep.Value.UsuarioWS) &&
                        string.IsNullOrEmpty(resWSRCliDep.Value.ClaveWS))
                    {
                        // Solo cliente
                        string myClienteWs = resWSRCliDep.Value.ClienteWS;
                    }
                    else
                    {
                        usuarioWS = resWSRCliDep.Value.AgenciaWS;
                        idioma = resR.Value.WSPlataformaCliente;
                        usuario = resWSRCliDep.Value.UsuarioWS;
                        clave = resWSRCliDep.Value.ClaveWS;
                    }
                    // Departamento
                    string myDepartamento = resWSRCliDep.Value.DepartamentoCodigo;
                }

                // según la ruta, recuperar la agencia, cliente, usuario y clave del WS

                bool esPre = true; //true productivo false pruebas
                bool isage = true;
                // An empty client value selects the agency login path. The client is then derived
                // from the note's client code, e.g. "4300123456" (length 10, 10-5=5>0) gives
                // Substring(5) = "23456". A code of 5 or fewer characters is used whole.
                if (string.IsNullOrEmpty(idioma))
                {
                    if ((av.ClienteCodigo.Length - 5) > 0)
                    {
                        idioma = av.ClienteCodigo.Substring((av.ClienteCodigo.Length - 5)); // ultimos 5 digitos del cliente o menos
                    }
                    else
                    {
                        idioma = av.ClienteCodigo;
                    }
                    isage = true; //si idioma es vacio es que nos conectaremos directamente con la agencia
                }
                else
                {
                    isage = false;
                }
                // Both login values must be present after the override step, otherwise the whole
                // run stops with this route named in the message.
                if (string.IsNullOrEmpty(usuario) || string.IsNullOrEmpty(clave))
                {
                    return new ResultVO(false, "El usuario y/o clave de la plataforma TOURLINE para la ruta son vacíos.Ruta: " + av.RutaCodigo, 0, ResultVoTipoEn.NORMAL);
                }

                List<WsUsuarioVO> wsUsuario = new List<WsUsuarioVO>();

                // A single login entry is passed to Init, with empty service and vehicle lists.
                wsUsuario.Add(new WsUsuarioVO(idioma, usuario, clave, new List<ServicioVO>(), new List<VehiculoVO>(), false));

                // Both results start as failed, so if a lookup below is skipped the header and
                // item sections later in the loop do nothing for this note.
                ResultVO<BindingList<EnvioVO>> infoEnvio = new ResultVO<BindingList<EnvioVO>>(false, "", 0);
                ResultVO<BindingList<ShippingItemVO>> infoShipping = new ResultVO<BindingList<ShippingItemVO>>(false, "", 0);
                // isage picks the service class: TlxAgeBLL needs an explicit service path and
                // WSDL, while TLXBLL is initialised with just the user list, agency and
                // environment flag. A failed Init ends the whole method, not just this note.
                if (isage)
                {
                    // buscamos directamente a la agencia
                    TlxAgeBLL tAbll = new TlxAgeBLL();
                    string serviceUrl = @"Services/user/LOGINBEAN.asmx";
                    string wsdl = @"http://Talia.TOURLINE.es:58842/Services/user/LOGINBEAN.asmx?wsdl"; ;
                    ResultVO res = tAbll.Init(wsUsuario, usuarioWS, serviceUrl, wsdl, esPre);
                    if (!res.Ok) return res;
                    // Info
                    infoEnvio = tAbll.GetInfoEnvio("", "", true, av.ExpedicionNumero);
                    // Items are requested only when at least one header came back, using the
                    // ClientCode of the first header returned.
                    if (infoEnvio.Ok && infoEnvio.Value.Count > 0)
                    {
                        infoShipping = tAbll.GetInfoShippingItems(infoEnvio.Value[0].ClientCode, av.ExpedicionNumero);
                    }
                    else
                    {
                        infoShipping = new ResultVO<BindingList<ShippingItemVO>>(false, "No se ha recuperado información del error del albarán en la plarata Tourline.", 0);
                    }
                }
                else
                {
                    TLXBLL tbll = new TLXBLL();
                    ResultVO res = tbll.Init(wsUsuario, usuarioWS, esPre);
                    if (!res.Ok) return res;
                    // Info envio
                    infoEnvio = tbll.GetInfoEnvio(idioma, "", true, av.ExpedicionNumero);

                    if (infoEnvio.Ok && infoEnvio.Value.Count > 0)
                    {
                        infoShipping = tbll.GetInfoShippingItems(infoEnvio.Value[0].ClientCode, av.ExpedicionNumero);
                    }
                    else
                    {
                        infoShipping = new ResultVO<BindingList<ShippingItemVO>>(false, "No se ha recuperado información del error del albarán en la plarata Tourline.", 0);
                    }
                }

                #endregion  Buscamos el Volver
                #region Tratamos el InfoEnvio
                if (infoEnvio.Ok)
                {
                    foreach (EnvioVO env in infoEnvio.Value)
                    {
                        // Only headers whose ShipmentCode equals the note's expedition number are
                        // applied. recArticulos records whether anything changed, so the note is
                        // saved only when needed.
                        if (env.ShipmentCode == av.ExpedicionNumero)
                        {
                            bool recArticulos = false;
                            av.ExpedicionFecha = env.ShippingDate;
                            // buscar altos totales centrals si no esta informado y la info de el volver si que lo está actualizar el albarán y todos los bultos
                            if (av.CentralAlto == 0 && av.CentralLargo == 0 && av.CentralAncho == 0)
                            {
                                // ya sabemos que el alto todal  esta informado en el envio, actualizar el albarán y buscamos en cada buñto la info del total para actualizar esto en los repartos

                                if (av.CentralAlto != env.Height)
                                {
                                    recArticulos = true;
                                }

                                if (av.CentralAncho != env.Width)
                                {
                                    recArticulos = true;
                                }

                                if (av.CentralLargo != env.Lenght)
                                {
                                    recArticulos = true;
                                }
                                av.CentralAlto = env.Height;
                                av.CentralAncho = env.Width;
                                av.CentralLargo = env.Lenght;
                            }

                            // --- datos del peso
                            if (av.CentralPeso < env.Weight)
                            {
                                recArticulos = true;
                                av.CentralPeso = env.Weight;
                            }

                            // The declared weight fills Peso only when it is still 0 and the
                            // platform reports a positive value.
                            if (av.Peso == 0 && env.DeclaredWeight > 0)
                            {
                                recArticulos = true;
                                av.Peso = env.DeclaredWeight;
                            }

                            // A failed save of the note stops the whole run and returns the save's
                            // own result.
                            if (recArticulos)
                            {
                                // --- Actualizar el albaran
                                ResultVO ej = aBLL.Grabar(av, false);
                                if (!ej.Ok)
                                {
                                    return ej;
                                }
                                _p.InfoAdd($"Albarán: {albaran} actualizado con el peso:{av.CentralPeso} alto:{av.CentralAlto} largo:{av.CentralLargo} y ancho:{av.CentralAncho}");
                            }
                            else
                            {
                                _p.InfoAdd("Albarán: " + albaran + " sin actualizar nada. (info de cabecera ya actualizada)");
                            }
                        }
                    }
                }
                #endregion Tratar InfoEnvio
                #region Info Shipping
                if (infoShipping.Ok)
                {
                    // Recorremos el resultado de InfoShiping y utilizamos los datos pertinentes
                    // -- A) actualiza los datos de cada bulto para las rutas de reparto, para que sean usados en las etiquetas del reparto
                    BindingList<ShippingItemVO> shippings = infoShipping.Value;
                    BultosBLL bBll = new BultosBLL();
                    // --- Buscar si ya tenemos los bultats creados en VIEW_TV_BULTOS_ALB_LST
                    // - Realizaremos todas las acciones a la vez. 
                    // Como el ShippingItemVO no esta bien informado, hay que recorrer la lista para saber el alto, peso, ancho y largo total y así saber los datos que nos devuelve por cada bulto
                    ResultVO<BindingList<BultoVO>> resL = bBll.ListadoPorAlbaran(av.Albaran);
                    bool noDatosTotales = false;
                    // If the note expects more packages than items returned, or any item has no
                    // dimensions, per-item sizes are treated as unreliable. Example: Bultos 3 with
                    // 2 items sets the flag, and every package is then saved with zero sizes and
                    // weights.
                    if (av.Bultos > infoShipping.Value.Count) noDatosTotales = true;
                    foreach (ShippingItemVO sI in shippings)
                    {
                        if (sI.Height == 0 && sI.Length == 0 && sI.Width == 0 && sI.Height == 0) noDatosTotales = true;
                    }

                    foreach (ShippingItemVO sI in shippings)
                    {
                        // -- parsear datos
                        int bulto = 0;

                        string shipC = sI.ItemCode;
                        // ItemCode is read as 22 characters followed by a 3-digit package number
                        // at positions 22–24, so a code shorter than 25 characters makes Substring
                        // throw.
                        string shipAlb = sI.ItemCode.Substring(0, 22);
                        string shipBul = sI.ItemCode.Substring(22, 3); // 3 digitos del tipo de bulto
                        decimal shipAlt = sI.Height;
                        decimal shipLarg = sI.Length;
                        decimal shipAnch = sI.Width;
                        decimal shipPes = sI.Weight;
                        decimal shipPesVol = sI.VolumeWeight;

                        if (noDatosTotales)
                        {
                            shipAlt = 0;
                            shipLarg = 0;
                            shipAnch = 0;
                            shipPes = 0;
                            shipPesVol = 0;
                        }

                        // An item whose last three characters are not numeric is logged as an
                        // error and skipped, and the remaining items are still processed.
                        if (!Int32.TryParse(shipBul, out bulto))
                        {
                            _p.ErrorAdd($"{av.ToString().PadLeft(10, '0')}- Datos de bultos no informado");
                            continue;
                        }


                        // busca si existen
                        BultoVO vv = resL.Value.Where(x => x.Bulto == bulto).FirstOrDefault();
                        // A package is matched by its number within the note's packages; with no
                        // match, a new BultoVO is filled in and saved.
                        if (vv == null)
                        {
                            vv = new BultoVO();
                        }
                        // primero actualizar el bulto para el repato
                        vv.Bulto = bulto;
                        vv.Albaran = av.Albaran;
                        vv.ExpedicionNumero = av.ExpedicionNumero;
                        vv.Fecha = av.ExpedicionFecha;
                        vv.Origen = BultoOrigenEn.CENTRAL_WEBSERVICE;
                        vv.CentralAlto = shipAlt;
                        vv.CentralLargo = shipLarg;
                        vv.CentralAncho = shipAnch;
                        vv.CentralPeso = shipPes;
                        // The larger of real and volumetric weight is kept, e.g. real 2.5 and
                        // volumetric 4.0 gives CentralPeso 4.0.
                        if (shipPesVol > shipPes) vv.CentralPeso = shipPesVol;
                        ResultVO resultSB = bBll.Grabar(vv);
                        // A failed package save is only logged, and processing goes on with the
                        // next item.
                        if (!resultSB.Ok)
                        {
                            _p.ErrorAdd($"{av.ToString().PadLeft(10, '0')}" + resultSB.Message + "Error al grabar el bulto");
                        }
                        // The note's package list is created on first use so the processed
                        // packages can be attached to the note in memory.
                        if (av.ListaBultos == null)
                        {
                            av.ListaBultos = new BindingList<BultoVO>();
                        }
                        av.ListaBultos.Add(vv);
                    }
                }
                #endregion Info Shipping
            }
            // Success is returned once every note is processed, even if package errors were logged
            // to _p along the way.
            return new ResultVO(true, "", 0, ResultVoTipoEn.NORMAL);
        }
        #endregion

        #region Service de Tourline

        // estados de Tourline
        // Tabla de Códigos
        enum EstadoTourlineEn
        {
            /// <summary>
            /// Members carry explicit values that match the platform's numeric state codes; the
            /// numbering jumps from 13 to 50, 70, 90 and 99, so new members need their own explicit
            /// code.
            /// </summary>
            PENDIENTE=0,
            EN_TRANSITO=1,
            EN_REPARTO=2,
            ENTREGADO=3,
            INCIDENCIA=4,
            DEVOLUCION=5,
            RECOGERAN_EN_AGENCIA=6,
            RECANALIZADO = 7,
            NO_REALIZADO = 8,
            RETORNADO = 9,
            EN_ADUANA =10,
            EN_AGENCIA =11,
            ENTREGA_PARCIAL =12,
            POSICIONADO_EN_PER =13,
            DEVOLUCION_DESDE_PLATAFORMA = 50,
            DEVOLUCION_SINIESTROS_MERCANCIA_YA_EVALUADA = 51,
            RECANALIZADO_A_SINIESTROS_POR_PLATAFORMA = 70,
            REENCAMINADO = 71,
            ANULADO = 90,
            REACTIVACION_ENVIO_TOL = 91,
            COMPUESTO = 99,

        }



        #endregion
        #endregion
    }
}
