/*
 * Handles distance records in km between an origin and a destination población, each identified by
 * a provincia code and a población. Init wires up a PoblacionesKmDistanciasDAL, and most methods
 * cast _dal to it and forward their arguments. Importar is the bulk path. It validates each row,
 * inserts it directly through the DAL and reports to a ProgresoVO. It then removes the inserted
 * rows from the caller's list, so only the rows not inserted remain.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.DAL;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Data;
using System.ComponentModel;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Lógica de negocio de las distancias en km entre poblaciones
    /// </summary>
    public class PoblacionesKmDistanciasBLL : BaseBLL<PoblacionesKmDistanciaVO>
    {
        public PoblacionesKmDistanciasBLL() { }

        public override ResultVO Init()
        {
            return base.BaseInit(new PoblacionesKmDistanciasDAL());
        }
        public string Msg(PoblacionesKmDistanciaVO _p)
        {
            // Example: origin 28 / Madrid, destination 08 / Barcelona and 620 km give "28-Madrid a
            // 08-Barcelona 620 km". Importar uses this text as the start of each log line.
            return string.Format("{0}-{1} a {2}-{3} {4} km", _p.OProvinciaCodigo, _p.OPoblacion, _p.DProvinciaCodigo, _p.DPoblacion, _p.Kilometros);
        }
        /// <summary>
        /// The true flag makes any call to this method a compile-time error; ListadoReducido below
        /// is marked the same way.
        /// </summary>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<PoblacionesKmDistanciaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PoblacionesKmDistanciasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((PoblacionesKmDistanciasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO BorrarPorId(long _Id)
        {
            // Runs with no transaction.
            return ((PoblacionesKmDistanciasDAL)_dal).BorrarPorId(_Id, null);
        }
        public ResultVO<PoblacionesKmDistanciaVO> ExisteCodigosPostales(string _OProvinciaCodigo, string _DProvinciaCodigo, long _Id)
        {
            return ((PoblacionesKmDistanciasDAL)_dal).ExisteCodigosPostales(_OProvinciaCodigo, _DProvinciaCodigo, _Id);
        }
        public ResultVO<PoblacionesKmDistanciaVO> ExistePoblaciones(string _OPoblacion, string _DPoblacion, long _Id)
        {
            return ((PoblacionesKmDistanciasDAL)_dal).ExistePoblaciones(_OPoblacion, _DPoblacion, _Id);
        }
        public ResultVO<PoblacionesKmDistanciaVO> Existe(string _OProvinciaCodigo, string _OPoblacion, string _DProvinciaCodigo, string _DPoblacion, long _Id)
        {
            return ((PoblacionesKmDistanciasDAL)_dal).Existe(_OProvinciaCodigo, _OPoblacion, _DProvinciaCodigo, _DPoblacion, _Id);
        }
        public ResultVO<PoblacionesKmDistanciaVO> Existe(PoblacionesKmDistanciaVO _p)
        {
            // Reads the four key fields and the Id from the record and makes the same DAL check as
            // the overload above.
            return ((PoblacionesKmDistanciasDAL)_dal).Existe(_p.OProvinciaCodigo, _p.OPoblacion, _p.DProvinciaCodigo, _p.DPoblacion, _p.Id);
        }

        public void Importar(
            BindingList<PoblacionesKmDistanciaVO> _Dirs, ProgresoVO _p, TransaccionVO _tx)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Dirs.Count;

            BindingList<PoblacionesKmDistanciaVO> yaInsertados = new BindingList<PoblacionesKmDistanciaVO>();

            for (int i = 0; i < _Dirs.Count; i++)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++;
                // Id is reset so that each row is inserted as new, whatever Id it arrived with.
                _Dirs[i].Id = 0;
                string infoNuevo = Msg(_Dirs[i]);
                #region si no existe
                // The check runs on the joined text, so it fails only when both the provincia code
                // and the población are empty or blank; one of them alone is enough. Example: "28"
                // with an empty población passes.
                if (String.IsNullOrWhiteSpace(_Dirs[i].OProvinciaCodigo + _Dirs[i].OPoblacion))
                {
                    _p.ErrorAdd(infoNuevo + ": ERROR: no está rellenado la Provincia No. y Población No.");
                }
                else if (String.IsNullOrWhiteSpace(_Dirs[i].DProvinciaCodigo + _Dirs[i].DPoblacion))
                {
                    _p.ErrorAdd(infoNuevo + ": // ERROR: no está rellenado la Provincia ND. y Población ND.");
                }
                else
                {
                    // No Existe check runs before the insert, so any rejection comes from the
                    // DAL's result.
                    ResultVO<PoblacionesKmDistanciaVO> _r = ((PoblacionesKmDistanciasDAL)_dal).Insertar(_Dirs[i], _tx);
                    if (!_r.Ok)
                    {
                        _p.ErrorAdd(infoNuevo + "// " + _r.Message);
                    }
                    else
                    {
                        yaInsertados.Add(_Dirs[i]);
                        _p.InfoAdd(infoNuevo + ": Insertado");
                    }
                }
                #endregion
            }
            // Removal happens after the loop so that the indexes used above stay valid. What
            // remains in _Dirs are rows that failed validation or insert, plus any rows never
            // reached after a cancel.
            for (int i = 0; i < yaInsertados.Count; i++)
            {
                _Dirs.Remove(yaInsertados[i]);
            }
            _p.Final();
        }


    }
}
