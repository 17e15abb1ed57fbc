/*
 * Reads one rate sheet from a DevExpress worksheet into a TarifaVO: its code from cell B1, then
 * blocks of rate lines, then three charge sections. CargarTarifa walks the rows with a flag-driven
 * state machine: a block title row, a header row whose names are matched against columnsArt, a row
 * of kilometre headings and per-column values, then data lines until two blank rows. Each data
 * line becomes a TarifaLineaVO. Its extra columns are dispatched by header text through
 * CargarParametroEspecifico, and its kilometre columns become PesoPrecioVO prices. After the
 * lines, the sheet is scanned in order for manual, percentage and fixed charges, each section
 * ending at the next section's heading or at a blank row. The other methods classify rows, header
 * cells and yes/no text, while columnsArt, pvo and the heading constants are shared class members.
 */
using DevExpress.Spreadsheet;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public partial class TarifasExcelBLL
    {
        /// <summary>
        /// Es fila para validar si la fila de la planilla esta vacía => true
        /// </summary>
        /// <param name="row"></param> fila de la planilla
        /// <returns></returns>
        private bool FilaVacia(Row row)
        {
            // A row counts as empty only when none of the 16384 cells Excel allows in a row has
            // data, so each call may read every one of them.
            long countCol = 16384;
            for (int j = 0; j < countCol; j++)
            {
                if (row[j].HasData)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when every non-empty text cell, upper-cased and trimmed, is a name in
        /// columnsArt; number cells are ignored, so a row with no text at all also returns true.
        /// </summary>
        private bool FilaConceptosAdicionales(Row row)
        {
            int i = 0;
            while (i < row.ColumnCount)
            {
                if (row[i].Value.IsText && row[i].Value.TextValue != string.Empty)
                    if (columnsArt.FindIndex(ew => ew == row[i].Value.TextValue.ToUpper().Trim()) < 0)
                        return false;
                i++;
            }
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive lookup: callers trim the text but do not upper-case it, so it must
        /// match a columnsArt entry character for character.
        /// </summary>
        private bool EsColumnaAdicional(string valorABuscar)
        {
            if (columnsArt.IndexOf(valorABuscar) >= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts a heading made of a number, one space and "KM": "10 KM" passes; "10KM" fails
        /// because the single part is not a decimal; "10 KM X" and "10  KM" fail because they split
        /// into three parts; "KM" alone fails the number parse.
        /// </summary>
        private bool EsColumnaKilo(string valorABuscar)
        {
            if (valorABuscar.IndexOf("KM") < 0)
            {
                return false;
            }
            else if (valorABuscar.Trim().Split(' ').Length > 2)
            {
                return false;
            }
            else
            {
                if (valorABuscar.Trim().Split(' ').Length == 2)
                    if (valorABuscar.Trim().Split(' ')[1].Trim() != "KM")
                        return false;

                decimal dummy = default;
                // Parsing follows the current culture, the same one Convert.ToDecimal uses when
                // the weight is later read back from this heading.
                if (!decimal.TryParse(valorABuscar.Trim().Split(' ')[0], out dummy))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null if pvo reports cancellation while lines are read; otherwise the tariff with
        /// its lines and charges. Any Convert.ToDecimal failure in the line columns propagates out
        /// of this method.
        /// </summary>
        private TarifaVO CargarTarifa(Worksheet ws)
        {
            List<string> lstColumnasAdicionales = new List<string>();
            List<string> lstKilometros = new List<string>();
            TarifaVO unaTarifa = new TarifaVO();
            unaTarifa.Lineas = new BindingList<TarifaLineaVO>();
            unaTarifa.Cargos = new BindingList<TarifaLocalCargoVO>();

            // The tariff code comes from row 0, column 1, and Nombre copies it; row 1 is never
            // read because the loop starts at row index 2.
            unaTarifa.Codigo = ws.Cells[0, 1].Value.ToString().Trim();
            unaTarifa.Nombre = unaTarifa.Codigo;
            unaTarifa.Activo = true;
            // These are only loop bounds, so a section whose closing heading is missing scans down
            // to the last sheet row.
            long countRows = 1048576; //Número máximo permitido de filas en una hoja de Excel
            long countCol = 16384; //Número máximo permitido de columnas en una hoja de Excel
            var rows = ws.Rows;

            // Each row of the loop is handled by the first stage whose flag is still false; that
            // stage sets its flag so the next row moves to the following stage.
            bool encontroLinea = false;
            bool encontroHeader = false;
            bool encontroKilometros = false;
            bool encontroFinLineas = false;
            bool encontroCargos = false;
            bool encontroCargosFijos = false;
            bool encontroCargosPorc = false;
            // Row indexes where one section ends and the next begins; each stays 0 if its heading
            // is never found, so the next section then starts scanning from the top of the sheet.
            int filaFinLineas = 0;
            int filaCargosFijosAuto = 0;
            int filaCargosPorcAuto = 0;
            string tarifaNroCliente = string.Empty;
            string articuloCodigo = string.Empty;
            // Stays -1 until a header cell matching columnsArt is found; it is later the row read
            // for header names, with the row below it used for the code-or-value test.
            int filaHeaderLineas = -1;
            TarifaLineaVO UnaTarifaLinea = new TarifaLineaVO();

            // Maps each additional header name to the text under it in the kilometre row; rebuilt
            // per block and passed to CargarCodigoParametroEspecifico for every line of that
            // block.
            Dictionary<string, string> custParInd = null;
            for (int i = 2; i < countRows; i++)
            {
                if (!encontroLinea)
                {
                    // Title stage: column A of this row becomes both the article code and the
                    // ArticuloNombre of every line in the block, and all per-block lists and flags
                    // are reset so a new block does not inherit the previous block's columns.
                    encontroLinea = true;
                    tarifaNroCliente = ws.Cells[i, 0].Value.TextValue;
                    articuloCodigo = ws.Cells[i, 0].Value.TextValue;
                    lstColumnasAdicionales = new List<string>();
                    lstKilometros = new List<string>();
                    encontroHeader = false;
                    encontroCargos = false;
                    encontroCargosPorc = false;
                    encontroCargosFijos = false;
                    encontroKilometros = false;
                    encontroFinLineas = false;
                    filaHeaderLineas = -1;
                }
                else if (encontroLinea && !encontroHeader)
                {
                    // fila con los nombres de columnas
                    for (int c = 0; c < countCol; c++)
                    {
                        //La columna Artículo siempre es la primera y las adicionales dependen de la parametrización del cliente.
                        if (!ws.Cells[i, c].Value.IsEmpty && ws.Cells[i, c].Value.TextValue.Trim() != string.Empty)
                        {
                            // Only names listed in columnsArt are kept, once each, and the header
                            // row is recorded only when at least one such name appears.
                            if (EsColumnaAdicional(ws.Cells[i, c].Value.TextValue.Trim()))
                            {
                                if (lstColumnasAdicionales.Find(d => d == ws.Cells[i, c].Value.TextValue.Trim()) == null)
                                {
                                    filaHeaderLineas = i;
                                    lstColumnasAdicionales.Add(ws.Cells[i, c].Value.TextValue.Trim());
                                }
                            }
                        }
                    }
                    // The header stage always lasts exactly one row, even when no name matched.
                    encontroHeader = true;
                }
                else if (encontroLinea && !encontroKilometros)
                {
                    // Kilometre-row stage: cells that pass EsColumnaKilo build lstKilometros in
                    // column order; other cells are paired with the header above them when that
                    // header is an additional column.
                    custParInd = new Dictionary<string, string>();

                    for (int c = 0; c < countCol; c++)
                    {
                        if (c == 0) //Columna de Artículo, siempre es la 0
                            continue;

                        if (c == 1) //Columna de Cobrar KM en Origen que solo existe en la primera línea
                            continue;

                        if (!ws.Cells[i, c].Value.IsEmpty && ws.Cells[i, c].Value.TextValue != null && ws.Cells[i, c].Value.TextValue.Trim() != string.Empty)
                        //Si hay descripción en KM, entonces seguro que está presente en la planilla
                        {
                            if (EsColumnaKilo(ws.Cells[i, c].Value.IsEmpty == false ? ws.Cells[i, c].Value.ToString() : ws.Cells[i, c].Value.TextValue.Trim()))
                                lstKilometros.Add(ws.Cells[i, c].Value.IsEmpty == false ? ws.Cells[i, c].Value.ToString() : ws.Cells[i, c].Value.TextValue.Trim());
                            else
                                if (EsColumnaAdicional(ws.Cells[i - 1, c].Value == null ? string.Empty : ws.Cells[i - 1, c].Value.ToString()))
                            {
                                // A repeated header name stops the scan of this row, so columns
                                // after it are not mapped.
                                if (!custParInd.ContainsKey(ws.Cells[i - 1, c].Value.TextValue.Trim()))
                                    custParInd.Add(ws.Cells[i - 1, c].Value.TextValue.Trim(), ws.Cells[i, c].Value.TextValue.Trim());
                                else
                                {
                                    break;
                                }

                            }
                        }
                    }
                    encontroKilometros = true;
                }
                else
                {
                    // Data stage: every following row is a rate line until two blank rows end the
                    // block.
                    if (encontroLinea && !encontroFinLineas)
                    {
                        string nroCliente = string.Empty;
                        string articuloNombre = string.Empty;
                        TransitoTipoEn transitoTipo = TransitoTipoEn.MsgTransitoNormal;

                        if (!ws.Cells[i, 0].Value.IsEmpty && ws.Cells[i, 0].Value.ToString().Trim() != string.Empty)
                            nroCliente = ws.Cells[i, 0].Value.ToString().Trim();

                        if (!ws.Cells[i, 1].Value.IsEmpty && ws.Cells[i, 1].Value.ToString().Trim() != string.Empty)
                            articuloNombre = ws.Cells[i, 1].Value.ToString().Trim();

                        // Column A reading NORMAL gives MsgTransitoNormal; otherwise column B
                        // reading NORMAL gives MsgTransitoExpress; anything else, including both
                        // cells empty, gives MsgTransitoProximoDia. Case is ignored after
                        // trimming.
                        transitoTipo = nroCliente.Trim().ToUpper() == "NORMAL"
                                           ? TransitoTipoEn.MsgTransitoNormal
                                           : articuloNombre.Trim().ToUpper() == "NORMAL"
                                                ? TransitoTipoEn.MsgTransitoExpress
                                                : TransitoTipoEn.MsgTransitoProximoDia;

                        UnaTarifaLinea = new TarifaLineaVO();
                        UnaTarifaLinea.Pesos = new BindingList<PesoPrecioVO>();
                        // Column A goes to ZonaOrigenCodigo and column B to ZonaDestinoCodigo,
                        // while both article fields come from the block title.
                        UnaTarifaLinea.TarifaCodigo = unaTarifa.Codigo;
                        UnaTarifaLinea.ArticuloCodigo = articuloCodigo;
                        UnaTarifaLinea.ArticuloNombre = tarifaNroCliente;
                        UnaTarifaLinea.ZonaOrigenCodigo = nroCliente;
                        UnaTarifaLinea.ZonaDestinoCodigo = articuloNombre;

                        // Set before the extra columns are read, so a line without those columns
                        // keeps a zero exceso price and cubicaje.
                        UnaTarifaLinea.ExcesoPrecio = 0;
                        UnaTarifaLinea.Cubicaje = 0;
                        UnaTarifaLinea.Transito = transitoTipo;

                        //Recorro las columnas que no son de pesos, solamente quiero las adicionales.
                        CargarCodigoParametroEspecifico(UnaTarifaLinea, custParInd);

                        int columnCounterEx = 0;

                        //+11 porque me saltaria los espacios de los pesos y llegue a Sábado
                        for (int j = 2 + lstKilometros.Count; j < 2 + lstKilometros.Count + lstColumnasAdicionales.Count + 11; j++)
                        {
                            // Extra columns start right after the kilometre columns, and the range
                            // runs 11 columns past the matched names: with 3 kilometre and 4
                            // additional columns, columns 5 to 19 are read. codigoOvalor is 1 when
                            // the kilometre-row cell under the header is empty or equals
                            // COL_ARTICULO, otherwise 2.
                            CargarParametroEspecifico(UnaTarifaLinea, ws.Cells[i, j].Value != null ? ws.Cells[i, j].Value.ToString() : "", ws.Cells[filaHeaderLineas, j].Value.TextValue, ws.Cells[filaHeaderLineas + 1, j].Value.IsEmpty ? 1 : ws.Cells[filaHeaderLineas + 1, j].Value.TextValue == COL_ARTICULO ? 1 : 2);
                            columnCounterEx++;
                        }
                        // Kilometre prices start at column 2, one per lstKilometros entry; empty
                        // or non-numeric cells are skipped, but the counter still advances so each
                        // price stays paired with its own heading.
                        int columnCounterKm = 0;
                        //Aqui recorro el vector de Kilometros
                        for (int j = 2; j < lstKilometros.Count + 2; j++)
                        {
                            if (!ws.Cells[i, j].Value.IsEmpty && ws.Cells[i, j].Value.ToString().Trim() != string.Empty)
                            {
                                decimal precio = default;
                                if (decimal.TryParse(ws.Cells[i, j].Value.ToString().Trim(), out precio))
                                {
                                    PesoPrecioVO unPesoPrecio = new PesoPrecioVO();
                                    unPesoPrecio.TarifaCodigo = UnaTarifaLinea.TarifaCodigo;
                                    unPesoPrecio.ArticuloCodigo = UnaTarifaLinea.ArticuloCodigo;
                                    unPesoPrecio.ZonaOrigenCodigo = UnaTarifaLinea.ZonaOrigenCodigo;
                                    unPesoPrecio.ZonaDestinoCodigo = UnaTarifaLinea.ZonaDestinoCodigo;
                                    unPesoPrecio.Transito = UnaTarifaLinea.Transito;
                                    unPesoPrecio.Precio = precio;
                                    // The weight is the number before KM in the matching heading:
                                    // heading "10 KM" over cell 150 gives Peso 10 and Precio 150.
                                    unPesoPrecio.Peso = Convert.ToDecimal(lstKilometros[columnCounterKm].Trim().Split(' ')[0]);
                                    UnaTarifaLinea.Pesos.Add(unPesoPrecio);
                                }
                            }
                            columnCounterKm++;
                        }
                        unaTarifa.Lineas.Add(UnaTarifaLinea);

                        // Two blank rows end the block and the index jumps past them. If the next
                        // row's column A equals CARGOS_MANUALES the line loop ends below;
                        // otherwise continue makes that next row the title of a new block.
                        if (FilaVacia(rows[i + 1]) && FilaVacia(rows[i + 2]))
                        {
                            encontroFinLineas = true;
                            encontroHeader = true;
                            i++;
                            i++;
                            if (ws[i + 1, 0].Value.ToString() == CARGOS_MANUALES)
                            {
                                // Falls through to the check below, which records the end row and
                                // leaves the loop.
                                encontroLinea = false;

                            }
                            else
                            {
                                encontroLinea = false;
                                continue;
                            }
                        }
                    }
                    // Only the CARGOS_MANUALES path reaches here with encontroLinea false;
                    // filaFinLineas then holds the second blank row, so the manual-charge scan
                    // starts on the heading row itself.
                    if (!encontroLinea && !encontroCargosFijos)
                    {
                        filaFinLineas = i;
                        break; //Para no hacer todo el recorrido debido a que hay muchas columnas mal formateadas
                    }
                    // Cancellation is checked once per data row, and the partly built tariff is
                    // discarded.
                    if (pvo != null)
                        if (pvo.EsCancelar)
                            return null;
                }
            }

            // encontroCargosFijos is only set after this block, so the manual-charge scan runs
            // whenever the row loop finishes without cancellation.
            if (!encontroCargosFijos)
            {
                // Each row with text in column A and a decimal in column C becomes a charge with
                // name from A, code from B and price from C. The scan stops at the
                // CARGOS_AUTOMATICOS_PORCENTUALES heading and keeps its row for the next section.
                for (int i = filaFinLineas + 1; i < countRows; i++)
                {
                    if (!ws.Cells[i, 0].Value.IsEmpty && ws.Cells[i, 0].Value != null && ws.Cells[i, 0].Value.TextValue != null && ws.Cells[i, 0].Value.TextValue.Trim() == CARGOS_AUTOMATICOS_PORCENTUALES)
                    {
                        filaCargosFijosAuto = i;
                        break;
                    }
                    else
                    {
                        string description = string.Empty;
                        decimal valor;
                        if (ws.Cells[i, 0].Value.ToString().Trim() != string.Empty && decimal.TryParse(ws.Cells[i, 2].Value.ToString().Trim(), out valor))
                        {
                            TarifaLocalCargoVO unCargoAuto = new TarifaLocalCargoVO();
                            unCargoAuto.ArticuloCodigo = ws.Cells[i, 1].Value != null ? ws.Cells[i, 1].Value.ToString().Trim() : string.Empty;
                            unCargoAuto.ArticuloNombre = ws.Cells[i, 0].Value != null ? ws.Cells[i, 0].Value.ToString().Trim() : string.Empty;
                            unCargoAuto.Precio = valor;
                            unCargoAuto.TarifaCodigo = unaTarifa.Codigo;
                            unaTarifa.Cargos.Add(unCargoAuto);
                        }
                    }
                }
                encontroCargosFijos = true;
            }

            if (encontroCargosFijos && !encontroCargosPorc)
            {
                // Percentage charges run from the row after their heading to the
                // CARGOS_AUTOMATICOS_FIJOS heading. A row is loaded when column A equals
                // CARGO_AUTOM_PORC_COBRAR_ANTIC or when columns C, D and E all parse as decimals.
                for (int i = filaCargosFijosAuto + 1; i < countRows; i++)
                {
                    if (!ws.Cells[i, 0].Value.IsEmpty && ws.Cells[i, 0].Value != null && ws.Cells[i, 0].Value.TextValue != null && ws.Cells[i, 0].Value.TextValue.Trim() == CARGOS_AUTOMATICOS_FIJOS)
                    {
                        filaCargosPorcAuto = i;
                        break;
                    }
                    else
                    {
                        decimal cobrarAntes = default;
                        decimal despuesDeFacturar = default;
                        decimal valor = default;
                        if (ws.Cells[i, 0].Value.TextValue != null && ws.Cells[i, 0].Value.TextValue.ToString() == CARGO_AUTOM_PORC_COBRAR_ANTIC || (decimal.TryParse(ws.Cells[i, 2].Value.ToString().Trim(), out cobrarAntes)
                            && decimal.TryParse(ws.Cells[i, 3].Value.ToString().Trim(), out despuesDeFacturar) && decimal.TryParse(ws.Cells[i, 4].Value.ToString().Trim(), out valor)))
                        {
                            // For that named row the condition short-circuits before parsing, so
                            // the three numbers are parsed here; any that fail stay 0, since
                            // TryParse sets its out value to zero on failure.
                            if (ws.Cells[i, 0].Value.TextValue != null && ws.Cells[i, 0].Value.TextValue.ToString() == CARGO_AUTOM_PORC_COBRAR_ANTIC)
                            {
                                decimal.TryParse(ws.Cells[i, 2].Value.ToString().Trim(), out cobrarAntes);
                                decimal.TryParse(ws.Cells[i, 3].Value.ToString().Trim(), out despuesDeFacturar);
                                decimal.TryParse(ws.Cells[i, 4].Value.ToString().Trim(), out valor);
                            }
                            CargarCargoAutPorcentual(unaTarifa, ws.Cells[i, 1].Value != null ? ws.Cells[i, 1].Value.ToString().Trim() : string.Empty,
                                                     ws.Cells[i, 0].Value != null ? ws.Cells[i, 0].Value.ToString().Trim() : string.Empty, cobrarAntes, despuesDeFacturar, valor);
                        }
                    }
                }
                encontroCargosPorc = true;
            }

            if (encontroCargosPorc && !encontroCargos)
            {
                // Fixed charges start two rows below their heading, skipping the row right after
                // it, and end at the first fully empty row. Only rows whose column C is a decimal
                // are passed on, with code from B and name from A.
                for (int i = filaCargosPorcAuto + 2; i < countRows; i++)
                {
                    if (FilaVacia(rows[i]))
                    {
                        break;
                    }
                    else
                    {
                        decimal desde;
                        if (decimal.TryParse(ws.Cells[i, 2].Value != null ? ws.Cells[i, 2].Value.ToString() : "", out desde))
                        {
                            CargarCargoAutFijo(unaTarifa, ws.Cells[i, 1].Value != null ? ws.Cells[i, 1].Value.ToString().Trim() : string.Empty,
                                               ws.Cells[i, 0].Value != null ? ws.Cells[i, 0].Value.ToString().Trim() : string.Empty, desde);
                        }
                    }
                }
                encontroCargos = true;
            }
            return unaTarifa;
        }

        /// <summary>
        /// parametroACargar is the column's header text and selects the field. codigoOvalor 2 reads
        /// valor as a number or yes/no flag, and 1 stores it as a code. Empty values are ignored
        /// except for COL_PRECIO_EXCESO, which clears ExcesoCodigo. Convert.ToDecimal throws on
        /// text that is not a number in the current culture.
        /// </summary>
        private void CargarParametroEspecifico(TarifaLineaVO tl, string valor, string parametroACargar, int codigoOvalor)
		{
			if (parametroACargar == COL_FACTOR_CUBICAJE)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						tl.Cubicaje = Convert.ToDecimal(valor);

			if (parametroACargar == COL_SUMA_MEDIDAS_MINIMA)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						tl.CubicarDesde = Convert.ToDecimal(valor);

			if (parametroACargar == COL_COBRAR_POR_BULTO)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						tl.BultosCobrar = ObtenerValorBooleano(valor);

			if (parametroACargar == COL_PRECIO_EXCESO)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.ExcesoPrecio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.ExcesoCodigo = valor;
				}
				else
					tl.ExcesoCodigo = string.Empty;

			if (parametroACargar == COL_MULTIPLO_EXCESO)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
					{
						// ExcesoPeso keeps the value as read while ExcesoMultiplo turns 0 into 1:
						// "0" gives ExcesoPeso 0 and ExcesoMultiplo 1, while "5" gives 5 for both.
						tl.ExcesoMultiplo = Convert.ToDecimal(valor);
						tl.ExcesoPeso = tl.ExcesoMultiplo;

						if (tl.ExcesoMultiplo == 0)
							tl.ExcesoMultiplo = 1;
					}
				}

			if (parametroACargar == COL_KILOMETRO)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.KilometrosPrecio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
					{
						// Only a code in this column turns on CobrarKMEnDestino; a numeric value
						// does not.
						tl.KilometrosCodigo = valor;
						tl.CobrarKMEnDestino = true;
					}
				}

			if (parametroACargar == COL_COBRAR_KM_ORIGEN)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						tl.CobrarKMEnOrigen = ObtenerValorBooleano(valor);

			if (parametroACargar == COL_SABADO)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.SabadoPrecio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.SabadoCodigo = valor;
				}

			if (parametroACargar == COL_RECOGIDA_FUERA_DE_PLAZA)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.RecogidaFueraPlazaPrecio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.RecogidaFueraPlazaCodigo = valor;
				}

			if (parametroACargar == COL_EXCESO_RFP)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.RecogidaFueraPlazaExcesoPrecio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.RecogidaFueraPlazaExcesoCodigo = valor;
				}

			if (parametroACargar == COL_MULTIPLO_EXCESO_RFP)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						tl.RecogidaFueraPlazaExcesoMultiplo = Convert.ToDecimal(valor);

			if (parametroACargar == COL_COBRAR_DESDE_EXCESO_RFP)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						if (codigoOvalor == 2)
							tl.RecogidaFueraPlazaExcesoCobrarDesde1 = ObtenerValorBooleano(valor);

			if (parametroACargar == COL_INTERCIUDAD)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.InterciudadPrecio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.InterciudadCodigo = valor;
				}

			if (parametroACargar == COL_EXCESO_INT)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.InterciudadExcesoPrecio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.InterciudadExcesoCodigo = valor;
				}

			if (parametroACargar == COL_MULTIPLO_EXCESO_INT)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						tl.InterciudadExcesoMultiplo = Convert.ToDecimal(valor);

			if (parametroACargar == COL_COBRAR_DESDE_EXCESO_INT)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						tl.InterciudadExcesoCobrarDesde1 = ObtenerValorBooleano(valor);

			if (parametroACargar == COL_LIBRE_1)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.CargoLibre1Precio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.CargoLibre1Codigo = valor;
				}

			if (parametroACargar == COL_LIBRE_2)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.CargoLibre2Precio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.CargoLibre2Codigo = valor;
				}

			if (parametroACargar == COL_EXCESO_LIBRE_2)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.CargoLibre2ExcesoPrecio = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.CargoLibre2ExcesoCodigo = valor;
				}

			if (parametroACargar == COL_MULTIPLO_EXCESO_LIBRE_2)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
					{
						tl.CargoLibre2ExcesoMultiplo = Convert.ToDecimal(valor);
						// A multiple of 0 becomes 1, as with ExcesoMultiplo, but here no separate
						// field keeps the value as read.
						if (tl.CargoLibre2ExcesoMultiplo == 0)
							tl.CargoLibre2ExcesoMultiplo = 1;
					}

			if (parametroACargar == COL_COBRAR_DESDE_EXCESO_LIBRE_2)
				if (valor != string.Empty)
					if (codigoOvalor == 2)
						tl.CargoLibre2ExcesoCobrarDesde1 = ObtenerValorBooleano(valor);

			if (parametroACargar == COL_PORCENT_COMBUSTIBLE)
				if (valor != string.Empty)
				{
					if (codigoOvalor == 2)
						tl.RecargoDeCombustiblePorcentaje = Convert.ToDecimal(valor);
					else
					if (codigoOvalor == 1)
						tl.RecargoDeCombustibleCodigo = valor;
				}
		}

        /// <summary>
        /// Upper-cases without trimming and returns true only for a fixed set of words and "1", so
        /// lower-case "si" matches while padded text such as " SI" returns false.
        /// </summary>
        private bool ObtenerValorBooleano(string valor)
        {
            valor = valor.ToUpper();

            string yes = "SI";
            string si = "SÍ";
            string letraS = "S";
            string letra1 = "1";
            string uno = "UNO";
            string havana = "HAVANA";

            return (valor == yes || valor == si || valor == letraS || valor == letra1 || valor == uno || valor == havana);
        }

    }
}
