/*
 * Lists every rate returned by the rates business layer in a read-only, multi-select grid, and
 * lets the user open one, create one or apply a bulk change to the selected rows. Load builds the
 * business object, an empty list and the grid helper, and wires the helper's events to the status
 * bar and to Entrar. Shown then calls Datos, which queries and rebinds. Entrar and the bulk change
 * handler call Datos again only after an OK result, so the grid is refreshed only after a
 * confirmed edit. The grid layout is restored on load and saved on close when the user setting
 * allows it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Windows.Forms;
#pragma warning disable CS0618,BDA0004,BDA0001,BDA0002,BDA0005,BDA0006,BDA0007,BDA0010,BDA0035
namespace Beltatra.FACT.Forms.Admin.Tarifas{
    /// <summary>
    /// Lists the rate charge settings in a read-only multi-select grid. The lower grid, bound to
    /// bindingSourceInfo, shows the progress lines of a bulk change.
    /// </summary>
    public class TarifasCargosForm : BaseForm
    {
        /// <summary>
        /// Created in Load and initialised on gridView1 with the list. The open and bulk change
        /// buttons read its Seleccion and Seleccionados, and its events drive the status bar and
        /// Entrar.
        /// </summary>
        private TarifasCargosGridTools Gt;
        /// <summary>
        /// Starts empty in Load and is replaced by each successful Datos call, which also points
        /// bindingSourceTarifas at the new list.
        /// </summary>
        private BindingList<TarifaVO> Listado;
        /// <summary>
        /// Serves both the list query and the bulk change. It is created in Load, or in the bulk
        /// change handler if it is still null there.
        /// </summary>
        Beltatra.FACT.BLL.TarifasBLL bll;
        /// <summary>
        /// Feeds the upper grid. Its design-time type is TarifaVO, so the columns bind before any
        /// data arrives. It is also handed to SCWF and SCWC around a bulk change.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceTarifas;
        private DevExpress.XtraGrid.GridControl gridControlTarifas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Binding source for the lower progress grid, typed to ProgresoLinVO at design time and
        /// passed to SCWF and SCWC together with bindingSourceTarifas.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        /// <summary>
        /// Holds the open, new, delete, refresh, view and print buttons. The bulk change button is
        /// not among its links.
        /// </summary>
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRecargoFijoPieFacturaCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colRecargoFijoPieFacturaPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colRecargoFijoPieFacturaMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colRecargoFijoPieFacturaMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolsoComisionCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolsoComisionPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolsoComisionMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolsoComisionMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colValorDeclaradoSeguroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colValorDeclaradoSeguroPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colValorDeclaradoSeguroMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colValorDeclaradoSeguroMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesSeguroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesSeguroPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesSeguroMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesSeguroMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticiposFacturarCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticiposComisionCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticiposComisionPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticiposComisionMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticiposComisionMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionOrigenCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionOrigenMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionDestinoMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colRecargoFijoPieFacturaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCombustibleCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCombustiblePorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colCombustibleMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colCombustibleMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colEnvioControlCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEnvioControlMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colEscaneoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEscaneoMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colMercanciaAltoValorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMercanciaAltoValorPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colMercanciaBajoValorCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMercanciaBajoValorPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colMercanciaT2LFCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMercanciaT2LFPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colPesosMedidasPrioridad;
        /// <summary>
        /// Linked only on the top bar, drawn with caption and image.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiosMasivos;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoLibreAdicionalCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoLibreAdicionalPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoLibreAdicionalMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoLibreAdicionalMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoLibreFijoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoLibreFijoPrecio;
        /// <summary>
        /// Owns the binding sources, bar manager and popup menu created in InitializeComponent, and
        /// is disposed with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds the designer controls and tags the form. All data work waits
        /// for Load and Shown.
        /// </summary>
        public TarifasCargosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Tarifas_Clientes;
            
        }
        private void TarifasCargosForm_Load(object sender, EventArgs e)
        {
            // The saved layout is applied only when the user setting is on and the file exists. A
            // first run with no file keeps the designer layout. It is saved on close under the
            // same setting.
            if(u.s.GridGrabarAjustes)
                if(System.IO.File.Exists(u.c.TarifaCargosGridCnfg))
                    gridView1.RestoreLayoutFromXml(u.c.TarifaCargosGridCnfg);

            // These three are created here rather than in the constructor, so they exist before
            // Shown triggers the first Datos call.
            bll = new TarifasBLL();
            Listado = new BindingList<TarifaVO>();
            Gt = new TarifasCargosGridTools();

            // Gt receives the list created here. The status-bar handlers below depend on the
            // events it raises for the current row and for the multi-row selection.
            Gt.Ini(gridView1,Listado, u.c.AdminGrdiCopiar,false);
            // Colores runs after Ini has given the helper its view and list.
            Gt.Colores();

            // The helper raises this with a TarifaVO, and its Id goes straight to Entrar, which
            // reloads the list only after an OK dialog.
            Gt.AlEntrar += (TarifaVO _O) => { Entrar(_O.Id); };
            // The status bar shows the Id and Nombre of the focused rate. The handler below shows
            // how many rows are selected.
            Gt.AlSeleccionar += (_O)=> { barStaticItemSID.Caption = _O.Id.ToString(); barStaticItemSCadena.Caption = _O.Nombre; };
            // The caption is the Count of the list the helper passes; for example, three
            // highlighted rows give 3.
            Gt.AlSeleccionarVarios += (BindingList<TarifaVO> _Os) => { barStaticItemSeleccionados.Caption = _Os.Count.ToString(); };


            
        }
        private void Form1_Shown(object sender, EventArgs e)
        {
            // The designer sets the find panel to AlwaysVisible, so this normally holds. Focusing
            // its editor lets the user type a search at once.
            if(gridView1.IsFindPanelVisible)
            {
                // With true, Controls.Find searches nested children by name. The first match is
                // cast to FindControl so that its FindEdit box can take the focus.
                var Bq = gridView1.GridControl.Controls.Find("FindControl", true)[0] as FindControl;
                Bq.FindEdit.Focus();
            }
            // Loading in Shown rather than Load means the window is already on screen while the
            // wait cursor is up.
            Datos();

        }
        /// <summary>
        /// Uses the same setting that Load checks, so a layout is written only when it will also be
        /// read back.
        /// </summary>
        private void TarifasCargosForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(u.s.GridGrabarAjustes)
                gridView1.SaveLayoutToXml(u.c.TarifaCargosGridCnfg);

        }
        /// <summary>
        /// Queries all rates through bll.Listado and rebinds the upper grid. It is called from
        /// Shown, the refresh button, Entrar and the bulk change handler, and needs bll to exist
        /// already, which Load ensures.
        /// </summary>
        private void Datos()
        {
            // The wait cursor is scoped by using, so it is restored on the success path and on the
            // early return alike.
            using(new WaitCursor(this))
            {
                var R=bll.Listado();
                // R carries an Ok flag and, when it is set, the new list in Value.
                if(!R.Ok)
                {
                    R.MsgE("Consultar Tarifas");
                    return;
                }
                // The list and binding are replaced only when the query succeeds. On error the
                // grid keeps its previous rows and the message names the operation.
                Listado =R.Value;
                // Assigning a new DataSource makes the grid rebuild its rows from the new list.
                bindingSourceTarifas.DataSource = Listado;
            }
        }


        /// <summary>
        /// The menu opens at the current mouse position, given in screen coordinates.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender,DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The context menu appears only when the right-click lands on a data row, not on
            // headers or empty space.
            if(e.HitInfo.InRow)
                popupMenu1.ShowPopup(MousePosition);
        }
        /// <summary>
        /// Id 0 opens the rate dialog for a new rate, as the Nuevo button does. The list is
        /// reloaded only when the dialog returns OK, so a cancel leaves the grid and its selection
        /// untouched.
        /// </summary>
        private void Entrar(long _Id)
        {
            // A new dialog is built on every call, and Ini receives the Id before the dialog is
            // shown.
            var F=new TarifaForm();
            F.Ini(_Id);
            F.StartPosition = FormStartPosition.CenterParent;
            // Setting Owner together with CenterParent centres the modal dialog over this form.
            F.Owner=this;
            if(F.ShowDialog()==DialogResult.OK)
                Datos();
        }
        


        /// <summary>
        /// Also reached from the context menu, which links the same button item.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ids below 1 are rejected here because Entrar treats 0 as a new rate.
            if(Gt.Seleccion==null) return;
            if(Gt.Seleccion.Id<1) return;
            
            Entrar(Gt.Seleccion.Id);

        }
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Entrar(0);
        }


        private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
        {

            XtraMessageBox.Show("Borrado","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
        }

        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Re-runs the full query. This button is also on the context menu.
            Datos();
        }

        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Borrado","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Borrado","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Applies one set of changes from TarifaCambiosForm to every selected rate, with progress
        /// lines bound to the lower grid, then reloads the list if the bulk call reports success.
        /// </summary>
        private void barButtonItemCambiosMasivos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With nothing selected the change dialog is never opened, so CambiosMasivos never
            // receives an empty list from here.
            if(Gt.Seleccionados.Count<1) return;

            // The change dialog receives nothing from this form; only its result and the values
            // read after it closes are used.
            var F=new TarifaCambiosForm();
            F.StartPosition = FormStartPosition.CenterParent;
            F.Owner=this;
            var R=F.ShowDialog();
            // The changes are read from the dialog before it is disposed, and the result is tested
            // only afterwards, so the dialog is released on both OK and cancel.
            var Cambios = F.p;
            F.Dispose();
            if(R!=DialogResult.OK)return;

            // bll is normally created in Load. This guard lets the handler still run if Load has
            // not set it.
            if(bll==null) bll=new Beltatra.FACT.BLL.TarifasBLL();

            // A fresh progress object is made for each bulk run.
            ProgresoVO Progreso = new ProgresoVO();
            // SCWF and SCWC take the same binding sources and bracket the bulk call. Keep them
            // paired, and keep the Progreso instance passed here the same one given to
            // CambiosMasivos.
            SCWF(Progreso,bindingSourceInfo,bindingSourceTarifas);
            // The selected rates, the changes and the progress object go in, and Rr reports the
            // outcome through Ok. This call returns before SCWC runs.
            var Rr=bll.CambiosMasivos(Gt.Seleccionados, Cambios,Progreso);
            // This is called before Rr is checked, so it also runs when the bulk change reports a
            // failure.
            SCWC(bindingSourceInfo,bindingSourceTarifas);
            // On success the list is queried again so the grid shows the changed values. On
            // failure the old rows stay and MsgE is given the operation name.
            if(!Rr.Ok)
            {
                Rr.MsgE("Cambios Tarifas");
            }
            else Datos();
        }

        /// <summary>
        /// Disposing the components container releases the bar manager, popup menu and binding
        /// sources it owns. The controls on the form are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a split with Horizontal set to false, so the rate grid sits above and the
        /// progress grid below at splitter 491. It also adds a top button bar and a bottom status
        /// bar, and wires Load, Shown and FormClosing. gridView1 is read-only and multi-select,
        /// with an auto-filter row and an always-visible find panel. Activo is bound but not
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.Commons.Dvx.SplashScreen1), false, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifasCargosForm));
            this.bindingSourceTarifas = new System.Windows.Forms.BindingSource(this.components);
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
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiosMasivos = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControlTarifas = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecargoFijoPieFacturaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecargoFijoPieFacturaPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecargoFijoPieFacturaMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecargoFijoPieFacturaMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolsoComisionCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolsoComisionPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolsoComisionMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolsoComisionMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorDeclaradoSeguroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorDeclaradoSeguroPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorDeclaradoSeguroMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorDeclaradoSeguroMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesSeguroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesSeguroPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesSeguroMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesSeguroMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticiposComisionCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticiposComisionPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticiposComisionMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticiposComisionMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCombustibleCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCombustiblePorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCombustibleMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCombustibleMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibreAdicionalCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibreAdicionalPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibreAdicionalMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibreAdicionalMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMercanciaAltoValorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMercanciaAltoValorPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMercanciaBajoValorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMercanciaBajoValorPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMercanciaT2LFCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMercanciaT2LFPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEscaneoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEscaneoMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionOrigenMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionDestinoMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnvioControlCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnvioControlMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibreFijoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibreFijoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesosMedidasPrioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticiposFacturarCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecargoFijoPieFacturaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceTarifas
            // 
            this.bindingSourceTarifas.DataSource = typeof(Beltatra.FACT.VO.TarifaVO);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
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
            this.barButtonItemCambiosMasivos});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 45;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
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
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // barTop
            // 
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemAbrir, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemNuevo, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemBorar, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemActualizar, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemVer, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemImprimir, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCambiosMasivos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorar.Name = "barButtonItemBorar";
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Enabled = false;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Enabled = false;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemCambiosMasivos
            // 
            this.barButtonItemCambiosMasivos.Id = 44;
            this.barButtonItemCambiosMasivos.ImageOptions.Image = Beltatra.FACT.Properties.Resources.CambiarOpcionesEnvio16;
            this.barButtonItemCambiosMasivos.Name = "barButtonItemCambiosMasivos";
            this.barButtonItemCambiosMasivos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCambiosMasivos_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 687);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 661);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 26);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 661);
            // 
            // gridControlTarifas
            // 
            this.gridControlTarifas.DataSource = this.bindingSourceTarifas;
            this.gridControlTarifas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTarifas.Location = new System.Drawing.Point(0, 0);
            this.gridControlTarifas.MainView = this.gridView1;
            this.gridControlTarifas.Name = "gridControlTarifas";
            this.gridControlTarifas.Size = new System.Drawing.Size(1008, 491);
            this.gridControlTarifas.TabIndex = 6;
            this.gridControlTarifas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colNombre,
            this.colRecargoFijoPieFacturaCodigo1,
            this.colRecargoFijoPieFacturaPorcentaje,
            this.colRecargoFijoPieFacturaMinimo,
            this.colRecargoFijoPieFacturaMaximo,
            this.colReembolsoComisionCodigo,
            this.colReembolsoComisionPorcentaje,
            this.colReembolsoComisionMinimo,
            this.colReembolsoComisionMaximo,
            this.colValorDeclaradoSeguroCodigo,
            this.colValorDeclaradoSeguroPorcentaje,
            this.colValorDeclaradoSeguroMinimo,
            this.colValorDeclaradoSeguroMaximo,
            this.colPortesSeguroCodigo,
            this.colPortesSeguroPorcentaje,
            this.colPortesSeguroMinimo,
            this.colPortesSeguroMaximo,
            this.colAnticiposComisionCodigo,
            this.colAnticiposComisionPorcentaje,
            this.colAnticiposComisionMinimo,
            this.colAnticiposComisionMaximo,
            this.colCombustibleCodigo,
            this.colCombustiblePorcentaje,
            this.colCombustibleMinimo,
            this.colCombustibleMaximo,
            this.colCargoLibreAdicionalCodigo,
            this.colCargoLibreAdicionalPorcentaje,
            this.colCargoLibreAdicionalMinimo,
            this.colCargoLibreAdicionalMaximo,
            this.colMercanciaAltoValorCodigo,
            this.colMercanciaAltoValorPrecio,
            this.colMercanciaBajoValorCodigo,
            this.colMercanciaBajoValorPrecio,
            this.colMercanciaT2LFCodigo,
            this.colMercanciaT2LFPrecio,
            this.colAcuseCodigo,
            this.colAcuseMinimo,
            this.colEscaneoCodigo,
            this.colEscaneoMinimo,
            this.colGestionOrigenCodigo,
            this.colGestionOrigenMinimo,
            this.colGestionDestinoCodigo,
            this.colGestionDestinoMinimo,
            this.colEnvioControlCodigo,
            this.colEnvioControlMinimo,
            this.colCargoLibreFijoCodigo,
            this.colCargoLibreFijoPrecio,
            this.colPesosMedidasPrioridad,
            this.colAnticiposFacturarCodigo,
            this.colCreado,
            this.colModificado,
            this.colActivo});
            this.gridView1.GridControl = this.gridControlTarifas;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.ShowClearButton = false;
            this.gridView1.OptionsFind.ShowCloseButton = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 58;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 96;
            // 
            // colRecargoFijoPieFacturaCodigo1
            // 
            this.colRecargoFijoPieFacturaCodigo1.FieldName = "RecargoFijoPieFacturaCodigo";
            this.colRecargoFijoPieFacturaCodigo1.Name = "colRecargoFijoPieFacturaCodigo1";
            this.colRecargoFijoPieFacturaCodigo1.Visible = true;
            this.colRecargoFijoPieFacturaCodigo1.VisibleIndex = 2;
            // 
            // colRecargoFijoPieFacturaPorcentaje
            // 
            this.colRecargoFijoPieFacturaPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecargoFijoPieFacturaPorcentaje.FieldName = "RecargoFijoPieFacturaPorcentaje";
            this.colRecargoFijoPieFacturaPorcentaje.Name = "colRecargoFijoPieFacturaPorcentaje";
            this.colRecargoFijoPieFacturaPorcentaje.Visible = true;
            this.colRecargoFijoPieFacturaPorcentaje.VisibleIndex = 3;
            // 
            // colRecargoFijoPieFacturaMinimo
            // 
            this.colRecargoFijoPieFacturaMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecargoFijoPieFacturaMinimo.FieldName = "RecargoFijoPieFacturaMinimo";
            this.colRecargoFijoPieFacturaMinimo.Name = "colRecargoFijoPieFacturaMinimo";
            this.colRecargoFijoPieFacturaMinimo.Visible = true;
            this.colRecargoFijoPieFacturaMinimo.VisibleIndex = 4;
            // 
            // colRecargoFijoPieFacturaMaximo
            // 
            this.colRecargoFijoPieFacturaMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecargoFijoPieFacturaMaximo.FieldName = "RecargoFijoPieFacturaMaximo";
            this.colRecargoFijoPieFacturaMaximo.Name = "colRecargoFijoPieFacturaMaximo";
            this.colRecargoFijoPieFacturaMaximo.Visible = true;
            this.colRecargoFijoPieFacturaMaximo.VisibleIndex = 5;
            // 
            // colReembolsoComisionCodigo
            // 
            this.colReembolsoComisionCodigo.FieldName = "ReembolsoComisionCodigo";
            this.colReembolsoComisionCodigo.Name = "colReembolsoComisionCodigo";
            this.colReembolsoComisionCodigo.Visible = true;
            this.colReembolsoComisionCodigo.VisibleIndex = 6;
            // 
            // colReembolsoComisionPorcentaje
            // 
            this.colReembolsoComisionPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReembolsoComisionPorcentaje.FieldName = "ReembolsoComisionPorcentaje";
            this.colReembolsoComisionPorcentaje.Name = "colReembolsoComisionPorcentaje";
            this.colReembolsoComisionPorcentaje.Visible = true;
            this.colReembolsoComisionPorcentaje.VisibleIndex = 7;
            // 
            // colReembolsoComisionMinimo
            // 
            this.colReembolsoComisionMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReembolsoComisionMinimo.FieldName = "ReembolsoComisionMinimo";
            this.colReembolsoComisionMinimo.Name = "colReembolsoComisionMinimo";
            this.colReembolsoComisionMinimo.Visible = true;
            this.colReembolsoComisionMinimo.VisibleIndex = 8;
            // 
            // colReembolsoComisionMaximo
            // 
            this.colReembolsoComisionMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReembolsoComisionMaximo.FieldName = "ReembolsoComisionMaximo";
            this.colReembolsoComisionMaximo.Name = "colReembolsoComisionMaximo";
            this.colReembolsoComisionMaximo.Visible = true;
            this.colReembolsoComisionMaximo.VisibleIndex = 9;
            // 
            // colValorDeclaradoSeguroCodigo
            // 
            this.colValorDeclaradoSeguroCodigo.FieldName = "ValorDeclaradoSeguroCodigo";
            this.colValorDeclaradoSeguroCodigo.Name = "colValorDeclaradoSeguroCodigo";
            this.colValorDeclaradoSeguroCodigo.Visible = true;
            this.colValorDeclaradoSeguroCodigo.VisibleIndex = 10;
            // 
            // colValorDeclaradoSeguroPorcentaje
            // 
            this.colValorDeclaradoSeguroPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorDeclaradoSeguroPorcentaje.FieldName = "ValorDeclaradoSeguroPorcentaje";
            this.colValorDeclaradoSeguroPorcentaje.Name = "colValorDeclaradoSeguroPorcentaje";
            this.colValorDeclaradoSeguroPorcentaje.Visible = true;
            this.colValorDeclaradoSeguroPorcentaje.VisibleIndex = 11;
            // 
            // colValorDeclaradoSeguroMinimo
            // 
            this.colValorDeclaradoSeguroMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorDeclaradoSeguroMinimo.FieldName = "ValorDeclaradoSeguroMinimo";
            this.colValorDeclaradoSeguroMinimo.Name = "colValorDeclaradoSeguroMinimo";
            this.colValorDeclaradoSeguroMinimo.Visible = true;
            this.colValorDeclaradoSeguroMinimo.VisibleIndex = 12;
            // 
            // colValorDeclaradoSeguroMaximo
            // 
            this.colValorDeclaradoSeguroMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorDeclaradoSeguroMaximo.FieldName = "ValorDeclaradoSeguroMaximo";
            this.colValorDeclaradoSeguroMaximo.Name = "colValorDeclaradoSeguroMaximo";
            this.colValorDeclaradoSeguroMaximo.Visible = true;
            this.colValorDeclaradoSeguroMaximo.VisibleIndex = 13;
            // 
            // colPortesSeguroCodigo
            // 
            this.colPortesSeguroCodigo.FieldName = "PortesSeguroCodigo";
            this.colPortesSeguroCodigo.Name = "colPortesSeguroCodigo";
            this.colPortesSeguroCodigo.Visible = true;
            this.colPortesSeguroCodigo.VisibleIndex = 14;
            // 
            // colPortesSeguroPorcentaje
            // 
            this.colPortesSeguroPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPortesSeguroPorcentaje.FieldName = "PortesSeguroPorcentaje";
            this.colPortesSeguroPorcentaje.Name = "colPortesSeguroPorcentaje";
            this.colPortesSeguroPorcentaje.Visible = true;
            this.colPortesSeguroPorcentaje.VisibleIndex = 15;
            // 
            // colPortesSeguroMinimo
            // 
            this.colPortesSeguroMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPortesSeguroMinimo.FieldName = "PortesSeguroMinimo";
            this.colPortesSeguroMinimo.Name = "colPortesSeguroMinimo";
            this.colPortesSeguroMinimo.Visible = true;
            this.colPortesSeguroMinimo.VisibleIndex = 16;
            // 
            // colPortesSeguroMaximo
            // 
            this.colPortesSeguroMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPortesSeguroMaximo.FieldName = "PortesSeguroMaximo";
            this.colPortesSeguroMaximo.Name = "colPortesSeguroMaximo";
            this.colPortesSeguroMaximo.Visible = true;
            this.colPortesSeguroMaximo.VisibleIndex = 17;
            // 
            // colAnticiposComisionCodigo
            // 
            this.colAnticiposComisionCodigo.FieldName = "AnticiposComisionCodigo";
            this.colAnticiposComisionCodigo.Name = "colAnticiposComisionCodigo";
            this.colAnticiposComisionCodigo.Visible = true;
            this.colAnticiposComisionCodigo.VisibleIndex = 18;
            // 
            // colAnticiposComisionPorcentaje
            // 
            this.colAnticiposComisionPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticiposComisionPorcentaje.FieldName = "AnticiposComisionPorcentaje";
            this.colAnticiposComisionPorcentaje.Name = "colAnticiposComisionPorcentaje";
            this.colAnticiposComisionPorcentaje.Visible = true;
            this.colAnticiposComisionPorcentaje.VisibleIndex = 19;
            // 
            // colAnticiposComisionMinimo
            // 
            this.colAnticiposComisionMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticiposComisionMinimo.FieldName = "AnticiposComisionMinimo";
            this.colAnticiposComisionMinimo.Name = "colAnticiposComisionMinimo";
            this.colAnticiposComisionMinimo.Visible = true;
            this.colAnticiposComisionMinimo.VisibleIndex = 20;
            // 
            // colAnticiposComisionMaximo
            // 
            this.colAnticiposComisionMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticiposComisionMaximo.FieldName = "AnticiposComisionMaximo";
            this.colAnticiposComisionMaximo.Name = "colAnticiposComisionMaximo";
            this.colAnticiposComisionMaximo.Visible = true;
            this.colAnticiposComisionMaximo.VisibleIndex = 21;
            // 
            // colCombustibleCodigo
            // 
            this.colCombustibleCodigo.FieldName = "CombustibleCodigo";
            this.colCombustibleCodigo.Name = "colCombustibleCodigo";
            this.colCombustibleCodigo.Visible = true;
            this.colCombustibleCodigo.VisibleIndex = 22;
            // 
            // colCombustiblePorcentaje
            // 
            this.colCombustiblePorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCombustiblePorcentaje.FieldName = "CombustiblePorcentaje";
            this.colCombustiblePorcentaje.Name = "colCombustiblePorcentaje";
            this.colCombustiblePorcentaje.Visible = true;
            this.colCombustiblePorcentaje.VisibleIndex = 23;
            // 
            // colCombustibleMinimo
            // 
            this.colCombustibleMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCombustibleMinimo.FieldName = "CombustibleMinimo";
            this.colCombustibleMinimo.Name = "colCombustibleMinimo";
            this.colCombustibleMinimo.Visible = true;
            this.colCombustibleMinimo.VisibleIndex = 24;
            // 
            // colCombustibleMaximo
            // 
            this.colCombustibleMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCombustibleMaximo.FieldName = "CombustibleMaximo";
            this.colCombustibleMaximo.Name = "colCombustibleMaximo";
            this.colCombustibleMaximo.Visible = true;
            this.colCombustibleMaximo.VisibleIndex = 25;
            // 
            // colCargoLibreAdicionalCodigo
            // 
            this.colCargoLibreAdicionalCodigo.FieldName = "CargoLibreAdicionalCodigo";
            this.colCargoLibreAdicionalCodigo.Name = "colCargoLibreAdicionalCodigo";
            this.colCargoLibreAdicionalCodigo.Visible = true;
            this.colCargoLibreAdicionalCodigo.VisibleIndex = 26;
            // 
            // colCargoLibreAdicionalPorcentaje
            // 
            this.colCargoLibreAdicionalPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoLibreAdicionalPorcentaje.FieldName = "CargoLibreAdicionalPorcentaje";
            this.colCargoLibreAdicionalPorcentaje.Name = "colCargoLibreAdicionalPorcentaje";
            this.colCargoLibreAdicionalPorcentaje.Visible = true;
            this.colCargoLibreAdicionalPorcentaje.VisibleIndex = 27;
            // 
            // colCargoLibreAdicionalMinimo
            // 
            this.colCargoLibreAdicionalMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoLibreAdicionalMinimo.FieldName = "CargoLibreAdicionalMinimo";
            this.colCargoLibreAdicionalMinimo.Name = "colCargoLibreAdicionalMinimo";
            this.colCargoLibreAdicionalMinimo.Visible = true;
            this.colCargoLibreAdicionalMinimo.VisibleIndex = 28;
            // 
            // colCargoLibreAdicionalMaximo
            // 
            this.colCargoLibreAdicionalMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoLibreAdicionalMaximo.FieldName = "CargoLibreAdicionalMaximo";
            this.colCargoLibreAdicionalMaximo.Name = "colCargoLibreAdicionalMaximo";
            this.colCargoLibreAdicionalMaximo.Visible = true;
            this.colCargoLibreAdicionalMaximo.VisibleIndex = 29;
            // 
            // colMercanciaAltoValorCodigo
            // 
            this.colMercanciaAltoValorCodigo.FieldName = "MercanciaAltoValorCodigo";
            this.colMercanciaAltoValorCodigo.Name = "colMercanciaAltoValorCodigo";
            this.colMercanciaAltoValorCodigo.Visible = true;
            this.colMercanciaAltoValorCodigo.VisibleIndex = 30;
            // 
            // colMercanciaAltoValorPrecio
            // 
            this.colMercanciaAltoValorPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMercanciaAltoValorPrecio.FieldName = "MercanciaAltoValorPrecio";
            this.colMercanciaAltoValorPrecio.Name = "colMercanciaAltoValorPrecio";
            this.colMercanciaAltoValorPrecio.Visible = true;
            this.colMercanciaAltoValorPrecio.VisibleIndex = 31;
            // 
            // colMercanciaBajoValorCodigo
            // 
            this.colMercanciaBajoValorCodigo.FieldName = "MercanciaBajoValorCodigo";
            this.colMercanciaBajoValorCodigo.Name = "colMercanciaBajoValorCodigo";
            this.colMercanciaBajoValorCodigo.Visible = true;
            this.colMercanciaBajoValorCodigo.VisibleIndex = 32;
            // 
            // colMercanciaBajoValorPrecio
            // 
            this.colMercanciaBajoValorPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMercanciaBajoValorPrecio.FieldName = "MercanciaBajoValorPrecio";
            this.colMercanciaBajoValorPrecio.Name = "colMercanciaBajoValorPrecio";
            this.colMercanciaBajoValorPrecio.Visible = true;
            this.colMercanciaBajoValorPrecio.VisibleIndex = 33;
            // 
            // colMercanciaT2LFCodigo
            // 
            this.colMercanciaT2LFCodigo.FieldName = "MercanciaT2LFCodigo";
            this.colMercanciaT2LFCodigo.Name = "colMercanciaT2LFCodigo";
            this.colMercanciaT2LFCodigo.Visible = true;
            this.colMercanciaT2LFCodigo.VisibleIndex = 34;
            // 
            // colMercanciaT2LFPrecio
            // 
            this.colMercanciaT2LFPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMercanciaT2LFPrecio.FieldName = "MercanciaT2LFPrecio";
            this.colMercanciaT2LFPrecio.Name = "colMercanciaT2LFPrecio";
            this.colMercanciaT2LFPrecio.Visible = true;
            this.colMercanciaT2LFPrecio.VisibleIndex = 35;
            // 
            // colAcuseCodigo
            // 
            this.colAcuseCodigo.FieldName = "AcuseCodigo";
            this.colAcuseCodigo.Name = "colAcuseCodigo";
            this.colAcuseCodigo.Visible = true;
            this.colAcuseCodigo.VisibleIndex = 36;
            // 
            // colAcuseMinimo
            // 
            this.colAcuseMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAcuseMinimo.FieldName = "AcuseMinimo";
            this.colAcuseMinimo.Name = "colAcuseMinimo";
            this.colAcuseMinimo.Visible = true;
            this.colAcuseMinimo.VisibleIndex = 37;
            // 
            // colEscaneoCodigo
            // 
            this.colEscaneoCodigo.FieldName = "EscaneoCodigo";
            this.colEscaneoCodigo.Name = "colEscaneoCodigo";
            this.colEscaneoCodigo.Visible = true;
            this.colEscaneoCodigo.VisibleIndex = 38;
            // 
            // colEscaneoMinimo
            // 
            this.colEscaneoMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEscaneoMinimo.FieldName = "EscaneoMinimo";
            this.colEscaneoMinimo.Name = "colEscaneoMinimo";
            this.colEscaneoMinimo.Visible = true;
            this.colEscaneoMinimo.VisibleIndex = 39;
            // 
            // colGestionOrigenCodigo
            // 
            this.colGestionOrigenCodigo.FieldName = "GestionOrigenCodigo";
            this.colGestionOrigenCodigo.Name = "colGestionOrigenCodigo";
            this.colGestionOrigenCodigo.Visible = true;
            this.colGestionOrigenCodigo.VisibleIndex = 40;
            // 
            // colGestionOrigenMinimo
            // 
            this.colGestionOrigenMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGestionOrigenMinimo.FieldName = "GestionOrigenMinimo";
            this.colGestionOrigenMinimo.Name = "colGestionOrigenMinimo";
            this.colGestionOrigenMinimo.Visible = true;
            this.colGestionOrigenMinimo.VisibleIndex = 41;
            // 
            // colGestionDestinoCodigo
            // 
            this.colGestionDestinoCodigo.FieldName = "GestionDestinoCodigo";
            this.colGestionDestinoCodigo.Name = "colGestionDestinoCodigo";
            this.colGestionDestinoCodigo.Visible = true;
            this.colGestionDestinoCodigo.VisibleIndex = 42;
            // 
            // colGestionDestinoMinimo
            // 
            this.colGestionDestinoMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGestionDestinoMinimo.FieldName = "GestionDestinoMinimo";
            this.colGestionDestinoMinimo.Name = "colGestionDestinoMinimo";
            this.colGestionDestinoMinimo.Visible = true;
            this.colGestionDestinoMinimo.VisibleIndex = 43;
            // 
            // colEnvioControlCodigo
            // 
            this.colEnvioControlCodigo.FieldName = "EnvioControlCodigo";
            this.colEnvioControlCodigo.Name = "colEnvioControlCodigo";
            this.colEnvioControlCodigo.Visible = true;
            this.colEnvioControlCodigo.VisibleIndex = 44;
            // 
            // colEnvioControlMinimo
            // 
            this.colEnvioControlMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEnvioControlMinimo.FieldName = "EnvioControlMinimo";
            this.colEnvioControlMinimo.Name = "colEnvioControlMinimo";
            this.colEnvioControlMinimo.Visible = true;
            this.colEnvioControlMinimo.VisibleIndex = 45;
            // 
            // colCargoLibreFijoCodigo
            // 
            this.colCargoLibreFijoCodigo.FieldName = "CargoLibreFijoCodigo";
            this.colCargoLibreFijoCodigo.Name = "colCargoLibreFijoCodigo";
            this.colCargoLibreFijoCodigo.Visible = true;
            this.colCargoLibreFijoCodigo.VisibleIndex = 46;
            // 
            // colCargoLibreFijoPrecio
            // 
            this.colCargoLibreFijoPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoLibreFijoPrecio.FieldName = "CargoLibreFijoPrecio";
            this.colCargoLibreFijoPrecio.Name = "colCargoLibreFijoPrecio";
            this.colCargoLibreFijoPrecio.Visible = true;
            this.colCargoLibreFijoPrecio.VisibleIndex = 47;
            // 
            // colPesosMedidasPrioridad
            // 
            this.colPesosMedidasPrioridad.FieldName = "PesosMedidasPrioridad";
            this.colPesosMedidasPrioridad.Name = "colPesosMedidasPrioridad";
            this.colPesosMedidasPrioridad.Visible = true;
            this.colPesosMedidasPrioridad.VisibleIndex = 48;
            // 
            // colAnticiposFacturarCodigo
            // 
            this.colAnticiposFacturarCodigo.FieldName = "AnticiposFacturarCodigo";
            this.colAnticiposFacturarCodigo.Name = "colAnticiposFacturarCodigo";
            this.colAnticiposFacturarCodigo.Visible = true;
            this.colAnticiposFacturarCodigo.VisibleIndex = 49;
            // 
            // colCreado
            // 
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 50;
            // 
            // colModificado
            // 
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 51;
            // 
            // colActivo
            // 
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlTarifas);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlInfo);
            this.splitContainerControl1.Size = new System.Drawing.Size(1008, 661);
            this.splitContainerControl1.SplitterPosition = 491;
            this.splitContainerControl1.TabIndex = 11;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInfo.Location = new System.Drawing.Point(0, 0);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1008, 158);
            this.gridControlInfo.TabIndex = 5;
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
            this.gridColumn1,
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
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 113;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "RecargoFijoPieFacturaCodigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // colRecargoFijoPieFacturaCodigo
            // 
            this.colRecargoFijoPieFacturaCodigo.FieldName = "RecargoFijoPieFacturaCodigo";
            this.colRecargoFijoPieFacturaCodigo.Name = "colRecargoFijoPieFacturaCodigo";
            this.colRecargoFijoPieFacturaCodigo.Visible = true;
            this.colRecargoFijoPieFacturaCodigo.VisibleIndex = 2;
            this.colRecargoFijoPieFacturaCodigo.Width = 78;
            // 
            // TarifasCargosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 711);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TarifasCargosForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TarifasCargosForm_FormClosing);
            this.Load += new System.EventHandler(this.TarifasCargosForm_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
