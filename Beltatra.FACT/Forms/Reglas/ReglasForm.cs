/*
 * Shows a list of rules, or of saved queries, with the selected row's fields and changes in two
 * read-only grids beside it. Load creates the business-logic objects and hooks the grid helper's
 * events. Shown then calls Datos, which reads ConsultaSolo, so Ini has to run before the form is
 * shown. Datos binds the list and then calls Datos2 for each row, and Datos2 stores that row's
 * Campos and Cambios and rebinds the detail grids. Opening or creating an entry goes through
 * Entrar, a chain of modal dialogs that reloads the list only when its last dialog returns OK.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using System;
using System.ComponentModel;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Reglas
{
    /// <summary>
    /// List screen for delivery-note rules, or only saved queries once Ini(true) has been called.
    /// Selecting a row loads that row's fields and changes into the two detail grids.
    /// </summary>
    public class ReglasForm : BaseForm
    {
        #region Variables

        /// <summary>
        /// The three business-logic objects are created in Load, not here, so they stay null until
        /// the form has loaded, and Datos, Datos2 and Borrar all use them.
        /// </summary>
        ReglasAlbaranBLL ReglaBll = null;
        ReglasAlbaranCamposBLL RCampoBll = null;
        ReglasAlbaranCambiosBLL RCambioBll = null;

        /// <summary>
        /// Load hands this first, empty list to Gt1.Ini. Each successful Datos replaces the field
        /// with the loaded list and rebinds bindingSource1 to it.
        /// </summary>
        private BindingList<ReglaVO> Reglas = null;

        /// <summary>
        /// Helper over gridView1. Its Seleccion and SeleccionadosListado feed the open, run and
        /// delete actions, and its events drive opening and detail loading.
        /// </summary>
        private ReglasGridTools Gt1 = null;

        /// <summary>
        /// False unless Ini(true) runs, so by default the form lists rules. Entrar also copies it
        /// onto each entry it saves.
        /// </summary>
        private bool ConsultaSolo = false;
        #endregion

        #region Controles
        private SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl DataGridCampos;
        private System.Windows.Forms.BindingSource bindingSource2;
        private GridView gridView2;
        private DevExpress.XtraGrid.GridControl DataGridCambios;
        private System.Windows.Forms.BindingSource bindingSource3;
        private GridView gridView3;
        private DevExpress.XtraGrid.GridControl DataGridListado;
        private System.Windows.Forms.BindingSource bindingSource1;
        private GridView gridView1;
        private SplitContainerControl splitContainerControl2;
        private GridColumn colReglaId;
        private GridColumn colReglaCodigo;
        private GridColumn colNombre1;
        private GridColumn colTipo;
        private GridColumn colLongitud;
        private GridColumn colValor;
        private GridColumn colOperador;
        private GridColumn colId1;
        private GridColumn colCreado1;
        private GridColumn colModificado1;
        private GridColumn colActivo1;
        private GridColumn colReglaId1;
        private GridColumn colReglaCodigo1;
        private GridColumn colNombre2;
        private GridColumn colTipo1;
        private GridColumn colLongitud1;
        private GridColumn colValor1;
        private GridColumn colId2;
        private GridColumn colCreado2;
        private GridColumn colModificado2;
        private GridColumn colActivo2;
        private GridColumn colCodigo;
        private GridColumn colNombre;
        private GridColumn colProceso;
        private GridColumn colModo;
        private GridColumn colTiempo;
        private GridColumn colTablaNombre;
        private GridColumn colConsultaSolo;
        private GridColumn colId;
        private GridColumn colCreado;
        private GridColumn colModificado;
        private GridColumn colActivo;
        private BarManager barManager1;
        private Bar barTop;
        private Bar barStatus;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemAbrir;
        private BarButtonItem barButtonItemNuevo;
        private BarButtonItem barButtonItemActualizar;
        private BarButtonItem barButtonItemVer;
        private BarButtonItem barButtonItemImprimir;
        private BarButtonItem barButtonItemEjecutar;
        private BarStaticItem barStaticItemSID;
        private BarStaticItem barStaticItemSCadena;
        private BarButtonItem barButtonItemBorrar;
        private PopupMenu popupMenu1;
        private System.Windows.Forms.BindingSource camposBindingSource;
        private IContainer components = null;
        #endregion

        #region Constructor
        public ReglasForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();

            Tag = PesonaVentanaEn.Albaranes_Reglas_Consultas;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Builds the data objects and selection hooks. The data itself loads on Shown, after Ini
        /// has had a chance to set the mode.
        /// </summary>
        private void ReglasForm2_Load(object sender, EventArgs e)
        {
            ReglaBll = new ReglasAlbaranBLL();
            RCampoBll = new ReglasAlbaranCamposBLL();
            RCambioBll = new ReglasAlbaranCambiosBLL();
            Reglas = new BindingList<ReglaVO>();

            Gt1 = new ReglasGridTools();
            Gt1.Ini(gridView1, Reglas, Beltatra.FACT.u.c.AdminGrdiCopiar, false, "");
            // Passes the row's Id and Codigo straight to Entrar, where an Id of 0 with an empty
            // code means a new entry.
            Gt1.AlEntrar += _o =>
            {
                 Entrar(_o.Id, _o.Codigo);
            };
            // Selecting a row reloads its fields and changes, so the detail grids follow the
            // current row. The status bar shows its Id and Codigo.
            Gt1.AlSeleccionar += _o =>
            {
                Datos2(_o);
                barStaticItemSID.Caption = _o.Id.ToString();
                barStaticItemSCadena.Caption = _o.Codigo;
            };
            Gt1.AlSeleccionarVariosCantidad += _o =>
            {
            }; 
        }

        private void ReglasForm2_Shown(object sender, EventArgs e)
        {
            Datos();
            // Puts the cursor straight into the search box. The find panel is set to always
            // visible, so the lookup should find the control.
            if (gridView1.IsFindPanelVisible)
            {
                // Find with true searches every nested child control by name, and indexing [0]
                // relies on at least one match being returned.
                DevExpress.XtraGrid.Controls.FindControl fc = gridView1.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                fc.FindEdit.Focus();
            }
        }

        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only a right-click on a data row opens the menu, so headers, the find panel and
            // empty space show nothing from this handler.
            if (e.HitInfo.InRow)
            { 
                // Control.MousePosition is in screen coordinates, which is what ShowPopup is given
                // here.
                popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
            } 
        }
        #endregion

        #region Metodos principales

        /// <summary>
        /// Call this before the form is shown. Datos reads ConsultaSolo on Shown to choose which
        /// list to load. Queries cannot be run, so the Ejecutar button is hidden.
        /// </summary>
        public void Ini(bool _ConsultaSolo)
        {
            // Ini does not reload. Set after Shown, the flag only affects later Datos calls.
            // Passing false changes neither the title nor the Ejecutar button.
            ConsultaSolo = _ConsultaSolo;
            if (ConsultaSolo)
            {
                Text = "Consultas";
                barButtonItemEjecutar.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Reloads the whole list. If the load fails, an error is shown and the list that was
        /// already bound stays in place.
        /// </summary>
        void Datos()
        {
            ResultVO<BindingList<ReglaVO>> rdato;
            if (ConsultaSolo)
            {
                // In query mode the changes grid is hidden, leaving the fields grid alone in the
                // right panel, although Datos2 still loads changes for each row.
                rdato = ReglaBll.ListadoDeConsultas();
                DataGridCambios.Visible = false;
            }
            else
            {
                rdato = ReglaBll.ListadoDeReglas();
            }
            if (!rdato.Ok)
            {
                rdato.MsgE("⛿ Datos: ");
                return;
            }

            // The previous list is dropped together with the Campos and Cambios that Datos2 stored
            // on its rows.
            Reglas = rdato.Value;
            bindingSource1.DataSource = Reglas;

            // Each rule costs two more lookups, one for fields and one for changes, hence the wait
            // cursor. The detail grids end up showing the last rule in the list.
            using (new WaitCursor(this))
            { 
                foreach (ReglaVO r in Reglas)
                { 
                    // Each call rebinds both detail grids. Example: with 3 rows this makes 6
                    // lookups and reassigns bindingSource2 and bindingSource3 three times each,
                    // ending on the third row.
                    Datos2(r);
                } 
            }
        }

        /// <summary>
        /// Fills the rule's Campos and Cambios and points the detail grids at them. If a load
        /// fails, that list and its grid are left as they were.
        /// </summary>
        void Datos2(ReglaVO _r)
        {
            // Both lookups use the rule's Codigo, not its Id.
            ResultVO<BindingList<ReglaCampoVO>> rdato = RCampoBll.ListadoPorReglaCodigo(_r.Codigo);
            if (rdato.Ok)
            {
                // The list is kept on the rule object as well as bound, so the row holds its
                // fields after the grids move on to another rule.
                _r.Campos = rdato.Value;
                bindingSource2.DataSource = _r.Campos; 
            }

            ResultVO<BindingList<ReglaCambioVO>> rdato2 = RCambioBll.ListadoPorReglaCodigo(_r.Codigo);
            // This lookup runs whether or not the fields lookup succeeded, so one list can update
            // while the other keeps its old data.
            if (rdato2.Ok)
            {
                _r.Cambios = rdato2.Value;
                bindingSource3.DataSource = _r.Cambios;
            }

        }
        #endregion

        #region Metodos Barra

        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing opens when the helper has no selection.
            if (Gt1.Seleccion == null) return;
            // An Id below 1 means there is no stored rule to open.
            if (Gt1.Seleccion.Id < 1) return;

            Entrar(Gt1.Seleccion.Id, Gt1.Seleccion.Codigo);
        }

        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Id 0 and an empty code tell Entrar to start a new entry rather than load one.
            Entrar(0, string.Empty);
        }

        public override void Nuevo()
        {
            // The override lets the base form's shared new command reach the same wizard as the
            // toolbar button.
            Entrar(0, string.Empty);
        }

        private void barButtonItemEjecutar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The run dialog is modal and owned by this form, and the list is not reloaded
            // afterwards.
            ReglaEjecutarForm ef = new ReglaEjecutarForm();
            ef.Owner = this;
            ef.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Sends every selected row, since the list allows multi-select.
            ef.Ini(Gt1.SeleccionadosListado());
            ef.ShowDialog();
        }

        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Borrar();
        }

        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("En desarrollo", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("En desarrollo", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// Wizard for a rule or query. An Id of 0 with an empty code starts a new one. Cancelling
        /// any step returns at once, and the list is refreshed only when the final step returns OK.
        /// </summary>
        void Entrar(long _Id, string _Codigo)
        {
            ReglaVO VO = new ReglaVO();
            ReglaPaso1v2Form f1 = new ReglaPaso1v2Form();
            f1.Go(_Id, _Codigo);
            // Step 1 swaps in the rule it builds or loads. Everything after this works on that
            // object, not on the empty one created above.
            f1.AlSeleccionar += _o => { VO = _o; };
            f1.Owner = this;
            f1.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Any result other than OK, including closing the window, ends the wizard with nothing
            // refreshed.
            if (f1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;


            // One step-2 dialog for each field, in order. With no fields this step is skipped.
            for (int n = 0; n < VO.Campos.Count; n++)
            {
                // Example: with 3 fields, three step-2 dialogs appear in turn. Cancelling the
                // second leaves the third unshown and returns before step 3.
                ReglaPaso2Form f2 = new ReglaPaso2Form();
                f2.Ini(VO.Campos[n]);
                f2.Owner = this;
                f2.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (f2.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            }
            // Set before step 3 so that step sees which mode the rule is being saved in.
            VO.ConsultaSolo = ConsultaSolo;
            ReglaPaso3Form f3 = new ReglaPaso3Form();
            f3.Ini(VO);
            f3.Owner = this;
            f3.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            if (f3.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            // Queries end in the query dialog. Rules go on through steps 4, 5 (once per change)
            // and 6.
            if (ConsultaSolo)
            {
                // The query path ends here, and the list reloads only if this dialog returns OK.
                ConsultaForm fC = new ConsultaForm();
                fC.Ini(VO);
                fC.Owner = this;
                fC.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (fC.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Datos();
                }
            }
            else
            {
                ReglaPaso4v2Form f4 = new ReglaPaso4v2Form();
                f4.Go(VO);
                f4.Owner = this;
                f4.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (f4.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                { 
                    // Example: with two changes, two step-5 dialogs follow, and cancelling either
                    // one returns before step 6 is shown.
                    for (int n = 0; n < VO.Cambios.Count; n++)
                    {
                        ReglaPaso5Form f5 = new ReglaPaso5Form();
                        f5.Go(VO.Cambios[n]);
                        f5.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        if (f5.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    }
                }
                else
                {
                    // Cancelling step 4 ends the wizard without showing step 5 or step 6.
                    return;
                } 
                ReglaPaso6Form f6 = new ReglaPaso6Form();
                f6.Ini(VO);
                f6.Owner = this;
                f6.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                if (f6.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Saving through step 6 reloads every row and its details through Datos.
                    Datos();
                }
            }
        }

        /// <summary>
        /// Acts only while the list grid has focus, so the shared delete command does nothing when
        /// focus is elsewhere. It asks for confirmation before deleting by both Id and Codigo.
        /// </summary>
        public override void Borrar()
        {
            if (!DataGridListado.Focused) return;
            // Same rule as Abrir: a row with an Id below 1 is not deleted.
            if (Gt1.Seleccion == null || Gt1.Seleccion.Id < 1 ) return;

            string txt = $"El listado con el código {Gt1.Seleccion.Codigo} - {Gt1.Seleccion.Nombre} se borrará completamente ¿Estas seguro?";
            // Only Yes goes on to the delete. No, or closing the box, returns before the business
            // layer is called.
            if (XtraMessageBox.Show(txt, "Confirmar", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {

            }
            else
            {
                return;
            }

            // The delete uses the selected row's Id and Codigo together.
            ResultVO r = ReglaBll.BorrarPorIdReglaCodigo(Gt1.Seleccion.Id, Gt1.Seleccion.Codigo);
            // On failure the business layer's message is shown and the list is left as it was.
            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // A successful delete reloads the whole list, so the deleted row and its detail grids
            // are refreshed away.
            Datos();
        }

        #endregion

        #region Diseño

        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources, bar manager and popup menu created with it in
            // InitializeComponent, so disposing it releases them along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list grid sits left of a splitter at 362 px. A second split on the right holds the
        /// fields grid (312 px) and the changes grid. The toolbar is on top and the status bar at
        /// the bottom. gridView1 allows multi-select and keeps its find panel always visible, which
        /// Ejecutar and Shown rely on, while the detail views are read-only. The popup menu reuses
        /// the toolbar's items, so each action has one click handler. Ver and Imprimir start
        /// disabled. Item Ids run from 0 to 8, with MaxItemId set to 9.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            splitContainerControl1 = new SplitContainerControl();
            DataGridCampos = new DevExpress.XtraGrid.GridControl();
            bindingSource2 = new System.Windows.Forms.BindingSource(components);
            gridView2 = new GridView();
            colId1 = new GridColumn();
            colReglaId = new GridColumn();
            colReglaCodigo = new GridColumn();
            colNombre1 = new GridColumn();
            colTipo = new GridColumn();
            colLongitud = new GridColumn();
            colValor = new GridColumn();
            colOperador = new GridColumn();
            colCreado1 = new GridColumn();
            colModificado1 = new GridColumn();
            colActivo1 = new GridColumn();
            DataGridCambios = new DevExpress.XtraGrid.GridControl();
            bindingSource3 = new System.Windows.Forms.BindingSource(components);
            gridView3 = new GridView();
            colId2 = new GridColumn();
            colReglaId1 = new GridColumn();
            colReglaCodigo1 = new GridColumn();
            colNombre2 = new GridColumn();
            colTipo1 = new GridColumn();
            colLongitud1 = new GridColumn();
            colValor1 = new GridColumn();
            colCreado2 = new GridColumn();
            colModificado2 = new GridColumn();
            colActivo2 = new GridColumn();
            DataGridListado = new DevExpress.XtraGrid.GridControl();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            gridView1 = new GridView();
            colId = new GridColumn();
            colCodigo = new GridColumn();
            colNombre = new GridColumn();
            colProceso = new GridColumn();
            colModo = new GridColumn();
            colTiempo = new GridColumn();
            colTablaNombre = new GridColumn();
            colConsultaSolo = new GridColumn();
            colCreado = new GridColumn();
            colModificado = new GridColumn();
            colActivo = new GridColumn();
            splitContainerControl2 = new SplitContainerControl();
            barManager1 = new BarManager(components);
            barTop = new Bar();
            barButtonItemAbrir = new BarButtonItem();
            barButtonItemNuevo = new BarButtonItem();
            barButtonItemEjecutar = new BarButtonItem();
            barButtonItemActualizar = new BarButtonItem();
            barButtonItemBorrar = new BarButtonItem();
            barButtonItemVer = new BarButtonItem();
            barButtonItemImprimir = new BarButtonItem();
            barStatus = new Bar();
            barStaticItemSID = new BarStaticItem();
            barStaticItemSCadena = new BarStaticItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            popupMenu1 = new PopupMenu(components);
            camposBindingSource = new System.Windows.Forms.BindingSource(components);
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)DataGridCampos).BeginInit();
            ((ISupportInitialize)bindingSource2).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)DataGridCambios).BeginInit();
            ((ISupportInitialize)bindingSource3).BeginInit();
            ((ISupportInitialize)gridView3).BeginInit();
            ((ISupportInitialize)DataGridListado).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)splitContainerControl2).BeginInit();
            splitContainerControl2.SuspendLayout();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)popupMenu1).BeginInit();
            ((ISupportInitialize)camposBindingSource).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.FixedPanel = SplitFixedPanel.None;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(DataGridCampos);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(DataGridCambios);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(605, 557);
            splitContainerControl1.SplitterPosition = 312;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // DataGridCampos
            // 
            DataGridCampos.DataSource = bindingSource2;
            DataGridCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            DataGridCampos.Location = new System.Drawing.Point(0, 0);
            DataGridCampos.MainView = gridView2;
            DataGridCampos.Name = "DataGridCampos";
            DataGridCampos.Size = new System.Drawing.Size(312, 557);
            DataGridCampos.TabIndex = 2;
            DataGridCampos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // bindingSource2
            // 
            bindingSource2.DataSource = typeof(ReglaCampoVO);
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new GridColumn[] { colId1, colReglaId, colReglaCodigo, colNombre1, colTipo, colLongitud, colValor, colOperador, colCreado1, colModificado1, colActivo1 });
            gridView2.GridControl = DataGridCampos;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsBehavior.ReadOnly = true;
            gridView2.OptionsFind.FindNullPrompt = "Buscar...";
            gridView2.OptionsView.EnableAppearanceEvenRow = true;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowFooter = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colId1
            // 
            colId1.Caption = "ID";
            colId1.FieldName = "Id";
            colId1.Name = "colId1";
            // 
            // colReglaId
            // 
            colReglaId.Caption = "Regla";
            colReglaId.FieldName = "ReglaId";
            colReglaId.Name = "colReglaId";
            colReglaId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReglaId", "{0}") });
            // 
            // colReglaCodigo
            // 
            colReglaCodigo.Caption = "Regla";
            colReglaCodigo.FieldName = "ReglaCodigo";
            colReglaCodigo.Name = "colReglaCodigo";
            colReglaCodigo.Visible = true;
            colReglaCodigo.VisibleIndex = 0;
            // 
            // colNombre1
            // 
            colNombre1.Caption = "Nombre";
            colNombre1.FieldName = "Nombre";
            colNombre1.Name = "colNombre1";
            colNombre1.Visible = true;
            colNombre1.VisibleIndex = 1;
            // 
            // colTipo
            // 
            colTipo.Caption = "Tipo";
            colTipo.FieldName = "Tipo";
            colTipo.Name = "colTipo";
            colTipo.Visible = true;
            colTipo.VisibleIndex = 2;
            // 
            // colLongitud
            // 
            colLongitud.Caption = "Longitud";
            colLongitud.FieldName = "Longitud";
            colLongitud.Name = "colLongitud";
            colLongitud.Visible = true;
            colLongitud.VisibleIndex = 3;
            // 
            // colValor
            // 
            colValor.Caption = "Valor";
            colValor.FieldName = "Valor";
            colValor.Name = "colValor";
            colValor.Visible = true;
            colValor.VisibleIndex = 4;
            // 
            // colOperador
            // 
            colOperador.Caption = "Operador";
            colOperador.FieldName = "Operador";
            colOperador.Name = "colOperador";
            colOperador.Visible = true;
            colOperador.VisibleIndex = 5;
            // 
            // colCreado1
            // 
            colCreado1.Caption = "Creado";
            colCreado1.FieldName = "Creado";
            colCreado1.Name = "colCreado1";
            // 
            // colModificado1
            // 
            colModificado1.Caption = "Modificado";
            colModificado1.FieldName = "Modificado";
            colModificado1.Name = "colModificado1";
            // 
            // colActivo1
            // 
            colActivo1.Caption = "Activo";
            colActivo1.FieldName = "Activo";
            colActivo1.Name = "colActivo1";
            // 
            // DataGridCambios
            // 
            DataGridCambios.DataSource = bindingSource3;
            DataGridCambios.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            DataGridCambios.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            DataGridCambios.Location = new System.Drawing.Point(0, 0);
            DataGridCambios.MainView = gridView3;
            DataGridCambios.Name = "DataGridCambios";
            DataGridCambios.Size = new System.Drawing.Size(281, 557);
            DataGridCambios.TabIndex = 1;
            DataGridCambios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // 
            // bindingSource3
            // 
            bindingSource3.DataSource = typeof(ReglaCambioVO);
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new GridColumn[] { colId2, colReglaId1, colReglaCodigo1, colNombre2, colTipo1, colLongitud1, colValor1, colCreado2, colModificado2, colActivo2 });
            gridView3.GridControl = DataGridCambios;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsBehavior.ReadOnly = true;
            gridView3.OptionsFind.FindNullPrompt = "Buscar...";
            gridView3.OptionsView.EnableAppearanceEvenRow = true;
            gridView3.OptionsView.ShowAutoFilterRow = true;
            gridView3.OptionsView.ShowFooter = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colId2
            // 
            colId2.Caption = "ID";
            colId2.FieldName = "Id";
            colId2.Name = "colId2";
            // 
            // colReglaId1
            // 
            colReglaId1.Caption = "Regla ID";
            colReglaId1.FieldName = "ReglaId";
            colReglaId1.Name = "colReglaId1";
            colReglaId1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReglaId", "{0}") });
            // 
            // colReglaCodigo1
            // 
            colReglaCodigo1.Caption = "Regla";
            colReglaCodigo1.FieldName = "ReglaCodigo";
            colReglaCodigo1.Name = "colReglaCodigo1";
            colReglaCodigo1.Visible = true;
            colReglaCodigo1.VisibleIndex = 0;
            // 
            // colNombre2
            // 
            colNombre2.Caption = "Nombre";
            colNombre2.FieldName = "Nombre";
            colNombre2.Name = "colNombre2";
            colNombre2.Visible = true;
            colNombre2.VisibleIndex = 1;
            // 
            // colTipo1
            // 
            colTipo1.Caption = "Tipo";
            colTipo1.FieldName = "Tipo";
            colTipo1.Name = "colTipo1";
            colTipo1.Visible = true;
            colTipo1.VisibleIndex = 2;
            // 
            // colLongitud1
            // 
            colLongitud1.Caption = "Longitud";
            colLongitud1.FieldName = "Longitud";
            colLongitud1.Name = "colLongitud1";
            colLongitud1.Visible = true;
            colLongitud1.VisibleIndex = 3;
            // 
            // colValor1
            // 
            colValor1.Caption = "Valor";
            colValor1.FieldName = "Valor";
            colValor1.Name = "colValor1";
            colValor1.Visible = true;
            colValor1.VisibleIndex = 4;
            // 
            // colCreado2
            // 
            colCreado2.Caption = "Creado";
            colCreado2.FieldName = "Creado";
            colCreado2.Name = "colCreado2";
            // 
            // colModificado2
            // 
            colModificado2.Caption = "Modificado";
            colModificado2.FieldName = "Modificado";
            colModificado2.Name = "colModificado2";
            // 
            // colActivo2
            // 
            colActivo2.Caption = "Activo";
            colActivo2.FieldName = "Activo";
            colActivo2.Name = "colActivo2";
            // 
            // DataGridListado
            // 
            DataGridListado.DataSource = bindingSource1;
            DataGridListado.Dock = System.Windows.Forms.DockStyle.Fill;
            DataGridListado.Location = new System.Drawing.Point(0, 0);
            DataGridListado.MainView = gridView1;
            DataGridListado.Name = "DataGridListado";
            DataGridListado.Size = new System.Drawing.Size(362, 557);
            DataGridListado.TabIndex = 3;
            DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ReglaVO);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colId, colCodigo, colNombre, colProceso, colModo, colTiempo, colTablaNombre, colConsultaSolo, colCreado, colModificado, colActivo });
            gridView1.GridControl = DataGridListado;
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
            // colId
            // 
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colCodigo
            // 
            colCodigo.Caption = "Código";
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "{0}") });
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
            // colProceso
            // 
            colProceso.Caption = "Proceso";
            colProceso.FieldName = "Proceso";
            colProceso.Name = "colProceso";
            colProceso.Visible = true;
            colProceso.VisibleIndex = 2;
            // 
            // colModo
            // 
            colModo.Caption = "Modo";
            colModo.FieldName = "Modo";
            colModo.Name = "colModo";
            colModo.Visible = true;
            colModo.VisibleIndex = 3;
            // 
            // colTiempo
            // 
            colTiempo.Caption = "Tiempo";
            colTiempo.FieldName = "Tiempo";
            colTiempo.Name = "colTiempo";
            colTiempo.Visible = true;
            colTiempo.VisibleIndex = 4;
            // 
            // colTablaNombre
            // 
            colTablaNombre.Caption = "Tabla";
            colTablaNombre.FieldName = "TablaNombre";
            colTablaNombre.Name = "colTablaNombre";
            colTablaNombre.Visible = true;
            colTablaNombre.VisibleIndex = 5;
            colTablaNombre.Width = 86;
            // 
            // colConsultaSolo
            // 
            colConsultaSolo.Caption = "Solo consulta";
            colConsultaSolo.FieldName = "ConsultaSolo";
            colConsultaSolo.Name = "colConsultaSolo";
            colConsultaSolo.Visible = true;
            colConsultaSolo.VisibleIndex = 6;
            colConsultaSolo.Width = 85;
            // 
            // colCreado
            // 
            colCreado.Caption = "Creado";
            colCreado.FieldName = "Creado";
            colCreado.Name = "colCreado";
            colCreado.Visible = true;
            colCreado.VisibleIndex = 7;
            // 
            // colModificado
            // 
            colModificado.Caption = "Modificado";
            colModificado.FieldName = "Modificado";
            colModificado.Name = "colModificado";
            colModificado.Visible = true;
            colModificado.VisibleIndex = 8;
            // 
            // colActivo
            // 
            colActivo.Caption = "Activo";
            colActivo.FieldName = "Activo";
            colActivo.Name = "colActivo";
            colActivo.Visible = true;
            colActivo.VisibleIndex = 9;
            // 
            // splitContainerControl2
            // 
            splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl2.FixedPanel = SplitFixedPanel.None;
            splitContainerControl2.Location = new System.Drawing.Point(0, 26);
            splitContainerControl2.Name = "splitContainerControl2";
            splitContainerControl2.Panel1.Controls.Add(DataGridListado);
            splitContainerControl2.Panel1.Text = "Panel1";
            splitContainerControl2.Panel2.Controls.Add(splitContainerControl1);
            splitContainerControl2.Panel2.Text = "Panel2";
            splitContainerControl2.Size = new System.Drawing.Size(979, 557);
            splitContainerControl2.SplitterPosition = 362;
            splitContainerControl2.TabIndex = 2;
            splitContainerControl2.Text = "splitContainerControl2";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { barTop, barStatus });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barButtonItemAbrir, barButtonItemNuevo, barButtonItemActualizar, barButtonItemVer, barButtonItemImprimir, barButtonItemEjecutar, barStaticItemSID, barStaticItemSCadena, barButtonItemBorrar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 9;
            barManager1.StatusBar = barStatus;
            // 
            // barTop
            // 
            barTop.BarName = "Menú principal";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItemAbrir),
                new LinkPersistInfo(barButtonItemNuevo),
                new LinkPersistInfo(barButtonItemEjecutar),
                new LinkPersistInfo(barButtonItemActualizar),
                new LinkPersistInfo(barButtonItemBorrar),
                new LinkPersistInfo(barButtonItemVer),
                new LinkPersistInfo(barButtonItemImprimir)});
            barTop.OptionsBar.DrawBorder = false;
            barTop.OptionsBar.DrawDragBorder = false;
            barTop.OptionsBar.MultiLine = true;
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Menú principal";
            // 
            // barButtonItemAbrir
            // 
            barButtonItemAbrir.Caption = "Abrir";
            barButtonItemAbrir.Glyph = Resources.Abrir16;
            barButtonItemAbrir.Id = 0;
            barButtonItemAbrir.Name = "barButtonItemAbrir";
            barButtonItemAbrir.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemAbrir.ItemClick += new ItemClickEventHandler(barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = "Nuevo";
            barButtonItemNuevo.Glyph = Resources.Nuevo16;
            barButtonItemNuevo.Id = 1;
            barButtonItemNuevo.Name = "barButtonItemNuevo";
            barButtonItemNuevo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemNuevo.ItemClick += new ItemClickEventHandler(barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemEjecutar
            // 
            barButtonItemEjecutar.Caption = "Ejecutar";
            barButtonItemEjecutar.Glyph = Resources.Reglas16;
            barButtonItemEjecutar.Id = 5;
            barButtonItemEjecutar.Name = "barButtonItemEjecutar";
            barButtonItemEjecutar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemEjecutar.ItemClick += new ItemClickEventHandler(barButtonItemEjecutar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.Glyph = Resources.Actualizar16v2;
            barButtonItemActualizar.Id = 2;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemActualizar.ItemClick += new ItemClickEventHandler(barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            barButtonItemBorrar.Caption = "Borrar";
            barButtonItemBorrar.Glyph = Resources.Borrar16;
            barButtonItemBorrar.Id = 8;
            barButtonItemBorrar.Name = "barButtonItemBorrar";
            barButtonItemBorrar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemBorrar.ItemClick += new ItemClickEventHandler(barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemVer
            // 
            barButtonItemVer.Caption = "Ver";
            barButtonItemVer.Enabled = false;
            barButtonItemVer.Glyph = Resources.Ver16;
            barButtonItemVer.Id = 3;
            barButtonItemVer.Name = "barButtonItemVer";
            barButtonItemVer.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemVer.ItemClick += new ItemClickEventHandler(barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            barButtonItemImprimir.Caption = "Imprimir";
            barButtonItemImprimir.Enabled = false;
            barButtonItemImprimir.Glyph = Resources.Imprimir16;
            barButtonItemImprimir.Id = 4;
            barButtonItemImprimir.Name = "barButtonItemImprimir";
            barButtonItemImprimir.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemImprimir.ItemClick += new ItemClickEventHandler(barButtonItemImprimir_ItemClick);
            // 
            // barStatus
            // 
            barStatus.BarName = "Barra de estado";
            barStatus.CanDockStyle = BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barStaticItemSID),
                new LinkPersistInfo(barStaticItemSCadena)});
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            barStatus.Text = "Barra de estado";
            // 
            // barStaticItemSID
            // 
            barStaticItemSID.Caption = "ID";
            barStaticItemSID.Id = 6;
            barStaticItemSID.Name = "barStaticItemSID";
            barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            barStaticItemSCadena.Caption = "Cadena";
            barStaticItemSCadena.Id = 7;
            barStaticItemSCadena.Name = "barStaticItemSCadena";
            barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(979, 26);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 583);
            barDockControlBottom.Size = new System.Drawing.Size(979, 26);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            barDockControlLeft.Size = new System.Drawing.Size(0, 557);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(979, 26);
            barDockControlRight.Size = new System.Drawing.Size(0, 557);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItemAbrir),
                new LinkPersistInfo(barButtonItemEjecutar),
                new LinkPersistInfo(barButtonItemNuevo),
                new LinkPersistInfo(barButtonItemActualizar),
                new LinkPersistInfo(barButtonItemBorrar),
                new LinkPersistInfo(barButtonItemVer),
                new LinkPersistInfo(barButtonItemImprimir)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // camposBindingSource
            // 
            camposBindingSource.DataMember = "Campos";
            camposBindingSource.DataSource = bindingSource1;
            // 
            // ReglasForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(979, 609);
            Controls.Add(splitContainerControl2);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ReglasForm";
            Text = "Reglas";
            Load += new EventHandler(ReglasForm2_Load);
            Shown += new EventHandler(ReglasForm2_Shown);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)DataGridCampos).EndInit();
            ((ISupportInitialize)bindingSource2).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)DataGridCambios).EndInit();
            ((ISupportInitialize)bindingSource3).EndInit();
            ((ISupportInitialize)gridView3).EndInit();
            ((ISupportInitialize)DataGridListado).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)splitContainerControl2).EndInit();
            splitContainerControl2.ResumeLayout(false);
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)popupMenu1).EndInit();
            ((ISupportInitialize)camposBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
