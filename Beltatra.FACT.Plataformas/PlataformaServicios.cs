/*
 * Resolves a route code to a carrier object behind IPlataformaServicios and forwards the FTP jobs
 * to it. Every public call starts in Crear(int), which loads the route through RutasBLL and lets
 * the private Crear(RutaVO) pick the class from the route's platform code. The three forwarding
 * methods stop at the first failed result and otherwise pass the same route code and progress
 * object on to the carrier. No state is kept between calls, so each call loads the route again and
 * builds a new carrier.
 */
using System;

using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;


namespace Beltatra.FACT.Plataformas
{
    /// <summary>
    /// Hands out the carrier class of a route, chosen by the route's PlataformaCodigo, and runs
    /// the route's FTP processes through it.
    /// </summary>
    public static class PlataformaServicios
    {
        /// <summary>
        /// The carrier of route _RutaCodigo. Fails when the route is not found or its platform has
        /// no carrier class.
        /// </summary>
        public static ResultVO<IPlataformaServicios> Crear(int _RutaCodigo)
        {
            ResultVO<RutaVO> r = new RutasBLL().BuscarPorRutaCodigo(_RutaCodigo);
            // A failed lookup is passed on through a new typed result built from it, so the caller
            // gets the lookup's own failure rather than a generic one.
            if (!r.Ok)
                return new ResultVO<IPlataformaServicios>(r);
            // A lookup can succeed without finding a route: a null value and an Id of 0 both count
            // as not found.
            if (r.Value == null || r.Value.Id == 0)
                return new ResultVO<IPlataformaServicios>(false, "No existe la ruta " + _RutaCodigo);

            IPlataformaServicios p = Crear(r.Value);
            if (p == null)
                return new ResultVO<IPlataformaServicios>(false, "La ruta " + _RutaCodigo + " no tiene servicios de plataforma (" + r.Value.PlataformaCodigo + ")");
            return new ResultVO<IPlataformaServicios>(p, true, "", 1);
        }

        /// <summary>
        /// Several enum spellings map to one class; for example, GLS and Gls both give GLS.GLS.
        /// Only the DINAPAQ family gets the route's WSPlataformaURL in its constructor. Codes not
        /// listed fall to default and return null, which the public Crear turns into a failed
        /// result naming the platform code.
        /// </summary>
        private static IPlataformaServicios Crear(RutaVO _Ruta)
        {
            switch (_Ruta.PlataformaCodigo)
            {
                case PlataformaEn.GLS:
                case PlataformaEn.Gls:
                    return new GLS.GLS();
                case PlataformaEn.ENVIALIA:
                case PlataformaEn.Envialia:
                case PlataformaEn.ENVIALIAWS:
                    return new ENVIALIA.EnvialiaWS();
                case PlataformaEn.DYNAMIC_EXPRESS:
                case PlataformaEn.DYNAMIC:
                case PlataformaEn.Dynamic:
                    return new DYNAMIC.Dynamic();
                case PlataformaEn.TIPSA:
                case PlataformaEn.TIPSAWS:
                case PlataformaEn.TIPSA_WS:
                case PlataformaEn.TipsaWS:
                    return new TIPSA.TipsaWS();
                case PlataformaEn.CTT:
                case PlataformaEn.TOURLINE:
                case PlataformaEn.TLX:
                    return new TOURLINE.TLX();
                case PlataformaEn.CORREOS_EXPRESS:
                case PlataformaEn.CEX:
                case PlataformaEn.Cex:
                    return new CORREOSEXPRESS.Cex();
                case PlataformaEn.RAMONEDA:
                    return new RAMONEDA.Ramoneda();
                case PlataformaEn.DINAPAQ:
                case PlataformaEn.DINAPAQ_WS:
                case PlataformaEn.Dinapaq:
                    return new DINAPAQ.DinapWS(_Ruta.WSPlataformaURL);
                case PlataformaEn.SENDING:
                case PlataformaEn.SENDING_WS:
                case PlataformaEn.Sending:
                    return new SENDING.SendingWS();
                case PlataformaEn.ZOOM:
                    return new ZOOM.ZoomWS();
                case PlataformaEn.SEUR:
                case PlataformaEn.Seur:
                    return new SEUR.SeurWS();
                case PlataformaEn.CELERITAS:
                    return new CELERITAS.Celeritas();
                case PlataformaEn.FACT2FACT:
                case PlataformaEn.Fact2Fact:
                case PlataformaEn.F2F:
                    return new FACT2FACT.Fact2Fact();
                case PlataformaEn.OTROS:
                    return new RUTALOCAL.RL();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Like the two methods below, this returns the failed Crear result as is, so route and
        /// platform errors surface here before any carrier code runs.
        /// </summary>
        public static ResultVO ActualizarEstadosPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            ResultVO<IPlataformaServicios> p = Crear(_RutaCodigo);
            if (!p.Ok)
                return p;
            return p.Value.ActualizarEstadosPorFTP(_RutaCodigo, _p);
        }

        public static ResultVO ActualizarVolpesPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            ResultVO<IPlataformaServicios> p = Crear(_RutaCodigo);
            if (!p.Ok)
                return p;
            return p.Value.ActualizarVolpesPorFTP(_RutaCodigo, _p);
        }

        public static ResultVO DescargarPODsPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            ResultVO<IPlataformaServicios> p = Crear(_RutaCodigo);
            if (!p.Ok)
                return p;
            return p.Value.DescargarPODsPorFTP(_RutaCodigo, _p);
        }
    }
}
