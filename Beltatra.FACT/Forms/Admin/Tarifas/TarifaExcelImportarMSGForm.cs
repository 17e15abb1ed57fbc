/*
 * Builds the screen where rates imported from an MSG Excel file are linked to FACT entities. On
 * load, the form runs the import with a progress splash and stores the returned rates, Excel data
 * and orphan charges in form fields. It then pre-fills links: zones by case-insensitive name,
 * contracted articles by marker substrings or by the closest edit distance, and automatic fixed
 * and percentage charges by fixed code tables. Each link list is bound to its own grid, and edit
 * and selection handlers are attached so the user can correct any suggested link. The articles and
 * manual charges shown in the grids are the same objects held inside the imported rates, so edits
 * made in the grids change the rates.
 */
using System;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.VO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGForm : BaseForm
    {

        #region eventos

        /// <summary>
        /// Runs the import and prepares every linking grid. Later steps depend on the form fields
        /// that the import result sets, so the order of the steps matters.
        /// </summary>
        private void TarifaExcelImportarForm_Load(object sender, EventArgs e) {

            if (DesignMode) return;

            ProgresoVO progreso = new ProgresoVO() { MostrarInfo = true, Mensaje = "Procesando datos Excel" };
            // Closes any splash already open before the progress one is shown. The empty catch
            // means a failure to close, for example when no splash is open, does not stop the
            // load.
            try { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); } catch { }
            SCWF(progreso, null);


            TarifasExcelBLL bll = new TarifasExcelBLL();
            var result = bll.ImportarExcelMSG(tarifas, datosExcel, progreso);

            // A null result closes the form without setting DialogResult and without a message.
            // SCWC(null) runs first so the progress display opened by SCWF is ended.
            if(result is null) {
                SCWC(null);
                Close();
                return;
            }

            try { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); } catch { }

            // When the import reports a failure, its message is shown and the form closes with
            // Cancel, so the caller can tell it apart from a completed link.
            if (!result.Ok) {
                XtraMessageBox.Show(result.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            } 

            tarifas = result.Value.Tarifas ;
            datosExcel = result.Value.DatosExcel;
            cargosAutFijosHuerfanos = result.Value.CargosAutFijosHuerfanos;
            cargosAutPorcentualesHuerfanos = result.Value.CargosAutPorcHuerfanos;

            // Gathers each distinct MSG article across all rates, matched by ArticuloMSG. The
            // first object seen for a name is kept. Because that is the same instance held in its
            // rate, a FACT article chosen later in the grid reaches that rate as well.
            if (articulosZonasVinculos is null) articulosZonasVinculos = new List<ArticuloVinculo>();
            if(tarifas.Count > 0) {
                foreach(TarifaVinculo tarifaImportada in tarifas) {
                    foreach (ArticuloVinculo vinculoArt in tarifaImportada.Articulos)
                        if (articulosZonasVinculos.Find(m => m.ArticuloMSG == vinculoArt.ArticuloMSG) is null)
                            articulosZonasVinculos.Add(vinculoArt);
                }
                // Manual charges are de-duplicated the same way, by CargoManualMSG. Rates with
                // null CargosManuales are skipped.
                foreach (TarifaVinculo tarifaImportada in tarifas){
                    if(tarifaImportada.CargosManuales is not null) 
                        foreach (CargoManualVinculo cargoManualVinculo in tarifaImportada.CargosManuales)
                            if (cargosManualesDesconocidos.Find(m => m.CargoManualMSG == cargoManualVinculo.CargoManualMSG) is null)
                                cargosManualesDesconocidos.Add(cargoManualVinculo);    
                }
            }

            #region mostrar vinculo de zonas
            // FACT zones are matched by name, ignoring case through ToUpper on both sides. A zone
            // with no match keeps whatever ZonaFACT it already had, so the user must link it by
            // hand.
            ZonasFACT = new ZonasBLL().Listado().Value.ToList();
            for(int t = 0; t < tarifas.Count; t++) {
                for(int a = 0; a < tarifas[t].Articulos.Count; a++){
                    for(int z = 0; z < tarifas[t].Articulos[a].Zonas.Count; z++){
                        var itemZona = ZonasFACT.Find(x => x.Nombre.ToUpper() == tarifas[t].Articulos[a].Zonas[z].ZonaMSG.ToUpper());
                        if (itemZona is not null) {
                            tarifas[t].Articulos[a].Zonas[z].ZonaFACT = itemZona.Codigo;
                            tarifas[t].Articulos[a].Zonas[z].ZonaNombreFACT = itemZona.Nombre;
                        }
                    }
                }
            }
            #endregion

            #region mostrar vinculo CargosManuales
            // Fixed automatic charges are loaded sorted by name. Both the fixed and the percentage
            // charge tables below look up codes in this list.
            cargosAutFijos = new ArticulosCargoAutomaticoBLL().ListadoPorTipo(ArticuloTipoEn.CARGO_AUTOMATICO_FIJO).Value.ToList().OrderBy(m => m.Nombre).ToList();
            cargosAutPorc = cargosAutFijos;
            #endregion

            #region mostrar vinculo de articulo contratado
            ArticulosFACT = new ArticulosBLL().ListadoPorTipo(ArticuloTipoEn.ARTICULO).Value.ToList().OrderBy(m => m.Nombre).ToList();
            // Appends the code to every FACT article name, for example "Paquete" with code P1
            // becomes "Paquete (P1)". This changed name is what the lookup shows. It is also what
            // the marker and distance matching below compare against, so a code can itself satisfy
            // a Contains check.
            for (int a = 0; a < ArticulosFACT.Count; a++) ArticulosFACT[a].Nombre = ArticulosFACT[a].Nombre + " (" + ArticulosFACT[a].Codigo + ")";
            for (int t = 0; t < tarifas.Count; t++) {
                for (int a = 0; a < tarifas[t].Articulos.Count; a++){
                    ArticuloVO itemArt = null;
                    int difMax = int.MaxValue;
                    // MSG articles containing any of five markers are matched by substring instead
                    // of by distance. The checks run in sequence and the last one that applies
                    // wins: a name containing both "REC" and "CONT" ends up with the first FACT
                    // article whose name contains "CONT". If no FACT article has the marker,
                    // itemArt stays null and no link is set.
                    if  (tarifas[t].Articulos[a].ArticuloMSG.Contains("A💶️💶️💶️🚛") || 
                        tarifas[t].Articulos[a].ArticuloMSG.Contains("REC") || 
                        tarifas[t].Articulos[a].ArticuloMSG.Contains("CAM") || 
                        tarifas[t].Articulos[a].ArticuloMSG.Contains("TGL") || 
                        tarifas[t].Articulos[a].ArticuloMSG.Contains("CONT")) {

                        if (tarifas[t].Articulos[a].ArticuloMSG.Contains("A💶️💶️💶️🚛")) itemArt = ArticulosFACT.Find(m => m.Nombre.Contains("A💶️💶️💶️🚛"));
                        if (tarifas[t].Articulos[a].ArticuloMSG.Contains("REC")) itemArt = ArticulosFACT.Find(m => m.Nombre.Contains("REC"));
                        if (tarifas[t].Articulos[a].ArticuloMSG.Contains("CAM")) itemArt = ArticulosFACT.Find(m => m.Nombre.Contains("CAM"));
                        if (tarifas[t].Articulos[a].ArticuloMSG.Contains("TGL")) itemArt = ArticulosFACT.Find(m => m.Nombre.Contains("TGL"));
                        if (tarifas[t].Articulos[a].ArticuloMSG.Contains("CONT")) itemArt = ArticulosFACT.Find(m => m.Nombre.Contains("CONT"));
                    } else {
                        // Picks the FACT article with the smallest Levenshtein distance to the MSG
                        // name. The comparison is strict, so on a tie the earlier article is kept.
                        // For example, with distances 4, 2 and 2, the second article wins. Because
                        // the list is sorted by name, ties go to the alphabetically first article.
                        foreach (var item in ArticulosFACT) {
                            int diferencia = LevenshteinDistance(tarifas[t].Articulos[a].ArticuloMSG, item.Nombre);
                            if (difMax > diferencia) {
                                itemArt = item;
                                difMax = diferencia;
                            }
                        }
                    }
                    if (itemArt is not null) {
                        tarifas[t].Articulos[a].ArticuloFACT = itemArt.Codigo;
                        tarifas[t].Articulos[a].ArticuloNombreFACT = itemArt.Nombre;
                    }
                }
            }
            var ArticulosVentaManual = new ArticulosCargoManualBLL().ListadoPorTipo(ArticuloTipoEn.VENTA_MANUAL).Value.ToList();

            // The lookup shows the Nombre and stores the Codigo as the cell value. It is rebuilt
            // here from the renamed ArticulosFACT list.
            repositoryItemsArtsFACT = new RepositoryItemLookUpEdit() {
                DataSource = ArticulosFACT.Select(m => new { m.Codigo, m.Nombre }).ToList(),
                DisplayMember = "Nombre",
                ValueMember = "Codigo",
            };
            repositoryItemsArtsFACT.PopulateColumns();
            // The editor is attached by column position, so reordering the grid's columns would
            // place it on a different column.
            this.gridViewVinculoArticulo.Columns[2].ColumnEdit = repositoryItemsArtsFACT;
            RefrescarComboZonas();

            repositoryItemsZonasFACT.EditValueChanged += RepositoryItemsZonasFACT_EditValueChanged;
            repositoryItemsArtsFACT.EditValueChanged += RepositoryItemsArtsFACT_EditValueChanged;

            gtArticuloZonaVinculo = new GridToolsBase3<ArticuloVinculo>();
            // The BindingList wraps articulosZonasVinculos, but the grid's DataSource is then set
            // to a new list sorted by ArticuloMSG. That sorted list holds the same element
            // objects, so cell edits still reach the rates.
            gtArticuloZonaVinculo.Ini(gridViewVinculoArticulo, new BindingList<ArticuloVinculo>(articulosZonasVinculos), true, false, "");
            gtArticuloZonaVinculo.AlEntrar += GtArticuloZonaVinculo_AlEntrar;
            gtArticuloZonaVinculo.AlSeleccionar += GtArticuloZonaVinculo_AlSeleccionar;
            gridControlVinculoArticulo.DataSource = articulosZonasVinculos.OrderBy(m => m.ArticuloMSG).ToList();
            gridControlVinculoArticulo.Refresh();

            #endregion

            #region mostrar vinculo de cargos automáticos
            RefrescarComboCargosAutomaticos();
            // Fixed charge concepts come from the BLL as text and are listed alphabetically. Each
            // concept becomes one row, whether or not it gets a FACT match.
            var cargosFijos = new TarifasExcelBLL().ObtenerCargosAutomaticosFijosSegunTexto().OrderBy(m => m);
            
            cargosFijosDesconocidos = new List<CargoManualAutFijoPorcentualVinculo>();
            foreach (string car in cargosFijos) {
                CargoManualAutFijoPorcentualVinculo tar = new CargoManualAutFijoPorcentualVinculo {
                    Concepto = car
                };
                ArticuloVO codigoFACT = null;
                // Each known concept constant maps to one fixed FACT code. The code is compared
                // after ToUpper, so a FACT code stored in any case still matches. A concept with
                // no match, or whose code is not in the list, is added with an empty CargoFACT for
                // the user to fill in.
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_FIJO_T2FL) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "CAT2L3");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_FIJO_ALTO_VALOR) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "CACALTOVALOR");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_FIJO_BAJO_VALOR) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "CACBAJOVALOR");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_FIJO_GESTION_ORI) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "GESTIONORI");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_FIJO_GESTION_DEST) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "GESTIONDEST");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_FIJO_ACUSE) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "ACUSE");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_FIJO_ESCANEO) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "ESCANEO");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_FIJO_CONTROL) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "CONTROL");

                if (codigoFACT is not null) {
                    tar.CargoFACT = codigoFACT.Codigo;
                    tar.NombreCargoFACT = codigoFACT.Nombre;
                }
                cargosFijosDesconocidos.Add(tar);
            }

            gridCargosAutFijos.DataSource = cargosFijosDesconocidos;
            gridCargosAutFijos.Refresh();

            repositoryItemLookUpEditCargoFACT.EditValueChanged += RepositoryItemLookUpEditCargoFACT_EditValueChanged;

            var cargosPorcentuales = new TarifasExcelBLL().ObtenerCargosAutomaticosPorcentualesSegunTexto().OrderBy(m => m);
            
            cargosPorcDesconocidos = new List<CargoManualAutFijoPorcentualVinculo>();
            foreach (string car in cargosPorcentuales) {
                // Percentage concepts follow the same pattern as the fixed ones. Porcentual is set
                // so these rows can be told apart from fixed rows of the same type.
                CargoManualAutFijoPorcentualVinculo tar = new CargoManualAutFijoPorcentualVinculo {
                    Concepto = car,
                    Porcentual = true
                };
                ArticuloVO codigoFACT = null;
                // Percentage concepts are resolved against the same cargosAutFijos list through
                // their own fixed code table.
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_PORC_COMISION_ANTIC) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "COMISIONANTIC");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_PORC_COMBUSTIBLE) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "COMBUSTIBLE");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_PORC_COBRAR_ANTIC) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "COBRARANTIC");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_PORC_COMISION_REEMBOLSO) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "COMISIONREE");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_PORC_SEGURO_PORTES) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "SEGUROPORTES");
                if (tar.Concepto == TarifasExcelBLL.CARGO_AUTOM_PORC_SEGURO_VALOR_DECL) codigoFACT = cargosAutFijos.Find(m => m.Codigo.ToUpper() == "SEGURO");

                if (codigoFACT is not null) {
                    tar.CargoFACT = codigoFACT.Codigo;
                    tar.NombreCargoFACT = codigoFACT.Nombre;
                }
                cargosPorcDesconocidos.Add(tar);
            }

            gridCargosAutPorc.DataSource = cargosPorcDesconocidos;
            gridCargosAutPorc.Refresh();
            #endregion

            #region mostrar vinculo cargos Manuales
            // Distinct uses the default equality of CargoManualVinculo. The result is then sorted
            // by MSG name before binding.
            cargosManualesDesconocidos = cargosManualesDesconocidos.Distinct().ToList().OrderBy(m => m.CargoManualMSG).ToList();
            RefrescarComboCargosManuales();
            repositoryItemsCargosManuales.EditValueChanged += RepositoryItemsCargosManuales_EditValueChanged;

            gtCargosManuales = new GridToolsBase3<CargoManualVinculo>();
            gtCargosManuales.Ini(gridViewCargosManuales, new BindingList<CargoManualVinculo>(cargosManualesDesconocidos), true, false, "");

            // Each automatic charge grid gets its own GridToolsBase3 over its list, and its
            // handlers are attached after Ini has run.
            gtCargosFijos = new GridToolsBase3<CargoManualAutFijoPorcentualVinculo>();
            gtCargosFijos.Ini(gridViewCargosAutFijo, new BindingList<CargoManualAutFijoPorcentualVinculo>(cargosFijosDesconocidos), true, false, "");
            gtCargosFijos.AlSeleccionar += GtCargosFijos_AlSeleccionar;

            gtCargosPorcentuales = new GridToolsBase3<CargoManualAutFijoPorcentualVinculo>();
            gtCargosPorcentuales.Ini(gridViewCargosAutPorc, new BindingList<CargoManualAutFijoPorcentualVinculo>(cargosPorcDesconocidos), true, false, "");
            gtCargosPorcentuales.AlSeleccionar += GtCargosPorcentuales_AlSeleccionar;

            // Makes the FACT code text editor editable, so a code can be typed directly as well as
            // chosen.
            repositoryItemTextEditCodigoFACT.ReadOnly = false;
            gtCargosFijos.AlEntrar += GtCargosFijos_AlEntrar;
            gtCargosPorcentuales.AlEntrar += GtCargosPorcentuales_AlEntrar;
            gtCargosManuales.AlEntrar += GtCargosManuales_AlEntrar;
            gtCargosManuales.AlSeleccionar += GtCargosManuales_AlSeleccionar;
            #endregion
        }

        #endregion

        #region metodoss

        void Ini() {
                                    
            
        }


        #endregion

    }
}
