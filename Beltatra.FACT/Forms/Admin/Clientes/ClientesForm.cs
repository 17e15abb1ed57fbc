/*
 * Lists customers in gridView1 and applies deletions, bulk field changes, reports, duplication and
 * imports to the rows the user selects. Form1_Load creates the single Listado, the ClientesBLL and
 * the grid tools, and Form1_Shown then calls Datos, which refills Listado through the business
 * layer, narrowed by any groups chosen in gruposCtrlClientes. Each bulk action follows the same
 * steps: it gathers the selected customers, asks for a value and a confirmation, and creates a
 * ProgresoVO. It hands that object to SCWF and to a ClientesBLL method. Afterwards some actions
 * call SCWC, while others attach Datos to the progress object's Fin so the list reloads when the
 * change ends.
 */
using System.Collections.Generic;
using DevExpress.Utils.Drawing;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Configuracion;
using Beltatra.FACT.Forms.ImportarExportar;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Reportes;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
	/// <summary>
	/// Customer list screen. One BindingList feeds the main grid, a second grid shows the progress
	/// lines of the last bulk action, and every bulk change works on the rows selected in
	/// gridView1.
	/// </summary>
	public class ClientesForm : DvxBase.BaseForm
	{
		#region Variables


		/// <summary>
		/// Set once in Form1_Load with gridView1 and Listado. Handlers read the current row from
		/// Seleccion and the multi-row selection from SeleccionadosListado, so every one of them
		/// relies on Load having run first.
		/// </summary>
		private ClientesFormGridTools Gt;
		/// <summary>
		/// Created once in Load and never replaced. Datos clears and refills it, so the bindings
		/// and Gt keep pointing at it.
		/// </summary>
		private BindingList<ClienteVO> Listado;
		/// <summary>
		/// Created in Form1_Load. Datos, every bulk change, the delete and the duplicate all go
		/// through this one instance.
		/// </summary>
		private ClientesBLL bll;

		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		/// <summary>
		/// Linked in both the top bar and the popup menu. Either link calls Borrar.
		/// </summary>
		private BarButtonItem barButtonItemBorar;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		/// <summary>
		/// This column belongs to gridViewInfo, yet the bulk changes pass its FieldName ("Id") to
		/// read ids from gridView1. That works only while both grids bind their id under the same
		/// field name.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colTipo;
		private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
		private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
		private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
		private DevExpress.XtraGrid.Columns.GridColumn colFecha;
		/// <summary>
		/// Public, with MultiSelect on. Its SelectedRowsCount is the first guard of the
		/// picker-based changes, and its layout is restored in Load and saved on closing.
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		/// <summary>
		/// The designer gives it only the ClienteVO item type. Load then points it at Listado.
		/// </summary>
		public BindingSource bindingSourceListado;
		public BarManager barManager1;
		public PopupMenu popupMenu1;
		/// <summary>
		/// Built in the designer with WaitFormInfo. SCWF shows the wait form through the static
		/// SplashScreenManager.ShowForm and sends commands through SplashScreenManager.Default, not
		/// through this field.
		/// </summary>
		public DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
		public DevExpress.XtraGrid.GridControl gridControlInfo;
		/// <summary>
		/// SCWF replaces its DataSource with each new progress object's line list, so the info grid
		/// shows the lines of the latest action only.
		/// </summary>
		public BindingSource bindingSourceInfo;
		public DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraBars.Bar barStatus;
		private BarStaticItem barStaticItemSID;
		/// <summary>
		/// Shows RazonSocial of the last row the grid tools reported. It is set together with
		/// barStaticItemSID in the AlSeleccionar handler.
		/// </summary>
		private BarStaticItem barStaticItemSCadena;
		private DevExpress.XtraBars.Bar barTop;
		/// <summary>
		/// Caption is the count passed by AlSeleccionarVariosCantidad. The designer starts it at
		/// "0".
		/// </summary>
		private BarStaticItem barStaticItemSeleccionados;
		private BarStaticItem barStaticItem1;
		private BarStaticItem barStaticItem2;
		private BarButtonItem barButtonItemAbrir;
		private BarButtonItem barButtonItemNuevo;
		private BarButtonItem barButtonItemActualizar;
		private BarButtonItem barButtonItemVer;
		private BarButtonItem barButtonItemImprimir;
		private BarButtonItem barButtonItemSociedadCambiar;
		private BarButtonItem barButtonItemFormaPagoCambiar;
		private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
		private DevExpress.XtraGrid.Columns.GridColumn colNombreFenlarexl;
		private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionFiscal;
		private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
		private DevExpress.XtraGrid.Columns.GridColumn colDireccionFenlarexl;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colActividadCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colGrupoCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colAlta;
		private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colVisto;
		private DevExpress.XtraGrid.Columns.GridColumn colId1;
		private DevExpress.XtraGrid.Columns.GridColumn colCreado;
		private DevExpress.XtraGrid.Columns.GridColumn colModificado;
		private DevExpress.XtraGrid.Columns.GridColumn colActivo;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifaPortesDebidoCodigo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemGridLimpiar;
		private DevExpress.XtraBars.BarSubItem barSubItemCambios;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPaisCambiar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemActivoCambiar;
		/// <summary>
		/// Empty in the designer. ZonasCambiarBototnes adds one button per configured zone during
		/// Load, and each button is wired to ZonaFiscalCambiar.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem barSubItemZonasCambiar;
		private DevExpress.XtraGrid.Columns.GridColumn colDireccion1;
		private DevExpress.XtraGrid.Columns.GridColumn colDireccionFenlarexl1;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaEmailCopia;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaFisica;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaFisicaDetalle;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaElectronica;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaElectronicaDetalle;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoObligatorio;
		private DevExpress.XtraGrid.Columns.GridColumn colDireccion2;
		private DevExpress.XtraGrid.Columns.GridColumn colDireccionFenlarexl2;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFacturasEnviar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemImportar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFormatoImportacion;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCobrosCambiar;
		private DevExpress.XtraGrid.Columns.GridColumn BancoBIC;
		private DevExpress.XtraGrid.Columns.GridColumn BancoCuenta;
		private DevExpress.XtraGrid.Columns.GridColumn colEstatusCodigo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDuplicar;
		private DevExpress.XtraGrid.Columns.GridColumn colCobroDias;
		private DevExpress.XtraGrid.Columns.GridColumn colCobroAplazado;
		private DevExpress.XtraGrid.Columns.GridColumn colCobroFrecuencia;
		private DevExpress.XtraGrid.Columns.GridColumn colCobroInmediato;
		private DevExpress.XtraGrid.Columns.GridColumn colCobroPlazos;
		private DevExpress.XtraGrid.Columns.GridColumn colVentasFenlarexlCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colVentasJefeCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colTarifaUrbanoCodigo;
		private DevExpress.XtraBars.BarButtonItem barButtonItemEstatusCambiar;
		private DevExpress.XtraGrid.Columns.GridColumn colDirFiscalPoblacion;
		private DevExpress.XtraGrid.Columns.GridColumn colDirFiscalCP;
		private DevExpress.XtraGrid.Columns.GridColumn colDirFenlarexlPoblacion;
		private DevExpress.XtraGrid.Columns.GridColumn colDirFenlarexlCP;
		private BarButtonItem barButtonItemArticuloCambiar;
		private BarButtonItem barButtonItemTarifaCambiar;
		private BarButtonItem barButtonItemTarifaPDBCambiar;
		private BarButtonItem barButtonItemTarifaUrbanosCambiar;
        private BarButtonItem barButtonItemOpcionesCliente;
        private BarButtonItem barButtonItemOpcionesCliente2;
        private GridColumn colAutorizaCorreosFenlarexles;
        private GridColumn colAvisosEmailDestinatario;
        private GridColumn colAvisosEmailRemitente;
        private GridColumn colAvisosSMSDestinatario;
        private GridColumn colAvisosSMSRemitente;
        private GridColumn colDireccionFenlarexl3;
        private GridColumn colBaja;
        private GridColumn colZonaFiscal;
        private GridColumn colDireccion3;
        private GridColumn colDireccionFenlarexl4;
        private GridColumn colDireccion4;
        private GridColumn colDireccionFenlarexl5;
        private GridColumn colCuentaContable;
        private GridColumn colFirmaContratoVersion;
        private GridColumn colFirmaContratoUsuario;
        private GridColumn colFirmaContratoIP;
        private GridColumn colFirmaContratoFecha;
        /// <summary>
        /// Group filter above the grids. Datos calls Valores() twice per load: once to test for an
        /// empty result and once to pass the codes to the business layer.
        /// </summary>
        private GruposClientesCtrl gruposCtrlClientes;
        /// <summary>
        /// Owns the binding sources, bar manager and popup menu created with it. Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Passes DvxFormTipoEn.Nada to BaseForm. Load, Shown and FormClosing are attached inside
        /// InitializeComponent.
        /// </summary>
        public ClientesForm()
			: base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // Tag holds PesonaVentanaEn.Clientes. Nothing in this form reads it back.
            Tag = PesonaVentanaEn.Clientes;
        }

		/// <summary>
		/// Finalizer. Component.Dispose suppresses finalization, so this runs only for an instance
		/// that was never disposed.
		/// </summary>
		~ClientesForm()
		{
			Listado = null; 
			// Forces a generation-0 collection from the finalizer thread.
			GC.Collect(0, GCCollectionMode.Forced);
		}

		#endregion

		#region Eventos


		private void Form1_Load(object sender, EventArgs e)
		{
			// The layout is restored here and saved on closing under the same setting and file, so
			// turning GridGrabarAjustes off stops both.
			if (u.s.GridGrabarAjustes)
				if (System.IO.File.Exists(u.c.ClientesGridCnfg)) gridView1.RestoreLayoutFromXml(u.c.ClientesGridCnfg);


            // Binding this list replaces the ClienteVO type that the designer put on
            // bindingSourceListado, so from here on the grid columns read live objects.
            Listado = new BindingList<ClienteVO>();
			bindingSourceListado.DataSource = Listado;

			bll = new ClientesBLL();

			Gt = new ClientesFormGridTools();
			// Listado must exist before this call, since the grid tools receive the same instance.
			Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, false, "");
			// Raised with the row to open. The saved result is applied back onto that same object,
			// as in Entrar.
			Gt.AlEntrar += (_O) =>
			{
				// Same steps as the edit branch of Entrar, but for the object the grid tools raise
				// rather than for Gt.Seleccion.
				ClienteForm f = new ClienteForm();
				f.Ini(_O, false);
				f.Owner = this;
				f.AlGrabar += x =>
				{
					// Copies the saved values onto _O, the instance that stays in Listado, so the
					// grid row shows the change without a reload.
					Beltatra.Commons.Tools.Util.ObjCopiaProfundaSinClonadoDeColecciones(x, _O);
				};
				// ShowDialog blocks until the editor closes, so Dispose and the collection below
				// run only after AlGrabar has had its chance to fire.
				f.ShowDialog();
				f.Dispose();
				f = null;
				GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
			};

			Gt.AlSeleccionar += (ClienteVO _O) =>
			{
				// The status bar shows the Id and name of the row reported last. The designer
				// starts these captions at "0" and "-".
				barStaticItemSID.Caption = _O.Id.ToString();
				barStaticItemSCadena.Caption = _O.RazonSocial;
			};

			Gt.AlSeleccionarVariosCantidad += (_Os) =>
			{
				barStaticItemSeleccionados.Caption = _Os.ToString();
			};

            // Runs once per Load. Nothing removes earlier buttons, so a second call would add a
            // second set of zone buttons to the submenu.
            ZonasCambiarBototnes();

			// Attached here, not in the designer, because Listado only exists once Load has run.
			Disposed += UCListDe_Disposed;
		}
		/// <summary>
		/// Raised from Dispose. Listado exists here because this handler is only attached at the
		/// end of Load.
		/// </summary>
		private void UCListDe_Disposed(object sender, EventArgs e)
		{
			Listado.Clear();
			// Forces a full collection after the list has been emptied.
			GC.Collect(int.MaxValue, GCCollectionMode.Forced);
		}

		/// <summary>
		/// _Id only chooses between new (0) and edit. The edited record is always Gt.Seleccion, not
		/// looked up by _Id.
		/// </summary>
		private void Entrar(long _Id)
		{
			// A new editor is built on each call and disposed once ShowDialog returns.
			ClienteForm f = new ClienteForm();

			// 0 selects the new-customer branch. barButtonItemAbrir never passes an Id of 0 or
			// less, so only Nuevo and the Nuevo button reach this branch.
			if (_Id == 0)
			{
				// A saved new customer is appended to Listado, so it appears without a reload.
				f.Ini(new ClienteVO() { Id = _Id}, false);
				f.AlGrabar += (x) =>
				{
					// The new customer is appended at the end of Listado. The grid's sort decides
					// where it shows.
					Listado.Add(x);
				};

			}
			else
			{
				// The saved result is applied to the instance already in Listado. No row is added
				// or removed.
				ClienteVO _O = Gt.Seleccion;
				f.Ini(_O, false);
				f.AlGrabar += x =>
				{
					Beltatra.Commons.Tools.Util.ObjCopiaProfundaSinClonadoDeColecciones(x, _O);
				};
			}
			


			f.Owner = this;
			f.ShowDialog();
			f.Dispose();
			f = null;
			// A forced full collection follows every editor close, whether or not anything was
			// saved.
			GC.Collect(int.MaxValue, GCCollectionMode.Forced);
		}

		private void Form1_Shown(object sender, EventArgs e)
		{
			// OptionsFind.AlwaysVisible is set in the designer, so a child named FindControl is
			// expected here. Focusing it lets typing start a search at once.
			if (gridView1.IsFindPanelVisible)
			{
				// Find with true also searches nested controls. [0] takes the first match, and the
				// as cast yields null if that match is not a FindControl.
				DevExpress.XtraGrid.Controls.FindControl findControl = gridView1.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
				findControl.FindEdit.Focus();
			}
			// Runs after Load has restored the layout and created Listado, bll and Gt, all of
			// which Datos uses.
			Datos();
		}

		private void ClientesForm2_FormClosing(object sender, FormClosingEventArgs e)
		{

			if (u.s.GridGrabarAjustes)
				gridView1.SaveLayoutToXml(u.c.ClientesGridCnfg); 

		}

		/// <summary>
		/// Listado is refilled in place rather than replaced, because bindingSourceListado and Gt
		/// both hold this same instance.
		/// </summary>
		private void Datos()
		{
			// The WaitCursor is disposed when the using block ends, including on the early return
			// after an error.
			using (new WaitCursor(this))
			{
                // GridInfoLeer runs before the list is emptied. GridInfoPoner runs only after a
                // successful refill, so an error return leaves the grid empty and skips it.
                Gt.GridInfoLeer();
				Listado.Clear();
				GC.Collect(int.MaxValue, GCCollectionMode.Forced);

				ResultVO<BindingList<ClienteVO>> Res;
				// Any group chosen in gruposCtrlClientes narrows the load to those groups. With
				// none chosen, every customer is loaded.
				if (gruposCtrlClientes.Valores().Length != 0) Res = bll.ListadoPorClienteCodigos(gruposCtrlClientes.Valores());
				else Res = bll.Listado((TransaccionVO)null);
				if (!Res.Ok)
				{
					Res.MsgE("Listado de Clientes");
					return;
				}


				// Rows are added one at a time, so the binding list raises a change for each one.
				// For example, 3,000 customers give 3,000 additions.
				for (int i = 0; i < Res.Value.Count; i++) Listado.Add(Res.Value[i]);
				// Only the returned container is emptied. The ClienteVO objects stay referenced by
				// Listado.
				Res.Value.Clear();
				GC.Collect(int.MaxValue, GCCollectionMode.Forced);
				Gt.GridInfoPoner(); 
            }
		}

		/// <summary>
		/// The menu is shown only when the request hits a row.
		/// </summary>
		private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.HitInfo.InRow)
			{
				// Control.MousePosition is in screen coordinates, so the menu opens at the cursor
				// wherever the grid sits on screen.
				popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
			}
		}

		/// <summary>
		/// Bulk change pattern shared by the methods below. Stop with no selection, ask for a code,
		/// read the selected ids, keep the Listado rows whose Id is among them in list order,
		/// confirm, then run the change with a progress object shown in the info grid. A blank code
		/// or a closed picker ends it before any id is read.
		/// </summary>
		private void SociedadCambiar()
		{
			if (gridView1.SelectedRowsCount == 0) return;
			string SociedadCodigo = string.Empty;

			CodigosCtrl f = new CodigosCtrl();
			f.TipoListado = CualEn.Sociedades;
			// Blank codes are ignored, so closing the picker without a choice leaves
			// SociedadCodigo empty and the next check stops the method.
			f.AlCambiar += (_Codigo, _Descripcion) => { if (!string.IsNullOrWhiteSpace(_Codigo)) { SociedadCodigo = _Codigo; } };
			f.FormularioGenericoAbrir();
			if (string.IsNullOrWhiteSpace(SociedadCodigo)) return;

			// Passes gridView1 and the field name "Id". The Value of the result holds the ids that
			// the loop below matches against Listado.
			ResultVO<BindingList<long>> Res = Herramientas.LongsListadoDelGrid(gridView1, colId.FieldName);

			if (!Res.Ok) { Res.MsgE(); return; }

			BindingList<ClienteVO> Listado2 = new BindingList<ClienteVO>();

			// Walks Listado, not the grid, so a selected id with no Listado row is simply not
			// matched. With 3 ids selected among 10 rows, Esta runs 10 times and Listado2 gets at
			// most 3 customers.
			for (int i = 0; i < Listado.Count; i++)
			{
				if (Esta(Listado[i].Id, Res.Value)) Listado2.Add(Listado[i]);
			}
			// Checked after the matching loop. The confirmation below shows the count of selected
			// ids, not the count of Listado2.
			if (Res.Value.Count < 1) return;

			string Msg = string.Format("Vas a Cambiar <<{0}>> Clientes, De Sociedad. " + Environment.NewLine + "¿Esta Seguro?", Res.Value.Count);
			if (XtraMessageBox.Show(this, Msg, "Cambiar de Sociedad", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			BindingList<ClienteVO> VOs = new BindingList<ClienteVO>();

			// The ProgresoVO built here is passed to both SCWF and the business call.
			ProgresoVO P = u.c.ProIni(null, null);
			SCWF(P);

			// Listado is not refreshed afterwards. The returned list is only cleared below, and no
			// Datos reload is attached.
			VOs = bll.SociedadCambiar(Listado2, SociedadCodigo, P);
			SCWC(bindingSourceInfo);

			// Clearing the temporary lists drops only their references. The ClienteVO objects
			// remain in Listado.
			if (Res.Value != null) Res.Value.Clear();
			Listado2.Clear();
			VOs.Clear();
		}

		/// <summary>
		/// Same flow as SociedadCambiar, with the picker on CualEn.Tarifas and the change made by
		/// bll.TarifaCambiar.
		/// </summary>
		private void TarifaCambiar()
		{
			if (gridView1.SelectedRowsCount == 0) return;
			string TarifaCodigo = string.Empty;

			CodigosCtrl f = new CodigosCtrl();
			f.TipoListado = CualEn.Tarifas;
			f.AlCambiar += (_Codigo, _Descripcion) => { if (!string.IsNullOrWhiteSpace(_Codigo)) { TarifaCodigo = _Codigo; } };
			f.FormularioGenericoAbrir();
			if (string.IsNullOrWhiteSpace(TarifaCodigo)) return;

			ResultVO<BindingList<long>> Res = Herramientas.LongsListadoDelGrid(gridView1, colId.FieldName);

			if (!Res.Ok) { Res.MsgE(); return; }

			BindingList<ClienteVO> Listado2 = new BindingList<ClienteVO>();

			for (int i = 0; i < Listado.Count; i++)
			{
				if (Esta(Listado[i].Id, Res.Value)) Listado2.Add(Listado[i]);
			}
			if (Res.Value.Count < 1) return;

			string Msg = string.Format("Vas a Cambiar <<{0}>> Clientes, De Sociedad. " + Environment.NewLine + "¿Esta Seguro?", Res.Value.Count);
			if (XtraMessageBox.Show(this, Msg, "Cambiar de Sociedad", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			BindingList<ClienteVO> VOs = new BindingList<ClienteVO>();

			ProgresoVO P = u.c.ProIni(null, null);
			SCWF(P);

			VOs = bll.TarifaCambiar(Listado2, TarifaCodigo, P);
			SCWC(bindingSourceInfo);

			if (Res.Value != null) Res.Value.Clear();
			Listado2.Clear();
			VOs.Clear();
		}

		/// <summary>
		/// Same flow, with the CualEn.Tarifas picker and bll.TarifaPDBCambiar, and its own
		/// confirmation text about portes debidos.
		/// </summary>
		private void TarifaPDBCambiar()
		{
			if (gridView1.SelectedRowsCount == 0) return;
			string TarifaCodigo = string.Empty;

			CodigosCtrl f = new CodigosCtrl();
			f.TipoListado = CualEn.Tarifas;
			f.AlCambiar += (_Codigo, _Descripcion) => { if (!string.IsNullOrWhiteSpace(_Codigo)) { TarifaCodigo = _Codigo; } };
			f.FormularioGenericoAbrir();
			if (string.IsNullOrWhiteSpace(TarifaCodigo)) return;

			ResultVO<BindingList<long>> Res = Herramientas.LongsListadoDelGrid(gridView1, colId.FieldName);

			if (!Res.Ok) { Res.MsgE(); return; }

			BindingList<ClienteVO> Listado2 = new BindingList<ClienteVO>();

			for (int i = 0; i < Listado.Count; i++)
			{
				if (Esta(Listado[i].Id, Res.Value)) Listado2.Add(Listado[i]);
			}
			if (Res.Value.Count < 1) return;

			string Msg = string.Format("Vas a Cambiar los Portes Debidos de <<{0}>> Clientes. " + Environment.NewLine + "¿Esta Seguro?", Res.Value.Count);
			if (XtraMessageBox.Show(this, Msg, "Cambiar Portes Debidos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			BindingList<ClienteVO> VOs = new BindingList<ClienteVO>();

			ProgresoVO P = u.c.ProIni(null, null);
			SCWF(P);

			VOs = bll.TarifaPDBCambiar(Listado2, TarifaCodigo, P);
			SCWC(bindingSourceInfo);

			if (Res.Value != null) Res.Value.Clear();
			Listado2.Clear();
			VOs.Clear();
		}

		/// <summary>
		/// Same flow, with the CualEn.TarifasUrbanos picker and bll.TarifaUrbanosCambiar.
		/// </summary>
		private void TarifaUrbanosCambiar()
		{
			if (gridView1.SelectedRowsCount == 0) return;
			string TarifaCodigo = string.Empty;

			CodigosCtrl f = new CodigosCtrl();
			f.TipoListado = CualEn.TarifasUrbanos;
			f.AlCambiar += (_Codigo, _Descripcion) => { if (!string.IsNullOrWhiteSpace(_Codigo)) { TarifaCodigo = _Codigo; } };
			f.FormularioGenericoAbrir();
			if (string.IsNullOrWhiteSpace(TarifaCodigo)) return;

			ResultVO<BindingList<long>> Res = Herramientas.LongsListadoDelGrid(gridView1, colId.FieldName);

			if (!Res.Ok) { Res.MsgE(); return; }

			BindingList<ClienteVO> Listado2 = new BindingList<ClienteVO>();

			for (int i = 0; i < Listado.Count; i++)
			{
				if (Esta(Listado[i].Id, Res.Value)) Listado2.Add(Listado[i]);
			}
			if (Res.Value.Count < 1) return;

			string Msg = string.Format("Vas a Cambiar la Tarifa Urbanos a <<{0}>> Clientes. " + Environment.NewLine + "¿Esta Seguro?", Res.Value.Count);
			if (XtraMessageBox.Show(this, Msg, "Cambiar Tarifa Urbanos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			BindingList<ClienteVO> VOs = new BindingList<ClienteVO>();

			ProgresoVO P = u.c.ProIni(null, null);
			SCWF(P);

			VOs = bll.TarifaUrbanosCambiar(Listado2, TarifaCodigo, P);
			SCWC(bindingSourceInfo);

			if (Res.Value != null) Res.Value.Clear();
			Listado2.Clear();
			VOs.Clear();
		}

		/// <summary>
		/// Same flow, picking from CualEn.ArticulosPuente and calling bll.ArticuloPredCambiar.
		/// </summary>
		private void ArticuloPredCambiar()
		{
			if (gridView1.SelectedRowsCount == 0) return;
			string ArticuloCodigo = string.Empty;

			CodigosCtrl f = new CodigosCtrl();
			f.TipoListado = CualEn.ArticulosPuente;
			f.AlCambiar += (_Codigo, _Descripcion) => { if (!string.IsNullOrWhiteSpace(_Codigo)) { ArticuloCodigo = _Codigo; } };
			f.FormularioGenericoAbrir();
			if (string.IsNullOrWhiteSpace(ArticuloCodigo)) return;

			ResultVO<BindingList<long>> Res = Herramientas.LongsListadoDelGrid(gridView1, colId.FieldName);

			if (!Res.Ok) { Res.MsgE(); return; }

			BindingList<ClienteVO> Listado2 = new BindingList<ClienteVO>();

			for (int i = 0; i < Listado.Count; i++)
			{
				if (Esta(Listado[i].Id, Res.Value)) Listado2.Add(Listado[i]);
			}
			if (Res.Value.Count < 1) return;

			string Msg = string.Format("Vas a Cambiar el Articulo Predetermindado Codigo a <<{0}>> , Clientes. " + Environment.NewLine + "¿Esta Seguro?", Res.Value.Count);
			if (XtraMessageBox.Show(this, Msg, "Cambiar Codigo Predeterminado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			BindingList<ClienteVO> VOs = new BindingList<ClienteVO>();

			ProgresoVO P = u.c.ProIni(null, null);
			SCWF(P);

			VOs = bll.ArticuloPredCambiar(Listado2, ArticuloCodigo, P);
			SCWC(bindingSourceInfo);

			if (Res.Value != null) Res.Value.Clear();
			Listado2.Clear();
			VOs.Clear();
		}

		/// <summary>
		/// Same flow, except that the chosen code is converted to an int before bll.EstatusCambiar
		/// receives it.
		/// </summary>
		private void EstatusCambiar()
		{
			if (gridView1.SelectedRowsCount == 0) return;
			// -1 marks "nothing chosen". A code that converts to a negative number is treated the
			// same way and aborts.
			int EstatusCodigo = -1;

			CodigosCtrl f = new CodigosCtrl();
			f.TipoListado = CualEn.ClienteEstatus;
			f.AlCambiar += (_Codigo, _Descripcion) => { if (!string.IsNullOrWhiteSpace(_Codigo)) { EstatusCodigo = u.c.Uc.AEntero(_Codigo, "");}};
			f.FormularioGenericoAbrir();
			if (EstatusCodigo < 0) return;

			ResultVO<BindingList<long>> Res = Herramientas.LongsListadoDelGrid(gridView1, colId.FieldName);

			if (!Res.Ok) { Res.MsgE(); return; }

			BindingList<ClienteVO> Listado2 = new BindingList<ClienteVO>();

			for (int i = 0; i < Listado.Count; i++)
			{
				if (Esta(Listado[i].Id, Res.Value)) Listado2.Add(Listado[i]);
			}
			if (Res.Value.Count < 1) return;

			string Msg = string.Format("Vas a Cambiar el Estatus a <<{0}>> , Clientes. " + Environment.NewLine + "¿Esta Seguro?", Res.Value.Count);
			if (XtraMessageBox.Show(this, Msg, "Cambiar Estatus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			BindingList<ClienteVO> VOs = new BindingList<ClienteVO>();

			ProgresoVO P = u.c.ProIni(null, null);
			SCWF(P);

			VOs = bll.EstatusCambiar(Listado2, EstatusCodigo, P);
			SCWC(bindingSourceInfo);

			if (Res.Value != null) Res.Value.Clear();
			Listado2.Clear();
			VOs.Clear();
		}

		/// <summary>
		/// Same flow, with the CualEn.PagoForma picker and bll.FormaPagoCambiar. This confirmation
		/// is shown without passing the form as owner.
		/// </summary>
		private void PagoFormaCambiar()
		{
			if (gridView1.SelectedRowsCount == 0) return;
			string PagoFormaCodigo = string.Empty;

			CodigosCtrl f = new CodigosCtrl();
			f.TipoListado = CualEn.PagoForma;
			f.AlCambiar += (_Codigo, _Descripcion) => { if (!string.IsNullOrWhiteSpace(_Codigo)) { PagoFormaCodigo = _Codigo; } };
			f.FormularioGenericoAbrir();
			if (string.IsNullOrWhiteSpace(PagoFormaCodigo)) return;

			ResultVO<BindingList<long>> Res = Herramientas.LongsListadoDelGrid(gridView1, colId.FieldName);

			if (!Res.Ok) { Res.MsgE(); return; }

			BindingList<ClienteVO> Listado2 = new BindingList<ClienteVO>();

			for (int i = 0; i < Listado.Count; i++)
			{
				if (Esta(Listado[i].Id, Res.Value)) Listado2.Add(Listado[i]);
			}
			if (Res.Value.Count < 1) return;

			string Msg = string.Format("Vas a Cambiar {0} Cliente(s), Su Forma de Pago. " + Environment.NewLine + "¿Esta Seguro?", Res.Value.Count);
			if (XtraMessageBox.Show(Msg, "Cambiar Forma de Pago", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			BindingList<ClienteVO> VOs = new BindingList<ClienteVO>();

			ProgresoVO P = u.c.ProIni(null, null);
			SCWF(P);

			VOs = bll.FormaPagoCambiar(Listado2, PagoFormaCodigo, P);
			SCWC(bindingSourceInfo);

			if (Res.Value != null) Res.Value.Clear();
			Listado2.Clear();
			VOs.Clear();
		}

		/// <summary>
		/// Same flow with no picker. It goes straight from the selection check to reading the ids.
		/// </summary>
		private void PaisCambiar()
		{
			if (gridView1.SelectedRowsCount == 0) return;
			// Fixed code with no picker. The confirmation text names it as España(724), so the
			// code and the text must change together.
			string PaisCodigo = "724";

			ResultVO<BindingList<long>> Res = Herramientas.LongsListadoDelGrid(gridView1, colId.FieldName);

			if (!Res.Ok) { Res.MsgE(); return; }

			BindingList<ClienteVO> Listado2 = new BindingList<ClienteVO>();

			for (int i = 0; i < Listado.Count; i++)
			{
				if (Esta(Listado[i].Id, Res.Value)) Listado2.Add(Listado[i]);
			}
			if (Res.Value.Count < 1) return;

			string Msg = string.Format("Vas a Cambiar {0} Cliente(s), EL Pais a España(724). " + Environment.NewLine + "¿Esta Seguro?", Res.Value.Count);
			if (XtraMessageBox.Show(Msg, "Cambiar País a España(724)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			BindingList<ClienteVO> VOs = new BindingList<ClienteVO>();

			ProgresoVO P = u.c.ProIni(null, null);
			SCWF(P);
			VOs = bll.PaisCambiar(Listado2, PaisCodigo, P);
			SCWC(bindingSourceInfo);

			if (Res.Value != null) Res.Value.Clear();
			Listado2.Clear();
			VOs.Clear();
		}

		/// <summary>
		/// Linear scan. It is called once per listed row, so filtering costs rows × selected
		/// comparisons: 5,000 rows with 200 selected is up to 1,000,000.
		/// </summary>
		private bool Esta(long p, BindingList<long> _lst)
		{
			for (int i = 0; i < _lst.Count; i++)
			{
				if (_lst[i] == p)
				{
					return true;
				}
			}
			return false;
		}

		#endregion

		#region Utiles


		private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// With no current row nothing opens.
			if (Gt.Seleccion == null) return;
			// Entrar treats 0 as "new", so without this check a row without a positive Id would
			// open a blank customer.
			if (Gt.Seleccion.Id <= 0) return;
			Entrar(Gt.Seleccion.Id);
		}

		private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Entrar(0);
		}

		/// <summary>
		/// The BaseForm override and the Nuevo button both reach Entrar(0), which is the
		/// new-customer branch.
		/// </summary>
		public override void Nuevo()
		{
			Entrar(0);
		}

		private void barButtonItemBorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Borrar();
		}

		/// <summary>
		/// Reloads using whatever groups gruposCtrlClientes holds at the moment of the click.
		/// </summary>
		private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Datos();
		}

		private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Exactly one selected shows the single customer report, more than one shows the list
			// report, and none does nothing.
			if (Gt.SeleccionadosListado().Count == 1)
			{
				VerRegistro();
			}
			if (Gt.SeleccionadosListado().Count > 1)
			{
				VerRegistros();
			}
		}

		private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Same split by selection count as Ver, but sends the report to a printer instead of a
			// preview.
			if (Gt.SeleccionadosListado().Count == 1)
			{
				VerRegistro(true);
			}
			if (Gt.SeleccionadosListado().Count > 1)
			{
				VerRegistros(true);
			}
		}

		private void barButtonItemSociedadCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SociedadCambiar();
		}

		private void barButtonItemFormaPagoCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PagoFormaCambiar();
		}

		private void barButtonItemPaisCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PaisCambiar();
		}


		/// <summary>
		/// With _Imrprimir set, the report goes to the configured paper printer, or to the one
		/// picked in ImpresoraPapelForm when none is configured. Otherwise a preview opens. Any
		/// exception is shown as a message instead of propagating.
		/// </summary>
		private void VerRegistro(bool _Imrprimir = false)
		{
			try
			{
				ClienteReport Rep = new ClienteReport();
				// The single-customer report uses Gt.Seleccion, the current row, rather than the
				// selection list.
				Rep.Go(Gt.Seleccion);
				ReportPrintTool tool = new ReportPrintTool(Rep, false);
				if (_Imrprimir)
				{
					if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
					{
						// If the picker closes without AlAceptar, Impresoras returns an empty
						// string, and Print receives it unchanged.
						tool.Print(Impresoras());
					}
					else
					{
						tool.Print(u.s.ImpresoraPapelNombre);
					}
				}
				else
				{
					tool.ShowPreview();
				}
			}
			catch (Exception e)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Returns an empty string when the dialog closes without raising AlAceptar.
		/// </summary>
		private string Impresoras()
		{
			string r1 = string.Empty;
			ImpresoraPapelForm frm = new ImpresoraPapelForm();
			frm.AlAceptar += (_o) => { r1 = _o; };
			frm.Owner = this;
			// ShowDialog blocks, so by the time it returns r1 holds the picked name or is still
			// empty.
			frm.ShowDialog();
			return r1;
		}

		private void VerRegistros(bool _Imrprimir = false)
		{
			try
			{
				ClientesReport Rep = new ClientesReport();
				// The list report receives the whole multi-row selection from
				// SeleccionadosListado.
				Rep.Go(Gt.SeleccionadosListado());
				ReportPrintTool tool = new ReportPrintTool(Rep, false);
				if (_Imrprimir)
				{
					if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
					{
						tool.Print(Impresoras());
					}
					else
					{
						tool.Print(u.s.ImpresoraPapelNombre);
					}
				}
				else
				{
					tool.ShowPreview();
				}
			}
			catch (Exception e)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void barButtonItemGridLimpiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Clears column filters and grouping. The sort order and the find panel text are left
			// as they are.
			gridView1.ActiveFilter.Clear();
			gridView1.ClearGrouping();
		}

		/// <summary>
		/// Acts only while the customer grid has focus. Otherwise the call does nothing and shows
		/// no message.
		/// </summary>
		public override void Borrar()
		{
			if (gridControl1.Focused)
			{
				// Taken once and reused for the message, the business call and the removal loop,
				// so all three work on the same customers.
				BindingList<ClienteVO> Seleccion = Gt.SeleccionadosListado();

                // With nothing selected the count is 0, and the dialog still opens reporting 0
                // records.
                string msg = string.Format("Vas a Borrar {0} Registros.", Seleccion.Count);
                // This text only feeds the confirmation dialog. The deletion itself is done by
                // bll.ClientesBorrar.
                string SQLComandosTxt = "Caja_Pregunta_Procedimientos" + Environment.NewLine + "BorrarMuchos" + Environment.NewLine + "loOgllllllllllllllggggggggggggggggg" + Environment.NewLine;
                // Only the user name and the count are formatted into the text. @Ids is a fixed '
                // ', and the actual ids are not listed.
                SQLComandosTxt += string.Format(
                      "exec dbo.up_ClienteBorrarSinExistenRegistrosDeEstosClientes @Ids = ' ' " + Environment.NewLine
                      + "@Usuario = '{0}' " + Environment.NewLine
                      + "@RegistrosCantidad = '{1}' " + Environment.NewLine
                  , u.c.Usuario.Usuario
                  , Seleccion.Count);

                AvisoPreguntaForm f = new AvisoPreguntaForm();
                f.Owner = this;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Ini("Vas a Borrar Clientes.", "SQL a Ejecutar", msg + Environment.NewLine + SQLComandosTxt);
                // Anything but OK leaves every record untouched.
                if (f.ShowDialog() != DialogResult.OK) return;

                ProgresoVO P = u.c.ProIni(null, null);
                SCWF(P, bindingSourceInfo);
                // ErroresCantidad is read only after this call and SCWC have both returned.
                bll.ClientesBorrar(Seleccion, P);
                SCWC(bindingSourceInfo);


                // After any error the set of rows actually removed is not known here, so
                // everything is reloaded. With no errors, the selected rows are removed from
                // Listado without a reload.
                if (P.ErroresCantidad() > 0)
                {
                    Datos();
                }
                else
                {
                    foreach (ClienteVO O in Seleccion)
                    {
                        // Remove looks each object up in Listado. An object that is not found is
                        // skipped without error.
                        Listado.Remove(O);
                    }
                }
            }
		}

		private void barButtonItemActivoCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            ActivoCambiar();
        }
        /// <summary>
        /// Public, so other code can start the change directly. There is no selection check, so
        /// with nothing selected an empty list reaches the business layer.
        /// </summary>
        public void ActivoCambiar()
        {
            bool Valor = false;
            ActivadoDesactivadoForm f = new ActivadoDesactivadoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlCambiar += (_o) => { Valor = _o; };
            // Valor stays false if the dialog returns OK without raising AlCambiar.
            if (f.ShowDialog() != DialogResult.OK) return;

            ProgresoVO p = u.c.ProIni(null, null);
            SCWF(p, bindingSourceInfo);

            // Attached before the bll call so the reload follows the end of the change. These
            // handlers refresh through Fin instead of calling SCWC.
            p.Fin += () =>
            {
                Datos();
            };
            // The selection is read here, after the dialog has closed, so changing the selection
            // while the dialog is open has no effect.
            bll.ActivoCambiar(Gt.SeleccionadosListado(), Valor, p);
        }

        private void ZonasCambiarBototnes()
        {
            // The setting is split on single spaces, and each piece becomes a button whose caption
            // is the zone applied. Two adjacent spaces or an empty setting give an empty caption,
            // which ZonaFiscalCambiar ignores. For example, "A  B" gives A, an empty button and B.
            string[] zonas = u.s.ZonasMasUtilizadas.Split(' ');
            for (int x = 0; x < zonas.Length; x++)
            {
                DevExpress.XtraBars.BarButtonItem barButtonItemCambiarZona = new DevExpress.XtraBars.BarButtonItem();
                barButtonItemCambiarZona.Caption = zonas[x];
                barButtonItemCambiarZona.ItemClick +=new DevExpress.XtraBars.ItemClickEventHandler(ZonaFiscalCambiar);
                barSubItemZonasCambiar.AddItem(barButtonItemCambiarZona);
            }
        }
        /// <summary>
        /// The caption is the value written, so relabelling these buttons changes the zone sent to
        /// the change. With nothing selected the confirmation reports 0 records.
        /// </summary>
        private void ZonaFiscalCambiar(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (string.IsNullOrWhiteSpace(e.Item.Caption)) return;
            string ZonaFiscal = e.Item.Caption;
            if (string.IsNullOrWhiteSpace(ZonaFiscal))
                return;
            // Read before the confirmation, so the count in the message matches the set that gets
            // changed.
            BindingList<ClienteVO> LstSeleccionados = Gt.SeleccionadosListado();
            string msg = string.Format("Vas a Cambiar {0} regristros<:ClienteS:> la Zona Fiscal a {1}", LstSeleccionados.Count, ZonaFiscal);
            if (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Zona Fiscal", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            ProgresoVO p = u.c.ProIni(null, null);
            // Attached before the change starts, so Datos runs once it finishes.
            p.Fin += () =>
            {
                Datos();
            };
            SCWF(p, bindingSourceInfo);
            bll.ZonaFiscalCambiar(LstSeleccionados, ZonaFiscal, p);
        }

        private void barButtonItemFacturasEnviar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ClienteVO raised by AlCambiar is passed whole to ClientesEnvioFacturasCambiar
            // together with the current selection.
            FacturasEnviarForm f = new FacturasEnviarForm();
            ClienteVO FactEnv = new ClienteVO();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlCambiar += (_o) =>
            {
                FactEnv = _o;
            };
            // If the dialog returns OK without raising AlCambiar, the blank ClienteVO created
            // above is what gets applied.
            if (f.ShowDialog() != DialogResult.OK) return;

            ProgresoVO p = u.c.ProIni(null, null);
            SCWF(p, bindingSourceInfo);

            p.Fin += () =>
            {
                Datos();
            };
            // No selection check here. An empty selection sends an empty list.
            bll.ClientesEnvioFacturasCambiar(Gt.SeleccionadosListado(), FactEnv, p);
        }

        private void barButtonItemCobrosCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same steps as the invoice-sending change, but with CobrosCambiarForm and
            // bll.CobrosCambiar.
            CobrosCambiarForm f = new CobrosCambiarForm();
            ClienteVO FactEnv = new ClienteVO();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlCambiar += (_o) =>
            {
                FactEnv = _o;
            };
            // If the dialog returns OK without raising AlCambiar, the blank ClienteVO created
            // above is what gets applied.
            if (f.ShowDialog() != DialogResult.OK) return;

            ProgresoVO p = u.c.ProIni(null, null);
            SCWF(p, bindingSourceInfo);

            p.Fin += () =>
            {
                Datos();
            };
            // The selection is read after the dialog, and Datos reloads through Fin, as in the
            // invoice-sending change.
            bll.CobrosCambiar(Gt.SeleccionadosListado(), FactEnv, p);
        }

        private void barButtonItemImportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClientesImportarForm f = new ClientesImportarForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
            // Reloads whatever the import dialog returned.
            Datos();
        }

        private void barButtonItemFormatoImportacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs no selection and triggers no reload. It only calls
            // Herramientas.ClienteImportacionFormato.
            Herramientas.ClienteImportacionFormato();
        }

        private void barButtonItemDuplicar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the current row is duplicated, even when several rows are selected.
            if (Gt.Seleccion == null) return;
            ProgresoVO p = u.c.ProIni(null, null);
            // The copy is built by the business layer from the selected Id. The list reloads only
            // if the editor closes with OK.
            ResultVO<ClienteVO> Res = bll.Duplicar(Gt.Seleccion.Id, p, null);
            if (!Res.Ok)
            {
                // Res.Message is shown as it is, and nothing in the list changes.
                DevExpress.XtraEditors.XtraMessageBox.Show(Res.Message, "Duplica Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                ClienteForm f = new ClienteForm();
                f.Owner = this;
                // Ini gets true here and false in Entrar. No AlGrabar handler is attached, so a
                // saved copy appears only through the Datos reload below.
                f.Ini(Res.Value, true);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Datos();
                }
            }

        }

        private void barButtonItemEstatusCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EstatusCambiar();
        }

        /// <summary>
        /// Shows the wait form without blocking, points the info grid at the progress lines, and
        /// forwards every property change of the progress object to the wait form as an Informacion
        /// command.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {

            // Shows WaitFormInfo over this form. The two booleans are the fade-in and fade-out
            // flags.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);

            // Replaces the line list of any earlier action, so older progress lines disappear from
            // gridControlInfo.
            bindingSourceInfo.DataSource = _p1.Listado;

            // Sends the whole ProgresoVO on every change, whichever property changed.
            _p1.PropertyChanged += delegate (object a, PropertyChangedEventArgs b)
            {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        #endregion

        private void barButtonItemArticuloCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ArticuloPredCambiar();
        }

        private void barButtonItemTarifaCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaCambiar();
        }

        private void barButtonItemTarifaPDBCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaPDBCambiar();
        }

        private void barButtonItemTarifaUrbanosCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaUrbanosCambiar();
        }

        /// <summary>
        /// The popup menu links this item and the Cambios submenu links
        /// barButtonItemOpcionesCliente, so both run the same handler.
        /// </summary>
        private void barButtonItemOpcionesCliente2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards sender and e unchanged, so both menu entries behave identically.
            barButtonItemOpcionesCliente_ItemClick(sender, e);
        }

        private void barButtonItemOpcionesCliente_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpcionesClienteVO Val = new OpcionesClienteVO();

            OpcionesDeClienteForm f = new OpcionesDeClienteForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (_o) =>
            {
                Val = _o;
            };
            // Only OK applies the options. If AlAceptar was never raised, Val is still a default
            // OpcionesClienteVO.
            if (f.ShowDialog() != DialogResult.OK) return;

            ProgresoVO p = u.c.ProIni(null, null);
            SCWF(p, bindingSourceInfo);

            // Like the other dialog-based changes, the selection is read after the dialog. Unlike
            // most of them, SCWC follows and no reload is attached to Fin.
            bll.OpcionesClienteCambiar(Gt.SeleccionadosListado(), Val, p);
            SCWC(bindingSourceInfo);
        }

        #region Diseño

        /// <summary>
        /// Disposes the designer container, then the base form. base.Dispose raises Disposed, which
        /// runs UCListDe_Disposed whenever Load attached it.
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
        /// Designer code. bindingSourceListado and bindingSourceInfo start typed to ClienteVO and
        /// ProgresoLinVO and get their data at run time. MultiSelect on gridView1 is what allows
        /// the bulk changes. barManager1.MaxItemId must stay above the highest item Id, currently
        /// 61.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientesForm));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceListado = new System.Windows.Forms.BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombreFenlarexl = new DevExpress.XtraGrid.Columns.GridColumn();
            colIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccionFenlarexl = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarifaPortesDebidoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colFormaPagoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colActividadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colGrupoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            colVisto = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccionFenlarexl1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacturaFisica = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacturaFisicaDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacturaEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacturaEmailCopia = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacturaElectronica = new DevExpress.XtraGrid.Columns.GridColumn();
            colFacturaElectronicaDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepartamentoObligatorio = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccion2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccionFenlarexl2 = new DevExpress.XtraGrid.Columns.GridColumn();
            BancoBIC = new DevExpress.XtraGrid.Columns.GridColumn();
            BancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstatusCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCobroDias = new DevExpress.XtraGrid.Columns.GridColumn();
            colCobroAplazado = new DevExpress.XtraGrid.Columns.GridColumn();
            colCobroFrecuencia = new DevExpress.XtraGrid.Columns.GridColumn();
            colCobroInmediato = new DevExpress.XtraGrid.Columns.GridColumn();
            colCobroPlazos = new DevExpress.XtraGrid.Columns.GridColumn();
            colVentasFenlarexlCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colVentasJefeCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colTarifaUrbanoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDirFiscalPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colDirFiscalCP = new DevExpress.XtraGrid.Columns.GridColumn();
            colDirFenlarexlPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colDirFenlarexlCP = new DevExpress.XtraGrid.Columns.GridColumn();
            colAutorizaCorreosFenlarexles = new DevExpress.XtraGrid.Columns.GridColumn();
            colAvisosEmailDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            colAvisosEmailRemitente = new DevExpress.XtraGrid.Columns.GridColumn();
            colAvisosSMSDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            colAvisosSMSRemitente = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccionFenlarexl3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBaja = new DevExpress.XtraGrid.Columns.GridColumn();
            colZonaFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccion3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccionFenlarexl4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccion4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccionFenlarexl5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCuentaContable = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaContratoVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaContratoUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaContratoIP = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaContratoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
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
            barButtonItemGridLimpiar = new DevExpress.XtraBars.BarButtonItem();
            barSubItemCambios = new DevExpress.XtraBars.BarSubItem();
            barButtonItemSociedadCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemFormaPagoCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPaisCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemActivoCambiar = new DevExpress.XtraBars.BarButtonItem();
            barSubItemZonasCambiar = new DevExpress.XtraBars.BarSubItem();
            barButtonItemFacturasEnviar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCobrosCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDuplicar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemEstatusCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOpcionesCliente = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImportar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemFormatoImportacion = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItemArticuloCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemTarifaCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemTarifaPDBCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemTarifaUrbanosCambiar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOpcionesCliente2 = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitFormInfo), true, true, true);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControlInfo = new DevExpress.XtraGrid.GridControl();
            bindingSourceInfo = new System.Windows.Forms.BindingSource(components);
            gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            gruposCtrlClientes = new GruposClientesCtrl();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceListado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl1.DataSource = bindingSourceListado;
            gridControl1.Location = new System.Drawing.Point(12, 12);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(886, 491);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(ClienteVO);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colId1, colSociedadCodigo, colCodigo, colRazonSocial, colNombreFenlarexl, colIdentificacionFiscal, colDireccion, colDireccionFenlarexl,
            colTarifaCodigo, colTarifaPortesDebidoCodigo, colFormaPagoCodigo, colActividadCodigo, colGrupoCodigo, colAlta, colVisto, colDireccion1,
            colDireccionFenlarexl1, colFacturaFisica, colFacturaFisicaDetalle, colFacturaEmail, colFacturaEmailCopia, colFacturaElectronica,
            colFacturaElectronicaDetalle, colCreado, colModificado, colActivo, colDepartamentoObligatorio, colDireccion2, colDireccionFenlarexl2,
            BancoBIC, BancoCuenta, colEstatusCodigo, colCobroDias, colCobroAplazado, colCobroFrecuencia, colCobroInmediato, colCobroPlazos,
            colVentasFenlarexlCodigo, colVentasJefeCodigo, colArticuloCodigo, colTarifaUrbanoCodigo, colDirFiscalPoblacion, colDirFiscalCP,
            colDirFenlarexlPoblacion, colDirFenlarexlCP, colAutorizaCorreosFenlarexles, colAvisosEmailDestinatario, colAvisosEmailRemitente,
            colAvisosSMSDestinatario, colAvisosSMSRemitente, colDireccionFenlarexl3, colBaja, colZonaFiscal, colDireccion3, colDireccionFenlarexl4,
            colDireccion4, colDireccionFenlarexl5, colCuentaContable, colFirmaContratoVersion, colFirmaContratoUsuario, colFirmaContratoIP,
            colFirmaContratoFecha});
            gridView1.GridControl = gridControl1;
            gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            gridView1.OptionsFind.FindNullPrompt = "Buscar...";
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridView1_PopupMenuShowing);
            // 
            // colId1
            // 
            colId1.Caption = "Id";
            colId1.FieldName = "Id";
            colId1.Name = "colId1";
            // 
            // colSociedadCodigo
            // 
            colSociedadCodigo.Caption = "Sociedad";
            colSociedadCodigo.FieldName = "SociedadCodigo";
            colSociedadCodigo.Name = "colSociedadCodigo";
            colSociedadCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SociedadCodigo", "{0}")});
            colSociedadCodigo.ToolTip = "Código de la Sociedad";
            colSociedadCodigo.Visible = true;
            colSociedadCodigo.VisibleIndex = 0;
            // 
            // colCodigo
            // 
            colCodigo.Caption = "Código";
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.ToolTip = "Código del Cliente";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 1;
            // 
            // colRazonSocial
            // 
            colRazonSocial.Caption = "Razón Social";
            colRazonSocial.FieldName = "RazonSocial";
            colRazonSocial.Name = "colRazonSocial";
            colRazonSocial.Visible = true;
            colRazonSocial.VisibleIndex = 2;
            // 
            // colNombreFenlarexl
            // 
            colNombreFenlarexl.Caption = "Nombre Fenlarexl";
            colNombreFenlarexl.FieldName = "NombreFenlarexl";
            colNombreFenlarexl.Name = "colNombreFenlarexl";
            colNombreFenlarexl.ToolTip = "Nombre Fenlarexl del Cliente";
            colNombreFenlarexl.Visible = true;
            colNombreFenlarexl.VisibleIndex = 3;
            // 
            // colIdentificacionFiscal
            // 
            colIdentificacionFiscal.Caption = "NIF";
            colIdentificacionFiscal.FieldName = "IdentificacionFiscal";
            colIdentificacionFiscal.Name = "colIdentificacionFiscal";
            colIdentificacionFiscal.ToolTip = "Identificación Fiscal";
            colIdentificacionFiscal.Visible = true;
            colIdentificacionFiscal.VisibleIndex = 4;
            // 
            // colDireccion
            // 
            colDireccion.Caption = "Dirección";
            colDireccion.FieldName = "Direccion";
            colDireccion.Name = "colDireccion";
            colDireccion.Visible = true;
            colDireccion.VisibleIndex = 5;
            // 
            // colDireccionFenlarexl
            // 
            colDireccionFenlarexl.Caption = "Dirección Fenlarexl";
            colDireccionFenlarexl.FieldName = "DireccionFenlarexl";
            colDireccionFenlarexl.Name = "colDireccionFenlarexl";
            colDireccionFenlarexl.ToolTip = "Dirección Fenlarexl";
            // 
            // colTarifaCodigo
            // 
            colTarifaCodigo.Caption = "Tarifa";
            colTarifaCodigo.FieldName = "TarifaCodigo";
            colTarifaCodigo.Name = "colTarifaCodigo";
            colTarifaCodigo.Visible = true;
            colTarifaCodigo.VisibleIndex = 6;
            // 
            // colTarifaPortesDebidoCodigo
            // 
            colTarifaPortesDebidoCodigo.Caption = "Tarifa Portes Debidos";
            colTarifaPortesDebidoCodigo.FieldName = "TarifaPortesDebidoCodigo";
            colTarifaPortesDebidoCodigo.Name = "colTarifaPortesDebidoCodigo";
            colTarifaPortesDebidoCodigo.ToolTip = "Tarifa de Portes Debidos";
            colTarifaPortesDebidoCodigo.Visible = true;
            colTarifaPortesDebidoCodigo.VisibleIndex = 7;
            // 
            // colFormaPagoCodigo
            // 
            colFormaPagoCodigo.Caption = "Forma de Pago";
            colFormaPagoCodigo.FieldName = "FormaPagoCodigo";
            colFormaPagoCodigo.Name = "colFormaPagoCodigo";
            colFormaPagoCodigo.Visible = true;
            colFormaPagoCodigo.VisibleIndex = 8;
            // 
            // colActividadCodigo
            // 
            colActividadCodigo.Caption = "Actividad";
            colActividadCodigo.FieldName = "ActividadCodigo";
            colActividadCodigo.Name = "colActividadCodigo";
            // 
            // colGrupoCodigo
            // 
            colGrupoCodigo.Caption = "Grupo";
            colGrupoCodigo.FieldName = "GrupoCodigo";
            colGrupoCodigo.Name = "colGrupoCodigo";
            colGrupoCodigo.Visible = true;
            colGrupoCodigo.VisibleIndex = 9;
            // 
            // colAlta
            // 
            colAlta.Caption = "Alta";
            colAlta.FieldName = "Alta";
            colAlta.Name = "colAlta";
            // 
            // colVisto
            // 
            colVisto.Caption = "Visto";
            colVisto.FieldName = "Visto";
            colVisto.Name = "colVisto";
            // 
            // colDireccion1
            // 
            colDireccion1.Caption = "Dirección 1";
            colDireccion1.FieldName = "Direccion1";
            colDireccion1.Name = "colDireccion1";
            // 
            // colDireccionFenlarexl1
            // 
            colDireccionFenlarexl1.Caption = "Dirección Fenlarexl 1";
            colDireccionFenlarexl1.FieldName = "DireccionFenlarexl1";
            colDireccionFenlarexl1.Name = "colDireccionFenlarexl1";
            // 
            // colFacturaFisica
            // 
            colFacturaFisica.Caption = "Factura Física";
            colFacturaFisica.FieldName = "FacturaFisica";
            colFacturaFisica.Name = "colFacturaFisica";
            colFacturaFisica.ToolTip = "Envío de la factura en papel";
            // 
            // colFacturaFisicaDetalle
            // 
            colFacturaFisicaDetalle.Caption = "Factura Física Detalle";
            colFacturaFisicaDetalle.FieldName = "FacturaFisicaDetalle";
            colFacturaFisicaDetalle.Name = "colFacturaFisicaDetalle";
            colFacturaFisicaDetalle.ToolTip = "Detalle del envío de la factura en papel";
            // 
            // colFacturaEmail
            // 
            colFacturaEmail.Caption = "Factura Email";
            colFacturaEmail.FieldName = "FacturaEmail";
            colFacturaEmail.Name = "colFacturaEmail";
            colFacturaEmail.ToolTip = "Email de envío de facturas";
            colFacturaEmail.Visible = true;
            colFacturaEmail.VisibleIndex = 10;
            // 
            // colFacturaEmailCopia
            // 
            colFacturaEmailCopia.Caption = "Factura Email Copia";
            colFacturaEmailCopia.FieldName = "FacturaEmailCopia";
            colFacturaEmailCopia.Name = "colFacturaEmailCopia";
            colFacturaEmailCopia.ToolTip = "Email de copia de facturas";
            // 
            // colFacturaElectronica
            // 
            colFacturaElectronica.Caption = "Factura Electrónica";
            colFacturaElectronica.FieldName = "FacturaElectronica";
            colFacturaElectronica.Name = "colFacturaElectronica";
            colFacturaElectronica.ToolTip = "Envío de la factura electrónica";
            // 
            // colFacturaElectronicaDetalle
            // 
            colFacturaElectronicaDetalle.Caption = "Factura Electrónica Detalle";
            colFacturaElectronicaDetalle.FieldName = "FacturaElectronicaDetalle";
            colFacturaElectronicaDetalle.Name = "colFacturaElectronicaDetalle";
            colFacturaElectronicaDetalle.ToolTip = "Detalle del envío de la factura electrónica";
            // 
            // colCreado
            // 
            colCreado.Caption = "Creado";
            colCreado.FieldName = "Creado";
            colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            colModificado.Caption = "Modificado";
            colModificado.FieldName = "Modificado";
            colModificado.Name = "colModificado";
            // 
            // colActivo
            // 
            colActivo.Caption = "Activo";
            colActivo.FieldName = "Activo";
            colActivo.Name = "colActivo";
            colActivo.Visible = true;
            colActivo.VisibleIndex = 11;
            // 
            // colDepartamentoObligatorio
            // 
            colDepartamentoObligatorio.Caption = "Departamento Obligatorio";
            colDepartamentoObligatorio.FieldName = "DepartamentoObligatorio";
            colDepartamentoObligatorio.Name = "colDepartamentoObligatorio";
            colDepartamentoObligatorio.ToolTip = "El departamento es obligatorio";
            // 
            // colDireccion2
            // 
            colDireccion2.Caption = "Dirección 2";
            colDireccion2.FieldName = "Direccion2";
            colDireccion2.Name = "colDireccion2";
            // 
            // colDireccionFenlarexl2
            // 
            colDireccionFenlarexl2.Caption = "Dirección Fenlarexl 2";
            colDireccionFenlarexl2.FieldName = "DireccionFenlarexl2";
            colDireccionFenlarexl2.Name = "colDireccionFenlarexl2";
            colDireccionFenlarexl2.ToolTip = "Dirección Fenlarexl 2";
            // 
            // BancoBIC
            // 
            BancoBIC.Caption = "BIC";
            BancoBIC.FieldName = "BancoBIC";
            BancoBIC.Name = "BancoBIC";
            // 
            // BancoCuenta
            // 
            BancoCuenta.Caption = "Cuenta";
            BancoCuenta.FieldName = "BancoCuenta";
            BancoCuenta.Name = "BancoCuenta";
            // 
            // colEstatusCodigo
            // 
            colEstatusCodigo.Caption = "Estatus";
            colEstatusCodigo.FieldName = "EstatusCodigo";
            colEstatusCodigo.Name = "colEstatusCodigo";
            // 
            // colCobroDias
            // 
            colCobroDias.Caption = "Días de Cobro";
            colCobroDias.FieldName = "CobroDias";
            colCobroDias.Name = "colCobroDias";
            // 
            // colCobroAplazado
            // 
            colCobroAplazado.Caption = "Cobro Aplazado";
            colCobroAplazado.FieldName = "CobroAplazado";
            colCobroAplazado.Name = "colCobroAplazado";
            // 
            // colCobroFrecuencia
            // 
            colCobroFrecuencia.Caption = "Frecuencia de Cobro";
            colCobroFrecuencia.FieldName = "CobroFrecuencia";
            colCobroFrecuencia.Name = "colCobroFrecuencia";
            // 
            // colCobroInmediato
            // 
            colCobroInmediato.Caption = "Cobro Inmediato";
            colCobroInmediato.FieldName = "CobroInmediato";
            colCobroInmediato.Name = "colCobroInmediato";
            // 
            // colCobroPlazos
            // 
            colCobroPlazos.Caption = "Plazos de Cobro";
            colCobroPlazos.FieldName = "CobroPlazos";
            colCobroPlazos.Name = "colCobroPlazos";
            // 
            // colVentasFenlarexlCodigo
            // 
            colVentasFenlarexlCodigo.Caption = "Fenlarexl";
            colVentasFenlarexlCodigo.FieldName = "VentasFenlarexlCodigo";
            colVentasFenlarexlCodigo.Name = "colVentasFenlarexlCodigo";
            // 
            // colVentasJefeCodigo
            // 
            colVentasJefeCodigo.Caption = "Jefe de Ventas";
            colVentasJefeCodigo.FieldNameSortGroup = "VentasJefeCodigo";
            colVentasJefeCodigo.Name = "colVentasJefeCodigo";
            // 
            // colArticuloCodigo
            // 
            colArticuloCodigo.Caption = "Artículo";
            colArticuloCodigo.FieldName = "ArticuloCodigo";
            colArticuloCodigo.Name = "colArticuloCodigo";
            // 
            // colTarifaUrbanoCodigo
            // 
            colTarifaUrbanoCodigo.Caption = "Tarifa Urbanos";
            colTarifaUrbanoCodigo.FieldName = "TarifaUrbanoCodigo";
            colTarifaUrbanoCodigo.Name = "colTarifaUrbanoCodigo";
            colTarifaUrbanoCodigo.Visible = true;
            colTarifaUrbanoCodigo.VisibleIndex = 12;
            // 
            // colDirFiscalPoblacion
            // 
            colDirFiscalPoblacion.Caption = "Población Fiscal";
            colDirFiscalPoblacion.FieldName = "DirFiscalPoblacion";
            colDirFiscalPoblacion.Name = "colDirFiscalPoblacion";
            // 
            // colDirFiscalCP
            // 
            colDirFiscalCP.Caption = "CP Fiscal";
            colDirFiscalCP.FieldName = "DirFiscalCP";
            colDirFiscalCP.Name = "colDirFiscalCP";
            // 
            // colDirFenlarexlPoblacion
            // 
            colDirFenlarexlPoblacion.Caption = "Población Fenlarexl";
            colDirFenlarexlPoblacion.FieldName = "DirFenlarexlPoblacion";
            colDirFenlarexlPoblacion.Name = "colDirFenlarexlPoblacion";
            // 
            // colDirFenlarexlCP
            // 
            colDirFenlarexlCP.CustomizationCaption = "CP Fenlarexl";
            colDirFenlarexlCP.FieldName = "DirFenlarexlCP";
            colDirFenlarexlCP.Name = "colDirFenlarexlCP";
            // 
            // colAutorizaCorreosFenlarexles
            // 
            colAutorizaCorreosFenlarexles.FieldName = "AutorizaCorreosFenlarexles";
            colAutorizaCorreosFenlarexles.Name = "colAutorizaCorreosFenlarexles";
            // 
            // colAvisosEmailDestinatario
            // 
            colAvisosEmailDestinatario.FieldName = "AvisosEmailDestinatario";
            colAvisosEmailDestinatario.Name = "colAvisosEmailDestinatario";
            // 
            // colAvisosEmailRemitente
            // 
            colAvisosEmailRemitente.FieldName = "AvisosEmailRemitente";
            colAvisosEmailRemitente.Name = "colAvisosEmailRemitente";
            // 
            // colAvisosSMSDestinatario
            // 
            colAvisosSMSDestinatario.FieldName = "AvisosSMSDestinatario";
            colAvisosSMSDestinatario.Name = "colAvisosSMSDestinatario";
            // 
            // colAvisosSMSRemitente
            // 
            colAvisosSMSRemitente.FieldName = "AvisosSMSRemitente";
            colAvisosSMSRemitente.Name = "colAvisosSMSRemitente";
            // 
            // colDireccionFenlarexl3
            // 
            colDireccionFenlarexl3.Caption = "Dirección Fenlarexl 3";
            colDireccionFenlarexl3.FieldName = "DireccionFenlarexl3";
            colDireccionFenlarexl3.Name = "colDireccionFenlarexl3";
            // 
            // colBaja
            // 
            colBaja.FieldName = "Baja";
            colBaja.Name = "colBaja";
            // 
            // colZonaFiscal
            // 
            colZonaFiscal.FieldName = "ZonaFiscal";
            colZonaFiscal.Name = "colZonaFiscal";
            colZonaFiscal.Visible = true;
            colZonaFiscal.VisibleIndex = 13;
            // 
            // colDireccion3
            // 
            colDireccion3.Caption = "Dirección 3";
            colDireccion3.FieldName = "Direccion3";
            colDireccion3.Name = "colDireccion3";
            // 
            // colDireccionFenlarexl4
            // 
            colDireccionFenlarexl4.Caption = "Dirección Fenlarexl 4";
            colDireccionFenlarexl4.FieldName = "DireccionFenlarexl4";
            colDireccionFenlarexl4.Name = "colDireccionFenlarexl4";
            // 
            // colDireccion4
            // 
            colDireccion4.Caption = "Dirección 4";
            colDireccion4.FieldName = "Direccion4";
            colDireccion4.Name = "colDireccion4";
            // 
            // colDireccionFenlarexl5
            // 
            colDireccionFenlarexl5.Caption = "Dirección Fenlarexl 5";
            colDireccionFenlarexl5.FieldName = "DireccionFenlarexl5";
            colDireccionFenlarexl5.Name = "colDireccionFenlarexl5";
            // 
            // colCuentaContable
            // 
            colCuentaContable.FieldName = "CuentaContable";
            colCuentaContable.Name = "colCuentaContable";
            // 
            // colFirmaContratoVersion
            // 
            colFirmaContratoVersion.FieldName = "FirmaContratoVersion";
            colFirmaContratoVersion.Name = "colFirmaContratoVersion";
            // 
            // colFirmaContratoUsuario
            // 
            colFirmaContratoUsuario.FieldName = "FirmaContratoUsuario";
            colFirmaContratoUsuario.Name = "colFirmaContratoUsuario";
            // 
            // colFirmaContratoIP
            // 
            colFirmaContratoIP.FieldName = "FirmaContratoIP";
            colFirmaContratoIP.Name = "colFirmaContratoIP";
            // 
            // colFirmaContratoFecha
            // 
            colFirmaContratoFecha.FieldName = "FirmaContratoFecha";
            colFirmaContratoFecha.Name = "colFirmaContratoFecha";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barStatus, barTop });
            barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Menus", new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24"))});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barButtonItemBorar, barStaticItemSID, barStaticItemSCadena, barStaticItemSeleccionados, barStaticItem1, barStaticItem2,
            barButtonItemAbrir, barButtonItemActualizar, barButtonItemNuevo, barButtonItemVer, barButtonItemImprimir, barButtonItemSociedadCambiar,
            barButtonItemFormaPagoCambiar, barButtonItemGridLimpiar, barButtonItemPaisCambiar, barSubItemCambios, barButtonItemActivoCambiar,
            barSubItemZonasCambiar, barButtonItemFacturasEnviar, barButtonItemImportar, barButtonItemFormatoImportacion, barButtonItemCobrosCambiar,
            barButtonItemDuplicar, barButtonItemEstatusCambiar, barButtonItemArticuloCambiar, barButtonItemTarifaCambiar, barButtonItemTarifaPDBCambiar,
            barButtonItemTarifaUrbanosCambiar, barButtonItemOpcionesCliente, barButtonItemOpcionesCliente2});
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 62;
            barManager1.StatusBar = barStatus;
            // 
            // barStatus
            // 
            barStatus.BarName = "Barra de estado";
            barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(barStaticItemSeleccionados)});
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
            // 
            // barStaticItemSID
            // 
            barStaticItemSID.Caption = "0";
            barStaticItemSID.Id = 31;
            barStaticItemSID.Name = "barStaticItemSID";
            // 
            // barStaticItemSCadena
            // 
            barStaticItemSCadena.Caption = "-";
            barStaticItemSCadena.Id = 32;
            barStaticItemSCadena.Name = "barStaticItemSCadena";
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = "Seleccionados";
            barStaticItem2.Id = 36;
            barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemSeleccionados
            // 
            barStaticItemSeleccionados.Caption = "0";
            barStaticItemSeleccionados.Id = 34;
            barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // barTop
            // 
            barTop.BarName = "Menú principal";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.FloatLocation = new System.Drawing.Point(308, 155);
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemGridLimpiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barSubItemCambios, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemImportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFormatoImportacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            barTop.OptionsBar.DrawBorder = false;
            barTop.OptionsBar.DrawDragBorder = false;
            barTop.OptionsBar.MultiLine = true;
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Menú principal";
            // 
            // barButtonItemAbrir
            // 
            barButtonItemAbrir.Caption = "Abrir";
            barButtonItemAbrir.CategoryGuid = new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24");
            barButtonItemAbrir.Id = 37;
            barButtonItemAbrir.ImageOptions.Image = Properties.Resources.Abrir16;
            barButtonItemAbrir.Name = "barButtonItemAbrir";
            barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = "Nuevo";
            barButtonItemNuevo.CategoryGuid = new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24");
            barButtonItemNuevo.Id = 39;
            barButtonItemNuevo.ImageOptions.Image = Properties.Resources.Nuevo16;
            barButtonItemNuevo.Name = "barButtonItemNuevo";
            barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorar
            // 
            barButtonItemBorar.Caption = "Borrar";
            barButtonItemBorar.CategoryGuid = new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24");
            barButtonItemBorar.Id = 25;
            barButtonItemBorar.ImageOptions.Image = Properties.Resources.Borrar16;
            barButtonItemBorar.Name = "barButtonItemBorar";
            barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.CategoryGuid = new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24");
            barButtonItemActualizar.Id = 38;
            barButtonItemActualizar.ImageOptions.Image = Properties.Resources.Actualizar16v2;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            barButtonItemVer.Caption = "Ver";
            barButtonItemVer.CategoryGuid = new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24");
            barButtonItemVer.Id = 40;
            barButtonItemVer.ImageOptions.Image = Properties.Resources.Ver16;
            barButtonItemVer.Name = "barButtonItemVer";
            barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            barButtonItemImprimir.Caption = "Imprimir";
            barButtonItemImprimir.CategoryGuid = new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24");
            barButtonItemImprimir.Id = 41;
            barButtonItemImprimir.ImageOptions.Image = Properties.Resources.Imprimir16;
            barButtonItemImprimir.Name = "barButtonItemImprimir";
            barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemGridLimpiar
            // 
            barButtonItemGridLimpiar.Caption = "Limpiar Filtros";
            barButtonItemGridLimpiar.Id = 44;
            barButtonItemGridLimpiar.ImageOptions.Image = Properties.Resources.LimpiarGrid1601;
            barButtonItemGridLimpiar.Name = "barButtonItemGridLimpiar";
            barButtonItemGridLimpiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGridLimpiar_ItemClick);
            // 
            // barSubItemCambios
            // 
            barSubItemCambios.Caption = "Cambios";
            barSubItemCambios.Id = 46;
            barSubItemCambios.ImageOptions.Image = Properties.Resources.CambiosCliente16;
            barSubItemCambios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemSociedadCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFormaPagoCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemPaisCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemActivoCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItemZonasCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFacturasEnviar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemCobrosCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDuplicar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEstatusCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemOpcionesCliente, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            barSubItemCambios.Name = "barSubItemCambios";
            // 
            // barButtonItemSociedadCambiar
            // 
            barButtonItemSociedadCambiar.Caption = "Cambiar Sociedad";
            barButtonItemSociedadCambiar.CategoryGuid = new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24");
            barButtonItemSociedadCambiar.Id = 42;
            barButtonItemSociedadCambiar.ImageOptions.Image = Properties.Resources.CambiarSociedad16;
            barButtonItemSociedadCambiar.Name = "barButtonItemSociedadCambiar";
            barButtonItemSociedadCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSociedadCambiar_ItemClick);
            // 
            // barButtonItemFormaPagoCambiar
            // 
            barButtonItemFormaPagoCambiar.Caption = "Cambiar Forma de Pago";
            barButtonItemFormaPagoCambiar.CategoryGuid = new System.Guid("8e3c5f1a-2b7d-4c9e-a6f0-3d1b5e7c9a24");
            barButtonItemFormaPagoCambiar.Id = 43;
            barButtonItemFormaPagoCambiar.ImageOptions.Image = Properties.Resources.CambiarFormaPago16;
            barButtonItemFormaPagoCambiar.Name = "barButtonItemFormaPagoCambiar";
            barButtonItemFormaPagoCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFormaPagoCambiar_ItemClick);
            // 
            // barButtonItemPaisCambiar
            // 
            barButtonItemPaisCambiar.Caption = "Cambiar País a España";
            barButtonItemPaisCambiar.Id = 45;
            barButtonItemPaisCambiar.ImageOptions.Image = Properties.Resources.CambiarPais16;
            barButtonItemPaisCambiar.Name = "barButtonItemPaisCambiar";
            barButtonItemPaisCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPaisCambiar_ItemClick);
            // 
            // barButtonItemActivoCambiar
            // 
            barButtonItemActivoCambiar.Caption = "Cambiar Activo";
            barButtonItemActivoCambiar.Id = 47;
            barButtonItemActivoCambiar.ImageOptions.Image = Properties.Resources.CambiarActivo16;
            barButtonItemActivoCambiar.Name = "barButtonItemActivoCambiar";
            barButtonItemActivoCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemActivoCambiar_ItemClick);
            // 
            // barSubItemZonasCambiar
            // 
            barSubItemZonasCambiar.Caption = "Cambiar Zona Fiscal";
            barSubItemZonasCambiar.Id = 49;
            barSubItemZonasCambiar.ImageOptions.Image = Properties.Resources.CambiarZonas16;
            barSubItemZonasCambiar.Name = "barSubItemZonasCambiar";
            // 
            // barButtonItemFacturasEnviar
            // 
            barButtonItemFacturasEnviar.Caption = "Cambiar Envío de Facturas";
            barButtonItemFacturasEnviar.Id = 50;
            barButtonItemFacturasEnviar.ImageOptions.Image = Properties.Resources.CambiarFacturas16;
            barButtonItemFacturasEnviar.Name = "barButtonItemFacturasEnviar";
            barButtonItemFacturasEnviar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFacturasEnviar_ItemClick);
            // 
            // barButtonItemCobrosCambiar
            // 
            barButtonItemCobrosCambiar.Caption = "Cambiar Cobros";
            barButtonItemCobrosCambiar.Id = 53;
            barButtonItemCobrosCambiar.ImageOptions.Image = Properties.Resources.CambiarFormaPago16;
            barButtonItemCobrosCambiar.Name = "barButtonItemCobrosCambiar";
            barButtonItemCobrosCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCobrosCambiar_ItemClick);
            // 
            // barButtonItemDuplicar
            // 
            barButtonItemDuplicar.Caption = "Duplicar";
            barButtonItemDuplicar.Id = 54;
            barButtonItemDuplicar.ImageOptions.Image = Properties.Resources.DuplicarAlbaran16;
            barButtonItemDuplicar.Name = "barButtonItemDuplicar";
            barButtonItemDuplicar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemDuplicar_ItemClick);
            // 
            // barButtonItemEstatusCambiar
            // 
            barButtonItemEstatusCambiar.Caption = "Cambiar Estatus";
            barButtonItemEstatusCambiar.Id = 55;
            barButtonItemEstatusCambiar.ImageOptions.Image = Properties.Resources.IconoGenerico16;
            barButtonItemEstatusCambiar.Name = "barButtonItemEstatusCambiar";
            barButtonItemEstatusCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEstatusCambiar_ItemClick);
            // 
            // barButtonItemOpcionesCliente
            // 
            barButtonItemOpcionesCliente.Caption = "Opciones de Cliente";
            barButtonItemOpcionesCliente.Id = 60;
            barButtonItemOpcionesCliente.ImageOptions.Image = Properties.Resources.IconoGenerico16;
            barButtonItemOpcionesCliente.Name = "barButtonItemOpcionesCliente";
            barButtonItemOpcionesCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemOpcionesCliente_ItemClick);
            // 
            // barButtonItemImportar
            // 
            barButtonItemImportar.Caption = "Importar";
            barButtonItemImportar.Id = 51;
            barButtonItemImportar.ImageOptions.Image = Properties.Resources.Importar162;
            barButtonItemImportar.Name = "barButtonItemImportar";
            barButtonItemImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemImportar_ItemClick);
            // 
            // barButtonItemFormatoImportacion
            // 
            barButtonItemFormatoImportacion.Caption = "Formato de Importación";
            barButtonItemFormatoImportacion.Id = 52;
            barButtonItemFormatoImportacion.ImageOptions.Image = Properties.Resources.Excel16;
            barButtonItemFormatoImportacion.Name = "barButtonItemFormatoImportacion";
            barButtonItemFormatoImportacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFormatoImportacion_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(910, 24);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 651);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(910, 22);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 627);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(910, 24);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 627);
            // 
            // barButtonItemArticuloCambiar
            // 
            barButtonItemArticuloCambiar.Caption = "Cambiar Artículo Predeterminado";
            barButtonItemArticuloCambiar.Id = 56;
            barButtonItemArticuloCambiar.ImageOptions.Image = Properties.Resources.IconoGenerico16;
            barButtonItemArticuloCambiar.Name = "barButtonItemArticuloCambiar";
            barButtonItemArticuloCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemArticuloCambiar_ItemClick);
            // 
            // barButtonItemTarifaCambiar
            // 
            barButtonItemTarifaCambiar.Caption = "Cambiar Tarifa";
            barButtonItemTarifaCambiar.Id = 57;
            barButtonItemTarifaCambiar.ImageOptions.Image = Properties.Resources.IconoGenerico16;
            barButtonItemTarifaCambiar.Name = "barButtonItemTarifaCambiar";
            barButtonItemTarifaCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTarifaCambiar_ItemClick);
            // 
            // barButtonItemTarifaPDBCambiar
            // 
            barButtonItemTarifaPDBCambiar.Caption = "Cambiar Tarifa Portes Debidos";
            barButtonItemTarifaPDBCambiar.Id = 58;
            barButtonItemTarifaPDBCambiar.ImageOptions.Image = Properties.Resources.IconoGenerico16;
            barButtonItemTarifaPDBCambiar.Name = "barButtonItemTarifaPDBCambiar";
            barButtonItemTarifaPDBCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTarifaPDBCambiar_ItemClick);
            // 
            // barButtonItemTarifaUrbanosCambiar
            // 
            barButtonItemTarifaUrbanosCambiar.Caption = "Cambiar Tarifa Urbanos";
            barButtonItemTarifaUrbanosCambiar.Id = 59;
            barButtonItemTarifaUrbanosCambiar.ImageOptions.Image = Properties.Resources.IconoGenerico16;
            barButtonItemTarifaUrbanosCambiar.Name = "barButtonItemTarifaUrbanosCambiar";
            barButtonItemTarifaUrbanosCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTarifaUrbanosCambiar_ItemClick);
            // 
            // barButtonItemOpcionesCliente2
            // 
            barButtonItemOpcionesCliente2.Caption = "Opciones de Cliente";
            barButtonItemOpcionesCliente2.Id = 61;
            barButtonItemOpcionesCliente2.ImageOptions.Image = Properties.Resources.IconoGenerico16;
            barButtonItemOpcionesCliente2.Name = "barButtonItemOpcionesCliente2";
            barButtonItemOpcionesCliente2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemOpcionesCliente2_ItemClick);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSociedadCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemFormaPagoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPaisCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActivoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemFacturasEnviar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCobrosCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDuplicar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemEstatusCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemArticuloCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTarifaCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTarifaPDBCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemTarifaUrbanosCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemOpcionesCliente2)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            layoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            layoutControl1.Controls.Add(gridControlInfo);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Location = new System.Drawing.Point(0, 61);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(440, 421, 557, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(910, 590);
            layoutControl1.TabIndex = 5;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControlInfo
            // 
            gridControlInfo.DataSource = bindingSourceInfo;
            gridControlInfo.Location = new System.Drawing.Point(12, 517);
            gridControlInfo.MainView = gridViewInfo;
            gridControlInfo.MenuManager = barManager1;
            gridControlInfo.Name = "gridControlInfo";
            gridControlInfo.Size = new System.Drawing.Size(886, 61);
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
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, splitterItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(910, 590);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(890, 495);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridControlInfo;
            layoutControlItem2.Location = new System.Drawing.Point(0, 505);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(890, 65);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 495);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(890, 10);
            // 
            // gruposCtrlClientes
            // 
            gruposCtrlClientes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gruposCtrlClientes.Location = new System.Drawing.Point(12, 35);
            gruposCtrlClientes.Name = "gruposCtrlClientes";
            gruposCtrlClientes.Size = new System.Drawing.Size(886, 20);
            gruposCtrlClientes.SoloLectura = false;
            gruposCtrlClientes.TabIndex = 113;
            gruposCtrlClientes.Titulo = "Clientes";
            // 
            // ClientesForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(910, 673);
            Controls.Add(gruposCtrlClientes);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("$this.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("$this.IconOptions.Image");
            Name = "ClientesForm";
            Text = "Clientes";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(ClientesForm2_FormClosing);
            Load += new System.EventHandler(Form1_Load);
            Shown += new System.EventHandler(Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceListado).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
