/*
 * Lists every client's invoice discounts in a read-only, multi-select grid, with Abrir, Nuevo,
 * Borrar and Actualizar on a toolbar and on a row context menu. Load creates bll, an empty Listado
 * bound to the grid, and Gt over gridView1 and that list. Rows are read only once the form is
 * shown, and again after each change. Every way of opening a record, whether the Gt.AlEntrar
 * handler, Abrir or Nuevo, goes through Entrar, which shows DescuentoFacturacionForm as a modal
 * dialog and reloads when it returns OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    /// <summary>
    /// Descuentos de facturación de todos los clientes. Listado con alta, apertura y borrado;
    /// cada descuento se edita en DescuentoFacturacionForm.
    /// </summary>
    public class DescuentosFacturacionForm : BaseForm
    {
        DescuentoFacturacionFormGridTools Gt;
        BindingList<DescuentoFacturacionVO> Listado;
        /// <summary>
        /// Created in Form1_Load, so Datos and the button handlers depend on Load having run first.
        /// </summary>
        DescuentoFacturacionesBLL bll;

        public DescuentosFacturacionForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Tarifas_Clientes;
        }

        void Form1_Load(object sender, EventArgs e)
        {
            bll = new DescuentoFacturacionesBLL();
            Listado = new BindingList<DescuentoFacturacionVO>();
            // This replaces the type that the designer set as the data source, which only gives
            // the grid its columns.
            bindingSourceListado.DataSource = Listado;

            Gt = new DescuentoFacturacionFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            // Gt.AlEntrar passes the row's Id and client code to Entrar, the same path that Abrir
            // takes.
            Gt.AlEntrar += delegate (DescuentoFacturacionVO _O) { Entrar(_O.Id, _O.ClienteCodigo); };
        }

        /// <summary>
        /// Rows are read when the form is first shown, after Load has created bll and Listado,
        /// which Datos needs.
        /// </summary>
        void Form1_Shown(object sender, EventArgs e) { Datos(); }

        void Datos()
        {
            // The using block disposes the WaitCursor on every exit path, the early return on
            // failure included.
            using (new WaitCursor(this))
            {
                ResultVO<BindingList<DescuentoFacturacionVO>> res = bll.Listado(u.c.ProIni());
                // On failure the grid keeps the rows it already had.
                if (!res.Ok) { res.MsgE("Error leyendo datos"); return; }

                // The same Listado instance is refilled, because the binding source and Gt hold it.
                Listado.Clear(); for (int i = 0; i < res.Value.Count; i++) { Listado.Add(res.Value[i]); }
            }
        }

        /// <summary>
        /// popupMenu1 opens at the mouse only when the click hits a row.
        /// </summary>
        void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { if (e.HitInfo.InRow) popupMenu1.ShowPopup(Control.MousePosition); }

        /// <summary>
        /// An Id of 0 opens the dialog for a new discount, whose client is typed there. The list
        /// reloads only when the dialog closes with OK.
        /// </summary>
        void Entrar(long _Id, string _ClienteCodigo)
        {
            DescuentoFacturacionForm frm = new DescuentoFacturacionForm();
            frm.Ini(_Id, _ClienteCodigo);
            frm.StartPosition = FormStartPosition.CenterParent;
            // Owner together with CenterParent places the dialog over this list.
            frm.Owner = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }

        void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when no row is focused or when that row's Id is below 1.
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id, Gt.Seleccion.ClienteCodigo);
        }

        /// <summary>
        /// Passing 0 and null makes the dialog read a new record and leaves its client code
        /// editable.
        /// </summary>
        void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Entrar(0, null); }

        public override void Nuevo() { Entrar(0, null); }

        void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            // The count covers every selected row. One row makes the question use bll.Msg for that
            // record, and three rows give "¿Borrar 3 registros?".
            int cantidad = Gt.SeleccionadosListado().Count;
            string msg = $"¿Borrar {bll.Msg(Gt.Seleccion)}?";
            if (cantidad > 1) msg = $"¿Borrar {cantidad} registros?";
            if (XtraMessageBox.Show(msg, "Confirmar borrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Each discount is deleted on its own; a failure shows its message and the loop goes on.
            foreach (DescuentoFacturacionVO item in Gt.SeleccionadosListado())
            {
                ResultVO res = bll.BorrarPorId(item.Id);
                if (!res.Ok) XtraMessageBox.Show(res.Message, "Error al borrar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The list reloads even when some deletions failed, so the grid shows what is left.
            Datos();
        }

        void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Datos(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid views here are made by the designer. MultiSelect on gridView1 is what lets
        /// Borrar act on several rows, and the popup menu holds the same four items as the toolbar.
        /// </summary>
        void InitializeComponent()
        {
            components = new Container();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceListado = new BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDesdeImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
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
            bindingSourceListado.DataSource = typeof(DescuentoFacturacionVO);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colClienteCodigo, colDesdeImporte, colPorcentaje, colActivo });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            // 
            // colClienteCodigo
            // 
            colClienteCodigo.Caption = "Cliente";
            colClienteCodigo.FieldName = "ClienteCodigo";
            colClienteCodigo.Name = "colClienteCodigo";
            colClienteCodigo.Visible = true;
            colClienteCodigo.VisibleIndex = 0;
            // 
            // colDesdeImporte
            // 
            colDesdeImporte.Caption = "Desde importe";
            colDesdeImporte.FieldName = "DesdeImporte";
            colDesdeImporte.Name = "colDesdeImporte";
            colDesdeImporte.Visible = true;
            colDesdeImporte.VisibleIndex = 1;
            // 
            // colPorcentaje
            // 
            colPorcentaje.Caption = "Porcentaje";
            colPorcentaje.FieldName = "Porcentaje";
            colPorcentaje.Name = "colPorcentaje";
            colPorcentaje.Visible = true;
            colPorcentaje.VisibleIndex = 2;
            // 
            // colActivo
            // 
            colActivo.Caption = "Act";
            colActivo.FieldName = "Activo";
            colActivo.Name = "colActivo";
            colActivo.Visible = true;
            colActivo.VisibleIndex = 3;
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
            // DescuentosFacturacionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(910, 600);
            Controls.Add(gridControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "DescuentosFacturacionForm";
            Text = "Descuentos de facturación";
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
        private BindingSource bindingSourceListado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDesdeImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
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
