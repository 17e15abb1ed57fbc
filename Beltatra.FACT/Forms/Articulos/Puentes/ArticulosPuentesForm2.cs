/*
 * Lists the articles of type Servicio and opens each one in a modal editor for creating or
 * changing it. Load creates the BLL, the single BindingList bound to the main grid and the grid
 * helper Gt, and wires Gt's events to the status bar. Shown then focuses the find box and calls
 * Datos, so the first read happens after Gt and bll exist. Datos refills the list between
 * Gt.GridInfoLeer and Gt.GridInfoPoner, and it runs again when the editor closes with OK and after
 * each successful delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Controls;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Articulos.Puentes
{
    public class ArticulosPuentesForm2 : BaseForm
    {
        /// <summary>
        /// Grid helper created in Form1_Load; Datos and every toolbar handler use it, so none of
        /// them may run before Load.
        /// </summary>
        ArticulosPuentesForm2GridTools Gt;
        /// <summary>
        /// The one list instance bound to bindingSourceListado; Datos empties and refills it in
        /// place, so the binding set in Load stays attached.
        /// </summary>
        BindingList<ArticuloVO> Listado;
        ArticulosPuentesBLL bll;

        /// <summary>
        /// Tag is set to the Articulos value of Admin.Personal.PesonaVentanaEn right after the
        /// designer code runs.
        /// </summary>
        public ArticulosPuentesForm2() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = Admin.Personal.PesonaVentanaEn.Articulos;
        }

        void Form1_Load(object sender, EventArgs e)
        {

            bll = new ArticulosPuentesBLL();
            Listado = new BindingList<ArticuloVO>();
            bindingSourceListado.DataSource = Listado;

            Gt = new ArticulosPuentesForm2GridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, false, "");
            // Whatever Gt reports as entering a row opens the editor with that row's Id.
            Gt.AlEntrar += delegate (ArticuloVO _O) {  Entrar(_O.Id); };
            Gt.AlSeleccionar += delegate (ArticuloVO _O) {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Nombre;
            };

            // The status bar shows the number of selected rows that Gt reports, for example 3
            // after selecting three rows.
            Gt.AlSeleccionarVariosCantidad += delegate (long _Os) { barStaticItemSeleccionados.Caption = _Os.ToString(); };
            Gt.Colores();
        }

        /// <summary>
        /// Runs after Load, so Gt and bll are ready. The find panel is forced visible by
        /// OptionsFind.AlwaysVisible, and its FindControl is located with a recursive search by
        /// type name.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (gridView1.IsFindPanelVisible)
            {
                FindControl fc = gridView1.GridControl.Controls.Find(nameof(FindControl), true)[0] as FindControl;
                fc.FindEdit.Focus();
            }
            Datos();
        }

        /// <summary>
        /// Shows a wait cursor during the read, and the using block also releases it on the early
        /// return. If the BLL fails, an error message appears and the rows already shown stay as
        /// they were.
        /// </summary>
        void Datos()
        {
            using (new WaitCursor(this))
            {
                Gt.GridInfoLeer();

                ResultVO<BindingList<ArticuloVO>> res = bll.ListadoPorTipo(ArticuloTipoEn.Servicio);
                if (!res.Ok) { res.MsgE("Error leyendo datos"); return; }

                // The rows are copied one at a time into the existing list instead of assigning
                // res.Value, so the grid keeps the same data source.
                Listado.Clear(); for (int i = 0; i < res.Value.Count; i++) { Listado.Add(res.Value[i]); }
                Gt.GridInfoPoner();
            }
        }
        /// <summary>
        /// The context menu opens only when the right-click lands on a data row. Clicks on headers
        /// or empty space show nothing.
        /// </summary>
        void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { if (e.HitInfo.InRow) popupMenu1.ShowPopup(Control.MousePosition); }

        /// <summary>
        /// Id 0 opens the editor for a new article. The grid reloads only when the dialog returns
        /// OK, and a cancelled dialog leaves it untouched.
        /// </summary>
        void Entrar(long _Id)
        {
            ArticuloPuenteForm frm = new ArticuloPuenteForm();
            frm.Ini(_Id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Owner = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }

        void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing when there is no focused row or its Id is below 1.
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id);
        }

        void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Entrar(0); }

        public override void Nuevo() { Entrar(0); }

        void barButtonItemBorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            // With one row selected, the prompt names its Codigo and Nombre. With 3 selected, it
            // reads "¿Borrar 3 registros?". A single Yes covers the whole batch.
            int cantidad = Gt.SeleccionadosListado().Count;
            string msg = $"¿Borrar {Gt.Seleccion.Codigo} - {Gt.Seleccion.Nombre}?";
            if (cantidad > 1) msg = $"¿Borrar {cantidad} registros?";
            if (XtraMessageBox.Show(msg, "Confirmar borrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Each selected Id is deleted through its own BLL call. A failure shows that message
            // and the loop moves on to the next row, and each success calls Datos again.
            foreach (ArticuloVO item in Gt.SeleccionadosListado())
            {
                ResultVO res = bll.BorrarPorId(item.Id);
                if (!res.Ok)
                    XtraMessageBox.Show(res.Message, "Error al borrar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    Datos();
            }
        }

        void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Datos(); }

        void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { XtraMessageBox.Show("Pendiente de terminar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information); }

        void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { XtraMessageBox.Show("Pendiente de terminar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The main grid is read-only and multi-select, with an always-on find
        /// panel, an auto-filter row and a footer, and it counts group rows by Id. The Id column is
        /// hidden. A second grid bound to ProgresoLinVO sits below a splitter. The top bar and the
        /// popup menu share the same six button items, and Load and Shown are wired here.
        /// </summary>
        void InitializeComponent()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceListado = new BindingSource();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpuestoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpuestoEspecial = new DevExpress.XtraGrid.Columns.GridColumn();
            colNoAplicarSeguro = new DevExpress.XtraGrid.Columns.GridColumn();
            colNoAplicarDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            colCuentaContable = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager();
            barStatus = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            barTop = new DevExpress.XtraBars.Bar();
            barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Commons.Dvx.WaitFormInfo), true, true, true);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControlInfo = new DevExpress.XtraGrid.GridControl();
            bindingSourceInfo = new BindingSource();
            gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)bindingSourceListado).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)popupMenu1).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControlInfo).BeginInit();
            ((ISupportInitialize)bindingSourceInfo).BeginInit();
            ((ISupportInitialize)gridViewInfo).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)splitterItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            gridControl1.DataSource = bindingSourceListado;
            gridControl1.Location = new System.Drawing.Point(12, 12);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(886, 521);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(ArticuloVO);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId1, colCodigo, colNombre, colImpuestoCodigo, colTipo1, colImpuestoEspecial, colNoAplicarSeguro, colNoAplicarDescuento, colCuentaContable, colCreado, colModificado, colActivo });
            gridView1.GridControl = gridControl1;
            gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "") });
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            gridView1.OptionsFind.FindNullPrompt = "Escribe aquí donde buscar";
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            // 
            // colId1
            // 
            colId1.Caption = "Id";
            colId1.FieldName = "Id";
            colId1.Name = "colId1";
            // 
            // colCodigo
            // 
            colCodigo.Caption = "Código";
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            colNombre.Caption = "Nombre";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            // 
            // colImpuestoCodigo
            // 
            colImpuestoCodigo.Caption = "Impuesto código";
            colImpuestoCodigo.FieldName = "ImpuestoCodigo";
            colImpuestoCodigo.Name = "colImpuestoCodigo";
            colImpuestoCodigo.Visible = true;
            colImpuestoCodigo.VisibleIndex = 2;
            // 
            // colTipo1
            // 
            colTipo1.Caption = "Tipo";
            colTipo1.FieldName = "Tipo";
            colTipo1.Name = "colTipo1";
            colTipo1.Visible = true;
            colTipo1.VisibleIndex = 3;
            // 
            // colImpuestoEspecial
            // 
            colImpuestoEspecial.Caption = "Imp Especial";
            colImpuestoEspecial.FieldName = "ImpuestoEspecial";
            colImpuestoEspecial.Name = "colImpuestoEspecial";
            colImpuestoEspecial.ToolTip = "Impuesto especial";
            colImpuestoEspecial.Visible = true;
            colImpuestoEspecial.VisibleIndex = 4;
            // 
            // colNoAplicarSeguro
            // 
            colNoAplicarSeguro.Caption = "No Aplicar Seg";
            colNoAplicarSeguro.FieldName = "NoAplicarSeguro";
            colNoAplicarSeguro.Name = "colNoAplicarSeguro";
            colNoAplicarSeguro.ToolTip = "No aplicar seguro";
            colNoAplicarSeguro.Visible = true;
            colNoAplicarSeguro.VisibleIndex = 5;
            // 
            // colNoAplicarDescuento
            // 
            colNoAplicarDescuento.Caption = "No Aplicar Desc";
            colNoAplicarDescuento.FieldName = "NoAplicarDescuento";
            colNoAplicarDescuento.Name = "colNoAplicarDescuento";
            colNoAplicarDescuento.ToolTip = "No aplicar Descuento";
            colNoAplicarDescuento.Visible = true;
            colNoAplicarDescuento.VisibleIndex = 6;
            // 
            // colCuentaContable
            // 
            colCuentaContable.Caption = "Cuenta Contable";
            colCuentaContable.FieldName = "CuentaContable";
            colCuentaContable.Name = "colCuentaContable";
            colCuentaContable.ToolTip = "Cuenta Contable para el articulo";
            colCuentaContable.Visible = true;
            colCuentaContable.VisibleIndex = 7;
            // 
            // colCreado
            // 
            colCreado.Caption = "Añadido";
            colCreado.FieldName = "Creado";
            colCreado.Name = "colCreado";
            colCreado.Visible = true;
            colCreado.VisibleIndex = 8;
            // 
            // colModificado
            // 
            colModificado.Caption = "Actualizado";
            colModificado.FieldName = "Modificado";
            colModificado.Name = "colModificado";
            colModificado.Visible = true;
            colModificado.VisibleIndex = 9;
            // 
            // colActivo
            // 
            colActivo.Caption = "Act";
            colActivo.FieldName = "Activo";
            colActivo.Name = "colActivo";
            colActivo.Visible = true;
            colActivo.VisibleIndex = 10;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barStatus, barTop });
            barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] { new DevExpress.XtraBars.BarManagerCategory("Custom", new Guid("97d75bc0-1bd7-465d-ae14-ce2a45e573f9")) });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemBorar, barStaticItemSID, barStaticItemSCadena, barStaticItemSeleccionados, barStaticItem1, barStaticItem2, barButtonItemAbrir, barButtonItemActualizar, barButtonItemNuevo, barButtonItemVer, barButtonItemImprimir });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 44;
            barManager1.StatusBar = barStatus;
            // 
            // barStatus
            // 
            barStatus.BarName = "barStatus";
            barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSID), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSCadena), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem2), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSeleccionados) });
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            barStatus.Text = "Tools";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Id";
            barStaticItem1.Id = 35;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            barStaticItemSID.Caption = "Id:";
            barStaticItemSID.Id = 31;
            barStaticItemSID.Name = "barStaticItemSID";
            barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            barStaticItemSCadena.Caption = "Código:";
            barStaticItemSCadena.Id = 32;
            barStaticItemSCadena.Name = "barStaticItemSCadena";
            barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = "Seleccionados:";
            barStaticItem2.Id = 36;
            barStaticItem2.Name = "barStaticItem2";
            barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            barStaticItemSeleccionados.Caption = "Id:";
            barStaticItemSeleccionados.Id = 34;
            barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            barTop.BarName = "Custom 1";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.FloatLocation = new System.Drawing.Point(308, 155);
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemVer), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImprimir) });
            barTop.OptionsBar.DrawBorder = false;
            barTop.OptionsBar.DrawDragBorder = false;
            barTop.OptionsBar.MultiLine = true;
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Custom 1";
            // 
            // barButtonItemAbrir
            // 
            barButtonItemAbrir.Caption = "Abrir";
            barButtonItemAbrir.CategoryGuid = new Guid("97d75bc0-1bd7-465d-ae14-ce2a45e573f9");
            barButtonItemAbrir.Glyph = Properties.Resources.Abrir16;
            barButtonItemAbrir.Id = 37;
            barButtonItemAbrir.Name = "barButtonItemAbrir";
            barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemAbrir.ItemClick += barButtonItemAbrir_ItemClick;
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = "Nuevo";
            barButtonItemNuevo.CategoryGuid = new Guid("97d75bc0-1bd7-465d-ae14-ce2a45e573f9");
            barButtonItemNuevo.Glyph = Properties.Resources.Nuevo16;
            barButtonItemNuevo.Id = 39;
            barButtonItemNuevo.Name = "barButtonItemNuevo";
            barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemNuevo.ItemClick += barButtonItemNuevo_ItemClick;
            // 
            // barButtonItemBorar
            // 
            barButtonItemBorar.Caption = "Borrar";
            barButtonItemBorar.CategoryGuid = new Guid("97d75bc0-1bd7-465d-ae14-ce2a45e573f9");
            barButtonItemBorar.Glyph = Properties.Resources.Borrar16;
            barButtonItemBorar.Id = 25;
            barButtonItemBorar.Name = "barButtonItemBorar";
            barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemBorar.ItemClick += barButtonItemBorar_ItemClick;
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.CategoryGuid = new Guid("97d75bc0-1bd7-465d-ae14-ce2a45e573f9");
            barButtonItemActualizar.Glyph = Properties.Resources.Actualizar16v2;
            barButtonItemActualizar.Id = 38;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemActualizar.ItemClick += barButtonItemActualizar_ItemClick;
            // 
            // barButtonItemVer
            // 
            barButtonItemVer.Caption = "Imágenes";
            barButtonItemVer.CategoryGuid = new Guid("97d75bc0-1bd7-465d-ae14-ce2a45e573f9");
            barButtonItemVer.Enabled = false;
            barButtonItemVer.Glyph = Properties.Resources.Ver16;
            barButtonItemVer.Id = 40;
            barButtonItemVer.Name = "barButtonItemVer";
            barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemVer.ItemClick += barButtonItemVer_ItemClick;
            // 
            // barButtonItemImprimir
            // 
            barButtonItemImprimir.Caption = "Imprimir";
            barButtonItemImprimir.CategoryGuid = new Guid("97d75bc0-1bd7-465d-ae14-ce2a45e573f9");
            barButtonItemImprimir.Enabled = false;
            barButtonItemImprimir.Glyph = Properties.Resources.Imprimir16;
            barButtonItemImprimir.Id = 41;
            barButtonItemImprimir.Name = "barButtonItemImprimir";
            barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemImprimir.ItemClick += barButtonItemImprimir_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(910, 26);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 647);
            barDockControlBottom.Size = new System.Drawing.Size(910, 26);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            barDockControlLeft.Size = new System.Drawing.Size(0, 621);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(910, 26);
            barDockControlRight.Size = new System.Drawing.Size(0, 621);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemVer), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImprimir) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridControlInfo);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 26);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(440, 421, 557, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(910, 621);
            layoutControl1.TabIndex = 5;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControlInfo
            // 
            gridControlInfo.DataSource = bindingSourceInfo;
            gridControlInfo.Location = new System.Drawing.Point(12, 549);
            gridControlInfo.MainView = gridViewInfo;
            gridControlInfo.MenuManager = barManager1;
            gridControlInfo.Name = "gridControlInfo";
            gridControlInfo.Size = new System.Drawing.Size(886, 60);
            gridControlInfo.TabIndex = 4;
            gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewInfo });
            // 
            // bindingSourceInfo
            // 
            bindingSourceInfo.DataSource = typeof(ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colTipo, colMensaje, colUsuario, colMaquina, colFecha });
            gridViewInfo.GridControl = gridControlInfo;
            gridViewInfo.Name = "gridViewInfo";
            gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 36;
            // 
            // colTipo
            // 
            colTipo.Caption = "Tipo";
            colTipo.FieldName = "Tipo";
            colTipo.Name = "colTipo";
            colTipo.Visible = true;
            colTipo.VisibleIndex = 1;
            colTipo.Width = 72;
            // 
            // colMensaje
            // 
            colMensaje.Caption = "Mensaje";
            colMensaje.FieldName = "Mensaje";
            colMensaje.Name = "colMensaje";
            colMensaje.Visible = true;
            colMensaje.VisibleIndex = 2;
            colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            colUsuario.Caption = "Usuario";
            colUsuario.FieldName = "Usuario";
            colUsuario.Name = "colUsuario";
            colUsuario.Visible = true;
            colUsuario.VisibleIndex = 3;
            colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            colMaquina.Caption = "Máquina";
            colMaquina.FieldName = "Maquina";
            colMaquina.Name = "colMaquina";
            colMaquina.Visible = true;
            colMaquina.VisibleIndex = 4;
            colMaquina.Width = 95;
            // 
            // colFecha
            // 
            colFecha.Caption = "Fecha";
            colFecha.FieldName = "Fecha";
            colFecha.Name = "colFecha";
            colFecha.Visible = true;
            colFecha.VisibleIndex = 5;
            colFecha.Width = 113;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, splitterItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(910, 621);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(890, 525);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 525);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(890, 12);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridControlInfo;
            layoutControlItem2.Location = new System.Drawing.Point(0, 537);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(890, 64);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // ArticulosPuentesForm2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(910, 673);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ArticulosPuentesForm2";
            Text = "Artículos";
            Load += Form1_Load;
            Shown += Form1_Shown;
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)bindingSourceListado).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)popupMenu1).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControlInfo).EndInit();
            ((ISupportInitialize)bindingSourceInfo).EndInit();
            ((ISupportInitialize)gridViewInfo).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)splitterItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuestoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuestoEspecial;
        private DevExpress.XtraGrid.Columns.GridColumn colNoAplicarSeguro;
        private DevExpress.XtraGrid.Columns.GridColumn colCuentaContable;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colNoAplicarDescuento;
        /// <summary>
        /// Container for designer components, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
    }
}
