/*
 * Seeds first-run master data for clients, zones, routes, taxes, payment forms, configuration,
 * counters, bridge articles and tariffs, each through its own BLL. Most methods list the table
 * first and save defaults only when the list is empty. A failed listing is returned at once, and a
 * chain of saves stops at the first save whose result is not Ok. Any exception becomes Ok=false
 * with the method name put before the message. Several methods call DatosIni when Dir1 is null.
 * TarifasPrimeraVez writes the saved tariffs back into TAR01–TAR04, which TarifaLineasPrimeraVez
 * then reads.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        /// <summary>
        /// Writes clients only when the client table has no rows; with any existing client it
        /// returns Ok and saves nothing.
        /// </summary>
        internal static ResultVO ClientesPrimeraVez() 
        {
            ResultVO res = new ResultVO();
            BLL.ClientesBLL bll = new BLL.ClientesBLL();
            ResultVO<System.ComponentModel.BindingList<VO.ClienteVO>> resCli = bll.Listado();
            // Success is the starting value, so a table that already holds rows, or an empty
            // generator list, ends as Ok.
            res.Ok = true;
            // A failed listing is returned in place of res, so the caller gets the listing's own
            // message rather than a prefixed one.
            if (!resCli.Ok) return resCli;
            try
            {
                if (resCli.Value.Count < 1)
                {
                    if (Dir1 == null) DatosIni();
                    var arcVo = new VO.TarifaVO();

                    System.ComponentModel.BindingList<VO.DescuentoArticuloZonaVO> descuentos =
                        new System.ComponentModel.BindingList<VO.DescuentoArticuloZonaVO>();

                    // DatosIni has already run by this point whenever Dir1 was null, so the
                    // generator comes after it.
                    System.ComponentModel.BindingList<VO.ClienteVO> clientes = ClientesGenerador();
                    // The res.Ok condition stops the loop at the first failed save, and that
                    // result is returned. For example, with five clients and the third failing,
                    // the first two stay saved and the last two are never tried.
                    for (int i = 0; i < clientes.Count && res.Ok; i++)
                    {
                        res = bll.Grabar(clientes[i]);
                    }
                }
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"ClientesPrimeraVez: " + e.Message;
            }


            return res;
        }

        internal static ResultVO ZonasPrimeraVez()
        {
            ResultVO res = new ResultVO();
            BLL.ZonasBLL bll = new BLL.ZonasBLL();
            ResultVO<System.ComponentModel.BindingList<VO.ZonaVO>> resRuts = bll.Listado();
            res.Ok = true;
            if (!resRuts.Ok) return resRuts;
            try
            {
                if (resRuts.Value.Count < 1)
                {
                    // ---------------------- generales  ----------------------

                    if (Dir1 == null) DatosIni();
                    // The default set comes from the BLL itself; each zone is saved in turn with
                    // the same stop-on-failure loop as the clients.
                    System.ComponentModel.BindingList<VO.ZonaVO> zonas = bll.ZonasyColoresDefecto();
                    for (int i = 0; i < zonas.Count && res.Ok; i++)
                    {
                        res = bll.Grabar(zonas[i]);
                    }
                }
                // This check runs on every call, even when the table already had rows, so a
                // database that already holds zones still gets ZNGEN if it is missing.
                ResultVO<FACT.VO.ZonaVO> resz = bll.BuscarPorCodigo("ZNGEN");
                if (resz.Ok)
                {
                    // A successful lookup with a blank Codigo is treated as "not found" and leads
                    // to creating the zone.
                    if (string.IsNullOrWhiteSpace(resz.Value.Codigo))
                    {
                        var vo = new FACT.VO.ZonaVO("ZNGEN", "General (cuando no se selecciona zona.", false, -63);
                        // The result of this save is not assigned to res, so the method's result
                        // comes only from the listing and the default-zone loop.
                        bll.Grabar(vo);
                    }
                }
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"ZonasPrimeraVez: " + e.Message;
            }


            return res;
        }
        internal static ResultVO RutasPrimeraVez()
        {
            ResultVO res = new ResultVO();
            BLL.RutasBLL bll = new BLL.RutasBLL();
            ResultVO<System.ComponentModel.BindingList<VO.RutaVO>> resRuts = bll.Listado();
            res.Ok = true;
            if (!resRuts.Ok) return resRuts;
            try
            {
                if (resRuts.Value.Count < 1)
                {
                    // One placeholder route with id 1 is saved when there are none; its save
                    // result becomes the method's result.
                    var rutVo = new VO.RutaVO(1, "No hay rutas definidas. CrearlAS en Mantenimientos.", @"#000000", VO.PlataformaEn.Ninguno, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                    res = bll.Grabar(rutVo);
                }
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                // Errors here carry the prefix RutasyPlataformasPrimeraVez, not the method's own
                // name.
                res.Message = @"RutasyPlataformasPrimeraVez: " + e.Message;
            }
            return res;
        }
        internal static ResultVO ImpuestosPrimeraVez()
        {
            ResultVO res = new ResultVO();
            BLL.ImpuestosBLL bll = new BLL.ImpuestosBLL();
            ResultVO<System.ComponentModel.BindingList<VO.ImpuestoVO>> resImps = bll.Listado();
            res.Ok = true;
            if (!resImps.Ok) return resImps;
            try
            {
                if (resImps.Value.Count < 1)
                {
                    if (Dir1 == null) DatosIni();
                    // The four taxes are saved in this order, and each later save runs only while
                    // the previous result is Ok. If the second save fails, the third and fourth
                    // are skipped and the second's result is returned.
                    var impVo = new VO.ImpuestoVO("IMEXE", "Impuestos exentos.", 0m);
                    var impVo2 = new VO.ImpuestoVO("IM16", "Impuestos generales.", 18);
                    var impVo3 = new VO.ImpuestoVO("IM21", "Impuestos reequivalencia.", 21);
                    var impVo4 = new VO.ImpuestoVO("IM50", "50 por ciento no deducibe veh. mixto.", 50);
                    res = bll.Grabar(impVo);
                    if (res.Ok) res = bll.Grabar(impVo2);
                    if (res.Ok) res = bll.Grabar(impVo3);
                    if (res.Ok) res = bll.Grabar(impVo4);
                }
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"ImpuestosPrimeraVez: " + e.Message;
            }
            return res;
        }
        internal static ResultVO PagoFormasPrimeraVez()
        {
            ResultVO res = new ResultVO();
            BLL.PagoFormasBLL bll = new BLL.PagoFormasBLL();
            ResultVO<System.ComponentModel.BindingList<VO.PagoFormaVO>> resImps = bll.Listado();
            res.Ok = true;
            if (!resImps.Ok) return resImps;
            try
            {
                if (resImps.Value.Count < 1)
                {
                    if (Dir1 == null) DatosIni();
                    // The five payment forms follow the same ordered, stop-on-failure chain; only
                    // the last one is built with false as its third argument.
                    var vo = new VO.PagoFormaVO("Efectiv","Efectivo",true);
                    var vo2 = new VO.PagoFormaVO("Transf", "Transf./Giro", true);
                    var vo3 = new VO.PagoFormaVO("Talón", "Talón", true);
                    var vo4 = new VO.PagoFormaVO("Tarjeta", "Tarj. debit/cred.", true);
                    var vo5 = new VO.PagoFormaVO("Otros","Otros", false);
                    res = bll.Grabar(vo);
                    if (res.Ok) res = bll.Grabar(vo2);
                    if (res.Ok) res = bll.Grabar(vo3);
                    if (res.Ok) res = bll.Grabar(vo4);
                    if (res.Ok) res = bll.Grabar(vo5);
                }
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"PagoFormasPrimeraVez: " + e.Message;
            }
            return res;
        }
        internal static ResultVO ConfiguracionPrimeraVez()
        {
            ResultVO res = new ResultVO();
            BLL.ConfiguracionesBLL bll = new BLL.ConfiguracionesBLL();
            ResultVO<System.ComponentModel.BindingList<VO.ConfiguracionVO>> resConfs = bll.Listado();
            res.Ok = true;
            if (!resConfs.Ok) return resConfs;
            try
            {
                if (resConfs.Value.Count < 1)
                {
                    if (Dir1 == null) DatosIni();
                    var conf = new VO.ConfiguracionVO();
                    // The default tax code points at IM21, one of the codes ImpuestosPrimeraVez
                    // seeds.
                    conf.ImpuestoGeneralCodigo = "IM21";
                    // The FTP address, user and password are copied from the application settings
                    // at the moment of seeding.
                    conf.GestorDocumentalFTPURL = Properties.Settings.Default.GestorDocumentalFTPURL;
                    conf.GestorDocumentalFTPUser = Properties.Settings.Default.GestorDocumentalFTPUser;
                    conf.GestorDocumentalFTPPass = Properties.Settings.Default.GestorDocumentalFTPPass;
                    // The configuration row is stored through the BLL's dedicated first-install
                    // method, not through Grabar.
                    res = bll.GrabarPriemeraVezCuandoSeInstalaElProgramaYCreaLasBasesDeDatos(conf);
                }
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"ConfiguracionPrimeraVez: " + e.Message;
            }
            return res;
        }
        internal static ResultVO ContadoresPrimeraVez()
        {
            ResultVO res = new ResultVO();
            BLL.ContadoresBLL bll = new BLL.ContadoresBLL();
            ResultVO<System.ComponentModel.BindingList<VO.ContadorVO>> resConts = bll.Listado();
            res.Ok = true;
            if (!resConts.Ok) return resConts;
            try
            {
                // La fila de contadores se crea una vez, a cero, con la tabla vacía. Es la fila de la
                // empresa 1, la que los Actualizar de ContadoresDAL buscan por IdConfigEmpresa.
                if (resConts.Value.Count < 1)
                {
                    var cont = new VO.ContadorVO();
                    cont.IdConfigEmpresa = 1;
                    // The row is stamped with the local time at which it is seeded.
                    cont.Fecha = System.DateTime.Now;
                    res = bll.Grabar(cont);
                }
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"ContadoresPrimeraVez: " + e.Message;
            }
            return res;
        }
        internal static ResultVO ArticulosPuentesPrimeraVez()
        {
            ResultVO res = new ResultVO();
            BLL.ArticulosPuentesBLL bll = new BLL.ArticulosPuentesBLL();
            ResultVO<System.ComponentModel.BindingList<VO.ArticuloVO>> resArs = bll.Listado();
            res.Ok = true;
            // The listing is only checked for Ok; there is no empty-table test, so the eight
            // articles below are passed to Grabar on every call.
            if (!resArs.Ok) return resArs;
            try
            {
                if (Dir1 == null) DatosIni();
                // All eight articles share tax code IM21, type T09, three false flags and an empty
                // last argument; they differ only in code and description.
                var famArt = new VO.ArticuloVO("MAT_CLI", "Material cliente.", "IM21", VO.ArticuloTipoEn.T09, false, false, false, "");
                var famArt3 = new VO.ArticuloVO("PROF", "Profesional.", "IM21", VO.ArticuloTipoEn.T09, false, false, false, "");
                var deAgua = new VO.ArticuloVO("P_AGUA", "Portes de agua.", "IM21", VO.ArticuloTipoEn.T09, false, false, false, "");
                var deHielo = new VO.ArticuloVO("P_HIE", "Portes de hielo.", "IM21", VO.ArticuloTipoEn.T09, false, false, false, "");
                var peItalia = new VO.ArticuloVO("P_ITA", "Portes Italia.", "IM21", VO.ArticuloTipoEn.T09, false, false, false, "");
                var naranjas = new VO.ArticuloVO("NR_20_12", "Naranjas 20x12 (10 kg)", "IM21", VO.ArticuloTipoEn.T09, false, false, false, "");
                var peOtraRuta = new VO.ArticuloVO("P_RUTOT", "Portes desde otra ruta.", "IM21", VO.ArticuloTipoEn.T09, false, false, false, "");
                var NaranjasL5200 = new VO.ArticuloVO("NR_L52", "Portes de agua.", "IM21", VO.ArticuloTipoEn.T09, false, false, false, "");
                // The saves run in order and stop at the first result that is not Ok, which is
                // then returned.
                res = bll.Grabar(famArt);
                if (res.Ok) res = bll.Grabar(famArt3);
                if (res.Ok) res = bll.Grabar(deAgua);
                if (res.Ok) res = bll.Grabar(deHielo);
                if (res.Ok) res = bll.Grabar(peItalia);
                if (res.Ok) res = bll.Grabar(naranjas);
                if (res.Ok) res = bll.Grabar(peOtraRuta);
                if (res.Ok) res = bll.Grabar(NaranjasL5200);
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"ArticulosPuentesPrimeraVez: " + e.Message;
            }
            return res;
        }
        internal static ResultVO<VO.TarifaVO> TarifasPrimeraVez()
        {
            // The result is typed, so on success Value holds the last tariff saved, TAR04.
            ResultVO<VO.TarifaVO> res = new ResultVO<VO.TarifaVO>();
            BLL.TarifasBLL bll = new BLL.TarifasBLL();
            ResultVO<System.ComponentModel.BindingList<VO.TarifaVO>> resTars = bll.Listado();
            res.Ok = true;
            // resTars has a different generic type and cannot be returned as is, so only its
            // failure flag and message are copied.
            if (!resTars.Ok)
            {
                res.Ok = false;
                res.Message = resTars.Message;
                return res;
            }
            try
            {
                if (resTars.Value.Count < 1)
                {
                    if (Dir1 == null) DatosIni();
                    // Each Grabar returns the stored tariff, and that value replaces the static
                    // field, so later readers such as TarifaLineasPrimeraVez see the saved
                    // version. On a failure the field keeps its earlier value and the remaining
                    // tariffs are skipped.
                    res = bll.Grabar(TAR01);
                    if (res.Ok) TAR01 = res.Value;
                    if (res.Ok) res = bll.Grabar(TAR02);
                    if (res.Ok) TAR02 = res.Value;
                    if (res.Ok) res = bll.Grabar(TAR03);
                    if (res.Ok) TAR03 = res.Value;
                    if (res.Ok) res = bll.Grabar(TAR04);
                    if (res.Ok) TAR04 = res.Value;
                }
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"TarifasPrimeraVez: " + e.Message;
            }
            return res;
        }

        /// <summary>
        /// Collects the strings that TarifasRellenarPaso1 returns for each of the four tariffs,
        /// appending them in the order TAR01, TAR02, TAR03, TAR04.
        /// </summary>
        internal static ResultVO<System.ComponentModel.BindingList<string>> TarifaLineasPrimeraVez()
        {
            ResultVO<System.ComponentModel.BindingList<string>> res = new ResultVO<System.ComponentModel.BindingList<string>>();
            res.Ok = true;
            try
            {
                // Only TAR01 is tested; DatosIni runs when it is null, before any tariff is passed
                // to TarifasRellenarPaso1.
                if (TAR01 == null) DatosIni();
                var articulos = TarifasRellenarPaso1(TAR01);
                // Empty lists are skipped. The Ok flag of each TarifasRellenarPaso1 result is not
                // read, and a null Value there would throw, which the catch below turns into
                // Ok=false.
                if (articulos.Value.Count > 0) res.Value.AddRange(articulos.Value);
                var articulos2 = TarifasRellenarPaso1(TAR02);
                if (articulos2.Value.Count > 0) res.Value.AddRange(articulos2.Value);
                var articulos3 = TarifasRellenarPaso1(TAR03);
                if (articulos3.Value.Count > 0) res.Value.AddRange(articulos3.Value);
                var articulos4 = TarifasRellenarPaso1(TAR04);
                if (articulos4.Value.Count > 0) res.Value.AddRange(articulos4.Value);
            }
            catch (System.Exception e)
            {
                res.Ok = false;
                res.Message = @"TarifaLineasPrimeraVez: " + e.Message;
            }
            return res;
        }
    }
}
