/*
 * Data access for delivery notes (albaranes). Each method builds a SQL fragment with "?"
 * placeholders and passes it, with its arguments in matching order, to an inherited helper that
 * lists, counts or updates rows. Most helpers take an optional transaction, and the methods pass
 * it through unchanged. Day-based ranges are usually made half-open: the start is cut to midnight
 * and the end becomes midnight of the following day. The two private helpers at the end build
 * month labels, optionally prefixed by a year.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
namespace Beltatra.FACT.DAL
{
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {
        public ResultVO ActualizarAlbaranesCampoFactura(long _facturaValor, string _SociedadCodigo, BindingList<long> _Albaranes, TransaccionVO _tx = null)
        {
            // Forwards the invoice value, company code, delivery note ids and transaction
            // unchanged to the shared invoice-field update.
            return ActualizarCampoFacturaSegunAlbaranes(_facturaValor, _SociedadCodigo, _Albaranes, _tx);
        }

        public ResultVO ActualizarAlbaranesCampoFacturaACero(BindingList<long> _Albaranes, TransaccionVO _tx = null)
        {
            // Uses the same update as the method above, with zero as the invoice value and an
            // empty company code, over the given ids.
            return ActualizarCampoFacturaSegunAlbaranes(0, "", _Albaranes, _tx);
        }

        public ResultVO<BindingList<AlbaranVO>> ReglaListado(TransaccionVO _tx, string _Where, object[] Parametros)
        {
            string Leftjoin = "";
            string Fields = "";
            // The empty join and field strings mean no table or column is added to the base query.
            // Only the caller's WHERE text and parameters filter it.
            return ListadoPorJoinAndWhere(_tx, 0, Leftjoin, Fields, _Where, Parametros);
        }

        public ResultVO<BindingList<AlbaranVO>> ReglaListadoConJoinDeGrupos(TransaccionVO _tx, string _Where, object[] Parametros)
        {
            // This join references the SOCIEDAD table, so the base query must already include it.
            string Leftjoin = "LEFT JOIN SociedadGrupo ON SOCIEDAD.GRUPO = SOCIEDADGRUPO.Codigo ";
            // Starts with a comma because these columns are appended after the existing select
            // list.
            string Fields = ", SociedadGrupo.DiasVencimiento, SociedadGrupo.PagoCliente, SociedadGrupo.PagoContado, SociedadGrupo.PagoTransportista, SociedadGrupo.FacturacionClientes ";
            return ListadoPorJoinAndWhere(_tx, 0, Leftjoin, Fields, _Where, Parametros);
        }
        public ResultVO<long> ContarAlbaranesPorRuta(int _rutaCodigo, TransaccionVO _tx = null)
        {
            // Counts the route's notes whose Expedido is not 2.
            return ContarRegistrosPorWhere(_tx, "Expedido != 2 AND RutaCodigo = ? ", _rutaCodigo);
        }

        public ResultVO<AlbaranVO> Existe(long _Albaran, long _Id, TransaccionVO _tx = null)
        {
            // Looks for a different row carrying the same Albaran number. Passing the record's own
            // Id keeps it from matching itself.
            return BuscarPorWhere(_tx, "Albaran = ? AND Id != ? ", _Albaran, _Id);
        }

        public ResultVO<long> AlbaranesContarPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            return ContarRegistrosPorWhere(_tx, "ClienteCodigo = ?", _ClienteCodigo);
        }

        public ResultVO ActualizarValoracionManual(bool _ValoracionManual, long _Id, TransaccionVO _tx = null)
        {
            // Any change to the manual-valuation flag also resets ValoracionRealizada to false.
            // The text holds both the SET list and the WHERE clause.
            return ActualizarPorWhere(_tx, "ValoracionManual = ?, ValoracionRealizada = false WHERE Id = ?", _ValoracionManual, _Id);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaSinServicio(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx)
        {
            // Half-open range. A start at 10:30 on day D becomes midnight of D, and an end on day
            // E becomes midnight of E+1, so all of day E is included.
            return ListadoPorWhere(_tx, "Servicio = 0 AND Fecha >= ? AND Fecha < ? ", _FechaI.Date, _FechaO.Date.AddDays(1));
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumeroServicio(long _Servicio, TransaccionVO _tx)
        {
            return ListadoPor1Campo(_tx, "Servicio", _Servicio);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechas(DateTime _FechaI, DateTime _FechaO, int _rutaCodigo, TransaccionVO _tx = null)
        {
            return ListadoPorWhere(_tx, "Fecha >= ? AND Fecha < ? AND RutaCodigo = ? ", _FechaI.Date, _FechaO.Date.AddDays(1), _rutaCodigo);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechaTransitos(DateTime _Fecha, TransitoTipoEn _Transito)
        {
            // Uses the overload without a transaction. Fecha is compared for equality with the
            // date-only value, and results are sorted newest first.
            return ListadoPorWhere("Fecha = ? AND Transito = ? AND Expedido = 2 ORDER BY Fecha DESC, Albaran DESC", _Fecha.Date, _Transito);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechaTransitoClienteCodigo(DateTime _Fecha, TransitoTipoEn _Transito, string _ClienteCodigo)
        {
            // Columns are qualified with the alias C here. The fragment carries its own ORDER BY.
            return ListadoPorWhere("C.Fecha = ? AND C.Transito = ? AND C.ClienteCodigo = ? AND C.Expedido = 2 ORDER BY Fecha DESC, Albaran DESC", _Fecha.Date, _Transito, _ClienteCodigo);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesPuentesNoValoradosTotalSuperiorACero(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            string strWhere = String.Empty;
            // The parentheses keep the OR between the two date ranges from absorbing the AND
            // conditions that follow. A row qualifies if either Fecha or FechaCarga falls in the
            // range.
            strWhere += "(Fecha >= ? AND Fecha < ? OR FechaCarga >= ? AND FechaCarga < ?) ";
            strWhere += "AND Puente != 0 AND Total != 0 AND BaseImponible != 0 AND ValoracionRealizada = 0 ";
            strWhere += "AND Valoracion != 0 AND (ClienteResponsableCodigo = '' OR ClienteResponsableCodigo IS NULL) AND Integrado = 0 ";
            strWhere += "AND Expedido != 2 ";
            // Each helper's fragment is appended in turn after the fixed conditions, so the
            // filters for invoiced state, clients and cancellations are combined with them.
            strWhere += Facturados(_Facturados);
            strWhere += ClientesArray(_Clientes);
            strWhere += Anulados(_ExcluirAnulados);
            // The start and end values are passed twice because the fixed text has four
            // placeholders: two for Fecha and two for FechaCarga.
            return ListadoPorWhere(_tx, strWhere, _FechaI.Date, _FechaO.Date.AddDays(1), _FechaI.Date, _FechaO.Date.AddDays(1));
        }

        /// <summary>
        /// Actualiza en Albaranes los campos "BaseImponible", "Total" y "Valorado"
        /// </summary>
        /// <param name="_BaseImpobible">nuevo valor, que está indicandose en la vista AlbaranSeleccion</param>
        /// <param name="_Total">nuevo valor, que está indicandose en la vista AlbaranSeleccion</param>
        /// <param name="_Valorado">nuevo valor, que está indicandose en la vista AlbaranSeleccion</param>
        public ResultVO ActualizarBaseImponibleTotalyValorado(decimal _BaseImpobible, decimal _Total, bool _Valorado, long _Id, TransaccionVO _tx = null)
        {
            return ActualizarPorWhere(_tx, "BaseImponible = ?, Total = ?, Valorado = ? WHERE Id = ?", _BaseImpobible, _Total, _Valorado, _Id);
        }
        
        public ResultVO<long> AlbaranesContarPorArticuloCodigo(string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            return ContarRegistrosPorWhere(_tx, "ArticuloCodigo = ?", _ArticuloCodigo);
        }

        public ResultVO<long> AlbaranesContarPorClienteyDepartamento(string _ClienteCodigo, string _DepartamentoCodigo, TransaccionVO _tx = null)
        {
            return ContarRegistrosPorWhere(_tx, "ClienteCodigo = ? AND Departamento = ? ", _ClienteCodigo, _DepartamentoCodigo);
        }

        public ResultVO<long> AlbaranesContarPorClienteyCeCo(string _ClienteCodigo, string _CeCo, TransaccionVO _tx = null)
        {
            return ContarRegistrosPorWhere(_tx, "ClienteCodigo = ? AND CeCo = ? ", _ClienteCodigo, _CeCo);
        }


        /// <summary>
        /// Actualiza en Albaranes el campo "ActivoAFacturar" a TRUE/FALSE
        /// </summary>
        public ResultVO ActualizarActiciposFacturar(bool _Valor, long _Id, TransaccionVO _tx = null)
        {
            // Writes the flag only to the row with the given Id.
            return ActualizarPorWhere(_tx, "ActivoAFacturar = ? WHERE Id = ?", _Valor, _Id);
        }

        /// <summary>
        /// Actualiza en Albaranes las opciones de envío del albarán
        /// </summary>
        public ResultVO ActualizarOpcionesEnvio(AlbaranVO _Alb, TransaccionVO _tx = null)
        {
            // The 23 placeholders across these lines must stay in the same order as the 23
            // arguments below. Adding or moving a column means changing both lists together.
            string Strw = "EnvioControlCon = ?, CargoLibre = ?, SabadoEntrega = ?, AcuseCon = ?, RetornoCon = ?, EscaneoAlbaranClienteCon = ?, AnticipoFacturar = ?, PortesDebido = ?, ";
            Strw += "GestionOrigen = ?, GestionDestino = ?, ReembolsoComisionACobrarCuentCliente = ?, PODDescargado = ?, EACDescargado = ?, EsDistribucion = ?, ";
            Strw += "IdentificacionEntregaRequerida = ?, GenerarRecogidaAlTransmitir = ?,RetornoOpcional = ?, RemitenteNotificacionesEmail = ?, ";
            Strw += "RemitenteNotificacionesSMS = ?, DestinatarioNotificacionesEmail = ?, DestinatarioNotificacionesSMS = ?,Anulado = ? ";
            Strw += "WHERE Id = ?";
            // Remitente and Destinatario are dereferenced, so a null in either throws before any
            // update is attempted. The call also writes Anulado, not only shipping options.
            return ActualizarPorWhere(_tx, Strw,
                _Alb.EnvioControlCon, _Alb.CargoLibre, _Alb.SabadoEntrega, _Alb.AcuseCon, _Alb.RetornoCon, _Alb.EscaneoAlbaranClienteCon, _Alb.AnticipoFacturar, _Alb.PortesDebido,
                _Alb.GestionOrigen, _Alb.GestionDestino, _Alb.ReembolsoComisionACobrarCuentCliente, _Alb.PODDescargado, _Alb.EACDescargado, _Alb.EsDistribucion,
                _Alb.IdentificacionEntregaRequerida, _Alb.GenerarRecogidaAlTransmitir, _Alb.RetornoOpcional, _Alb.Remitente.NotificacionesEmail,
                _Alb.Remitente.NotificacionesSMS, _Alb.Destinatario.NotificacionesEmail, _Alb.Destinatario.NotificacionesSMS, _Alb.Anulado, _Alb.Id);
        }

        /// <summary>
        /// Actualiza en Albaranes el campo "WwCod" que se refiere al mensajero o empleado de reparto que ha entregado el envío
        /// </summary>
        public ResultVO ActualizarMensajero(AlbaranVO _Alb, TransaccionVO _tx = null)
        {
            string Strw = "WwCod = ? ";
            Strw += "WHERE Id = ?";
            // The courier code from MensajeroCodigo is stored in the WwCod column.
            return ActualizarPorWhere(_tx, Strw, _Alb.MensajeroCodigo, _Alb.Id);
        }

        public ResultVO CorreccionForzadaDeAlbaranesMalDesconsolidados(TransaccionVO _tx = null)
        {
            // Takes no parameters and has no Id filter. It clears Desconsolidado on every row
            // where it is set.
            string Strw = "Desconsolidado = FALSE WHERE Desconsolidado = TRUE";
            return ActualizarPorWhere(_tx, Strw);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasNoAnulados(DateTime _FechaI, DateTime _FechaO, OtraGetionTipoEn _Tipo, TransaccionVO _tx = null)
        {
            string SQLExpedido = string.Empty;
            string SQLCargoCliente = string.Empty;
            // Each case maps the type to its byte value, passed as text for the Expedido
            // comparison, plus a CargoCliente condition. Only NoExpedicionAbierta requires
            // CargoCliente to be true. For any other value both strings stay empty: no
            // CargoCliente condition is added, and an empty string is bound for Expedido.
            switch (_Tipo)
            {
                case OtraGetionTipoEn.NoExpedido:
                    SQLExpedido = ((byte)OtraGetionTipoEn.NoExpedido).ToString();
                    SQLCargoCliente = "C.CargoCliente = FALSE AND ";
                    break;
                case OtraGetionTipoEn.NoExpedicionAbierta:
                    SQLExpedido = ((byte)OtraGetionTipoEn.NoExpedicionAbierta).ToString();
                    SQLCargoCliente = "C.CargoCliente = TRUE AND ";
                    break;
                case OtraGetionTipoEn.NoExpedicionReparto:
                    SQLExpedido = ((byte)OtraGetionTipoEn.NoExpedicionReparto).ToString();
                    SQLCargoCliente = "C.CargoCliente = FALSE AND ";
                    break;
                case OtraGetionTipoEn.NoExpedicionEntregado:
                    SQLExpedido = ((byte)OtraGetionTipoEn.NoExpedicionEntregado).ToString();
                    SQLCargoCliente = "C.CargoCliente = FALSE AND ";
                    break;
            }
            // The fragment begins with its own INNER JOIN and WHERE. Notes without a matching row
            // in VistaServicios0, found by casting Servicio to BIGINT, are left out. BETWEEN
            // includes both date-only bounds, and either the note date or the service's recording
            // date may fall in the range.
            string _Where = "INNER JOIN VistaServicios0 ON CAST(C.Servicio AS BIGINT) = VistaServicios0.NumeroOrigen WHERE "
            + SQLCargoCliente + "(C.Anulado = FALSE OR C.Anulado IS NULL) AND ( C.Fecha BETWEEN ? AND ? OR VistaServicios0.FechaGrabacionAltaServicio BETWEEN ? AND ?) AND C.Expedido != ?  ORDER BY C.Fecha DESC";
            // Arguments follow the placeholders in order: the two date pairs, then the Expedido
            // value.
            return ListadoPorWhere(_tx, _Where, _FechaI.Date, _FechaO.Date, _FechaI.Date, _FechaO.Date, SQLExpedido);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechaClienteAlbarIAlbaranOTransito(DateTime _Fecha, string _ClienteCodigo, long _AlbI, long _AlbO, TransitoTipoEn _Transito, TransaccionVO _tx = null)
        {
            // Sets the base OrderBy before the query, while the fragment itself orders by
            // Montajes.
            base.OrderBy = "Fecha";
            // Albaran BETWEEN takes the first and last note numbers inclusively.
            return ListadoPorWhere(_tx, "C.Fecha = ? AND C.ClienteCodigo = ? AND C.Albaran BETWEEN ? AND ? AND C.Expedido = 2 AND C.Transito = ? ORDER BY Montajes", _Fecha.Date, _ClienteCodigo, _AlbI, _AlbO, _Transito);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechaClienteTransito(DateTime _Fecha, string _ClienteCodigo, TransitoTipoEn _Transito, TransaccionVO _tx = null)
        {
            base.OrderBy = "Fecha";
            return ListadoPorWhere(_tx, "C.Fecha = ? AND C.ClienteCodigo = ? AND C.Expedido = 2 AND C.Transito = ? ORDER BY Montajes", _Fecha.Date, _ClienteCodigo, _Transito);
        }

        public override ResultVO<BindingList<AlbaranVO>> Listado(TransaccionVO _tx = null)
        {
            // Forwards directly to the base listing, with no extra filter.
            return base.Listado(_tx);
        }

        public ResultVO ActualizarPODDescargado(bool _pod, long _Id, TransaccionVO _tx = null)
        {
            return ActualizarPorWhere(_tx, "PODDescargado = ? WHERE Id = ?", _pod, _Id);
        }

        public ResultVO ActualizarEACDescargado(bool _eac, long _Id, TransaccionVO _tx = null)
        {
            return ActualizarPorWhere(_tx, "EACDescargado = ? WHERE Id = ?", _eac, _Id);
        }
        public ResultVO<BindingList<AlbaranVO>> ListadoEnviosRutaInternaPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Expedido is compared against quoted text values. This listing selects OpPorDefecto
            // 10 and returns rows newest first by Id.
            return ListadoPorWhere(_tx, "Fecha >= ? AND Fecha < ? AND (Expedido='0' OR Expedido='5') AND OpPorDefecto=10 AND (NoSaleEnImpresionConsolidado = 0)  ORDER BY C.Id DESC", _FechaI.Date, _FechaO.Date.AddDays(1));
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoEnviosRutaRedesPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Same filter as the method above, but for OpPorDefecto 7, and with no ordering in the
            // fragment.
            return ListadoPorWhere(_tx, "Fecha >= ? AND Fecha < ? AND (Expedido='0' OR Expedido='5') AND OpPorDefecto=7 AND (NoSaleEnImpresionConsolidado = 0) ", _FechaI.Date, _FechaO.Date.AddDays(1));
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorExpedicionOrigen(string[] _Datos, TransaccionVO _tx)
        {
            // Passes the whole array as the value for the Expedicion field.
            return ListadoPor1Campo(_tx, "Expedicion", _Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoEnviosEntregadosSinPODRutaLocalDesdeFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Unlike most fragments here, this one starts with WHERE. Only rows with no
            // PODWGeneradoLN value are selected. There is only a lower date bound: everything from
            // midnight of the given day onward is listed.
            string Where = "WHERE Expedido = 3 AND OpPorDefecto = 6 AND PODWGeneradoLN IS NULL AND Fecha>=? ";
            return ListadoPorWhere(_tx, Where, _Fecha.Date);
        }

        /// <summary>
        /// Maps 1 to 12 to a two-digit label: 3 gives MES_03. Any other number, such as 0 or 13,
        /// gives MES_00.
        /// </summary>
        private string MesNombre(int _Numero)
        {
            string Nombre = string.Empty;
            switch (_Numero)
            {
                case 1:
                    Nombre = "MES_01";
                    break;
                case 2:
                    Nombre = "MES_02";
                    break;
                case 3:
                    Nombre = "MES_03";
                    break;
                case 4:
                    Nombre = "MES_04";
                    break;
                case 5:
                    Nombre = "MES_05";
                    break;
                case 6:
                    Nombre = "MES_06";
                    break;
                case 7:
                    Nombre = "MES_07";
                    break;
                case 8:
                    Nombre = "MES_08";
                    break;
                case 9:
                    Nombre = "MES_09";
                    break;
                case 10:
                    Nombre = "MES_10";
                    break;
                case 11:
                    Nombre = "MES_11";
                    break;
                case 12:
                    Nombre = "MES_12";
                    break;
                default:
                    Nombre = "MES_00";
                    break;
            }
            return Nombre;
        }

        /// <summary>
        /// A positive year is prefixed with a trailing space: year Y and month 7 give "Y MES_07". A
        /// zero or negative year returns just the month label, so (0, 7) gives MES_07.
        /// </summary>
        private string AnoMesNombre(int _Ano, int _Mes)
        {
            string Ano = string.Empty;
            if (_Ano > 0)
            {
                Ano = _Ano.ToString() + " ";
            }
            return Ano + MesNombre(_Mes);
        }
    }
}
