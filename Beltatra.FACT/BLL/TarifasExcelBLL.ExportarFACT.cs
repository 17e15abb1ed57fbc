/*
 * Writes one tariff to a new single-sheet Xlsx file using the DevExpress streaming exporter, and
 * reports the outcome as a ResultVO. The tariff is looked up by code together with its lines and
 * charges. The sheet is built strictly from top to bottom: a tariff header first, then one block
 * per article, then the manual charges, the automatic percentage charges and the automatic fixed
 * charges. Each article block has a group-title row, a column-header row and one row per zone
 * pair. Its column positions depend on the article's distinct weights and on the class's
 * columnsArt collection and title constants. Progress goes to the ProgresoVO passed in, which is
 * also stored in pvo when the export succeeds.
 */
using DevExpress.Export.Xl;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Beltatra.FACT.BLL
{
    public partial class TarifasExcelBLL
    {
        /// <summary>
        /// The method returns a failed ResultVO without touching the file system when the lookup
        /// fails or finds no tariff. Once writing starts, any exception is caught and becomes a
        /// failed result that carries the exception message. The file is opened with
        /// FileMode.Create, so an existing file at _Archivo is overwritten. A file that was already
        /// created stays on disk if writing stops partway through.
        /// </summary>
        public ResultVO ExportarExcelFACT(string _codigo, string _Archivo, ProgresoVO _p)
        {
            TarifasBLL bll = new TarifasBLL();
            // A failed lookup result is returned as it is, so the caller sees the data layer's own
            // message instead of one built here.
            ResultVO<TarifaVO> re = bll.BuscarPorCodigoCompletayCargos(_codigo, null);
            if (!re.Ok)
            {
                return re;
            }
            // A successful lookup whose tariff has Id 0 counts as not found. The message repeats
            // the code that was searched, so a blank or mistyped code shows up in it.
            if (re.Value.Id == 0)
            {
                return new ResultVO(false, "No se han encontrado tarifas con el código " + _codigo + ".");
            }
            TarifaVO t = re.Value;
            try
            {
                // The exporter writes rows and cells in the order they are created and disposed.
                // Each using block therefore finishes its row before the next CreateRow call. The
                // final layout is exactly the sequence of CreateRow calls in this method, and the
                // empty using blocks emit blank spacer rows.
                IXlExporter exporter = XlExport.CreateExporter(DevExpress.Export.Xl.XlDocumentFormat.Xlsx);
                using (FileStream stream = new FileStream(_Archivo, FileMode.Create, FileAccess.ReadWrite))
                {
                    using (IXlDocument document = exporter.CreateDocument(stream))
                    {
                        using (IXlSheet sheet = document.CreateSheet())
                        {
                            // The sheet name is ARTICULO followed directly by the tariff code; for
                            // example, code 105 gives ARTICULO105.
                            sheet.Name = "ARTICULO" + t.Codigo;
                            // XlCellPosition takes the column first and the row second. The split
                            // therefore sits at column index 2, after the Zona Origen and Zona
                            // Destino columns of every article block, with no rows above it.
                            sheet.SplitPosition = new XlCellPosition(2, 0);

                            // This fill marks the single title cell that opens each article block
                            // and holds the article code.
                            XlCellFormatting gris = new XlCellFormatting();
                            gris.Font = new XlFont();
                            gris.Fill = XlFill.SolidFill(XlColor.FromArgb(254, 203, 119));

                            // This fill is used for the Zona Origen and Zona Destino heading cells
                            // of each article block.
                            XlCellFormatting verdecillo = new XlCellFormatting();
                            verdecillo.Font = new XlFont();
                            verdecillo.Fill = XlFill.SolidFill(XlColor.FromArgb(198, 224, 180));

                            // bordarCelda holds the same formatting object as verdecillo. The
                            // medium black top and bottom borders set through it therefore also
                            // appear on every cell formatted with verdecillo.
                            XlCellFormatting bordarCelda = verdecillo;
                            XlCellFormatting verdecilloBordes; XlCellFormatting centradoBordes; XlCellFormatting bordesPeso;
                            XlCellFormatting importes; XlCellFormatting enteros; XlCellFormatting amarillo; XlCellFormatting gris2Alinear;

                            bordarCelda.Border = new XlBorder() { TopColor = XlColor.FromArgb(0, 0, 0), BottomColor = XlColor.FromArgb(0, 0, 0), TopLineStyle = XlBorderLineStyle.Medium, BottomLineStyle = XlBorderLineStyle.Medium };

                            // This has the same green fill as verdecillo but is a separate object
                            // with no border. It formats the origin and destination zone codes in
                            // each data row.
                            verdecilloBordes = new XlCellFormatting();
                            verdecilloBordes.Font = new XlFont();
                            verdecilloBordes.Fill = XlFill.SolidFill(XlColor.FromArgb(198, 224, 180));

                            // This is centered with medium top and bottom borders. It is used in
                            // the column-header row for the article and price cells of each
                            // columnsArt entry whose parameter code exists.
                            centradoBordes = new XlCellFormatting();
                            centradoBordes.Border = new XlBorder() { TopColor = XlColor.FromArgb(0, 0, 0), BottomColor = XlColor.FromArgb(0, 0, 0), TopLineStyle = XlBorderLineStyle.Medium, BottomLineStyle = XlBorderLineStyle.Medium };
                            centradoBordes.Alignment = XlCellAlignment.FromHV(XlHorizontalAlignment.Center, XlVerticalAlignment.Center);

                            // This is a border only, with no fill or alignment. It is applied to
                            // the weight headings so they stand apart from the zone and parameter
                            // headings.
                            bordesPeso = new XlCellFormatting();
                            bordesPeso.Border = new XlBorder() { TopColor = XlColor.FromArgb(0, 0, 0), BottomColor = XlColor.FromArgb(0, 0, 0), TopLineStyle = XlBorderLineStyle.Medium, BottomLineStyle = XlBorderLineStyle.Medium };

                            // importes shows two decimals and is used for prices, multipliers and
                            // percentages; enteros shows whole numbers and is used for flags and
                            // counts. For example, 12.5 appears as 12.50 under importes and as 13
                            // under enteros, while the stored value stays 12.5.
                            importes = new XlCellFormatting();
                            importes.NumberFormat = XlNumberFormat.Number2;

                            enteros = new XlCellFormatting();
                            enteros.NumberFormat = XlNumberFormat.Number;

                            // This fill is used only for the title cells of the three charge
                            // sections after the article blocks.
                            amarillo = new XlCellFormatting();
                            amarillo.Font = new XlFont();
                            amarillo.Fill = XlFill.SolidFill(XlColor.FromArgb(255, 217, 102));

                            // This is a grey, centered, bordered cell. It fills a header slot
                            // where a columnsArt entry has no parameter code for the article, so
                            // the row still has one cell for that entry.
                            gris2Alinear = new XlCellFormatting();
                            gris2Alinear.Font = new XlFont();
                            gris2Alinear.Fill = XlFill.SolidFill(XlColor.FromArgb(217, 217, 217));
                            gris2Alinear.Alignment = XlCellAlignment.FromHV(XlHorizontalAlignment.Center, XlVerticalAlignment.Center);
                            gris2Alinear.Border = new XlBorder() { TopColor = XlColor.FromArgb(0, 0, 0), BottomColor = XlColor.FromArgb(0, 0, 0), TopLineStyle = XlBorderLineStyle.Medium, BottomLineStyle = XlBorderLineStyle.Medium };

                            // The first row puts the label in column 0 and the tariff code in
                            // column 1. The blank row after it means the first article block
                            // starts at row index 2.
                            using (IXlRow rowHeader = sheet.CreateRow())
                            {
                                using (IXlCell cell = rowHeader.CreateCell(0)) { cell.Value = "Tarifa:"; }

                                using (IXlCell cell = rowHeader.CreateCell(1)) { cell.Value = t.Codigo; }
                            }

                            using (IXlRow rowEmpty = sheet.CreateRow())
                            { }

                            // Maximo counts every tariff line plus every charge. Contador moves
                            // forward once per article block, once per entry in t.Cargos, and once
                            // more before and once more after the fixed-charge section.
                            _p.Titulo = "Importando Lineas de Artículo";
                            _p.Maximo = t.Lineas.Count + t.Cargos.Count;
                            _p.Contador = 0;

                            // Each distinct article code gets one block, in ascending order, and
                            // all lines of that article share it. For example, lines for articles
                            // B, A and B produce a block for A followed by a block for B.
                            foreach (string codArt in t.Lineas.OrderBy(m => m.ArticuloCodigo).ToList().Select(m => m.ArticuloCodigo).Distinct().ToList())
                            {
                                using (IXlRow row = sheet.CreateRow())
                                {
                                    // CreateCell without an index puts the cell at the next free
                                    // column, which is column 0 in this new row.
                                    using (IXlCell c = row.CreateCell())
                                    {
                                        c.Value = codArt;
                                        c.ApplyFormatting(gris);
                                    }
                                }

                                // This row carries the titles of the surcharge groups, placed to
                                // the right of the zone and weight columns of the header row
                                // below.
                                using (IXlRow rowHeader = sheet.CreateRow())
                                {
                                    int n = 0;
                                    List<decimal> pesos = new List<decimal>();
                                    List<TarifaLineaVO> l = t.Lineas.ToList().FindAll(m => m.ArticuloCodigo == codArt);

                                    for (int x = 0; x < l.Count; x++)
                                    {
                                        for (int p = 0; p < l[x].Pesos.Count; p++)
                                        {
                                            pesos.Add(l[x].Pesos[p].Peso);
                                        }
                                    }

                                    // n is the first column after the zone and weight columns: two
                                    // zone columns plus one per distinct weight found in any line
                                    // of this article. With weights of 10, 20 and 30 kg, n is 5.
                                    // That matches the header row below, where the zones take
                                    // columns 0 and 1 and the weights take columns 2 to 4.
                                    n = pesos.Distinct().Count() + 2;

                                    // This writes the surcharge group titles from column n onward.
                                    // colArt walks columnsArt one entry per pass, while c moves one
                                    // column per pass, or two for each of the eleven titles
                                    // checked below. The +11 in the bound pays for those second
                                    // columns, so the loop expects each of the eleven titles to
                                    // appear exactly once in columnsArt. Then colArt reaches
                                    // columnsArt.Count on the same pass that c reaches the bound.
                                    for (int colArt = 0, c = n; c < (n + columnsArt.Count + 11); c++)
                                    {
                                        // Every title is centered in its own cell at column c. The
                                        // checks that follow may add a second cell to its right.
                                        using (IXlCell cell = rowHeader.CreateCell(c))
                                        {
                                            cell.Value = columnsArt[colArt];
                                            cell.Formatting = new XlCellFormatting() { Alignment = XlCellAlignment.FromHV(XlHorizontalAlignment.Center, XlVerticalAlignment.Center) };
                                        }

                                        bool Unido = false;
                                        // For each two-column group, the same title is written
                                        // again in the next column, c is moved past it, and Unido
                                        // requests a merge. For example, COL_KILOMETRO reached at
                                        // c = 9 fills columns 9 and 10, and the loop increment
                                        // then moves on to 11.
                                        if (columnsArt[colArt] == COL_PRECIO_EXCESO)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_PRECIO_EXCESO;
                                                cell.Formatting = new XlCellFormatting() { Alignment = XlCellAlignment.FromHV(XlHorizontalAlignment.Center, XlVerticalAlignment.Center) };
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_KILOMETRO)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_KILOMETRO;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_SABADO)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_SABADO;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_RECOGIDA_FUERA_DE_PLAZA)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_RECOGIDA_FUERA_DE_PLAZA;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_EXCESO_RFP)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_EXCESO_RFP;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_INTERCIUDAD)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_INTERCIUDAD;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_EXCESO_INT)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_EXCESO_INT;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_LIBRE_1)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_LIBRE_1;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_LIBRE_2)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_LIBRE_2;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_EXCESO_LIBRE_2)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_EXCESO_LIBRE_2;
                                                Unido = true;
                                            }
                                        }

                                        if (columnsArt[colArt] == COL_PORCENT_COMBUSTIBLE)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(c + 1))
                                            {
                                                c++;
                                                cell.Value = COL_PORCENT_COMBUSTIBLE;
                                                Unido = true;
                                            }
                                        }

                                        // This merges the two cells just written, at columns c-1
                                        // and c of this row, so the group title spans both
                                        // columns.
                                        if (Unido)
                                        {
                                            sheet.MergedCells.Add(XlCellRange.FromLTRB(c - 1, rowHeader.RowIndex, c, rowHeader.RowIndex));
                                        }

                                        colArt++;
                                    }

                                    n = n + columnsArt.Count;
                                }

                                // pesosA and zonas are rebuilt for each article. The header row
                                // and the data rows below both read them, so the two stay in the
                                // same order.
                                List<decimal> pesosA = new List<decimal>();
                                List<TarifaLineaVO> zonas = new List<TarifaLineaVO>();
                                using (IXlRow rowHeader = sheet.CreateRow())
                                {
                                    int n = 0;
                                    // The zone headings take columns 0 and 1, leaving n at 2 for
                                    // the first weight heading.
                                    using (IXlCell cell = rowHeader.CreateCell(n++)) { cell.Value = "Zona Origen"; cell.ApplyFormatting(verdecillo); }
                                    using (IXlCell cell = rowHeader.CreateCell(n++)) { cell.Value = "Zona Destino"; cell.ApplyFormatting(verdecillo); }

                                    foreach (TarifaLineaVO linea in t.Lineas.ToList().FindAll(m => m.ArticuloCodigo == codArt))
                                    {
                                        // Weights from every line of the article are pooled, then
                                        // made distinct and sorted ascending. For example, lines
                                        // with weights {20, 10} and {10, 5} give the headings 5,
                                        // 10 and 20. The data rows walk this same list.
                                        pesosA.AddRange(linea.Pesos.ToList().Select(m => m.Peso).Distinct().ToList());
                                    }

                                    pesosA = pesosA.Distinct().ToList().OrderBy(x => x).ToList();
                                    foreach (decimal pp in pesosA)
                                    {
                                        // The format gives at least two integer digits, group
                                        // separators and three decimals, with separators taken
                                        // from the current culture. For example, 5 becomes 05.000
                                        // Kg.
                                        using (IXlCell cell = rowHeader.CreateCell(n++)) { cell.Value = pp.ToString("#,#00.000") + " Kg."; cell.ApplyFormatting(bordesPeso); }
                                    }

                                    foreach (string columna in columnsArt)
                                    {
                                        string Col = null;
                                        // The parameter code for each columnsArt entry is read
                                        // only from the first line of this article, and it decides
                                        // the header for the whole block. A null code produces one
                                        // grey blank cell; a non-null code produces an article
                                        // cell followed by a price cell. The cast throws if a
                                        // non-string comes back, and the catch below then ends the
                                        // export.
                                        Col = (string)ObtenerCodigoParametroEspecifico(t.Lineas.ToList().Find(m => m.ArticuloCodigo == codArt), columna);
                                        if (Col != null)
                                        {
                                            using (IXlCell cell = rowHeader.CreateCell(n++)) { cell.Value = COL_ARTICULO; cell.ApplyFormatting(centradoBordes); }
                                        }
                                        using (IXlCell cell = rowHeader.CreateCell(n++))
                                        {
                                            if (Col == null)
                                            {
                                                cell.ApplyFormatting(gris2Alinear);
                                                cell.Value = "";
                                            }
                                            else
                                            {
                                                cell.ApplyFormatting(centradoBordes);
                                                cell.Value = COL_PRECIO;
                                            }
                                        }
                                    }
                                }

                                // Each line of the article adds one zone pair, in line order, and
                                // repeated pairs are kept. Every entry becomes its own data row.
                                foreach (var i in t.Lineas.ToList().FindAll(m => m.ArticuloCodigo == codArt).Select(i => new { zonaOrigen = i.ZonaOrigenCodigo, zonaDestino = i.ZonaDestinoCodigo }).ToList())
                                {
                                    zonas.Add(new TarifaLineaVO() { ZonaOrigenCodigo = i.zonaOrigen, ZonaDestinoCodigo = i.zonaDestino });
                                }

                                foreach (TarifaLineaVO tarifaLinea in zonas)
                                {
                                    using (IXlRow row = sheet.CreateRow())
                                    {
                                        int n = 0;
                                        using (IXlCell cell = row.CreateCell(n++)) { cell.Value = tarifaLinea.ZonaOrigenCodigo; cell.ApplyFormatting(verdecilloBordes); }
                                        using (IXlCell cell = row.CreateCell(n++)) { cell.Value = tarifaLinea.ZonaDestinoCodigo; cell.ApplyFormatting(verdecilloBordes); }
                                        // Values come from the first line that matches the article
                                        // and both zones. If two lines share a zone pair, both of
                                        // their rows show that first line's values.
                                        TarifaLineaVO TL = t.Lineas.ToList().Find(j => j.ArticuloCodigo == codArt && j.ZonaDestinoCodigo == tarifaLinea.ZonaDestinoCodigo && j.ZonaOrigenCodigo == tarifaLinea.ZonaOrigenCodigo);
                                        if (TL != null)
                                        {
                                            // One cell is written for every weight in pesosA, even
                                            // when this line has no price for it. This keeps each
                                            // later cell under the same column as its heading. A
                                            // missing weight gets an empty cell that still has the
                                            // importes format.
                                            foreach (decimal p in pesosA)
                                            {
                                                // Weights are matched with decimal equality, so 10
                                                // and 10.00 are treated as the same weight.
                                                PesoPrecioVO pp = TL.Pesos.ToList().Find(m => m.Peso == p);
                                                if (pp != null)
                                                {
                                                    using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(pp.Precio); cell.ApplyFormatting(importes); }
                                                }
                                                else
                                                {
                                                    using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(null); cell.ApplyFormatting(importes); }
                                                }
                                            }
                                            // After the weights, the line's surcharge fields
                                            // follow in a fixed sequence. Codes are written
                                            // without a format, prices and multipliers use
                                            // importes, and flags and counts use enteros. This
                                            // sequence alone decides which column each value lands
                                            // in.
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.ExcesoCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.ExcesoPrecio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.ExcesoMultiplo); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.KilometrosCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.KilometrosPrecio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CobrarKMEnOrigen); cell.ApplyFormatting(enteros); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.SabadoCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.SabadoPrecio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.RecogidaFueraPlazaCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.RecogidaFueraPlazaPrecio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.RecogidaFueraPlazaExcesoCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.RecogidaFueraPlazaExcesoPrecio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.RecogidaFueraPlazaExcesoMultiplo); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.RecogidaFueraPlazaExcesoCobrarDesde1); cell.ApplyFormatting(enteros); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.InterciudadCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.InterciudadPrecio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.InterciudadExcesoCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.InterciudadExcesoPrecio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.InterciudadExcesoMultiplo); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.InterciudadExcesoCobrarDesde1); cell.ApplyFormatting(enteros); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CargoLibre1Codigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CargoLibre1Precio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CargoLibre2Codigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CargoLibre2Precio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CargoLibre2ExcesoCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CargoLibre2ExcesoPrecio); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CargoLibre2ExcesoMultiplo); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CargoLibre2ExcesoCobrarDesde1); cell.ApplyFormatting(enteros); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.RecargoDeCombustibleCodigo); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.RecargoDeCombustiblePorcentaje); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.BultosCobrar); cell.ApplyFormatting(enteros); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.Cubicaje); cell.ApplyFormatting(importes); }
                                            using (IXlCell cell = row.CreateCell(n++)) { cell.Value = XlVariantValue.FromObject(TL.CubicarDesde); cell.ApplyFormatting(importes); }
                                        }
                                    }
                                }

                                // Two blank rows separate this article block from the next block
                                // or from the charge sections.
                                using (IXlRow r = sheet.CreateRow()) { }
                                using (IXlRow r = sheet.CreateRow()) { }

                                // Progress advances once for the whole article block, however many
                                // lines or zone pairs it contains.
                                _p.Contador++;
                            }

                            // Only the title changes here. Contador keeps counting from where the
                            // article blocks left it.
                            _p.Titulo = "Importando Cargos";

                            using (IXlRow row = sheet.CreateRow())
                            {
                                // The manual charges section is a yellow title in column 0, then a
                                // blank row, then a three-column header row.
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGOS_MANUALES; cell.ApplyFormatting(amarillo); }
                            }
                            using (IXlRow r = sheet.CreateRow())
                            { }

                            using (IXlRow rowHeader = sheet.CreateRow())
                            {
                                using (IXlCell cell = rowHeader.CreateCell(0)) { cell.Value = "Codigo*"; }
                                using (IXlCell cell = rowHeader.CreateCell(1)) { cell.Value = "Articulo*"; }
                                using (IXlCell cell = rowHeader.CreateCell(2)) { cell.Value = "Precio €"; }
                            }

                            // Contador is increased before the check, so skipped charges still
                            // count toward progress. A charge whose ArticuloNombre is null, empty
                            // or only whitespace produces no row. Otherwise column 0 gets
                            // ArticuloNombre, column 1 gets ArticuloCodigo, and column 2 gets the
                            // price.
                            foreach (TarifaLocalCargoVO tlc in t.Cargos.ToList())
                            {
                                _p.Contador++;
                                if (tlc.ArticuloNombre == null || tlc.ArticuloNombre.Trim() == string.Empty)
                                {
                                    continue;
                                }
                                using (IXlRow rowHeader = sheet.CreateRow())
                                {
                                    using (IXlCell cell = rowHeader.CreateCell(0)) { cell.Value = tlc.ArticuloNombre; }
                                    using (IXlCell cell = rowHeader.CreateCell(1)) { cell.Value = tlc.ArticuloCodigo; }
                                    // Only the price carries a number format here, showing two
                                    // decimals.
                                    using (IXlCell cell = rowHeader.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(tlc.Precio); cell.ApplyFormatting(importes); }
                                }
                            }

                            // Two blank rows separate the manual charges from the next section.
                            using (IXlRow r = sheet.CreateRow())
                            { }
                            using (IXlRow r = sheet.CreateRow())
                            { }

                            // The automatic percentage charges section is a yellow title, then a
                            // blank row, then a five-column header row.
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGOS_AUTOMATICOS_PORCENTUALES; cell.ApplyFormatting(amarillo); }
                            }

                            using (IXlRow r = sheet.CreateRow())
                            { }
                            // Each row below puts a label constant in column 0 and the tariff's
                            // code for that charge in column 1. Columns 2 to 4 hold three of its
                            // numeric values, with no number format applied.
                            using (IXlRow rowHeader = sheet.CreateRow())
                            {
                                using (IXlCell cell = rowHeader.CreateCell(0)) { cell.Value = "Codigo*"; }
                                using (IXlCell cell = rowHeader.CreateCell(1)) { cell.Value = "Articulo*"; }
                                using (IXlCell cell = rowHeader.CreateCell(2)) { cell.Value = "En Albarán"; }
                                using (IXlCell cell = rowHeader.CreateCell(3)) { cell.Value = "Aplicar en"; }
                                using (IXlCell cell = rowHeader.CreateCell(4)) { cell.Value = "Factor Cálculo"; }
                            }

                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_PORC_RECARGO_FIJO_DE_FACTURA; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.RecargoFijoPieFacturaCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.RecargoFijoPieFacturaMinimo); }
                                using (IXlCell cell = row.CreateCell(3)) { cell.Value = XlVariantValue.FromObject(t.RecargoFijoPieFacturaPorcentaje); }
                                using (IXlCell cell = row.CreateCell(4)) { cell.Value = XlVariantValue.FromObject(t.RecargoFijoPieFacturaMaximo); }
                            }

                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_PORC_COMISION_REEMBOLSO; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.ReembolsoComisionCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.ReembolsoComisionPorcentaje); }
                                using (IXlCell cell = row.CreateCell(3)) { cell.Value = XlVariantValue.FromObject(t.ReembolsoComisionMinimo); }
                                using (IXlCell cell = row.CreateCell(4)) { cell.Value = XlVariantValue.FromObject(t.ReembolsoComisionMaximo); }
                            }

                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_PORC_SEGURO_VALOR_DECL; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.ValorDeclaradoSeguroCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.ValorDeclaradoSeguroPorcentaje); }
                                using (IXlCell cell = row.CreateCell(3)) { cell.Value = XlVariantValue.FromObject(t.ValorDeclaradoSeguroMinimo); }
                                using (IXlCell cell = row.CreateCell(4)) { cell.Value = XlVariantValue.FromObject(t.ValorDeclaradoSeguroMaximo); }
                            }

                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_PORC_SEGURO_PORTES; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.PortesSeguroCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.PortesSeguroPorcentaje); }
                                using (IXlCell cell = row.CreateCell(3)) { cell.Value = XlVariantValue.FromObject(t.PortesSeguroMinimo); }
                                using (IXlCell cell = row.CreateCell(4)) { cell.Value = XlVariantValue.FromObject(t.PortesSeguroMaximo); }
                            }

                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_PORC_COMISION_ANTIC; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.AnticiposComisionCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.AnticiposComisionPorcentaje); }
                                using (IXlCell cell = row.CreateCell(3)) { cell.Value = XlVariantValue.FromObject(t.AnticiposComisionMinimo); }
                                using (IXlCell cell = row.CreateCell(4)) { cell.Value = XlVariantValue.FromObject(t.AnticiposComisionMaximo); }
                            }

                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_PORC_COMBUSTIBLE; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.CombustibleCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.CombustiblePorcentaje); }
                                using (IXlCell cell = row.CreateCell(3)) { cell.Value = XlVariantValue.FromObject(t.CombustibleMinimo); }
                                using (IXlCell cell = row.CreateCell(4)) { cell.Value = XlVariantValue.FromObject(t.CombustibleMaximo); }
                            }

                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_PORC_LIBRE_PORC_LLUVIA; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.CargoLibreAdicionalCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.CargoLibreAdicionalPorcentaje); }
                                using (IXlCell cell = row.CreateCell(3)) { cell.Value = XlVariantValue.FromObject(t.CargoLibreAdicionalMinimo); }
                                using (IXlCell cell = row.CreateCell(4)) { cell.Value = XlVariantValue.FromObject(t.CargoLibreAdicionalMaximo); }
                            }

                            using (IXlRow row = sheet.CreateRow())
                            {
                                // This charge has only a code. Empty strings go into columns 2 to
                                // 4 so the row still has five cells.
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_PORC_COBRAR_ANTIC; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = XlVariantValue.FromObject(t.AnticiposFacturarCodigo); }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(""); }
                                using (IXlCell cell = row.CreateCell(3)) { cell.Value = XlVariantValue.FromObject(""); }
                                using (IXlCell cell = row.CreateCell(4)) { cell.Value = XlVariantValue.FromObject(""); }
                            }
                            using (IXlRow r = sheet.CreateRow())
                            { }
                            using (IXlRow r = sheet.CreateRow())
                            { }

                            // This is an extra progress step between the percentage section and
                            // the fixed section.
                            _p.Contador++;
                            using (IXlRow row = sheet.CreateRow())
                            {
                                // The automatic fixed charges section is a yellow title, then a
                                // blank row, then a three-column header row.
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGOS_AUTOMATICOS_FIJOS; cell.ApplyFormatting(amarillo); }
                            }

                            using (IXlRow r = sheet.CreateRow())
                            { }
                            using (IXlRow rowHeader = sheet.CreateRow())
                            {
                                using (IXlCell cell = rowHeader.CreateCell(0)) { cell.Value = "Codigo*"; }
                                using (IXlCell cell = rowHeader.CreateCell(1)) { cell.Value = "Articulo*"; }
                                using (IXlCell cell = rowHeader.CreateCell(2)) { cell.Value = "Precio €"; }
                            }
                            // Each fixed-charge row holds a label constant, the tariff's code for
                            // that charge, and a single unformatted amount taken from either its
                            // Precio or its Minimo field.
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_ALTO_VALOR; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.MercanciaAltoValorCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.MercanciaAltoValorPrecio); }
                            }
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_BAJO_VALOR; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.MercanciaBajoValorCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.MercanciaBajoValorPrecio); }
                            }
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_T2FL; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.MercanciaT2LFCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.MercanciaT2LFPrecio); }
                            }
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_GESTION_ORI; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.GestionOrigenCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.GestionOrigenMinimo); }
                            }
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_GESTION_DEST; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.GestionDestinoCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.GestionDestinoMinimo); }
                            }
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_CONTROL; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.EnvioControlCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.EnvioControlMinimo); }
                            }
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_ACUSE; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.AcuseCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.AcuseMinimo); }
                            }
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_ESCANEO; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.EscaneoCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.EscaneoMinimo); }
                            }
                            using (IXlRow row = sheet.CreateRow())
                            {
                                using (IXlCell cell = row.CreateCell(0)) { cell.Value = CARGO_AUTOM_FIJO_LIBRE_FIJO; }
                                using (IXlCell cell = row.CreateCell(1)) { cell.Value = t.CargoLibreFijoCodigo; }
                                using (IXlCell cell = row.CreateCell(2)) { cell.Value = XlVariantValue.FromObject(t.CargoLibreFijoPrecio); }
                            }
                            // This is the last progress step, taken after the final fixed-charge
                            // row is written.
                            _p.Contador++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating the file, building the sheet or reading the tariff
                // ends here, after the using blocks have disposed the sheet, document and stream.
                // Only the message is passed back to the caller.
                return new ResultVO(false, ex.Message);
            }
            // pvo is only set on this success path. The early returns and the catch all leave
            // without touching it.
            pvo = _p;
            // A successful export returns an empty message.
            return new ResultVO(true, "");
        }
    }
}
