/*
 * Lists provinces in a read-only, searchable grid and opens a separate dialog to create or edit
 * one. Load creates ProvinciasBLL, the shared BindingList and the GridToolsBase3 helper, whose
 * selection events feed the status bar; Shown then calls Datos, which reads through the business
 * layer and refills that same list. The Open and New buttons, the New override and Gt's enter
 * event all go through Entrar, which reloads only when the dialog returns OK, while Borrar
 * confirms, deletes by Id and reloads. Every reload goes through Datos, so the grid info pairing
 * and the read-error handling live in one place.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Grid screen of provinces. Load builds the business object, the list and the grid tools, and
    /// Shown loads the data, so Load must run first.
    /// </summary>
    public class ProvinciasForm : BaseForm
    {
        /** Herramientas del grid */
        private GridToolsBase3<ProvinciaVO> Gt;
        /** BindingList con el listado */
        private BindingList<ProvinciaVO> Listado;
        /** Negocio */
        private ProvinciasBLL ProBll;

        /// <summary>
        /// The base form is built with DvxFormTipoEn.Nada as it stands.
        /// </summary>
        public ProvinciasForm()
          : base(DvxFormTipoEn.Nada)
        {
            // Must run before the form is shown, because it is what wires Form1_Load and
            // Form1_Shown to the Load and Shown events.
            InitializeComponent();
        }

        #region Eventos del Form

        /// <summary>
        /// Gt and ProBll are only created here, and Datos, Entrar and Borrar all use them.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            /** Instanciar el negocio */
            ProBll = new ProvinciasBLL();

            /** BindingList y lo situamos en el BindingSource */
            Listado = new BindingList<ProvinciaVO>();
            // The binding source and Gt share this one Listado instance. Later reloads refill it
            // in place so neither is left bound to a stale list.
            bindingSourceListado.DataSource = Listado;

            /** Iniciar las herramientas del grid */
            Gt = new GridToolsBase3<ProvinciaVO>();
            // Listado must exist before Ini, because Gt is handed this same instance.
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");

            // Unlike the Open button, this path passes the row Id to Entrar with no Id check.
            Gt.AlEntrar += (_O) => Entrar(_O.Id);
            // Keeps the status bar Id and name in step with the current row.
            Gt.AlSeleccionar += (_O) =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption =
                    _O.Nombre;
            };
            // Receives the count of selected rows as a long, which is possible because gridView1
            // allows multiple selection.
            Gt.AlSeleccionarVariosCantidad += (long _Os) =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // The find panel is always visible, so the search box gets focus before the data
            // loads.
            if (gridView1.IsFindPanelVisible)
                (gridView1.GridControl.Controls.Find("findControl", true)[0] as FindControl).FindEdit.Focus();

            /** Leyendo los datos */
            Datos();
        }

        /**
		 * Leer los datos de la BBDD y los carga en el grid
		 */
        private void Datos()
        {
            // Paired with GridInfoPoner at the end. If the read fails, the early return skips that
            // second call.
            Gt.GridInfoLeer();

            /** Usamos el negocio para leer */
            ResultVO<BindingList<ProvinciaVO>> Rs;
            // The wait cursor covers only the database read, not the refill of the grid.
            using (new WaitCursor(this))
                Rs = ProBll.Listado();
            // On failure the grid keeps its previous rows and only the error message is shown.
            if (!Rs.Ok)
            {
                Rs.MsgE("No se han podido listar las Provincias");
                return;
            }

            // Cleared and refilled rather than replaced, so the shared instance stays bound. An
            // empty result leaves an empty grid.
            Listado.Clear();
            // Rows are copied in the order the business layer returned them, one Add per row.
            for (int i = 0; i < Rs.Value.Count; i++)
            {
                /** Ponemos en el BindingList */
                Listado.Add(Rs.Value[i]);
            }

            /** Rellenar el infomativo */
            Gt.GridInfoPoner();
        }
        #endregion

        #region Barra de botones

        #region Métodos privados
        /// <summary>
        /// An _Id of 0 opens the edit form for a new record. The list reloads only on OK, so a
        /// cancelled dialog leaves the grid as it was.
        /// </summary>
        private void Entrar(long _Id)
        {
            // A fresh dialog is created on every call, so no state carries over between edits.
            ProvinciaForm f = new ProvinciaForm();
            // Ini is called before ShowDialog, so the dialog already knows which record (or 0 for
            // new) it is handling.
            f.Ini(_Id);
            f.StartPosition = FormStartPosition.CenterParent;
            // Setting Owner is what lets CenterParent centre the dialog over this list.
            f.Owner = this;
            if (f.ShowDialog() == DialogResult.OK)
                Datos();
        }

        #endregion



        /// <summary>
        /// Rows with an Id below 1 are ignored, so this button never reaches the new-record path of
        /// Entrar; that is left to Nuevo.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no row is selected.
            if (Gt.Seleccion == null)
                return;

            /** Es 0 si es nuevo el registro */
            if (Gt.Seleccion.Id < 1)
                return;

            /** Editar el registro seleccionado */
            Entrar(Gt.Seleccion.Id);
        }

        /// <summary>
        /// Same path as the Nuevo override below: Entrar(0).
        /// </summary>
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Entrar(0);
        }

        /// <summary>
        /// Goes through the public Borrar, so the focus, selection, Id and confirmation checks all
        /// apply here too.
        /// </summary>
        private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Rereads everything from the business layer; on a failed read the rows already shown stay
        /// in place.
        /// </summary>
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(
                $"Ver", $"Icono de Ver que no hace nada", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(
                $"Ver", $"Icono de Ver que no hace nada", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Métodos publicos

        /**
		 * Borrar el registro seleccionado
		 */
        public override void Borrar()
        {
            // Does nothing unless the province grid has focus, whatever the caller.
            if (!gridControl1.Focused)
                return;

            /** Control de registro seleccionado */
            if (Gt.Seleccion == null) return;

            /** Es 0 si es nuevo el registro */
            if (Gt.Seleccion.Id < 1)
                return;

            /** Mensaje de confirmacion */
            string Msg = $"¿Seguro que quieres borrar la provincia '{Gt.Seleccion.ProvinciaCodigo}:{Gt.Seleccion.Nombre}'?";
            // Any answer other than Yes, including closing the box, cancels the delete.
            if (XtraMessageBox.Show(Msg, "Confirmar borrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Deletes by the Id of the row selected when the confirmation was answered.
            ResultVO Rs = ProBll.BorrarPorId(Gt.Seleccion.Id);
            // Any result with Ok false stops here, before Datos, so a failed delete never reloads
            // the grid.
            if (!Rs.Ok)
            {
                // On failure the list is not refreshed and the business layer's message is shown.
                XtraMessageBox.Show(Rs.Message, "Borrado fallido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            /** Refrescar el listado */
            Datos();
        }

        /**
         * Invoca el proceso para añadir un nuevo registro
         */
        public override void Nuevo()
        {
            Entrar(0);
        }



        /** ----------------------------------------------
            │ Mostrar el formulario de espera con el progreso
            ---------------------------------------------- */
        void SCWF(ProgresoVO _p1)
        {
            // The wait form is shown with the parent locked, and the info grid is bound to the
            // progress list.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            bindingSourceInfo.DataSource = _p1.Listado;

            // Every property change forwards the whole progress object to the wait form.
            _p1.PropertyChanged += (a, b) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        #endregion

    #region Grid
    /// <summary>
    /// Right-clicks outside a data row, such as on headers or empty space, show no menu.
    /// </summary>
    private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        /** Si no ha encontrado registro, no mostramos el popup menu */
        if (e.HitInfo.InRow == false) return;

        /** Mostramos el popup menu */
        popupMenu1.ShowPopup(MousePosition);
    }
    #endregion

        #region Diseño

        /// <summary>
        /// InitializeComponent sets this to the ProvinciaVO type only; Form1_Load then replaces it
        /// with the Listado instance.
        /// </summary>
        public BindingSource bindingSourceListado;
        public BarManager barManager1;
        private Bar barStatus;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemSID;
        private BarStaticItem barStaticItemSCadena;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItemSeleccionados;
        private Bar barTop;
        private BarButtonItem barButtonItemAbrir;
        private BarButtonItem barButtonItemNuevo;
        private BarButtonItem barButtonItemBorar;
        private BarButtonItem barButtonItemActualizar;
        private BarButtonItem barButtonItemVer;
        private BarButtonItem barButtonItemImprimir;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Shown by gridView1_PopupMenuShowing at the mouse position and holds the same six buttons
        /// as the top bar.
        /// </summary>
        public PopupMenu popupMenu1;
        /// <summary>
        /// Typed to ProgresoLinVO and bound to gridControlInfo in the lower split panel; SCWF swaps
        /// in a progress list.
        /// </summary>
        public BindingSource bindingSourceInfo;
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Borrar checks this control's Focused state before deleting anything.
        /// </summary>
        public GridControl gridControl1;
        public GridView gridView1;
        public GridControl gridControlInfo;
        private GridView gridViewInfo;
        /// <summary>
        /// Columns of the lower info grid, bound by field name to ProgresoLinVO properties.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        /// <summary>
        /// Columns of the province grid; field names must match ProvinciaVO properties or the
        /// column shows nothing.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPaisISO3;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinciaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCapital;
        private DevExpress.XtraGrid.Columns.GridColumn colComunidadAutonoma;
        /// <summary>
        /// Not marked Visible, so the Id stays hidden, yet the group summary still counts by the Id
        /// field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        /// <summary>
        /// Owns the binding sources, bar manager and popup menu created with it, so disposing it
        /// releases them together.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Components are released only on an explicit dispose; the base class is disposed in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit is matched by an EndInit near the end, so properties set in between are
        /// applied together. The find panel set to always visible is what Form1_Shown relies on to
        /// focus the search box, and Ver and Imprimir start disabled in both the top bar and the
        /// popup menu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            bindingSourceListado = new BindingSource(components);
            barManager1 = new BarManager(components);
            barStatus = new Bar();
            barStaticItem1 = new BarStaticItem();
            barStaticItemSID = new BarStaticItem();
            barStaticItemSCadena = new BarStaticItem();
            barStaticItem2 = new BarStaticItem();
            barStaticItemSeleccionados = new BarStaticItem();
            barTop = new Bar();
            barButtonItemAbrir = new BarButtonItem();
            barButtonItemNuevo = new BarButtonItem();
            barButtonItemBorar = new BarButtonItem();
            barButtonItemActualizar = new BarButtonItem();
            barButtonItemVer = new BarButtonItem();
            barButtonItemImprimir = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            popupMenu1 = new PopupMenu(components);
            bindingSourceInfo = new BindingSource(components);
            splitContainerControl1 = new SplitContainerControl();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colPaisISO3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colProvinciaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colCapital = new DevExpress.XtraGrid.Columns.GridColumn();
            colComunidadAutonoma = new DevExpress.XtraGrid.Columns.GridColumn();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControlInfo = new GridControl();
            gridViewInfo = new GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)bindingSourceListado).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)popupMenu1).BeginInit();
            ((ISupportInitialize)bindingSourceInfo).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gridControlInfo).BeginInit();
            ((ISupportInitialize)gridViewInfo).BeginInit();
            SuspendLayout();
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(ProvinciaVO);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { barStatus, barTop });
            barManager1.Categories.AddRange(new BarManagerCategory[] { new BarManagerCategory("Acciones", new Guid("6f8e2d4a-1b3c-4e5f-9a7b-0c1d2e3f4a5b")) });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barButtonItemBorar, barStaticItemSID, barStaticItemSCadena, barStaticItemSeleccionados, barStaticItem1, barStaticItem2, barButtonItemAbrir, barButtonItemActualizar, barButtonItemNuevo, barButtonItemVer, barButtonItemImprimir });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 44;
            barManager1.StatusBar = barStatus;
            // 
            // barStatus
            // 
            barStatus.BarName = "Barra de estado";
            barStatus.CanDockStyle = BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barStaticItem1), new LinkPersistInfo(barStaticItemSID), new LinkPersistInfo(barStaticItemSCadena), new LinkPersistInfo(barStaticItem2), new LinkPersistInfo(barStaticItemSeleccionados) });
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            barStatus.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Id";
            barStaticItem1.Id = 35;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            barStaticItemSID.Caption = "0";
            barStaticItemSID.Id = 31;
            barStaticItemSID.Name = "barStaticItemSID";
            barStaticItemSID.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            barStaticItemSCadena.Caption = "-";
            barStaticItemSCadena.Id = 32;
            barStaticItemSCadena.Name = "barStaticItemSCadena";
            barStaticItemSCadena.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = "Seleccionados";
            barStaticItem2.Id = 36;
            barStaticItem2.Name = "barStaticItem2";
            barStaticItem2.TextAlignment = StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            barStaticItemSeleccionados.Caption = "0";
            barStaticItemSeleccionados.Id = 34;
            barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            barStaticItemSeleccionados.TextAlignment = StringAlignment.Near;
            // 
            // barTop
            // 
            barTop.BarName = "Herramientas";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = BarDockStyle.Top;
            barTop.FloatLocation = new Point(308, 155);
            barTop.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barButtonItemAbrir), new LinkPersistInfo(barButtonItemNuevo), new LinkPersistInfo(barButtonItemBorar), new LinkPersistInfo(barButtonItemActualizar), new LinkPersistInfo(barButtonItemVer), new LinkPersistInfo(barButtonItemImprimir) });
            barTop.OptionsBar.DrawBorder = false;
            barTop.OptionsBar.DrawDragBorder = false;
            barTop.OptionsBar.MultiLine = true;
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Herramientas";
            // 
            // barButtonItemAbrir
            // 
            barButtonItemAbrir.Caption = "Abrir";
            barButtonItemAbrir.CategoryGuid = new Guid("6f8e2d4a-1b3c-4e5f-9a7b-0c1d2e3f4a5b");
            barButtonItemAbrir.Glyph = Beltatra.FACT.Properties.Resources.Abrir16;
            barButtonItemAbrir.Id = 37;
            barButtonItemAbrir.Name = "barButtonItemAbrir";
            barButtonItemAbrir.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemAbrir.ItemClick += new ItemClickEventHandler(barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = "Nuevo";
            barButtonItemNuevo.CategoryGuid = new Guid("6f8e2d4a-1b3c-4e5f-9a7b-0c1d2e3f4a5b");
            barButtonItemNuevo.Glyph = Beltatra.FACT.Properties.Resources.Nuevo16;
            barButtonItemNuevo.Id = 39;
            barButtonItemNuevo.Name = "barButtonItemNuevo";
            barButtonItemNuevo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemNuevo.ItemClick += new ItemClickEventHandler(barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorar
            // 
            barButtonItemBorar.Caption = "Borrar";
            barButtonItemBorar.CategoryGuid = new Guid("6f8e2d4a-1b3c-4e5f-9a7b-0c1d2e3f4a5b");
            barButtonItemBorar.Glyph = Beltatra.FACT.Properties.Resources.Borrar16;
            barButtonItemBorar.Id = 25;
            barButtonItemBorar.Name = "barButtonItemBorar";
            barButtonItemBorar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemBorar.ItemClick += new ItemClickEventHandler(barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.CategoryGuid = new Guid("6f8e2d4a-1b3c-4e5f-9a7b-0c1d2e3f4a5b");
            barButtonItemActualizar.Glyph = Beltatra.FACT.Properties.Resources.Actualizar16v2;
            barButtonItemActualizar.Id = 38;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemActualizar.ItemClick += new ItemClickEventHandler(barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            barButtonItemVer.Caption = "Ver";
            barButtonItemVer.CategoryGuid = new Guid("6f8e2d4a-1b3c-4e5f-9a7b-0c1d2e3f4a5b");
            barButtonItemVer.Enabled = false;
            barButtonItemVer.Glyph = Beltatra.FACT.Properties.Resources.Ver16;
            barButtonItemVer.Id = 40;
            barButtonItemVer.Name = "barButtonItemVer";
            barButtonItemVer.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemVer.ItemClick += new ItemClickEventHandler(barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            barButtonItemImprimir.Caption = "Imprimir";
            barButtonItemImprimir.CategoryGuid = new Guid("6f8e2d4a-1b3c-4e5f-9a7b-0c1d2e3f4a5b");
            barButtonItemImprimir.Enabled = false;
            barButtonItemImprimir.Glyph = Beltatra.FACT.Properties.Resources.Imprimir16;
            barButtonItemImprimir.Id = 41;
            barButtonItemImprimir.Name = "barButtonItemImprimir";
            barButtonItemImprimir.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemImprimir.ItemClick += new ItemClickEventHandler(barButtonItemImprimir_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(1077, 26);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 709);
            barDockControlBottom.Size = new Size(1077, 26);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 26);
            barDockControlLeft.Size = new Size(0, 683);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1077, 26);
            barDockControlRight.Size = new Size(0, 683);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barButtonItemAbrir), new LinkPersistInfo(barButtonItemNuevo), new LinkPersistInfo(barButtonItemBorar), new LinkPersistInfo(barButtonItemActualizar), new LinkPersistInfo(barButtonItemVer), new LinkPersistInfo(barButtonItemImprimir) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // bindingSourceInfo
            // 
            bindingSourceInfo.DataSource = typeof(ProgresoLinVO);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new Point(0, 26);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(gridControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(gridControlInfo);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(1077, 683);
            splitContainerControl1.SplitterPosition = 563;
            splitContainerControl1.TabIndex = 4;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl1
            // 
            gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            gridControl1.DataSource = bindingSourceListado;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1077, 563);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPaisISO3, colProvinciaCodigo, colNombre, colCapital, colComunidadAutonoma, colId1, colCreado, colModificado, colActivo });
            gridView1.GridControl = gridControl1;
            gridView1.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "") });
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.FindMode = FindMode.Always;
            gridView1.OptionsFind.FindNullPrompt = "Buscar...";
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.PopupMenuShowing += new PopupMenuShowingEventHandler(gridView1_PopupMenuShowing);
            // 
            // colPaisISO3
            // 
            colPaisISO3.Caption = "País";
            colPaisISO3.FieldName = "PaisISO3";
            colPaisISO3.Name = "colPaisISO3";
            colPaisISO3.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PaisISO3", "{0}") });
            colPaisISO3.Visible = true;
            colPaisISO3.VisibleIndex = 0;
            // 
            // colProvinciaCodigo
            // 
            colProvinciaCodigo.Caption = "Código";
            colProvinciaCodigo.FieldName = "ProvinciaCodigo";
            colProvinciaCodigo.Name = "colProvinciaCodigo";
            colProvinciaCodigo.Visible = true;
            colProvinciaCodigo.VisibleIndex = 1;
            // 
            // colNombre
            // 
            colNombre.Caption = "Nombre";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 2;
            // 
            // colCapital
            // 
            colCapital.Caption = "Capital";
            colCapital.FieldName = "Capital";
            colCapital.Name = "colCapital";
            colCapital.Visible = true;
            colCapital.VisibleIndex = 3;
            // 
            // colComunidadAutonoma
            // 
            colComunidadAutonoma.Caption = "Comunidad";
            colComunidadAutonoma.FieldName = "ComunidadAutonoma";
            colComunidadAutonoma.Name = "colComunidadAutonoma";
            colComunidadAutonoma.ToolTip = "Comunidad autónoma";
            colComunidadAutonoma.Visible = true;
            colComunidadAutonoma.VisibleIndex = 4;
            // 
            // colId1
            // 
            colId1.Caption = "Id";
            colId1.FieldName = "Id";
            colId1.Name = "colId1";
            // 
            // colCreado
            // 
            colCreado.Caption = "Creado";
            colCreado.FieldName = "Creado";
            colCreado.Name = "colCreado";
            colCreado.Visible = true;
            colCreado.VisibleIndex = 5;
            // 
            // colModificado
            // 
            colModificado.Caption = "Modificado";
            colModificado.FieldName = "Modificado";
            colModificado.Name = "colModificado";
            colModificado.Visible = true;
            colModificado.VisibleIndex = 6;
            // 
            // colActivo
            // 
            colActivo.Caption = "Activo";
            colActivo.FieldName = "Activo";
            colActivo.Name = "colActivo";
            colActivo.Visible = true;
            colActivo.VisibleIndex = 7;
            // 
            // gridControlInfo
            // 
            gridControlInfo.DataSource = bindingSourceInfo;
            gridControlInfo.Dock = DockStyle.Fill;
            gridControlInfo.Location = new Point(0, 0);
            gridControlInfo.MainView = gridViewInfo;
            gridControlInfo.MenuManager = barManager1;
            gridControlInfo.Name = "gridControlInfo";
            gridControlInfo.Size = new Size(1077, 108);
            gridControlInfo.TabIndex = 5;
            gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewInfo });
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
            // ProvinciasForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1077, 735);
            Controls.Add(splitContainerControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ProvinciasForm";
            Text = "Provincias";
            Load += new EventHandler(Form1_Load);
            Shown += new EventHandler(Form1_Shown);
            ((ISupportInitialize)bindingSourceListado).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)popupMenu1).EndInit();
            ((ISupportInitialize)bindingSourceInfo).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gridControlInfo).EndInit();
            ((ISupportInitialize)gridViewInfo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
