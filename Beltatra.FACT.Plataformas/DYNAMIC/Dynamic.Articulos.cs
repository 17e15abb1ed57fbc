/*
 * Makes sure a fixed set of fifteen article links exists for one route. Each link is looked up,
 * and saved only if missing, through a single ArticuloRutasBLL instance. Every lookup and save
 * runs on the transaction value returned by TransaccionIniciar, so the calls must come after it
 * opens and before TransaccionFinalizar. The method returns either the first failing save result
 * or a success result whose count is the list size. Running it twice on the same route saves
 * nothing the second time, because every link is then found on lookup.
 */
using System.Collections.Generic;
using System.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Links the fixed articles to the given route, saving only links not already present.
        /// </summary>
        public override ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
            // All entries use the route passed in. Code and name are numbered strings of the
            // program's string accessor.
            var lArticuloRutaVOs = new List<ArticuloRutaVO>
            {
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(98392), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(734909), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(489639), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(734932), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(15176), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(734967), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(489618), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(734990), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(99732), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(735025), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(489625), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(735048), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(489632), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(97360), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(15012), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(735083), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(489646), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(735130), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(97929), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(97988), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(97981), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(97936), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(98031), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(98038), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(489653), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(735149), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(489660), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(735194), _RutaCodigo),
                new ArticuloRutaVO(global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(489667), global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(735237), _RutaCodigo),
            };

            // The same instance opens the transaction, does every lookup and save, and finalizes
            // the transaction. Every call in between gets transResult.Value passed explicitly
            // rather than picking it up implicitly.
            var BLL = new ArticuloRutasBLL();

            // Lookups and saves share one transaction, finalized only once every entry is handled.
            using (var transResult = BLL.TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                // Entries are handled in list order. If entry 3 fails to save, entries 1 and 2
                // have already been written on the open transaction, and entries 4 to 15 are never
                // looked up.
                foreach (var articuloRutaVO in lArticuloRutaVOs)
                {
                    // The lookup matches on both article code and route code. An article already
                    // linked to a different route still counts as missing here and gets a new link
                    // for this route.
                    var resultBLL = BLL.BuscarPorArticuloCodigoYRutaCodigo(articuloRutaVO.ArticuloCodigo, articuloRutaVO.RutaCodigo, transResult.Value);

                    // No match means the link is missing; existing links stay untouched.
                    if (resultBLL.Procesados == 0)
                    {
                        // Saves the whole entry, including the route code copied from _RutaCodigo,
                        // inside the shared transaction so it is visible to the later lookups in
                        // this loop.
                        var result = BLL.Grabar(articuloRutaVO, transResult.Value);
                        // The failing ResultVO is returned unchanged, so the caller sees the BLL's
                        // own error and count rather than a wrapped result.
                        if (!result.Ok)
                        {
                            // The first failed save ends the loop before TransaccionFinalizar is
                            // reached.
                            return result;
                        }
                    }
                }
                // Reached only when every entry was either found or saved. It runs inside the
                // using block, so it completes before transResult is disposed.
                BLL.TransaccionFinalizar(true, transResult.Value);
            }
            // Counts every listed entry, 15, including links that already existed.
            return new ResultVO(true) { Procesados = lArticuloRutaVOs.Count };
        }

    }
}
