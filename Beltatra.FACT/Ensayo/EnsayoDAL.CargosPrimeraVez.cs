/*
 * Seeds the article catalogue with fixed charge articles through ArticulosCargoAutomaticoBLL, one
 * method per group of articles. Each method follows the same path: it calls Listado and stops if
 * that fails, calls DatosIni when the shared static Dir1 is still null, builds hard-coded
 * ArticuloVO values and saves them in order with Grabar. Saving stops at the first result that is
 * not Ok, and any exception becomes a failed ResultVO with a Spanish message. The methods do not
 * call one another, and the code ranges they write do not overlap.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Convertidores;


namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        /// <summary>
        /// Creates the eleven automatic-charge articles with codes 0001 to 0011 and returns the
        /// first failing save result, or the last save result when all succeed.
        /// </summary>
        internal static ResultVO TarifaArticulosCargosPrimeraVez()
        {
            // The catch block writes into this instance, so it must exist before the try in case
            // an exception comes before any Grabar call.
            ResultVO res = new ResultVO();
            ArticulosCargoAutomaticoBLL bll = new ArticulosCargoAutomaticoBLL();
            // The list is used only as a gate: if reading fails, nothing is created.
            ResultVO<BindingList<ArticuloVO>> artRes = bll.Listado();
            res.Ok = true;
            if (!artRes.Ok)
            {
                // Returns the listing's own result, with its Ok and Message, so the caller sees
                // why the read failed.
                return artRes;
            }

            try
            {
                // Dir1 is shared static state of the partial class, so DatosIni runs at most once
                // while Dir1 stays set, even across these methods.
                if (Dir1 == null)
                    DatosIni();

                //CARGOS AUTOMATICOS TIPO ARTÍCULO
                ArticuloVO artVo;
                ArticuloVO art2Vo;
                ArticuloVO art3Vo;
                ArticuloVO art4Vo;
                ArticuloVO art5Vo;
                ArticuloVO art6Vo;
                ArticuloVO art7Vo;
                ArticuloVO art8Vo;
                ArticuloVO art9Vo;
                ArticuloVO art10Vo;
                ArticuloVO art11Vo;
                // The code is the first argument; the description is repeated as the last
                // argument, and the fourth argument marks the article as an automatic charge.
                artVo = new ArticuloVO("0001", "Frionorte a Gipuzoa", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Gipuzoa");
                art2Vo = new ArticuloVO("0002", "Frionorte a Merida", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Merida");
                art3Vo = new ArticuloVO("0003", "Frionorte a Pamplona", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Pamplona");
                art4Vo = new ArticuloVO("0004", "Frionorte a Murcia", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Murcia");

                art5Vo = new ArticuloVO("0005", "Frionorte a Burgos", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Burgos");
                art6Vo = new ArticuloVO("0006", "Frionorte a Leon", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Leon");
                art7Vo = new ArticuloVO("0007", "Frionorte a Salamanca", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Salamanca");
                art8Vo = new ArticuloVO("0008", "Frionorte a Soria", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Soria");

                art9Vo = new ArticuloVO("0009", "Frionorte a Valladolid", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Valladolid");
                art10Vo = new ArticuloVO("0010", "Frionorte a Zamora", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a Zamora");
                // Unlike 0001 to 0010, this article passes an empty third argument.
                art11Vo = new ArticuloVO("0011", "Frionorte a IZO", "", ArticuloTipoEn.CargoAutomatico, false, false, false, "Frionorte a IZO");

                // Each Grabar result replaces res, so after a failure such as on art3Vo the later
                // six calls are skipped and res carries that failure; this method does not undo
                // articles already saved.
                res = bll.Grabar(artVo);
                if (res.Ok) res = bll.Grabar(art2Vo);
                if (res.Ok) res = bll.Grabar(art3Vo);
                if (res.Ok) res = bll.Grabar(art4Vo);
                if (res.Ok) res = bll.Grabar(art5Vo);
                if (res.Ok) res = bll.Grabar(art6Vo);
                if (res.Ok) res = bll.Grabar(art7Vo);
                if (res.Ok) res = bll.Grabar(art8Vo);
                if (res.Ok) res = bll.Grabar(art9Vo);
                if (res.Ok) res = bll.Grabar(art10Vo);
                if (res.Ok) res = bll.Grabar(art11Vo);
            }

            catch (Exception ex)
            {
                // If res came back from a Grabar call, this overwrites that result's Ok and
                // Message, so only the exception text reaches the caller.
                res.Ok = false;
                res.Message = "Error en la tarifa que crea artículos para cada cargo. Mensaje del error: " + ex.Message;
            }

            // On success this is the result of the eleventh Grabar, not the initial instance
            // created above.
            return res;
        }

        /// <summary>
        /// Creates six automatic-charge articles with codes 0013 to 0018, using the same listing
        /// gate, initialisation and stop-at-first-failure saving as the method above.
        /// </summary>
        internal static ResultVO ArticuloZonaTransitoCargosAutomaticosPrimeraVez()
        {
            ResultVO res = new ResultVO();
            ArticulosCargoAutomaticoBLL bll = new ArticulosCargoAutomaticoBLL();
            ResultVO<BindingList<ArticuloVO>> artRes = bll.Listado();
            res.Ok = true;
            if (!artRes.Ok)
            {
                return artRes;
            }

            try
            {
                // The same lazy initialisation as above; if another method already set Dir1,
                // DatosIni is not called again.
                if (Dir1 == null)
                    DatosIni();

                ArticuloVO artVo;
                ArticuloVO art2Vo;
                ArticuloVO art3Vo;
                ArticuloVO art4Vo;
                ArticuloVO art5Vo;
                ArticuloVO art6Vo;

                // These descriptions repeat in the next method under codes 0019 to 0024, so only
                // the code tells the two sets apart.
                artVo = new ArticuloVO("0013", "Zona de Tránsito", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Zona de Tránsito");
                art2Vo = new ArticuloVO("0014", "Thermo King", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Thermo King");
                art3Vo = new ArticuloVO("0015", "FSP - Primera Hora", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "FSP - Primera Hora");
                art4Vo = new ArticuloVO("0016", "FSP - Última Hora", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "FSP - Última Hora");
                art5Vo = new ArticuloVO("0017", "Zona de Tránsito en bolso", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Zona de Tránsito en bolso");
                art6Vo = new ArticuloVO("0018", "Entrega en Recogida", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Entrega en Recogida");

                // Six chained saves: a failure on the second leaves the first saved and skips the
                // remaining four.
                res = bll.Grabar(artVo);
                if (res.Ok) res = bll.Grabar(art2Vo);
                if (res.Ok) res = bll.Grabar(art3Vo);
                if (res.Ok) res = bll.Grabar(art4Vo);
                if (res.Ok) res = bll.Grabar(art5Vo);
                if (res.Ok) res = bll.Grabar(art6Vo);
            }

            catch (Exception ex)
            {
                res.Ok = false;
                // The message text is the same in all four article methods, so the caller cannot
                // tell from it which group failed.
                res.Message = "Error en la tarifa que crea artículos para cada cargo. Mensaje del error: " + ex.Message;
            }

            return res;
        }

        /// <summary>
        /// Creates six more automatic-charge articles, codes 0019 to 0024, with the same
        /// descriptions as codes 0013 to 0018.
        /// </summary>
        internal static ResultVO ArticulosMensajerosPrimeraVez()
        {
            ResultVO res = new ResultVO();
            ArticulosCargoAutomaticoBLL bll = new ArticulosCargoAutomaticoBLL();
            ResultVO<BindingList<ArticuloVO>> artRes = bll.Listado();
            res.Ok = true;
            if (!artRes.Ok)
            {
                return artRes;
            }

            try
            {
                // Guards the same shared static state as the other methods, so the order in which
                // callers run these methods does not matter for initialisation.
                if (Dir1 == null)
                    DatosIni();

                //CARGOS AUTOMATICOS TIPO ARTÍCULO
                ArticuloVO artVo;
                ArticuloVO art2Vo;
                ArticuloVO art3Vo;
                ArticuloVO art4Vo;
                ArticuloVO art5Vo;
                ArticuloVO art6Vo;

                // The only difference from the previous method's articles is the code in the first
                // argument.
                artVo = new ArticuloVO("0019", "Zona de Tránsito", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Zona de Tránsito");
                art2Vo = new ArticuloVO("0020", "Thermo King", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Thermo King");
                art3Vo = new ArticuloVO("0021", "FSP - Primera Hora", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "FSP - Primera Hora");
                art4Vo = new ArticuloVO("0022", "FSP - Última Hora", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "FSP - Última Hora");
                art5Vo = new ArticuloVO("0023", "Zona de Tránsito en bolso", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Zona de Tránsito en bolso");
                art6Vo = new ArticuloVO("0024", "Entrega en Recogida", "54001514", ArticuloTipoEn.CargoAutomatico, false, false, false, "Entrega en Recogida");

                // The result of the last successful Grabar, or the first failing one, is what the
                // method returns.
                res = bll.Grabar(artVo);
                if (res.Ok) res = bll.Grabar(art2Vo);
                if (res.Ok) res = bll.Grabar(art3Vo);
                if (res.Ok) res = bll.Grabar(art4Vo);
                if (res.Ok) res = bll.Grabar(art5Vo);
                if (res.Ok) res = bll.Grabar(art6Vo);
            }

            catch (Exception ex)
            {
                res.Ok = false;
                res.Message = "Error en la tarifa que crea artículos para cada cargo. Mensaje del error: " + ex.Message;
            }

            return res;
        }

        /// <summary>
        /// Creates six manual-charge articles, codes 0031 to 0036, through the same BLL class the
        /// automatic ones use, with the same gate and save chain.
        /// </summary>
        internal static ResultVO ArticulosCargosManualesPrimeraVez()
        {
            ResultVO res = new ResultVO();
            ArticulosCargoAutomaticoBLL bll = new ArticulosCargoAutomaticoBLL();
            ResultVO<BindingList<ArticuloVO>> artRes = bll.Listado();
            res.Ok = true;
            if (!artRes.Ok)
            {
                return artRes;
            }

            try
            {
                // Initialisation is repeated here because any of these methods may be the first
                // one called.
                if (Dir1 == null)
                    DatosIni();

                ArticuloVO artVo;
                ArticuloVO art2Vo;
                ArticuloVO art3Vo;
                ArticuloVO art4Vo;
                ArticuloVO art5Vo;
                ArticuloVO art6Vo;

                // These pass ArticuloTipoEn.CargoManual and an empty last argument, where the
                // automatic articles repeat their description.
                artVo = new ArticuloVO("0031", "Urgencia - Manual", "54001514", ArticuloTipoEn.CargoManual, false, false, false, "");
                art2Vo = new ArticuloVO("0032", "Oversize - Manual", "54001514", ArticuloTipoEn.CargoManual, false, false, false, "");
                art3Vo = new ArticuloVO("0033", "Mínimo Recorrido - Manual", "54001514", ArticuloTipoEn.CargoManual, false, false, false, "");
                art4Vo = new ArticuloVO("0034", "Supertake - Manual", "54001514", ArticuloTipoEn.CargoManual, false, false, false, "");
                art5Vo = new ArticuloVO("0035", "Zonalizada - Manual", "54001514", ArticuloTipoEn.CargoManual, false, false, false, "");
                art6Vo = new ArticuloVO("0036", "Unit Load Device - Manual", "54001514", ArticuloTipoEn.CargoManual, false, false, false, "");

                // The stop-at-first-failure chain again: with six articles, at most six Grabar
                // calls run and none after a failure.
                res = bll.Grabar(artVo);
                if (res.Ok) res = bll.Grabar(art2Vo);
                if (res.Ok) res = bll.Grabar(art3Vo);
                if (res.Ok) res = bll.Grabar(art4Vo);
                if (res.Ok) res = bll.Grabar(art5Vo);
                if (res.Ok) res = bll.Grabar(art6Vo);
             }

            catch (Exception ex)
            {
                // Exceptions from Listado are not caught here because that call sits before the
                // try; only those from DatosIni, the constructors or Grabar reach this block.
                res.Ok = false;
                res.Message = "Error en la tarifa que crea artículos para cada cargo. Mensaje del error: " + ex.Message;
            }

            return res;
        }

        /// <summary>
        /// Takes no BLL and no listing; the result keeps Ok true unless the try block throws.
        /// </summary>
        internal static ResultVO TarifasLIneasCargosPrimeraVez()
        {
            ResultVO res = new ResultVO();
   
            res.Ok = true;

            try
            {
 
            }

            catch (Exception ex)
            {
                res.Ok = false;
                // This message names charge lines instead of articles, which separates its
                // failures from the article methods' shared text.
                res.Message = "Error en la tarifa que crea líneas de cargos automáticos. Mensaje del error: " + ex.Message;
            }

            // Returns the same instance created at the start, since nothing in this method
            // replaces it.
            return res;
        }

    }
}
