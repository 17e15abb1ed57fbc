/*
 * Imports a freight tariff from an Excel workbook and saves it. On load the form asks for a file,
 * turns it into a TarifaVO through TarifasExcelBLL, and looks up any stored tariff with the same
 * code. If one exists, the user must confirm before it is overwritten. The tariff is then saved
 * through TarifasBLL.GrabarDeImportar, and the form closes with OK or Cancel. Ini and the save
 * button share the fields t and Bl: Ini shows a tariff's lines in one grid and the Pesos tiers of
 * the chosen line in the other.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
  public class TarifaExcelImportarFACTForm : BaseForm
  {
    /// <summary>
    /// Grid helper set up by Ini over gridViewArticulos and t.Lineas; its AlEntrar and
    /// AlSeleccionar events swap the tiers grid to the chosen line.
    /// </summary>
    private GridToolsBase3<TarifaLineaVO> gtTarifa;
    private System.Windows.Forms.BindingSource PesosPreciosBindingSource;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewTramos;
    private DevExpress.XtraGrid.Columns.GridColumn colTarifaLineaId;
    private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigenCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colZonaDestinoCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colTransito;
    private DevExpress.XtraGrid.Columns.GridColumn colPeso;
    private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.GridControl gridControl2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewArticulos;
    private System.Windows.Forms.BindingSource TarifasLineasBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
    private DevExpress.XtraGrid.Columns.GridColumn colTarifaId;
    private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
    private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo1;
    private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigenCodigo1;
    private DevExpress.XtraGrid.Columns.GridColumn colZonaDestinoCodigo1;
    private DevExpress.XtraGrid.Columns.GridColumn colTransito1;
    private DevExpress.XtraGrid.Columns.GridColumn colPesoBase;
    private DevExpress.XtraGrid.Columns.GridColumn colFraccionBase;
    private DevExpress.XtraGrid.Columns.GridColumn colCubicaje;
    private DevExpress.XtraGrid.Columns.GridColumn colCubicarDesde;
    private DevExpress.XtraGrid.Columns.GridColumn colExcesoCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colExcesoPeso;
    private DevExpress.XtraGrid.Columns.GridColumn colExcesoPrecio;
    private DevExpress.XtraGrid.Columns.GridColumn colKilometrosCodigo;
    private DevExpress.XtraGrid.Columns.GridColumn colKilometrosPrecio;
    private DevExpress.XtraGrid.Columns.GridColumn colId1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private System.Windows.Forms.BindingSource pesosBindingSource;
    /// <summary>
    /// Line break used inside the overwrite confirmation text.
    /// </summary>
    private string nl = Environment.NewLine;

    /// <summary>
    /// Tariff shown in the grids; set only by Ini. The save button does nothing while it is null.
    /// </summary>
    TarifaVO t = null;
    /// <summary>
    /// Business object shared by the load path and the save button; each of those paths creates it
    /// before use.
    /// </summary>
    TarifasBLL Bl = null;

    private System.ComponentModel.IContainer components = null;

    public TarifaExcelImportarFACTForm() : base(DvxFormTipoEn.Complejo)
    {
      InitializeComponent();

      // With CancelButton null, Escape is not bound to any button of this form.
      Visible = false;
      CancelButton = null;
    }

    private void TarifaExcelImportarForm_Load(object sender, EventArgs e)
    {
      // Prevents the file dialog and the import from running inside the designer.
      if (this.DesignMode) return;

      System.Windows.Forms.OpenFileDialog opFile = new System.Windows.Forms.OpenFileDialog();
      // The *.xls* pattern accepts .xls as well as .xlsx and other extensions that start with
      // .xls.
      opFile.Filter = "Ficheros Excel|*.xls*";
      opFile.Title = "Tarifas de Portes Ejemplo en Excel";

      DialogResult r = opFile.ShowDialog();
      // If the dialog is dismissed, nothing is imported and the form closes as Cancel.
      if (r != DialogResult.OK)
      {
        DialogResult = DialogResult.Cancel;
        Close();
      }
      else
      {
        TarifasExcelBLL bl = new TarifasExcelBLL();
        ResultVO<TarifaVO> res = new ResultVO<TarifaVO>();

        // The wait cursor covers only the Excel parsing call.
        using (new WaitCursor(this))
        {
          res = bl.ImportarExcelFACT(opFile.FileName);
        }
        if (!res.Ok)
        {
          XtraMessageBox.Show(res.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Information);
          DialogResult = DialogResult.Cancel;
          Close();
        }
        else
        {
          // If the import succeeds but Value is null, the method returns without closing, so the
          // empty form stays open.
          if (res.Value != null)
          {
            if (!Validar()) return;

            ProgresoVO p = new ProgresoVO() { MostrarInfo = true, Mensaje = "Importando tarifa " };
            // Any exception from closing a splash screen is swallowed so the import carries on.
            try
            {
              DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
            catch
            {
            }
            Bl = new TarifasBLL();
            // An Id other than 0 in the result means a tariff with this code is already stored; 0
            // means the code is new.
            ResultVO<TarifaVO> rg = Bl.BuscarPorCodigo(res.Value.Codigo);

            if (!rg.Ok)
            {
              XtraMessageBox.Show(rg.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Error);
              DialogResult = DialogResult.Cancel;
              Close();
            }
            else
            {
              if (rg.Value.Id != 0)
              {
                // Declining this prompt cancels the whole import before anything is written.
                DialogResult dr = XtraMessageBox.Show("Ya existe en el sistema una tarifa " +
                    rg.Value.Codigo + " - " + rg.Value.Nombre + "." + nl +
                    "Desea sobrescribirla ?!?", "FACT",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr != DialogResult.OK)
                {
                  DialogResult = DialogResult.Cancel;
                  Close();
                  return;
                }

                //actualizo el nombre para que no cambie ya que en excel no viene
                res.Value.Nombre = rg.Value.Nombre;
              }
              // SCWF receives p before the save and SCWC is called after it; p.Mensaje is changed
              // on the same object that GrabarDeImportar receives.
              SCWF(p);
              ResultVO rr = null;

              p.Mensaje = "Grabando la tarifa " + res.Value.Codigo;
              // The second argument is null here; p carries the progress message.
              rr = Bl.GrabarDeImportar(res.Value, null, p);
              SCWC(null);
              // On failure the form closes without setting DialogResult to OK.
              if (rr.Ok)
              {
                XtraMessageBox.Show("Tarifa importada correctamente!", "FACT",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
              }
              else
              {
                XtraMessageBox.Show(rr.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Binds the tariff's lines to the left grid and routes both grid events to TarifaExcelEntrar
    /// by GUID. If there is at least one line, the first line's tiers are shown at once.
    /// </summary>
    private void Ini(TarifaVO tarifa)
    {
      t = tarifa;
      Bl = new TarifasBLL();

      gtTarifa = new GridToolsBase3<TarifaLineaVO>();
      gtTarifa.Ini(gridViewArticulos, t.Lineas, u.c.AdminGrdiCopiar);

      gridViewArticulos.GridControl.DataSource = t.Lineas;
      gtTarifa.AlEntrar += (_O) =>
      {
        TarifaExcelEntrar(_O.GUID);
      };
      gtTarifa.AlSeleccionar += (_O) =>
      {
        TarifaExcelEntrar(_O.GUID);
      };

      // A null or empty Lineas leaves the tiers grid as it was.
      if (t.Lineas != null && t.Lineas.Count > 0)
        TarifaExcelEntrar(t.Lineas[0].GUID);
    }

    /// <summary>
    /// Requires the left grid's DataSource to be a BindingList&lt;TarifaLineaVO&gt;. The GUID must
    /// match a line, otherwise Find returns null and reading Pesos throws.
    /// </summary>
    private void TarifaExcelEntrar(string id)
    {
      gridViewTramos.GridControl.DataSource = ((BindingList<TarifaLineaVO>)gridViewArticulos.DataSource).ToList().Find(m => m.GUID == id).Pesos;
    }

    private void GridViewArticulos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
    {
      gridViewTramos.GridControl.DataSource = 
        ((BindingList<TarifaLineaVO>)gridViewArticulos.DataSource)[gridViewArticulos.FocusedRowHandle].Pesos;
    }


    /// <summary>
    /// Saves the tariff loaded by Ini. It looks up the code again and picks the save or update call
    /// from that result. On failure it shows the message and keeps the form open for another
    /// attempt.
    /// </summary>
    private void simpleButtonGrabar_Click(object sender, EventArgs e)
    {
      if (t != null)
      {
        if (!Validar()) return;

        ResultVO<TarifaVO> rg = Bl.BuscarPorCodigo(t.Codigo);
        ResultVO rr = null;
        if (rg == null)
        {
          Bl.BorradoCompleto2(t.Codigo, null, null);
          rr = Bl.GrabarDeImportar(t);
        }
        else
          rr = Bl.ActualizarDeImportar(t);

        if (rr.Ok)
        {
          XtraMessageBox.Show("Tarifa importada correctamente!", "FACT",
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
          DialogResult = DialogResult.OK;
          Close();
        }
        else
        {

          XtraMessageBox.Show(rr.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
    }

    private bool Validar()
    {
      return true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout: gridControl2 on the left lists tariff lines and gridControl1 on the right lists
    /// tiers. Both views are read-only with footer Count summaries, and the Load and button
    /// handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifaExcelImportarFACTForm));
      this.PesosPreciosBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.gridViewTramos = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTarifaLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZonaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZonaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridControl2 = new DevExpress.XtraGrid.GridControl();
      this.TarifasLineasBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.gridViewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTarifaId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTarifaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colArticuloCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZonaOrigenCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZonaDestinoCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTransito1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPesoBase = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFraccionBase = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCubicaje = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCubicarDesde = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExcesoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExcesoPeso = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExcesoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colKilometrosCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colKilometrosPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.pesosBindingSource = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.PesosPreciosBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewTramos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TarifasLineasBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pesosBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // PesosPreciosBindingSource
      // 
      this.PesosPreciosBindingSource.DataSource = typeof(Beltatra.FACT.VO.PesoPrecioVO);
      // 
      // gridControl1
      // 
      this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridControl1.DataSource = this.PesosPreciosBindingSource;
      this.gridControl1.Location = new System.Drawing.Point(817, 45);
      this.gridControl1.MainView = this.gridViewTramos;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.Size = new System.Drawing.Size(267, 475);
      this.gridControl1.TabIndex = 3;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTramos});
      // 
      // gridViewTramos
      // 
      this.gridViewTramos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTarifaLineaId,
            this.colTarifaCodigo,
            this.colArticuloCodigo,
            this.colZonaOrigenCodigo,
            this.colZonaDestinoCodigo,
            this.colTransito,
            this.colPeso,
            this.colPrecio});
      this.gridViewTramos.GridControl = this.gridControl1;
      this.gridViewTramos.Name = "gridViewTramos";
      this.gridViewTramos.OptionsBehavior.ReadOnly = true;
      this.gridViewTramos.OptionsView.ShowFooter = true;
      // 
      // colId
      // 
      this.colId.FieldName = "Id";
      this.colId.Name = "colId";
      // 
      // colTarifaLineaId
      // 
      this.colTarifaLineaId.FieldName = "TarifaLineaId";
      this.colTarifaLineaId.Name = "colTarifaLineaId";
      // 
      // colTarifaCodigo
      // 
      this.colTarifaCodigo.FieldName = "TarifaCodigo";
      this.colTarifaCodigo.Name = "colTarifaCodigo";
      // 
      // colArticuloCodigo
      // 
      this.colArticuloCodigo.Caption = "Artículo";
      this.colArticuloCodigo.FieldName = "ArticuloCodigo";
      this.colArticuloCodigo.Name = "colArticuloCodigo";
      this.colArticuloCodigo.Visible = true;
      this.colArticuloCodigo.VisibleIndex = 5;
      // 
      // colZonaOrigenCodigo
      // 
      this.colZonaOrigenCodigo.Caption = "Origen";
      this.colZonaOrigenCodigo.FieldName = "ZonaOrigenCodigo";
      this.colZonaOrigenCodigo.Name = "colZonaOrigenCodigo";
      this.colZonaOrigenCodigo.Visible = true;
      this.colZonaOrigenCodigo.VisibleIndex = 3;
      // 
      // colZonaDestinoCodigo
      // 
      this.colZonaDestinoCodigo.Caption = "Destino";
      this.colZonaDestinoCodigo.FieldName = "ZonaDestinoCodigo";
      this.colZonaDestinoCodigo.Name = "colZonaDestinoCodigo";
      this.colZonaDestinoCodigo.Visible = true;
      this.colZonaDestinoCodigo.VisibleIndex = 4;
      // 
      // colTransito
      // 
      this.colTransito.FieldName = "Transito";
      this.colTransito.Name = "colTransito";
      this.colTransito.Visible = true;
      this.colTransito.VisibleIndex = 2;
      // 
      // colPeso
      // 
      this.colPeso.FieldName = "Peso";
      this.colPeso.Name = "colPeso";
      this.colPeso.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Peso", "{0}")});
      this.colPeso.Visible = true;
      this.colPeso.VisibleIndex = 0;
      // 
      // colPrecio
      // 
      this.colPrecio.FieldName = "Precio";
      this.colPrecio.Name = "colPrecio";
      this.colPrecio.Visible = true;
      this.colPrecio.VisibleIndex = 1;
      // 
      // gridControl2
      // 
      this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridControl2.DataSource = this.TarifasLineasBindingSource;
      gridLevelNode1.RelationName = "Pesos";
      this.gridControl2.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      this.gridControl2.Location = new System.Drawing.Point(13, 45);
      this.gridControl2.MainView = this.gridViewArticulos;
      this.gridControl2.Name = "gridControl2";
      this.gridControl2.Size = new System.Drawing.Size(798, 475);
      this.gridControl2.TabIndex = 3;
      this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticulos});
      // 
      // TarifasLineasBindingSource
      // 
      this.TarifasLineasBindingSource.DataSource = typeof(Beltatra.FACT.VO.TarifaLineaVO);
      // 
      // gridViewArticulos
      // 
      this.gridViewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticuloNombre,
            this.colTarifaId,
            this.colTarifaCodigo1,
            this.colArticuloCodigo1,
            this.colZonaOrigenCodigo1,
            this.colZonaDestinoCodigo1,
            this.colTransito1,
            this.colPesoBase,
            this.colFraccionBase,
            this.colCubicaje,
            this.colCubicarDesde,
            this.colExcesoCodigo,
            this.colExcesoPeso,
            this.colExcesoPrecio,
            this.colKilometrosCodigo,
            this.colKilometrosPrecio,
            this.colId1});
      this.gridViewArticulos.GridControl = this.gridControl2;
      this.gridViewArticulos.Name = "gridViewArticulos";
      this.gridViewArticulos.OptionsBehavior.ReadOnly = true;
      this.gridViewArticulos.OptionsDetail.EnableMasterViewMode = false;
      this.gridViewArticulos.OptionsFind.AlwaysVisible = true;
      this.gridViewArticulos.OptionsFind.FindNullPrompt = "Buscar...";
      this.gridViewArticulos.OptionsSelection.MultiSelect = true;
      this.gridViewArticulos.OptionsView.ShowAutoFilterRow = true;
      this.gridViewArticulos.OptionsView.ShowFooter = true;
      // 
      // colArticuloNombre
      // 
      this.colArticuloNombre.FieldName = "ArticuloNombre";
      this.colArticuloNombre.Name = "colArticuloNombre";
      // 
      // colTarifaId
      // 
      this.colTarifaId.FieldName = "TarifaId";
      this.colTarifaId.Name = "colTarifaId";
      // 
      // colTarifaCodigo1
      // 
      this.colTarifaCodigo1.FieldName = "TarifaCodigo";
      this.colTarifaCodigo1.Name = "colTarifaCodigo1";
      // 
      // colArticuloCodigo1
      // 
      this.colArticuloCodigo1.Caption = "Artículo";
      this.colArticuloCodigo1.FieldName = "ArticuloCodigo";
      this.colArticuloCodigo1.Name = "colArticuloCodigo1";
      this.colArticuloCodigo1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ArticuloCodigo", "{0}")});
      this.colArticuloCodigo1.Visible = true;
      this.colArticuloCodigo1.VisibleIndex = 0;
      // 
      // colZonaOrigenCodigo1
      // 
      this.colZonaOrigenCodigo1.Caption = "Zona origen";
      this.colZonaOrigenCodigo1.FieldName = "ZonaOrigenCodigo";
      this.colZonaOrigenCodigo1.Name = "colZonaOrigenCodigo1";
      this.colZonaOrigenCodigo1.Visible = true;
      this.colZonaOrigenCodigo1.VisibleIndex = 1;
      // 
      // colZonaDestinoCodigo1
      // 
      this.colZonaDestinoCodigo1.Caption = "Zona destino";
      this.colZonaDestinoCodigo1.FieldName = "ZonaDestinoCodigo";
      this.colZonaDestinoCodigo1.Name = "colZonaDestinoCodigo1";
      this.colZonaDestinoCodigo1.Visible = true;
      this.colZonaDestinoCodigo1.VisibleIndex = 2;
      // 
      // colTransito1
      // 
      this.colTransito1.FieldName = "Transito";
      this.colTransito1.Name = "colTransito1";
      this.colTransito1.Visible = true;
      this.colTransito1.VisibleIndex = 3;
      // 
      // colPesoBase
      // 
      this.colPesoBase.FieldName = "PesoBase";
      this.colPesoBase.Name = "colPesoBase";
      // 
      // colFraccionBase
      // 
      this.colFraccionBase.FieldName = "FraccionBase";
      this.colFraccionBase.Name = "colFraccionBase";
      // 
      // colCubicaje
      // 
      this.colCubicaje.FieldName = "Cubicaje";
      this.colCubicaje.Name = "colCubicaje";
      this.colCubicaje.Visible = true;
      this.colCubicaje.VisibleIndex = 4;
      // 
      // colCubicarDesde
      // 
      this.colCubicarDesde.FieldName = "CubicarDesde";
      this.colCubicarDesde.Name = "colCubicarDesde";
      // 
      // colExcesoCodigo
      // 
      this.colExcesoCodigo.Caption = "Exceso";
      this.colExcesoCodigo.FieldName = "ExcesoCodigo";
      this.colExcesoCodigo.Name = "colExcesoCodigo";
      this.colExcesoCodigo.Visible = true;
      this.colExcesoCodigo.VisibleIndex = 5;
      // 
      // colExcesoPeso
      // 
      this.colExcesoPeso.Caption = "Exceso peso";
      this.colExcesoPeso.FieldName = "ExcesoPeso";
      this.colExcesoPeso.Name = "colExcesoPeso";
      this.colExcesoPeso.Visible = true;
      this.colExcesoPeso.VisibleIndex = 6;
      // 
      // colExcesoPrecio
      // 
      this.colExcesoPrecio.Caption = "Exceso precio";
      this.colExcesoPrecio.FieldName = "ExcesoPrecio";
      this.colExcesoPrecio.Name = "colExcesoPrecio";
      this.colExcesoPrecio.Visible = true;
      this.colExcesoPrecio.VisibleIndex = 7;
      // 
      // colKilometrosCodigo
      // 
      this.colKilometrosCodigo.FieldName = "KilometrosCodigo";
      this.colKilometrosCodigo.Name = "colKilometrosCodigo";
      // 
      // colKilometrosPrecio
      // 
      this.colKilometrosPrecio.FieldName = "KilometrosPrecio";
      this.colKilometrosPrecio.Name = "colKilometrosPrecio";
      // 
      // colId1
      // 
      this.colId1.FieldName = "Id";
      this.colId1.Name = "colId1";
      // 
      // simpleButtonGrabar
      // 
      this.simpleButtonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButtonGrabar.Location = new System.Drawing.Point(943, 580);
      this.simpleButtonGrabar.Name = "simpleButtonGrabar";
      this.simpleButtonGrabar.Size = new System.Drawing.Size(141, 23);
      this.simpleButtonGrabar.TabIndex = 4;
      this.simpleButtonGrabar.Text = "Grabar tarifa";
      this.simpleButtonGrabar.Click += new System.EventHandler(this.simpleButtonGrabar_Click);
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(149, 22);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(73, 13);
      this.labelControl2.TabIndex = 2;
      this.labelControl2.Text = "Líneas tarifa";
      // 
      // labelControl6
      // 
      this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelControl6.Location = new System.Drawing.Point(943, 22);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(35, 13);
      this.labelControl6.TabIndex = 2;
      this.labelControl6.Text = "Tramos";
      // 
      // pesosBindingSource
      // 
      this.pesosBindingSource.DataMember = "Pesos";
      this.pesosBindingSource.DataSource = this.TarifasLineasBindingSource;
      // 
      // TarifaExcelImportarFACTForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1096, 617);
      this.Controls.Add(this.simpleButtonGrabar);
      this.Controls.Add(this.gridControl2);
      this.Controls.Add(this.gridControl1);
      this.Controls.Add(this.labelControl6);
      this.Controls.Add(this.labelControl2);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TarifaExcelImportarFACTForm.IconOptions.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TarifaExcelImportarFACTForm";
      this.Text = "Importar tarifa desde Excel";
      this.Load += new System.EventHandler(this.TarifaExcelImportarForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.PesosPreciosBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewTramos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TarifasLineasBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pesosBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
