using System;
using System.ComponentModel;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Convertidores;

using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business layer for automatically charged articles. The listings and code lists here are
    /// restricted to articles of type Extra, while the lookups and range queries go to the article
    /// DAL with whatever type or code the caller passes.
    /// </summary>
    public class ArticulosCargoAutomaticoBLL : BaseBLL<ArticuloVO>
    {
        /// <summary>
        /// Created on first use by BorrarPorId, so constructing this BLL does not also construct
        /// the delivery-note line BLL.
        /// </summary>
        private AlbaranLineasBLL AlbBll;

        //*******************************************************************
        /// Nombre: Constructor
        /// Que Hace: Inicializamos el BLL
        /// Recibe: Nada
        /// Devuelve: Nada
        //*******************************************************************
        public ArticulosCargoAutomaticoBLL()
            : base()
        {
        }

        //*******************************************************************
        /// Nombre: Init
        /// Que Hace: inicia la parte DAL de las Tablas
        /// Recibe: Nada
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public override ResultVO Init()
        {
            // Every method below casts _dal to ArticulosDAL, so Init must bind that DAL type or
            // those casts fail.
            return base.BaseInit(new ArticulosDAL());
        }

        //*******************************************************************
        /// Nombre: Listado
        /// Que Hace: devuelve la informacion que se ha de visualizar
        /// Recibe: ProgresoVO
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public override ResultVO<BindingList<ArticuloVO>> Listado(ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Only Extra-type articles are listed, inside the caller's transaction when one is
            // given.
            var ResBLL = ((ArticulosDAL)_dal).ListadoPorTipo(ArticuloTipoEn.Extra, _tx);

            // Set after the single read whatever its outcome, so no per-row progress is reported.
            // _p must not be null.
            _p.EsCancelar = true;
            return ResBLL;
        }

        //*******************************************************************
        /// Nombre: ListadoReducidoActivos
        /// Que Hace: Recoge todos los Registros
        /// Recibe: TransaccionVO
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoActivos(TransaccionVO _tx = null)
        {
            // Same Extra-type filter as Listado. A failed read is returned wrapped in the
            // reduced-list result type, keeping its outcome.
            var ResBLL = ((ArticulosDAL)_dal).ListadoPorTipo(ArticuloTipoEn.Extra, _tx);
            if (!ResBLL.Ok)
                return new ResultVO<BindingList<CodDescVO>>(ResBLL);

            var lis = new BindingList<CodDescVO>();
            foreach (var vo in ResBLL.Value)
            {
                // Only active articles are kept.
                if (vo.Activo)
                    lis.Add(new CodDescVO(vo.Codigo, vo.Nombre));
            }

            // The message and the last argument are fixed values and do not reflect how many rows
            // were read.
            return new ResultVO<BindingList<CodDescVO>>(lis, true, "Reg. Leidos: ", 1);
        }

        //*******************************************************************
        /// Nombre: BuscarPorCodigo
        /// Que Hace: busca un un registro en la DB por su Codigo      
        /// Recibe: String con el Codigo
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<ArticuloVO> BuscarPorCodigo(String _Codigo, TransaccionVO _tx = null)
        {
            var res = ((ArticulosDAL)_dal).BuscarPorCodigo(_Codigo, _tx);

            return res;
        }

        //*******************************************************************
        /// Nombre: ListadoReducido
        //*******************************************************************
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // Unlike ListadoReducidoActivos, no article type is passed here, only the active flag.
            var res = _dal.ListadoReducidoPorActivo(_Activos);

            return res;
        }
        //*******************************************************************
        /// Nombre: ArticulosListado
        /// Que Hace: Busca los articulos 
        /// Recibe: Un tipo de articulo
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<BindingList<CodDescVO>> ArticulosListado(ArticuloTipoEn _Art, bool? _Activo = null)
        {
            // The active flag defaults to null and is passed to the DAL unchanged.
            var res = ((ArticulosDAL)_dal).ArticulosListado(_Art, _Activo);

            return res;
        }
        //*******************************************************************
        /// Nombre: BuscarPorCodigoyTipo
        /// Que Hace: busca un un registro en la DB por su su codigo y su tipo      
        /// Recibe: string de '_Codigo'
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<ArticuloVO> BuscarPorCodigoyTipo(string _Codigo, ArticuloTipoEn _Tipo)
        {
            return ((ArticulosDAL)_dal).BuscarPorCodigoyTipo(_Codigo, _Tipo);
        }
        //*******************************************************************
        /// Nombre: Existe
        /// Que Hace: comprueba la existencia de un registro en la DB      
        /// Recibe: Codigo
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<ArticuloVO> Existe(string _Codigo, ArticuloTipoEn _Tipo, long _Id)
        {
            return ((ArticulosDAL)_dal).Existe(_Codigo, _Tipo, _Id);
        }

        //*******************************************************************
        /// Nombre: Existe
        /// Que Hace: comprueba la existencia de un registro en la DB      
        /// Recibe: Codigo
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<ArticuloVO> Existe(string _Codigo, long _Id)
        {
            return ((ArticulosDAL)_dal).Existe(_Codigo, _Id);
        }

        //*******************************************************************
        /// Nombre: ListadoPorCodigo
        /// Que Hace: Recoge un registro en la DB por medio de el codigo      
        /// Recibe: string de '_Codigo'
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<BindingList<ArticuloVO>> ListadoPorCodigo(String _Codigo)
        {
            // This and the range and value-list queries below take no transaction argument.
            return ((ArticulosDAL)_dal).ListadoPorCodigo(_Codigo);
        }

        //*******************************************************************
        /// Nombre: ListadoPorTipo
        /// Que Hace: Recoge un registro en la DB por medio de el tipo      
        /// Recibe: '_Tipo'
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipo(ArticuloTipoEn _Tipo)
        {
            return ((ArticulosDAL)_dal).ListadoPorTipo(_Tipo);
        }

        //*******************************************************************
        /// Nombre: ListadoDesdeHastaPorCodigo
        /// Que Hace: Devuelve Listado de los articulos donde el campo codigo este entre el Desde Hasta
        /// Recibe: 
        /// Devuelve: 
        //*******************************************************************
        public ResultVO<BindingList<ArticuloVO>> ListadoDesdeHastaPorCodigo(String _CodigoI, String _CodigoO)
        {
            return ((ArticulosDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }

        //*******************************************************************
        /// Nombre: ListadoDesdeHastaPorTipo
        /// Que Hace: Devuelve Listado de los articulos donde el campo tipo este entre el Desde Hasta
        /// Recibe: 
        /// Devuelve: 
        //*******************************************************************
        public ResultVO<BindingList<ArticuloVO>> ListadoDesdeHastaPorTipo(ArticuloTipoEn _TipoI, ArticuloTipoEn _TipoO)
        {
            return ((ArticulosDAL)_dal).ListadoDesdeHastaPorTipo(_TipoI, _TipoO);
        }

        //*******************************************************************
        /// Nombre: ListadoPorCodigoYValores
        /// Que Hace: Devuelve Listado de los articulos donde el campo codigo este entre El Array de Codigos
        /// Recibe: 
        /// Devuelve: 
        //*******************************************************************
        public ResultVO<BindingList<ArticuloVO>> ListadoPorCodigoYValores(String[] _Codigo)
        {
            return ((ArticulosDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }

        //*******************************************************************
        /// Nombre: ListadoPorTipoYValores
        /// Que Hace: Devuelve Listado de los articulos donde el campo Tipo este entre El Array de Tipos
        /// Recibe: 
        /// Devuelve: 
        //*******************************************************************
        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipoYValores(int[] _Tipo)
        {
            // Types arrive here as plain integers, not as ArticuloTipoEn values.
            return ((ArticulosDAL)_dal).ListadoPorTipoYValores(_Tipo);
        }

        //*******************************************************************
        /// Nombre: BorrarPorId
        /// Que Hace: Realiza un barrado del registro
        /// Recibe: _Id
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO BorrarPorId(long _Id)
        {
            var resTTL = new ResultVO();
            resTTL.Ok = true;

            // The article is read first because delivery-note lines are counted by article code,
            // not by Id. An Id that is not found ends here with the lookup's message.
            var bco = BuscarPorId(_Id);
            if (!bco.Ok)
            {
                resTTL.Ok = false;
                resTTL.Message = bco.Message;
                return resTTL;
            }

            // verifico que no exista en albaranes
            if (AlbBll == null)
                AlbBll = new AlbaranLineasBLL();
            // The count is made without a transaction and as a separate call from the delete that
            // follows.
            var num = AlbBll.AlbaranLineasContarPorArticuloCodigo(bco.Value.Codigo, null);
            if (!num.Ok)
            {
                resTTL.Ok = false;
                resTTL.Message = num.Message;
                return resTTL;
            }
            // A single delivery-note line is enough to block the delete. The message reports how
            // many lines use the code.
            if (num.Value > 0)
            {
                resTTL.Ok = false;
                resTTL.Message = string.Format("No se pude borrar debido a su uso en albaranes existentes. #{0}", num.Value);
                return resTTL;
            }

            // Reached only when the count succeeded and was zero.
            return ((ArticulosDAL)_dal).BorrarPorId(_Id);
        }
        //*******************************************************************
        /// Nombre: ListadoCodigos
        /// Que Hace: Recoge todos los codigos de articulo
        /// Recibe: Nada
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<String[]> ListadoCodigos()
        {
            ResultVO<String[]> res = new ResultVO<String[]>();
            res.Ok = true;

            // All Extra-type articles, active or not. Compare ListadoCodigosActivos.
            var ResBLL = ArticulosListado(ArticuloTipoEn.Extra);
            if (!ResBLL.Ok)
            {
                res.Ok = false;
                res.Message = ResBLL.Message;
                return res;
            }
            // The array is sized to the list, so an empty list gives an empty array, not null.
            String[] olisCod = new String[ResBLL.Value.Count];

            for (int i = 0; i < ResBLL.Value.Count; i++)
            {
                olisCod[i] = ResBLL.Value[i].Codigo;
            }

            res.Value = olisCod;
            return res;
        }

        //*******************************************************************
        /// Nombre: ListadoCodigosActivos
        /// Que Hace: Recoge todos los codigos de articulo activos
        /// Recibe: Nada
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<String[]> ListadoCodigosActivos()
        {
            ResultVO<String[]> res = new ResultVO<String[]>();
            res.Ok = true;

            // The true flag asks the DAL for active Extra-type articles only.
            var ResBLL = ArticulosListado(ArticuloTipoEn.Extra, true);
            if (!ResBLL.Ok)
            {
                res.Ok = false;
                res.Message = ResBLL.Message;
                return res;
            }
            String[] olisCod = new String[ResBLL.Value.Count];

            for (int i = 0; i < ResBLL.Value.Count; i++)
            {
                olisCod[i] = ResBLL.Value[i].Codigo;
            }

            res.Value = olisCod;
            return res;
        }

        //*******************************************************************
        /// Nombre: Codigos
        /// Que Hace: Recoge todos los codigos de articulo en una cadena
        /// Recibe: Nada
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<String> Codigos()
        {
            ResultVO<String> res = new ResultVO<String>();
            res.Ok = true;

            var ResBLL = ArticulosListado(ArticuloTipoEn.Extra);
            if (!ResBLL.Ok)
            {
                res.Ok = false;
                res.Message = ResBLL.Message;
                return res;
            }
            String olisCod = string.Empty;

            for (int i = 0; i < ResBLL.Value.Count; i++)
            {
                // Each code is followed by a semicolon, including the last. For codes A1 and B2
                // the result is "A1;B2;". An empty list leaves the string empty.
                olisCod += ResBLL.Value[i].Codigo + ";";
            }

            res.Value = olisCod;
            return res;
        }

        //*******************************************************************
        /// Nombre: CodigosActivos
        /// Que Hace: Recoge todos los codigos de articulo activos en una cadena
        /// Recibe: Nada
        /// Devuelve: ResultVO: Ok y Message
        //*******************************************************************
        public ResultVO<String> CodigosActivos()
        {
            ResultVO<String> res = new ResultVO<String>();
            res.Ok = true;

            var ResBLL = ArticulosListado(ArticuloTipoEn.Extra, true);
            if (!ResBLL.Ok)
            {
                res.Ok = false;
                res.Message = ResBLL.Message;
                return res;
            }
            String olisCod = string.Empty;

            for (int i = 0; i < ResBLL.Value.Count; i++)
            {
                // Same format as Codigos, limited to active articles.
                olisCod += ResBLL.Value[i].Codigo + ";";
            }

            res.Value = olisCod;
            return res;
        }

        /// <summary>
        /// Looks up an article together with its VAT data by code, then adjusts the tax for the
        /// given customer. _cli is read only after a successful lookup and must then not be null.
        /// </summary>
        public ResultVO<Articulo2VO> ArticuloMasIVA_Buscar(String _Codigo, ClienteVO _cli, TransaccionVO _tx)
        {
            var res = ((ArticulosDAL)_dal).ArticuloMasIVA_Buscar(_Codigo, _tx);
            if (!res.Ok)
            {
                // A failed lookup is returned before the customer is examined.
                return res;
            }

            // For a tax-exempt customer the VAT read from the database is overridden after the
            // read. Iva becomes 0 and the tax code becomes "Exento", whatever the article's own
            // rate.
            if (_cli.ClienteExentoImpuestos)
            {
                res.Value.Iva = 0;
                res.Value.ImpuestoCodigo = "Exento";
            }

            return res;
        }
    }
}
