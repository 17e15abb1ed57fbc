/*
 * Provides two platform service operations: building a tracking code for a delivery note, and
 * seeding a fixed catalogue of articles onto a route. CalculoSeguimiento stands alone and reads
 * only the note it is given. ArticulosDeRutaCrear builds its article list in memory, then opens
 * one transaction and checks each code against the route. It saves only the codes the route lacks
 * and finalizes the transaction after the last one. Both report through ResultVO, whose Ok flag
 * callers check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        #region IPlataformaServicios Members
        /// <summary>
        /// Returns the stored expedition number when there is one; otherwise it composes a code and
        /// always reports success.
        /// </summary>
        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            // A null or empty expedition number falls through to the composed code. Example: cargo
            // agency "01", origin agency "02" and Albaran 345 give "01020000000345". PadLeft only
            // pads on the left and never truncates, so a number longer than ten digits is kept
            // whole.
            if (!String.IsNullOrEmpty(_Alb.ExpedicionNumero))
                return new ResultVO<string>(_Alb.ExpedicionNumero, true);
            else
                return new ResultVO<string>(_Alb.AgenciaCargoCodigo + _Alb.AgenciaOrigenCodigo + _Alb.Albaran.ToString().PadLeft(10, '0'), true);
        }
        /// <summary>
        /// Adds the built-in article catalogue to route _RutaCodigo, skipping codes the route
        /// already has. It stops at the first failed save.
        /// </summary>
        public ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
            // The list holds 29 entries, all of type Mercancia with tax code G21. Only Codigo and
            // Nombre reach the saved route records. The existence check matches on Codigo, so each
            // code here is looked up on its own.
            List<ArticuloVO> articulos = new List<ArticuloVO>();
            articulos.Add(new ArticuloVO() { Codigo = "BAG", Nombre = "SACOS DE 10 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAG15", Nombre = "SACOS DE 15 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAG20", Nombre = "SACOS DE 20 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAG25", Nombre = "SACOS DE 25 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAG30", Nombre = "SACOS DE 30 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAG5", Nombre = "SACOS DE 5 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAGK20", Nombre = "SACOS DE 20 KGS IDBLUE", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAGREFRIG", Nombre = "BOLS.PORTATILES REFRIGERADOS DE 7-8 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAGT10", Nombre = "BOLSAS GEO BEST 10KG", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAGT15", Nombre = "BOLSAS GEO BEST 15KG", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BAGT5", Nombre = "BOLSAS GEO BEST 5KG", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOM", Nombre = "SOBRE BUSINESS OFERTA LOCAL MADRID", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOPEC", Nombre = "SOBRE BUSINESS OFERTA PENINSULAR ECONOMICO", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOPP", Nombre = "SOBRE BUSINESS OFERTA PENINSULAR PREMIUM", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOPR", Nombre = "SOBRE BUSINESS OFERTA PENINSULAR", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOX", Nombre = "CAJA DE 30 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOX20", Nombre = "CAJA DE 20 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOXK20", Nombre = "CAJA DE 20 KGS IDBLUE", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOXSEC", Nombre = "CAJA DE 5 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BOXZE20", Nombre = "CAJA DE 20 KGS ZERINOL", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "BPECO-CIM", Nombre = "SOBRE BUSINESS OFERTA LOCAL", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "CAJA DE ...", Nombre = "CAJA DE ...", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "CI2A-30K", Nombre = "CONTENEDOR ISOTERMO DE 30 KG", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "CI5A-7K", Nombre = "CONTENEDOR ISOTERMO DE 7 KGS", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "EPN", Nombre = "EMBALAJE PREVISTO NACIONAL DE MADRID", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "GRANEL", Nombre = "PERSONALIZADO", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "IG4CAJA", Nombre = "GESTOR INTEGRA 4 SENSORES CON IMPEDANCIA", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "IG4CAJA-I", Nombre = "GESTOR INTEGRA 4 SENSORES CON IMPEDANCIA", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            articulos.Add(new ArticuloVO() { Codigo = "IGECAJA", Nombre = "INTEGRA", Tipo = ArticuloTipoEn.Mercancia, ImpuestoCodigo = "G21" });
            ArticuloRutasBLL bll = new ArticuloRutasBLL();
            // Every lookup and save below shares this one transaction, passed as t.Value. It is
            // opened with ReadUncommitted isolation and disposed by the using block.
            using (ResultVO<TransaccionVO> t = bll.TransaccionIniciar(IsolationLevel.ReadUncommitted, null))
            {
                foreach (var a in articulos)
                {
                    // A count of zero processed rows is taken to mean the article is not yet on
                    // the route. Existing entries are left unchanged, so calling again for the
                    // same route saves nothing new.
                    if (bll.BuscarPorArticuloCodigoYRutaCodigo(a.Codigo, _RutaCodigo, t.Value).Procesados == 0)
                    {//Si no existe lo damos de alta
                        ArticuloRutaVO aa = new ArticuloRutaVO(a.Codigo, a.Nombre, _RutaCodigo);
                        ResultVO r = bll.Grabar(aa, t.Value);
                        // A failed save returns its result straight away. Later articles are not
                        // processed, and TransaccionFinalizar is not reached; only the using
                        // block's disposal runs.
                        if (!r.Ok)
                            return r;
                    }
                }
                // Finalizes with true only after every missing article was saved successfully.
                bll.TransaccionFinalizar(true, t.Value);
            }
            // Procesados reports the catalogue size, 29, not the number of rows actually inserted.
            // The value is the same whether all articles were new or all already existed.
            return new ResultVO(true) { Procesados = articulos.Count };
        }
        #endregion
    }
}
