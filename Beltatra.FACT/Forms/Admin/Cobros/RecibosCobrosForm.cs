/*
 * Lists receipts for a date range, company codes and client groups, and shows the collections
 * (cobros) of whichever receipt is selected, with actions to open, create, delete, mark as
 * collected, preview, print and export. Form1_Load builds the two bound lists and grid helpers and
 * wires their selection events; Form1_Shown runs the first query through Datos. Selecting a
 * receipt loads its collections through Datos2 and filters the progress grid through
 * FiltroDinamico. Bulk actions hand a progress object to the business layer and rebuild the
 * receipt list through Datos when it reports Fin. After each successful query, MemoriaGrabar saves
 * the filter values to the settings that Memoria reads on the next load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Remesas;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools.Memoria;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Forms.Admin.Cobros
{

      
    public partial class RecibosCobrosForm : BaseForm
    {
        /// <summary>
        /// Filter state read from u.s.CobrosMemoria when the form loads and written back after
        /// every successful receipt query.
        /// </summary>
        private FacturasFormMemoriaVO FactMemo;
        /// <summary>
        /// Grid helper for the receipts view; its Seleccion and SeleccionadosListado feed every
        /// receipt action.
        /// </summary>
        private RecibosGridTools gtF;
        private CobroGridTools gtC;
        /// <summary>
        /// Both lists are created once in Form1_Load and only cleared and refilled afterwards, so
        /// the binding sources keep pointing at the same instances.
        /// </summary>
        private BindingList<ReciboVO> Listado;
        private BindingList<CobroVO> Cobros;
        private CobrosBLL bll;
        private RecibosBLL Rbll;

        /// <summary>
        /// True while Datos2 is querying collections, so a selection change raised during that call
        /// does not start a second load.
        /// </summary>
        private bool Ocupado = false;
        public RecibosCobrosForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            TelmedorLog.Trace("FACTURACION");

            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            // The saved column layout is restored only when the grid-settings option is on and the
            // file exists; FormClosing writes it under the same option.
            if (u.s.GridGrabarAjustes)
                if (System.IO.File.Exists(u.c.RecibosGridCnfg)) gridViewRecibos.RestoreLayoutFromXml(u.c.RecibosGridCnfg);

            bll = new CobrosBLL();
            Rbll = new RecibosBLL();

            // The data source set in the designer is only the item type; this list instance is
            // what the grid actually shows.
            Listado = new BindingList<ReciboVO>();
            bindingSourceListado.DataSource = Listado;

            Cobros = new BindingList<CobroVO>();
            bindingSourceCobros.DataSource = Cobros;

            
            //Configura los grids
            gtF = new RecibosGridTools();
            gtF.Ini(gridViewRecibos, Listado, u.c.AdminGrdiCopiar, false, "");

            // Entering a receipt row opens its edit dialog.
            gtF.AlEntrar += ((_O) => { EntrarRecibo(_O); });

            gtF.AlSeleccionar += ((_O) =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Concepto;
                // Collections reload only when no load is already running, but the status bar and
                // the progress-grid filter update on every selection.
                if (!Ocupado) Datos2(_O);
                FiltroDinamico(_O);
            });
            gtF.AlSeleccionarVariosCantidad += ((_o) =>
            {
                barStaticItemSeleccionados.Caption = _o.ToString();
            });
            gtF.Colores();

            gtC = new CobroGridTools();
            gtC.Ini(gridViewCobros, Cobros, u.c.AdminGrdiCopiar, false, "");

            // Entering a collection row opens it against the receipt currently selected in the
            // upper grid.
            gtC.AlEntrar += ((_O) => { EntrarCobro(gtF.Seleccion, _O); });

            gtC.AlSeleccionar += ((_O) =>
            {
            });
            gtC.AlSeleccionarVariosCantidad += ((_o) =>
            {
                barStaticItemCobrosSeleccionados.Caption = _o.ToString();
            });
            gtC.Colores();

            // Memoria runs before the date-control handlers below are attached, so restoring the
            // saved range does not go through them; the first query is left to Form1_Shown.
            Memoria();

            //Configura los controles
            fechasCtrl1.AlSeleccionar += (delegate (DateTime a, DateTime b) { Datos(); });
            fechasCtrl1.AlFechaFinEnter += (delegate (DateTime a, DateTime b) { Datos(); });
            fechasCtrl1.AlUnDia += (delegate (DateTime a, DateTime b) { Datos(); });

        }

        private void FacturasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            if (u.s.GridGrabarAjustes) gridViewRecibos.SaveLayoutToXml(u.c.RecibosGridCnfg);

        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            if (gridViewRecibos.IsFindPanelVisible)
            {
                // Takes the first control named "FindControl" inside the grid and focuses its text
                // box, so typing starts a search as soon as the form appears.
                DevExpress.XtraGrid.Controls.FindControl f_FC = gridViewRecibos.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                f_FC.FindEdit.Focus();
            }

            Datos();
        }

        /// <summary>
        /// Queries receipts between fechas[0] and fechas[1] for the typed company codes and
        /// selected client groups, then refills Listado row by row.
        /// </summary>
        private void Datos()
        {
            TelmedorLog.Trace("FACTURACION");

            DateTime[] fechas = fechasCtrl1.Valor();

            ResultVO<BindingList<ReciboVO>> res = new ResultVO<BindingList<ReciboVO>>();
            using (WaitCursor wtis = new WaitCursor(this))
            {
                res = Rbll.ListadoPorFechaIOClientesSociedades(fechas[0], fechas[1], TextBoxSociedadesCodigos.Valores(), gruposClientesCtrl1.Valores(), false, -1);

            }
            // On failure the message is shown, the list keeps its previous rows and the filters
            // are not saved.
            if (!res.Ok) { res.MsgE("Base de datos"); }
            else
            {
                // GridInfoLeer runs before the list is cleared and GridInfoPoner after it is
                // refilled, so whatever grid state they handle carries across the reload.
                gtF.GridInfoLeer();
                Listado.Clear();
                for (int i = 0; i < res.Value.Count; i++)
                {
                    Listado.Add(res.Value[i]);
                }
                gtF.GridInfoPoner();
                // The filters are saved only after a successful load, so the memory always holds
                // the values of the last query that worked.
                MemoriaGrabar();

            }

        }

        /// <summary>
        /// Loads the collections of one receipt, looked up by its invoice number, receipt Id and
        /// company code.
        /// </summary>
        private void Datos2(ReciboVO _c)
        {
            if (_c == null) return;
            // A null receipt or an Id below 1, such as an unsaved one, leaves the collections grid
            // unchanged.
            if (_c.Id < 1) return;
            TelmedorLog.Trace("FACTURACION");

            ResultVO<BindingList<Beltatra.FACT.VO.CobroVO>> res = new ResultVO<BindingList<Beltatra.FACT.VO.CobroVO>>();
            using (WaitCursor wtis = new WaitCursor(this))
            {
                // The flag is raised only around the query call, which is where a re-entrant
                // selection event would otherwise trigger another load.
                Ocupado = true;
                res = bll.ListadoPorFacturaReeciboSociedad(_c.FacturaNumero, _c.Id, _c.SociedadCodigo);
                Ocupado = false;
            }
            if (!res.Ok) { res.MsgE("Base de datos"); }
            else
            {
                gtC.GridInfoLeer();
                this.Cobros.Clear();
                for (int i = 0; i < res.Value.Count; i++)
                {
                    this.Cobros.Add(res.Value[i]);
                }
                gtC.GridInfoPoner();

            }
        }

        /// <summary>
        /// The context menu opens only when the right-click lands on a data row, not on headers,
        /// the filter row or empty space.
        /// </summary>
        private void gridViewRecibos_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            if (e.HitInfo.InRow)
            {
                popupMenuRecibos.ShowPopup(MousePosition);
            }
        }

        private void gridViewCobros_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            if (e.HitInfo.InRow)
            {
                popupMenuCobros.ShowPopup(MousePosition);
            }
        }

        #region Entrar

        /// <summary>
        /// Opens the collection editor for a receipt and one of its collections; any change
        /// reported through AlCambiar reloads the whole receipt list.
        /// </summary>
        private void EntrarCobro(ReciboVO _F, CobroVO _C)
        {
            TelmedorLog.Trace("FACTURACION");

            CobroForm f = new CobroForm();
            f.Ini(_F, _C);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlCambiar += delegate(CobroVO _c) { Datos(); };
            f.ShowDialog();
        }

        /// <summary>
        /// The receipt list reloads only if the dialog closes with OK.
        /// </summary>
        private void EntrarRecibo(ReciboVO _O)
        {
            ReciboForm f = new ReciboForm();
            f.Ini(_O);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            if (f.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }
        #endregion

        #region Memoria

        /// <summary>
        /// Pushes the saved clients, company codes and date range into the filter controls; Datos
        /// later reads them back.
        /// </summary>
        private void Memoria()
        {
            TelmedorLog.Trace("FACTURACION");
            FactMemo = u.s.CobrosMemoria;
            gruposClientesCtrl1.Valor(FactMemo.Clientes);
            TextBoxSociedadesCodigos.Text = FactMemo.Sociedades;
            fechasCtrl1.Valor(FactMemo.FechaI, FactMemo.FechaO);
        }
        private void MemoriaGrabar()
        {
            TelmedorLog.Trace("FACTURACION");
            // Creates a memory object when none was loaded, so saving works even if Memoria never
            // ran.
            if (FactMemo == null) FactMemo = new FacturasFormMemoriaVO();
            FactMemo.Clientes = gruposClientesCtrl1.Valor();
            FactMemo.Sociedades = TextBoxSociedadesCodigos.Valor();
            DateTime[] a = fechasCtrl1.Valor();
            FactMemo.FechaI = a[0];
            FactMemo.FechaO = a[1];

            u.s.CobrosMemoria = FactMemo;

        }
        #endregion
        #region Métodos

        /// <summary>
        /// Opens a collection only when a receipt is selected with a positive Id and invoice
        /// number; the collection passed is the one selected in the lower grid.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            if (gtF.Seleccion == null) return;
            if (gtF.Seleccion.Id < 1) return;
            if (gtF.Seleccion.FacturaNumero < 1) return;
            EntrarCobro(gtF.Seleccion, gtC.Seleccion);
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            this.Datos();
        }

        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            // The export helper returns the open-after-export choice, which is stored back so the
            // next export starts with it.
            u.s.ArchivoAbrirAlExportar = Commons.Dvx.GridExportarTools.Exportar(gridControlRecibos, this, "Recibos_", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonActualizar_Click(object sender, EventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            Datos();
        }

        public override void Actualizar()
        {
        }
        /// <summary>
        /// Creates a collection for the selected receipt by opening the editor with an empty
        /// CobroVO.
        /// </summary>
        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarCobro(gtF.Seleccion, new CobroVO());
        }

        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CobroBorrar();
        }

        /// <summary>
        /// Deletes all selected collections after a yes/no prompt that shows the count, such as 3
        /// for three selected rows.
        /// </summary>
        public void CobroBorrar()
        {
            // Does nothing unless the collections grid has focus, so a deletion never acts on a
            // grid the user is not working in.
            if (!gridControlCobros.Focused) return;

            BindingList<CobroVO> cs = gtC.SeleccionadosListado();

            String Mens = string.Format("¿Desea borrar los {0} cobros seleccionados?", cs.Count);

            if (XtraMessageBox.Show(this, Mens, "Borrado masivo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            ProgresoVO p = u.c.ProIni();
            // Fin reloads the receipt list once the business layer signals completion.
            p.Fin += (() => { Datos(); });
            SCWF(p, bindingSourceInfo);

            bll.BorradoMasivoPorId(cs, p);

        }

        private void barButtonItemReciboBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReciboBorrar();
        }

        /// <summary>
        /// Same flow as CobroBorrar, applied to the receipts grid and RecibosBLL.
        /// </summary>
        public void ReciboBorrar()
        {
            if (!gridControlRecibos.Focused) return;

            BindingList<ReciboVO> cs = gtF.SeleccionadosListado();

            String Mens = string.Format("¿Desea borrar los {0} recibos seleccionados?", cs.Count);

            if (XtraMessageBox.Show(this, Mens, "Borrado masivo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            ProgresoVO p = u.c.ProIni();
            p.Fin += (() => { Datos(); });
            SCWF(p, bindingSourceInfo);
            Rbll.BorradoMasivoPorId(cs, p);

        }
        /// <summary>
        /// Binds the info grid to the progress object's message list, so messages added during a
        /// bulk operation appear there.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            TelmedorLog.Trace("FACTURACION");

            bindingSourceInfo.DataSource = _p1.Listado;
        }
        private void barButtonItemCobrado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                                
            Cobrado();
        }

        /// <summary>
        /// Marks the selected receipts as collected with a concept and date entered in CobradoForm.
        /// </summary>
        public void Cobrado()
        {

            String ConceptoCobro = String.Empty;
            // Both values stay at these defaults unless AlAceptar fires; closing the dialog
            // without accepting leaves an empty concept and year 1900, and the checks below then
            // stop.
            DateTime FechaCobro = new DateTime(1900,1,1);

            if (!gridControlRecibos.Focused) return;

            BindingList<ReciboVO> Listado = gtF.SeleccionadosListado();

            CobradoForm f = new CobradoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(Listado.Count);
            f.AlAceptar += new Action<string, DateTime>((_a, _f) => { ConceptoCobro = _a; FechaCobro = _f; });
            f.ShowDialog();
            if (String.IsNullOrWhiteSpace(ConceptoCobro)) return;
            // Any date before year 2000, including the 1900 default, aborts without calling the
            // business layer.
            if (FechaCobro.Year < 2000) return;

            ProgresoVO p = u.c.ProIni();
            p.Fin += (() => { Datos(); });
            SCWF(p, bindingSourceInfo);

            // The list passed is the local selection captured before the dialog opened, which
            // hides the Listado field inside this method.
            bll.CobradosMasivosPorFactura(Listado, ConceptoCobro, FechaCobro, p);

        }
        #endregion


        private void barButtonItemRecibosGenerar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RecibosGenerarForm f = new RecibosGenerarForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The generation form can move the date filter, so the reloads that follow query the
            // range it chose.
            f.AlFecha += new Action<DateTime, DateTime>((_f1, _f2 ) => { 
                fechasCtrl1.Valor(_f1, _f2); });
            
            // Closing the generator always reloads; on OK the list reloads a second time after
            // ShowDialog returns.
            f.FormClosed += new FormClosedEventHandler(delegate(object a, FormClosedEventArgs b) { Datos(); });
            if (f.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }


        #region Información

        /// <summary>
        /// Previews the selected receipts (the true argument) under a wait cursor; with no
        /// selection nothing happens.
        /// </summary>
        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            BindingList<ReciboVO> Seleccion = gtF.SeleccionadosListado();
            if (Seleccion.Count < 1) return;
            ResultVO result = new ResultVO();
            ProgresoVO p = u.c.ProIni();
            using (WaitCursor tmpWaitCursor = new WaitCursor(this))
            {
                result = ImprimirBLL.RecibosImprimir(Seleccion, true, this);
            }

            // A failed preview records the message in a progress object of its own and shows it in
            // an error dialog.
            if (!result.Ok)
            {
                p.ErrorAdd(result.Message);
                XtraMessageBox.Show(this, result.Message, "Impresión con errores", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion
        #region Imprimir
        /// <summary>
        /// Same as the preview handler, but passes false, so the receipts are printed.
        /// </summary>
        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");
            
            BindingList<ReciboVO> Seleccion = gtF.SeleccionadosListado();
            
            if (Seleccion.Count < 1) return;
            ResultVO result = new ResultVO();
            ProgresoVO p = u.c.ProIni();
            using (WaitCursor tmpWaitCursor = new WaitCursor(this))
            {
                result = ImprimirBLL.RecibosImprimir(Seleccion, false, this);
            }

            if (!result.Ok)
            {
                p.ErrorAdd(result.Message);
                XtraMessageBox.Show(this, result.Message, "Impresión con errores", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Información cobros

        /// <summary>
        /// Preview of the selected collections, following the receipt preview flow with
        /// CobrosImprimir.
        /// </summary>
        private void barButtonItemCobroVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");

            BindingList<CobroVO> Seleccion = gtC.SeleccionadosListado();
                
            if (Seleccion.Count < 1) return;
            ResultVO result = new ResultVO();
            ProgresoVO p = u.c.ProIni();
            using (WaitCursor tmpWaitCursor = new WaitCursor(this))
            {
                result = ImprimirBLL.CobrosImprimir(Seleccion, true, this);
            }

            if (!result.Ok)
            {
                p.ErrorAdd(result.Message);
                XtraMessageBox.Show(this, result.Message, "Impresión con errores", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region Imprimir cobros
        /// <summary>
        /// Prints the selected collections, passing false where the preview handler passes true.
        /// </summary>
        private void barButtonItemCobroImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("FACTURACION");
            
            BindingList<CobroVO> Seleccion = gtC.SeleccionadosListado();
            if (Seleccion.Count < 1) return;
            ResultVO result = new ResultVO();
            ProgresoVO p = u.c.ProIni();
            using (WaitCursor tmpWaitCursor = new WaitCursor(this))
            {
                result = ImprimirBLL.CobrosImprimir(Seleccion, false, this);
            }

            if (!result.Ok)
            {
                p.ErrorAdd(result.Message);
                XtraMessageBox.Show(this, result.Message, "Impresión con errores", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void barButtonItemReciboAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarRecibo(gtF.Seleccion);
        }

        /// <summary>
        /// Restricts the progress grid to rows whose Id equals the receipt's invoice number or is
        /// 0; for invoice 1234 the filter is "[Id] = 1234 OR [Id] = 0".
        /// </summary>
        private void FiltroDinamico(ReciboVO _p)
        {

            gridViewInfo.ClearColumnsFilter();
            // Value mode makes the message column filter compare exact values, not display text.
            gridViewInfo.Columns["Mensaje"].FilterMode = ColumnFilterMode.Value;

            gridViewInfo.ActiveFilterString = "[Id] = " + _p.FacturaNumero.ToString() + " OR [Id] = 0"; //Solo que esté igual, no con contains

        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
