/*
 * Business layer for articles, built on an ArticulosDAL that Init supplies through BaseInit. Most
 * lookups and listings pass straight to that DAL, and some reshape the result into codes,
 * code/description pairs or semicolon-joined strings. Deletion first asks AlbaranLineasBLL whether
 * any delivery-note lines use the article's code. The bulk operations FamiliaCambiar, TipoCambiar
 * and Importar report each item to a ProgresoVO, check its cancel flag before every item and call
 * Final at the end. Several inherited operations are overridden only to block them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class ArticulosBLL : BaseBLL<ArticuloVO>
    {
        /// <summary>
        /// Created on the first BorrarPorId call and kept for later calls on the same instance.
        /// </summary>
        private AlbaranLineasBLL AlbBll;

        public ArticulosBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new ArticulosDAL());
        }

        #region Implementacion BLL

        public ResultVO<ArticuloVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            return ((ArticulosDAL) _dal).BuscarPorCodigo(_Codigo, _tx);
        }

        /// <summary>
        /// Buscar el artículo y añadirle el IVA
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <param name="_exento">Es cliente exento de pagar IVA</param>
        /// <param name="_tx">Transaccion en la que trabajar, solo para que se usen conexiones de DB</param>
        /// <returns></returns>
        public ResultVO<Articulo2VO> ArticuloMasIVA_Buscar(string _Codigo, bool _exento, TransaccionVO _tx = null)
        {
            var resu = ((ArticulosDAL) _dal).ArticuloMasIVA_Buscar(_Codigo, _tx);
            if (!resu.Ok) return resu;
            // An exempt customer gets a zero VAT rate and a blank tax code on the returned
            // article, so later totals add no VAT.
            if (_exento)
            {
                resu.Value.Iva = 0m;
                resu.Value.ImpuestoCodigo = "";
            }

            return resu;
        }

        /// <summary>
        /// The error flag on Obsolete makes any call through an ArticulosBLL reference fail to
        /// compile. A call through a base-class reference still compiles and reaches this override,
        /// which only returns a failed result.
        /// </summary>
        [System.Obsolete("No utilizar este método.", true)]
        public override ResultVO ActualizarActivo(bool _Activo, long _Id, TransaccionVO _tx = null)
        {
            return new ResultVO(false, "Esta operación está MAL programada. " +
                                       "Este método NO debería existir aquí. Programación incorrecta.");
        }

        [System.Obsolete("No utilizar este método.", true)]
        public override ResultVO Borrar(long _Id, TransaccionVO _tx = null)
        {
            return new ResultVO(false, "Esta operación está MAL programada. " +
                                       "Este método NO debería existir aquí. Programación incorrecta.");
        }

        [System.Obsolete("No utilizar este método.", true)]
        public override ResultVO<BindingList<CodDescVO>> ListadoReducido(TransaccionVO _tx = null)
        {
            return new ResultVO<BindingList<CodDescVO>>(false, "Esta operación está MAL programada. " +
                                                               "Este método NO debería existir aquí. Programación incorrecta.");
        }

        [System.Obsolete("No utilizar este método.", true)]
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoInactivos(TransaccionVO _tx = null)
        {
            return new ResultVO<BindingList<CodDescVO>>(false, "Esta operación está MAL programada. " +
                                                               "Este método NO debería existir aquí. Programación incorrecta.");
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorTipos(ArticuloTipoEn[] _tipo, bool _activo = true,
            TransaccionVO _tx = null)
        {
            BindingList<CodDescVO> _lista = new BindingList<CodDescVO>();
            // The DAL is queried once per type and the lists are appended in the order of the
            // array. A repeated type adds its articles twice, and an empty array gives an empty
            // list marked Ok.
            foreach (var tipo in _tipo)
            {
                ResultVO<BindingList<CodDescVO>> _Dts = ((ArticulosDAL) _dal).ArticulosListado(tipo, _activo, _tx);
                // The first failed query is returned as is, and anything gathered from earlier
                // types is dropped.
                if (!_Dts.Ok) return _Dts;
                _lista.AddRange(_Dts.Value);
            }

            return new ResultVO<BindingList<CodDescVO>>(_lista, true, "listado", 1);
        }

        public ResultVO BorrarPorId(long _Id)
        {
            ResultVO _resu = new ResultVO();
            _resu.Ok = true;
            // The record is loaded first because the delivery-note check below works on the
            // article's code, not on its Id.
            var _res = BuscarPorId(_Id);
            if (!_res.Ok)
            {
                _resu.Ok = false;
                _resu.Message = _res.Message;
                return _resu;
            }

            if (AlbBll == null)
            {
                AlbBll = new AlbaranLineasBLL();
            }

            var _Resu = AlbBll.AlbaranLineasContarPorArticuloCodigo(_res.Value.Codigo);
            if (!_Resu.Ok)
            {
                _resu.Ok = false;
                _resu.Message = _Resu.Message;
                return _resu;
            }

            // Deletion is refused while any delivery-note line uses the code; with a count of 3
            // the message says the article is in 3 lines.
            if (_Resu.Value > 0)
            {
                _resu.Ok = false;
                _resu.Message = "No se puede borrar, ya que este artículo forma parte de " + _Resu.Value +
                                " líneas de albarán.";
                return _resu;
            }

            return ((BaseDAL<ArticuloVO>) (ArticulosDAL) _dal).BorrarPorId(_Id);
        }

        public BindingList<ArticuloVO> FamiliaCambiar(BindingList<ArticuloVO> _Ids, string _FamiliaCodigo,
            ProgresoVO _p)
        {
            BindingList<ArticuloVO> _R = new BindingList<ArticuloVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;
            // A cancel ends the loop but does not undo the articles already saved, and Final is
            // still called.
            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                var _res = BuscarPorId(_Ids[i].Id);
                if (_res.Ok)
                {
                    _res.Value.Familia = _FamiliaCodigo;
                    // The record is reloaded and saved one at a time, so a failure on one article
                    // is logged and the loop goes on.
                    var _Resu = Grabar(_res.Value);
                    if (!_Resu.Ok)
                    {
                        _p.ErrorAdd(_Resu.Message);
                    }
                    else
                    {
                        _R.Add(_res.Value);
                        // The caller's item only gets the new family after a successful save,
                        // which keeps the bound list in step with what was stored.
                        _Ids[i].Familia = _FamiliaCodigo;
                        _p.InfoAdd("Se ha cambiado la Familia del articulo " + _res.Value.Codigo + " a " +
                                   _res.Value.Familia);
                    }
                }
                else
                {
                    _p.ErrorAdd(_res.Message);
                }
            }

            _p.Final();
            return _R;
        }

        public BindingList<ArticuloVO> TipoCambiar(BindingList<ArticuloVO> _Ids, ArticuloTipoEn _Tipo, ProgresoVO _p)
        {
            BindingList<ArticuloVO> _R = new BindingList<ArticuloVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;
            // Same flow as FamiliaCambiar, but it sets Tipo. The returned list holds only the
            // articles that were saved.
            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                var _res = BuscarPorId(_Ids[i].Id);
                if (_res.Ok)
                {
                    _res.Value.Tipo = _Tipo;
                    var _Resu = Grabar(_res.Value);
                    if (!_Resu.Ok)
                    {
                        _p.ErrorAdd(_Resu.Message);
                    }
                    else
                    {
                        _R.Add(_res.Value);
                        // Keeps the caller's bound item in step with the saved record, and only on
                        // success.
                        _Ids[i].Tipo = _Tipo;
                        _p.InfoAdd("Se ha cambiado el tipo del articulo " + _res.Value.Codigo + " a " +
                                   _res.Value.Tipo.ToString());
                    }
                }
                else
                {
                    _p.ErrorAdd(_res.Message);
                }
            }

            _p.Final();
            return _R;
        }


        public ResultVO<CodDescVO> BuscarPorCodigo2(string _Codigo, TransaccionVO _tx = null)
        {
            return ConvertirACodDescVO(((ArticulosDAL) _dal).BuscarPorCodigo(_Codigo, _tx));
        }

        private ResultVO<CodDescVO> ConvertirACodDescVO(ResultVO<ArticuloVO> _Resu)
        {
            // On a failed lookup the original result is wrapped, so its Ok state and message carry
            // through.
            if (!_Resu.Ok) return new ResultVO<CodDescVO>(_Resu);
            CodDescVO _VO = new CodDescVO();
            _VO.Codigo = _Resu.Value.Codigo;
            // The article's Nombre goes into Descripcion, and Procesados is copied across so
            // callers can still tell whether a row was found.
            _VO.Descripcion = _Resu.Value.Nombre;
            ResultVO<CodDescVO> _R = new ResultVO<CodDescVO>(_VO, true, "listado", 1);
            _R.Procesados = _Resu.Procesados;
            return _R;
        }

        public ResultVO<string[]> ListadoCodigos()
        {
            ResultVO<string[]> _R = new ResultVO<string[]>();
            _R.Ok = true;
            var _Resu = this.Listado();
            if (!_Resu.Ok)
            {
                _R.Ok = false;
                _R.Message = _Resu.Message;
                return _R;
            }

            // The codes stay in the same order as Listado returns the articles; an empty listing
            // gives an empty array.
            string[] _v = new string[_Resu.Value.Count];
            for (int i = 0; i < _Resu.Value.Count; i++)
            {
                _v[i] = _Resu.Value[i].Codigo;
            }

            _R.Value = _v;
            return _R;
        }

        public ResultVO<string[]> ListadoCodigosActivos()
        {
            ResultVO<string[]> _R = new ResultVO<string[]>();
            _R.Ok = true;
            var _Resu = this.ListadoActivos();
            if (!_Resu.Ok)
            {
                _R.Ok = false;
                _R.Message = _Resu.Message;
                return _R;
            }

            // Same as ListadoCodigos, but built from ListadoActivos, so inactive articles are left
            // out.
            string[] _v = new string[_Resu.Value.Count];
            for (int i = 0; i < _Resu.Value.Count; i++)
            {
                _v[i] = _Resu.Value[i].Codigo;
            }

            _R.Value = _v;
            return _R;
        }

        public ResultVO<string> Codigos()
        {
            ResultVO<string> _R = new ResultVO<string>();
            _R.Ok = true;
            var _Resu = this.Listado();
            if (!_Resu.Ok)
            {
                _R.Ok = false;
                _R.Message = _Resu.Message;
                return _R;
            }

            string _CodSep = "";
            for (int i = 0; i < _Resu.Value.Count; i++)
            {
                // Each code is followed by a semicolon, including the last one: codes A and B give
                // "A;B;". An empty listing gives an empty string.
                _CodSep += _Resu.Value[i].Codigo + ";";
            }

            _R.Value = _CodSep;
            return _R;
        }

        public ResultVO<string> CodigosActivos()
        {
            ResultVO<string> _R = new ResultVO<string>();
            _R.Ok = true;
            var _Resu = this.ListadoActivos();
            if (!_Resu.Ok)
            {
                _R.Ok = false;
                _R.Message = _Resu.Message;
                return _R;
            }

            string _CodSep = "";
            for (int i = 0; i < _Resu.Value.Count; i++)
            {
                // Same format as Codigos, but only active articles are included.
                _CodSep += _Resu.Value[i].Codigo + ";";
            }

            _R.Value = _CodSep;
            return _R;
        }

        /// <summary>
        /// Importar un listado de Artículos
        /// </summary>
        /// <param name="_Lst"></param>
        public void Importar(BindingList<ArticuloVO> _Lst, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                // The Id is cleared on the caller's own list item before insert, so any Id the
                // incoming data brings is not carried into the stored row.
                _Lst[i].Id = 0;

                string _txt = "El artículo " + _Lst[i].Codigo + " - " + _Lst[i].Nombre;
                var _res = ((ArticulosDAL) _dal).BuscarPorCodigo(_Lst[i].Codigo, _tx);
                // A failed lookup is logged but does not skip the item, and insertion is still
                // attempted. Only a lookup that finds a row, shown by Procesados above 0, skips
                // the item.
                if (!_res.Ok)
                {
                    _p.ErrorAdd(_txt + " ya existe. " + _res.Message);
                }
                else if (_res.Procesados > 0)
                {
                    _p.ErrorAdd(_txt + " ya existe.");
                    continue;
                }

                // Each article is inserted on its own, so a failure is logged and the remaining
                // articles are still processed.
                var _Resu = ((BaseDAL<ArticuloVO>) (ArticulosDAL) _dal).Insertar(_Lst[i], _tx);
                if (!_Resu.Ok)
                {
                    _p.ErrorAdd(_txt + " no se inserto bien. " + _Resu.Message);
                }
                else
                {
                    _p.InfoAdd(_txt + " se ha insertado correctamente.");
                }
            }

            _p.Final();
        }

        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipo(ArticuloTipoEn _Tipo, TransaccionVO _tx = null)
        {
            return ((ArticulosDAL) _dal).ListadoPorTipo(_Tipo, _tx);
        }

        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipos(ArticuloTipoEn[] _Tipo, TransaccionVO _tx = null)
        {
            // The enum values are passed to the DAL as their integer values, in the same order as
            // the array.
            List<int> _lst = new List<int>();
            for (int i = 0; i < _Tipo.Length; i++)
            {
                _lst.Add((int) _Tipo[i]);
            }

            return ((ArticulosDAL) _dal).ListadoPorTipos(_lst.ToArray(), _tx);
        }

        #endregion
    }
}
