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
            // All entries use the route passed in.
            var lArticuloRutaVOs = new List<ArticuloRutaVO>
            {
                new ArticuloRutaVO(98392, 734909, _RutaCodigo),
                new ArticuloRutaVO(489639, 734932, _RutaCodigo),
                new ArticuloRutaVO(15176, 734967, _RutaCodigo),
                new ArticuloRutaVO(489618, 734990, _RutaCodigo),
                new ArticuloRutaVO(99732, 735025, _RutaCodigo),
                new ArticuloRutaVO(489625, 735048, _RutaCodigo),
                new ArticuloRutaVO(489632, 97360, _RutaCodigo),
                new ArticuloRutaVO(15012, 735083, _RutaCodigo),
                new ArticuloRutaVO(489646, 735130, _RutaCodigo),
                new ArticuloRutaVO(97929, 97988, _RutaCodigo),
                new ArticuloRutaVO(97981, 97936, _RutaCodigo),
                new ArticuloRutaVO(98031, 98038, _RutaCodigo),
                new ArticuloRutaVO(489653, 735149, _RutaCodigo),
                new ArticuloRutaVO(489660, 735194, _RutaCodigo),
                new ArticuloRutaVO(489667, 735237, _RutaCodigo),
            };

            var BLL = new ArticuloRutasBLL();

            // Lookups and saves share one transaction, finalized only once every entry is handled.
            using (var transResult = BLL.TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                foreach (var articuloRutaVO in lArticuloRutaVOs)
                {
                    var resultBLL = BLL.BuscarPorArticuloCodigoYRutaCodigo(articuloRutaVO.ArticuloCodigo, articuloRutaVO.RutaCodigo, transResult.Value);

                    // No match means the link is missing; existing links stay untouched.
                    if (resultBLL.Procesados == 0)
                    {
                        var result = BLL.Grabar(articuloRutaVO, transResult.Value);
                        if (!result.Ok)
                        {
                            // The first failed save ends the loop before TransaccionFinalizar is
                            // reached.
                            return result;
                        }
                    }
                }
                BLL.TransaccionFinalizar(true, transResult.Value);
            }
            // Counts every listed entry, 15, including links that already existed.
            return new ResultVO(true) { Procesados = lArticuloRutaVOs.Count };
        }

    }
}
