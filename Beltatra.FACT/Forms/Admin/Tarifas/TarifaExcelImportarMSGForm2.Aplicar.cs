/*
 * Lets the user spread one linking concept over the rows of two article-zone grids instead of
 * setting it row by row. The single method checks which of the two grid views has focus and
 * whether its focused column is one of that view's copyable concept columns. It then walks the
 * view's bound List<ArticuloZonaConcepto>, writes the focused row's value into the matching rows
 * and refreshes the view. The focused view, row and column are all read from the grid at call
 * time, so they must be set before the call. Each listed column belongs to one view's list only.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Beltatra.FACT.DAL;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.FACT.Forms.Admin.Articulos;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraGrid.Views.Base;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGForm2 : BaseForm
    {
        /// <summary>
        /// Copies the concept in the focused cell of whichever linking grid has focus to other rows
        /// of that grid's list. With aplicarTodosArticulos false, it goes only to rows with the
        /// same ArticuloMSG and ArticuloFACT as the focused row, which are that article's other
        /// zones. With true, it goes to every row in the list. Only the property pair behind the
        /// focused column is written, and every other concept in the target rows keeps its value.
        /// Example: rows (A, zone 1), (A, zone 2) and (B, zone 1), with focus on (A, zone 1) in the
        /// Sabado column. False copies SabadoCod and SabadoNombre to (A, zone 2) only. True also
        /// overwrites (B, zone 1).
        /// </summary>
        private void AplicarTodasZonasOTodosArticulos(bool aplicarTodosArticulos = false)
        {
            // Each grid has its own list of columns that can be copied. A column outside that list
            // leaves the data untouched.
            if (this.gridViewVinculoArticulo.IsFocusedView)
            {
                // Columns are matched by Name rather than by reference. Renaming a column in the
                // designer without updating this list silently turns the action into a no-op for
                // that column.
                if (!(   this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoExcSobreTramosFACT.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoKilometros.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoKilometrosMSG.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoSabado.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoSabadoMSG.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoRecogFueraPlaza.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoRecogFueraPlazaMSG.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoExcRecFueraPlaza.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoExcRecFueraPlazaMSG.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoRecCombustible.Name
                    || this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoRecCombustibleMSG.Name
                ))
                {
                    // This return leaves the whole method, not just this block, so the second
                    // grid's block below is not reached on this path either.
                    return;
                }

                // Expects a focused data row. The loop reads ArticuloMSG, ArticuloFACT and the
                // copied values from this object on every pass.
                ArticuloZonaConcepto articuloZonaConceptoSeleccionado = (ArticuloZonaConcepto)this.gridViewVinculoArticulo.FocusedRowObject;

                // Expects DataSource to be a List<ArticuloZonaConcepto>. The 'as' cast yields null
                // for any other type, and Count would then throw. An empty list runs no passes,
                // but RefreshData below still runs.
                for (int i = 0; i < (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>).Count; i++)
                {
                    // The focused column stays the same for the whole loop, so at most one of the
                    // branches below ever writes.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoExcSobreTramosFACT.Name)
                    {
                        // The focused row itself also passes this test and is assigned its own
                        // values, which changes nothing. Both article keys must match; a row
                        // sharing only ArticuloMSG or only ArticuloFACT is skipped unless
                        // aplicarTodosArticulos is set.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ExcesoSobreTramosCod = articuloZonaConceptoSeleccionado.ExcesoSobreTramosCod;
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ExcesoSobreTramosNombre = articuloZonaConceptoSeleccionado.ExcesoSobreTramosNombre;
                        }
                    }

                    // ExcRecFueraPlaza branch, FACT side. The column is named ExcRecFueraPlaza
                    // while the properties it moves are ExcRecogFueraPlazaCod and
                    // ExcRecogFueraPlazaNombre, so a search under one spelling will not find the
                    // other.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoExcRecFueraPlaza.Name)
                    {
                        // Example with aplicarTodosArticulos false, writing rows as (ArticuloMSG,
                        // ArticuloFACT): focus on (A, A1), list rows (A, A1), (A, B1) and (C, A1).
                        // Only rows equal to (A, A1) on both keys pass, which means the focused
                        // row and its other zones. (A, B1) and (C, A1) keep their own values.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ExcRecogFueraPlazaCod = articuloZonaConceptoSeleccionado.ExcRecogFueraPlazaCod;
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ExcRecogFueraPlazaNombre = articuloZonaConceptoSeleccionado.ExcRecogFueraPlazaNombre;
                        }
                    }

                    // Columns ending in MSG carry a single property from the courier side, so only
                    // that one value is copied, with no code and name pair.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoExcRecFueraPlazaMSG.Name)
                    {
                        // Copies ExcRecogFueraPlazaMSG alone. The ExcRecogFueraPlazaCod and
                        // ExcRecogFueraPlazaNombre pair of the target rows stays as it was, so
                        // copying this column never changes that pair.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ExcRecogFueraPlazaMSG = articuloZonaConceptoSeleccionado.ExcRecogFueraPlazaMSG;
                        }
                    }

                    // Kilometros branch, FACT side: moves KilometrosCod and KilometrosNombre
                    // together. Copying both keeps each target row's name in step with its code;
                    // copying only the code would leave the focused row's code beside the row's
                    // earlier name.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoKilometros.Name)
                    {
                        // The left operand is tested first. With aplicarTodosArticulos true the
                        // article keys are never compared, and every index from 0 to Count - 1 is
                        // written, including rows whose ArticuloMSG or ArticuloFACT differ from
                        // the focused row.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].KilometrosCod = articuloZonaConceptoSeleccionado.KilometrosCod;
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].KilometrosNombre = articuloZonaConceptoSeleccionado.KilometrosNombre;
                        }
                    }

                    // KilometrosMSG branch: only the KilometrosMSG property of matching rows is
                    // replaced. KilometrosCod and KilometrosNombre belong to the separate
                    // Kilometros column and stay untouched here.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoKilometrosMSG.Name)
                    {
                        // Worked case with aplicarTodosArticulos false: rows 0 to 3 hold the
                        // article pairs A, A, B, A, and the focused row is row 0. Passes 0, 1 and
                        // 3 pass the test and take row 0's KilometrosMSG. Pass 2 fails on the
                        // article keys, so row 2 keeps its value.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].KilometrosMSG = articuloZonaConceptoSeleccionado.KilometrosMSG;
                        }
                    }


                    // RecCombustible branch for the Cod and Nombre pair. Only this view's own list
                    // is touched. The list of gridViewVinculoArticulo2 is neither read nor written
                    // here, even if it holds the same article keys.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoRecCombustible.Name)
                    {
                        // With aplicarTodosArticulos true, every row receives the focused row's
                        // RecCombustibleCod and RecCombustibleNombre. Any values set per article
                        // for this concept are replaced in one pass.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].RecCombustibleCod = articuloZonaConceptoSeleccionado.RecCombustibleCod;
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].RecCombustibleNombre = articuloZonaConceptoSeleccionado.RecCombustibleNombre;
                        }
                        
                    }

                    // RecCombustibleMSG branch: writes only RecCombustibleMSG, leaving
                    // RecCombustibleCod and RecCombustibleNombre of each target row unchanged.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoRecCombustibleMSG.Name)
                    {
                        // The test re-reads ArticuloMSG and ArticuloFACT from the list on every
                        // pass, and no branch writes either key, so the set of matching rows stays
                        // fixed for the whole loop.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].RecCombustibleMSG = articuloZonaConceptoSeleccionado.RecCombustibleMSG;
                        }
                    }

                    // RecogFueraPlaza branch, FACT side: copies RecogFueraPlazaCod and
                    // RecogFueraPlazaNombre. This concept is separate from ExcRecFueraPlaza above,
                    // and copying one never changes the other's properties.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoRecogFueraPlaza.Name)
                    {
                        // Values are copied as they stand, with no check for null. Whatever the
                        // focused row holds, null included, overwrites the RecogFueraPlaza pair of
                        // every matching row.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].RecogFueraPlazaCod = articuloZonaConceptoSeleccionado.RecogFueraPlazaCod;
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].RecogFueraPlazaNombre = articuloZonaConceptoSeleccionado.RecogFueraPlazaNombre;
                        }
                    }

                    // RecogFueraPlazaMSG branch: only the RecogFueraPlazaMSG property is copied.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoRecogFueraPlazaMSG.Name)
                    {
                        // Same key filter as the other branches. The index i covers the whole list
                        // on each call, so every call costs one pass over all rows even when only
                        // a few share the focused article.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].RecogFueraPlazaMSG = articuloZonaConceptoSeleccionado.RecogFueraPlazaMSG;
                        }
                    }

                    // Sabado branch, FACT side: copies SabadoCod and SabadoNombre.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoSabado.Name)
                    {
                        // The loop walks the DataSource list by index, not the rows the view
                        // displays. A grid filter therefore does not limit it, and rows hidden by
                        // a filter are written as well when they match.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].SabadoCod = articuloZonaConceptoSeleccionado.SabadoCod;
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].SabadoNombre = articuloZonaConceptoSeleccionado.SabadoNombre;
                        }
                    }

                    // SabadoMSG branch, the last one for the first grid: copies SabadoMSG alone.
                    if (this.gridViewVinculoArticulo.FocusedColumn.Name == this.gridColumnConceptoSabadoMSG.Name)
                    {
                        // If this test fails for every row except the focused one, the only
                        // assignment made is the focused row's own SabadoMSG, and the refresh
                        // below still runs.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo.DataSource as List<ArticuloZonaConcepto>)[i].SabadoMSG = articuloZonaConceptoSeleccionado.SabadoMSG;
                        }
                    }

                }
                // The rows were changed directly in the bound list, bypassing the grid's editors.
                // The view does not show the new values until it is refreshed.
                this.gridViewVinculoArticulo.RefreshData();
            }

            // Same procedure for the second linking grid. Here the column check is part of the
            // condition, so a column outside the list simply skips this block instead of
            // returning.
            if (this.gridViewVinculoArticulo2.IsFocusedView
                && (   this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoInterciudad.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoInterciudadMSG.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoExcInterciudad.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoExcInterciudadMSG.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCargoLibre.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCargoLibreMSG.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCargoLibre2.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCargoLibre2MSG.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoExcCargoLibre2.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoExcCargoLibre2MSG.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCubicaje.Name
                    || this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCombustible.Name
                ))
            {
                // Same preconditions as the first grid: a focused data row, and a DataSource that
                // is a List<ArticuloZonaConcepto>.
                ArticuloZonaConcepto articuloZonaConceptoSeleccionado = (ArticuloZonaConcepto)this.gridViewVinculoArticulo2.FocusedRowObject;

                // The loop bound and every access go through the cast again. Each evaluation
                // returns the same bound list, so writes made on earlier passes are seen by later
                // ones. Count is read afresh on every pass.
                for (int i = 0; i < (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>).Count; i++)
                {
                    // CargoLibre branch. The column is gridColumnConceptoCargoLibre, but its
                    // properties carry a 1, CargoLibre1Cod and CargoLibre1Nombre, which sets them
                    // apart from the CargoLibre2 pair handled further down.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCargoLibre.Name)
                    {
                        // Same matching rule as the first grid: both ArticuloMSG and ArticuloFACT
                        // must equal those of the focused row, or aplicarTodosArticulos must be
                        // set.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].CargoLibre1Cod = articuloZonaConceptoSeleccionado.CargoLibre1Cod;
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].CargoLibre1Nombre = articuloZonaConceptoSeleccionado.CargoLibre1Nombre;
                        }
                    }

                    // CargoLibreMSG branch: writes CargoLibre1MSG only, leaving the CargoLibre1Cod
                    // and CargoLibre1Nombre pair of each target row as it was.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCargoLibreMSG.Name)
                    {
                        // Worked case on a list of 5 rows. With aplicarTodosArticulos true, all 5
                        // pass, including rows of other articles, and each gets the focused row's
                        // CargoLibre1MSG. With false, only rows sharing both article keys do.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].CargoLibre1MSG = articuloZonaConceptoSeleccionado.CargoLibre1MSG;
                        }
                    }

                    // CargoLibre2 branch: copies CargoLibre2Cod and CargoLibre2Nombre. It is
                    // independent of the CargoLibre column above, so applying CargoLibre2 leaves
                    // the CargoLibre1 values untouched.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCargoLibre2.Name)
                    {
                        // Every branch of this grid compares against the
                        // articuloZonaConceptoSeleccionado taken from gridViewVinculoArticulo2,
                        // not from the first grid. The focused row of this view decides the
                        // source.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].CargoLibre2Cod = articuloZonaConceptoSeleccionado.CargoLibre2Cod;
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].CargoLibre2Nombre = articuloZonaConceptoSeleccionado.CargoLibre2Nombre;
                        }
                    }

                    // CargoLibre2MSG branch: only CargoLibre2MSG is copied.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoCargoLibre2MSG.Name)
                    {
                        // Zone plays no part in the comparison. Every zone row of the article is
                        // overwritten, including rows that were blank and rows that already held a
                        // different value.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].CargoLibre2MSG = articuloZonaConceptoSeleccionado.CargoLibre2MSG;
                        }
                    }

                    // ExcCargoLibre2 branch: copies ExcCargoLibre2Cod and ExcCargoLibre2Nombre.
                    // This grid's column list has an excess column only for CargoLibre2, not for
                    // CargoLibre1.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoExcCargoLibre2.Name)
                    {
                        // With aplicarTodosArticulos false and a focused row that is the only one
                        // of its article, the loop still visits every row. Only the focused row
                        // passes, so the call leaves the data as it was before the refresh.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ExcCargoLibre2Cod = articuloZonaConceptoSeleccionado.ExcCargoLibre2Cod;
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ExcCargoLibre2Nombre = articuloZonaConceptoSeleccionado.ExcCargoLibre2Nombre;
                        }
                    }

                    // ExcCargoLibre2MSG branch: writes ExcCargoLibre2MSG alone.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoExcCargoLibre2MSG.Name)
                    {
                        // Because the test short-circuits on aplicarTodosArticulos, the two key
                        // comparisons run only when copying is limited to the focused article.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ExcCargoLibre2MSG = articuloZonaConceptoSeleccionado.ExcCargoLibre2MSG;
                        }
                    }

                    // ExcInterciudad branch: copies ExcInterciudadCod and ExcInterciudadNombre,
                    // leaving the Interciudad pair handled below unchanged.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoExcInterciudad.Name)
                    {
                        // Example: focused row (A, zone 3) with aplicarTodosArticulos false, and
                        // list rows (A, zone 1), (A, zone 2) and (A, zone 3). All three end with
                        // the focused row's ExcInterciudadCod and ExcInterciudadNombre.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ExcInterciudadCod = articuloZonaConceptoSeleccionado.ExcInterciudadCod;
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ExcInterciudadNombre = articuloZonaConceptoSeleccionado.ExcInterciudadNombre;
                        }
                    }

                    // ExcInterciudadMSG branch: copies only ExcInterciudadMSG.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoExcInterciudadMSG.Name)
                    {
                        // The same test is repeated in every branch rather than worked out once
                        // per pass. Changing the matching rule means editing it in each branch of
                        // both grids; otherwise the concepts reach different sets of rows.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ExcInterciudadMSG = articuloZonaConceptoSeleccionado.ExcInterciudadMSG;
                        }
                    }

                    // Interciudad branch: copies InterciudadCod and InterciudadNombre. It heads
                    // the column list above but comes near the end of the loop; branch order has
                    // no effect on the result.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoInterciudad.Name)
                    {
                        // With aplicarTodosArticulos true, every row of this grid's list ends with
                        // the focused row's InterciudadCod and InterciudadNombre, whatever article
                        // or zone it belongs to.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].InterciudadCod = articuloZonaConceptoSeleccionado.InterciudadCod;
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].InterciudadNombre = articuloZonaConceptoSeleccionado.InterciudadNombre;
                        }
                    }

                    // InterciudadMSG branch, the last one: copies InterciudadMSG only.
                    if (this.gridViewVinculoArticulo2.FocusedColumn.Name == this.gridColumnConceptoInterciudadMSG.Name)
                    {
                        // After the final pass each matched row holds the focused row's
                        // InterciudadMSG, and rows that failed the test keep theirs. This method
                        // changes only the in-memory list and stores nothing itself.
                        if (aplicarTodosArticulos || (((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloMSG == articuloZonaConceptoSeleccionado.ArticuloMSG) && ((this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].ArticuloFACT == articuloZonaConceptoSeleccionado.ArticuloFACT)))
                        {
                            (this.gridViewVinculoArticulo2.DataSource as List<ArticuloZonaConcepto>)[i].InterciudadMSG = articuloZonaConceptoSeleccionado.InterciudadMSG;
                        }
                    }

                }
                // Needed for the same reason as the refresh of the first grid: the edits went
                // straight into the bound list.
                this.gridViewVinculoArticulo2.RefreshData();
            }
        }
    }

}
