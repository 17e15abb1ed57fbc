/*
 * Sets up a partial carrier platform class that holds its own business-layer objects and seeds a
 * fixed catalogue of tracking status codes for one route. The constructor creates the BLL helpers
 * the class works through. RutaEstadosCrear builds the catalogue in memory: shipment statuses,
 * incidents and solutions, plus pickup statuses. It then writes each entry only if no entry with
 * the same transit, type, code and route already exists. All lookups and writes share one
 * transaction opened on a RutaEstadosBLL instance, which is finalized only after every entry has
 * been checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.FACT.VO;
using System.Data;
using System.Web;
using System.Drawing.Printing;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {
        
        /// <summary>
        /// SOAP service address for this carrier; as a constant it cannot be changed through
        /// configuration at run time.
        /// </summary>
        const string URLEndPoint = "http://webservices.tipsa-dinapaq.com:8099/soap";
        #region DECLARACIÓN DE VARIABLES GLOBALES
        /// <summary>
        /// Objetos BLL
        /// </summary>
        Beltatra.FACT.BLL.AlbaranesBLL aBLL;
        Beltatra.FACT.BLL.ClientesBLL cBLL;
        Beltatra.FACT.BLL.DepartamentosBLL dBLL;
        Beltatra.FACT.BLL.RutasBLL rBLL;
        /// <summary>
        /// Created by its field initializer, which runs before the constructor body, unlike the
        /// other BLL fields that the constructor assigns.
        /// </summary>
        Beltatra.FACT.BLL.RecogidasBLL recBll = new Beltatra.FACT.BLL.RecogidasBLL();
        Beltatra.FACT.BLL.PaisesBLL pBLL;
        Beltatra.FACT.BLL.AgenciaRutasBLL arBLL;
        Beltatra.FACT.BLL.ArticuloRutaEquivalenciasBLL areqBLL;
        Beltatra.FACT.BLL.ArticuloRutasBLL artRutBLL;
        UbConvert ub;
        Beltatra.FACT.BLL.WebServiceRutaCliDepesBLL wsRCD;
        Beltatra.FACT.BLL.ExportacionesBLL expBLL;
        /// <summary>
        /// Six string-keyed lookups of RutaEstadoVO; the constructor assigns none of them, so each
        /// stays null until something else sets it.
        /// </summary>
        Dictionary<string, RutaEstadoVO> envEstados;
        Dictionary<string, RutaEstadoVO> envIncidencias;
        Dictionary<string, RutaEstadoVO> envSolucion;
        Dictionary<string, RutaEstadoVO> recEstados;
        Dictionary<string, RutaEstadoVO> recIncidencias;
        Dictionary<string, RutaEstadoVO> recSolucion;
        #endregion
        /// <summary>
        /// Gives each instance its own set of BLL objects; recBll, created by its initializer, and
        /// the six dictionaries are not touched here.
        /// </summary>
        public TipsaWS()
        {
            aBLL = new Beltatra.FACT.BLL.AlbaranesBLL();
            cBLL = new Beltatra.FACT.BLL.ClientesBLL();
            rBLL = new Beltatra.FACT.BLL.RutasBLL();
            pBLL = new Beltatra.FACT.BLL.PaisesBLL();
            dBLL = new Beltatra.FACT.BLL.DepartamentosBLL();
            arBLL = new Beltatra.FACT.BLL.AgenciaRutasBLL();
            areqBLL = new Beltatra.FACT.BLL.ArticuloRutaEquivalenciasBLL();
            artRutBLL = new Beltatra.FACT.BLL.ArticuloRutasBLL();
            ub = new UbConvert();
            wsRCD = new Beltatra.FACT.BLL.WebServiceRutaCliDepesBLL();
            expBLL = new Beltatra.FACT.BLL.ExportacionesBLL();
        }
        #region Estados
        /// <summary>
        /// Seeds the status catalogue for route _RutaCodigo and returns a ResultVO; running it
        /// again inserts only the entries that are still missing, because each entry is checked
        /// before it is saved.
        /// </summary>
        public ResultVO RutaEstadosCrear(int _RutaCodigo, ProgresoVO p)
        {

            // Every entry carries the same route code, so the existence check below tells entries
            // apart only by transit, type and code.
            List<RutaEstadoVO> estados = new List<RutaEstadoVO>();

            // Eleven shipment entries of type Estado; their seventh argument varies from entry to
            // entry.
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "LEC", "Mercancía leída en Centro", false, 4, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "VRE", "En Ruta por el Repartidor", false, 5, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "IRE", "Incidencia del reparto", false, 6, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "REE", "Registro electrónico de entrega", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "ENT", "Estado del envío: entregado", false, 15, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "ICU", "Información de la incidencia", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "EDP", "Entrega en el domicilio particular", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "DEP", "Fecha y hora aproximada de entrega", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "RCO", "Recogida disponible en oficina", false, 1, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "ADO", "Adición de detalle al registro de entrega", false, 9, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Estado, "CDX", "Clasificado por destino aeroportuario", false, 7, false));

            // Eighteen incident codes for shipments, all built with the same flags and the same
            // seventh argument of 7.
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CMR", "Rechazado por error en la mercancía", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CAU", "Mercancía ausente o localización no codificada", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CRE", "Rechazado del destinatario", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CML", "Mercancía localizada y en proceso de tramitación", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CRC", "Rechazado por coste adicional", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "COT", "Incidencia con información de texto", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CPI", "Información del portero", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CVA", "Otro motivo", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CLN", "Localizado, a la espera de su traslado al Centro", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "OIA", "Mercancía retenida en la agencia de Redes (Inversa)", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CNA", "Destinatario no válido", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CDF", "Rechazado por discrepancia en el importe", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "COP", "Pendiente de recibir instrucciones del cliente", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "OAL", "Mercancía en la agencia de Redes en espera de ser recogida (Inversa)", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "CRM", "Rechazado por instrucciones recibidas", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "BJS", "No se ha realizado la entrega en el horario solicitado", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "OPC", "Recogida devuelta al proveedor", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Incidencia, "BCY", "Mercancía perdida en tránsito", false, 7, false));

            // Sixteen solution codes; several reuse codes from the Estado group, such as LEC, VRE
            // and IRE. They do not collide because the existence check also matches on EstadoTipo.
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "LEC", "En proceso de tramitación", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "VRE", "Notificación de contacto en entrega de paquetería en empresas", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "IRE", "En reparto", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "REE", "Rechazado por coste adicional", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "ENT", "Mercancía localizada y en proceso de tramitación", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "ICU", "Mercancia en la agencia del Cliente", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "EDP", "Un mensajero de Tipsa ha telefoneado al cliente", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "DEP", "Reencaminado a portero", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "RCO", "Mercancia disponible en la agencia de Redes", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "OIE", "Contactado por teléfono e informado del siguiente intento de entrega", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "RTH", "Rechazo automático del documental por Aduanas sobre pais de procedencia", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "DAD", "Hemos intentado hacer la entrega", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "ADO", "Mercancia a la espera de instrucciones finales del cliente", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "CDX", "Diferencia entre el peso recibido y el peso neto del documento de despacho", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "WXY", "Envío enviado a empresa internacional", false, 255, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Envio, EstadoTipoEn.Solucion, "PRR", "Albarán del cliente modificado-Reemitido", false, 255, false));

            // Seven pickup statuses; LEC, VRE, REE and ADO repeat shipment codes but differ in
            // EstadoTransito, so each is checked and stored as a separate entry.
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Recogida, EstadoTipoEn.Estado, "LEC", "Mercancía leída en Centro", false, 4, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Recogida, EstadoTipoEn.Estado, "VRE", "En Ruta por el Repartidor", false, 5, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Recogida, EstadoTipoEn.Estado, "REE", "Registro electrónico de entrega", false, 7, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Recogida, EstadoTipoEn.Estado, "OIE", "Mercancía leída en repartidor", false, 101, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Recogida, EstadoTipoEn.Estado, "RTH", "Mercancía localizada. A la espera de su traslado al Centro", false, 100, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Recogida, EstadoTipoEn.Estado, "DAD", "Incidencia. Avisado departamento administrativo", false, 4, false));
            estados.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Recogida, EstadoTipoEn.Estado, "ADO", "Adición de detalle al registro de entrega", false, 9, false));
            RutaEstadosBLL b = new RutaEstadosBLL();
            // One transaction spans every check and insert; tran.Value is passed to each call so
            // that all of them run on it.
            using (var tran = b.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted))
            {
                foreach (var d in estados)
                {
                    // Looks for an existing entry with the same transit, type, code and route
                    // inside the open transaction.
                    var resExists = b.BuscarPorTransitoTipoCodigoYRuta(d.EstadoTransito, d.EstadoTipo, d.EstadoCodigo, d.RutaCodigo, tran.Value);
                    // A Procesados of 0 is treated as no match, so only missing entries are
                    // written. Existing ones are left untouched, even if their description or
                    // other values differ from the list above.
                    if (resExists.Procesados == 0)
                    {
                        ResultVO res = b.Grabar(d, tran.Value);
                        // On the first failed save the method returns that result at once. It
                        // leaves the loop and skips the TransaccionFinalizar(true, ...) call
                        // below, so later entries are not attempted.
                        if (!res.Ok)
                            return res;
                    }
                }
                // Reached only after the loop has found or saved every entry without a failed
                // save.
                b.TransaccionFinalizar(true, tran.Value);
            }
            // Procesados is the size of the whole catalogue, 11 + 18 + 16 + 7 = 52, not the number
            // of rows inserted. A second run that inserts nothing still reports 52.
            return new ResultVO(true, "", 0, ResultVoTipoEn.Ok) { Procesados = estados.Count() };
        }
        #endregion
    }
}
