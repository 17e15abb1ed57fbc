/*
 * Lists service calls in a grid, filtered by date range, client groups and finished state, and
 * runs actions on the selected rows: open or create one in a modal editor, delete, view, print,
 * export and value. Load builds the business objects, the grid helper and the one Listado list
 * that the helper and the binding source share, and it wires the date and selection events. Shown
 * then runs the first query. Every query goes through DatosX, which picks the query from the date
 * combo and refills Listado in place. The bulk actions take their rows from the grid helper's
 * selection and report through a progress object whose messages feed the lower info grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Office.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using System.Diagnostics;
using Beltatra.FACT.Tools;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Trafico { 
    public partial class ServiciosUrbanosValorarForm : Beltatra.FACT.DvxBase.BaseForm { 
        private Stopwatch sw;
        private ServiciosUrbanosValorarGridTools Gt;
        /// <summary>
        /// Created once in Load and handed to the grid helper; queries clear and refill this same
        /// instance instead of replacing it, so the helper's reference stays valid.
        /// </summary>
        private BindingList<LLamadaVO> Listado;
        private LLamadasBLL bll;
        private PersonalBLL perBl;
        private VehiculosBLL vehBl;

        public ServiciosUrbanosValorarForm() : base(Commons.Dvx.DvxFormTipoEn.Nada ) { 
            InitializeComponent();
            Tag = PesonaVentanaEn.LLamadas;
        }

        #region "Form"

        private void Form1_Load(object sender, EventArgs e) {
            // Restores the saved column layout only when the setting is on and the file exists;
            // FormClosing writes the same file under the same setting.
            if (u.s.GridGrabarAjustes) if (System.IO.File.Exists(u.c.LLamadasValorarGridCnfg)) gridView1.RestoreLayoutFromXml(u.c.LLamadasValorarGridCnfg);
            bll = new LLamadasBLL();
            vehBl = new VehiculosBLL();
            perBl = new PersonalBLL();
            Listado = new BindingList<LLamadaVO>();
            Gt = new ServiciosUrbanosValorarGridTools();
            // Must come after Listado is created, because the helper is given that list.
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");
            Gt.AlEntrar += _O => {
                Entrar(_O.Id);
            }; Gt.AlSeleccionar += _O => {
                // The status bar shows the focused row's Id and its Numero formatted with
                // u.LLamadaString.
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Numero.ToString(u.LLamadaString);
            }; Gt.AlSeleccionarVariosCantidad += _Os => {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };
            // Starts at Indeterminate so the first query returns every finished state; the change
            // also fires the handler that sets the caption through Finalizadas.
            checkEditFin.CheckState = CheckState.Indeterminate;
            fechasCtrl1.Valor();
            // Each of the three date-control events reruns the query with the current filters.
            fechasCtrl1.AlUnDia += (a, b) => { DatosX(); };
            fechasCtrl1.AlSeleccionar += (a, b) => { DatosX(); };
            fechasCtrl1.AlFechaFinEnter += (a, b) => { DatosX(); };
        }

        private void Form1_Shown(object sender, EventArgs e) {
            // Puts the keyboard in the grid's find box; the lookup takes the first match, so it
            // relies on a FindControl existing whenever the panel is visible.
            if (gridView1.IsFindPanelVisible) {
                DevExpress.XtraGrid.Controls.FindControl findControl =
                    (DevExpress.XtraGrid.Controls.FindControl)
                        gridView1.GridControl.Controls.Find("FindControl", true)[0];
                findControl.FindEdit.Focus();
            }
            // The first load happens here, after the form is displayed, rather than in Load.
            DatosX();
        }

        private void simpleButtonFechaConsultar_Click(object sender, EventArgs e) { 
            DatosX();
        }

        private void checkEditFin_CheckStateChanged(object sender, EventArgs e) {
            // Called only to update the caption; the returned filter is read again when each query
            // runs.
            Finalizadas();
        }

        /// <summary>
        /// Maps the three-state check box to the query filter and relabels it: Checked gives
        /// Preparadas ("Finalizada"), Indeterminate gives Todas, and Unchecked gives NoPreparadas.
        /// </summary>
        private LLamadaConsultFinalizadasEn Finalizadas() {
            LLamadaConsultFinalizadasEn R = LLamadaConsultFinalizadasEn.NoPreparadas;
            switch (checkEditFin.CheckState) {
                case CheckState.Checked:
                    checkEditFin.Text = "Finalizada";
                    R = LLamadaConsultFinalizadasEn.Preparadas;
                    break;
                case CheckState.Indeterminate:
                    checkEditFin.Text = "Todas";
                    R = LLamadaConsultFinalizadasEn.Todas;
                    break;
                case CheckState.Unchecked:
                    checkEditFin.Text = "No Finalizada";
                    R = LLamadaConsultFinalizadasEn.NoPreparadas;
                    break;
            }
            return R;
        }

        private void DatosX() {
            // Index 0 (the "Creada" item) runs DatosFechaServicio and index 1 ("Servicio") runs
            // DatosFecha; any other index, such as -1 with nothing selected, queries nothing and
            // leaves the grid as it is.
            if (comboBoxEditFechaConsulta.SelectedIndex == 0) DatosFechaServicio();
            if (comboBoxEditFechaConsulta.SelectedIndex == 1) DatosFecha();
        }

        private void DatosFecha() {
            ResultVO<BindingList<LLamadaVO>> R = new ResultVO<BindingList<LLamadaVO>>();
            // Valor returns an array whose first two elements are read as the start and end of the
            // range.
            DateTime[] fechas = fechasCtrl1.Valor();
            using (new WaitCursor(this)) {
                R = bll.ListadoPorFechasClientesSinAutomaticas(fechas[0], fechas[1], gruposCtrl1.Valores(), Finalizadas(), true);
            }
            // On a failed result the error is shown and the previous rows stay in the grid.
            if (R.Ok) {
                // Refilled element by element so the helper and the binding source keep the same
                // list object.
                Listado.Clear();
                for (int i = 0; i < R.Value.Count; i++) {
                    Listado.Add(R.Value[i]);
                }
                bindingSourceListado.DataSource = Listado;
            } else {
                R.MsgE("Solicitar listado-Error");
            }
        }
        private void DatosFechaServicio() {
            ResultVO<BindingList<LLamadaVO>> R = new ResultVO<BindingList<LLamadaVO>>();
            DateTime[] fechas = fechasCtrl1.Valor();
            using (new WaitCursor(this)) {
                // Same flow as DatosFecha, but it calls the service-date query.
                R = bll.ListadoPorFechasServicosClientesSinAutomaticas(fechas[0], fechas[1], gruposCtrl1.Valores(), Finalizadas(), true);
            }
            if (R.Ok) {
                Listado.Clear();
                for (int i = 0; i < R.Value.Count; i++) {
                    Listado.Add(R.Value[i]);
                }
                bindingSourceListado.DataSource = Listado;
            } else {
                R.MsgE("Solicitar listado-Error");
            }
        }
        #endregion

        #region Gridview
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            // The menu appears only when the right click lands on a row; clicks on headers or
            // empty space show nothing.
            if (e.HitInfo.InRow) { popupMenu1.ShowPopup(Control.MousePosition); }
        }
        #endregion

        #region Acciones
        public override void Nuevo() { Entrar(0); }
        /// <summary>
        /// Id 0 opens the editor for a new record; the list reloads only when the dialog closes
        /// with OK.
        /// </summary>
        private void Entrar(long _Id) {
            LLamadaForm f = new LLamadaForm();
            f.Owner = this; f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(_Id, false);
            if (f.ShowDialog() == DialogResult.OK) { DatosX(); }
        }
        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Needs a focused record with a positive Id; otherwise nothing happens.
            if (Gt.Seleccion == null) return;
            if (Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id);
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Entrar(0);
        }

        private void barButtonItemBorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The message shows how many rows are selected; answering No stops before any progress
            // window opens.
            string C = string.Format("Seleccionados {0}\r\nQuiere boorar los registros", Gt.SeleccionadosListado().Count);
            if (XtraMessageBox.Show(C, "Borrado seleccionados", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ProgresoVO progreso = u.c.ProIni();
            // The reload is attached to the progress Fin event, so the grid refreshes when the
            // bulk delete reports completion.
            progreso.Fin += () => { DatosX(); };
            SCWF(progreso, bindingSourceInfo);
            bll.BorradoMasivo(Gt.SeleccionadosListado(), progreso);
            SCWC(bindingSourceInfo, bindingSourceListado);
        }
        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DatosX();
        }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            TelmedorLog.Trace("");
            ResultVO R = new ResultVO();
            ProgresoVO progreso = u.c.ProIni();
            SCWF(progreso, bindingSourceInfo, bindingSourceListado);
            progreso.Fin += () => {
                SCWC(bindingSourceInfo, bindingSourceListado);
            };
            // Passes true here for Ver and false in Imprimir; both send the selected rows with
            // this form as owner and call SCWC from the progress Fin handler.
            R = Beltatra.FACT.Forms.Imprimir.ImprimirBLL.LLamadasImprimir(Gt.SeleccionadosListado(), true, this);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            TelmedorLog.Trace("");
            ResultVO R = new ResultVO();
            ProgresoVO progreso = u.c.ProIni();
            SCWF(progreso, bindingSourceInfo, bindingSourceListado);
            progreso.Fin += () => {
                SCWC(bindingSourceInfo, bindingSourceListado);
            };
            R = Beltatra.FACT.Forms.Imprimir.ImprimirBLL.LLamadasImprimir(Gt.SeleccionadosListado(), false, this);
        }

        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The returned flag is written back into the setting, so the export dialog's choice
            // becomes the default next time.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "Solicitudes", u.s.ArchivoAbrirAlExportar);
        }

        #endregion


        private void LLamadasForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (u.s.GridGrabarAjustes) gridView1.SaveLayoutToXml(u.c.LLamadasValorarGridCnfg);
            // Saves the application settings, including any that export changed.
            Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }

        private void ClientesNombres() {
            // Loads the shared client dictionary only when it is null or empty, and creates the
            // clients BLL on first use; on a failed result the list is left unchanged and a later
            // call tries again.
            if (u.c.ClientesLst == null || u.c.ClientesLst.Count<1) { 
                if (u.c.Alb_CliBll == null) u.c.Alb_CliBll = new ClientesBLL();
                ResultVO<Dictionary<string, Cli2VO>> R = u.c.Alb_CliBll.DiccionarioClientes();
                if (R.Ok) {
                    u.c.ClientesLst = R.Value;
                }
            }
        }

        private LLamadaVO CliNombre(LLamadaVO _p) {
            // Skips the lookup entirely while the name column is hidden.
            if (colClienteNombre.Visible == false) return _p;
            ClientesNombres();
            // A code missing from the dictionary leaves ClienteNombre untouched.
            if (u.c.ClientesLst.ContainsKey(_p.ClienteCodigo)) _p.ClienteNombre = (u.c.ClientesLst[_p.ClienteCodigo]).RazonSocial;
            return _p;
        }


        private void barButtonItemValorar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Times the whole valuation of the selected rows, from collecting them until the call
            // returns.
            sw = Stopwatch.StartNew();
            BindingList<LLamadaVO> Ss = Gt.SeleccionadosListado();
            ProgresoVO progreso = u.c.ProIni();
            SCWF(progreso, bindingSourceInfo, bindingSourceListado);
            progreso.Fin += () => {
            };
            Herramientas.UrbanosValorarYGrabarMasivamente2(Ss, progreso);
            sw.Stop();
            // For example, 120 rows in 90 seconds gives 1.50 min and 90.00 seg; the line is added
            // to the progress messages shown in the info grid.
            string A = string.Format("Trabajos {0} tiempo {1:n2} min ({2:n2} seg) para valorar ", Ss.Count, sw.Elapsed.TotalMinutes, sw.Elapsed.TotalSeconds);
            progreso.InfoAdd(A);
            SCWC(bindingSourceInfo, bindingSourceListado);
        }
 


        private void SCWF(ProgresoVO _p1) {
            // Shows the wait form, then binds the info grid to the progress message list so new
            // messages appear there.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, false);
            bindingSourceInfo.DataSource = _p1.Listado;
            // Each property change of the progress object is forwarded to the wait form; the null
            // check covers the time after the splash has closed.
            _p1.PropertyChanged += (a, b) => {
                 if (SplashScreenManager.Default != null) SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }
    }
}
