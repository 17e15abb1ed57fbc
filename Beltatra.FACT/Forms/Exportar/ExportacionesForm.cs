/*
 * Lets a user query delivery notes with a date range, client groups, a route, article codes and
 * destination zones, check them against a chosen export format, and write them to a file. Ini must
 * run before the form loads; Load then selects the placeholder format and a default route. Datos
 * fills Albs and the grid and calls DatosProcesar, which stores the validation result in Exp and
 * shows its text and errors. The export button checks the settings folder, validates again and
 * passes a timestamped name to Exportar. Exportar writes CSV lines from Exp, or queries again for
 * the Excel reports.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.VO.Exportacion;

namespace Beltatra.FACT.Forms.Exportar
{
    /// <summary>
    /// Screen that filters delivery notes, validates them against the chosen export format and
    /// writes the result into the configured export folder. The last validation result is kept in
    /// Exp and decides what the export button writes.
    /// </summary>
    public class ExportacionesForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Replaced on every DatosProcesar call, so it always matches the format selected at that
        /// moment and the last rows loaded.
        /// </summary>
        private AlbExportInfoVO Exp;

        /// <summary>
        /// Runs the delivery-note query behind the grid; created in Ini.
        /// </summary>
        private AlbaranesBLL Bll;
        /// <summary>
        /// Validates Albs for a format and builds the Excel report tables; created in Ini, and
        /// DatosProcesar needs it from the first selection change.
        /// </summary>
        private ExportacionesBLL ExpBll;
        /// <summary>
        /// Enum entries plus the placeholder appended in Ini; bound to the format list box.
        /// </summary>
        private List<EnumVO> FormatosLst;
        /// <summary>
        /// Rows last loaded by Datos and passed to validation; null until the first query.
        /// </summary>
        private BindingList<AlbaranVO> Albs;

        /// <summary>
        /// Route used as the query filter; replaced by RutaPredeterminada and by the route
        /// control's change handler.
        /// </summary>
        private RutaVO Ruta;
        /// <summary>
        /// Created only by RutaPredeterminada, which runs at Load, so the route handler attached
        /// after it always finds it set.
        /// </summary>
        private RutasBLL RutBll;

        public DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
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
        private LabelControl labelControl3;
        private MemoEdit memoEditInformacion;
        private SimpleButton simpleButtonExportar;
        private ListBoxControl listBoxControlFormatos;
        private SimpleButton simpleButtonConsultar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSourceFormatos;
        private BindingSource albaranVOBindingSource;
        private GridColumn colZonaOrigen;
        private GridColumn colZonaDestino;
        private GridColumn colSociedadNombre;
        private GridColumn colClienteNombre;
        private GridColumn colAlbaran;
        private GridColumn colClienteCodigo;
        private GridColumn colDepartamentoCodigo;
        private GridColumn colArticuloCodigo;
        private GridColumn colReferencia1;
        private GridColumn colFecha;
        private GridColumn colTransito;
        private GridColumn colRutaCodigo;
        private GridColumn colMensajeroCodigo;
        private GridColumn colMensajeroFacturar;
        private GridColumn colRemitente;
        private GridColumn colDestinatario;
        private GridColumn colIdentificacionDestinatario;
        private GridColumn colBultos;
        private GridColumn colPeso;
        private GridColumn colPesoVolumetrico;
        private GridColumn colPortesDebido;
        private GridColumn colAnticipo;
        private GridColumn colReembolso;
        private GridColumn colValor;
        private GridColumn colCobrarCuentaCliente;
        private GridColumn colSabadoEntrega;
        private GridColumn colAcuseCon;
        private GridColumn colRetornoCon;
        private GridColumn colSociedadCodigo;
        private GridColumn colBaseImponible;
        private GridColumn colTotal;
        private GridColumn colBeneficio;
        private GridColumn colAnulado;
        private GridColumn colAgenciaDestinoCodigo;
        private GridColumn colId;
        private GridColumn colCreado;
        private GridColumn colModificado;
        private GridColumn colRNombre;
        private GridColumn colRPoblacion;
        private GridColumn colRCodigoPostal;
        private GridColumn colRDireccion;
        private GridColumn colRNumero;
        private GridColumn colRPiso;
        private GridColumn colRTelefono;
        private GridColumn colDNombre;
        private GridColumn colDPoblacion;
        private GridColumn colDCodigoPostal;
        private GridColumn colDDireccion;
        private GridColumn colDNumero;
        private GridColumn colDPiso;
        private GridColumn colDTelefono;
        private GridColumn cColFacturaPeso;
        /// <summary>
        /// Shows and edits the export folder kept in the settings; the export button reads the
        /// settings value, not this control.
        /// </summary>
        private Ctrls.DirectorioCtrl directorioCtrlExportaciones;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private GridColumn colAgenciaOrigenCodigo;
        private GridColumn colFuenteDeDatos;
        private GridColumn colArticuloNombre;
        private GridColumn colDepartamentoNombre;
        private GridColumn colFactura;
        private GridColumn colReferencia2;
        private GridColumn colRecogidaAsociada;
        private GridColumn colRecogidaAsociadaFecha;
        private GridColumn colUsuarioCodigo;
        private GridColumn colGrupo;
        private GridColumn colObservaciones;
        private GridColumn colExpedicionNumero;
        /// <summary>
        /// Grid of the validation errors; its data comes from bindingSourceInfo.
        /// </summary>
        public GridControl gridControlInfo;
        private GridView gridViewInfo;
        private GridColumn gridColumn1;
        private GridColumn colTipo;
        private GridColumn colMensaje;
        private GridColumn colUsuario;
        private GridColumn colMaquina;
        private GridColumn gridColumn2;
        /// <summary>
        /// Holds the Errores list of the last validation, replaced on each DatosProcesar call.
        /// </summary>
        public BindingSource bindingSourceInfo;
        /// <summary>
        /// Supplies the date pair used by both the grid query and the Excel reports.
        /// </summary>
        private Commons.Dvx.FechasCtrl fechasCtrl1;
        /// <summary>
        /// Route code entry; its change event is wired in Load, not by the designer.
        /// </summary>
        private Ctrls.CodigosCtrl codigosCtrlRutas;
        private LabelControl labelControl1;
        /// <summary>
        /// Client-group filter passed to the grid query and to both Excel report queries.
        /// </summary>
        private Ctrls.GruposClientesCtrl gruposClientesCtrl1;
        private LabelControl labelControl2;
        /// <summary>
        /// Destination-zone codes, passed last to each query, after the article codes.
        /// </summary>
        private Commons.Dvx.TextEditCodigos textEdirZonasDestinoCodigos;
        private LabelControl labelControl4;
        /// <summary>
        /// Article codes, passed to each query before the destination-zone codes.
        /// </summary>
        private Commons.Dvx.TextEditCodigos textEdirArticulosCodigos;



        /// <summary>
        /// Only builds the controls; the business objects, lists and date handlers come from Ini,
        /// which the caller must run before the form is shown.
        /// </summary>
        public ExportacionesForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Container for the designer components such as the bar manager and binding sources;
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        

        private void ExportacionesForm_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which runs DatosProcesar and needs
            // ExpBll, so Ini must run before the form loads. The text must match the placeholder
            // name added in Ini.
            this.listBoxControlFormatos.SelectedIndex = this.listBoxControlFormatos.FindString("-- Sin definir --");
            // Runs after the format selection, so the first validation happens while Ruta is still
            // empty and before any rows are loaded.
            RutaPredeterminada();
            // The handler calls RutBll, which RutaPredeterminada creates even when the listing
            // fails, so it is attached only after that call.
            this.codigosCtrlRutas.AlCambiar += CodigosCtrlRutas_AlCambiar;
        }

        /// <summary>
        /// Picks the route shown on opening: the first one flagged as default, or, with no flagged
        /// route, the second of exactly two entries. For example, a list of two routes with none
        /// flagged and the second active selects the second; a list of three with none flagged
        /// selects nothing.
        /// </summary>
        private void RutaPredeterminada()
        {
            // Starts from an empty route, so Datos refuses to query until a real route with Id of
            // at least 1 is chosen.
            this.Ruta = new RutaVO();
            // The lookup runs only on the first call, while RutBll is still null.
            if(this.RutBll == null)
            {
                this.RutBll = new RutasBLL();
                // The listing is run once per form, because the enclosing check skips it when
                // RutBll already exists.
                ResultVO<BindingList<RutaVO>> Listado = this.RutBll.ListadoActivos(null);
                if(!Listado.Ok)
                {
                    XtraMessageBox.Show(this, Listado.Message, "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    // Ruta stays as the empty RutaVO created above, so the search will ask the
                    // user to choose a route.
                    return;
                }
                // The first active route flagged as default wins, and the rest of the list is
                // ignored.
                for (int i=0; i< Listado.Value.Count; i++)
                {
                    // Sets both the control text and Ruta, keeping the visible code and the filter
                    // in step.
                    if (Listado.Value[i].RutaPredeterminada)
                    {
                        this.codigosCtrlRutas.Valor = Listado.Value[i].RutaCodigo.ToString();
                        this.Ruta = Listado.Value[i];
                        return;
                    }
                }
                // Reached only when no route is flagged, because the loop returns as soon as it
                // finds one.
                if(string.IsNullOrWhiteSpace(this.codigosCtrlRutas.Valor))
                {
                    // Fallback when no route is flagged: with exactly two entries, the second one
                    // is taken, but only if it is active.
                    if(Listado.Value.Count == 2)
                    {
                        // The Activo flag is checked here even though the list comes from
                        // ListadoActivos.
                        if(Listado.Value[1].Activo)
                        {
                            this.codigosCtrlRutas.Valor = Listado.Value[1].RutaCodigo.ToString();
                            this.Ruta = Listado.Value[1];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles typing or picking a route code; arg1 is the code that is converted and looked
        /// up.
        /// </summary>
        private void CodigosCtrlRutas_AlCambiar(string arg1, string arg2)
        {
            // The typed code is converted to an integer before the lookup. If the lookup fails,
            // Ruta keeps its previous value.
            ResultVO<RutaVO> Rut = this.RutBll.BuscarPorCodigo(u.c.Uc.AEntero(arg1, ""));
            if (!Rut.Ok)
            {
                XtraMessageBox.Show(this, Rut.Message, "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // From here on, Datos and the Excel exports filter by this route's RutaCodigo.
            this.Ruta = Rut.Value;
        }

        /// <summary>
        /// Creates the business objects, fills the format list and wires the date and folder
        /// controls. It must run before Load, whose selection change calls DatosProcesar.
        /// </summary>
        public void Ini()
        {
            this.Bll = new AlbaranesBLL();

            this.ExpBll = new ExportacionesBLL();

            // The format list comes from the enum, and the placeholder is appended last.
            this.FormatosLst = Herramientas.Enum2ListEnumVO<ExportacionFormatosEn>();
            EnumVO SelectDef = new EnumVO();
            // DatosProcesar casts Enumerado straight to ExportacionFormatosEn, so the
            // placeholder's 0 is the format it validates against.
            SelectDef.Enumerado = 0;
            SelectDef.Nombre = "-- Sin definir --";
            // Valor is the list box ValueMember; the format itself is read from Enumerado, not
            // from Valor.
            SelectDef.Valor = -1;
            // Being last, the placeholder appears at the end of the list, and Load finds it by its
            // name.
            this.FormatosLst.Add(SelectDef);
            // Binding here replaces the design-time type binding, so the list box shows Nombre for
            // each entry.
            this.bindingSourceFormatos.DataSource = this.FormatosLst;

            // The form opens with a one-day range, today to today.
            fechasCtrl1.Valor(DateTime.Now, DateTime.Now);
            // Choosing a date range, or pressing Enter on the end date, runs the query at once
            // without the search button.
            fechasCtrl1.AlSeleccionar += (DateTime a, DateTime b) =>
            {
                Datos();
            };
            fechasCtrl1.AlFechaFinEnter += (DateTime a, DateTime b) =>
            {
                Datos();
            };

            // Loads the saved folder into the control before the change handler is attached, so
            // this first assignment is not written back.
            this.directorioCtrlExportaciones.Valor = u.s.DirectorioExportacion;
            // Any change to the folder is written to the settings straight away, so the export
            // button reads the new folder.
            this.directorioCtrlExportaciones.AlCambiar += (string a) =>
            {
                u.s.DirectorioExportacion = this.directorioCtrlExportaciones.Valor;
                // Saves the settings at once, so the folder is kept for the next session.
                BeltatraApp.SettingsGrabar();
            };
        }

        private void listBoxControlFormatos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of format validates the rows already loaded; no new query is run.
            DatosProcesar();
        }

        /// <summary>
        /// Re-validates the current rows against the selected format, then refreshes the
        /// information text and the errors grid.
        /// </summary>
        private void DatosProcesar()
        {
            // The cast takes the bound EnumVO, so Enumerado carries the enum value for the chosen
            // format.
            EnumVO FormatoSeleccionado = (EnumVO)this.listBoxControlFormatos.SelectedItem;
            ResultVO<AlbExportInfoVO> ResultVOExportacionInfo = this.ExpBll.Validar(this.Albs, (ExportacionFormatosEn)FormatoSeleccionado.Enumerado);
            // Exp is replaced on every call; the export switch and Exportar read its Formato and
            // lines.
            this.Exp = ResultVOExportacionInfo.Value;

            this.memoEditInformacion.Text = ResultVOExportacionInfo.Value.Informacion;
            // Rebinding the error grid shows only the errors of this validation.
            this.bindingSourceInfo.DataSource = ResultVOExportacionInfo.Value.Errores;
        }

        private void simpleButtonConsultar_Click(object sender, EventArgs e)
        {
            // Runs the same path as the date control events: route check, query, binding and
            // validation.
            Datos();
        }

        /// <summary>
        /// Loads delivery notes for the current filters into Albs and the grid, then re-validates
        /// with the selected format.
        /// </summary>
        private void Datos()
        {
            // A route is required. The empty RutaVO from RutaPredeterminada does not pass this
            // check.
            if (this.Ruta == null || this.Ruta.Id < 1)
            {
                XtraMessageBox.Show(this, "Debe seleccionar una ruta", "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // Leaves Albs, the grid and Exp as they were, because the route check runs before
                // anything is cleared.
                return;
            }


            // Cleared before the query, so a failed query leaves Albs empty and does not keep the
            // previous rows.
            this.Albs = new BindingList<AlbaranVO>();
            // Initial value only; the query result inside the using block replaces it.
            ResultVO<BindingList<AlbaranVO>> Res = new ResultVO<BindingList<AlbaranVO>>();
            // The wait cursor covers only the query, not the binding and validation after it.
            using (WaitCursor wc = new WaitCursor(this))
            {
                DateTime[] Valores = this.fechasCtrl1.Valor();
                // Both ends are cut to midnight with .Date. For example, 10:30 on the start day
                // becomes 00:00 of that day.
                Res = Bll.ListadoPorFechasExportar(Valores[0].Date, Valores[1].Date, this.gruposClientesCtrl1.Valores(), this.Ruta.RutaCodigo, this.textEdirArticulosCodigos.Valores(), this.textEdirZonasDestinoCodigos.Valores());
            }
            if (!Res.Ok)
            {
                XtraMessageBox.Show(this, Res.Message, "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // The grid keeps its old rows, while Albs is already the new empty list.
                return;
            }

            this.Albs = Res.Value;
            // Rebinding the grid shows the new rows; Albs and the grid now hold the same list.
            this.albaranVOBindingSource.DataSource = this.Albs;
            // Validation is rerun so that Exp and the error list reflect the rows just loaded.
            DatosProcesar();
        }

        /// <summary>
        /// Confirms, checks the export folder, validates again and chooses a file name by format
        /// before calling Exportar.
        /// </summary>
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes cancels before the folder checks.
            if (XtraMessageBox.Show(this, "Importante, luego del proceso de Exportación se are un reinicio de registro de grupo de clientes, los códigos de los albaranes, fechas de, Recogida, Reparto, Grupo, Código de cliente, Nombre de cliente de destino, Dirección de destino, Sociedad, Mensajero, Fecha de entrega, Nombre del destinario, Firma. \r\nPreparar envíos por el cambio de estado de los albaranes. \r\n Continuar ?", "Proceso Exportación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                return;
            }

            // Paths shorter than three characters are rejected. "C:" fails this check, while "C:\"
            // passes.
            if (u.s.DirectorioExportacion == "" || u.s.DirectorioExportacion.Length < 3)
            {
                XtraMessageBox.Show(this, "El directorio de exportación no es válido. es necesario mapear una ruta valida en los Ajustes de impresión.", "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // Directory.Exists also returns false when the path cannot be accessed, so such a
            // folder gets the same message.
            if (!Directory.Exists(u.s.DirectorioExportacion))
            {
                XtraMessageBox.Show(this, "El directorio de exportación no es válido. es necesario mapear una ruta valida en los Ajustes de impresión.", "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // Validates again right before writing, so the switch below uses a format and rows
            // that match what is on screen.
            DatosProcesar();

            //Exportar
            switch (this.Exp.Formato)
            {
                // No format chosen, so nothing is written and Exportar is not called.
                case ExportacionFormatosEn.NoDefinido:
                    break;
                // For the CSV formats the name is "exportacion_beltetra_" plus
                // year_month_day_hour_minute and .csv, with a 24-hour clock.
                case ExportacionFormatosEn.BelteTraPc04:
                    // The file name carries a timestamp to the minute, so two exports in the same
                    // minute get the same name.
                    this.Exportar(u.s.DirectorioExportacion, "exportacion_beltetra_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm") + ".csv");
                    break;
                // Uses the same name pattern as BelteTraPc04, so both formats write files that
                // look alike.
                case ExportacionFormatosEn.BelteTraPc04s:
                    this.Exportar(u.s.DirectorioExportacion, "exportacion_beltetra_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm") + ".csv");
                    break;
                // Both Pc09 variants share one branch and one name pattern.
                case ExportacionFormatosEn.BelteTraPc09:
                case ExportacionFormatosEn.BelteTraPc09s:
                    this.Exportar(u.s.DirectorioExportacion, "exportacion_beltetra_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm") + ".csv");
                    break;
                // The Excel reports get their own prefixes and .xlsx; the name is only the
                // suggestion shown in the save dialog.
                case ExportacionFormatosEn.BelteTra_Albaranes_Informe01:
                    this.Exportar(u.s.DirectorioExportacion, "exportacion_beltetra_informe01_albaranes_recogidos_entregados_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm") + ".xlsx");
                    break;
                case ExportacionFormatosEn.BelteTra_Albaranes_Diario:
                    this.Exportar(u.s.DirectorioExportacion, "exportacion_beltetra_diario_albaranes_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm") + ".xlsx");
                    break;
            }
        }

        /// <summary>
        /// _Dir and _Ar are joined with Path.Combine, so the file lands inside the configured folder
        /// whether or not it ends with a separator.
        /// </summary>
        private void Exportar(string _Dir, string _Ar)
        {
            // Writes the chosen format into _Dir under _Ar, or for the Excel reports to the file
            // picked in a save dialog, and reports the outcome.
            ArchivosMover Ar = new ArchivosMover();
            Txt Tx = new Txt();

            // Existing files of every extension go through ArchivosMoverSubFolderViejos first. If
            // that fails, the export stops before anything is written.
            ResultVO Res = Ar.ArchivosMoverSubFolderViejos(_Dir, ExtensionesEn.TODO);
            if (!Res.Ok)
            {
                XtraMessageBox.Show(this, Res.Message, "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            // The dates are read again here, so the Excel reports use the range shown at export
            // time, not one stored by Datos.
            DateTime[] Valores = this.fechasCtrl1.Valor();

            // Stays as constructed when nothing is written, for example after a cancelled save
            // dialog, and the final check then reads that state.
            Commons.VO.ResultVO ResultVO = new ResultVO();

            // The wait cursor also covers the save dialogs opened in the Excel cases.
            using (WaitCursor wc = new WaitCursor(this))
            {
                // The caller has just run DatosProcesar, so this matches the format selected on
                // screen.
                switch (this.Exp.Formato)
                {
                    case ExportacionFormatosEn.NoDefinido:
                        break;
                    case ExportacionFormatosEn.BelteTraPc04:
                        // The CSV formats write the lines already built by the last validation in
                        // Exp. The lines are not queried again.
                        ResultVO = Tx.Grabar(Path.Combine(_Dir, _Ar), this.Exp.LineasValor());
                        break;
                    case ExportacionFormatosEn.BelteTraPc04s:
                        ResultVO = Tx.Grabar(Path.Combine(_Dir, _Ar), this.Exp.LineasValor());
                        break;
                    case ExportacionFormatosEn.BelteTraPc09:
                    case ExportacionFormatosEn.BelteTraPc09s:
                        ResultVO = Tx.Grabar(Path.Combine(_Dir, _Ar), this.Exp.LineasValor());
                        break;
                    case ExportacionFormatosEn.BelteTra_Albaranes_Informe01:
                        // The Excel reports query the database again with the same filters and
                        // date truncation as Datos. The grid rows are not used.
                        ResultVO<DataTable> RD = ExpBll.FACT_Albaranes_Informe_01(Valores[0].Date, Valores[1].Date, this.gruposClientesCtrl1.Valores(), this.Ruta.RutaCodigo, this.textEdirArticulosCodigos.Valores(), this.textEdirZonasDestinoCodigos.Valores());
                        if (!RD.Ok)
                        {
                            XtraMessageBox.Show(this, RD.Message, "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            // Returning inside the using block still ends the wait cursor.
                            return;
                        }

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                        saveFileDialog.Title = "Guardar Archivo";
                        // The caller passes the same settings folder as _Dir, so the dialog opens
                        // where the CSV files are written.
                        saveFileDialog.InitialDirectory = u.s.DirectorioExportacion; 
                        // Pre-fills the timestamped name; the user's choice in the dialog is what
                        // gets written.
                        saveFileDialog.FileName = _Ar; 

                        // The user may pick another name or folder here. If the dialog is
                        // cancelled, no workbook is written.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
                        {
                            // Writes the queried table, not the grid rows, to the path picked in
                            // the dialog.
                            ResultVO = NPOI_DVX_Excel.ExportDataTableToExcel(RD.Value, saveFileDialog.FileName);
                        }
                        break;

                    case ExportacionFormatosEn.BelteTra_Albaranes_Diario:
                        // Same steps as Informe01, with the daily report query and the same
                        // filters.
                        ResultVO<DataTable> ResParaExcelOtro = ExpBll.FACT_Albaranes_Diario(Valores[0].Date, Valores[1].Date, this.gruposClientesCtrl1.Valores(), this.Ruta.RutaCodigo, this.textEdirArticulosCodigos.Valores(), this.textEdirZonasDestinoCodigos.Valores());
                        if (!ResParaExcelOtro.Ok)
                        {
                            XtraMessageBox.Show(this, ResParaExcelOtro.Message, "Información", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return;
                        }

                        SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                        saveFileDialog2.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                        saveFileDialog2.Title = "Guardar Archivo";
                        saveFileDialog2.InitialDirectory = u.s.DirectorioExportacion;
                        saveFileDialog2.FileName = _Ar;

                        // A blank file name counts as cancelled, so no workbook is written.
                        if (saveFileDialog2.ShowDialog() == DialogResult.OK && saveFileDialog2.FileName != "")
                        {
                            ResultVO = NPOI_DVX_Excel.ExportDataTableToExcel(ResParaExcelOtro.Value, saveFileDialog2.FileName);
                        }
                        break;
                }
            }            

            // Covers both the CSV write and the Excel export, since both store their outcome in
            // ResultVO.
            if (!ResultVO.Ok)
            {
                XtraMessageBox.Show(this, ResultVO.Message, "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            // The message is built from _Dir and _Ar, so for the Excel reports it shows the
            // suggested path, not the one picked in the dialog.
            XtraMessageBox.Show(this, Path.Combine(_Dir, _Ar) + "\r\n\r\nExportación de datos realizada correctamente.", "Exportar", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }


        /// <summary>
        /// Disposes the designer container, which holds the bar manager and the binding sources,
        /// then the base form.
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
        /// Builds the layout and binds the delivery-note grid, the format list (shown by Nombre)
        /// and the error grid to their binding sources. It also wires the search and export
        /// buttons, the format selection change and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.albaranVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroFacturar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacionDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cColFacturaPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesoVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrarCuentaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseImponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeneficio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuenteDeDatos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaAsociada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaAsociadaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemitente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControlFormatos = new DevExpress.XtraEditors.ListBoxControl();
            this.bindingSourceFormatos = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonExportar = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditInformacion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.directorioCtrlExportaciones = new Beltatra.FACT.Ctrls.DirectorioCtrl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gruposClientesCtrl1 = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdirZonasDestinoCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdirArticulosCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlFormatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInformacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdirZonasDestinoCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdirArticulosCodigos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("0a5309eb-f381-4a8b-af94-47ba7d8af519"))});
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
            this.barButtonItemImprimir});
            this.barManager1.MaxItemId = 44;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Tools";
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
            this.barStatus.Text = "Tools";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id";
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
            this.barStaticItemSCadena.Caption = "barStaticItemSCadena";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Clase";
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
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1231, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 688);
            this.barDockControlBottom.Size = new System.Drawing.Size(1231, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 688);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1231, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 688);
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Caption = "Borrar";
            this.barButtonItemBorar.CategoryGuid = new System.Guid("0a5309eb-f381-4a8b-af94-47ba7d8af519");
            this.barButtonItemBorar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.Name = "barButtonItemBorar";
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("0a5309eb-f381-4a8b-af94-47ba7d8af519");
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.CategoryGuid = new System.Guid("0a5309eb-f381-4a8b-af94-47ba7d8af519");
            this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "Nuevo";
            this.barButtonItemNuevo.CategoryGuid = new System.Guid("0a5309eb-f381-4a8b-af94-47ba7d8af519");
            this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Ver";
            this.barButtonItemVer.CategoryGuid = new System.Guid("0a5309eb-f381-4a8b-af94-47ba7d8af519");
            this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.CategoryGuid = new System.Guid("0a5309eb-f381-4a8b-af94-47ba7d8af519");
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.albaranVOBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(997, 477);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // albaranVOBindingSource
            // 
            this.albaranVOBindingSource.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colAlbaran,
            this.colFecha,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colZonaOrigen,
            this.colZonaDestino,
            this.colRNombre,
            this.colRPoblacion,
            this.colRCodigoPostal,
            this.colRDireccion,
            this.colRNumero,
            this.colRPiso,
            this.colRTelefono,
            this.colDNombre,
            this.colDPoblacion,
            this.colDCodigoPostal,
            this.colDDireccion,
            this.colDNumero,
            this.colDPiso,
            this.colDTelefono,
            this.colSociedadNombre,
            this.colClienteNombre,
            this.colArticuloCodigo,
            this.colReferencia1,
            this.colTransito,
            this.colMensajeroCodigo,
            this.colMensajeroFacturar,
            this.colIdentificacionDestinatario,
            this.colBultos,
            this.cColFacturaPeso,
            this.colPeso,
            this.colPesoVolumetrico,
            this.colPortesDebido,
            this.colAnticipo,
            this.colReembolso,
            this.colValor,
            this.colCobrarCuentaCliente,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colRetornoCon,
            this.colSociedadCodigo,
            this.colBaseImponible,
            this.colTotal,
            this.colBeneficio,
            this.colAnulado,
            this.colAgenciaDestinoCodigo,
            this.colCreado,
            this.colModificado,
            this.colAgenciaOrigenCodigo,
            this.colFuenteDeDatos,
            this.colArticuloNombre,
            this.colDepartamentoNombre,
            this.colFactura,
            this.colReferencia2,
            this.colRecogidaAsociada,
            this.colRecogidaAsociadaFecha,
            this.colUsuarioCodigo,
            this.colGrupo,
            this.colObservaciones,
            this.colRemitente,
            this.colDestinatario,
            this.colRutaCodigo,
            this.colExpedicionNumero});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", null, "{0} registros")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 36;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albarán";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAlbaran.SummaryItem.FieldName = "Albaran";
            this.colAlbaran.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 0;
            this.colAlbaran.Width = 72;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 62;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 2;
            this.colClienteCodigo.Width = 65;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Departamento";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.ToolTip = "Departamento";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 3;
            this.colDepartamentoCodigo.Width = 43;
            // 
            // colZonaOrigen
            // 
            this.colZonaOrigen.Caption = "Zona Origen";
            this.colZonaOrigen.FieldName = "ZonaOrigen";
            this.colZonaOrigen.Name = "colZonaOrigen";
            this.colZonaOrigen.ToolTip = "Zona de Origen";
            this.colZonaOrigen.Visible = true;
            this.colZonaOrigen.VisibleIndex = 4;
            this.colZonaOrigen.Width = 97;
            // 
            // colZonaDestino
            // 
            this.colZonaDestino.Caption = "DestinoCodigo";
            this.colZonaDestino.FieldName = "ZonaCodigo";
            this.colZonaDestino.Name = "colZonaDestino";
            this.colZonaDestino.ToolTip = "Zona de Destino (Técnica Cliente)";
            this.colZonaDestino.Visible = true;
            this.colZonaDestino.VisibleIndex = 5;
            this.colZonaDestino.Width = 107;
            // 
            // colRNombre
            // 
            this.colRNombre.Caption = "R. Nombre";
            this.colRNombre.CustomizationCaption = "R. Nombre";
            this.colRNombre.FieldName = "RNombre";
            this.colRNombre.Name = "colRNombre";
            this.colRNombre.ToolTip = "Remitente - Nombre";
            this.colRNombre.Visible = true;
            this.colRNombre.VisibleIndex = 6;
            this.colRNombre.Width = 110;
            // 
            // colRPoblacion
            // 
            this.colRPoblacion.Caption = "R. Población";
            this.colRPoblacion.CustomizationCaption = "R. Población";
            this.colRPoblacion.FieldName = "RPoblacion";
            this.colRPoblacion.Name = "colRPoblacion";
            this.colRPoblacion.ToolTip = "Remitente - Población";
            this.colRPoblacion.Visible = true;
            this.colRPoblacion.VisibleIndex = 7;
            this.colRPoblacion.Width = 87;
            // 
            // colRCodigoPostal
            // 
            this.colRCodigoPostal.Caption = "R. Código Postal";
            this.colRCodigoPostal.CustomizationCaption = "R. Código Postal";
            this.colRCodigoPostal.FieldName = "RCodigoPostal";
            this.colRCodigoPostal.Name = "colRCodigoPostal";
            this.colRCodigoPostal.ToolTip = "Remitente - Código Postal";
            this.colRCodigoPostal.Visible = true;
            this.colRCodigoPostal.VisibleIndex = 8;
            this.colRCodigoPostal.Width = 92;
            // 
            // colRDireccion
            // 
            this.colRDireccion.Caption = "R. Dirección";
            this.colRDireccion.CustomizationCaption = "R. Dirección";
            this.colRDireccion.FieldName = "RDireccion";
            this.colRDireccion.Name = "colRDireccion";
            this.colRDireccion.ToolTip = "Remitente - Dirección";
            this.colRDireccion.Width = 20;
            // 
            // colRNumero
            // 
            this.colRNumero.Caption = "R. Número";
            this.colRNumero.CustomizationCaption = "R. Número";
            this.colRNumero.FieldName = "RNumero";
            this.colRNumero.Name = "colRNumero";
            this.colRNumero.ToolTip = "Remitente - Numero";
            this.colRNumero.Width = 20;
            // 
            // colRPiso
            // 
            this.colRPiso.Caption = "R. Piso";
            this.colRPiso.CustomizationCaption = "R. Piso";
            this.colRPiso.FieldName = "RPiso";
            this.colRPiso.Name = "colRPiso";
            this.colRPiso.ToolTip = "Remitente - Piso";
            this.colRPiso.Width = 20;
            // 
            // colRTelefono
            // 
            this.colRTelefono.Caption = "R. Telefono";
            this.colRTelefono.CustomizationCaption = "R. Telefono";
            this.colRTelefono.FieldName = "RTelefono";
            this.colRTelefono.Name = "colRTelefono";
            this.colRTelefono.ToolTip = "Remitente - Telefono";
            this.colRTelefono.Width = 20;
            // 
            // colDNombre
            // 
            this.colDNombre.Caption = "D. Nombre";
            this.colDNombre.CustomizationCaption = "D. Nombre";
            this.colDNombre.FieldName = "DNombre";
            this.colDNombre.Name = "colDNombre";
            this.colDNombre.ToolTip = "Destinatario - Nombre";
            this.colDNombre.Visible = true;
            this.colDNombre.VisibleIndex = 9;
            this.colDNombre.Width = 64;
            // 
            // colDPoblacion
            // 
            this.colDPoblacion.Caption = "D. Población";
            this.colDPoblacion.CustomizationCaption = "D. Población";
            this.colDPoblacion.FieldName = "DPoblacion";
            this.colDPoblacion.Name = "colDPoblacion";
            this.colDPoblacion.ToolTip = "Destinatario - Población";
            this.colDPoblacion.Visible = true;
            this.colDPoblacion.VisibleIndex = 10;
            this.colDPoblacion.Width = 72;
            // 
            // colDCodigoPostal
            // 
            this.colDCodigoPostal.Caption = "D. Código Postal";
            this.colDCodigoPostal.CustomizationCaption = "D. Código Postal";
            this.colDCodigoPostal.FieldName = "DCodigoPostal";
            this.colDCodigoPostal.Name = "colDCodigoPostal";
            this.colDCodigoPostal.ToolTip = "Destinatario - Código Postal";
            this.colDCodigoPostal.Visible = true;
            this.colDCodigoPostal.VisibleIndex = 11;
            this.colDCodigoPostal.Width = 92;
            // 
            // colDDireccion
            // 
            this.colDDireccion.Caption = "D. Dirección";
            this.colDDireccion.CustomizationCaption = "D. Dirección";
            this.colDDireccion.FieldName = "DDireccion";
            this.colDDireccion.Name = "colDDireccion";
            this.colDDireccion.ToolTip = "Destinatario - Dirección";
            this.colDDireccion.Width = 20;
            // 
            // colDNumero
            // 
            this.colDNumero.Caption = "D. Número";
            this.colDNumero.CustomizationCaption = "D. Número";
            this.colDNumero.FieldName = "DNumero";
            this.colDNumero.Name = "colDNumero";
            this.colDNumero.ToolTip = "Destinatario - Número";
            this.colDNumero.Width = 20;
            // 
            // colDPiso
            // 
            this.colDPiso.Caption = "D. Piso";
            this.colDPiso.CustomizationCaption = "D. Piso";
            this.colDPiso.FieldName = "DPiso";
            this.colDPiso.Name = "colDPiso";
            this.colDPiso.ToolTip = "Destinatario - Piso";
            this.colDPiso.Width = 20;
            // 
            // colDTelefono
            // 
            this.colDTelefono.Caption = "D. Telefono";
            this.colDTelefono.CustomizationCaption = "D. Telefono";
            this.colDTelefono.FieldName = "DTelefono";
            this.colDTelefono.Name = "colDTelefono";
            this.colDTelefono.ToolTip = "Destinatario - Telefono";
            this.colDTelefono.Width = 20;
            // 
            // colSociedadNombre
            // 
            this.colSociedadNombre.Caption = "Sociedad";
            this.colSociedadNombre.FieldName = "SociedadNombre";
            this.colSociedadNombre.Name = "colSociedadNombre";
            this.colSociedadNombre.ToolTip = "Nombre de la Sociedad Emisora";
            this.colSociedadNombre.Width = 20;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.Caption = "Cliente";
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.ToolTip = "Código de Cliente";
            this.colClienteNombre.Width = 20;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Concepto";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 12;
            this.colArticuloCodigo.Width = 56;
            // 
            // colReferencia1
            // 
            this.colReferencia1.Caption = "Referencia";
            this.colReferencia1.FieldName = "Referencia1";
            this.colReferencia1.Name = "colReferencia1";
            this.colReferencia1.ToolTip = "Referencia 1";
            this.colReferencia1.Visible = true;
            this.colReferencia1.VisibleIndex = 13;
            this.colReferencia1.Width = 78;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "Tr&&ans.";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 14;
            this.colTransito.Width = 59;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Caption = "Mens.";
            this.colMensajeroCodigo.FieldName = "MensajeroCodigo";
            this.colMensajeroCodigo.Name = "colMensajeroCodigo";
            this.colMensajeroCodigo.Width = 20;
            // 
            // colMensajeroFacturar
            // 
            this.colMensajeroFacturar.Caption = "Mens. Fac.";
            this.colMensajeroFacturar.FieldName = "MensajeroFacturar";
            this.colMensajeroFacturar.Name = "colMensajeroFacturar";
            this.colMensajeroFacturar.ToolTip = "Mensajero a Facturar";
            this.colMensajeroFacturar.Width = 20;
            // 
            // colIdentificacionDestinatario
            // 
            this.colIdentificacionDestinatario.Caption = "Identificación Destinatario";
            this.colIdentificacionDestinatario.FieldName = "IdentificacionDestinatario";
            this.colIdentificacionDestinatario.Name = "colIdentificacionDestinatario";
            this.colIdentificacionDestinatario.ToolTip = "Identificación Destinatario";
            this.colIdentificacionDestinatario.Width = 20;
            // 
            // colBultos
            // 
            this.colBultos.Caption = "Bultos";
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 15;
            this.colBultos.Width = 49;
            // 
            // cColFacturaPeso
            // 
            this.cColFacturaPeso.Caption = "Peso a Facturar";
            this.cColFacturaPeso.DisplayFormat.FormatString = "{0:n2}";
            this.cColFacturaPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cColFacturaPeso.FieldName = "FacturarPeso";
            this.cColFacturaPeso.Name = "cColFacturaPeso";
            this.cColFacturaPeso.Visible = true;
            this.cColFacturaPeso.VisibleIndex = 22;
            this.cColFacturaPeso.Width = 83;
            // 
            // colPeso
            // 
            this.colPeso.Caption = "Peso";
            this.colPeso.DisplayFormat.FormatString = "{0:n2}";
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 16;
            this.colPeso.Width = 43;
            // 
            // colPesoVolumetrico
            // 
            this.colPesoVolumetrico.Caption = "Peso Volumétrico";
            this.colPesoVolumetrico.DisplayFormat.FormatString = "{0:n2}";
            this.colPesoVolumetrico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPesoVolumetrico.FieldName = "PesoVolumetrico";
            this.colPesoVolumetrico.Name = "colPesoVolumetrico";
            this.colPesoVolumetrico.ToolTip = "Peso Volumétrico";
            this.colPesoVolumetrico.Visible = true;
            this.colPesoVolumetrico.VisibleIndex = 17;
            this.colPesoVolumetrico.Width = 101;
            // 
            // colPortesDebido
            // 
            this.colPortesDebido.Caption = "Port&&. Debido";
            this.colPortesDebido.FieldName = "PortesDebido";
            this.colPortesDebido.Name = "colPortesDebido";
            this.colPortesDebido.ToolTip = "Portes Debido";
            this.colPortesDebido.Visible = true;
            this.colPortesDebido.VisibleIndex = 18;
            this.colPortesDebido.Width = 87;
            // 
            // colAnticipo
            // 
            this.colAnticipo.Caption = "Anticipo";
            this.colAnticipo.FieldName = "Anticipo";
            this.colAnticipo.Name = "colAnticipo";
            this.colAnticipo.Width = 20;
            // 
            // colReembolso
            // 
            this.colReembolso.Caption = "Reembolso";
            this.colReembolso.FieldName = "Reembolso";
            this.colReembolso.Name = "colReembolso";
            this.colReembolso.Width = 20;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Width = 20;
            // 
            // colCobrarCuentaCliente
            // 
            this.colCobrarCuentaCliente.Caption = "Cambio Domicilio";
            this.colCobrarCuentaCliente.FieldName = "CobrarCuentaCliente";
            this.colCobrarCuentaCliente.Name = "colCobrarCuentaCliente";
            this.colCobrarCuentaCliente.ToolTip = "Dirección específica introducida en el albarán, no será la del Remite ni la del Destinatario.";
            this.colCobrarCuentaCliente.Width = 20;
            // 
            // colSabadoEntrega
            // 
            this.colSabadoEntrega.Caption = "Aplazar Entrega";
            this.colSabadoEntrega.FieldName = "SabadoEntrega";
            this.colSabadoEntrega.Name = "colSabadoEntrega";
            this.colSabadoEntrega.ToolTip = "Aplazar Entrega.\r\nSiempre y cuando antes del viernes no se pueda hacer la entrega" +
    ".";
            this.colSabadoEntrega.Width = 20;
            // 
            // colAcuseCon
            // 
            this.colAcuseCon.Caption = "A&&cuse";
            this.colAcuseCon.FieldName = "AcuseCon";
            this.colAcuseCon.Name = "colAcuseCon";
            this.colAcuseCon.Width = 20;
            // 
            // colRetornoCon
            // 
            this.colRetornoCon.Caption = "Re&&torno";
            this.colRetornoCon.FieldName = "RetornoCon";
            this.colRetornoCon.Name = "colRetornoCon";
            this.colRetornoCon.Visible = true;
            this.colRetornoCon.VisibleIndex = 19;
            this.colRetornoCon.Width = 81;
            // 
            // colSociedadCodigo
            // 
            this.colSociedadCodigo.Caption = "SociedadCodigo";
            this.colSociedadCodigo.FieldName = "SociedadCodigo";
            this.colSociedadCodigo.Name = "colSociedadCodigo";
            this.colSociedadCodigo.Width = 20;
            // 
            // colBaseImponible
            // 
            this.colBaseImponible.Caption = "Base Imp.";
            this.colBaseImponible.DisplayFormat.FormatString = "{0:n2}";
            this.colBaseImponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseImponible.FieldName = "BaseImponible";
            this.colBaseImponible.Name = "colBaseImponible";
            this.colBaseImponible.SummaryItem.DisplayFormat = "{0:n2}";
            this.colBaseImponible.SummaryItem.FieldName = "BaseImponible";
            this.colBaseImponible.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBaseImponible.ToolTip = "Base Imponible\r\nCalculado";
            this.colBaseImponible.Visible = true;
            this.colBaseImponible.VisibleIndex = 20;
            this.colBaseImponible.Width = 92;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "{0:n2}";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.SummaryItem.DisplayFormat = "{0:n2}";
            this.colTotal.SummaryItem.FieldName = "Total";
            this.colTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 21;
            this.colTotal.Width = 68;
            // 
            // colBeneficio
            // 
            this.colBeneficio.Caption = "Beneficio";
            this.colBeneficio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBeneficio.FieldName = "Beneficio";
            this.colBeneficio.Name = "colBeneficio";
            this.colBeneficio.Width = 20;
            // 
            // colAnulado
            // 
            this.colAnulado.Caption = "Anulado";
            this.colAnulado.FieldName = "Anulado";
            this.colAnulado.Name = "colAnulado";
            this.colAnulado.Width = 20;
            // 
            // colAgenciaDestinoCodigo
            // 
            this.colAgenciaDestinoCodigo.Caption = "Agencia Destino";
            this.colAgenciaDestinoCodigo.FieldName = "AgenciaDestinoCodigo";
            this.colAgenciaDestinoCodigo.Name = "colAgenciaDestinoCodigo";
            this.colAgenciaDestinoCodigo.ToolTip = "Código de Agencía de Destino";
            this.colAgenciaDestinoCodigo.Width = 112;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Width = 20;
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Width = 80;
            // 
            // colAgenciaOrigenCodigo
            // 
            this.colAgenciaOrigenCodigo.Caption = "Agencia Origen";
            this.colAgenciaOrigenCodigo.FieldName = "AgenciaOrigenCodigo";
            this.colAgenciaOrigenCodigo.Name = "colAgenciaOrigenCodigo";
            this.colAgenciaOrigenCodigo.ToolTip = "Código Agencia de Origen";
            // 
            // colFuenteDeDatos
            // 
            this.colFuenteDeDatos.Caption = "Fuente de Datos";
            this.colFuenteDeDatos.FieldName = "FuenteDeDatos";
            this.colFuenteDeDatos.Name = "colFuenteDeDatos";
            // 
            // colArticuloNombre
            // 
            this.colArticuloNombre.Caption = "Concepto";
            this.colArticuloNombre.FieldName = "ArticuloNombre";
            this.colArticuloNombre.Name = "colArticuloNombre";
            this.colArticuloNombre.ToolTip = "Concepto";
            // 
            // colDepartamentoNombre
            // 
            this.colDepartamentoNombre.Caption = "Departamento";
            this.colDepartamentoNombre.FieldName = "DepartamentoNombre";
            this.colDepartamentoNombre.Name = "colDepartamentoNombre";
            this.colDepartamentoNombre.ToolTip = "Nombre de Departamneto";
            // 
            // colFactura
            // 
            this.colFactura.Caption = "Factura";
            this.colFactura.FieldName = "Factura";
            this.colFactura.Name = "colFactura";
            // 
            // colReferencia2
            // 
            this.colReferencia2.Caption = "Referencia2";
            this.colReferencia2.FieldName = "Referencia2";
            this.colReferencia2.Name = "colReferencia2";
            this.colReferencia2.ToolTip = "Referencia 2";
            // 
            // colRecogidaAsociada
            // 
            this.colRecogidaAsociada.Caption = "Recogida Asociada";
            this.colRecogidaAsociada.FieldName = "RecogidaAsociada";
            this.colRecogidaAsociada.Name = "colRecogidaAsociada";
            this.colRecogidaAsociada.ToolTip = "Albarán buscado en la recogida con los datos de este albarán de Reparto";
            // 
            // colRecogidaAsociadaFecha
            // 
            this.colRecogidaAsociadaFecha.Caption = "Fecha Recogida Asociada";
            this.colRecogidaAsociadaFecha.FieldName = "RecogidaAsociadaFecha";
            this.colRecogidaAsociadaFecha.Name = "colRecogidaAsociadaFecha";
            this.colRecogidaAsociadaFecha.ToolTip = "Fecha Recogida Asociada";
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.Caption = "Usuario";
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            // 
            // colGrupo
            // 
            this.colGrupo.Caption = "Grupo";
            this.colGrupo.FieldName = "Grupo";
            this.colGrupo.Name = "colGrupo";
            // 
            // colObservaciones
            // 
            this.colObservaciones.Caption = "Observaciones";
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.ToolTip = "Observaciones";
            // 
            // colRemitente
            // 
            this.colRemitente.Caption = "Remitente";
            this.colRemitente.FieldName = "Remitente";
            this.colRemitente.Name = "colRemitente";
            this.colRemitente.OptionsColumn.ShowInCustomizationForm = false;
            this.colRemitente.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colDestinatario
            // 
            this.colDestinatario.Caption = "Destinatario";
            this.colDestinatario.FieldName = "Destinatario";
            this.colDestinatario.Name = "colDestinatario";
            this.colDestinatario.OptionsColumn.ShowInCustomizationForm = false;
            this.colDestinatario.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.Caption = "Ruta";
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 24;
            this.colRutaCodigo.Width = 20;
            // 
            // colExpedicionNumero
            // 
            this.colExpedicionNumero.Caption = "Desde Expedición";
            this.colExpedicionNumero.FieldName = "ExpedicionNumero";
            this.colExpedicionNumero.Name = "colExpedicionNumero";
            this.colExpedicionNumero.ToolTip = "Albarán generado desde la expedición de Nº";
            this.colExpedicionNumero.Visible = true;
            this.colExpedicionNumero.VisibleIndex = 23;
            // 
            // simpleButtonConsultar
            // 
            this.simpleButtonConsultar.Image = Beltatra.FACT.Properties.Resources.Buscar16;
            this.simpleButtonConsultar.Location = new System.Drawing.Point(741, 6);
            this.simpleButtonConsultar.Name = "simpleButtonConsultar";
            this.simpleButtonConsultar.Size = new System.Drawing.Size(80, 23);
            this.simpleButtonConsultar.TabIndex = 9;
            this.simpleButtonConsultar.Text = "Buscar";
            this.simpleButtonConsultar.Click += new System.EventHandler(this.simpleButtonConsultar_Click);
            // 
            // listBoxControlFormatos
            // 
            this.listBoxControlFormatos.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlFormatos.DataSource = this.bindingSourceFormatos;
            this.listBoxControlFormatos.DisplayMember = "Nombre";
            this.listBoxControlFormatos.Location = new System.Drawing.Point(12, 31);
            this.listBoxControlFormatos.Name = "listBoxControlFormatos";
            this.listBoxControlFormatos.Size = new System.Drawing.Size(204, 310);
            this.listBoxControlFormatos.TabIndex = 10;
            this.listBoxControlFormatos.ValueMember = "Valor";
            this.listBoxControlFormatos.SelectedIndexChanged += new System.EventHandler(this.listBoxControlFormatos_SelectedIndexChanged);
            // 
            // bindingSourceFormatos
            // 
            this.bindingSourceFormatos.DataSource = typeof(Beltatra.Commons.VO.EnumVO);
            // 
            // simpleButtonExportar
            // 
            this.simpleButtonExportar.Image = Beltatra.FACT.Properties.Resources.Exportar16;
            this.simpleButtonExportar.Location = new System.Drawing.Point(831, 6);
            this.simpleButtonExportar.Name = "simpleButtonExportar";
            this.simpleButtonExportar.Size = new System.Drawing.Size(93, 23);
            this.simpleButtonExportar.TabIndex = 11;
            this.simpleButtonExportar.Text = "Exportar";
            this.simpleButtonExportar.Click += new System.EventHandler(this.simpleButtonExportar_Click);
            // 
            // memoEditInformacion
            // 
            this.memoEditInformacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.memoEditInformacion.Location = new System.Drawing.Point(12, 347);
            this.memoEditInformacion.MenuManager = this.barManager1;
            this.memoEditInformacion.Name = "memoEditInformacion";
            this.memoEditInformacion.Size = new System.Drawing.Size(204, 334);
            this.memoEditInformacion.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Formatos";
            // 
            // directorioCtrlExportaciones
            // 
            this.directorioCtrlExportaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.directorioCtrlExportaciones.Location = new System.Drawing.Point(930, 7);
            this.directorioCtrlExportaciones.Name = "directorioCtrlExportaciones";
            this.directorioCtrlExportaciones.Size = new System.Drawing.Size(289, 20);
            this.directorioCtrlExportaciones.TabIndex = 134;
            this.directorioCtrlExportaciones.Titulo = "Exportar datos";
            this.directorioCtrlExportaciones.Valor = "";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(222, 85);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlInfo);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(997, 594);
            this.splitContainerControl1.SplitterPosition = 477;
            this.splitContainerControl1.TabIndex = 139;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInfo.Location = new System.Drawing.Point(0, 0);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(997, 112);
            this.gridControlInfo.TabIndex = 6;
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
            this.gridColumn2});
            this.gridViewInfo.GridControl = this.gridControlInfo;
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewInfo.OptionsView.ShowFooter = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.SummaryItem.DisplayFormat = "{0:n0}";
            this.colTipo.SummaryItem.FieldName = "Tipo";
            this.colTipo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 3;
            this.colMaquina.Width = 95;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Fecha";
            this.gridColumn2.FieldName = "Fecha";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 113;
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(224, 7);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(485, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 144;
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.NoDefinido;
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(949, 33);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 153;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlRutas.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(920, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 152;
            this.labelControl1.Text = "Ruta";
            // 
            // gruposClientesCtrl1
            // 
            this.gruposClientesCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposClientesCtrl1.Location = new System.Drawing.Point(224, 33);
            this.gruposClientesCtrl1.Name = "gruposClientesCtrl1";
            this.gruposClientesCtrl1.Size = new System.Drawing.Size(690, 20);
            this.gruposClientesCtrl1.SoloLectura = false;
            this.gruposClientesCtrl1.TabIndex = 154;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(580, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 162;
            this.labelControl2.Text = "Zonas destino";
            // 
            // textEdirZonasDestinoCodigos
            // 
            this.textEdirZonasDestinoCodigos.Location = new System.Drawing.Point(654, 59);
            this.textEdirZonasDestinoCodigos.Name = "textEdirZonasDestinoCodigos";
            this.textEdirZonasDestinoCodigos.Size = new System.Drawing.Size(260, 20);
            this.textEdirZonasDestinoCodigos.TabIndex = 161;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(227, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 160;
            this.labelControl4.Text = "Técnicas";
            // 
            // textEdirArticulosCodigos
            // 
            this.textEdirArticulosCodigos.Location = new System.Drawing.Point(274, 59);
            this.textEdirArticulosCodigos.Name = "textEdirArticulosCodigos";
            this.textEdirArticulosCodigos.Size = new System.Drawing.Size(300, 20);
            this.textEdirArticulosCodigos.TabIndex = 159;
            // 
            // ExportacionesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1231, 713);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdirZonasDestinoCodigos);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEdirArticulosCodigos);
            this.Controls.Add(this.gruposClientesCtrl1);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.directorioCtrlExportaciones);
            this.Controls.Add(this.simpleButtonConsultar);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.memoEditInformacion);
            this.Controls.Add(this.simpleButtonExportar);
            this.Controls.Add(this.listBoxControlFormatos);
            this.Controls.Add(this.fechasCtrl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ExportacionesForm";
            this.Text = "Exportar datos";
            this.Load += new System.EventHandler(this.ExportacionesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlFormatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInformacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdirZonasDestinoCodigos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdirArticulosCodigos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
