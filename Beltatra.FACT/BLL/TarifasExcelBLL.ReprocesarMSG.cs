/*
 * Turns tariff data read from a spreadsheet, together with the links already matched between its
 * articles, zones and charges and the program's own codes, into TarifaVO objects.
 * ReprocesarExcelMSG makes two passes over the pre-matched tariffs. The first builds one line per
 * matched article and zone, fills its prices from the sheet's Normal rows and adds manual charges.
 * The second writes automatic fixed and percentage charges onto each tariff. Both passes read the
 * same datosExcel rows for every tariff, and the caller's ProgresoVO is reset at the start of each
 * pass and advanced once per tariff.
 */
using DevExpress.Spreadsheet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Telmedor.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class TarifasExcelBLL
    {
        /// <summary>
        /// Requires tarifasPreEncontradas, datosExcel and progreso to be non-null, and the column
        /// D, F, G and H strings used below to be non-null because they are trimmed. vinculaciones
        /// and the three unknown-charge lists may be null, which skips the step that uses them.
        /// Returns every tariff in input order, including those that end with no lines.
        /// </summary>
        public ResultVO<List<TarifaVO>> ReprocesarExcelMSG(
            List<TarifaVinculo> tarifasPreEncontradas
            , List<TarifaArticuloZona> datosExcel
            , List<ArticuloZonaConcepto> vinculaciones
            , List<CargoManualAutFijoPorcentualVinculo> cargosFijosDesconocidos
            , List<CargoManualAutFijoPorcentualVinculo> cargosPorcDesconocidos
            , List<CargoManualVinculo> cargosManualesDesconocidos
            , ProgresoVO progreso)
        {
            List<TarifaVO> tarifasProcesadas = null;

            progreso.Mensaje = "Procesando filas para convertir líneas de tarifas";
            progreso.Porcentaje = 0;
            progreso.Contador = 0;
            // Maximo counts tariffs, matching the single Contador increment at the end of each
            // outer iteration.
            progreso.Maximo = tarifasPreEncontradas.Count;

            tarifasProcesadas = new List<TarifaVO>();
            for (int t = 0; t < tarifasPreEncontradas.Count; t++)
            {
                // Each pre-found tariff yields exactly one TarifaVO, even when none of its
                // articles or zones were matched.
                TarifaVO tarifa = new TarifaVO();
                tarifa.Codigo = tarifasPreEncontradas[t].Codigo;
                tarifa.Nombre = tarifasPreEncontradas[t].Nombre;
                tarifa.Lineas = new BindingList<TarifaLineaVO>();
                tarifa.Cargos = new BindingList<TarifaLocalCargoVO>();

                // solo articulos encontrados
                List<ArticuloVinculo> articuloVinculos = tarifasPreEncontradas[t].Articulos.FindAll(m => m.ArticuloFACT != null).ToList(); ;

                // Articles come from the filtered list above, and each is paired with its own
                // zones below.
                for (int a = 0; a < articuloVinculos.Count; a++)
                {
                    // A line is built for each zone that has a ZonaFACT code, so an article with
                    // three matched zones gives three lines.
                    for (int z = 0; z < articuloVinculos[a].Zonas.Count; z++)
                    {
                        // Unmatched zones produce no line at all, and their sheet rows are never
                        // consulted.
                        if (articuloVinculos[a].Zonas[z].ZonaFACT == null)
                        {
                            continue;
                        }
                        else
                        {
                            TarifaLineaVO tarifaLinea = new TarifaLineaVO();
                            // The line is keyed on the matched FACT article code and name, not the
                            // sheet's own article. It also carries the tariff code so it can be
                            // related back to its tariff.
                            tarifaLinea.ArticuloCodigo = articuloVinculos[a].ArticuloFACT;
                            tarifaLinea.ArticuloNombre = articuloVinculos[a].ArticuloNombreFACT;
                            tarifaLinea.TarifaCodigo = tarifa.Codigo;

                            ArticuloZonaConcepto articuloZonaConcepto = null;
                            // The link is found by both article and destination zone codes. If
                            // vinculaciones is null or no link matches, the line keeps default
                            // codes and charge prices, but it still gets its weight brackets
                            // further down.
                            if (vinculaciones != null)
                                articuloZonaConcepto = vinculaciones.Find(m => m.ArticuloFACT == articuloVinculos[a].ArticuloFACT && m.ZonaFACT == articuloVinculos[a].Zonas[z].ZonaFACT);

                            if (articuloZonaConcepto != null)
                            {
                                // Codes and the fuel percentage come from the link. The fuel
                                // percentage can still be replaced by the sheet's fuel row further
                                // down.
                                tarifaLinea.Cubicaje = articuloZonaConcepto.Cubicaje;
                                tarifaLinea.RecargoDeCombustiblePorcentaje = articuloZonaConcepto.Combustible;
                                tarifaLinea.CargoLibre1Codigo = articuloZonaConcepto.CargoLibre1Cod;
                                tarifaLinea.CargoLibre2Codigo = articuloZonaConcepto.CargoLibre2Cod;
                                tarifaLinea.CargoLibre2ExcesoCodigo = articuloZonaConcepto.ExcCargoLibre2Cod;
                                tarifaLinea.ExcesoCodigo = articuloZonaConcepto.ExcesoSobreTramosCod;
                                tarifaLinea.InterciudadCodigo = articuloZonaConcepto.InterciudadCod;
                                tarifaLinea.InterciudadExcesoCodigo = articuloZonaConcepto.ExcInterciudadCod;
                                tarifaLinea.KilometrosCodigo = articuloZonaConcepto.KilometrosCod; ;
                                tarifaLinea.RecargoDeCombustibleCodigo = articuloZonaConcepto.RecCombustibleCod;
                                tarifaLinea.RecogidaFueraPlazaCodigo = articuloZonaConcepto.RecogFueraPlazaCod;
                                tarifaLinea.RecogidaFueraPlazaExcesoCodigo = articuloZonaConcepto.ExcRecogFueraPlazaCod;
                                tarifaLinea.SabadoCodigo = articuloZonaConcepto.SabadoCod;

                                // ---

                                List<TarifaArticuloZona> tarifaArticuloZona = datosExcel.FindAll(m => m.TipoTransito_ColD.Trim() == TransitoTipoEn.Normal.ToString()).Distinct().ToList();
                                // Each lookup below takes the first Normal row whose stored row
                                // number for that charge equals the link's row number after
                                // Numeric.Uint. If no row matches, that price keeps its default.
                                TarifaArticuloZona dato = null;

                                // CAPTURAMOS TARIFAS
                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaCargoLibre1_Fila == Numeric.Uint(articuloZonaConcepto.LineaCargoLibre1Excel));
                                // This price rule is shared by every block here. Column H is
                                // preferred, and column G is used when H is zero or fails to
                                // parse, since decimal.TryParse leaves 0 on failure. For example,
                                // an empty H with G parsing to 4.5 gives 4.5, while H parsing to 2
                                // gives 2 whatever G holds. If both fail, the price becomes 0.
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.CargoLibre1Precio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }

                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaCargoLibre2_Fila == Numeric.Uint(articuloZonaConcepto.LineaCargoLibre2Excel));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.CargoLibre2Precio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }

                                // Excess rows for free charge 2 are matched by comparing
                                // LineaExcCargoLibre2Excel with
                                // TarifasLineaCargoLibreExcesoTramos_Fila. Each of the other
                                // blocks pairs its own similarly named fields in the same way.
                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaCargoLibreExcesoTramos_Fila == Numeric.Uint(articuloZonaConcepto.LineaExcCargoLibre2Excel));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.CargoLibre2ExcesoPrecio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }

                                // The ExcesoPrecio set here can be overwritten by an Excesos row
                                // in the loop further down.
                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaExcesoTramos_Fila == Numeric.Uint(articuloZonaConcepto.LineaExceso_Fila));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.ExcesoPrecio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }

                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaInterciudad_Fila == Numeric.Uint(articuloZonaConcepto.LineaInterciudad_Fila));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.InterciudadPrecio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }

                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaInterciudadExcesoTramos_Fila == Numeric.Uint(articuloZonaConcepto.LineaExcInterciudad_Fila));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.InterciudadExcesoPrecio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }

                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaKms_Fila == Numeric.Uint(articuloZonaConcepto.LineaKms_Fila));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.KilometrosPrecio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }

                                // The same H-over-G rule overwrites the fuel percentage copied
                                // from the link. For example, a link value of 5 and a matching row
                                // with H at 0 and G at 7 ends as 7.
                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaRecargoCombustible_Fila == Numeric.Uint(articuloZonaConcepto.LineaRecCombustible_Fila));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    if (precioMinimo == 0)
                                        tarifaLinea.RecargoDeCombustiblePorcentaje = precioMinimoOtros;
                                    else
                                        tarifaLinea.RecargoDeCombustiblePorcentaje = precioMinimo;
                                }

                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaRecogidaFueraPlaza_Fila == Numeric.Uint(articuloZonaConcepto.LineaRecogFueraPlaza_Fila));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.RecogidaFueraPlazaPrecio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }

                                dato = tarifaArticuloZona.Find(m => m.TarifasLineaRecogidaFueraPlazaExcesoTramos_Fila == Numeric.Uint(articuloZonaConcepto.LineaExcRecogFueraPlaza_Fila));
                                if (dato != null)
                                {
                                    decimal precioMinimo = 0;
                                    decimal precioMinimoOtros = 0;
                                    decimal.TryParse(dato.PreciosMinimos_ColH, style, culture, out precioMinimo);
                                    decimal.TryParse(dato.PreciosTramosOtros_ColG, style, culture, out precioMinimoOtros);

                                    tarifaLinea.RecogidaFueraPlazaExcesoPrecio = (precioMinimo == 0) ? precioMinimoOtros : precioMinimo;
                                }
                            }


                            // ***

                            tarifaLinea.ZonaOrigenCodigo = "ZCIUDAD-101";
                            // The origin zone is the fixed code assigned just above; only the
                            // destination varies, taken from the matched zone.
                            tarifaLinea.ZonaDestinoCodigo = articuloVinculos[a].Zonas[z].ZonaFACT;
                            tarifaLinea.Pesos = new BindingList<PesoPrecioVO>();

                            // These Normal rows do not depend on the article or zone, so every
                            // line of every tariff receives the same weight brackets and Excesos
                            // price from the sheet.
                            List<TarifaArticuloZona> datosExcelFiltrados = datosExcel.FindAll(m => m.TipoTransito_ColD.Trim() == TransitoTipoEn.Normal.ToString()).Distinct().ToList();

                            // Transit is set before the loop because each PesoPrecioVO copies it
                            // from the line.
                            tarifaLinea.Transito = TransitoTipoEn.Normal;
                            // Every Normal row goes to exactly one of the two branches below,
                            // depending on whether column F, trimmed, reads Excesos.
                            for (int i = 0; i < datosExcelFiltrados.Count; i++)
                            {
                                // EXCESO

                                if (datosExcelFiltrados[i].TramoExcesoPesoOtros_ColF.Trim() == "Excesos")
                                {
                                    decimal precio = 0;

                                    // Only a parseable column G replaces the excess price. A later
                                    // Excesos row that parses therefore wins over earlier ones and
                                    // over the value from the link lookup.
                                    if (decimal.TryParse(datosExcelFiltrados[i].PreciosTramosOtros_ColG, style, culture, out precio))
                                        tarifaLinea.ExcesoPrecio = precio;
                                }

                                // PESOS

                                if (datosExcelFiltrados[i].TramoExcesoPesoOtros_ColF.Trim() != "Excesos")
                                {
                                    PesoPrecioVO pesoPrecio = new PesoPrecioVO();
                                    pesoPrecio.ArticuloCodigo = tarifaLinea.ArticuloCodigo;
                                    pesoPrecio.Transito = tarifaLinea.Transito;
                                    pesoPrecio.ZonaOrigenCodigo = tarifaLinea.ZonaOrigenCodigo;
                                    pesoPrecio.ZonaDestinoCodigo = tarifaLinea.ZonaDestinoCodigo;
                                    pesoPrecio.TarifaCodigo = tarifa.Codigo;

                                    decimal peso = 0;
                                    decimal precio = 0;

                                    // For bracket rows, column F holds the weight. Text that does
                                    // not parse leaves Peso at 0.
                                    if (decimal.TryParse(datosExcelFiltrados[i].TramoExcesoPesoOtros_ColF, style, culture, out peso))
                                        pesoPrecio.Peso = peso;

                                    if (decimal.TryParse(datosExcelFiltrados[i].PreciosTramosOtros_ColG, style, culture, out precio))
                                        pesoPrecio.Precio = precio;

                                    // A bracket is kept only when both weight and price are
                                    // non-zero. Rows with zero or non-numeric values are dropped,
                                    // for example a weight of 10 with an empty price.
                                    if (pesoPrecio.Peso != 0 && pesoPrecio.Precio != 0)
                                        tarifaLinea.Pesos.Add(pesoPrecio);
                                }
                            }

                            // The line is added whether or not a link was found, as long as its
                            // zone was matched.
                            tarifa.Lineas.Add(tarifaLinea);
                        }
                    }
                }

                // ---

                // CARGOS ESPECIALES INCORPORADOS CON ESTILO "MANUAL"

                if (cargosManualesDesconocidos != null)
                {
                    // nos cargamos filas repetidas y recontamos
                    var cargosManualesTarifa = datosExcel.FindAll(m => m.TipoTransito_ColD.Trim() == CargosGeneraleEnum.CargosManuales.ToString()).Select(m => new { m.TipoTransito_ColD, m.TramoExcesoPesoOtros_ColF, m.PreciosTramosOtros_ColG }).Distinct().ToList();

                    // The list built above uses an anonymous type, which compares by value. Two
                    // sheet rows with identical column D, F and G text therefore yield a single
                    // charge.
                    for (int i = 0; i < cargosManualesTarifa.Count; i++)
                    {
                        // Every row in that list has column D equal to the CargosManuales name, so
                        // each iteration looks up the link by the same text. Rows with no link are
                        // skipped.
                        CargoManualVinculo cargoVinculo = cargosManualesDesconocidos.Find(m => m.CargoManualMSG == cargosManualesTarifa[i].TipoTransito_ColD.Trim());
                        if (cargoVinculo == null)
                            continue;

                        // One TarifaLocalCargoVO is added per remaining row, with its article code
                        // and name taken from the link. Precio stays at its default if column G
                        // does not parse.
                        TarifaLocalCargoVO local = new TarifaLocalCargoVO();
                        local.TarifaCodigo = tarifa.Codigo;
                        local.ArticuloCodigo = cargoVinculo.CargoManualFACT;
                        local.ArticuloNombre = cargoVinculo.CargoManualNombreFACT;

                        decimal precio = 0;
                        if (decimal.TryParse(cargosManualesTarifa[i].PreciosTramosOtros_ColG.Trim(), style, culture, out precio))
                            local.Precio = precio;
                        tarifa.Cargos.Add(local);
                    }
                }

                // ---

                int a1 = tarifa.Lineas.Select(i => new { i.ArticuloCodigo, i.ZonaOrigenCodigo, i.ZonaDestinoCodigo }).ToList().Count;
                // a1 counts all lines and a2 counts distinct article, origin and destination
                // triples, compared by value through the anonymous type. Any difference means at
                // least two lines share a triple.
                int a2 = tarifa.Lineas.Select(i => new { i.ArticuloCodigo, i.ZonaOrigenCodigo, i.ZonaDestinoCodigo }).Distinct().ToList().Count;
                // ESTO NO PUEDE PASAR, PORQUE SI NO SE HACE SALTAR LA PROTECCIÓN CONTRA REPETIDAS
                if (a2 != a1)
                {
                    // This only writes to the console, listing every line rather than just the
                    // repeated ones. The tariff is still added with all of its lines.
                    foreach (var linea in tarifa.Lineas.Select(i => new { i.ArticuloCodigo, i.ZonaOrigenCodigo, i.ZonaDestinoCodigo }).ToList())
                    {
                        Console.WriteLine("Duplicidad de: Articulo [{0}] de: {1} a {2}", linea.ArticuloCodigo, linea.ZonaOrigenCodigo, linea.ZonaDestinoCodigo);
                    }
                }

                // The tariff is added even when it has no lines or charges.
                tarifasProcesadas.Add(tarifa);

                progreso.Contador++;
            }

            // The second pass restarts progress counting over the processed tariffs, one step per
            // tariff.
            progreso.Mensaje = "Procesando tarifas: cargos adicionales y verificación de líneas a procesar";
            progreso.Porcentaje = 0;
            progreso.Contador = 0;
            progreso.Maximo = tarifasProcesadas.Count;


            for (int i = 0; i < tarifasProcesadas.Count; i++)
            {
                // Automatic-charge rows are deduplicated by value on the FACT code and columns D,
                // G and H. They are rebuilt for each tariff from the same datosExcel, so each
                // tariff receives the same automatic charges.
                var posiblesCargosAutPorcFijos = datosExcel.FindAll(m => m.TipoTransito_ColD.Trim() == CargosGeneraleEnum.CargosAutomaticos.ToString()).Select(m => new { m.CodigoCargoAutFACT, m.TipoTransito_ColD, m.PreciosTramosOtros_ColG, m.PreciosMinimos_ColH }).Distinct().ToList();

                #region CARGOS POSIBLES FIJOS

                // Both loops walk the same rows, and column H decides the kind: 0 marks a fixed
                // charge handled here, above 0 a percentage handled in the next loop. Rows whose H
                // does not parse are skipped by both loops, and a negative H is used by neither.
                for (int l = 0; l < posiblesCargosAutPorcFijos.Count; l++)
                {
                    decimal precioMinimo = 0;

                    if (!decimal.TryParse(posiblesCargosAutPorcFijos[l].PreciosMinimos_ColH.Trim(), style, culture, out precioMinimo))
                        continue;

                    // TIPO FIJOS, CARGAMOS SEGUN ARCHIVO (es 0 si es fijo) *******************

                    if (cargosFijosDesconocidos != null)
                    {
                        if (precioMinimo == 0)
                        {
                            // The link is matched on the untrimmed column D text, whereas the
                            // filter that selected these rows compared the trimmed text.
                            CargoManualAutFijoPorcentualVinculo vinculo = cargosFijosDesconocidos.Find(m => m.Concepto == posiblesCargosAutPorcFijos[l].TipoTransito_ColD);
                            if (vinculo == null) continue;

                            decimal precio = 0;
                            // If column G fails to parse, the charge is stored with price 0
                            // alongside the link's code.
                            decimal.TryParse(posiblesCargosAutPorcFijos[l].PreciosTramosOtros_ColG, style, culture, out precio);

                            // The checks are independent. A concept equal to one constant sets
                            // that constant's pair of price and code fields, and a linked concept
                            // matching no constant changes nothing.
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_ALTO_VALOR)
                            {
                                tarifasProcesadas[i].MercanciaAltoValorPrecio = precio;
                                tarifasProcesadas[i].MercanciaAltoValorCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_BAJO_VALOR)
                            {
                                tarifasProcesadas[i].MercanciaBajoValorPrecio = precio;
                                tarifasProcesadas[i].MercanciaBajoValorCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_T2FL)
                            {
                                tarifasProcesadas[i].MercanciaT2LFPrecio = precio;
                                tarifasProcesadas[i].MercanciaT2LFCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_GESTION_ORI)
                            {
                                tarifasProcesadas[i].GestionOrigenMinimo = precio;
                                tarifasProcesadas[i].GestionOrigenCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_GESTION_DEST)
                            {
                                tarifasProcesadas[i].GestionDestinoMinimo = precio;
                                tarifasProcesadas[i].GestionDestinoCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_CONTROL)
                            {
                                tarifasProcesadas[i].EnvioControlMinimo = precio;
                                tarifasProcesadas[i].EnvioControlCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_ACUSE)
                            {
                                tarifasProcesadas[i].AcuseMinimo = precio;
                                tarifasProcesadas[i].AcuseCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_ESCANEO)
                            {
                                tarifasProcesadas[i].EscaneoMinimo = precio;
                                tarifasProcesadas[i].EscaneoCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_FIJO_LIBRE_FIJO)
                            {
                                tarifasProcesadas[i].CargoLibreFijoPrecio = precio;
                                tarifasProcesadas[i].CargoLibreFijoCodigo = vinculo.CargoFACT;
                            }
                        }
                    }
                }

                #endregion

                #region CARGOS POSIBLE PORCENTUAL

                for (int l = 0; l < posiblesCargosAutPorcFijos.Count; l++)
                {
                    decimal precioMinimo = 0;

                    if (!decimal.TryParse(posiblesCargosAutPorcFijos[l].PreciosMinimos_ColH.Trim(), style, culture, out precioMinimo))
                        continue;

                    // TIPO PORCENTUAL, CARGAMOS SEGUN ARCHIVO (tendra precio superior a 0) *************

                    if (cargosPorcDesconocidos != null)
                    {
                        // Percentage charges need a positive column H; rows where H is 0 were
                        // handled by the fixed loop above.
                        if (precioMinimo > 0)
                        {
                            CargoManualAutFijoPorcentualVinculo vinculo = cargosPorcDesconocidos.Find(m => m.Concepto == posiblesCargosAutPorcFijos[l].TipoTransito_ColD);
                            if (vinculo == null) continue;

                            decimal precio = 0;
                            decimal.TryParse(posiblesCargosAutPorcFijos[l].PreciosTramosOtros_ColG, style, culture, out precio);

                            // Column G is read here as the percentage. As in the fixed loop, a
                            // concept equal to none of these constants leaves the tariff
                            // unchanged.
                            if (vinculo.Concepto == CARGO_AUTOM_PORC_RECARGO_FIJO_DE_FACTURA)
                            {
                                tarifasProcesadas[i].RecargoFijoPieFacturaPorcentaje = precio;
                                tarifasProcesadas[i].RecargoFijoPieFacturaCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_PORC_COMISION_REEMBOLSO)
                            {
                                tarifasProcesadas[i].ReembolsoComisionPorcentaje = precio;
                                tarifasProcesadas[i].ReembolsoComisionCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_PORC_SEGURO_VALOR_DECL)
                            {
                                tarifasProcesadas[i].ValorDeclaradoSeguroPorcentaje = precio;
                                tarifasProcesadas[i].ValorDeclaradoSeguroCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_PORC_SEGURO_PORTES)
                            {
                                tarifasProcesadas[i].PortesSeguroPorcentaje = precio;
                                tarifasProcesadas[i].PortesSeguroCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_PORC_COMISION_ANTIC)
                            {
                                tarifasProcesadas[i].AnticiposComisionPorcentaje = precio;
                                tarifasProcesadas[i].AnticiposComisionCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == COL_PORCENT_COMBUSTIBLE)
                            {
                                tarifasProcesadas[i].CombustiblePorcentaje = precio;
                                tarifasProcesadas[i].CombustibleCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_PORC_LIBRE_PORC_LLUVIA)
                            {
                                tarifasProcesadas[i].CargoLibreAdicionalPorcentaje = precio;
                                tarifasProcesadas[i].CargoLibreAdicionalCodigo = vinculo.CargoFACT;
                            }
                            if (vinculo.Concepto == CARGO_AUTOM_PORC_COBRAR_ANTIC)
                            {
                                tarifasProcesadas[i].AnticiposComisionPorcentaje = precio;
                                tarifasProcesadas[i].AnticiposComisionCodigo = vinculo.CargoFACT;
                            }
                        }
                    }
                }

                #endregion

                // Advances once per tariff, matching the Maximo set at the start of this pass.
                progreso.Contador++;
            }


            // The success flag, the OK message and 1 are returned whenever the method completes.
            // Exceptions, such as one raised by trimming a null column string, reach the caller.
            return new ResultVO<List<TarifaVO>>(tarifasProcesadas, true, "OK", 1);
        }

        /// <summary>
        /// Builds a new list of the nine concept names that the fixed-charge branch of
        /// ReprocesarExcelMSG maps to tariff fields. Callers may change the returned list without
        /// affecting later calls.
        /// </summary>
        public List<String> ObtenerCargosAutomaticosFijosSegunTexto()
        {
            List<String> cargosAutomaticos = new List<String>();
            {
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_ACUSE);
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_ALTO_VALOR);
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_BAJO_VALOR);
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_CONTROL);
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_ESCANEO);
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_GESTION_DEST);
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_GESTION_ORI);
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_LIBRE_FIJO);
                cargosAutomaticos.Add(CARGO_AUTOM_FIJO_T2FL);
            }
            return cargosAutomaticos;
        }

        /// <summary>
        /// Builds a new list of eight percentage concept names, the counterpart of the fixed list
        /// above. Each call returns a separate list.
        /// </summary>
        public List<String> ObtenerCargosAutomaticosPorcentualesSegunTexto()
        {
            List<String> cargosAutomaticos = new List<String>();
            {
                cargosAutomaticos.Add(CARGO_AUTOM_PORC_COBRAR_ANTIC);
                cargosAutomaticos.Add(CARGO_AUTOM_PORC_COMBUSTIBLE);
                cargosAutomaticos.Add(CARGO_AUTOM_PORC_COMISION_ANTIC);
                cargosAutomaticos.Add(CARGO_AUTOM_PORC_COMISION_REEMBOLSO);
                cargosAutomaticos.Add(CARGO_AUTOM_PORC_LIBRE_PORC_LLUVIA);
                cargosAutomaticos.Add(CARGO_AUTOM_PORC_RECARGO_FIJO_DE_FACTURA);
                cargosAutomaticos.Add(CARGO_AUTOM_PORC_SEGURO_PORTES);
                cargosAutomaticos.Add(CARGO_AUTOM_PORC_SEGURO_VALOR_DECL);
            }
            return cargosAutomaticos;
        }
    }
}
