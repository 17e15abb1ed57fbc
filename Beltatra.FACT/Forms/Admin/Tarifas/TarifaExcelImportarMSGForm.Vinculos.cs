/*
 * Links the codes read from an imported tariff spreadsheet to the program's own articles, zones
 * and charges, and checks those links before import. The grids edit shared form state:
 * articulosZonasVinculos holds the article-to-zone links, tarifas holds the tariffs with their
 * articles and manual charges, and cargosFijosDesconocidos and cargosPorcDesconocidos hold the
 * automatic charges. Row events record the current row, and lookup-edit handlers write the chosen
 * code and name into the matching entries of those lists. The ProcesarVinculos methods then copy
 * the links into each datosExcel row, and Validar blocks or confirms the import.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DataAccess;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.MapaDivision;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaExcelImportarMSGForm : BaseForm
    {
        /// <summary>
        /// Valida que no exista algún artículo o zona repetida
        /// </summary>
        /// <returns></returns>
        private bool Validar()
        {
            // mensajeValidacion is never filled; every duplicate is gathered into
            // articulosRepetidos instead, and a non-empty string means validation failed.
            var mensajeValidacion = new List<string>();
            string articulosRepetidos = string.Empty;

            // Checks the whole grid source for rows that share a linked article. Each row of a
            // duplicate group is appended, so two rows linked to the same article give two
            // entries. Only a null ArticuloFACT is skipped here, so rows holding an empty string
            // are compared like any other code.
            foreach (var articuloVinculo in (List<ArticuloVinculo>)gridViewVinculoArticulo.DataSource)
            {
                if (articuloVinculo.ArticuloFACT != null)
                {
                    if (((List<ArticuloVinculo>)gridViewVinculoArticulo.DataSource).FindAll(m => m.ArticuloFACT == articuloVinculo.ArticuloFACT).Count > 1)
                        articulosRepetidos = articulosRepetidos + "( " + articuloVinculo.ArticuloMSG+ "-"+ articuloVinculo.ArticuloNombreFACT + " )";
                        
                }
            }

            // Zone duplicates are checked only inside a single article: the same zone code used
            // under two different articles is allowed. Zones with a null or empty code are not
            // linked yet and are skipped.
            foreach (var articuloVinculo in (List<ArticuloVinculo>)gridViewVinculoArticulo.DataSource)
			{
                if(articuloVinculo.ArticuloFACT!=null)
				{
                    foreach (var zonaVinculo in articuloVinculo.Zonas)
                    {
                        if (string.IsNullOrEmpty(zonaVinculo.ZonaFACT))
                            continue;
                        if (articuloVinculo.Zonas.FindAll(m => m.ZonaFACT == zonaVinculo.ZonaFACT).Count > 1)
                            articulosRepetidos = articulosRepetidos + "( " + articuloVinculo.ArticuloNombreFACT + "-" + zonaVinculo.ZonaMSG + "-" + zonaVinculo.ZonaNombreFACT + " )";
                    }
                }                 
            }

            // Duplicates stop validation here, before the question about unlinked automatic
            // charges, so that question only comes up once the grid has no repeats.
            if (articulosRepetidos != string.Empty)
            {
                var resultMsjCaption = XtraMessageBox.Show(articulosRepetidos, "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
          
            // An automatic charge left without a link is allowed, but only after the user presses
            // OK; Cancel returns false.
            if (cargosFijosDesconocidos.FindAll(m => m.CargoFACT == null).Count>0 || cargosPorcDesconocidos.FindAll(m => m.CargoFACT == null).Count > 0)
            {
                DialogResult result = XtraMessageBox.Show($"Se importaran datos con carga de articulo en cero.¿ Desea continuar?", "Mensaje", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result != DialogResult.OK)
                    return false;
            }
            
            return true;
        }


        /// <summary>
        /// este método asigna a las filas del excel el código del cargo automático (fijo o porcentual) vinculado.
        /// </summary>
        private void ProcesarVinculosConCargosAut()
        {
            for (int i = 0; i < datosExcel.Count; i++)
            {
                // A match needs both the code and the charge name to agree. Rows with an empty
                // code column are skipped, so a blank code never matches a charge that has a blank
                // code.
                var temp = cargosFijosDesconocidos.Find(m => m.Porcentual == false
                    && m.CargoMSG == datosExcel[i].CodigoCargoMSG_ColG
                    && datosExcel[i].NombreCargo_ColH == m.NombreCargoMSG
                    && datosExcel[i].CodigoCargoMSG_ColG != "");
                if (temp != null)
                {
                    // A matched charge with no link yet writes an empty string rather than null
                    // into the row.
                    datosExcel[i].CodigoCargoAutFACT = temp.CargoFACT??string.Empty;
                }

                temp = cargosFijosDesconocidos.Find(m => m.Porcentual == false
                    && m.CargoMSG == datosExcel[i].CodigoCargoMSG_ColI
                    && datosExcel[i].NombreCargo_ColJ == m.NombreCargoMSG
                    && datosExcel[i].CodigoCargoMSG_ColI != "");
                if (temp != null)
                {
                    datosExcel[i].CodigoCargoAutFACT = temp.CargoFACT ?? string.Empty;
                }

                temp = cargosPorcDesconocidos.Find(m => m.Porcentual == true
                    && m.CargoMSG == datosExcel[i].CodigoCargoMSG_ColG
                    && datosExcel[i].NombreCargo_ColH == m.NombreCargoMSG
                    && datosExcel[i].CodigoCargoMSG_ColG != "");
                if (temp != null)
                {
                    datosExcel[i].CodigoCargoAutFACT = temp.CargoFACT ?? string.Empty;
                }

                temp = cargosPorcDesconocidos.Find(m => m.Porcentual == true
                    && m.CargoMSG == datosExcel[i].CodigoCargoMSG_ColI
                    && datosExcel[i].NombreCargo_ColJ == m.NombreCargoMSG
                    && datosExcel[i].CodigoCargoMSG_ColI != "");
                if (temp != null)
                {
                    datosExcel[i].CodigoCargoAutFACT = temp.CargoFACT ?? string.Empty;
                }
            }
        }

        /// <summary>
        /// este método asigna a los articulos y zonas como Automaticos los codigos de articulos y zonas respectivamente en el excel.
        /// </summary>
        private void ProcesarVinculosConZonas()
        {
            for (int i = 0; i < datosExcel.Count; i++)
            {
                // The tariff is found by exact name from column B. Rows whose tariff is not in
                // tarifas are left unchanged.
                var temp = tarifas.Find(m => m.Nombre == datosExcel[i].Tarifa_ColB);
                if (temp != null)
                {
                    // Only rows whose transit type, trimmed and upper-cased, is "AUTOMÁTICO" and
                    // whose article type is not one of the four manual or fixed charge types count
                    // as articles. Those charge rows are handled by ProcesarVinculosConCargosAut
                    // and ProcesarVinculosConCargosManuales.
                    if (datosExcel[i].Tarifa_ColB == temp.Nombre
                    && datosExcel[i].TipoTransito_ColD.ToUpper().Trim() == "AUTOMÁTICO"
                    && datosExcel[i].TipoArticulo_ColE.ToUpper().Trim() != "CARGO MANUAL"
                    && datosExcel[i].TipoArticulo_ColE.ToUpper().Trim() != "CARGO MANUAL VARIABLE"
                    && datosExcel[i].TipoArticulo_ColE.ToUpper().Trim() != "CARGO MANUAL MULTIPLICARX"
                    && datosExcel[i].TipoArticulo_ColE.ToUpper().Trim() != "CARGO AUTOMATICO FIJO")
                    {

                        // Unlike the filter above, this match compares the raw type, code and name
                        // columns without trimming or case changes, so the tariff article must
                        // hold exactly the spreadsheet text.
                        var temp2 = temp.Articulos.Find(o =>

                        o.ArticuloMSG == datosExcel[i].CodigoArticulo_ColK
                        && o.TipoArticulo == datosExcel[i].TipoArticulo_ColE
                        && o.ArticuloNombreMSG == datosExcel[i].NombreArticulo_ColL

                        );
                            
                        // Reads ArticuloFACT from the tariff's article, so links chosen in the
                        // grid reach the spreadsheet rows only after ProcesarVinculosConArticulos
                        // has copied them into tarifas.
                        if (temp2 != null)
                            datosExcel[i].CodigoArticuloFACT = temp2.ArticuloFACT??string.Empty;

                    }
                }
            }
        }

        /// <summary>
        /// este método asigna a los  cargos manuales,codigoCargosManuales del tipo manual y multiplicarx el codigo de la columna F
        /// </summary>
        private void ProcesarVinculosConCargosManuales()
        {
            for (int i = 0; i < datosExcel.Count; i++)
            {
                var temp = tarifas.Find(m => m.Nombre == datosExcel[i].Tarifa_ColB);
                if (temp != null)
                {
                    // Manual charges are the rows whose transit type is not automatic, whose type
                    // is "CARGO MANUAL" or "CARGO MANUAL MULTIPLICARX", and whose column F is not
                    // blank. Column F holds the manual charge code used for the match.
                    if (datosExcel[i].Tarifa_ColB == temp.Nombre
                    && datosExcel[i].TipoTransito_ColD.ToUpper().Trim() != "AUTOMÁTICO"
                    && (datosExcel[i].TipoArticulo_ColE.Trim().ToUpper() == "CARGO MANUAL"
                    || datosExcel[i].TipoArticulo_ColE.Trim().ToUpper() == "CARGO MANUAL MULTIPLICARX")
                    && datosExcel[i].TramoExcesoPesoOtros_ColF.Trim() != "")
                    {
                        // Code and type are compared against the raw column values, so spacing or
                        // case differences in the sheet stop the match even though the filter
                        // above trimmed them.
                        var temp2 = temp.CargosManuales.Find(o =>
                        o.CargoManualMSG == datosExcel[i].TramoExcesoPesoOtros_ColF
                        && o.TipoCargoManual == datosExcel[i].TipoArticulo_ColE
                        );

                        if (temp2 != null)
                        {
                            datosExcel[i].CodigoCargoManualFACT = temp2.CargoManualFACT??string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// actualiza el articulo de la tarifa que sera sustituido por el codigo de articulo fact de la columna K
        /// </summary>
        private void ProcesarVinculosConArticulos()
        {
            // Copies each grid link into every tariff article with the same spreadsheet code. It
            // uses the first link found, and a null link overwrites the article's current value.
            for (int t = 0; t < tarifas.Count; t++)
            {
                for (int a = 0; a < tarifas[t].Articulos.Count; a++)
                {
                    var temp = articulosZonasVinculos.Find(m => m.ArticuloMSG == tarifas[t].Articulos[a].ArticuloMSG);
                    if (temp != null)
                    {
                        tarifas[t].Articulos[a].ArticuloFACT= temp.ArticuloFACT;
                    }
                }
            }
        }


        //aqui se actualizan los vinculos de la grilla que representa los cargos manuales no vinculados
        private void ActualizarCargoManualTarifas(string cargoManualMSG, string cargoManualCodFACT, string cargoManualNombreFACT)
        {
            // Unlike the article update, this one does not stop at the first match: every manual
            // charge with that code in every tariff gets the new code and name.
            for (int t = 0; t < this.tarifas.Count; t++)
            {
                for (int cm = 0; cm < this.tarifas[t].CargosManuales.Count; cm++)
                {
                    if (this.tarifas[t].CargosManuales[cm].CargoManualMSG == cargoManualMSG)
                    {
                        this.tarifas[t].CargosManuales[cm].CargoManualFACT = cargoManualCodFACT;
                        this.tarifas[t].CargosManuales[cm].CargoManualNombreFACT = cargoManualNombreFACT;
                    }
                }
            }
        }

        //aqui se actualizan los vinculos de la grilla que representa los articulos no vinculados
        private void ActualizarArticuloDeTarifa(string articuloMSG, string articuloFACT, string articuloNombreFACT)
        {
            // Stops at the first entry with this spreadsheet code, which assumes each code appears
            // once in articulosZonasVinculos.
            for (int a = 0; a < this.articulosZonasVinculos.Count; a++)
            {
                if (this.articulosZonasVinculos[a].ArticuloMSG == articuloMSG)
                {
                    this.articulosZonasVinculos[a].ArticuloFACT = articuloFACT;
                    this.articulosZonasVinculos[a].ArticuloNombreFACT = articuloNombreFACT;
                    break;
                }
            }
        }
        private void ActualizarCargoAutomaticoFijoTarifa(string cargoAutFijoFACT, string nombreCargoAutFijoFACT,string cargoAutFijoMSG)
        {
        }

        /// <summary>
        /// Se actualiza la zona dentro del articulo vinculado
        /// </summary>
        /// <param name="zonaMSG"></param>
        /// <param name="zonaFACT"></param>
        /// <param name="zonaNombreFACT"></param>
        private void ActualizarZonasDeArticulos(string zonaMSG,string zonaFACT,string zonaNombreFACT)
        {
            // Covers every article, so linking a zone once links it under all articles that
            // contain it.
            for(int i=0; i<this.articulosZonasVinculos.Count; i++)
            {
                for (int z = 0; z < this.articulosZonasVinculos[i].Zonas.Count; z++)
                {
                    
                    if (this.articulosZonasVinculos[i].Zonas[z].ZonaMSG == zonaMSG)
                    {
                        // Only zones with no link yet are written. Once a zone has a code,
                        // choosing another one in the combo leaves that zone as it was.
                        if ((this.articulosZonasVinculos[i].Zonas[z].ZonaFACT == null || this.articulosZonasVinculos[i].Zonas[z].ZonaFACT == string.Empty)
                            && this.articulosZonasVinculos[i].Zonas[z].ZonaFACT != zonaFACT)
                        {
                            this.articulosZonasVinculos[i].Zonas[z].ZonaFACT = zonaFACT;
                            this.articulosZonasVinculos[i].Zonas[z].ZonaNombreFACT = zonaNombreFACT;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entering a row behaves like selecting it, so the zone grid follows the current article
        /// either way.
        /// </summary>
        private void GtArticuloZonaVinculo_AlEntrar(ArticuloVinculo obj)
        {
            articuloVinculo = obj;
            GtArticuloZonaVinculo_AlSeleccionar(obj);
        }

        private void GtArticuloZonaVinculo_AlSeleccionar(ArticuloVinculo obj)
        {
            // Each selection builds a new GridToolsBase3 over the article's zones and attaches its
            // handlers, so the zone events always refer to the current article.
            articuloVinculo = obj;
            Console.WriteLine("Clic la GT 2 renglon: " + articuloVinculo.ArticuloMSG);
            gtZonaVinculo = new GridToolsBase3<ZonaVinculo>();
            gtZonaVinculo.Ini(gridViewZonas, new BindingList<ZonaVinculo>(obj.Zonas), true, false, "");
            gtZonaVinculo.AlSeleccionar += GtZonaVinculo_AlSeleccionar;
            gtZonaVinculo.AlEntrar += GtZonaVinculo_AlEntrar;

            // The zone grid then shows the article's zones ordered by spreadsheet code. The manual
            // charge grid is rebound to the unlinked manual charges as well.
            gridControlZonas.DataSource = obj.Zonas.OrderBy(m => m.ZonaMSG).ToList();
            gridControlZonas.Refresh();

            gridCargosManuales.DataSource = cargosManualesDesconocidos;
            gridCargosManuales.Refresh();
        }


        private void GtZonaVinculo_AlEntrar(ZonaVinculo obj)
        {
            zonaVinculo = obj;
        }

        /// <summary>
        /// Both the select and the enter event set cargoSeleccionadoManual.
        /// RepositoryItemsCargosManuales_EditValueChanged uses it to know which charge code to
        /// relink.
        /// </summary>
        private void GtCargosManuales_AlSeleccionar(CargoManualVinculo obj)
        {
            cargoSeleccionadoManual = obj;
        }
        private void GtCargosManuales_AlEntrar(CargoManualVinculo obj)
        {
            cargoSeleccionadoManual = obj;
        }
        /// <summary>
        /// Does nothing until a manual charge row has been selected or entered.
        /// </summary>
        private void RepositoryItemsCargosManuales_EditValueChanged(object sender, EventArgs e)
        {
            if (cargoSeleccionadoManual == null)
                return;
            // EditValue is the Codigo value member and Text is the Nombre display member set in
            // RefrescarComboCargosManuales.
            var codigovinculoFACT = (sender as LookUpEdit).EditValue;
            var nombreVinculoFACT = (sender as LookUpEdit).Text;
            if (codigovinculoFACT == null || nombreVinculoFACT == null)
                return;
            ActualizarCargoManualTarifas(cargoSeleccionadoManual.CargoManualMSG, codigovinculoFACT.ToString(), nombreVinculoFACT.ToString());
        }
        private void RepositoryItemLookUpEditCargoFACT_EditValueChanged(object sender, EventArgs e)
        {
            if (cargoSeleccionadoFijo == null)
                return;
            var codigovinculoFACT = (sender as LookUpEdit).EditValue;
            var nombreVinculoFACT = (sender as LookUpEdit).Text;
            if (codigovinculoFACT == null || nombreVinculoFACT == null)
                return;
            ActualizarCargoAutomaticoFijoTarifa(codigovinculoFACT.ToString(), nombreVinculoFACT.ToString(),cargoSeleccionadoFijo.CargoMSG);
        }

        private void RepositoryItemsArtsFACT_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the call while the editor still reports a pending value-change event, so the
            // update runs on the settled value.
            if (repositoryItemsArtsFACT.IsEditValueChangedEventPending)
                return;
           
            // articuloVinculo is set by GtArticuloZonaVinculo_AlEntrar and
            // GtArticuloZonaVinculo_AlSeleccionar; until one of them runs there is no article to
            // relink.
            if (articuloVinculo == null)
                return;

            var codigovinculoFACT = (sender as LookUpEdit).EditValue;
            var nombreVinculoFACT = (sender as LookUpEdit).Text;

            if(codigovinculoFACT==null||nombreVinculoFACT==null)
                return;

            Console.WriteLine("El articulo del item vinculo " + articuloVinculo.ArticuloMSG + " se cambio a " + codigovinculoFACT.ToString() + "-" + nombreVinculoFACT.ToString());
            ActualizarArticuloDeTarifa(articuloVinculo.ArticuloMSG, codigovinculoFACT.ToString(), nombreVinculoFACT.ToString());
        }

        private void GtZonaVinculo_AlSeleccionar(ZonaVinculo obj)
        {
            zonaVinculo = obj;
        }

        /// <summary>
        /// zonaVinculo comes from the zone grid's select and enter events. Without a current zone
        /// the change is ignored.
        /// </summary>
        private void RepositoryItemsZonasFACT_EditValueChanged(object sender, EventArgs e)
        {
            if (zonaVinculo == null)
                return;

            var codigovinculoFACT = (sender as LookUpEdit).EditValue;
            var nombreVinculoFACT = (sender as LookUpEdit).Text;

            if (codigovinculoFACT == null || nombreVinculoFACT == null)
                return;

            ActualizarZonasDeArticulos(zonaVinculo.ZonaMSG, codigovinculoFACT.ToString(), nombreVinculoFACT.ToString());
        }


        /// <summary>
        /// The select and enter events of the percentage and fixed charge grids keep
        /// cargoSeleccionadoPorcentual and cargoSeleccionadoFijo on the row in use.
        /// </summary>
        private void GtCargosPorcentuales_AlEntrar(CargoManualAutFijoPorcentualVinculo obj)
        {
            cargoSeleccionadoPorcentual = obj;
        }

        private void GtCargosFijos_AlEntrar(CargoManualAutFijoPorcentualVinculo obj)
        {
            cargoSeleccionadoFijo = obj;
        }
        private void GtCargosFijos_AlSeleccionar(CargoManualAutFijoPorcentualVinculo obj)
        {
            cargoSeleccionadoFijo = obj;
        }
        private void GtCargosPorcentuales_AlSeleccionar(CargoManualAutFijoPorcentualVinculo obj)
        {
            cargoSeleccionadoPorcentual = obj;
        }

        /// <summary>
        /// ZonaForm is opened modally with Ini(0). The zone combo is reloaded only when the dialog
        /// returns OK, so a cancelled dialog keeps the current editor.
        /// </summary>
        private void barButtonItemNuevoZona_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            var form = new ZonaForm();
            form.Ini(0);
            form.Owner = this;
            form.StartPosition = FormStartPosition.CenterParent;
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefrescarComboZonas();
                // The combo is a new editor, so it needs the change handler that Load gave the
                // old one.
                repositoryItemsZonasFACT.EditValueChanged += RepositoryItemsZonasFACT_EditValueChanged;
            }
        }

        private void RefrescarComboZonas()
        {
            // Reloads all zones, ordered by name, into ZonasFACT. Value is read directly from the
            // result of Listado().
            ZonasFACT = new ZonasBLL().Listado().Value.ToList().OrderBy(m => m.Nombre).ToList();

            // A new editor replaces the old one, so every handler attached to the previous
            // instance is lost.
            repositoryItemsZonasFACT = new RepositoryItemLookUpEdit();

            // The anonymous Codigo/Nombre projection matches ValueMember and DisplayMember. The
            // edit handlers therefore get the code as EditValue and the name as Text.
            repositoryItemsZonasFACT.DataSource = ZonasFACT.Select(m => new { Codigo = m.Codigo, Nombre = m.Nombre });
            repositoryItemsZonasFACT.DisplayMember = "Nombre";
            repositoryItemsZonasFACT.ValueMember = "Codigo";
            repositoryItemsZonasFACT.PopulateColumns();

            // Column index 1 of gridViewZonas is taken to be the zone code column; this depends on
            // the view's column order.
            gridViewZonas.Columns[1].ColumnEdit = repositoryItemsZonasFACT;
        }

        private void RefrescarComboCargosManuales()
        {
            // Lists only charges of type ArticuloTipoEn.Manual, ordered by name, and keeps them in
            // cargosManuales.
            cargosManuales = new ArticulosCargoManualBLL().ListadoPorTipo(ArticuloTipoEn.Manual).Value.ToList().OrderBy(m => m.Nombre).ToList();

            // As with the zone combo, this replaces the editor, and this method attaches no
            // EditValueChanged handler to the new one.
            repositoryItemsCargosManuales = new RepositoryItemLookUpEdit();

            repositoryItemsCargosManuales.DataSource = cargosManuales.Select(m => new { Codigo = m.Codigo, Nombre = m.Nombre });
            repositoryItemsCargosManuales.DisplayMember = "Nombre";
            repositoryItemsCargosManuales.ValueMember = "Codigo";
            repositoryItemsCargosManuales.PopulateColumns();

            gridViewCargosManuales.Columns[1].ColumnEdit = repositoryItemsCargosManuales;
        }
    }
}
