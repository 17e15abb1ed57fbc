/*
 * Lists the "otras gestiones" records for one mode, date range, client code and settlement filter,
 * and runs bulk actions on the rows the user selects: delete, mark as collected, settle, print.
 * Form1_Load creates the BLL objects, binds the single `Listado` list to the main grid and wires
 * `gtF` and the filter controls. `Ini` sets `Modo`, which picks the saved grid layout, the title
 * and the scope of every query, so it is meant to be called before the form is shown. `Datos` is
 * the one reload path: it fills `Listado` from the query, then adds each row's albaran state and
 * courier name. Each bulk action binds its progress lines to the lower grid through `SCWF` and
 * reloads through `Datos` when the progress object raises `Fin`.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using u = Beltatra.FACT.u;
using Beltatra.Commons.DvxExtensiones;
using System.Drawing.Printing;
using Beltatra.FACT.Forms.Imprimir;
using System.IO;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Beltatra.FACT.VO;
using Beltatra.FACT.Tools;
using System.Data;

namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    /// <summary>
    /// Form de gestion de otras gestiones
    /// </summary>
    public partial class OtrasGestionesForm : DvxBase.BaseForm
    {
        #region fields

        /// <summary>
        /// Grid helper set up in Form1_Load. It raises the row-entry and selection events, returns
        /// the selected rows and focused row, and is called before and after each refill of
        /// `Listado` through GridInfoLeer/GridInfoPoner.
        /// </summary>
        OtrasGestionesGridTools gtF;

        /// <summary>
        /// True only while Datos2 waits for a document lookup. The AlSeleccionar handler skips
        /// Datos2 while it is set, so a selection change during the lookup does not start a second
        /// one.
        /// </summary>
        bool Ocupado = false;

        /// <summary>
        /// The one list bound to the main grid and given to `gtF`. Reloads clear and refill this
        /// same instance rather than replacing it, so both keep a valid reference.
        /// </summary>
        BindingList<OtrasGestionVO> Listado;
        /// <summary>
        /// Reads a single settlement document by id in Datos2.
        /// </summary>
        OtrasGestionDocumentosBLL bll;
        /// <summary>
        /// Runs the listing queries and the bulk delete, collect and settle operations.
        /// </summary>
        OtrasGestionesBLL Rbll;
        /// <summary>
        /// Set only by `Ini`. Every query, the grid layout file, the window title and the
        /// confirmation texts depend on it.
        /// </summary>
        OtraGetionTipoEn Modo;

        List<EnumVO> BusLst;

        #endregion fields

        #region propiedades

        /// <summary>
        /// Document of the last selected row. Datos2 resets it to an empty instance before each
        /// lookup, and DocumentoAbrir only opens it when its Id is 1 or more.
        /// </summary>
        private OtrasGestionDocumentoVO Documento { get; set; }

        // Stand-in for the text VarsTraduccion (trace line and message title of this window), which
        // is not in the sources: a placeholder made from its own name, usable as a name.
        private const string VarsTraduccion = "VarsTraduccion";

        #endregion

        #region private

        /// <summary>
        /// Constructor
        /// </summary>
        public OtrasGestionesForm() : base(DvxFormTipoEn.Nada)
        {
            TelmedorLog.Trace(VarsTraduccion, null);
            InitializeComponent();
        }

        #endregion

        #region Form events

        /// <summary>
        /// Al cargar el form
        /// 
        /// Se inicia el gridview y el listado con los recibos de la primera página
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The BLL objects and `Listado` are created here, not in the constructor, so `Datos`
            // and every action need Load to have run. Shown, which calls `Datos` first, always
            // comes after Load.
            TelmedorLog.Trace(VarsTraduccion, null);

            bll = new OtrasGestionDocumentosBLL();
            Rbll = new OtrasGestionesBLL();

            Listado = new BindingList<OtrasGestionVO>();
            // Binding to the instance, not a type, lets later Clear/Add calls on `Listado` show in
            // the grid straight away.
            bindingSourceListado.DataSource = Listado;

            gtF = new OtrasGestionesGridTools();
            // Connects the helper to the main grid view and the list it shows, with a copy setting
            // from `u.c` and a false flag.
            gtF.Ini(gridViewOtrasGestiones, Listado, u.c.AdminGrdiCopiar, false);
            // Entering a row opens the edit dialog, which reloads the list if the user accepts.
            gtF.AlEntrar += (_O) => { EntrarGestion(_O); };
            // On each new focused row, the status bar shows its Id and albaran number, and the
            // memo below the grid shows its settlement document.
            gtF.AlSeleccionar += (_O) =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.AlbaranNumero.ToString();
                if (!Ocupado) Datos2(_O);
            };
            // Status bar count of the selected rows. The grid allows multiple selection.
            gtF.AlSeleccionarVariosCantidad += (_o) =>
            {
                barStaticItemSeleccionados.Caption = _o.ToString();
            };
            gtF.Colores();

            //ponemos el control de fechas
            fechasCtrl1.AlSeleccionar += (a, b) => { Datos(); };
            // Like the selection event on the line above, ending entry of the end date and
            // `AlUnDia` each reload the list at once, with no need for the refresh button.
            fechasCtrl1.AlFechaFinEnter += (a, b) => { Datos(); };
            fechasCtrl1.AlUnDia += (a, b) => { Datos(); };

            // The grayed state makes Liquidados return `Nada`, so the first load applies no
            // settlement filter until the user clicks the box.
            checkBoxLiquidacionConsultar.CheckState = CheckState.Indeterminate;


            // These three search kinds are the only ones handled in BuscarListaCtrl1_AlBuscar. Its
            // switch has one case for each.
            List<BuscarPorEn> buscarPor = new List<BuscarPorEn>();
            buscarPor.Add(BuscarPorEn.AlbaranNumero);
            buscarPor.Add(BuscarPorEn.ExpedicionNumero);
            buscarPor.Add(BuscarPorEn.Referencia1);
           
            BuscarListaCtrl1.Ini(buscarPor);
            // A search replaces the whole listing and ignores the date range, client code and
            // settlement filter.
            BuscarListaCtrl1.AlBuscar += BuscarListaCtrl1_AlBuscar;
        }

        /// <summary>
        /// Inicia el form poniendo layount del grid la plataforma
        /// </summary>
        public void Ini(OtraGetionTipoEn _Modo)
        {
            Modo = _Modo;
            // The layout is restored only if grid settings saving is on and the file exists. The
            // three grouped modes share the layout file without payment columns; the remaining
            // mode uses the file with payment columns.
            switch (Modo)
            {
                case OtraGetionTipoEn.EIDA:
                case OtraGetionTipoEn.ROAD_CUBE:
                case OtraGetionTipoEn.ROAD_CUBE_REFUERZO:
                    if (u.s.GridGrabarAjustes) if (File.Exists(u.c.OtrasGestionesSinPagoGridCnfg)) gridViewOtrasGestiones.RestoreLayoutFromXml(u.c.OtrasGestionesSinPagoGridCnfg);
                    // Hides the payment columns and the settlement and document controls for these
                    // modes. Nothing in the form shows them again.
                    Ocultar();
                    break;
                case OtraGetionTipoEn.Eastgate:
                    if (u.s.GridGrabarAjustes) if (File.Exists(u.c.OtrasGestionesConPagoGridCnfg)) gridViewOtrasGestiones.RestoreLayoutFromXml(u.c.OtrasGestionesConPagoGridCnfg);
                    break;
            }
            Text = "Otros recibos";
            // A recognised mode gets its name appended to "Otros recibos". Any other value
            // replaces the whole title with " OTROS", the same title the designer sets.
            switch (Modo)
            {
                case OtraGetionTipoEn.EIDA:
                    Text += " EIDA";
                    break;
                case OtraGetionTipoEn.Eastgate:
                    Text += " EASTGATE";
                    break;
                case OtraGetionTipoEn.ROAD_CUBE:
                    Text += " ROAD CUBE";
                    break;
                case OtraGetionTipoEn.ROAD_CUBE_REFUERZO:
                    Text += " ROAD CUBE REFUERZO";
                    break;
                default:
                    Text = " OTROS";
                    break;
            }
        }

        private void Ocultar()
        {
            colPagoFecha.Visible = false;
            colPagoDescripcion.Visible = false;
            barButtonItemLiquidar.Visibility = BarItemVisibility.Never;
            barButtonItemLiquidacionVer.Visibility = BarItemVisibility.Never;
            barButtonItemLiquidacionImprimir.Visibility = BarItemVisibility.Never;
            barButtonItemDocumentoAbrir.Visibility = BarItemVisibility.Never;
            simpleButtonDocumentoAbrir.Visible = false;
        }

        /// <summary>
        /// Al cerrar el form
        /// 
        /// Se guarda el layout del grid en el xml correspondiente a la plataforma
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OtraGestionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            // Saves the layout to the same file `Ini` restored it from for this mode. A mode
            // outside both groups saves nothing.
            switch (Modo)
            {
                case OtraGetionTipoEn.EIDA:
                case OtraGetionTipoEn.ROAD_CUBE:
                case OtraGetionTipoEn.ROAD_CUBE_REFUERZO:
                    if (u.s.GridGrabarAjustes) gridViewOtrasGestiones.SaveLayoutToXml(u.c.OtrasGestionesSinPagoGridCnfg);
                    break;
                case OtraGetionTipoEn.Eastgate:
                    if (u.s.GridGrabarAjustes) gridViewOtrasGestiones.SaveLayoutToXml(u.c.OtrasGestionesConPagoGridCnfg);
                    break;
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            //ponemos el cursor en texto de filtrado
            if (gridViewOtrasGestiones.IsFindPanelVisible)
            {
                // Searches the grid's child controls, recursively, for the find panel by name,
                // then focuses its editor so typing filters the grid straight away.
                DevExpress.XtraGrid.Controls.FindControl textBox1 = gridViewOtrasGestiones.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                textBox1.FindEdit.Focus();
            }

            // The first load runs after the form is visible, so the wait cursor shows on the open
            // window.
            Datos();
        }

        #endregion

        #region Datos

        /// <summary>
        /// Carga el listado según el control de fechas
        /// </summary>
        private void Datos()
        {
            // Makes one query with the date range, client code, settlement filter and mode. It
            // then makes one batch lookup of albaranes and one of couriers, and merges both into
            // the rows as it refills `Listado`.
            TelmedorLog.Trace(VarsTraduccion, null);

            //las fechas
            DateTime[] d = fechasCtrl1.Valor();

            // consultamos el listado

            ResultVO<BindingList<OtrasGestionVO>> r = new ResultVO<BindingList<OtrasGestionVO>>();

            using (WaitCursor wc = new WaitCursor(this))
            {
                // `d[0]` and `d[1]` are the start and end dates returned by the date control.
                r = Rbll.ListadocPorFechasTipo(d[0], d[1], codigosCtrlClientes.Valor, Liquidados(), Modo);
            }

            // A failure here returns before `Listado` is cleared, so the previous listing stays on
            // screen.
            if (!r.Ok)
            {
                r.MsgE(VarsTraduccion);
                return;
            }


            // Paired with GridInfoPoner at the end, so the helper runs before the list changes and
            // again after it is refilled.
            gtF.GridInfoLeer();


            //ponemos el listado
            Listado.Clear();



            //ahora para cada registro ponemos datos del albaran

            Dictionary<long, AlbaranVO> DicAlbarans = new Dictionary<long, AlbaranVO>();
            // With no rows, the albaran lookup is skipped and `DicAlbarans` stays empty.
            if (r.Value.Count > 0)
            {
                AlbaranesBLL AlbaranesBLL0 = new AlbaranesBLL();

                // hago una busqueda por lotes para tenerlos en memoria 
                ResultVO<BindingList<AlbaranVO>> rr = AlbaranesBLL0.ListadoPorNumerosDeAlbaran(r.Value.Select(x => x.AlbaranNumero).ToArray());
                // If the batch lookup fails, `Listado` has already been cleared and GridInfoPoner
                // is not reached, so the grid is left empty until the next reload.
                if (!rr.Ok)
                {
                    rr.MsgE(VarsTraduccion);
                    return;
                }
                DicAlbarans = new Dictionary<long, AlbaranVO>();

                // Keyed by albaran number. Dictionary.Add expects each albaran only once in the
                // lookup result.
                foreach (AlbaranVO v in rr.Value)
                    DicAlbarans.Add(v.Albaran, v);
            }

            PersonalBLL PersonalBLL0 = new PersonalBLL();
            Dictionary<string, string> DicMens = new Dictionary<string, string>();


            // Courier code-to-description list. The rows only carry the courier code taken from
            // their albaran.
            ResultVO<BindingList<CodDescVO>> rrr = PersonalBLL0.ListadoMensajerosReducido(true, null);
            if (!rrr.Ok)
            {
                rrr.MsgE(VarsTraduccion);
                return;
            }
            // Same rule as `DicAlbarans`: each courier code must appear only once or Add throws.
            foreach (CodDescVO c in rrr.Value) DicMens.Add(c.Codigo, c.Descripcion);



            // Rows whose albaran was not found keep the Estado and Mensajero the query returned.
            // For a found albaran with courier code "12" and description "NORTE", Mensajero
            // becomes "12 NORTE".
            foreach (OtrasGestionVO v in r.Value)
            {
                // miraria si está en el diccionario
                if (DicAlbarans.ContainsKey(v.AlbaranNumero))
                {
                    //para cada registro el estado del albaran 
                    v.Estado = DicAlbarans[v.AlbaranNumero].Estado;
                    v.Mensajero = DicAlbarans[v.AlbaranNumero].MensajeroCodigo;
                    if (DicMens.ContainsKey(v.Mensajero)) v.Mensajero += " " + DicMens[v.Mensajero];
                }

                // A fixed placeholder cancellation date is swapped for the application's base
                // date, so rows with no cancellation all carry the same value.
                if (v.AnulacionFecha == new DateTime(2000, 1, 1)) v.AnulacionFecha = UbConstantes.FechaBase;

                Listado.Add(v);
            }

            gtF.GridInfoPoner();
        }


        /// <summary>
        /// Busca por algún filtro
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="sl"></param>
        private void BuscarListaCtrl1_AlBuscar(string[] arg1, BuscarPorEn sl )
        {
            // Replaces the listing with rows matching the typed values, always limited to the
            // current mode. Unlike `Datos`, it adds no albaran state or courier name.
            TelmedorLog.Trace(VarsTraduccion, null);

            ResultVO<BindingList<OtrasGestionVO>> r = new ResultVO<BindingList<OtrasGestionVO>>();

            switch(sl)
            {
                case BuscarPorEn.AlbaranNumero:
                    // Albaran numbers are typed as text and turned into numbers by `Herramientas`.
                    // Expedition numbers and references are passed as text.
                    long[] Numeros = Herramientas.Texto2AlbaranesNumeros(arg1);
                    r = Rbll.ListadoPorNumerosDeAlbaran(Modo, Numeros); 
                    break;
                case BuscarPorEn.ExpedicionNumero:
                    r = Rbll.ListadoPorNumerosDeExpedicion(Modo,arg1);                    
                    break;
                case BuscarPorEn.Referencia1:
                    r = Rbll.ListadoPorReferencias1(Modo,arg1);                    
                    break;
            }

            if (!r.Ok)
            {
                r.MsgE(VarsTraduccion);
                return;
            }


            // Same pair of calls as in `Datos`, around the clear and refill.
            gtF.GridInfoLeer();

            Listado.Clear();

            for (int f = 0; f < r.Value.Count; f++)
            {
                Listado.Add(r.Value[f]);
            }

            gtF.GridInfoPoner();
        }


        private void Datos2(OtrasGestionVO _c)
        {
            // The document, memo text and open button are reset before any early return, so a row
            // with no document never shows the previous row's data.
            Documento = new OtrasGestionDocumentoVO();

            memoEditDescripcion.Text = string.Empty;
            simpleButtonDocumentoAbrir.Enabled = false;

            if (_c == null) return;

            // no nuevo

            if (_c.Id < 1) return;

            // Id below 1 means an unsaved row, and DocumentoId below 1 means no settlement
            // document. In both cases the memo stays empty.
            if (_c.DocumentoId < 1) return;


            TelmedorLog.Trace(VarsTraduccion, null);

            ResultVO<OtrasGestionDocumentoVO> r = new ResultVO<OtrasGestionDocumentoVO>();

            using (WaitCursor wc = new WaitCursor(this))
            {
                // Guards the AlSeleccionar handler while the lookup runs.
                Ocupado = true;
                r = bll.BuscarPorId(_c.DocumentoId, null);
                Ocupado = false;
            }


            if (!r.Ok)
            {
                r.MsgE(VarsTraduccion);
                return;
            }

            OtrasGestionDocumentoVO v = r.Value;
            Documento = v;

            // For example: "(7) del 03-02-2021 10:15:00 por importe de 120 € mediante …", followed
            // by the payment form, number, bank and description.
            memoEditDescripcion.Text =
                $"({v.Id}) del {v.Fecha.ToString("dd-MM-yyyy HH:mm:ss")} por importe de {v.Importe.ToString()} € mediante {v.PagoForma} número {v.CodigoNumero} de {v.Banco} ({v.Descripcion})";
            simpleButtonDocumentoAbrir.Enabled = true;
        }


        #endregion


        #region eventos

        private void gridViewRecibos_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            // The menu appears only when the right-click lands on a row, not on headers or empty
            // space.
            if (e.HitInfo.InRow)
            {
                // muestro el menu contextual del grid
                popupMenuOtrasGestiones.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }
        private void gridViewCobros_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            if (e.HitInfo.InRow)
            {
                // muestro el menu contextual del grid
                popupMenuCobros.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// Modal edit of one record. The list reloads only when the dialog returns OK.
        /// </summary>
        private void EntrarGestion(OtrasGestionVO _O)
        {
            OtraGestionForm f = new OtraGestionForm();
            f.Ini(_O);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }


        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);
            Datos();
        }

        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);
            // Exportar returns the user's updated "open file after export" choice, which is stored
            // back into the settings.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlOtrasGestiones, this, Text, u.s.ArchivoAbrirAlExportar);

        }

        private void simpleButtonActualizar_Click(object sender, EventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);
            Datos();
        }
        /// <summary>
        /// Empty override. Refreshing goes through `Datos`, started by the buttons, the date
        /// control and the dialogs.
        /// </summary>
        public override void Actualizar() { }





        private void barButtonItemGestionBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GestionBorrar();
        }

        /// <summary>
        /// Runs only when the main grid has input focus and at least one row is selected. The user
        /// must confirm, and the message states the count and mode.
        /// </summary>
        public void GestionBorrar()
        {
            if (!gridControlOtrasGestiones.Focused) return;


            BindingList<OtrasGestionVO> Listado = gtF.SeleccionadosListado();

            if (Listado == null) return;
            if (Listado.Count < 1) return;

            string m = string.Format($"¿Seguro que quieres borrar '{Listado.Count}' {Modo}\r\n\r\nESTA OPERACIÓN NO SE PUEDE DESHACER !!");

            if (XtraMessageBox.Show(this, m, "Borrar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            ProgresoVO p = u.c.ProIni();
            // Subscribed before the bulk call starts, so the list reloads when the progress object
            // reports `Fin`.
            p.Fin += () =>
            {
                Datos();
            };
            SCWF(p, bindingSourceInfo);

            // Deletes every selected row by id and reports progress through `p`.
            Rbll.BorradoMasivoPorId(Listado, p);
        }


        /// <summary>
        /// Binds the progress object's message list to the lower grid, so its lines appear there as
        /// the operation runs.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            bindingSourceInfo.DataSource = _p1.Listado;
        }

        private void barButtonItemCobrado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cobrado();
        }

        /// <summary>
        /// Asks for a collection date and description, defaulting to now and empty. Cancelling the
        /// dialog or the confirmation stops the action, and on acceptance all selected rows are
        /// marked collected in one bulk call.
        /// </summary>
        public void Cobrado()
        {
            if (!gridControlOtrasGestiones.Focused) return;

            BindingList<OtrasGestionVO> Listado = gtF.SeleccionadosListado();

            if (Listado.Count < 1) return;

            DateTime fech = DateTime.Now;
            string descrip = string.Empty;

            OtraGestionPagoCobroForm f = new OtraGestionPagoCobroForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // `true` and the row count tell the dialog this is a collection, not a payment, and
            // how many rows it covers.
            f.Ini(true, Listado.Count);
            f.AlAceptar += (_f, _d) => { fech = _f; descrip = _d; };
            if (f.ShowDialog() != DialogResult.OK) return;


            string m = string.Format($"¿Seguro que quieres poner como cobrado\r\n'{Listado.Count}' registros?");

            if (XtraMessageBox.Show(this, m, "Poner los cobros", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;


            ProgresoVO p = u.c.ProIni();
            p.Fin += () => { Datos(); };
            SCWF(p, bindingSourceInfo);

            Rbll.CobradoMasivoPorId(Listado, fech, descrip, p);
        }

        private void barButtonItemOtraGestionGenerar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            OtrasGestionesGenerarForm f = new OtrasGestionesGenerarForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The generate dialog works on the current mode.
            f.Ini(Modo);

            // The dialog can move the date range of this form, so the reload that follows shows
            // what was generated.
            f.AlFecha += (_f1, _f2) => { fechasCtrl1.Valor(_f1, _f2); };

            // Reloads on any close of the dialog, whether the user accepts or cancels.
            f.FormClosed += (a, b) => { Datos(); };

            if (f.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }




        /// <summary>
        /// Sends the selected rows with the company data to the report. `true` means preview, while
        /// the print handler below passes false.
        /// </summary>
        private void barButtonItemOtraGestionVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            ResultVO r = new ResultVO();

            BindingList<OtrasGestionVO> Listado = gtF.SeleccionadosListado();
            if (Listado.Count < 1) return;

            ProgresoVO p = u.c.ProIni();
            SociedadVO v = u.c.Sociedad;

            r = ImprimirBLL.OtrasGestionImprimir(Listado, v, true, this);
            if (!r.Ok)
            {
                // The error goes into the progress object and is also shown in a message box.
                p.ErrorAdd(r.Message);
                XtraMessageBox.Show(this, r.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemOtraGestionImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            ResultVO r = new ResultVO();

            BindingList<OtrasGestionVO> Listado = gtF.SeleccionadosListado();
            if (Listado.Count < 1) return;

            ProgresoVO p = u.c.ProIni();
            SociedadVO v = u.c.Sociedad;

            r = ImprimirBLL.OtrasGestionImprimir(Listado, v, false, this);
            if (!r.Ok)
            {
                p.ErrorAdd(r.Message);
                XtraMessageBox.Show(this, r.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// The selection only needs to be non-empty. The report uses the focused row's DocumentoId,
        /// not every selected row.
        /// </summary>
        private void barButtonItemLiquidacionVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            ResultVO r = new ResultVO();

            if (gtF.SeleccionadosListado().Count < 1) return;

            ProgresoVO p = u.c.ProIni();

            r = ImprimirBLL.OtrasGestionLiquidacionImprimir(gtF.Seleccion.DocumentoId, u.c.Sociedad, true, this);
            if (!r.Ok) XtraMessageBox.Show(this, r.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void barButtonItemLiquidacionImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace(VarsTraduccion, null);

            ResultVO r = new ResultVO();

            if (gtF.SeleccionadosListado().Count < 1) return;

            ProgresoVO p = u.c.ProIni();

            r = ImprimirBLL.OtrasGestionLiquidacionImprimir(gtF.Seleccion.DocumentoId, u.c.Sociedad, false, this);
            if (!r.Ok) XtraMessageBox.Show(this, r.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        private void barButtonItemReciboAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarGestion(gtF.Seleccion);
        }

        private void barButtonItemLiquidar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Liquidar();
        }

        /// <summary>
        /// Settles the selected rows into one new document. Rows are checked in order and the first
        /// failure stops the action: every row must have the first row's client code, no settlement
        /// document yet (DocumentoId 0 or less), and a CobroFecha year after 1900.
        /// </summary>
        public void Liquidar()
        {
            if (!gridControlOtrasGestiones.Focused) return;

            BindingList<OtrasGestionVO> Listado = gtF.SeleccionadosListado();

            string CodCli = string.Empty;

            if (Listado == null) return;
            if (Listado.Count < 1) return;

            // compruebo que todos son del mismo cliente
            CodCli = Listado[0].ClienteCodigo;
            for (int j = 0; j < Listado.Count; j++)
            {
                if (Listado[j].ClienteCodigo != CodCli)
                {
                    XtraMessageBox.Show(this, $"Para liquidar todos deberán ser del mismo cliente", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (Listado[j].DocumentoId > 0)
                {
                    XtraMessageBox.Show(this, $"Solo se pueden liquidar los recibos que no estén liquidados", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (Listado[j].CobroFecha.Year <= 1900)
                {
                    XtraMessageBox.Show(this, $"Solo se pueden liquidar los recibos cobrados", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }


            string m = string.Format($"Vas a generar {Listado.Count} {Modo}\r\n¿Es correcto?");

            if (XtraMessageBox.Show(this, m, "Generar liquidacion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;


            // Replaced by the document the dialog saves through `AlGrabar`. Cancelling the dialog
            // stops the action before the bulk call.
            OtrasGestionDocumentoVO Doc = new OtrasGestionDocumentoVO();
            OtraGestionDocumentoForm f = new OtraGestionDocumentoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(Listado);
            f.AlGrabar += (_o) => { Doc = _o; };
            if (f.ShowDialog() != DialogResult.OK) return;


            ProgresoVO p = u.c.ProIni();
            p.Fin += () => { Datos(); };
            SCWF(p, bindingSourceInfo);

            // Links every selected row to `Doc` in one bulk call. The reload on `Fin` then shows
            // their new DocumentoId.
            Rbll.LiquidacionMasivoPorId(Listado, Doc, p);
        }

        private void checkBoxLiquidacionConsultar_CheckStateChanged(object sender, EventArgs e)
        {
            // Only updates the box caption. The new filter applies on the next call to `Datos`, so
            // the list does not reload here.
            Liquidados();
        }

        /// <summary>
        /// Maps the three-state box to the settlement filter and sets the box caption to match.
        /// Unchecked gives `SinLiquidar`, checked gives `Liquidados`, and grayed gives `Nada`.
        /// </summary>
        private OtrasGestionesLiquidacionEn Liquidados()
        {
            OtrasGestionesLiquidacionEn Liq = OtrasGestionesLiquidacionEn.SinLiquidar;

            switch (checkBoxLiquidacionConsultar.CheckState)
            {
                case CheckState.Unchecked:
                    checkBoxLiquidacionConsultar.Text = "No liquidados";
                    Liq = OtrasGestionesLiquidacionEn.SinLiquidar;
                    break;
                case CheckState.Checked:
                    checkBoxLiquidacionConsultar.Text = "Sí liquidados";
                    Liq = OtrasGestionesLiquidacionEn.Liquidados;
                    break;
                case CheckState.Indeterminate:
                    checkBoxLiquidacionConsultar.Text = "Liquidación";
                    Liq = OtrasGestionesLiquidacionEn.Nada;
                    break;
            }

            return Liq;
        }

        private void simpleButtonDocumentoAbrir_Click(object sender, EventArgs e)
        {
            DocumentoAbrir();
        }

        private void barButtonItemDocumentoAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DocumentoAbrir();
        }

        /// <summary>
        /// Opens the document loaded by the last Datos2, if it has an Id of 1 or more. The dialog
        /// result is ignored and the list is not reloaded.
        /// </summary>
        private void DocumentoAbrir()
        {
            if (Documento == null) return;
            if (Documento.Id < 1) return;


            OtraGestionDocumentoForm f = new OtraGestionDocumentoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(Documento);
            f.AlGrabar += (_o) => { };
            if (f.ShowDialog() != DialogResult.OK) { };
        }


        #endregion



    }
}
