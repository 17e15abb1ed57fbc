/*
 * Turns a semicolon-separated MSG tariff export into tariff configuration data.
 * ImportarExcelMSGPreSeleccionTarifa reads the file into one TarifaArticuloZona per data row.
 * ImportarExcelMSG takes that row list and the caller's TarifaVinculo list, attaches articles with
 * their zones and manual charges to each tariff, and sorts the "ZONA 0" transit types into the
 * class-level lists of fixed and percentage automatic charges. Both methods report through the
 * ProgresoVO passed in and stop when its EsCancelar flag is set. The private helpers map column or
 * charge names to the matching code and price properties of TarifaLineaVO and TarifaVO.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class TarifasExcelBLL
    {
        #region AutoEncuadres
        /// <summary>
        /// Reads back the code stored on the tariff line for a given column name. The
        /// COBRAR_DESDE_EXCESO, km, per-package, cubic-factor, exceso-multiple and minimum-measure
        /// columns give null, and so does any name that matches no constant. Reading a
        /// COBRAR_DESDE_EXCESO column therefore gives null even when
        /// CargarCodigoParametroEspecifico has put that column's code into the matching Exceso
        /// property.
        /// </summary>
        private object ObtenerCodigoParametroEspecifico(TarifaLineaVO tl, string parametroACargar)
        {
            #region PARAMETROS NO CONTROLADOS
            if (parametroACargar == COL_COBRAR_DESDE_EXCESO_RFP) return null;
            if (parametroACargar == COL_COBRAR_DESDE_EXCESO_INT) return null;
            if (parametroACargar == COL_COBRAR_DESDE_EXCESO_LIBRE_2) return null;
            if (parametroACargar == COL_COBRAR_KM_ORIGEN) return null;
            if (parametroACargar == COL_COBRAR_POR_BULTO) return null;
            if (parametroACargar == COL_FACTOR_CUBICAJE) return null;
            if (parametroACargar == COL_MULTIPLO_EXCESO) return null;
            if (parametroACargar == COL_SUMA_MEDIDAS_MINIMA) return null;

            #endregion

            // Each test compares the name with one constant and returns on the first match, so the
            // order of these checks does not change the result.
            if (parametroACargar == COL_EXCESO_INT) return tl.InterciudadExcesoCodigo;
            if (parametroACargar == COL_EXCESO_LIBRE_2) return tl.CargoLibre2ExcesoCodigo;
            if (parametroACargar == COL_EXCESO_RFP) return tl.RecogidaFueraPlazaExcesoCodigo;
            if (parametroACargar == COL_INTERCIUDAD) return tl.InterciudadCodigo;
            if (parametroACargar == COL_KILOMETRO) return tl.KilometrosCodigo;
            if (parametroACargar == COL_LIBRE_1) return tl.CargoLibre1Codigo;
            if (parametroACargar == COL_LIBRE_2) return tl.CargoLibre2Codigo;
            if (parametroACargar == COL_PORCENT_COMBUSTIBLE) return tl.RecargoDeCombustibleCodigo;
            if (parametroACargar == COL_PRECIO_EXCESO) return tl.ExcesoCodigo;
            if (parametroACargar == COL_RECOGIDA_FUERA_DE_PLAZA) return tl.RecogidaFueraPlazaCodigo;
            if (parametroACargar == COL_SABADO) return tl.SabadoCodigo;

            return null;
        }
        /// <summary>
        /// Writes codes from a column-name to code map onto the tariff line. Names that match no
        /// constant are skipped. A column missing from the map leaves its property as it was.
        /// </summary>
        private void CargarCodigoParametroEspecifico(TarifaLineaVO tl, Dictionary<string, string> columnasCodigos)
        {

            foreach (var kvp in columnasCodigos)
            {
                string nombreColumna = kvp.Key;
                string codigo = kvp.Value;

                #region PARAMETROS NO CONTROLADOS
                // A COBRAR_DESDE_EXCESO column is only a fallback source for the matching Exceso
                // code. It is used when the map has no explicit EXCESO column of the same kind.
                if (nombreColumna == COL_COBRAR_DESDE_EXCESO_RFP && !columnasCodigos.ContainsKey(COL_EXCESO_RFP)) tl.RecogidaFueraPlazaExcesoCodigo = codigo;
                if (nombreColumna == COL_COBRAR_DESDE_EXCESO_INT && !columnasCodigos.ContainsKey(COL_EXCESO_INT)) tl.InterciudadExcesoCodigo = codigo;
                if (nombreColumna == COL_COBRAR_DESDE_EXCESO_LIBRE_2 && !columnasCodigos.ContainsKey(COL_EXCESO_LIBRE_2)) tl.CargoLibre2ExcesoCodigo = codigo;
                // These columns overwrite their property even when the code is empty, so an empty
                // map value clears the stored code.
                if (nombreColumna == COL_INTERCIUDAD) tl.InterciudadCodigo = codigo;
                if (nombreColumna == COL_KILOMETRO) tl.KilometrosCodigo = codigo;
                if (nombreColumna == COL_LIBRE_1) tl.CargoLibre1Codigo = codigo;
                if (nombreColumna == COL_LIBRE_2) tl.CargoLibre2Codigo = codigo;
                if (nombreColumna == COL_PORCENT_COMBUSTIBLE) tl.RecargoDeCombustibleCodigo = codigo;
                // Exceso, recogida fuera de plaza and sábado skip empty codes. With the pair
                // (COL_SABADO, "") the existing SabadoCodigo is kept.
                if (nombreColumna == COL_PRECIO_EXCESO) if (codigo != "") tl.ExcesoCodigo = codigo;
                if (nombreColumna == COL_RECOGIDA_FUERA_DE_PLAZA) if (codigo != "") tl.RecogidaFueraPlazaCodigo = codigo;
                if (nombreColumna == COL_SABADO) if (codigo != "") tl.SabadoCodigo = codigo;


                #endregion

                if (nombreColumna == COL_EXCESO_INT) tl.InterciudadExcesoCodigo = codigo;
                if (nombreColumna == COL_EXCESO_LIBRE_2) tl.CargoLibre2ExcesoCodigo = codigo;
                // The COBRAR_DESDE_EXCESO_RFP line writes RecogidaFueraPlazaExcesoCodigo only
                // when this column is absent, so this column's code is kept. The same holds for
                // the INT and LIBRE_2 pairs.
                if (nombreColumna == COL_EXCESO_RFP) tl.RecogidaFueraPlazaExcesoCodigo = codigo;

            }
        }
        #endregion
        #region AutoAsignar
        /// <summary>
        /// Sets the code, percentage, minimum and maximum of one percentage-based automatic charge
        /// on the tariff. The charge is chosen by comparing nombre with the CARGO_AUTOM_PORC
        /// constants. An unmatched name leaves the tariff unchanged.
        /// </summary>
        private void CargarCargoAutPorcentual(TarifaVO t, string cod, string nombre, decimal porcentaje, decimal precioMin, decimal precioMax)
        {
            // Tipo 02. Los que se calculan en base a un porcentaje:


            if (nombre == CARGO_AUTOM_PORC_COBRAR_ANTIC)
            {
                // The anticipos-a-facturar charge stores only its code. The percentage and limits
                // passed in are not used here.
                t.AnticiposFacturarCodigo = cod;
            }
            if (nombre == CARGO_AUTOM_PORC_COMBUSTIBLE)
            {
                t.CombustibleCodigo = cod;
                t.CombustiblePorcentaje = porcentaje;
                t.CombustibleMinimo = precioMin;
                t.CombustibleMaximo = precioMax;
            }
            if (nombre == CARGO_AUTOM_PORC_COMISION_ANTIC)
            {
                t.AnticiposComisionCodigo = cod;
                t.AnticiposComisionPorcentaje = porcentaje;
                t.AnticiposComisionMinimo = precioMin;
                t.AnticiposComisionMaximo = precioMax;
            }
            if (nombre == CARGO_AUTOM_PORC_COMISION_REEMBOLSO)
            {
                t.ReembolsoComisionCodigo = cod;
                t.ReembolsoComisionPorcentaje = porcentaje;
                t.ReembolsoComisionMinimo = precioMin;
                t.ReembolsoComisionMaximo = precioMax;
            }
            if (nombre == CARGO_AUTOM_PORC_LIBRE_PORC_LLUVIA)
            {
                t.CargoLibreAdicionalCodigo = cod;
                t.CargoLibreAdicionalPorcentaje = porcentaje;
                t.CargoLibreAdicionalMinimo = precioMin;
                t.CargoLibreAdicionalMaximo = precioMax;
            }
            if (nombre == CARGO_AUTOM_PORC_RECARGO_FIJO_DE_FACTURA)
            {
                t.RecargoFijoPieFacturaCodigo = cod;
                t.RecargoFijoPieFacturaPorcentaje = porcentaje;
                t.RecargoFijoPieFacturaMinimo = precioMin;
                t.RecargoFijoPieFacturaMaximo = precioMax;
            }
            if (nombre == CARGO_AUTOM_PORC_SEGURO_PORTES)
            {
                t.PortesSeguroCodigo = cod;
                t.PortesSeguroPorcentaje = porcentaje;
                t.PortesSeguroMinimo = precioMin;
                t.PortesSeguroMaximo = precioMax;
            }
            if (nombre == CARGO_AUTOM_PORC_SEGURO_VALOR_DECL)
            {
                t.ValorDeclaradoSeguroCodigo = cod;
                t.ValorDeclaradoSeguroPorcentaje = porcentaje;
                t.ValorDeclaradoSeguroMinimo = precioMin;
                t.ValorDeclaradoSeguroMaximo = precioMax;
            }



        }
        /// <summary>
        /// Sets one fixed-price automatic charge on the tariff, chosen by nombre as in
        /// CargarCargoAutPorcentual.
        /// </summary>
        private void CargarCargoAutFijo(TarifaVO t, string cod, string nombre, decimal precio)
        {
            // Tipo 01. Los que se calculan en base a un precio fijo:

            decimal maximo = new decimal(99999);
            // Acuse, control, escaneo and both gestión charges are stored as a range with the
            // price as minimum, 99999 as maximum and a 0 percentage. For example, a price of 3.50
            // gives minimum 3.50, maximum 99999 and 0%.
            decimal porcentaje = new decimal(0.0);

            if (nombre == CARGO_AUTOM_FIJO_ACUSE)
            {
                t.AcuseCodigo = cod;
                t.AcuseMinimo = precio;
                t.AcuseMaximo = maximo;
                t.AcusePorcentaje = porcentaje;
            }
            if (nombre == CARGO_AUTOM_FIJO_ALTO_VALOR)
            {
                // Alto valor, bajo valor, libre fijo and T2LF keep only a code and a single price,
                // with no range or percentage.
                t.MercanciaAltoValorCodigo = cod;
                t.MercanciaAltoValorPrecio = precio;
            }
            if (nombre == CARGO_AUTOM_FIJO_BAJO_VALOR)
            {
                t.MercanciaBajoValorCodigo = cod;
                t.MercanciaBajoValorPrecio = precio;
            }
            if (nombre == CARGO_AUTOM_FIJO_CONTROL)
            {
                t.EnvioControlCodigo = cod;
                t.EnvioControlMinimo = precio;
                t.EnvioControlMaximo = maximo;
                t.EnvioControlPorcentaje = porcentaje;
            }
            if (nombre == CARGO_AUTOM_FIJO_ESCANEO)
            {
                t.EscaneoCodigo = cod;
                t.EscaneoMinimo = precio;
                t.EscaneoMaximo = maximo;
                t.EscaneoPorcentaje = porcentaje;
            }
            if (nombre == CARGO_AUTOM_FIJO_GESTION_DEST)
            {
                t.GestionDestinoCodigo = cod;
                t.GestionDestinoMinimo = precio;
                t.GestionDestinoMaximo = maximo;
                t.GestionDestinoPorcentaje = porcentaje;
            }
            if (nombre == CARGO_AUTOM_FIJO_GESTION_ORI)
            {
                t.GestionOrigenCodigo = cod;
                t.GestionOrigenMinimo = precio;
                t.GestionOrigenMaximo = maximo;
                t.GestionOrigenPorcentaje = porcentaje;
            }
            if (nombre == CARGO_AUTOM_FIJO_LIBRE_FIJO)
            {
                t.CargoLibreFijoCodigo = cod;
                t.CargoLibreFijoPrecio = precio;
            }
            if (nombre == CARGO_AUTOM_FIJO_T2FL)
            {
                t.MercanciaT2LFCodigo = cod;
                t.MercanciaT2LFPrecio = precio;
            }
        }
        #endregion

        /// <summary>
        /// Reads the whole file and turns every line after the first into a TarifaArticuloZona. Any
        /// failure, from reading the file or from a short row, returns Ok=false with the exception
        /// message and no rows.
        /// </summary>
        public ResultVO<List<TarifaArticuloZona>> ImportarExcelMSGPreSeleccionTarifa
            (string _archivo, ProgresoVO progreso)
        {
            List<TarifaArticuloZona> tarifasEncontradasEnExcel = new List<TarifaArticuloZona>();

            progreso.Mensaje = "Importando CSV MSG Pre Selección de tarifas...";
            progreso.Porcentaje = 0;
            progreso.Contador = 0;

            try
            {
                // The file is loaded fully into memory first, so the line count can set
                // progreso.Maximo before parsing starts.
                var lines = File.ReadLines(_archivo).ToList();
                bool primeraLinea = true;
                progreso.Maximo = lines.Count();

                foreach (var linea in lines)
                {
                    // The first line is skipped as a header and is not counted in Contador.
                    if (primeraLinea)
                    {
                        primeraLinea = false;
                    }
                    else
                    {
                        // Cancelling returns a failed result, and rows parsed so far are
                        // discarded.
                        if (progreso.EsCancelar)
                        {
                            return new ResultVO<List<TarifaArticuloZona>>(false, "Importación cancelada"
                            ,0);
                        }

                        TarifaArticuloZona todoLaFila = new TarifaArticuloZona();
                        {
                            // Fields 1 to 8 are mapped and field 0 is ignored. A row with fewer
                            // than nine fields throws IndexOutOfRangeException, which the catch
                            // turns into a failure for the whole import. For the line
                            // "x;T1;A1;D;E;F;G;H;I", Tarifa_ColB is "T1" and Clasificacion_ColI is
                            // "I".
                            todoLaFila.Tarifa_ColB = linea.Split(';')[1];
                            todoLaFila.Articulo_ColC = linea.Split(';')[2];
                            todoLaFila.TipoTransito_ColD = linea.Split(';')[3];
                            todoLaFila.TipoArticulo_ColE = linea.Split(';')[4];
                            todoLaFila.TramoExcesoPesoOtros_ColF = linea.Split(';')[5];
                            todoLaFila.PreciosTramosOtros_ColG = linea.Split(';')[6];
                            todoLaFila.PreciosMinimos_ColH = linea.Split(';')[7];
                            todoLaFila.Clasificacion_ColI = linea.Split(';')[8];
                        }
                        tarifasEncontradasEnExcel.Add(todoLaFila);
                        progreso.Contador += 1;
                    }
                }
            }
            catch (Exception e)
            {

                return new ResultVO<List<TarifaArticuloZona>>(false, e.Message, 0);
            }

            return new ResultVO<List<TarifaArticuloZona>> { Ok = true, Value = tarifasEncontradasEnExcel };
        }


        /// <summary>
        /// Fills in each tariff in the list it is given, adding articles with their zones and
        /// manual charges, then scans the "ZONA 0" rows for automatic charges. Cancelling in either
        /// pass returns null rather than a failed ResultVO, so callers must check for null.
        /// </summary>
        public ResultVO<TarifasMSGPreConfiguracion> ImportarExcelMSG
            (List<TarifaVinculo> tarifas, List<TarifaArticuloZona> tarifasEncontradasEnExcel, ProgresoVO progreso)
        {
            TarifasMSGPreConfiguracion tarifasPreConfiguracion_RES = new TarifasMSGPreConfiguracion();
            // The result holds the caller's list itself, so the Articulos and CargosManuales added
            // below are visible through the tarifas argument too. This is also why tarifas[i] and
            // Tarifas[i] name the same object.
            tarifasPreConfiguracion_RES.Tarifas = tarifas;

            bool primeraLinea = true;
            List<string> columnasCabecera = new List<string>();
            columnasCabecera.Clear();

            progreso.Mensaje = "Pre Procesando " + tarifasPreConfiguracion_RES.Tarifas.Count.ToString() + " tarifas...";
            progreso.Porcentaje = 0;
            progreso.Contador = 0;
            progreso.Maximo = tarifasPreConfiguracion_RES.Tarifas.Count;

            for (int i = 0; i < tarifasPreConfiguracion_RES.Tarifas.Count; i++)
            {
                if (progreso.EsCancelar)
                {
                    break;
                }

                // Rows match a tariff when Tarifa_ColB equals its Nombre. Distinct on the
                // anonymous type compares values, so this yields one entry per (article, type)
                // pair and an article can appear several times.
                var articulosTarifa = tarifasEncontradasEnExcel
                    .FindAll(m => m.Tarifa_ColB == tarifas[i].Nombre)
                    .Select(m => new { m.Articulo_ColC, m.TipoArticulo_ColE })
                    .Distinct()
                    .ToList();

                for (int j = 0; j < articulosTarifa.Count; j++)
                {
                    // An article already linked, either before the call or added on an earlier
                    // pass of this loop, is skipped. If A1 has rows for ZONA 1 and ZONA 2, the
                    // first entry adds A1 with both zones and the second entry finds it here.
                    if (tarifasPreConfiguracion_RES.Tarifas[i].Articulos.Find(m => m.ArticuloMSG == articulosTarifa[j].Articulo_ColC) != null)
                    {
                        // YA FUE ADJUNTADA
                    }
                    else
                    {
                        ArticuloVinculo av = new ArticuloVinculo()
                        {
                            ArticuloMSG = articulosTarifa[j].Articulo_ColC,
                            Zonas = new List<ZonaVinculo>()
                        };

                        // Collects every distinct TipoArticulo_ColE value for this tariff and
                        // article. These values become the article's zones.
                        var disntintasZonas = tarifasEncontradasEnExcel
                            .FindAll(m => m.Tarifa_ColB == tarifas[i].Nombre
                            && m.Articulo_ColC == articulosTarifa[j].Articulo_ColC)
                            .Select(m => new { m.TipoArticulo_ColE })
                            .Distinct()
                            .ToList();

                        for (int k = 0; k < disntintasZonas.Count; k++)
                        {
                            ZonaVinculo z = new ZonaVinculo()
                            {
                                ZonaMSG = disntintasZonas[k].TipoArticulo_ColE
                            };
                            
                            av.Zonas.Add(z);
                        }
                        tarifasPreConfiguracion_RES.Tarifas[i].Articulos.Add(av);
                    }
                }


                // Rows whose TramoExcesoPesoOtros_ColF is not the string "0" are treated as
                // special tramos. Distinct works on the transit type, tramo and price together, so
                // one transit type with two different tramos yields two CargoManualVinculo entries
                // with the same name.
                var tramosEspeciales = tarifasEncontradasEnExcel
                    .FindAll(m => m.Tarifa_ColB == tarifas[i].Nombre
                    && m.TramoExcesoPesoOtros_ColF != "0")
                    .Select(m => new { m.TipoTransito_ColD, m.TramoExcesoPesoOtros_ColF, m.PreciosTramosOtros_ColG })
                    .Distinct()
                    .ToList();

                for (int j = 0; j < tramosEspeciales.Count; j++)
                {
                    CargoManualVinculo cv = new CargoManualVinculo()
                    {
                        CargoManualMSG = tramosEspeciales[j].TipoTransito_ColD
                    };

                    tarifasPreConfiguracion_RES.Tarifas[i].CargosManuales.Add(cv);
                }


                progreso.Contador += 1;

            }

            // After a break in the first pass, null is returned before the second pass starts.
            if (progreso.EsCancelar)
            {
                return null;
            }

            progreso.Mensaje = "Pre Procesando cargos autom: ";
            progreso.Porcentaje = 0;
            progreso.Contador = 0;
            progreso.Maximo = tarifasPreConfiguracion_RES.Tarifas.Count;

            for (int i = 0; i < tarifasPreConfiguracion_RES.Tarifas.Count; i++)
            {
                if (progreso.EsCancelar)
                {
                    break;
                }

                // Only "ZONA 0" rows of the tariff are examined, taken as distinct (transit type,
                // price, minimum) triples.
                var posiblesCargosAutPorcFijos = tarifasEncontradasEnExcel
                    .FindAll(m => m.Tarifa_ColB == tarifas[i].Nombre
                    && m.TipoArticulo_ColE == "ZONA 0")
                    .Select(m => new { m.TipoTransito_ColD, m.PreciosTramosOtros_ColG, m.PreciosMinimos_ColH })
                    .Distinct()
                    .ToList();


                // CARGOS AUT PORCENTUALES 
                // RECARGO FIJO FACTURA, RECARGO DE COMBUSTIBLE, LIBRE PORC LLUVIA, COMISION ANTICI, COMISION REEMBOLSO, SEGURO PORTES, SEGURO VALOR DECLARADO
                // CARGOS AUT FIJOS
                // CARGO LIBRE FIJO, ACUSE, CONTROL ENVIO, ESCANEO, GESTION ORI, GESTION DEST

                for (int j = 0; j < posiblesCargosAutPorcFijos.Count; j++)
                {
                    decimal result;
                    // The minimum in column H is parsed with the class-level style and culture.
                    // Text that is not a number, and negative numbers, leave the transit type in
                    // neither list.
                    if (!decimal.TryParse(posiblesCargosAutPorcFijos[j].PreciosMinimos_ColH, style, culture, out result)) //NO ES NUMERO
                    {

                    }
                    else //ES NUMERO
                    {
                        // A zero minimum marks a fixed automatic charge and a positive one marks a
                        // percentage charge. Exists keeps each transit type at most once per list,
                        // across all tariffs. A type with both zero and positive minimums ends up
                        // in both lists.
                        if (result == 0)
                        {
                            if (!cargosAutFijosHuerfanos.Exists(m => m == posiblesCargosAutPorcFijos[j].TipoTransito_ColD))
                                cargosAutFijosHuerfanos.Add(posiblesCargosAutPorcFijos[j].TipoTransito_ColD);
                        }
                        if (result > 0)
                        {
                            if (!cargosAutPorcHuerfanos.Exists(m => m == posiblesCargosAutPorcFijos[j].TipoTransito_ColD))
                                cargosAutPorcHuerfanos.Add(posiblesCargosAutPorcFijos[j].TipoTransito_ColD);
                        }
                    }
                }
                // Contador is advanced once per tariff in each pass, so it reaches Maximo when a
                // pass completes.
                progreso.Contador += 1;
            }

            if (progreso.EsCancelar)
            {
                return null;
            }

            progreso.Final();
            // Returns a new configuration that holds the same tariff list, the class-level lists
            // of fixed and percentage automatic charges, and the parsed rows. Ok is true and
            // RESCODE is 1.
            return new ResultVO<TarifasMSGPreConfiguracion> { Value = new TarifasMSGPreConfiguracion() { Tarifas = tarifasPreConfiguracion_RES.Tarifas, CargosAutPorcHuerfanos = cargosAutPorcHuerfanos, CargosAutFijosHuerfanos = cargosAutFijosHuerfanos, DatosExcel = tarifasEncontradasEnExcel }, Ok = true, RESCODE = 1 };
        }
    }
}
