/*
 * Builds the barcode text and tracking number for a delivery note on the Dynamic platform, and
 * creates a manual agency-route record from a route code. Both label methods reject pre-assigned
 * route numbers outside 1 to 999999999 and zero-pad that number into fixed-width strings. Agency
 * creation looks the route up first, then copies its fields into a new record and saves it.
 */
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        #region IPlataformaServicios
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _a, int _NumeroBulto)
        {
            string r = "";
            string cp = _a.Destinatario.CodigoPostal;
            //meto 0 en espania el cp si falta los 05000 madrid en c.p. en uk es numero arbitrario no ponemos
            if (cp.Length == 4 && _a.Destinatario.Pais == PaisVO.ESPAÑA) cp = "0" + cp;
            // This check runs before either format is chosen, so an out-of-range number fails with
            // code 0 whatever the agency.
            if(_a.AlbaranPreasignadoRuta < 1 || _a.AlbaranPreasignadoRuta > 999999999) return new ResultVO<string>(false, "Numero de albaran incorrecto para etiqueta dynamic 1-999999999", 0);
            if (_a.AgenciaDestinoCodigo.StartsWith("GLS"))//TIPO 1 
            {
                // For example, postcode "28001", bundle 3 and route 12345 give
                // "2800103000000012345041"; a bundle above 99 adds a digit and lengthens the code.
                r = cp +
                    _NumeroBulto.ToString("00") +
                    _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0') +
                    "041"; //e-00-41
            } else //TIPO 2
            {
                // For example, route 12345 and bundle 3 give "DYN000001234503".
                r = "DYN" +
                    _a.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0') +
                    _NumeroBulto.ToString("00");
            }
            return new ResultVO<string>(r, true, "Ok", 1);
        }

        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            // An existing expedition number is returned before the range check, so it wins even
            // when the route number is out of range.
            if (!String.IsNullOrEmpty(_Alb.ExpedicionNumero)) return new ResultVO<string>(_Alb.ExpedicionNumero, true, "Ok", 1);
            if (_Alb.AlbaranPreasignadoRuta < 1 || _Alb.AlbaranPreasignadoRuta > 999999999) return new ResultVO<string>(false, "Numero de albaran incorrecto para etiqueta dynamic 1-999999999", 0);
            return new ResultVO<string>(_Alb.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0'), true, "Ok", 1);
        }

        #endregion //IPlataformaServicios

        #region PlataformaFactory //desarrollo

        public override ResultVO AgenciaPropiaCrear(int _RutaCodigo, ProgresoVO p)
        {
            AgenciaRutasBLL r1 = new AgenciaRutasBLL();
            RutasBLL b1 = new RutasBLL();
            ResultVO<RutaVO> rr = b1.BuscarPorCodigo(_RutaCodigo);
            if (!rr.Ok) return rr;
            // A successful lookup with Id 0 is treated as route not found.
            if (rr.Value.Id == 0) return new ResultVO(false, String.Format("Ruta Dynamic no encontrada rutacodigo: {0}", _RutaCodigo));
            AgenciaRutaVO ar = new AgenciaRutaVO();
            ar.Codigo = rr.Value.AgenciaCodigo;
            ar.Manual = true;
            ar.Nombre = rr.Value.Nombre;
            ar.PlataformaCodigo = rr.Value.PlataformaCodigo;
            ar.RutaCodigo = _RutaCodigo;
            ar.CodigoPostal = (rr.Value.CodigoPostalAgencia);
            // The save result is passed back to the caller unchanged.
            return r1.Grabar(ar);
        }
        #endregion
    }
}
