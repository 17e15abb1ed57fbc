using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    /// <summary>
    /// Reads the town and agency files of Correos Express (Cex.CanalizacionesActualizar): one
    /// row a line, its fields split by a separator ('^' for the XLSX rows, '#' for the TXT file).
    /// Towns: postal code, town, agency. Agencies: code, name, address, town, postal code,
    /// phone. A row whose postal code is not all digits (a heading) or that lacks fields is
    /// skipped; a row repeated under the same key is kept once.
    /// </summary>
    public class CexAgenciaPoblacion
    {
        #region Poblaciones

        public ResultVO GetPoblacion(ref string[] _lineas, int _RutaCodigo, ProgresoVO _p, out Dictionary<string, PoblacionRutaVO> _poblaciones, char _separador)
        {
            _poblaciones = new Dictionary<string, PoblacionRutaVO>();
            _p.Mensaje = "Importando poblaciones ....";
            foreach (string linea in _lineas)
            {
                if (_p.EsCancelar) { return new ResultVO(false, "PROCESO CANCELADO", 0, ResultVoTipoEn.NoDefinido); }
                string[] campos = linea.Split(_separador);
                if (campos.Length < 3) continue;
                string codigoPostal = campos[0].Trim().ToUpperInvariant();
                if (!EsNumero(codigoPostal)) continue;

                PoblacionRutaVO pob = new PoblacionRutaVO();
                pob.RutaCodigo = _RutaCodigo;
                pob.CodigoPostal = codigoPostal;
                pob.PoblacionNombre = campos[1].Trim().ToUpperInvariant();
                pob.AgenciaCodigo = campos[2].Trim().ToUpperInvariant();
                pob.Kilometros = 0;
                pob.KM0 = true;
                // A 5-digit code is Spanish (its first two digits give the province), a 4-digit
                // one Portuguese, as in CanalizacionesActualizar2.
                if (codigoPostal.Length == 5)
                {
                    pob.ProvinciaCodigo = codigoPostal.Substring(0, 2);
                    pob.PaisCodigo = "ES";
                }
                if (codigoPostal.Length == 4)
                {
                    pob.PaisCodigo = "PT";
                }
                pob.Activo = true;
                pob.Manual = false;

                string clave = pob.CodigoPostal + "-" + pob.AgenciaCodigo + "-" + pob.PoblacionNombre;
                if (!_poblaciones.ContainsKey(clave))
                    _poblaciones.Add(clave, pob);
            }
            return new ResultVO(true, "", _poblaciones.Count);
        }

        #endregion

        #region Agencias

        public ResultVO GetAgencia(ref string[] _lineas, int _RutaCodigo, ProgresoVO _p, out Dictionary<string, AgenciaRutaVO> _agencias)
        {
            _agencias = new Dictionary<string, AgenciaRutaVO>();
            _p.Mensaje = "Importando agencias ....";
            foreach (string linea in _lineas)
            {
                if (_p.EsCancelar) { return new ResultVO(false, "PROCESO CANCELADO", 0, ResultVoTipoEn.NoDefinido); }
                string[] campos = linea.Split('^');
                if (campos.Length < 6) continue;
                string codigo = campos[0].Trim().ToUpperInvariant();
                string codigoPostal = campos[4].Trim().ToUpperInvariant();
                if (string.IsNullOrEmpty(codigo) || !EsNumero(codigoPostal)) continue;

                AgenciaRutaVO age = new AgenciaRutaVO();
                age.Codigo = codigo;
                age.Nombre = campos[1].Trim();
                age.RazonSocial = campos[1].Trim();
                age.Direccion = campos[2].Trim();
                age.Poblacion = campos[3].Trim();
                age.CodigoPostal = codigoPostal;
                age.CIF = "";
                age.Telefono = campos[5].Trim();
                age.Fax = "";
                age.Email = "";
                age.PaisCodigo = codigoPostal.Length == 4 ? "PT" : "ES";
                age.Encaminamiento = "";
                age.PlataformaCodigo = PlataformaEn.NoDefinido;
                age.Activo = true;
                age.Manual = false;
                age.RutaCodigo = _RutaCodigo;

                if (!_agencias.ContainsKey(age.Codigo))
                    _agencias.Add(age.Codigo, age);
            }
            return new ResultVO(true, "", _agencias.Count);
        }

        #endregion

        private static bool EsNumero(string _texto)
        {
            if (string.IsNullOrEmpty(_texto)) return false;
            foreach (char c in _texto)
            {
                if (!char.IsDigit(c)) return false;
            }
            return true;
        }
    }
}
