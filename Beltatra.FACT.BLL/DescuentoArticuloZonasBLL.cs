/*
 * Manages discount rules keyed by client, article, origin zone and destination zone, on top of the
 * generic base business layer. Lookups read rules through the data-access object cast from _dal,
 * then filter them against the article catalogue, which is loaded through a lazily created
 * ArticulosBLL, so only active articles that accept discounts pass. Bulk save and bulk delete walk
 * a list and report each item to a ProgresoVO. Rules are chosen for a delivery note by falling
 * back from an exact zone pair to rules with empty zone codes.
 */
using System;
using System.Linq;

using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public class DescuentoArticuloZonasBLL : BaseBLL<DescuentoArticuloZonaVO>
    {
        /// <summary>
        /// Article business object created on first use by the filtering methods and then reused by
        /// later calls on this instance.
        /// </summary>
        ArticulosBLL ArtBll;
        public DescuentoArticuloZonasBLL() : base() { }

        #region Comunes

        /// <summary>
        /// Hands a new DescuentoArticuloZonasDAL to BaseInit; the casts of _dal in the methods
        /// below expect that type.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new DescuentoArticuloZonasDAL());
        }

        /// <summary>
        /// Builds the one-line text that bulk save and bulk delete put before each progress
        /// message.
        /// </summary>
        public string Msg(DescuentoArticuloZonaVO _o)
        {
            return "Cliente = " + _o.ArticuloCodigo + ", zona origen = " + _o.ZonaOrigenCodigo + ", zona destino = " + _o.ZonaDestinoCodigo + ", descuento = " + _o.Porcentaje.ToString("n2") + "%, cliente = " + _o.ClienteCodigo + ".";
        }
        public string Msg(BindingList<DescuentoArticuloZonaVO> _o)
        {
            return "Descuentos totales = " + _o.Count.ToString();
        }

        #endregion

        #region Buscar

        /// <summary>
        /// Returns the input rule itself as Value, with Ok true, unless the article lookup fails,
        /// the article is inactive or it is flagged NoAplicarDescuento; in those cases Ok is false
        /// with a message, though Value still holds the input.
        /// </summary>
        public ResultVO<DescuentoArticuloZonaVO> ArticualoPermiteDescuento(DescuentoArticuloZonaVO _p)
        {
            var ret = new ResultVO<DescuentoArticuloZonaVO>();
            ret.Ok = true;
            //Si el descuento es aplicable, qeremos devoler los valres que vienen en el objeto de entrada
            ret.Value = _p;
            //Si el articulo especificado no existe o no acepta descuentos, devolvemos false
            if (ArtBll == null)
            {
                ArtBll = new ArticulosBLL();
            }
            // Passes null as the second argument, as every data call in this class does.
            var resart = ArtBll.BuscarPorCodigo(_p.ArticuloCodigo, null);
            if (!resart.Ok)
            {
                ret.Ok = false;
                ret.Message = resart.Message;
                return ret;
            }
            // The inactive check comes first, so an article that is both inactive and flagged
            // NoAplicarDescuento reports only the inactive message.
            if (!resart.Value.Activo)
            {
                ret.Ok = false; ret.Message = "Este artículo = " + _p.ArticuloCodigo + ",  no esta activo. ";
                return ret;
            }
            if (resart.Value.NoAplicarDescuento)
            {
                ret.Ok = false; ret.Message = "Este artículo = " + _p.ArticuloCodigo + ", no acepta descuentos.";
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Filters a list of rules against the whole article catalogue, fetched once rather than
        /// once per rule. Kept rules go into ret.Value; each rejected rule adds a " - code. reason"
        /// fragment to Message while Ok stays true. A rule whose article code is not in the
        /// catalogue is dropped with no message.
        /// </summary>
        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ArticualosPermitenDescuento(BindingList<DescuentoArticuloZonaVO> _lst)
        {
            var ret = new ResultVO<BindingList<DescuentoArticuloZonaVO>>();
            ret.Ok = true;
            // An empty input returns Ok without loading the catalogue.
            if (_lst.Count < 1)
            {
                return ret;
            }
            if (ArtBll == null)
            {
                ArtBll = new ArticulosBLL();
            }
            var resart = ArtBll.Listado(null);
            if (!resart.Ok)
            {
                ret.Ok = false;
                ret.Message = resart.Message;
                return ret;
            }
            for (int i = 0; i < _lst.Count; i++)
            {
                for (int j = 0; j < resart.Value.Count; j++)
                {
                    // A rule is added once for every catalogue entry with a matching code, so its
                    // count in the output follows how many catalogue entries share that code.
                    if (_lst[i].ArticuloCodigo == resart.Value[j].Codigo)
                    {
                        if (!resart.Value[j].Activo)
                        {
                            ret.Message = ret.Message + " - " + resart.Value[j].Codigo + $". El artículo no esta activo";
                        }
                        else if (resart.Value[j].NoAplicarDescuento)
                        {
                            ret.Message = ret.Message + " - " + resart.Value[j].Codigo + ". Este artículo no acepta descuentos";
                        }
                        else
                        {
                            ret.Value.Add(_lst[i]);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Same filter for CodDescCantVO items, matched on Codigo, except that rejected items are
        /// dropped without adding any text to Message.
        /// </summary>
        public ResultVO<BindingList<CodDescCantVO>> ArticualosPermitenDescuento(BindingList<CodDescCantVO> _lst)
        {
            var ret = new ResultVO<BindingList<CodDescCantVO>>();
            ret.Ok = true;
            if (_lst.Count < 1)
            {
                return ret;
            }
            if (ArtBll == null)
            {
                ArtBll = new ArticulosBLL();
            }
            var resart = ArtBll.Listado(null);
            if (!resart.Ok)
            {
                ret.Ok = false;
                ret.Message = resart.Message;
                return ret;
            }
            for (int i = 0; i < _lst.Count; i++)
            {
                for (int j = 0; j < resart.Value.Count; j++)
                {
                    if (_lst[i].Codigo == resart.Value[j].Codigo)
                    {
                        System.Console.WriteLine($"_lst[i]=={_lst[i].Codigo}   resart.Value[j]==  {resart.Value[j].Codigo}");
                        if (resart.Value[j].Activo && !resart.Value[j].NoAplicarDescuento)
                            ret.Value.Add(_lst[i]);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Reads one rule, then runs the single-article check; a failed read is returned as it is.
        /// </summary>
        public ResultVO<DescuentoArticuloZonaVO> BuscarPorCodigo(string _Codigo)
        {
            var ret = ((DescuentoArticuloZonasDAL)_dal).BuscarPorCodigo(_Codigo);
            if (!ret.Ok)
                return ret;
            return ArticualoPermiteDescuento(ret.Value);
        }
        /// <summary>
        /// Loads every rule for one client and keeps only those whose articles are active and
        /// accept discounts.
        /// </summary>
        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoDescuentoPorClienteCodigo(string _ClienteCodigo)
        {
            var ret = ((DescuentoArticuloZonasDAL)_dal).ListadoDescuentoPorClienteCodigo(_ClienteCodigo);
            if (!ret.Ok)
                return ret;
            return ArticualosPermitenDescuento(ret.Value);
        }
        /// <summary>
        /// Same as the single-client listing, but for several client codes in one data call.
        /// </summary>
        public ResultVO<BindingList<DescuentoArticuloZonaVO>> ListadoDescuentosPorClientesCodigos(string[] _Codigos)
        {
            var ret = ((DescuentoArticuloZonasDAL)_dal).ListadoDescuentosPorClientesCodigos(_Codigos);
            if (!ret.Ok)
                return ret;
            return ArticualosPermitenDescuento(ret.Value);
        }


        public ResultVO<BindingList<CodDescCantVO>> DescuentoArticuloCantidadListado()
        {
            return ((DescuentoArticuloZonasDAL)_dal).DescuentoArticuloCantidadListado(null);
        }




        /// <summary>
        /// Forwards the key fields and the Id straight to the data layer.
        /// </summary>
        public ResultVO<DescuentoArticuloZonaVO> Existe(string _ClienteCodigo, string _ArticuloCodigo, string _ZonaOrgienCodigo, string _ZonaDestinoCodigo, long _Id)
        {
            return ((DescuentoArticuloZonasDAL)_dal).Existe(_ClienteCodigo, _ArticuloCodigo, _ZonaOrgienCodigo, _ZonaDestinoCodigo, _Id);
        }
        #endregion

        #region Borrar

        public ResultVO BorrarPorId(long _Id)
        {
            return ((DescuentoArticuloZonasDAL)_dal).BorrarPorId(_Id, null);
        }

        #endregion

        #region Grabar Masivo.

        /// <summary>
        /// Saves each rule through the base Grabar method and records one error or info line per
        /// item, so one failure does not stop the rest. EsCancelar is checked before each item, so
        /// a cancel leaves the remaining items unsaved. Final is called and the saved count is
        /// logged even after a cancel.
        /// </summary>
        public void GrabadoMasivo(BindingList<DescuentoArticuloZonaVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo is the full list size even if the loop stops early, so Contador can end below
            // it.
            _p.Maximo = _v.Count;
            int k = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                string s = Msg(_v[i]);
                var res = Grabar(_v[i], null);
                if (!res.Ok)
                {
                    _p.ErrorAdd(s + ", " + res.Message);
                }
                else
                {
                    k++;
                    _p.InfoAdd(s + ". OK.");
                }
            }
            _p.InfoAdd("Descuentos grabados = " + k.ToString());
            _p.Final();
        }

        /// <summary>
        /// Deletes each rule by its Id with the same progress, cancel and error handling as the
        /// bulk save; k counts only the deletions that returned Ok.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<DescuentoArticuloZonaVO> _lst, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;
            int k = 0;

            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;
                string s = Msg(_lst[i]);

                var res = ((DescuentoArticuloZonasDAL)_dal).BorrarPorId(_lst[i].Id, null);
                if (!res.Ok)
                {
                    _p.ErrorAdd(s + ", " + res.Message);
                }
                else
                {
                    k++; _p.InfoAdd(s + ". OK.");
                }
            }
            _p.InfoAdd("articulos Borrados = " + k.ToString());
            _p.Final();
        }

        #endregion


        /// <summary>
        /// Static helper that writes the chosen discount onto the given line and returns that same
        /// line object. A null or empty rule list, or no rule for the line's article, returns the
        /// line untouched.
        /// </summary>
        internal static AlbaranLineaVO AplicarDescuento(AlbaranLineaVO _linBase, BindingList<DescuentoArticuloZonaVO> _dazs, AlbaranVO alb)
        {
            DescuentoArticuloZonaVO dav = null;

            if (_dazs != null && _dazs.Count > 0)
            {
                // cogemos todos los descuento del articulo que se esta validando
                var DSectArt = _dazs.Where(x => x.ArticuloCodigo == _linBase.ArticuloCodigo).ToList();
                if (DSectArt.Count > 0)
                {
                    // cogemos los descuentos que correspomdenden con la zona del albaran
                    dav = DSectArt.Where(x => x.ZonaOrigenCodigo == alb.ZonaOrigen && x.ZonaDestinoCodigo == alb.ZonaDestino).FirstOrDefault();
                    // Si no existe configuración específica para la zona/zona-> cogemos el descuento de zona origen vacio.
                    if (dav == null)
                    {
                        dav = DSectArt.Where(x => x.ZonaOrigenCodigo == "" && x.ZonaDestinoCodigo == alb.ZonaDestino).FirstOrDefault();
                    }
                    // Si no existe configuración específica para la zona/zona-> cogemos el descuento de zona destino vacio.
                    if (dav == null)
                    {
                        dav = DSectArt.Where(x => x.ZonaOrigenCodigo == alb.ZonaOrigen && x.ZonaDestinoCodigo == "").FirstOrDefault();
                    }
                    // Si no existe configuración específica para la zona/zona-> cogemos el descuento de zona origen y destono vacios.
                    if (dav == null)
                    {
                        dav = DSectArt.Where(x => x.ZonaOrigenCodigo == "" && x.ZonaDestinoCodigo == "").FirstOrDefault();
                    }
                }
            }
            if (dav == null)
            {
                // no hemos encintrado ningun descuento
                return _linBase; 
            }

            // aplicamos descuento
            _linBase.Descuento = dav.Porcentaje;
            // Discount amount is rounded to two decimals with midpoints going away from zero. For
            // example, BaseImponible 150 and Porcentaje 12.5 give 18.75, and PrecioConDescuentos
            // becomes 131.25.
            _linBase.DescuentoTotal = Math.Round(_linBase.BaseImponible * (dav.Porcentaje / 100), 2, MidpointRounding.AwayFromZero);
            _linBase.PrecioConDescuentos = _linBase.BaseImponible - _linBase.DescuentoTotal;
            return _linBase;
        }





        #region Albarán

        /// <summary>
        ///  devuelve el descuento para el cliente / articulo / zona org-dest 
        /// </summary>
        /// <param name="_cliCod"></param>
        /// <param name="_artCod"></param>
        /// <param name="_zonaO"></param>
        /// <param name="_zonaD"></param>
        /// <returns></returns>
        public ResultVO<DescuentoArticuloZonaVO> BuscarDescuentoPorCLienteArticuloYZona(string _cliCod, string _artCod, string _zonaO, string _zonaD)
        {
            // Uses the client listing, so rules for inactive articles or articles that refuse
            // discounts are already removed before any zone matching.
            var _ret = ListadoDescuentoPorClienteCodigo(_cliCod);
            if (!_ret.Ok)
            {
                // Wraps the failed listing result in the single-rule result type.
                return new ResultVO<DescuentoArticuloZonaVO>(_ret);
            }
            // filtrar

            var DescZonArt = _ret.Value.Where(x => x.ArticuloCodigo == _artCod).ToList();
            // When the client has no rule for the article, this empty object is returned. When
            // rules exist but none passes the four zone steps, desc ends as null instead.
            var desc = new DescuentoArticuloZonaVO();
            if (DescZonArt.Count > 0)
            {
                // Same four-step fallback order as AplicarDescuento, here using the zone codes
                // passed in rather than a delivery note.
                desc = DescZonArt.Where(x => x.ZonaOrigenCodigo == _zonaO && x.ZonaDestinoCodigo == _zonaD).FirstOrDefault();

                if (desc == null)
                {
                    desc = DescZonArt.Where(x => x.ZonaOrigenCodigo == "" && x.ZonaDestinoCodigo == _zonaD).FirstOrDefault();
                }
                if (desc == null)
                {
                    desc = DescZonArt.Where(x => x.ZonaOrigenCodigo == _zonaO && x.ZonaDestinoCodigo == "").FirstOrDefault();
                }
                if (desc == null)
                {
                    desc = DescZonArt.Where(x => x.ZonaOrigenCodigo == "" && x.ZonaDestinoCodigo == "").FirstOrDefault();
                }
            }
            // Reports success in both the empty and the null case, so callers must check Value
            // rather than Ok to know whether a discount was found.
            return new ResultVO<DescuentoArticuloZonaVO> (desc, true, "", 1 );
        }


        #endregion
    }
}
