/*
 * Builds two ENVIALIA codes from a delivery note: the bridge-label code and the tracking number.
 * Both start from the same expedition code. That code is ExpedicionNumero when it is set;
 * otherwise it is AgenciaCargoCodigo followed by the note number zero-padded to ten digits. The
 * three label members throw, so only the two code methods return results on this platform.
 */
using System;
using Beltatra.Commons.VO;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Log;
using System.Windows.Forms;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    /// <summary>
    /// Clase específica de la plataforma ENVIALIA
    /// </summary>
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {
        #region IPlataformaServicios Members
        /// <summary>
        /// The method stops and returns a failed result if the route/article equivalence lookup
        /// fails or finds nothing; otherwise it builds the code from four concatenated parts.
        /// </summary>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _Alb, int _NumeroBulto)
        {
            var oResultArtRuta = new ArticuloRutaEquivalenciasBLL().BuscarPorRutaCodigoyArticuloLocalCodigo(_Alb.RutaCodigo, _Alb.ArticuloCodigo);
            if (!oResultArtRuta.Ok)
                return new ResultVO<string>(oResultArtRuta);

            // An Id of 0 means no equivalence exists for this route and article code.
            if (oResultArtRuta.Value.Id == 0)
                return new ResultVO<string>(false, "No se ha localizado el tipo de envío con Código: " + _Alb.ArticuloCodigo +" Ruta:" +  _Alb.RutaCodigo.ToString());

            string _TipoEnvio = oResultArtRuta.Value.ArticuloRutaCodigo;
            var sNumeroAlbaran = _Alb.Albaran.ToString().PadLeft(10, '0');
            string cod_exp = _Alb.AgenciaCargoCodigo + sNumeroAlbaran;
            if (!string.IsNullOrWhiteSpace(_Alb.ExpedicionNumero))
            {
                cod_exp = _Alb.ExpedicionNumero;
            }
            // For example, AgenciaCargoCodigo "12", Albaran 345, package 3, type "7" and
            // destination "46" give "12"+"0000000345"+"03"+"007"+"46"; a package above 99 or a
            // type longer than three characters is not cut.
            var salida = cod_exp + _NumeroBulto.ToString("00") + _TipoEnvio.PadLeft(3, '0') + _Alb.AgenciaDestinoCodigo;
            return new ResultVO<string>(salida, true, "", 1);
        }

        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            // Here a whitespace-only ExpedicionNumero counts as set and is returned unchanged,
            // whereas CBEtiquetaPuente replaces it.
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero))
                return new ResultVO<string>(_Alb.ExpedicionNumero, true, "", 1);

            var sNumeroAlbaran = _Alb.Albaran.ToString().PadLeft(10, '0');
            return new ResultVO<string>(_Alb.AgenciaCargoCodigo + sNumeroAlbaran, true, "", 1);
        }

        public ResultVO<EtiquetaVO> EtiquetaEnvio(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            // This platform does not produce label documents; any call throws.
            throw new NotSupportedException();
        }

        public ResultVO<EtiquetaVO> EtiquetaRecogida(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            throw new NotSupportedException();
        }

        public ResultVO<EtiquetaVO> EtiquetaRecogida(RecogidaVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
