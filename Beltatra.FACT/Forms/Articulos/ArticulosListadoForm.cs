/*
 * An abstract grid form that lists articles, opens one in a dialog, creates new ones and deletes
 * the selected ones. On Load it builds a single BindingList, binds it, and asks the subclass for
 * grid tools wired to that list. On Shown it calls Datos, which refills the list from the
 * subclass's Leer. An OK dialog, a delete or the Actualizar button all end in Datos, so the grid
 * is reloaded after each of those actions. The menu handlers use Gt, so they depend on Load having
 * run first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Articulos
{
    /// <summary>
    /// A list of articles of one kind with new, open and delete; each article is edited in the
    /// dialog its subclass gives. The subclasses give the grid tools, the listing, the deletion and
    /// the dialog.
    /// </summary>
    public abstract class ArticulosListadoForm : BaseForm
    {
        /// <summary>
        /// Created in Form1_Load; every menu handler dereferences it.
        /// </summary>
        GridToolsBase3<ArticuloVO> Gt;
        /// <summary>
        /// A single instance for the form's lifetime, because Datos refills it rather than
        /// replacing it.
        /// </summary>
        BindingList<ArticuloVO> Listado;

        protected ArticulosListadoForm(string _Nombre, string _Titulo) : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Name = _Nombre;
            Text = _Titulo;
            Tag = Admin.Personal.PesonaVentanaEn.Articulos;
        }

        /// <summary>The grid tools, started on the grid and the list.</summary>
        protected abstract GridToolsBase3<ArticuloVO> GridTools(DevExpress.XtraGrid.Views.Grid.GridView _Gv, BindingList<ArticuloVO> _Listado);
        /// <summary>
        /// Called by Datos on every reload. A failed result leaves the current rows untouched.
        /// </summary>
        protected abstract ResultVO<BindingList<ArticuloVO>> Leer();
        /// <summary>
        /// Called once for each selected article. A failed result is shown and the remaining
        /// deletions still run.
        /// </summary>
        protected abstract ResultVO BorrarPorId(long _Id);
        /// <summary>The article's dialog, started with its Id (0: a new article).</summary>
        protected abstract Form Dialogo(long _Id);

        void Form1_Load(object sender, EventArgs e)
        {
            Listado = new BindingList<ArticuloVO>();
            bindingSourceListado.DataSource = Listado;

            // The grid tools get the same list the binding source shows, so they see every refill.
            Gt = GridTools(gridView1, Listado);
            // When the grid tools raise AlEntrar, the row's Id goes to Entrar, which opens its
            // dialog and reloads on OK.
            Gt.AlEntrar += delegate (ArticuloVO _O) { Entrar(_O.Id); };
            Gt.Colores();
        }

        /// <summary>
        /// The first read waits for Shown, so it runs once the form is on screen and under the wait
        /// cursor.
        /// </summary>
        void Form1_Shown(object sender, EventArgs e) { Datos(); }

        void Datos()
        {
            // The using block ends the WaitCursor scope even on the early return after an error.
            using (new WaitCursor(this))
            {
                ResultVO<BindingList<ArticuloVO>> res = Leer();
                // On failure the grid keeps the rows it already had.
                if (!res.Ok) { res.MsgE("Error leyendo datos"); return; }

                // The same Listado instance is refilled, because the binding source and Gt hold it.
                Listado.Clear(); for (int i = 0; i < res.Value.Count; i++) { Listado.Add(res.Value[i]); }
            }
        }

        /// <summary>
        /// The context menu opens only when the click hits a row, and it appears at the mouse
        /// position.
        /// </summary>
        void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { if (e.HitInfo.InRow) popupMenu1.ShowPopup(Control.MousePosition); }

        /// <summary>
        /// An Id of 0 opens the dialog for a new article. The list reloads only when the dialog
        /// closes with OK.
        /// </summary>
        void Entrar(long _Id)
        {
            Form frm = Dialogo(_Id);
            // With Owner set and CenterParent, the dialog opens centred over this form.
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Owner = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }

        void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when no row is selected or when the Id is below 1.
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id);
        }

        void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Entrar(0); }

        /// <summary>
        /// Takes the same path as the Nuevo button, for callers that ask the form for a new record.
        /// </summary>
        public override void Nuevo() { Entrar(0); }

        void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            // The count picks the wording. One row names its code and name; for example, three
            // rows ask "¿Borrar 3 registros?".
            int cantidad = Gt.SeleccionadosListado().Count;
            string msg = $"¿Borrar {Gt.Seleccion.Codigo} - {Gt.Seleccion.Nombre}?";
            if (cantidad > 1) msg = $"¿Borrar {cantidad} registros?";
            if (XtraMessageBox.Show(msg, "Confirmar borrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Each article is deleted on its own; a failure shows its message and the loop goes on.
            foreach (ArticuloVO item in Gt.SeleccionadosListado())
            {
                ResultVO res = BorrarPorId(item.Id);
                if (!res.Ok) XtraMessageBox.Show(res.Message, "Error al borrar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The list reloads once, after all deletions, whatever their results.
            Datos();
        }

        void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Datos(); }

        /// <summary>
        /// components owns the binding source, bar manager and popup menu created with it, so
        /// disposing it releases them together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only, multi-select grid with a find panel and an auto-filter row, bound
        /// through bindingSourceListado. It also builds one bar whose four buttons are reused as
        /// the row context menu, and it wires Load and Shown.
        /// </summary>
        void InitializeComponent()
        {
            components = new Container();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceListado = new BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpuestoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colFamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            colCuentaContable = new DevExpress.XtraGrid.Columns.GridColumn();
            colNoAplicarSeguro = new DevExpress.XtraGrid.Columns.GridColumn();
            colNoAplicarDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barTop = new DevExpress.XtraBars.Bar();
            barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)bindingSourceListado).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)popupMenu1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSourceListado;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = barManager1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(ArticuloVO);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo, colNombre, colImpuestoCodigo, colTipo, colFamilia, colCuentaContable, colNoAplicarSeguro, colNoAplicarDescuento, colActivo });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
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
            // colTipo
            // 
            colTipo.Caption = "Tipo";
            colTipo.FieldName = "Tipo";
            colTipo.Name = "colTipo";
            colTipo.Visible = true;
            colTipo.VisibleIndex = 3;
            // 
            // colFamilia
            // 
            colFamilia.Caption = "Familia";
            colFamilia.FieldName = "Familia";
            colFamilia.Name = "colFamilia";
            colFamilia.Visible = true;
            colFamilia.VisibleIndex = 4;
            // 
            // colCuentaContable
            // 
            colCuentaContable.Caption = "Cuenta contable";
            colCuentaContable.FieldName = "CuentaContable";
            colCuentaContable.Name = "colCuentaContable";
            colCuentaContable.Visible = true;
            colCuentaContable.VisibleIndex = 5;
            // 
            // colNoAplicarSeguro
            // 
            colNoAplicarSeguro.Caption = "No Aplicar Seg";
            colNoAplicarSeguro.FieldName = "NoAplicarSeguro";
            colNoAplicarSeguro.Name = "colNoAplicarSeguro";
            colNoAplicarSeguro.Visible = true;
            colNoAplicarSeguro.VisibleIndex = 6;
            // 
            // colNoAplicarDescuento
            // 
            colNoAplicarDescuento.Caption = "No Aplicar Desc";
            colNoAplicarDescuento.FieldName = "NoAplicarDescuento";
            colNoAplicarDescuento.Name = "colNoAplicarDescuento";
            colNoAplicarDescuento.Visible = true;
            colNoAplicarDescuento.VisibleIndex = 7;
            // 
            // colActivo
            // 
            colActivo.Caption = "Act";
            colActivo.FieldName = "Activo";
            colActivo.Name = "colActivo";
            colActivo.Visible = true;
            colActivo.VisibleIndex = 8;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemAbrir, barButtonItemNuevo, barButtonItemBorrar, barButtonItemActualizar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 4;
            // 
            // barTop
            // 
            barTop.BarName = "Custom 1";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorrar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar) });
            barTop.Text = "Custom 1";
            // 
            // barButtonItemAbrir
            // 
            barButtonItemAbrir.Caption = "Abrir";
            barButtonItemAbrir.Id = 0;
            barButtonItemAbrir.Name = "barButtonItemAbrir";
            barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemAbrir.ItemClick += barButtonItemAbrir_ItemClick;
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = "Nuevo";
            barButtonItemNuevo.Id = 1;
            barButtonItemNuevo.Name = "barButtonItemNuevo";
            barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemNuevo.ItemClick += barButtonItemNuevo_ItemClick;
            // 
            // barButtonItemBorrar
            // 
            barButtonItemBorrar.Caption = "Borrar";
            barButtonItemBorrar.Id = 2;
            barButtonItemBorrar.Name = "barButtonItemBorrar";
            barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemBorrar.ItemClick += barButtonItemBorrar_ItemClick;
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.Id = 3;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemActualizar.ItemClick += barButtonItemActualizar_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorrar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // ArticulosCargoAutomaticoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(910, 600);
            Controls.Add(gridControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Load += Form1_Load;
            Shown += Form1_Shown;
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)bindingSourceListado).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)popupMenu1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Its design-time DataSource is the ArticuloVO type, which gives the grid its columns.
        /// Form1_Load replaces it with the real list.
        /// </summary>
        private BindingSource bindingSourceListado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuestoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colCuentaContable;
        private DevExpress.XtraGrid.Columns.GridColumn colNoAplicarSeguro;
        private DevExpress.XtraGrid.Columns.GridColumn colNoAplicarDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
    }
}
