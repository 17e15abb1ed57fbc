/*
 * Refreshes a delivery note (albarán) with data from its GLS shipment, then adds or updates one
 * package record for each package the shipment reports. RecuperarVolpesYReferencias first checks
 * that the note has a shipment or pickup number and that its route exists and belongs to GLS. It
 * then fetches the shipment with RecuperarExpedicion, merges the shipment's references into the
 * note, copies its date, weight and volume, and saves the note with aBLL.Grabar. Only after that
 * save succeeds are the packages updated. The other classes are plain data carriers for GLS
 * clients, pickups, per-package references and dimensions, digitized documents and shipment
 * results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System.Linq;
using System.Windows.Forms;
using project = Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        #region Albaranes
        /// <summary>
        /// Updates _Alb in place and persists it, logging every failure on _p with a prefix that
        /// names the note. Validation, shipment and note-save failures end the method with a failed
        /// result. Failures while reading or saving packages are only logged, and the method still
        /// returns success.
        /// </summary>
        public ResultVO RecuperarVolpesYReferencias(AlbaranVO _Alb, ProgresoVO _p)
        {
            string NombreMetodo = "GLS.RecuperarVolpesYReferencias->";

            // Prefix for every logged message, e.g. for note 1234 it reads
            // "GLS.RecuperarVolpesYReferencias->albaran 1234.".
            string SituacionRutaGuardar = NombreMetodo + "albaran " + _Alb.Albaran.ToString() + ".";
            // One of the two numbers is enough; the method fails only when both are null or empty.
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero) && string.IsNullOrEmpty(_Alb.RecogidaAsociada))
            {
                string mensaje = SituacionRutaGuardar + "Albarán sin expedición de vuelo ni recogida de vuelo.";
                _p.ErrorAdd(mensaje);

                return new ResultVO<AlbaranVO>(false, mensaje, 0);
            }

            BLL.RutasBLL rBLL = new BLL.RutasBLL();
            ResultVO<RutaVO> result = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo, null);
            if (!result.Ok)
            {
                return new ResultVO<AlbaranVO>(result);
            }
            // A lookup that succeeds but returns Id 0 is treated as an unknown route.
            if (result.Value.Id == 0)
            {
                string mensaje = SituacionRutaGuardar + "Ruta errónea.";
                _p.ErrorAdd(mensaje);
                return new ResultVO<AlbaranVO>(false, mensaje, 0);
            }
            // Only routes whose platform is GLS may be refreshed through this class.
            if (result.Value.PlataformaCodigo != PlataformaEn.GLS)
            {
                string mensaje = SituacionRutaGuardar + "Ruta no asociada a GLS.";
                _p.ErrorAdd(mensaje);
                return new ResultVO<AlbaranVO>(false, mensaje, 0);
            }
            BLL.RutaEstadosBLL reBLL = new BLL.RutaEstadosBLL();
            // A failed shipment lookup is logged with the prefix and its result is returned as is.
            ResultVO<ExpVO> expedicion = RecuperarExpedicion(_Alb);
            if (!expedicion.Ok)
            {
                _p.ErrorAdd(SituacionRutaGuardar + expedicion.Message);
                return expedicion;
            }
            // An existing shipment UID on the note is kept; the shipment's UidExp is used only to
            // fill an empty one.
            if (string.IsNullOrEmpty(_Alb.ExpedicionUID))
            {
                _Alb.ExpedicionUID = expedicion.Value.UidExp;
            }
            // For each reference of type "ALB", the first one fills an empty Referencia1 and later
            // ones go into Referencia2, one per line. Every reference of any type is also added to
            // Observaciones as "Tipo: Referencia". Example: ALB/123, ALB/456, ALB/123 on a note
            // with empty fields gives Referencia1 "123" and Referencia2 "456\n123", because the
            // check looks only at Referencia2. Referencia2 and Observaciones must not be null,
            // since Contains is called on them.
            foreach (ReferenciasBultoVO rb in expedicion.Value.Referenciasxbulto)
            {
                if (rb.Tipo == "ALB")
                {
                    if (string.IsNullOrEmpty(_Alb.Referencia1))
                    {
                        _Alb.Referencia1 = rb.Referencia;
                    }
                    else
                    {
                        // The duplicate test is a substring match, so a reference already
                        // contained inside a longer one is not added.
                        if (!_Alb.Referencia2.Contains(rb.Referencia))
                        {
                            _Alb.Referencia2 = _Alb.Referencia2 + "\n" + rb.Referencia;
                            // Trim removes the leading newline that the concatenation adds when
                            // Referencia2 was empty.
                            _Alb.Referencia2 = _Alb.Referencia2.Trim();
                        }
                    }
                }
                // Reruns do not duplicate lines: a "Tipo: Referencia" text already present in
                // Observaciones is skipped.
                string Referencia = rb.Tipo + ": " + rb.Referencia;
                if (!_Alb.Observaciones.Contains(Referencia))
                {
                    _Alb.Observaciones = _Alb.Observaciones + "\n" + Referencia;
                    _Alb.Observaciones = _Alb.Observaciones.Trim();
                }

            }
            if (string.IsNullOrEmpty(_Alb.ExpedicionUID))
            {
                _Alb.ExpedicionUID = expedicion.Value.UidExp;
            }
            // The shipment date always overwrites the note's date and is later copied to every
            // package.
            _Alb.ExpedicionFecha = expedicion.Value.Fecha;

            _Alb.CentralVolumen = expedicion.Value.Vol;
            // Vol2Lado turns the shipment volume into one side length, and that value is used for
            // height, width and length alike.
            decimal lados = Beltatra.Commons.Tools.Util.Vol2Lado(_Alb.CentralVolumen);
            _Alb.CentralAlto = lados;
            _Alb.CentralAncho = lados;
            _Alb.CentralLargo = lados;
            _Alb.CentralPeso = expedicion.Value.Kgs;

            // Weight comes from the shipment's Kgs.
            decimal kilosTariAplica = expedicion.Value.Kgs;

            _Alb.CentralPeso = kilosTariAplica;
            // The note must be saved before the packages are touched. A failed save returns at
            // once and no package is written.
            ResultVO resultado = aBLL.Grabar(_Alb, false);
            if (!resultado.Ok)
            {
                _p.ErrorAdd(SituacionRutaGuardar + resultado.Message);
                return resultado;
            }
            //Actualización de bultos.
            BLL.BultosBLL bBLL = new BLL.BultosBLL();
            // If the note's packages can't be listed, the error is logged and the package step is
            // skipped.
            ResultVO<BindingList<BultoVO>> bultos = bBLL.ListadoPorAlbaran(_Alb.Albaran);
            if (bultos.Ok)
            {
                foreach (DetalleBultoVO db in expedicion.Value.DetalleBultos)
                {
                    // Existing packages are matched by package number. A package in the shipment
                    // with no stored match becomes a new BultoVO.
                    BultoVO bvo = bultos.Value.Where(x => x.Bulto == db.Bulto).FirstOrDefault();
                    if (bvo == null) bvo = new BultoVO();

                    bvo.Bulto = db.Bulto;
                    bvo.Albaran = _Alb.Albaran;
                    bvo.ExpedicionNumero = _Alb.ExpedicionNumero;
                    bvo.Fecha = _Alb.ExpedicionFecha;
                    // Every package written here is marked as recovered from the shipment.
                    bvo.Origen = BultoOrigenEn.RECUPERADO;

                    bvo.CentralAlto = db.Alto;
                    bvo.CentralLargo = db.Largo;
                    bvo.CentralAncho = db.Ancho;
                    bvo.CentralPeso = db.Kilos;
                    // Package volume is recomputed from the three dimensions with Lado2Vol, not
                    // taken from the shipment.
                    bvo.CentralVolumen = project.Util.Lado2Vol(bvo.CentralLargo, bvo.CentralAlto, bvo.CentralAncho);

                    // Each reference whose Bulto equals this package's number is added as a "Tipo:
                    // Referencia" line after the package's current Referencia text.
                    foreach (ReferenciasBultoVO rb in expedicion.Value.Referenciasxbulto)
                    {
                        if (rb.Bulto == db.Bulto)
                        {
                            string Referencia = rb.Tipo + ": " + rb.Referencia;
                            bvo.Referencia = bvo.Referencia + "\n" + Referencia;
                            bvo.Referencia = bvo.Referencia.Trim();
                        }
                    }

                    // A failed package save is logged with blank lines after it, and the loop goes
                    // on to the next package.
                    ResultVO resGrabarBulto = bBLL.Grabar(bvo);
                    if (!resGrabarBulto.Ok)
                    {
                        _p.ErrorAdd(SituacionRutaGuardar + resGrabarBulto.Message + "\n\n");
                    }
                }
            }
            else
            {
                _p.ErrorAdd(SituacionRutaGuardar + bultos.Message + "\n\n");
            }

            // Success is returned even when package errors were logged on _p.
            return new Commons.VO.ResultVO(true, "", 0, Commons.VO.ResultVoTipoEn.Correcto);
        }
        #endregion
    }

    /// <summary>
    /// Client data for GLS shipments with a list of its shipments; it raises property change
    /// notifications through ObjectObservable.
    /// </summary>
    public class ClienteEnviosGLSVO : Beltatra.Commons.VO.ObjectObservable
    {
        private string _codigo;
        private string _uiCliente;
        private string _plaza;
        private string _agente;
        private ObservableCollection<EnvioGLSVO> _envios;

        /// <summary>
        /// All strings start empty and the shipment list starts as an empty collection, so none of
        /// them is null on a new instance.
        /// </summary>
        public ClienteEnviosGLSVO()
        {
            _codigo = string.Empty;
            _uiCliente = string.Empty;
            _plaza = string.Empty;
            _agente = string.Empty;
            _envios = new ObservableCollection<EnvioGLSVO>();
        }

        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Assigning the current value returns early and raises no notification.
                if (value == _codigo)
                {
                    return;
                }
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        /// <summary>
        /// The notification uses the same lower-case name as the property, which bindings must
        /// match exactly.
        /// </summary>
        public string uidcliente
        {
            get { return _uiCliente; }
            set
            {
                if (value == _uiCliente)
                {
                    return;
                }
                _uiCliente = value;
                OnPropertyChanged("uidcliente");
            }
        }
        public string Plaza
        {
            get { return _plaza; }
            set
            {
                if (value == _plaza)
                {
                    return;
                }
                _plaza = value;
                OnPropertyChanged("Plaza");
            }
        }
        public string Agente
        {
            get { return _agente; }
            set
            {
                if (value == _agente)
                {
                    return;
                }
                _agente = value;
                OnPropertyChanged("Agente");
            }
        }
        public ObservableCollection<EnvioGLSVO> Envios
        {
            get { return _envios; }
            // Unlike the other setters, this one raises a notification even when the same
            // collection is assigned again.
            set
            {
                _envios = value;
                OnPropertyChanged("Envios");
            }
        }
    }

    /// <summary>
    /// Result of a GLS pickup request with tracking fields and a list of errors. The constructor
    /// sets every string to empty and creates the error list, so none of them is null.
    /// </summary>
    public class RecogidaGLSResultVO
    {
        public RecogidaGLSResultVO()
        {
            Resultado = string.Empty;
            Codigo = string.Empty;
            Fecha = string.Empty;
            ReferenciaC = string.Empty;
            ReferenciaA = string.Empty;
            TrackingFecha = string.Empty;
            TrackingHora = string.Empty;
            TrackingTipo = string.Empty;
            TrackingCodigo = string.Empty;
            TrackingDescripcion = string.Empty;
            TrackingObservaciones = string.Empty;
            Errores = new List<string>();
        }
        public string Resultado { get; set; }
        public string Codigo { get; set; }
        public string Fecha { get; set; }
        public string ReferenciaC { get; set; }
        public string ReferenciaA { get; set; }
        public string TrackingFecha { get; set; }
        public string TrackingHora { get; set; }
        public string TrackingTipo { get; set; }
        public string TrackingCodigo { get; set; }
        public string TrackingDescripcion { get; set; }
        public string TrackingObservaciones { get; set; }
        public List<string> Errores { get; set; }
    }

    public class RecogidaGLSVO : Beltatra.Commons.VO.BaseVO
    {
        /// <summary>
        /// Every string starts empty, dates start at DateTime.MinValue and amounts at 0. AceptaKms
        /// is not set here and keeps the bool default of false.
        /// </summary>
        public RecogidaGLSVO()
        {
            codrecogida = string.Empty;
            HorarioFecha = DateTime.MinValue;
            Horario1Desde = DateTime.MinValue;
            Horario1Hasta = DateTime.MinValue;
            Horario2Desde = DateTime.MinValue;
            Horario2Hasta = DateTime.MinValue;
            RecogerEnNombre = string.Empty;
            RecogerEnDireccion = string.Empty;
            RecogerEnPoblacion = string.Empty;
            RecogerEnProvincia = string.Empty;
            RecogerEnPais = string.Empty;
            RecogerEnCP = string.Empty;
            RecogerEnTelefono = string.Empty;
            RecogerEnMovil = string.Empty;
            RecogerEnEmail = string.Empty;
            RecogerEnContacto = string.Empty;
            EnvioFechaPrevistaEntrega = string.Empty;
            EnvioPortes = string.Empty;
            EnvioServicio = string.Empty;
            EnvioHorario = string.Empty;
            EnvioBultos = string.Empty;
            EnvioPeso = string.Empty;
            DestinatarioDelegacion = string.Empty;
            DestinatarioDireccion = string.Empty;
            DestinatarioPoblacion = string.Empty;
            DestinatarioProvincia = string.Empty;
            DestinatarioPais = string.Empty;
            DestinatarioCP = string.Empty;
            DestinatarioTelefono = string.Empty;
            DestinatarioMovil = string.Empty;
            DestinatarioEmail = string.Empty;
            DestinatarioObservaciones = string.Empty;
            ReferenciaC = string.Empty;
            ReferenciaA = string.Empty;
            DestinatarioATT = string.Empty;
            DestinatarioDep = string.Empty;
            DestinatarioNIF = string.Empty;
            Desembolso = 0;
            FechaPrevistaEntrega = DateTime.MinValue;
            PortesDebidos = false;
            Servicio = string.Empty;
            Horario = string.Empty;
            Pod = false;
            PODObligatorio = false;
            Retorno = false;
            Declarado = string.Empty;
            DNINomb = string.Empty;
            Incoterm = string.Empty;
            RecogerEnObservaciones = string.Empty;
            SeguroDescripcion = string.Empty;
            SeguroImporte = 0;
            Segurotipo = string.Empty;
            Debidos = 0;
            RecogerEnPlaza = string.Empty;
            RecogerEnZona = string.Empty;
            DestinatarioPlaza = string.Empty;
            DestinatarioCodigo = string.Empty;
        }

        public string codrecogida { get; set; }
        public DateTime HorarioFecha { get; set; }
        public DateTime Horario1Desde { get; set; }
        public DateTime Horario1Hasta { get; set; }
        public DateTime Horario2Desde { get; set; }
        public DateTime Horario2Hasta { get; set; }
        public string RecogerEnNombre { get; set; }
        public string RecogerEnDireccion { get; set; }
        public string RecogerEnPoblacion { get; set; }
        public string RecogerEnProvincia { get; set; }
        public string RecogerEnPais { get; set; }
        public string RecogerEnCP { get; set; }
        public string RecogerEnTelefono { get; set; }
        public string RecogerEnMovil { get; set; }
        public string RecogerEnEmail { get; set; }
        public string RecogerEnContacto { get; set; }
        public string EnvioFechaPrevistaEntrega { get; set; }
        public string EnvioPortes { get; set; }
        public string EnvioServicio { get; set; }
        public string EnvioHorario { get; set; }
        public string EnvioBultos { get; set; }
        public string EnvioPeso { get; set; }
        public string DestinatarioDelegacion { get; set; }
        public string DestinatarioDireccion { get; set; }
        public string DestinatarioPoblacion { get; set; }
        public string DestinatarioProvincia { get; set; }
        public string DestinatarioPais { get; set; }
        public string DestinatarioCP { get; set; }
        public string DestinatarioTelefono { get; set; }
        public string DestinatarioMovil { get; set; }
        public string DestinatarioEmail { get; set; }
        public string DestinatarioObservaciones { get; set; }
        public string ReferenciaC { get; set; }
        public string ReferenciaA { get; set; }
        public string DestinatarioATT { get; set; }
        public string DestinatarioDep { get; set; }
        public string DestinatarioNIF { get; set; }
        public decimal Desembolso { get; set; }
        public DateTime FechaPrevistaEntrega { get; set; }
        public bool PortesDebidos { get; set; }
        public string Servicio { get; set; }
        public string Horario { get; set; }
        public bool Pod { get; set; }
        public bool PODObligatorio { get; set; }
        public bool Retorno { get; set; }
        public string Declarado { get; set; }
        public string DNINomb { get; set; }
        public string Incoterm { get; set; }
        public string RecogerEnObservaciones { get; set; }
        public string SeguroDescripcion { get; set; }
        public decimal SeguroImporte { get; set; }
        public string Segurotipo { get; set; }
        public decimal Debidos { get; set; }
        public string RecogerEnPlaza { get; set; }
        public string RecogerEnZona { get; set; }
        public string DestinatarioPlaza { get; set; }
        public string DestinatarioCodigo { get; set; }
        public bool AceptaKms { get; set; }
    }


    /// <summary>
    /// One reference of a shipment. Bulto links it to the DetalleBultoVO with the same number, and
    /// a Tipo of "ALB" is what the note's Referencia1 and Referencia2 are taken from. The empty
    /// constructor leaves Tipo and Referencia null.
    /// </summary>
    public class ReferenciasBultoVO
    {
        public ReferenciasBultoVO()
        {
        }
        public int Bulto { get; set; }
        public string Tipo { get; set; }
        public string Referencia { get; set; }
    }

    /// <summary>
    /// Weight and dimensions of one package of a shipment, copied into the stored package with the
    /// same Bulto number. Volume is not carried here and is computed from Largo, Alto and Ancho
    /// when the package is saved.
    /// </summary>
    public class DetalleBultoVO
    {

        public DetalleBultoVO()
        {
        }
        public int Bulto { get; set; }
        public decimal Kilos { get; set; }
        public decimal Largo { get; set; }
        public decimal Ancho { get; set; }
        public decimal Alto { get; set; }
    }

    /// <summary>
    /// Record for one digitized document. Its empty constructor leaves strings null and Fecha at
    /// DateTime.MinValue.
    /// </summary>
    public class DigitalizacionVO{
    public DigitalizacionVO()
        {
        }

        public int CodTipo { get; set; }
        public string Tipo { get; set; }
        public DateTime Fecha { get; set; }
        public string Imagen { get; set; }
        public string Observaciones { get; set; }

}

/// <summary>
/// Result of a GLS shipment request. Nothing is set in the constructor, so the strings, xErrores
/// and etiqueta are null until assigned.
/// </summary>
public class EnvioGLSResultVO
{
    public EnvioGLSResultVO()
    {
    }
    public string Resultado { get; set; }
    public List<string> xErrores { get; set; }
    public string codBarras { get; set; }
    public string uid { get; set; }
        /// <summary>
        /// The internal setter means only code in this assembly can assign codexp.
        /// </summary>
        public string codexp { get; internal set; }
        public Dictionary<string, string> etiqueta { get; set; }
    public string refInternacional { get; set; }

}
}
