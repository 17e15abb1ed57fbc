/*
 * Lists service calls for a date range, client groups and a finished-state filter, and runs bulk
 * actions on the rows selected in the grid. The form loads data into the BindingList Listado,
 * which is bound to the grid, and fills in display names from cached lookup dictionaries. Bulk
 * actions read the selection through Gt, send it to LLamadasBLL or Herramientas with a ProgresoVO
 * shown in a wait form and the info grid, and then reload. No data is loaded in Load; the first
 * query runs in Shown, after the grid layout and the filter controls are set up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Data;
using Beltatra.Commons.Aplicacion;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class LLamadasForm : BaseForm
    {
        /// <summary>
        /// Grid helper wired in Form1_Load; every bulk action reads the selected rows from it.
        /// </summary>
        private LLamadasGridTools Gt;
        /// <summary>
        /// Rows bound to the main grid; reloads clear and refill this same instance, so the binding
        /// is kept.
        /// </summary>
        private BindingList<LLamadaVO> Listado;
        private LLamadasBLL bll;
        private PersonalBLL perBl;
        private VehiculosBLL vehBl;
        /// <summary>
        /// Per-form caches keyed by code, filled lazily and reloaded only while null or empty.
        /// </summary>
        private Dictionary<string, CodDescVO> MensajerosLst = null;
        private Dictionary<string, CodDescVO> VehiculosLst = null;

        /// <summary>
        /// Builds one button per messenger in flowLayoutPanel1; it exists only if the messenger
        /// list loaded.
        /// </summary>
        private BotonesAutomaticosCodDesc3Bll BtnsBll = null;

        public LLamadasForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // The Tag holds the window's enum value, not a record.
            this.Tag = PesonaVentanaEn.LLamadas;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The saved layout is restored before any data is bound, and only when the setting is
            // on and the file exists.
            if (u.s.GridGrabarAjustes)
                if (File.Exists(u.c.LLamadasGridCnfg))
                    this.gridView1.RestoreLayoutFromXml(u.c.LLamadasGridCnfg);

            // Street data is loaded once and shared through Herramientas.
            if (Herramientas.ProvinciaCallejeroListado == null) Herramientas.ProvinciaCallejeroListadoDatos();

            this.bll = new LLamadasBLL();
            this.vehBl = new VehiculosBLL();
            this.perBl = new PersonalBLL();

            this.Listado = new BindingList<LLamadaVO>();
            this.bindingSourceListado.DataSource = Listado;

            this.Gt = new LLamadasGridTools();
            this.Gt.Ini(this.gridView1, this.Listado, u.c.AdminGrdiCopiar);
            this.Gt.AlEntrar += (_O) => Entrar(_O.Id);
            this.Gt.AlSeleccionar += (_O) =>
            {
                this.barStaticItemSID.Caption = _O.Id.ToString();
                // The status bar shows the focused row's Id and its Numero, formatted with
                // u.LLamadaString.
                this.barStaticItemSCadena.Caption = _O.Numero.ToString(u.LLamadaString);
            };
            this.Gt.AlSeleccionarVariosCantidad += (_Os) =>
            {
                this.barStaticItemSeleccionados.Caption = _Os.ToString();
            };

            this.checkEditFin.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.fechasCtrl1.Valor(DateTime.Now, DateTime.Now);
            // Picking a single day or a range both reload at once, without pressing the query
            // button.
            this.fechasCtrl1.AlUnDia += (DateTime a, DateTime b) => DatosX();
            this.fechasCtrl1.AlSeleccionar += (DateTime a, DateTime b) => DatosX();

            this.BtnsBll = new BotonesAutomaticosCodDesc3Bll();
            var perB = this.perBl.ListadoMensajerosReducido(true);
            if (perB.Ok)
            {
                // Each messenger button assigns the selected rows to that messenger's code; the
                // list is copied so BtnsBll holds its own list.
                BtnsBll.Ini(this.flowLayoutPanel1, new List<CodDescVO>(perB.Value), this);
                BtnsBll.AlClick += (string _Codigo, string b) =>
                {
                    MensajeroAsignar(_Codigo);
                    DatosX();
                };
            }

            numeroBuscarCtrl1.AlNumero += (long _v) => { DatosServicioBuscar(_v); };
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            if (gridView1.IsFindPanelVisible)
            {
                // Controls.Find(...)[0] needs the find control to exist; the IsFindPanelVisible
                // check guards this, so the index does not fail.
                DevExpress.XtraGrid.Controls.FindControl findControl =  
                    this.gridView1.GridControl.Controls.Find("FindControl", true)[0] as
                    DevExpress.XtraGrid.Controls.FindControl;
                findControl.FindEdit.Focus();
            }

            // First data load, made here rather than in Load.
            DatosX();
        }

        private void MensajeroAsignar(string _MensajeroCodigo)
        {
            // Pickers that close with no choice leave a blank code, so nothing is assigned.
            if (String.IsNullOrWhiteSpace(_MensajeroCodigo)) return;

            ProgresoVO p = u.c.ProIni();
            // Shows the wait form and points the info grid at the progress log before the long BLL
            // call reports into it.
            SCWF(p, this.bindingSourceInfo);
            this.bll.MensajeroAsignar(Gt.SeleccionadosListado(), _MensajeroCodigo, p);
            DatosX();
        }

        private void VehiculoAsignar(string _VehiculoCodigo)
        {
            if (String.IsNullOrWhiteSpace(_VehiculoCodigo)) return;

            ProgresoVO p = u.c.ProIni();
            SCWF(p, this.bindingSourceInfo);
            this.bll.VehiculoAsignar(Gt.SeleccionadosListado(), _VehiculoCodigo, p);
            DatosX();
        }

        private void simpleButtonFechaConsultar_Click(object sender, EventArgs e)
        {
            DatosX();
        }

        private void checkEditFin_CheckStateChanged(object sender, EventArgs e)
        {
            Finalizadas();
        }

        private LLamadaConsultFinalizadasEn Finalizadas()
        {
            LLamadaConsultFinalizadasEn f = LLamadaConsultFinalizadasEn.LasPendientes;

            switch (this.checkEditFin.CheckState)
            {
                case CheckState.Unchecked:
                    this.checkEditFin.Text = "Pendientes";
                    f = LLamadaConsultFinalizadasEn.LasPendientes;
                    break;
                case CheckState.Checked:
                    this.checkEditFin.Text = "Finalizadas";
                    f = LLamadaConsultFinalizadasEn.LasFinalizadas;
                    break;
                case CheckState.Indeterminate:
                    this.checkEditFin.Text = "Pendientes y finalizadas";
                    f = LLamadaConsultFinalizadasEn.Todos;
                    break;
                default:
                    break;
            }

            return f;
        }

        private void DatosX()
        {
            // Keeps the scroll position and focused row so a reload does not jump back to the top.
            int Fila = this.gridView1.TopRowIndex, FilaSelect = this.gridView1.FocusedRowHandle;

            DatosFechaServicio();

            try
            {
                // Restoring can fail when the list is now shorter, so errors are ignored and the
                // grid keeps its default position.
                this.gridView1.FocusedRowHandle = FilaSelect;
                this.gridView1.TopRowIndex = Fila;
            }
            catch
            { }

            // Recomputes each row's totals from its Direcciones after every reload. These columns
            // are derived values set by the form, so each row's Direcciones must be set.
            foreach (var o in Listado)
            {
                var d = o.Direcciones;

                int DireccionesCantidad = d.Count();
                decimal KilometrosCantidad = d.Sum(x => x.Km);
                // Each wait time is stored as a DateTime whose time of day is the duration; the
                // ticks are summed into one TimeSpan.
                TimeSpan TiempoEspera = new TimeSpan(d.Sum(x => x.TiempoEspera.TimeOfDay.Ticks));

                int ExtraRadioCantidad = d.Sum(x => x.ExtraRadio == true ? 1 : 0);
                decimal ExcesoPesoCantidad = d.Sum(x => x.ExcesoPeso);
                decimal ExcesoVolumenCantidad = d.Sum(x => x.ExcesoVolumen);
                int LLuviaCantidad = d.Sum(x => x.LLuvia == true ? 1 : 0);
                int SabadoCantidad = d.Sum(x => x.Sabado == true ? 1 : 0);
                int MozoCantidad = o.MozoCantidad;

                o.DireccionesCantidad = DireccionesCantidad;
                o.KilometrosCantidad = KilometrosCantidad;
                // Total whole minutes, with seconds dropped: waits of 00:45 and 01:30 give 2h15m,
                // so 15 + 2*60 + 0 = 135.
                o.TiempoEsperaCantidad = TiempoEspera.Minutes + (TiempoEspera.Hours * 60) + (TiempoEspera.Days * 24 * 60);
                o.ExtraRadioCantidad = ExtraRadioCantidad;
                o.ExcesoPesoCantidad = ExcesoPesoCantidad;
                o.ExcesoVolumenCantidad = ExcesoVolumenCantidad;
                o.LLuviaCantidad = LLuviaCantidad;
                o.SabadoCantidad = SabadoCantidad;
            }
        }

        private void DatosFechaServicio()
        {
            var r = new ResultVO<BindingList<LLamadaVO>>();
            // Valor() returns the range as an array: index 0 is the start and index 1 is the end.
            var x = fechasCtrl1.Valor();

            using (new WaitCursor(this))
            {
                // The filter combines the date range, the selected client groups and the finished
                // state from the check box.
                r = bll.ListadoPorFechasServiciosClientes(x[0], x[1], gruposCtrl1.Valores(), Finalizadas(), true);
            }

            // On failure the message is shown and the current rows stay as they were.
            if (r.Ok)
            {
                Listado.Clear();
                for (int x1 = 0; x1 < r.Value.Count; x1++)
                {
                    // Names are filled vehicle first, then messenger, then client; each step
                    // returns the same object.
                    Listado.Add(CliNombre(MensaNombre(VehiculoNombre(r.Value[x1]))));
                }
            }
            else
                r.MsgE("Datos");
        }

        /// <summary>
        /// Shows only the call with the given number. A successful search with nothing processed
        /// leaves the grid empty.
        /// </summary>
        private void DatosServicioBuscar(long _Numero)
        {
            var r = new ResultVO<LLamadaVO>();

            using (new WaitCursor(this))
            {
                r = bll.BuscarPorNumero(_Numero);
            }

            if (r.Ok)
            {
                Listado.Clear();
                if (r.Procesados > 0) 
                {
                    Listado.Add(CliNombre(MensaNombre(VehiculoNombre(r.Value))));
                }
            }
            else
                r.MsgE("Datos");
        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                // The form's own popup menu replaces the grid menu, and only when the click is on
                // a data row.
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        public override void Nuevo()
        {
            // Id 0 opens the editor for a new call.
            Entrar(0);
        }

        /// <summary>
        /// Opens LLamadaForm as a modal dialog. AlGrabar fires on each save: it updates the list
        /// and records the "save and continue" choices. After the dialog closes, nothing more
        /// happens if no save occurred. Otherwise the method calls itself for a blank new call, or
        /// for a new call prefilled with the last client, department, cost centre and article. The
        /// chain goes one call deeper for each continued entry.
        /// </summary>
        private void Entrar(long _Id, bool _GrabarYContinuar = false, bool _GrabarYContinuarCliDep = false, string _CodCli = null, string _CodDep = null, string _CodCeco = null, string _CodArt = null, bool _ModificarDep = false, bool _ModificarCeco = false)
        {
            LLamadaVO ll = null;
            LLamadaForm f = new LLamadaForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(_Id, _GrabarYContinuar, _GrabarYContinuarCliDep, _CodCli, _CodDep, _CodCeco, _CodArt, _ModificarDep, _ModificarCeco);
            f.AlGrabar += (LLamadaVO _o, bool _grabarYCont, bool _grabarYContCliDep) => 
            { 
                ActualizarRegistros(_o); 
                _GrabarYContinuar = _grabarYCont;
                _GrabarYContinuarCliDep = _grabarYContCliDep;
                ll = _o;
            };
            f.ShowDialog();

            if (ll == null) return;

            if (_GrabarYContinuar)
                Entrar(0, true);
            else if (_GrabarYContinuarCliDep)
                Entrar(0, false, true, ll.ClienteCodigo, ll.DepartamentoCodigo, ll.CecoCodigo, ll.ArticuloCodigo);

            // The last saved object is merged again once any chained dialogs have returned.
            ActualizarRegistros(ll);
        }

        /// <summary>
        /// Replaces the row with the same Id in place, so the grid updates that row, or appends the
        /// object when no row matches.
        /// </summary>
        private void ActualizarRegistros(LLamadaVO _o)
        {
            for (int x = 0; x < Listado.Count; x++)
            {
                if (Listado[x].Id == _o.Id)
                {
                    Listado[x] = _o;
                    return;
                }
            }

            Listado.Add(_o);
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {            
            if (Gt.Seleccion == null) return;
            // Ids below 1 are not saved records, so they are not opened.
            if (Gt.Seleccion.Id < 1) return;

            Entrar(Gt.Seleccion.Id);
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Entrar(0);
        }

        private void barButtonItemBorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<LLamadaVO> s = Gt.SeleccionadosListado();
            // The count in the prompt is the number of selected rows, and the same list is then
            // deleted.
            string m = string.Format("¿Está seguro de que desea borrar {0} registros?", s.Count);
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, m, "Pregunta Importante", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            ProgresoVO p = u.c.ProIni();
            SCWF(p, this.bindingSourceInfo);
            this.bll.BorradoMasivo(s, p);
            DatosX();
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DatosX();
        }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(MethodBase.GetCurrentMethod().Name, null);

            ResultVO r = new ResultVO();
            ProgresoVO p = u.c.ProIni();
            SCWF(p, this.bindingSourceInfo);
            // The second argument is true here for a preview and false in Imprimir; SCWC then
            // closes the wait form.
            r = ImprimirBLL.LLamadasImprimir(Gt.SeleccionadosListado(), true, this);

            SCWC(this.bindingSourceInfo);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(MethodBase.GetCurrentMethod().Name, null);

            ResultVO r = new ResultVO();
            ProgresoVO p = u.c.ProIni();
            SCWF(p, this.bindingSourceInfo);
            r = ImprimirBLL.LLamadasImprimir(Gt.SeleccionadosListado(), false, this);
            SCWC(this.bindingSourceInfo);
        }

        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The return value is written back to the setting so the user's choice about opening
            // the exported file persists.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(this.gridControlValorar2, this, "Llamadas", u.s.ArchivoAbrirAlExportar);
        }

        private void LLamadasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving the layout here pairs with the restore in Form1_Load, and the app settings
            // are written on every close.
            if (u.s.GridGrabarAjustes)
                this.gridView1.SaveLayoutToXml(u.c.LLamadasGridCnfg);
            BeltatraApp.SettingsGrabar();
        }

        #region ClientesNombres

        /// <summary>
        /// Fills the client dictionary shared in u.c only when it is null or empty, creating its
        /// BLL if needed.
        /// </summary>
        private void ClientesNombres()
        {
            if (u.c.ClientesLst == null || u.c.ClientesLst.Count < 1)
            {
                if (u.c.Alb_CliBll == null) u.c.Alb_CliBll = new ClientesBLL();
                ResultVO<Dictionary<string, Cli2VO>> c = u.c.Alb_CliBll.DiccionarioClientes();
                if (c.Ok)
                {
                    u.c.ClientesLst = c.Value;
                }
            }
        }

        private LLamadaVO CliNombre(LLamadaVO _p)
        {
            // When the name column is hidden, the lookup is skipped and the dictionary is never
            // loaded.
            if (!this.colClienteNombre.Visible) return _p;
            ClientesNombres();
            // Codes not in the dictionary leave ClienteNombre unchanged.
            if (u.c.ClientesLst != null && u.c.ClientesLst.ContainsKey(_p.ClienteCodigo)) _p.ClienteNombre = u.c.ClientesLst[_p.ClienteCodigo].RazonSocial;
            return _p;
        }

        private void MensajerosNombres()
        {
            if (MensajerosLst == null || MensajerosLst.Count < 1)
            {
                if (perBl == null) perBl = new PersonalBLL();
                ResultVO<BindingList<CodDescVO>> c = perBl.ListadoMensajerosReducido(true);
                if (c.Ok)
                {
                    // The dictionary is keyed by Codigo; ToDictionary throws if two messengers
                    // share a code.
                    MensajerosLst = c.Value.ToDictionary(m => m.Codigo);
                }
            }
        }

        private LLamadaVO MensaNombre(LLamadaVO _p)
        {
            if (!this.colMensajeroNombre.Visible) return _p;
            MensajerosNombres();
            if (MensajerosLst != null && MensajerosLst.Count > 0)
            {
                // The name is filled only when the code is present in the dictionary.
                if(MensajerosLst.ContainsKey(_p.MensajeroCodigo))_p.MensajeroNombre = MensajerosLst[_p.MensajeroCodigo].Descripcion;
            }
            return _p;
        }

        private void VehiculosNombres()
        {
            if (VehiculosLst == null || VehiculosLst.Count < 1)
            {
                if (vehBl == null) vehBl = new VehiculosBLL();
                ResultVO<BindingList<CodDescVO>> c = vehBl.ListadoReducido();
                if (c.Ok)
                {
                    // Same lazy pattern as the messengers, using the reduced vehicle list.
                    VehiculosLst = c.Value.ToDictionary(m => m.Codigo);
                }
            }
        }

        private LLamadaVO VehiculoNombre(LLamadaVO _p)
        {
            if (!this.colVehiculoNombre.Visible) return _p;
            VehiculosNombres();
            if (VehiculosLst != null && VehiculosLst.Count > 0)
            {
                // The name is filled only when the code is present in the dictionary.
                if (VehiculosLst.ContainsKey(_p.VehiculoCodigo)) _p.VehiculoNombre = VehiculosLst[_p.VehiculoCodigo].Descripcion;
            }
            return _p;
        }
        #endregion

        private void barButtonItemServiciosAutomaticosGenerar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This local BLL hides the field of the same name.
            LLamadasBLL bll = new LLamadasBLL();

            // Generates the automatic services for today only: start and end are both now. A
            // failure shows its message; success reloads.
            ResultVO r = bll.ServiciosAutomaticosGenerar(DateTime.Now, DateTime.Now);
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, r.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                DatosX();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Finalizar();
        }

        private void Finalizar()
        {
            var r = Gt.SeleccionadosListado();

            // A single selected row is finished without asking; only several rows need a
            // confirmation.
            if (r.Count > 1)
            {
                string m = string.Format("¿Está seguro de que desea finalizar los {0} registros seleccionados?", r.Count);
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, m, "Pregunta Importante", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }

            ProgresoVO p = u.c.ProIni();
            // When the progress ends, Fin reloads the rows but not the totals; the DatosX call
            // after the BLL call refreshes both.
            p.Fin += () => DatosFechaServicio();
            SCWF(p, this.bindingSourceInfo);
            this.bll.FinalizarMasivoPorId(Gt.SeleccionadosListado(), p);
            DatosX();
        }

        private void barButtonItemMensajeroAsignar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If the dialog closes without AlAceptar, val keeps a default code, which
            // MensajeroAsignar ignores when blank.
            CodDescVO val = new CodDescVO();
            MesajerosForm f = new MesajerosForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (CodDescVO _p) => { val = _p; };
            if (f.ShowDialog() == DialogResult.OK)
            {
                MensajeroAsignar(val.Codigo);
            }
        }

        /// <summary>
        /// Shows the WaitFormInfo splash while the form is locked, binds the info grid to the
        /// progress log, and sends every property change of the progress object to the splash as an
        /// Informacion command.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (object a, System.ComponentModel.PropertyChangedEventArgs b) =>
                    { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
        }

        private void barButtonItemKms_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Kms();
        }

        private void Kms()
        {

            var r = Gt.SeleccionadosListado();

            // A confirmation is asked only for more than one row, as in Finalizar.
            if (r.Count > 1)
            {
                string m = string.Format("¿Está seguro de que desea calcular los Kns de {0} registros seleccionados?", r.Count);
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, m, "Pregunta Importante", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }

            ProgresoVO p = u.c.ProIni();
            // The only reload here runs from Fin, when the progress reports its end.
            p.Fin += () => DatosX();
            SCWF(p, this.bindingSourceInfo);
            this.bll.KmsActualizar(Gt.SeleccionadosListado(), p);
        }

        private void barButtonItemAsignarVehiculo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same picker pattern as the messenger assignment, using VehiculoAsignar.
            CodDescVO val = new CodDescVO();
            VehiculosForm f = new VehiculosForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (CodDescVO _p) => { val = _p; };
            if (f.ShowDialog() == DialogResult.OK)
            {
                VehiculoAsignar(val.Codigo);
            }

        }

        private void barButtonItemValorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Times the whole bulk valuation so the duration can be written to the progress log.
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            var r = Gt.SeleccionadosListado();

            ProgresoVO p = u.c.ProIni();
            SCWF(p, this.bindingSourceInfo, bindingSourceListado);
            Herramientas.UrbanosValorarYGrabarMasivamente2(r, p);
            sw.Stop();

            // TotalMinutes and TotalSeconds both express the full elapsed time: 90 seconds is
            // shown as 1.5 minutes and 90 seconds.
            string m = string.Format("Llamadas: {0}. Tiempo en minutos:{1}, En segundos:{2}", r.Count, sw.Elapsed.TotalMinutes, sw.Elapsed.TotalSeconds);
            p.InfoAdd(m);

            SCWC(this.bindingSourceInfo, bindingSourceListado);
            // Reloads after the wait form closes, so the new valuations and totals appear.
            DatosX();
        }
    }
}
