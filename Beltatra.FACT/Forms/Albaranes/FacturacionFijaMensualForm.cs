/*
 * Drives a screen of fixed monthly charges. On Load it builds the business objects and one
 * BindingList bound to the main grid. It also wires a grid helper whose events open the editor,
 * update the status bar and fetch the focused charge's history. Shown then fills the list through
 * Datos, which every later refresh reuses. Generation and bulk delete pass the selected charges to
 * business objects together with a progress object, whose lines are bound to the info grid and
 * sent to a splash form. The grid layout is kept in a file between sessions when the user setting
 * allows it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Screen for fixed monthly charges: a list of charges, the delivery-note history of the
    /// focused charge, and a progress log for bulk generation and deletion.
    /// </summary>
    public class FacturacionFijaMensualForm : BaseForm
    {
        /// <summary>
        /// Starts empty and changes only through Ini.
        /// </summary>
        string ClienteCodigo = string.Empty;

        /// <summary>
        /// Grid helper for gridViewFactFijas and Listado. It is assigned in Form1_Load, so Datos,
        /// the buttons and Borrar all depend on Load having run first.
        /// </summary>
        FacturacionFijaMensualFormGridTools Gt;
        /// <summary>
        /// Created once in Form1_Load and bound to bindingSourceListado for the form's lifetime.
        /// </summary>
        BindingList<FacturaFijaVO> Listado;
        /// <summary>
        /// Reads the full charge list in Datos and runs the bulk delete in Borrar.
        /// </summary>
        FacturaFijasBLL bll;
        /// <summary>
        /// Reads the history rows of one charge by its Id, used only by DatosHistoria.
        /// </summary>
        FacturaFijaHistoriasBLL hbll;


        /// <summary>
        /// Passes DvxFormTipoEn.Nada to the base form and sets Tag only after the designer controls
        /// exist.
        /// </summary>
        public FacturacionFijaMensualForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Facturacion_Fija;
        }



        private void Form1_Load(object sender, EventArgs e)
        {
            // The layout is restored only when saving grid settings is enabled and the file
            // exists. It is saved on closing under the same setting.
            if (u.s.GridGrabarAjustes) if (File.Exists(u.c.FacturacionFijaGridCnfg)) gridViewFactFijas.RestoreLayoutFromXml(u.c.FacturacionFijaGridCnfg);

            // Everything below is created before Shown calls Datos, which needs bll, Listado and
            // Gt to be set.
            bll = new FacturaFijasBLL();
            hbll = new FacturaFijaHistoriasBLL();
            Listado = new BindingList<FacturaFijaVO>();
            bindingSourceListado.DataSource = Listado;



            Gt = new FacturacionFijaMensualFormGridTools();
            // Gt gets the view and the same list instance the binding source holds, so the rows it
            // reports are the FacturaFijaVO objects shown in the grid.
            Gt.Ini(gridViewFactFijas, Listado, u.c.AdminGrdiCopiar);
            // Entering a row opens the editor for that row's Id, and Entrar reloads the list if
            // the editor returns OK.
            Gt.AlEntrar += new Action<FacturaFijaVO>(_O => { Entrar(_O.Id); });
            // This runs on every selection change, so each change of focused row queries the
            // history again.
            Gt.AlSeleccionar += new Action<FacturaFijaVO>(_O =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.FacturaFijaCodigo;
                DatosHistoria(_O);
            });
            // Receives only the count of selected rows and writes it to the status bar.
            Gt.AlSeleccionarVariosCantidad += new Action<long>(_Os =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            });

        }

        private void FacturacionFijaMensualForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the same configuration path as the restore in Form1_Load, so the next opening
            // reads back this layout.
            if (u.s.GridGrabarAjustes) gridViewFactFijas.SaveLayoutToXml(u.c.FacturacionFijaGridCnfg);

        }

        #region "Parametros iniciales"
        /// <summary>
        /// Only stores the given code in ClienteCodigo and reloads nothing.
        /// </summary>
        public void Ini(string _ClienteCodigo)
        {
            ClienteCodigo = _ClienteCodigo;
        }
        #endregion

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Focuses the find box when the find panel is visible, so typing filters at once.
            // Loading happens in Shown so the form is already on screen while the wait cursor is
            // up.
            if (gridViewFactFijas.IsFindPanelVisible) { (gridViewFactFijas.GridControl.Controls.Find("FindControl", true)[0] as FindControl).FindEdit.Focus(); }
            Datos();
        }

        #region "Carga de datos"
        /// <summary>
        /// Reads every fixed charge through bll.Listado under a wait cursor and copies the rows
        /// into Listado. It is the single reload path, called from Shown, the refresh button,
        /// Entrar after an OK save, and the Fin handler in Borrar.
        /// </summary>
        void Datos()
        {
            using (new WaitCursor(this))
            {
                // Rs carries Ok and Value, and Value is enumerated only after Ok has been checked.
                var Rs = bll.Listado();
                // On a failed read the current rows stay as they were. The grid is only cleared
                // once data has arrived.
                if (!Rs.Ok)
                {
                    Rs.MsgE(BaseMensajesEn.Error_Leer_Datos.A());
                    return;
                }
                // GridInfoLeer must run before the list is cleared and GridInfoPoner after it is
                // refilled. Swapping them would act on an empty list.
                Gt.GridInfoLeer();
                // Refill the same BindingList instead of replacing it: Gt and bindingSourceListado
                // keep references to this instance, and a new list would leave them showing stale
                // rows.
                Listado.Clear();
                // Adding the rows one at a time makes the BindingList raise one change
                // notification per row.
                foreach (FacturaFijaVO abLin in Rs.Value)
                {
                    Listado.Add(abLin);
                }

                Gt.GridInfoPoner();
            }
        }
        #region "Carga de datos de la historia"
        /// <summary>
        /// Queries the history of one charge by its Id under a wait cursor and rebinds the history
        /// grid to the result.
        /// </summary>
        void DatosHistoria(FacturaFijaVO _o)
        {
            using (new WaitCursor(this))
            {
                var Rs = hbll.ListadoHistoriaPorFactFijaId(_o.Id);
                // On failure the previous history stays bound, so the panel can still show the
                // history of the previously selected charge.
                if (!Rs.Ok)
                {
                    Rs.MsgE(BaseMensajesEn.Error_Leer_Datos.A());
                    return;
                }

                // Assigning a new DataSource replaces the old history rows instead of merging with
                // them, so the panel holds one charge's history at a time.
                BindingSourceHistoria.DataSource = Rs.Value;
            }
        }


        #endregion
        #endregion

        #region "Grid en pantalla"
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The context menu opens only over a data row, not over headers, the footer or empty
            // space.
            if (e.HitInfo.InRow)
            {
                // Shows the menu at the cursor's current screen position. The menu has the same
                // items as the top bar, so every action can also be reached from here.
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }
        #endregion

        #region "Entrada"
        /// <summary>
        /// Id 0 opens the editor for a new charge. The list is reloaded only when the editor closes
        /// with OK.
        /// </summary>
        void Entrar(Int64 _Id)
        {
            FacturacionFijasForm Fm = new FacturacionFijasForm();
            Fm.Ini(_Id);
            Fm.Owner = this;
            Fm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the editor closes, so Datos runs after any save the editor
            // made.
            if (Fm.ShowDialog()== DialogResult.OK)
            {
                Datos();
            }
        }
        #endregion

        #region "Botones"
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When Seleccion is null, Gt has no charge to open and the click does nothing.
            if (Gt.Seleccion == null) return;
            // Ids below 1 are skipped because 0 is reserved for creating a new charge.
            if (Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id);
        }
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Entrar(0);
        }
        /// <summary>
        /// Base-form hook that behaves exactly like the Nuevo button.
        /// </summary>
        public override void Nuevo()
        {
            Entrar(0);
        }

        /// <summary>
        /// The button goes through the same Borrar override that the base form can call.
        /// </summary>
        private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Borrar();
        }
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Datos();
        }

        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(BaseMensajesEn.Esta_Opcion_No_Implementada.A(), BaseAplicacionMensajesEn.ERROR.A(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(BaseMensajesEn.Esta_Opcion_No_Implementada.A(), BaseAplicacionMensajesEn.ERROR.A(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion
        /// <summary>
        /// Collects the grid selection and keeps the active charges. It then asks for a date with
        /// FechaForm and runs ValorarFijosBLL.AlbaranesFijosGenerar with that date and a progress
        /// object while the splash is visible.
        /// </summary>
        private void barButtonItemGenerarAlbaranes_ItemClick(object sender, ItemClickEventArgs e)
        {
            ValorarFijosBLL BllVal = new ValorarFijosBLL(2);
            // Rs is only read by index here and is not modified.
            BindingList<FacturaFijaVO> Rs = Gt.SeleccionadosListado();
            BindingList<FacturaFijaVO> Seleccion = new BindingList<FacturaFijaVO>();

            // Only active charges go to generation; selected inactive rows are dropped without
            // notice. If none are active, generation still runs with an empty list.
            for (int i = 0; i < Rs.Count; i++)
            {
                if (Rs[i].Activo)
                {
                    Seleccion.Add(Rs[i]);
                }
            }

            // Holds the date delivered through AlAceptar. Generation only goes ahead when the
            // dialog returns OK.
            DateTime Fec = new DateTime(1900,1,1);

            // Supplies the progress object passed to the generation call. Its Fin event and its
            // Listado are used below.
            ProgresoVO Pro = u.c.ProIni(null);
            // The handler closes the splash only while it is still shown, so it does not matter
            // whether Fin fires before or after the explicit close below.
            Pro.Fin += delegate ()
            {
                if (splashScreenManager1.IsSplashFormVisible)  SCWC(bindingSourceInfo);                
            };

            // The date comes back through the AlAceptar event rather than a property, so the
            // closure must capture it before ShowDialog returns.
            FechaForm Fm = new FechaForm();
            Fm.Owner = this;
            Fm.StartPosition = FormStartPosition.CenterParent;
            Fm.AlAceptar += delegate (DateTime _Fec)
             {
                 Fec = _Fec;             
                 
             };
            // Cancelling returns before the splash is shown, so there is nothing to close on this
            // path.
            if (Fm.ShowDialog() != DialogResult.OK) return;

            // Shows the splash and binds the info grid before generation starts, so progress lines
            // appear while AlbaranesFijosGenerar runs.
            SCWF(Pro, bindingSourceInfo);

            // Receives only the active charges. Fec holds the date from AlAceptar, or keeps its
            // initial value if the event never fired.
            BllVal.AlbaranesFijosGenerar(Seleccion, Fec, Pro);

            // After generation the splash is closed, but the charge list is not reloaded.
            SCWC(bindingSourceInfo);
        }

        /// <summary>
        /// Asks for confirmation and then passes the current selection to bll.BorradoMasivoPorId
        /// with a progress object. An empty selection still reaches the question, with a count of
        /// 0.
        /// </summary>
        public override void Borrar()
        {

            // The count shown comes from the selection at confirmation time. The delete below
            // reads the selection again.
            string Cad = string.Format(FACT.Properties.Mensajes.FactFija_Seguro_Del_1_Selec, Gt.SeleccionadosListado().Count.ToString());
                // The dialog offers only Yes and No, and only No cancels.
                if (XtraMessageBox.Show(Cad, BaseMensajesEn.Dlg_Pregunta_Sino.A(), MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation) == DialogResult.No) return;

            ProgresoVO Pro = u.c.ProIni(null);
            // The list is reloaded only when the progress object reports Fin, not right after the
            // delete call returns.
            Pro.Fin += delegate
            {
                Datos();
            };
            // Points the info grid at this delete's progress lines before the delete call starts.
            SCWF(Pro, bindingSourceInfo);
            bll.BorradoMasivoPorId(Gt.SeleccionadosListado(), Pro);
        }
        /// <summary>
        /// Shows the WaitFormInfo splash and binds the progress lines to the info grid. Every
        /// property change of the given progress object is then forwarded to the splash. Each call
        /// adds one more handler to the object it receives.
        /// </summary>
        void SCWF(ProgresoVO _p1)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
            // Rebinding replaces any lines left in the info grid by an earlier generation or
            // delete.
            bindingSourceInfo.DataSource = _p1.Listado;
            // Sends the whole progress object with the Informacion command, so the splash reads
            // the current state instead of only the changed property.
            _p1.PropertyChanged += delegate (object a, PropertyChangedEventArgs b) { DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
        }

        #region "Diseño"
        /// <summary>
        /// Container for the designer components created with this.components, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container before the base form. That step is skipped when
        /// disposing is false.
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
        /// Builds three grids inside one layout: the charge list at top left, the progress info
        /// grid below it behind a splitter, and the history grid on the right. One bar manager
        /// serves the top menu, the status bar and the context menu. Column FieldNames must match
        /// the property names of FacturaFijaVO, FacturaFijaHistoriaVO and ProgresoLinVO, because
        /// the binding sources are typed to those classes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFactFijas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaFijaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaFijaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF01Enero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF02Febrero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF03Marzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF04Abril = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF05Mayo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF06Junio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF07Julio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF08Agosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF09Septiembre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF10Octubre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF11Noviembre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colF12Diciembre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensualSoloUna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerarAlbaranes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.Commons.Dvx.WaitFormInfo), true, true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.BindingSourceHistoria = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewHistoria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaFijaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDatos = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFactFijas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSourceHistoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridViewFactFijas;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(801, 520);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFactFijas});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.FacturaFijaVO);
            // 
            // gridViewFactFijas
            // 
            this.gridViewFactFijas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colFacturaFijaCodigo,
            this.colArticuloCodigo,
            this.colFacturaFijaDescripcion,
            this.colImporte,
            this.colF01Enero,
            this.colF02Febrero,
            this.colF03Marzo,
            this.colF04Abril,
            this.colF05Mayo,
            this.colF06Junio,
            this.colF07Julio,
            this.colF08Agosto,
            this.colF09Septiembre,
            this.colF10Octubre,
            this.colF11Noviembre,
            this.colF12Diciembre,
            this.colCreado,
            this.colModificado,
            this.colActivo,
            this.colMensualSoloUna});
            this.gridViewFactFijas.GridControl = this.gridControl1;
            this.gridViewFactFijas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewFactFijas.Name = "gridViewFactFijas";
            this.gridViewFactFijas.OptionsBehavior.Editable = false;
            this.gridViewFactFijas.OptionsBehavior.ReadOnly = true;
            this.gridViewFactFijas.OptionsFind.AlwaysVisible = true;
            this.gridViewFactFijas.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewFactFijas.OptionsFind.FindNullPrompt = "Introduzca el texto a buscar...";
            this.gridViewFactFijas.OptionsSelection.MultiSelect = true;
            this.gridViewFactFijas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFactFijas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewFactFijas.OptionsView.ShowFooter = true;
            this.gridViewFactFijas.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.Caption = "ID";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ClienteCodigo", "{0}")});
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 0;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Departamento";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.ToolTip = "Código del departamento";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 1;
            // 
            // colFacturaFijaCodigo
            // 
            this.colFacturaFijaCodigo.Caption = "Código";
            this.colFacturaFijaCodigo.FieldName = "FacturaFijaCodigo";
            this.colFacturaFijaCodigo.Name = "colFacturaFijaCodigo";
            this.colFacturaFijaCodigo.ToolTip = "Código de la factura fija";
            this.colFacturaFijaCodigo.Visible = true;
            this.colFacturaFijaCodigo.VisibleIndex = 2;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 4;
            // 
            // colFacturaFijaDescripcion
            // 
            this.colFacturaFijaDescripcion.Caption = "Descripción";
            this.colFacturaFijaDescripcion.FieldName = "FacturaFijaDescripcion";
            this.colFacturaFijaDescripcion.Name = "colFacturaFijaDescripcion";
            this.colFacturaFijaDescripcion.ToolTip = "Descripción de la factura fija";
            this.colFacturaFijaDescripcion.Visible = true;
            this.colFacturaFijaDescripcion.VisibleIndex = 3;
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
            this.colImporte.DisplayFormat.FormatString = "n2";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 5;
            // 
            // colF01Enero
            // 
            this.colF01Enero.Caption = "Enero";
            this.colF01Enero.FieldName = "F01Enero";
            this.colF01Enero.Name = "colF01Enero";
            this.colF01Enero.Visible = true;
            this.colF01Enero.VisibleIndex = 6;
            // 
            // colF02Febrero
            // 
            this.colF02Febrero.Caption = "Febrero";
            this.colF02Febrero.FieldName = "F02Febrero";
            this.colF02Febrero.Name = "colF02Febrero";
            this.colF02Febrero.Visible = true;
            this.colF02Febrero.VisibleIndex = 7;
            // 
            // colF03Marzo
            // 
            this.colF03Marzo.Caption = "Marzo";
            this.colF03Marzo.FieldName = "F03Marzo";
            this.colF03Marzo.Name = "colF03Marzo";
            this.colF03Marzo.Visible = true;
            this.colF03Marzo.VisibleIndex = 8;
            // 
            // colF04Abril
            // 
            this.colF04Abril.Caption = "Abril";
            this.colF04Abril.FieldName = "F04Abril";
            this.colF04Abril.Name = "colF04Abril";
            this.colF04Abril.Visible = true;
            this.colF04Abril.VisibleIndex = 9;
            // 
            // colF05Mayo
            // 
            this.colF05Mayo.Caption = "Mayo";
            this.colF05Mayo.FieldName = "F05Mayo";
            this.colF05Mayo.Name = "colF05Mayo";
            this.colF05Mayo.Visible = true;
            this.colF05Mayo.VisibleIndex = 10;
            // 
            // colF06Junio
            // 
            this.colF06Junio.Caption = "Junio";
            this.colF06Junio.FieldName = "F06Junio";
            this.colF06Junio.Name = "colF06Junio";
            this.colF06Junio.Visible = true;
            this.colF06Junio.VisibleIndex = 11;
            // 
            // colF07Julio
            // 
            this.colF07Julio.Caption = "Julio";
            this.colF07Julio.FieldName = "F07Julio";
            this.colF07Julio.Name = "colF07Julio";
            this.colF07Julio.Visible = true;
            this.colF07Julio.VisibleIndex = 12;
            // 
            // colF08Agosto
            // 
            this.colF08Agosto.Caption = "Agosto";
            this.colF08Agosto.FieldName = "F08Agosto";
            this.colF08Agosto.Name = "colF08Agosto";
            this.colF08Agosto.Visible = true;
            this.colF08Agosto.VisibleIndex = 13;
            // 
            // colF09Septiembre
            // 
            this.colF09Septiembre.Caption = "Septiembre";
            this.colF09Septiembre.FieldName = "F09Septiembre";
            this.colF09Septiembre.Name = "colF09Septiembre";
            this.colF09Septiembre.Visible = true;
            this.colF09Septiembre.VisibleIndex = 14;
            // 
            // colF10Octubre
            // 
            this.colF10Octubre.Caption = "Octubre";
            this.colF10Octubre.FieldName = "F10Octubre";
            this.colF10Octubre.Name = "colF10Octubre";
            this.colF10Octubre.Visible = true;
            this.colF10Octubre.VisibleIndex = 15;
            // 
            // colF11Noviembre
            // 
            this.colF11Noviembre.Caption = "Noviembre";
            this.colF11Noviembre.FieldName = "F11Noviembre";
            this.colF11Noviembre.Name = "colF11Noviembre";
            this.colF11Noviembre.Visible = true;
            this.colF11Noviembre.VisibleIndex = 16;
            // 
            // colF12Diciembre
            // 
            this.colF12Diciembre.Caption = "Diciembre";
            this.colF12Diciembre.FieldName = "F12Diciembre";
            this.colF12Diciembre.Name = "colF12Diciembre";
            this.colF12Diciembre.Visible = true;
            this.colF12Diciembre.VisibleIndex = 17;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 18;
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 19;
            // 
            // colActivo
            // 
            this.colActivo.Caption = "Activo";
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 21;
            // 
            // colMensualSoloUna
            // 
            this.colMensualSoloUna.FieldName = "MensualSoloUna";
            this.colMensualSoloUna.Name = "colMensualSoloUna";
            this.colMensualSoloUna.Visible = true;
            this.colMensualSoloUna.VisibleIndex = 20;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Menus", new System.Guid("00000000-0000-0000-0000-000000000001"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBorar,
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrir,
            this.barButtonItemActualizar,
            this.barButtonItemNuevo,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barButtonItemGenerarAlbaranes});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 45;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "ID";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "0";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "-";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Seleccionados:";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "0";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            this.barTop.BarName = "Main menu";
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGenerarAlbaranes, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "Main menu";
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemAbrir.Glyph = Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "Nuevo";
            this.barButtonItemNuevo.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemNuevo.Glyph = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Caption = "Borrar";
            this.barButtonItemBorar.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemBorar.Glyph = Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.Name = "barButtonItemBorar";
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemActualizar.Glyph = Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemGenerarAlbaranes
            // 
            this.barButtonItemGenerarAlbaranes.Caption = "Generar albaranes";
            this.barButtonItemGenerarAlbaranes.Glyph = Beltatra.FACT.Properties.Resources.Albaranes16;
            this.barButtonItemGenerarAlbaranes.Id = 44;
            this.barButtonItemGenerarAlbaranes.Name = "barButtonItemGenerarAlbaranes";
            this.barButtonItemGenerarAlbaranes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerarAlbaranes_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Ver";
            this.barButtonItemVer.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemVer.Enabled = false;
            this.barButtonItemVer.Glyph = Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemImprimir.Enabled = false;
            this.barButtonItemImprimir.Glyph = Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1033, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 648);
            this.barDockControlBottom.Size = new System.Drawing.Size(1033, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 624);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1033, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 624);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerarAlbaranes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl2);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1024, 356, 557, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1033, 624);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.BindingSourceHistoria;
            this.gridControl2.Location = new System.Drawing.Point(807, 2);
            this.gridControl2.MainView = this.gridViewHistoria;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(224, 620);
            this.gridControl2.TabIndex = 5;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistoria});
            // 
            // BindingSourceHistoria
            // 
            this.BindingSourceHistoria.DataSource = typeof(Beltatra.FACT.VO.FacturaFijaHistoriaVO);
            // 
            // gridViewHistoria
            // 
            this.gridViewHistoria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colClienteCodigo1,
            this.colDepartamentoCodigo1,
            this.colFacturaFijaCodigo1,
            this.colMes,
            this.colAno,
            this.colAlbaran,
            this.colUsuarioCodigo});
            this.gridViewHistoria.GridControl = this.gridControl2;
            this.gridViewHistoria.Name = "gridViewHistoria";
            this.gridViewHistoria.OptionsView.ShowGroupPanel = false;
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colClienteCodigo1
            // 
            this.colClienteCodigo1.FieldName = "ClienteCodigo";
            this.colClienteCodigo1.Name = "colClienteCodigo1";
            // 
            // colDepartamentoCodigo1
            // 
            this.colDepartamentoCodigo1.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo1.Name = "colDepartamentoCodigo1";
            // 
            // colFacturaFijaCodigo1
            // 
            this.colFacturaFijaCodigo1.FieldName = "FacturaFijaCodigo";
            this.colFacturaFijaCodigo1.Name = "colFacturaFijaCodigo1";
            // 
            // colMes
            // 
            this.colMes.FieldName = "Mes";
            this.colMes.Name = "colMes";
            this.colMes.Visible = true;
            this.colMes.VisibleIndex = 0;
            this.colMes.Width = 307;
            // 
            // colAno
            // 
            this.colAno.FieldName = "Ano";
            this.colAno.Name = "colAno";
            this.colAno.Visible = true;
            this.colAno.VisibleIndex = 1;
            this.colAno.Width = 314;
            // 
            // colAlbaran
            // 
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 2;
            this.colAlbaran.Width = 504;
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.Caption = "Usuario";
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            this.colUsuarioCodigo.Visible = true;
            this.colUsuarioCodigo.VisibleIndex = 3;
            this.colUsuarioCodigo.Width = 507;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(2, 531);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(801, 91);
            this.gridControlInfo.TabIndex = 4;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewInfo
            // 
            this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 113;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDatos,
            this.splitterItem1,
            this.layoutControlItemInfo,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1033, 624);
            // 
            // layoutControlItemDatos
            // 
            this.layoutControlItemDatos.Control = this.gridControl1;
            this.layoutControlItemDatos.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDatos.Name = "layoutControlItemDatos";
            this.layoutControlItemDatos.Size = new System.Drawing.Size(805, 524);
            this.layoutControlItemDatos.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDatos.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 524);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(805, 5);
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.gridControlInfo;
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 529);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(805, 95);
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(805, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(228, 624);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FacturacionFijaMensualForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 673);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FacturacionFijaMensualForm";
            this.Text = "Facturación fija mensual";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FacturacionFijaMensualForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFactFijas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSourceHistoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Like every button item, barButtonItemBorar is linked into both barTop and popupMenu1, so
        /// one ItemClick handler serves both menus.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDatos;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        /// <summary>
        /// Declared public, so code outside the form can reach the main view directly.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewFactFijas;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// The generation Fin handler checks this manager for a visible splash before closing it.
        /// </summary>
        public DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        /// <summary>
        /// Typed to ProgresoLinVO in the designer and re-pointed by SCWF to each operation's
        /// progress lines.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraBars.Bar barStatus;
        /// <summary>
        /// Shows the Id of the focused charge, set by the AlSeleccionar handler.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        /// <summary>
        /// Shows the FacturaFijaCodigo of the focused charge.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        /// <summary>
        /// Shows the number reported by AlSeleccionarVariosCantidad.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaFijaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaFijaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colF01Enero;
        private DevExpress.XtraGrid.Columns.GridColumn colF02Febrero;
        private DevExpress.XtraGrid.Columns.GridColumn colF03Marzo;
        private DevExpress.XtraGrid.Columns.GridColumn colF04Abril;
        private DevExpress.XtraGrid.Columns.GridColumn colF05Mayo;
        private DevExpress.XtraGrid.Columns.GridColumn colF06Junio;
        private DevExpress.XtraGrid.Columns.GridColumn colF07Julio;
        private DevExpress.XtraGrid.Columns.GridColumn colF08Agosto;
        private DevExpress.XtraGrid.Columns.GridColumn colF09Septiembre;
        private DevExpress.XtraGrid.Columns.GridColumn colF10Octubre;
        private DevExpress.XtraGrid.Columns.GridColumn colF11Noviembre;
        private DevExpress.XtraGrid.Columns.GridColumn colF12Diciembre;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerarAlbaranes;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistoria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Typed to FacturaFijaHistoriaVO in the designer until DatosHistoria assigns the first
        /// query result.
        /// </summary>
        private System.Windows.Forms.BindingSource BindingSourceHistoria;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaFijaCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colMes;
        private DevExpress.XtraGrid.Columns.GridColumn colAno;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        /// <summary>
        /// Unlike the other main-grid columns, colMensualSoloUna has no Caption set.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMensualSoloUna;
        #endregion
    }
}
