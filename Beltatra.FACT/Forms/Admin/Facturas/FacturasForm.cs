/*
 * Lists invoices for a date range, a set of company codes and client groups, and runs batch
 * actions on the rows selected in the grid. Load wires the grid helper and restores the remembered
 * filters, and Shown triggers the first load. Datos is the single reload path: the refresh
 * buttons, the date control, Actualizar, the detail form and the delete progress all end there,
 * and each successful load saves the filters again. Most batch actions follow one sequence: take
 * the selected invoices, ask for options or confirmation, create a progress object with
 * u.c.ProIni, bind it to the lower info grid through SCWF, then call a BLL and show its message
 * when the result is not Ok. The A3 and GestiPlus exports work from the date range alone and
 * ignore the grid selection.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.ImprimirCorreos;
using Beltatra.FACT.Tools.Memoria;

using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Dvx;
using System.IO;
using System.Data;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Tools;
using Beltatra.FACT.BLL.Core;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    public partial class FacturasForm : BaseForm
    {
        #region "Variables Privadas"

        /// <summary>
        /// Remembered filter values (client groups, company codes, start and end dates). They are
        /// read from the user settings in Memoria and written back in MemoriaGrabar after every
        /// successful load.
        /// </summary>
        private FacturasFormMemoriaVO FactMemo;
        /// <summary>
        /// Grid helper that owns the selection logic. It raises the open, single-select and
        /// multi-select events and supplies SeleccionadosListado and Seleccion to every action
        /// handler.
        /// </summary>
        private FacturasGridTools Gt;
        /// <summary>
        /// Bound to bindingSourceListado once in Load and never replaced. Datos only clears and
        /// refills it, so the grid and the helper keep pointing at the same list.
        /// </summary>
        private BindingList<FacturaVO> Listado;
        private FacturasBLL bll;
        /// <summary>
        /// Created lazily the first time the selected invoices are checked for receipt payment
        /// types.
        /// </summary>
        private PagoFormasBLL PfBll;

        #endregion
       

        #region "Constructores"

        /// <summary>
        /// The grid, bars and layout are built by InitializeComponent. The data objects are not
        /// created until Load, so nothing here may call Datos.
        /// </summary>
        public FacturasForm() :base(DvxFormTipoEn.Nada)
        {
            TelmedorLog.Trace("Inicio");

            InitializeComponent();

            // Tag carries the PesonaVentanaEn value for this window.
            base.Tag = PesonaVentanaEn.Facturacion_Consultas;

        }

        #endregion
        #region "Eventos"

        /// <summary>
        /// Setup order matters here. The BLL and the bound list are created before the helper is
        /// initialised, because Ini receives the list. The date-control handlers are attached only
        /// after Memoria has pushed the remembered dates into the control, so restoring them cannot
        /// start a load. The first load is left to Shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Cargamos la configuración del grid:
            if (u.s.GridGrabarAjustes)
                if (File.Exists(u.c.FacturasGridCnfg))
                    gridView1.RestoreLayoutFromXml(u.c.FacturasGridCnfg);

            //Creamos el Bll:
            bll = new FacturasBLL();

            //Ligamos el grid:
            Listado = new BindingList<FacturaVO>();
            bindingSourceListado.DataSource = Listado;

            //Creamos la herramienta del grid:
            Gt = new FacturasGridTools();
            // The helper receives the same Listado instance that the grid is bound to, so
            // selections it reports map directly onto FacturaVO rows.
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, false);
            // A double-click or enter on a row opens that invoice in the detail form through
            // Entrar.
            Gt.AlEntrar += (_O) => Entrar(_O);
            Gt.AlSeleccionar += (_O) =>
            {
                // The status bar shows the focused invoice's Id, and its number formatted with
                // u.FacturaString.
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Numero.ToString(u.FacturaString);
                
            };
            // Receives the count of selected rows so the status bar can show how many invoices the
            // next batch action will touch.
            Gt.AlSeleccionarVariosCantidad += (long _Os) =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };

            //Damos los colores:
            Gt.Colores();


            //Cargamos la memoria:
            Memoria();
            // Both picking a range and pressing enter in the end date reload at once. The two
            // dates passed to the handlers are not used, because Datos reads fechasCtrl1 itself.
            fechasCtrl1.AlSeleccionar += (DateTime a,DateTime b) => Datos();
            fechasCtrl1.AlFechaFinEnter += (DateTime a,DateTime b) => Datos();


            //Quitamos los filtros y agrupaciones:
            gridView1.ActiveFilter.Clear();
            // These run after any saved layout has been restored. A filter or grouping stored in
            // the layout XML is therefore discarded, and each session opens with the full
            // ungrouped list.
            gridView1.ClearGrouping();
        }
        /// <summary>
        /// Writes to the same file that Load reads from, and only when the setting is on. Turning
        /// the setting off leaves the last saved layout in place without updating it.
        /// </summary>
        private void FacturasForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            TelmedorLog.Trace("Inicio");

            //Guardamos la configuración del grid:
            if (u.s.GridGrabarAjustes)
                gridView1.SaveLayoutToXml(u.c.FacturasGridCnfg);

            
        }
        /// <summary>
        /// Runs after Load, so the filters are already in the controls when the first Datos call
        /// reads them.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {

            TelmedorLog.Trace("Inicio");

            if (gridView1.IsFindPanelVisible)
            {
                // The find panel is located by the control name held in ProgresoVO.FindPanel, and
                // the first match found among the grid's child controls receives focus.
                var ff = gridView1.GridControl.Controls.Find(ProgresoVO.FindPanel, true)[0] as FindControl;
                ff.FindEdit.Focus();
            }

            Datos();



        }
        /// <summary>
        /// Reloads the grid from the current filter controls. On failure it shows the error and
        /// returns with the previous rows still in place, and the filters are not saved.
        /// </summary>
        private void Datos()
        {
            TelmedorLog.Trace("Inicio");

            // Index 0 is the start date and index 1 is the end date. The same convention is used
            // by every export below.
            DateTime[] _Fechas = fechasCtrl1.Valor();
            var rr = new ResultVO<BindingList<FacturaVO>>();
            using (new WaitCursor(this))
            {
                // The query receives both dates, the company codes typed in
                // TextBoxSociedadesCodigos, and the values chosen in the client-group control.
                rr = bll.ListadocPorFechasSociedadesClientes2(_Fechas[0], _Fechas[1], TextBoxSociedadesCodigos.Valores(),gruposClientesCtrl1.Valores());
            }


            if (!rr.Ok) { rr.MsgE(U.ErrorDatos); return; }

            // GridInfoLeer runs before the rows are replaced and GridInfoPoner runs after. This
            // pair brackets the Clear and Add so the helper can act on the grid on both sides of
            // the refill.
            Gt.GridInfoLeer();

            //Ponemos los datos:
            Listado.Clear();
            // The rows are copied one by one into the existing BindingList instead of assigning a
            // new list, so the binding set up in Load stays valid.
            for (int a = 0; a < rr.Value.Count; a++)
                Listado.Add(rr.Value[a]);

            Gt.GridInfoPoner();

            // Saving here means the next session opens with the filters of the last successful
            // load. Filters that were only typed and never loaded are not kept.
            MemoriaGrabar();

        }
        /// <summary>
        /// The context menu opens only when the right-click lands on a data row. Clicks on headers,
        /// the footer or empty space get no menu from this handler.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            // popupMenu1 repeats most toolbar actions, so its items run the same handlers as the
            // bar buttons.
            if (e.HitInfo.InRow)
                popupMenu1.ShowPopup(MousePosition);
        }
        #endregion
        #region "Privadas"

        /// <summary>
        /// Opens the invoice in a modal FacturaV2Form owned by this form. Changes reported through
        /// AlCambiar while the dialog is open reload the list immediately.
        /// </summary>
        private void Entrar(FacturaVO _FacturaNumero)
        {
            TelmedorLog.Trace("Inicio");

            //Pasamos a factura:
            FacturaV2Form form1 = new FacturaV2Form();
            // Ini is called before ShowDialog, so the detail form has its invoice before it is
            // displayed.
            form1.Ini(_FacturaNumero);
            form1.Owner = this;
            form1.StartPosition = FormStartPosition.CenterParent;
            form1.AlCambiar += (_FacturNumero) => Datos();

            //Después el if es porque le podemos dar a anular.
            if (form1.ShowDialog() == DialogResult.OK)  Datos();

        }
        /// <summary>
        /// FactMemo is taken from u.s.FacturaMemoria as stored. Its client groups, company codes
        /// and dates are pushed into the three filter controls.
        /// </summary>
        private void Memoria()
        {
            TelmedorLog.Trace("Inicio");

            FactMemo = u.s.FacturaMemoria;

            gruposClientesCtrl1.Valor(FactMemo.Clientes);
            TextBoxSociedadesCodigos.Text = FactMemo.Sociedades;
            fechasCtrl1.Valor(FactMemo.FechaI ,FactMemo.FechaO);

        }
        /// <summary>
        /// A null FactMemo is replaced by a new FacturasFormMemoriaVO, so saving works even when no
        /// memory was stored. The object is then assigned back to the settings.
        /// </summary>
        private void MemoriaGrabar()
        {
            TelmedorLog.Trace("Inicio");

            // This null check is what makes saving safe on the very first run.
            if (FactMemo == null) FactMemo = new FacturasFormMemoriaVO();

            FactMemo.Clientes = gruposClientesCtrl1.Valor();
            FactMemo.Sociedades = TextBoxSociedadesCodigos.Valor();

            // Index 0 goes to FechaI and index 1 to FechaO, matching the order Memoria uses when
            // it restores them.
            DateTime[] Fechas = fechasCtrl1.Valor();
            FactMemo.FechaI = Fechas[0];
            FactMemo.FechaO = Fechas[1];

            u.s.FacturaMemoria = FactMemo;

            
        }
        /// <summary>
        /// Deletes the selected invoices through the BLL. Each invoice is identified by its number
        /// and company code, not by its Id.
        /// </summary>
        private void FacturasDesconsolidar()
        {
            TelmedorLog.Trace("Inicio");

            // With nothing selected the method returns before the confirmation dialog.
            if (Gt.SeleccionadosListado().Count < 1) return;

            //Creamos la lista para borrar y le preguntamos:
            var ll = new BindingList<IdCodVO>();
            for (int a = 0; a < Gt.SeleccionadosListado().Count; a++)
            {
                var ii = new IdCodVO();
                // IdCodVO.Id holds the invoice Numero and Codigo holds its SociedadCodigo. For
                // example, invoice 120 of company code 01 becomes Id 120, Codigo 01.
                ii.Id = Gt.SeleccionadosListado()[a].Numero;
                ii.Codigo = Gt.SeleccionadosListado()[a].SociedadCodigo;
                ll.Add(ii);
            }

            //Si es menor que cero fuera:
            if (ll.Count < 1) return;


            // The confirmation text gets the number of invoices through the format placeholder.
            string ss = string.Format(U.ConfirmarBorrarFacturas, ll.Count);
            if (XtraMessageBox.Show(this, ss, U.F1, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;



            //Borramos:
            ResultVO<BindingList<IdCodVO>> rr = new ResultVO<BindingList<IdCodVO>>();

            var Pr = u.c.ProIni();
            // The grid is reloaded when the progress object signals Fin, so deleted invoices drop
            // out of the list once the BLL finishes.
            Pr.Fin += () => { Datos(); };
            // The progress messages are shown in the lower info grid while the deletion runs.
            SCWF(Pr, bindingSourceInfo);
            rr = bll.BorrarPoFacturasPorListado(ll, Pr);

        }
        #endregion

        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            // Opening requires a focused invoice with a positive Id. Any row with an Id of zero or
            // less is ignored.
            if (Gt.Seleccion == null) return;
            if (Gt.Seleccion.Id < 1) return;

            Entrar(Gt.Seleccion);
        }

        /// <summary>
        /// The button is named Borar, but its action is FacturasDesconsolidar, which deletes the
        /// selected invoices after a confirmation.
        /// </summary>
        private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            FacturasDesconsolidar();
        }

        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            Datos();
        }

        /// <summary>
        /// Previews the selected invoices. The print settings start from ImprimirBLL.Configuracion
        /// and can be replaced by the options dialog.
        /// </summary>
        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Cogemos el listado de seleccionados:
            var ll = Gt.SeleccionadosListado();
            if (ll.Count < 1) return;

            //Configuración de impresión:
            bool Continuar = false;
            FacturaImprimirVO o = ImprimirBLL.Configuracion();

            FacturaImprimirForm f = new FacturaImprimirForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(FacturaAccionEn.Ver);
            // Continuar becomes true only when the dialog raises AlImprimir. Closing the dialog in
            // any other way cancels the preview, whatever its DialogResult.
            f.AlImprimir += (_o) =>
            {
                o = _o;
                Continuar = true;
            };
            f.ShowDialog();



            //Cancelamos:
            if (!Continuar) return;

            var Pr = u.c.ProIni();
            // The Fin handler is empty, so the list is not reloaded after a preview.
            Pr.Fin += () => { ; };
            SCWF(Pr, bindingSourceInfo);
            var rr = new ResultVO<BindingList<Int64>>();
            // The same ImprimirBLL call serves preview, print, save and email. Only the
            // FacturaAccionEn value differs, and here it is Ver.
            rr = ImprimirBLL.ImprimirVerReportSeleccion(ll, this, o, FacturaAccionEn.Ver, Pr);
            if (!rr.Ok) { XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

        }

        /// <summary>
        /// Unlike the preview, this requires the options dialog to return OK. It also asks a second
        /// confirmation that shows the number of invoices to print.
        /// </summary>
        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Cogemos el listado de seleccionados:
            var ll = Gt.SeleccionadosListado();
            if (ll.Count < 1) return;

            //Configuración de impresión:
            FacturaImprimirVO o = ImprimirBLL.Configuracion();

            FacturaImprimirForm f = new FacturaImprimirForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(FacturaAccionEn.Imprimir);
            // If AlImprimir is never raised, o keeps the stored configuration, and printing
            // proceeds with it as long as the dialog returns OK.
            f.AlImprimir += (_o) => { o = _o; };
            if (f.ShowDialog() != DialogResult.OK) return;

            //Pregutamos por si están seguros:
            string ss = string.Format(U.ConfirmarImprimirFacturasCantidad, ll.Count);
            if (XtraMessageBox.Show(this, ss, U.F1, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

            var Pr = u.c.ProIni();
            Pr.Fin += () => { ; };
            SCWF(Pr, bindingSourceInfo);
            var rr = new ResultVO<BindingList<Int64>>();
            rr = ImprimirBLL.ImprimirVerReportSeleccion(ll, this, o, FacturaAccionEn.Imprimir, Pr);
            if (!rr.Ok) { XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

        }

        /// <summary>
        /// Saves the selected invoices to the invoices folder. There is no options dialog and no
        /// confirmation, only the check that the folder is configured and exists.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Pasamos del null:
            var ll = Gt.SeleccionadosListado();
            if (ll.Count < 1) return;

            //Configuración de impresión:
            FacturaImprimirVO o = ImprimirBLL.Configuracion();
            // A blank setting and a missing folder give two different error messages. The second
            // message includes the configured path.
            if (string.IsNullOrWhiteSpace(u.s.DirectorioFacturas))
                XtraMessageBox.Show(this, U.FacturasDirGrabar, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else if(!Directory.Exists(u.s.DirectorioFacturas))
                XtraMessageBox.Show(this, U.FacturasDirGrabar2 + u.s.DirectorioFacturas + U.FacturasDirGrabar3, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else
            {

                var Pr = u.c.ProIni();
                SCWF(Pr, bindingSourceInfo);
                var rr = new ResultVO<BindingList<Int64>>();
                rr = ImprimirBLL.ImprimirVerReportSeleccion(ll, this, o, FacturaAccionEn.Grabar, Pr);
                if (!rr.Ok) { XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
            }

        }

        /// <summary>
        /// Emails the selected invoices. The flow is: message dialog first, then the
        /// invoices-folder checks, then a confirmation with the count, then the Correo action.
        /// </summary>
        private void barButtonItemCorreos_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Cogemos el listado de seleccionados:
            var ll = Gt.SeleccionadosListado();
            if (ll.Count < 1) return;

            //Configuración de impresión:
            FacturaImprimirVO o = ImprimirBLL.Configuracion();

            //Cogemos la info de envío de correo:
            FacturaCorreoForm f = new FacturaCorreoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;            
            f.AlAceptarHTML += (_o) => { o.CorreoMensaje = _o; }; // El cuerpo del correo lo cogemos aquí porque imprimir no lo puede hacer.
            // Any result other than OK ends the handler without a message.
            if (f.ShowDialog() != DialogResult.OK) { ; }
            else
            {
                //Miramos si tenemos carpeta de destino:
                if (string.IsNullOrWhiteSpace(u.s.DirectorioFacturas))
                {
                    // When the folder setting is blank, this error text is specific to email,
                    // unlike the one used by the save action.
                    string ss = U.FacturasDirGrabarCorreo;
                    XtraMessageBox.Show(this, ss, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else if (!Directory.Exists(u.s.DirectorioFacturas))
                    XtraMessageBox.Show(this, U.FacturasDirGrabar2 + u.s.DirectorioFacturas + U.FacturasDirGrabar3, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                else
                {
                    //Pregutamos por si están seguros:
                    string ss = string.Format(U.ConfirmarImprimirFacturasCorreosCantidad, ll.Count);
                    if (XtraMessageBox.Show(this, ss, U.F1, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

                    //Ejecutamos la exportación a correos:
                    var Pr = u.c.ProIni();
                    SCWF(Pr, bindingSourceInfo);
                    var rr = new ResultVO<BindingList<Int64>>();
                    rr = ImprimirBLL.ImprimirVerReportSeleccion(ll, this, o, FacturaAccionEn.Correo, Pr);
                    if (!rr.Ok) { XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
                }
            }
        }
        /// <summary>
        /// Opens the print and email configuration dialog. Its settings are read by
        /// ImprimirBLL.Configuracion the next time an invoice action starts.
        /// </summary>
        private void barButtonItemConfiguracion_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            FacturasImpresionCorreosConfiguracionForm f = new FacturasImpresionCorreosConfiguracionForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini();
            f.ShowDialog();
        }
 
        /// <summary>
        /// Exports the visible grid with Facturas.xlsx as the suggested name. The value returned by
        /// the export helper replaces the stored open-after-export setting, so the next export
        /// starts from the user's latest choice.
        /// </summary>
        private void barButtonItemExportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            u.s.ArchivoAbrirAlExportar=GridExportarTools.Exportar(gridControl1, this, "Facturas.xlsx", u.s.ArchivoAbrirAlExportar);

        }
        /// <summary>
        /// Shows the lines of the focused invoice, identified by number and company code, in a
        /// non-modal window. Several such windows can be open at once.
        /// </summary>
        private void barButtonItemLineas_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            if (Gt.Seleccion == null) return;
            LineasForm f = new LineasForm();
            f.Ini(Gt.Seleccion.Numero, Gt.Seleccion.SociedadCodigo, LineasVerEn.Factura);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Show();
        }

        private void simpleButtonActualizar_Click(object sender, EventArgs e)
        {
            Datos();
        }

        /// <summary>
        /// Refresh entry point called from outside this form. The base refresh runs first, then the
        /// grid is reloaded.
        /// </summary>
        public override void Actualizar()
        {
            TelmedorLog.Trace("Inicio");

            base.Actualizar();
            Datos();

        }

        /// <summary>
        /// Builds the A3 export from the date range only; the grid selection plays no part. The
        /// data is fetched before the save dialog appears, so a failed query never asks for a file
        /// name.
        /// </summary>
        private void barButtonItemExportarFormatoA3_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            DateTime[] Fechas = fechasCtrl1.Valor();
            var rr = new ResultVO<DataTable>();
            var rrF = new ResultVO();
            var bll = new ExportacionesBLL();
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            using (new WaitCursor(this))
            {
                rr = bll.FACT_Facturas_Formato_A3(Fechas[0], Fechas[1]);
            }

            if (!rr.Ok)
            {
                XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            saveFileDialog1.Filter = U.ArchivosExtensionExcel;
            saveFileDialog1.Title = U.ConfirmarExportarExcel;
            // The suggested file name fills the format's two placeholders with the start and end
            // dates, each formatted with U.FechaString.
            saveFileDialog1.FileName = String.Format(U.FormatoFacturasA3ExportarNombre, Fechas[0].ToString(U.FechaString), Fechas[1].ToString(U.FechaString));

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A cancelled dialog or an empty file name ends the handler silently, and nothing
                // is written.
                if (saveFileDialog1.FileName != "")
                {
                    rrF = Tools.NPOI_DVX_Excel.ExportDataTableToExcel(rr.Value, saveFileDialog1.FileName);
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            if (!rrF.Ok)
            {
                XtraMessageBox.Show(this, rrF.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //Preguntamos para abrir:
            string ss = U.AbrirFichero;
            // The open-file question includes the saved path. Answering yes opens the file with
            // its associated program through Process.Start.
            ss = string.Format(ss, saveFileDialog1.FileName);
            if (MessageBox.Show(ss, U.ConfirmarTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Starts the SEPA flow only if every selected invoice uses a payment form marked as a
        /// receipt. Otherwise the list of rejected invoices is shown and the flow stops.
        /// </summary>
        private void barButtonItemSEPA_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Revisamos los recibos:
            var rr = FacturasRevisarRecibo(Gt.SeleccionadosListado());
            if (!rr.Item1) { XtraMessageBox.Show(this, rr.Item2, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return; }

            SEPAp1Form f = new SEPAp1Form();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(Gt.SeleccionadosListado());
            // The SEPA dialog can switch scope. True reloads it with every invoice currently in
            // the grid, and false goes back to the current selection.
            f.AlSeleccionar += (b) =>
            {
                if (b) f.Ini(Listado);
                else f.Ini(Gt.SeleccionadosListado());
            };
            f.ShowDialog();
        }

        /// <summary>
        /// Returns a new list holding only invoices whose Total is strictly greater than zero.
        /// Zero-total invoices are dropped along with negative ones, and the input list is left
        /// unchanged.
        /// </summary>
        private BindingList<FacturaVO> NegativosFiltrar(BindingList<FacturaVO> _Lst)
        {
            var LstRes = new BindingList<FacturaVO>();
            for (int a = 0; a < _Lst.Count; a++)
            {
                if ( _Lst[a].Total > 0)
                {
                    LstRes.Add(_Lst[a]);

                }
            }
            return LstRes;
        }
        private void gruposClientesCtrl1_Load(object sender, EventArgs e)
        {

        }
        #region "Tipo de cobro y recibos"
        /// <summary>
        /// Returns Item1 true when every invoice passes the receipt check. Item2 always holds a
        /// report with the count of rejected invoices, and an empty input gives true with a count
        /// of zero.
        /// </summary>
        private Tuple<bool, string> FacturasRevisarRecibo(BindingList<FacturaVO> _Lst)
        {
            bool Ok = true;
            string Res = string.Empty;
            List<string> Lst = new List<string>();

            //Cogemos los tipos de pago que son recibos:
            if (PfBll == null)
                PfBll = new PagoFormasBLL();
            // The payment forms are fetched again on every call, so the check uses the current
            // receipt flags.
            var rr = PfBll.Listado(null);

            //Si no estan los tipos de pago y no sabemos los recibos no podemos continuar:
            if (!rr.Ok) { XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return Tuple.Create<bool, string>(false, rr.Message); }
            var Lpf = rr.Value;

            //Miramos si son todas recibos:
            for (int a = 0; a < _Lst.Count; a++)
            {
                if (!FacturasRevisarRecibo(_Lst[a], Lpf))
                {
                    // Each rejected invoice is listed as number-date. For example, invoice 57
                    // dated 3 March 2024 appears as 57-03/03/2024.
                    Lst.Add(_Lst[a].Numero.ToString() + "-" + _Lst[a].Fecha.ToString("dd/MM/yyyy"));
                    Ok = false;
                }
            }

            //Sacamos el mensaje de error:
            Res = "El numero de facturas no validas es: " + Lst.Count.ToString() + "\r\n";
            for (int a = 0; a < Lst.Count; a++)
            {
                Res = Res + Lst[a] + "\r\n";
            }

            return Tuple.Create<bool, string>(Ok, Res);

        }
        /// <summary>
        /// Scans every payment form and lets the last one whose Codigo equals the invoice's
        /// PagoFormaCodigo decide. An invoice whose code matches no payment form counts as not a
        /// receipt.
        /// </summary>
        private bool FacturasRevisarRecibo(FacturaVO _f, BindingList<PagoFormaVO> _Lpf)
        {
            bool Res = false;

            for (int a = 0; a < _Lpf.Count; a++)
            {
                if (_f.PagoFormaCodigo == _Lpf[a].Codigo)
                {
                    if (_Lpf[a].Recibo){ Res = true; }
                    else{ Res = false; }
                }
            }
            return Res;

        }

        #endregion

        /// <summary>
        /// Selects every row the grid view currently shows. Rows hidden by the find panel or the
        /// auto-filter row are not selected.
        /// </summary>
        private void barButtonItemSeleccionarTodo_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.SelectAll();
        }

        private void barButtonItemCarpetaAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            DirAbrir();
        }

        /// <summary>
        /// Opens the folder named after the focused invoice's client code inside the invoices
        /// directory, for example the invoices directory joined with a client code of 4300. Nothing
        /// happens when that folder does not exist.
        /// </summary>
        private void DirAbrir()
        {
            if (Gt.Seleccion == null) return;

            string DirDestino = u.s.DirectorioFacturas + @"\" + Gt.Seleccion.ClienteCodigo;
            if (Directory.Exists(DirDestino))
            {
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.Arguments = DirDestino;
                startInfo.FileName = "Explorer.exe";

                // Starting a directory path hands it to the shell, which opens it in a file
                // browser window.
                System.Diagnostics.Process.Start(DirDestino);
            }
        }

        /// <summary>
        /// Points the info grid's binding source at the progress object's message list, so messages
        /// appear in the lower grid as they are added.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            TelmedorLog.Trace("Inicio");

            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (object a, PropertyChangedEventArgs b) =>
            {
            };
        }

        /// <summary>
        /// Builds a Contaplus export from the date range and the selected invoices. It then writes
        /// two text files in turn: first the header lines from Item1, then the entry lines from
        /// Item2.
        /// </summary>
        private void barButtonItemExportarFormatoContaplus_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            DateTime[] Fechas = fechasCtrl1.Valor();
            var rr = new ResultVO<Tuple<string[], string[]>>();
            var rrF = new ResultVO();
            var bll = new ExportacionesBLL();
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            using (new WaitCursor(this))
            {
                rr = bll.FACT_Facturas_Formato_Contaplus(Fechas[0], Fechas[1],Gt.SeleccionadosListado());
            }

            if (!rr.Ok) { XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);  return;  }

            try
            {


                //Exportamos primero cabecera:
                saveFileDialog1.Filter = "Archivos TXT (*.TXT)|*.TXT|Todos Archivos (*.*)|*.*";
                saveFileDialog1.Title = "Midevo- Exportarción de facturas";
                saveFileDialog1.FileName = "Cabecera.TXT";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog1.FileName != "")
                    {
                        // Encoding.Default writes the lines in the system's default ANSI code page
                        // rather than UTF-8.
                        File.WriteAllLines(saveFileDialog1.FileName, rr.Value.Item1,Encoding.Default);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // If the first dialog is cancelled, nothing is written. If only the second is
                    // cancelled, the header file is already on disk.
                    return;
                }

                //Exportamos segunda cabecera:
                saveFileDialog1.Filter = "Archivos TXT (*.TXT)|*.TXT|Todos Archivos (*.*)|*.*";
                saveFileDialog1.Title = "Midevo- Exportarción de facturas";
                saveFileDialog1.FileName = "Asiento.TXT";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog1.FileName != "")
                    {
                        File.WriteAllLines(saveFileDialog1.FileName, rr.Value.Item2, Encoding.Default);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

            }
            catch (Exception ex)
            {
                // Errors thrown while writing either file, such as a locked or read-only target,
                // are caught here and shown as messages instead of escaping the handler.
                XtraMessageBox.Show(this, ex.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Writes PDF copies of the selected invoices. The folder and base name come from
        /// FacturasFicherosContabilidadForm through AlAceptar.
        /// </summary>
        private void barButtonItemFicherosPDFContabilidad_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Cogemos el listado de seleccionados:
            var ll = Gt.SeleccionadosListado();
            if (ll == null || ll.Count < 1) return;
            string _Dir = string.Empty;
            string _Nombre = string.Empty;
            FacturasFicherosContabilidadForm f = new FacturasFicherosContabilidadForm();
            f.AlAceptar += (_Dirr, _Nombrer) =>
            {
                _Dir = _Dirr;
                _Nombre = _Nombrer;                
                
            };
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The dialog must return OK and both values must be non-blank before any file is
            // written.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //Miramos que no este en blanco:
                if (string.IsNullOrWhiteSpace(_Dir) || string.IsNullOrWhiteSpace(_Nombre)) return;


                var rr = new ResultVO<BindingList<Int64>>();
                var Pr = u.c.ProIni();
                SCWF(Pr, bindingSourceInfo);
                rr = FacturasHerramientasBLL.FacturaPDFGrabarSeleccion(ll, this, _Dir, _Nombre, Pr);
                if (!rr.Ok) { XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return; }
            }          
        }

        /// <summary>
        /// Same flow as the accounting PDF export, but writes the selected invoices in FacturaE
        /// format through FacturasHerramientasBLL.
        /// </summary>
        private void barButtonItemFormatoFacturaE_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Cogemos el listado de seleccionados:
            var ll = Gt.SeleccionadosListado();
            if (ll == null || ll.Count < 1) return;
            string _Dir = string.Empty;
            string _Nombre = string.Empty;
            FacturaEFicherosForm f = new FacturaEFicherosForm();
            f.AlAceptar += (_Dirr, _Nombrer) =>
            {
                _Dir = _Dirr;
                _Nombre = _Nombrer;

            };
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //Miramos que no este en blanco:
                if (string.IsNullOrWhiteSpace(_Dir) || string.IsNullOrWhiteSpace(_Nombre)) return;


                var rr = new ResultVO<BindingList<Int64>>();
                var Pr = u.c.ProIni();
                SCWF(Pr, bindingSourceInfo);
                rr = FacturasHerramientasBLL.FacturaEGrabarSeleccion(ll, this, _Dir, _Nombre, Pr);
                // SCWC on the info binding source runs after the BLL call returns and before the
                // result is checked.
                SCWC(bindingSourceInfo);
                if (!rr.Ok)

                { XtraMessageBox.Show(this, rr.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); ; }
            }
        }

        /// <summary>
        /// Asks for confirmation before anything else, even before the trace. Then it exports the
        /// date range to Excel, reusing the A3 file-name pattern for the suggested name.
        /// </summary>
        private void barButtonItemFormatoGestiPlus_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The message is built in steps; the two empty strings appended add nothing to it.
            string ss = "¿Seguro que quieres exportar?" + "\n";
            ss += "";
            ss += "";
            DialogResult rr = XtraMessageBox.Show(this, ss, "Ultimo mensaje", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
            if (rr != DialogResult.Yes) return;
            TelmedorLog.Trace("Inicio");

            DateTime[] Fechas = fechasCtrl1.Valor();

            var rrD = new ResultVO<System.Data.DataTable>();
            var rrF = new ResultVO();

            var bll = new ExportacionesBLL();
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            using (new WaitCursor(this))
            {
                rrD = bll.FACT_Facturas_Formato_GestiPlus(Fechas[0], Fechas[1]);
            }

            //Error:
            if (!rrD.Ok) { XtraMessageBox.Show(this, rrD.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return; }


            //Elegimos destino:
            saveFileDialog1.Filter = U.ArchivosExtensionExcel;
            saveFileDialog1.Title = U.ConfirmarExportarExcel;            
            saveFileDialog1.FileName = String.Format(U.FormatoFacturasA3ExportarNombre, Fechas[0].ToString(U.FechaString), Fechas[1].ToString(U.FechaString));

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != "")
                {
                    rrF = Tools.NPOI_DVX_Excel.ExportDataTableToExcel(rrD.Value, saveFileDialog1.FileName);
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }

            if (!rrF.Ok)
            {
                XtraMessageBox.Show(this, rrF.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //Preguntamos para abrir:
            string ss2 = U.AbrirFichero;
            ss2 = string.Format(ss2, saveFileDialog1.FileName);
            if (MessageBox.Show(ss2, U.ConfirmarTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(saveFileDialog1.FileName);
            }
        }
        /// <summary>
        /// Builds the Celeritas pickup report for exactly one selected invoice. Selecting none
        /// returns silently, and selecting more shows an error.
        /// </summary>
        private void barButtonItemInformeRecogidasCeleritas_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Miramos si tenemos seleccionado algun.
            var lFacturas = Gt.SeleccionadosListado();
            if (lFacturas == null || lFacturas.Count < 1) return;
            if (lFacturas.Count > 1) { XtraMessageBox.Show(this, "Selecciona solo una factura.", U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return; }

            //Cogemos la factura:
            FacturaVO Factura = lFacturas[0];

         
            //Exportamos a excel:
            var dt = new ResultVO<DataTable>();
            var Pr = u.c.ProIni();
            SCWF(Pr, bindingSourceInfo);
            dt = FacturasHerramientasBLL.FacturaExportacionRecogidasCeleritas(Factura, Pr);
            SCWC(bindingSourceInfo);
            if (!dt.Ok) { XtraMessageBox.Show(this, dt.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand); return; }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel| *.xlsx";

            // The file dialog is shown only after the report data has been built successfully.
            DialogResult rr = saveFileDialog.ShowDialog();
            if (rr != DialogResult.OK) return;

            // The chosen path is copied before the dialog is disposed and is used for the rest of
            // the method.
            string DirYFichero = saveFileDialog.FileName;
            saveFileDialog.Dispose();

            //Comprueba fichero de destino
            if (!saveFileDialog.FileName.ToLowerInvariant().EndsWith(U.XLSExt))
            {
                XtraMessageBox.Show(this, "Extensión no tratada en el fichero de destino", U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand); return;
            }

            //Guardamos el excel:
            var rrF = Tools.NPOI_DVX_Excel.ExportDataTableToExcel(dt.Value, DirYFichero);
            if (!rrF.Ok)
            {
                XtraMessageBox.Show(this, rrF.Message, U.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); return;
            }

            //Preguntamos para abrir:
            string ss2 = U.AbrirFichero;
            ss2 = string.Format(ss2, DirYFichero);
            if (MessageBox.Show(ss2, U.ConfirmarTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(DirYFichero);
            }

        }
        /// <summary>
        /// Recalculates each selected invoice in turn with one shared progress object. Errors
        /// collected in that object are shown together in one message at the end.
        /// </summary>
        private void barButtonItemRecalcular_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Cogemos los items:
            var Facturas = Gt.SeleccionadosListado();
            if (Facturas.Count < 1) return;


            var Pr = u.c.ProIni();
            SCWF(Pr, bindingSourceInfo);

            var _bll = new FacturacionesV2_2BLL(u.FacturaString);

            foreach(var factura in Facturas)
            {
                // Each invoice is recalculated separately, so a failure on one invoice does not
                // stop the loop for the rest.
                _bll.RecalcularFactura(factura, Pr);
            }
            SCWC(bindingSourceInfo);

            //Mostramos los errores:
            if (Pr.ErroresCantidad() > 0) XtraMessageBox.Show(this, Pr.Errores(), U.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Runs TicketBaiBLL.FacturaGenerarTBaiSeleccion for the selected invoices, with progress
        /// shown in the info grid. This button is the final entry of the exports submenu.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace("Inicio");

            //Pasamos del null:
            var ll = Gt.SeleccionadosListado();
            if (ll == null || ll.Count < 1) return;

            var rr = new ResultVO<BindingList<Int64>>();
            var Pr = u.c.ProIni();
            SCWF(Pr, bindingSourceInfo);
            rr = TicketBaiBLL.FacturaGenerarTBaiSeleccion(ll, Pr);
            SCWC(bindingSourceInfo);
            if (!rr.Ok)
            {
                XtraMessageBox.Show(this, rr.Message, U.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
