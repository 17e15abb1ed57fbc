/*
 * Business layer for the postal-code division map. It wraps a MapaDivisionesDAL for lookups,
 * listings and deletes. It resolves a postal code to a zone by trying ever shorter prefixes of the
 * code, and compares two zones by their Importancia. It also runs bulk updates over a list of
 * records while reporting progress. Init hands BaseInit a new MapaDivisionesDAL, and every
 * data-access wrapper casts _dal to that type. ZonaPorCP keeps the active divisions in a static
 * list, loaded on first use and passed to ZonaSegunCodigoPostal, and the bulk methods share one
 * loop pattern over a ProgresoVO.
 */
using System;
using System.Linq;
using System.ComponentModel;

using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.BLL;
using System.Security.Policy;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.BLL
{
    public class MapaDivisionesBLL : BaseBLL<MapaDivisionVO>
    {
        /// <summary>
        /// Active divisions cached by ZonaPorCP and shared by every instance and caller; it is
        /// filled by the first successful load and not reassigned afterwards in this class.
        /// </summary>
        static BindingList<MapaDivisionVO> MD;

        public MapaDivisionesBLL() { }

        public override ResultVO Init()
        {
            return base.BaseInit(new MapaDivisionesDAL());
        }

        public ResultVO<MapaDivisionVO> BuscarPorCodigo(string _Codigo)
        {
            return ((MapaDivisionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<MapaDivisionVO> BuscarPorCodigoPostal(string _CodigoPostal)
        {
            return ((MapaDivisionesDAL)_dal).BuscarPorCodigoPostal(_CodigoPostal);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((MapaDivisionesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<BindingList<MapaDivisionVO>> MapaDivisionErroresImportanciaCompartida()
        {
            return ((MapaDivisionesDAL)_dal).MapaDivisionErroresImportanciaCompartida();
        }

        public ResultVO<BindingList<MapaDivisionVO>> ZonasCodigosListado()
        {
            return ((MapaDivisionesDAL)_dal).ZonasCodigosListado();
        }


        /// <summary>
        /// Retorna la ZOna mas valiosa.  En caso de empate, retorna _ZonaB
        /// </summary>
        public ResultVO<CodDescVO> Valorar(string _ZonaA, string _ZonaB)
        {
            // Loads the whole Listado on each call, then looks up both zones by ZonaCodigo. Any
            // failure returns Ok=false with a coded message and an empty CodDescVO, and on success
            // only Codigo of the result is filled.
            ResultVO<CodDescVO> ret = new ResultVO<CodDescVO>();
            ret.Value = new CodDescVO();
            ret.Ok = true;

            ResultVO<BindingList<MapaDivisionVO>> local = Listado();
            if (!local.Ok)
            {
                ret.Ok = false;
                ret.Message = "MapaDivisionesBLL.Valorar.1 " + local.Message;
                return ret;

            }

            // An empty list is reported as its own failure (code Valorar.2) rather than as a zone
            // that was not found.
            if (local.Value.Count <= 0)
            {
                ret.Ok = false;
                ret.Message = "MapaDivisionesBLL.Valorar.2";
                return ret;

            }

            // FirstOrDefault takes the first record with that zone code; if several records share
            // a zone, only the first one's Importancia is compared.
            MapaDivisionVO a = local.Value.FirstOrDefault(x => x.ZonaCodigo == _ZonaA);
            if (a == null)
            {
                ret.Ok = false;
                ret.Message = "MapaDivisionesBLL.Valorar.3: " + _ZonaA + " no se encuentra entre las zonas enumedas";
                return ret;

            }

            MapaDivisionVO b = local.Value.FirstOrDefault(x => x.ZonaCodigo == _ZonaB);
            if (b == null)
            {
                ret.Ok = false;
                ret.Message = "MapaDivisionesBLL.Valorar.3: " + _ZonaB + " no se encuentra entre las zonas enumedas";
                return ret;

            }

            // Higher Importancia wins and ties go to B: A=3, B=3 gives B; A=5, B=2 gives A.
            if (b.Importancia >= a.Importancia)
            {
                ret.Value.Codigo = _ZonaB;
            }
            else
            {
                ret.Value.Codigo = _ZonaA;
            }

            return ret;
        }

        /// <summary>
        /// Same comparison and tie rule as Valorar, but over a list the caller already holds, so no
        /// DAL call is made; the winning zone code is returned as the value.
        /// </summary>
        public static ResultVO<string> ValorarMasValioso(BindingList<MapaDivisionVO> _MapaDivision, string _ZonaA, string _ZonaB)
        {

            MapaDivisionVO a = _MapaDivision.FirstOrDefault(x => x.ZonaCodigo == _ZonaA);
            if (a == null)
            {
                return new ResultVO<string>(false, "MapaDivisionesBLL.Valorar.3: " + _ZonaA + " no se encuentra entre las zonas enumedas", 0);
            }

            MapaDivisionVO b = _MapaDivision.FirstOrDefault(x => x.ZonaCodigo == _ZonaB);
            if (b == null)
            {
                return new ResultVO<string>(false, "MapaDivisionesBLL.Valorar.3: " + _ZonaB + " no se encuentra entre las zonas enumedas", 0);
            }

            if (b.Importancia >= a.Importancia)
            {
                return new ResultVO<string>(_ZonaB, true, "", 1);
            }
            else
            {
                return new ResultVO<string>(_ZonaA, true, "", 1);

            }

        }

        public ResultVO BorrarTodo()
        {
            return ((MapaDivisionesDAL)_dal).BorrarTodo();
        }


        /// <summary>
        /// Builds a fresh MapaDivisionesBLL, fills the MD cache from ListadoActivos only while MD
        /// is still null, and resolves the code against it. A failed load returns that error and
        /// leaves MD null, so the next call tries to load again.
        /// </summary>
        public static ResultVO<string> ZonaPorCP(string _CodigoPostal, string _Pais = "")
        {
            MapaDivisionesBLL b = new MapaDivisionesBLL();

            if (MD == null)
            {
                ResultVO<BindingList<MapaDivisionVO>> r = b.ListadoActivos();
                if (!r.Ok)
                {
                    return new ResultVO<string>(r);
                }
                MD = r.Value;
            }

            return b.ZonaSegunCodigoPostal(_CodigoPostal, MD, _Pais);
        }


        /// <summary>
        /// Resolves a zone by longest prefix. The trimmed code is compared with each entry's
        /// CodigoPostal at 5, then 4, 3, 2 and 1 characters, and the first entry in list order
        /// matching both prefix and country wins. Example for ESP and '28013': entries '28013',
        /// then '2801', '280', '28' and '2' are tried in turn.
        /// </summary>
        public ResultVO<string> ZonaSegunCodigoPostal(string _CodigoPostal, BindingList<MapaDivisionVO> _L, string _Pais = "")
        {
            string p = _Pais;
            ResultVO<string> ret = new ResultVO<string>();
            ret.Ok = true;

            _CodigoPostal = _CodigoPostal.Trim();

            // Caso donde el pais venga vacio

            if (string.IsNullOrEmpty(p))
            {
                // An empty country is treated as Spain, the same default applied below to entries
                // with no PaisCodigo.
                p = "ESP";
            }


            // Only Spanish codes must be exactly five characters. Other countries may pass shorter
            // or longer codes, and each prefix step below runs only when the code is long enough
            // for its Substring.
            if (_CodigoPostal.Length != 5 && p == "ESP")
            {
                ret.Ok = false;
                ret.Message = "El código postal '" + _CodigoPostal + "' no es válido. Tiene " + _CodigoPostal.Length.ToString();
                return ret;

            }

            if (_CodigoPostal.Length >= 5)
            {
                for (int i = 0; i < _L.Count; i++)
                {
                    MapaDivisionVO M = _L[i];

                    // Entries with no PaisCodigo are rewritten to 'ESP' in place, so the lookup
                    // changes the caller's list, including the shared MD cache.
                    if (string.IsNullOrEmpty(M.PaisCodigo))
                        M.PaisCodigo = "ESP";

                    if (M.CodigoPostal == _CodigoPostal.Substring(0, 5) && M.PaisCodigo == p)
                    {
                        ret.Value = M.ZonaCodigo;
                        return ret;
                    }
                }
            }


            // Four-character prefix, e.g. '2801' for '28013'; the 3, 2 and 1 character steps below
            // repeat the same loop with shorter prefixes.
            if (_CodigoPostal.Length >= 4)
            {
                for (int i = 0; i < _L.Count; i++)
                {

                    MapaDivisionVO M = _L[i];

                    if (string.IsNullOrEmpty(M.PaisCodigo))
                        M.PaisCodigo = "ESP";

                    if (M.CodigoPostal == _CodigoPostal.Substring(0, 4) && M.PaisCodigo == p)
                    {
                        ret.Value = M.ZonaCodigo;
                        return ret;
                    }
                }
            }

            if (_CodigoPostal.Length >= 3)
            {
                for (int i = 0; i < _L.Count; i++)
                {

                    MapaDivisionVO M = _L[i];

                    if (string.IsNullOrEmpty(M.PaisCodigo))
                        M.PaisCodigo = "ESP";

                    if (M.CodigoPostal == _CodigoPostal.Substring(0, 3) && M.PaisCodigo == p)
                    {
                        ret.Value = M.ZonaCodigo;
                        return ret;
                    }
                }
            }

            if (_CodigoPostal.Length >= 2)
            {
                for (int i = 0; i < _L.Count; i++)
                {

                    MapaDivisionVO M = _L[i];

                    if (string.IsNullOrEmpty(M.PaisCodigo))
                        M.PaisCodigo = "ESP";

                    if (M.CodigoPostal == _CodigoPostal.Substring(0, 2) && M.PaisCodigo == p)
                    {
                        ret.Value = M.ZonaCodigo;
                        return ret;
                    }
                }
            }

            if (_CodigoPostal.Length >= 1)
            {
                for (int i = 0; i < _L.Count; i++)
                {
                    MapaDivisionVO M = _L[i];

                    if (string.IsNullOrEmpty(M.PaisCodigo))
                        M.PaisCodigo = "ESP";

                    if (M.CodigoPostal == _CodigoPostal.Substring(0, 1) && M.PaisCodigo == p)
                    {
                        ret.Value = M.ZonaCodigo;
                        return ret;
                    }
                }
            }

            // No prefix matched, so fall back to the country's own zone. If the country has no
            // Zona but its record exists (Id not 0), the country code itself is returned as the
            // zone; otherwise Value is pv.Zona as read. Ok stays true on this path.
            PaisVO pv = PaisesBLL.BuscarPaisPorISO3(p);
            ret.Value = pv.Zona;
            if (string.IsNullOrEmpty(pv.Zona))
            {
                if (pv.Id != 0) ret.Value = p;
            }
            return ret;

        }



        /// <summary>
        /// Like ZonaSegunCodigoPostal but returns the whole matching record and is stricter. The
        /// code must be non-blank and exactly five characters for any country, and prefixes run
        /// only down to two characters. A miss is a failure carrying an empty MapaDivisionVO
        /// instead of falling back to the country.
        /// </summary>
        public ResultVO<MapaDivisionVO> MapaDivisionSegunCodigoPostal(string _CodigoPostal, BindingList<MapaDivisionVO> _L, string _Pais = "")
        {

            ResultVO<MapaDivisionVO> ret = new ResultVO<MapaDivisionVO>();
            ret.Ok = true;

            _CodigoPostal = _CodigoPostal.Trim();

            // An empty country defaults to Spain; entries with empty PaisCodigo are set to 'ESP'
            // in the list as they are visited.
            if (string.IsNullOrEmpty(_Pais)) _Pais = "ESP";

            if (string.IsNullOrWhiteSpace(_CodigoPostal))
            {
                ret.Ok = false;
                ret.Message = "Si no indica el Código Postal no se puede utilizar el mapa de Divisiones";
                return ret;

            }

            if (_CodigoPostal.Length != 5)
            {
                ret.Ok = false;
                ret.Message = "El código postal '" + _CodigoPostal + "' no es válido. Tiene " + _CodigoPostal.Length.ToString();
                return ret;

            }

            if (_CodigoPostal.Length >= 5)
            {
                for (int i = 0; i < _L.Count; i++)
                {

                    MapaDivisionVO M = _L[i];

                    if (string.IsNullOrEmpty(M.PaisCodigo)) M.PaisCodigo = "ESP";

                    if (M.CodigoPostal == _CodigoPostal.Substring(0, 5) && M.PaisCodigo == _Pais)
                    {
                        ret.Value = M;
                        return ret;
                    }
                }
            }

            if (_CodigoPostal.Length >= 4)
            {
                for (int i = 0; i < _L.Count; i++)
                {
                    MapaDivisionVO M = _L[i];
                    if (string.IsNullOrEmpty(M.PaisCodigo)) M.PaisCodigo = "ESP";
                    if (M.CodigoPostal == _CodigoPostal.Substring(0, 4) && M.PaisCodigo == _Pais)
                    {
                        ret.Value = M;
                        return ret;
                    }
                }
            }

            if (_CodigoPostal.Length >= 3)
            {
                for (int i = 0; i < _L.Count; i++)
                {
                    MapaDivisionVO M = _L[i];
                    if (string.IsNullOrEmpty(M.PaisCodigo)) M.PaisCodigo = "ESP";
                    if (M.CodigoPostal == _CodigoPostal.Substring(0, 3) && M.PaisCodigo == _Pais)
                    {
                        ret.Value = M;
                        return ret;
                    }
                }
            }

            // Last step compares the two-character prefix; unlike ZonaSegunCodigoPostal there is
            // no one-character step.
            for (int i = 0; i < _L.Count; i++)
            {

                MapaDivisionVO M = _L[i];
                if (string.IsNullOrEmpty(M.PaisCodigo)) M.PaisCodigo = "ESP";
                if (M.CodigoPostal == _CodigoPostal.Substring(0, 2) && M.PaisCodigo == _Pais)
                {
                    ret.Value = M;
                    return ret;
                }
            }

            ret.Ok = false;
            ret.Message = "No se ha encontrado el código postal " + _CodigoPostal;
            ret.Value = new MapaDivisionVO();
            return ret;
        }


        /// <summary>
        /// Deletes each record by Id in list order. Cancellation is checked before each item, so
        /// records already deleted stay deleted. A failed delete is logged and the loop moves on,
        /// and Final is still called after a cancel.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<MapaDivisionVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int correctos = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;

                string Msg = _v[i].CodigoPostal + " - " + _v[i].Nombre;
                ResultVO local = ((MapaDivisionesDAL)_dal).BorrarPorId(_v[i].Id);
                if (!local.Ok)
                {
                    _p.ErrorAdd(Msg + ": " + local.Message);
                }
                else
                {
                    correctos += 1;
                    _p.InfoAdd(Msg + ": Correcto");
                }
            }
            _p.InfoAdd("Registros Correctos: " + correctos.ToString());
            _p.Final();

        }


        /// <summary>
        /// Gives every record in the list the same Importancia, with the same progress, cancel and
        /// logging loop as BorradoMasivoPorId. Each log line shows the value held in the list item
        /// before the change, e.g. '(3) Name: Correcto' when setting 5.
        /// </summary>
        public void ImportanciaCambiar(BindingList<MapaDivisionVO> _v, int _Importancia, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int ok = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                string Msg = "(" + _v[i].Importancia + ") " + _v[i].Nombre;
                ResultVO local = ((MapaDivisionesDAL)_dal).ImportanciaCambiar(_v[i].Id, _Importancia);
                if (!local.Ok)
                {
                    _p.ErrorAdd(Msg + ": " + local.Message);
                }
                else
                {
                    ok += 1;
                    _p.InfoAdd(Msg + ": Correcto");
                }
            }
            _p.InfoAdd("Registros Actualizados: " + ok.ToString());
            _p.Final();
        }


        /// <summary>
        /// Unlike ImportanciaCambiar, this sends each item's own ZonaCodigo and Importancia to the
        /// DAL, so the values already in the list items are what get applied per zone. If several
        /// items share a zone, their calls are made in list order.
        /// </summary>
        public void ImportanciaCambiarPorZona(BindingList<MapaDivisionVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int ok = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                string Msg = "(" + _v[i].Importancia + ") " + _v[i].Nombre;
                ResultVO local = ((MapaDivisionesDAL)_dal).ImportanciaCambiarPorZona(_v[i].ZonaCodigo, _v[i].Importancia);
                if (!local.Ok)
                {
                    _p.ErrorAdd(Msg + ": " + local.Message);
                }
                else
                {
                    ok += 1;
                    _p.InfoAdd(Msg + ": Correcto");
                }
            }
            _p.InfoAdd("Registros Actualizados: " + ok.ToString());
            _p.Final();
        }




        /// <summary>
        /// Builds the 'CP: ... Nombre: ... Zona: ...' description that PaisCambiar puts at the
        /// start of each log line.
        /// </summary>
        public string Msg(MapaDivisionVO _v)
        {

            return "CP: " + _v.CodigoPostal + ". Nombre: " + _v.Nombre + ". Zona: " + _v.ZonaCodigo + ". ";



        }


        /// <summary>
        /// Uses the template record only for its PaisCodigo, SoloNumeros and Longitud, which are
        /// applied to every record in _lst.
        /// </summary>
        public void PaisCambiar(BindingList<MapaDivisionVO> _lst, MapaDivisionVO _v, ProgresoVO _p)
        {
            PaisCambiar(_lst, _v.PaisCodigo, _v.SoloNumeros, _v.Longitud, _p);
        }

        /// <summary>
        /// Writes the same country, digits-only flag and length to each record by Id, logging the
        /// new values beside each record's description. Failures are logged without stopping the
        /// loop, and a cancel stops it before the next item.
        /// </summary>
        public void PaisCambiar(BindingList<MapaDivisionVO> _lst, string _PaisCodigo, bool _SoloNumeros, int _Longitud, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int ok = 0;
            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                string Mensaje = Msg(_lst[i]) + " (" + _PaisCodigo + ", " + _SoloNumeros + ", " + _Longitud + ").";
                ResultVO local = ((MapaDivisionesDAL)_dal).PaisCambiar(_lst[i].Id, _PaisCodigo, _SoloNumeros, _Longitud);

                if (!local.Ok)
                {
                    _p.ErrorAdd(Mensaje + ": " + local.Message);
                }
                else
                {
                    ok += 1;
                    _p.InfoAdd(Mensaje + ": Correcto");
                }
            }
            _p.InfoAdd("Registros Actualizados: " + ok.ToString());
            _p.Final();
        }
    }
}
