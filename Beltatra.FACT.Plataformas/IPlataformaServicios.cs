/*
 * Declares the operations a carrier integration must answer. They cover sending delivery notes as
 * bridge or pickup, sending pickups, pulling states and proofs of delivery, printing labels,
 * loading the route's own tables from the carrier, and testing connections. Every member returns a
 * ResultVO, so callers check Ok and the message instead of catching exceptions. Long operations
 * take a ProgresoVO, which the caller supplies and may leave null where the parameter is optional.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;

using SkiaSharp;

using Beltatra.Commons.VO;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Plataformas
{
    /// <summary>
    /// Contract of the carrier classes (GLS, TLX, TipsaWS, EnvialiaWS, DinapWS, Cex, SeurWS,
    /// SendingWS, ZoomWS, Fact2Fact, Dynamic, Celeritas, Ramoneda, RL). PlataformaServicios.Crear
    /// hands out the carrier of a route through it. PlataformaBase answers every member that a
    /// carrier does not offer with a failed ResultVO.
    /// </summary>
    public interface IPlataformaServicios
    {
        #region Envios
        /// <summary>
        /// The batch form reports only success and counts, while the single form returns the
        /// delivery note as the carrier left it.
        /// </summary>
        ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Albs, ProgresoVO _p);
        ResultVO<AlbaranVO> AlbaranTransmitirComoPuente(AlbaranVO _Alb, ProgresoVO _p);
        /// <summary>
        /// Unlike the bridge send, the progress object is optional here.
        /// </summary>
        ResultVO<AlbaranVO> AlbaranTransmitirComoRecogida(AlbaranVO _Alb, ProgresoVO _p = null);
        /// <summary>
        /// Looks up a delivery note from the carrier's shipment number within one route.
        /// </summary>
        ResultVO<AlbaranVO> AlbaranPorExpedicionRuta(string _expedicion, int _RutaCodigo);
        ResultVO<BindingList<string>> ListadoExpedicionesPorFechas(DateTime _FechaDesde, DateTime _FechaHasta, int _RutaCodigo);
        ResultVO RecuperarVolvesPlataforma(BindingList<AlbaranVO> _Albs, ProgresoVO _p);
        #endregion

        #region Recogidas
        ResultVO<RecogidaVO> RecogidaTransmitir(RecogidaVO _Rec, ProgresoVO _p);
        /// <summary>
        /// The batch form hands back the list of pickups rather than a plain result.
        /// </summary>
        ResultVO<BindingList<RecogidaVO>> RecogidaTransmitir(BindingList<RecogidaVO> _Recs, ProgresoVO _p);
        #endregion

        #region Estados
        ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p);
        ResultVO ActualizarEstados(RecogidaVO _Rec, ProgresoVO _p);
        /// <summary>
        /// Takes a date range and a whole RutaVO, whereas the FTP-based updates below identify the
        /// route only by its code.
        /// </summary>
        ResultVO ActualizarEstadosMasivo(DateTime _Desde, DateTime _Hasta, RutaVO _Ruta, ProgresoVO _p);
        ResultVO ActualizarEstadosPorFTP(int _RutaCodigo, ProgresoVO _p);
        ResultVO ActualizarVolpesPorFTP(int _RutaCodigo, ProgresoVO _p);
        ResultVO DescargarPODsPorFTP(int _RutaCodigo, ProgresoVO _p);
        ResultVO SubirPuntosDeControl(int _RutaCodigo, ProgresoVO _p);
        #endregion

        #region Etiquetas
        /// <summary>
        /// This overload takes an EtiquetaCodigoEn and returns an EtiquetaVO; the bool overloads
        /// below return a rendered image instead.
        /// </summary>
        ResultVO<EtiquetaVO> EtiquetaEnvio(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo);
        ResultVO<EtiquetaVO> EtiquetaRecogida(RecogidaVO _r, BultoVO _Bulto, EtiquetaCodigoEn _Codigo);
        /// <summary>
        /// Bitmap and SKImage forms come in pairs for the same label; the bool asks for the image
        /// to be reduced to one bit per pixel.
        /// </summary>
        ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit);
        ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit);
        /// <summary>
        /// This overload differs from the EtiquetaVO one only by its third parameter, so the
        /// argument type picks the return type.
        /// </summary>
        ResultVO<Bitmap> EtiquetaRecogida(RecogidaVO _r, BultoVO _Bulto, bool ConvertirImagenesA1Bit);
        ResultVO<SKImage> EtiquetaRecogidaSK(RecogidaVO _r, BultoVO _Bulto, bool ConvertirImagenesA1Bit);
        #endregion

        #region Ruta: tablas de la plataforma
        /// <summary>
        /// Each Ruta method fills or refreshes a table of the route given by its code.
        /// </summary>
        ResultVO RutaEstadosCrear(int _RutaCodigo, ProgresoVO p = null);
        ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p = null);
        ResultVO AgenciaPropiaCrear(int _RutaCodigo, ProgresoVO p = null);
        ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p);
        ResultVO CanalizacionesActualizarMetodo2(int _RutaCodigo, ProgresoVO p);
        /// <summary>
        /// Only this file-based load also takes a hash of the file alongside its lines.
        /// </summary>
        ResultVO CanalizacionesActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo, string _HashArchivo);
        ResultVO AgenciasActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo);
        ResultVO PoblacionesActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo);
        ResultVO CallejeroActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo);
        #endregion

        #region Pruebas de conexion
        /// <summary>
        /// Receives every credential as an argument, so settings can be tried before they are saved
        /// on a route.
        /// </summary>
        ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string _clave, string _URL, string _agenciaPropia, string _departamento);
        ResultVO ProbarFTPLogin(string _url, string _usuario, string _clave);
        #endregion
    }
}
