/*
 * Lists division-map records in a read-only grid and runs edit, delete and bulk-change actions on
 * the selected rows. Load binds one shared BindingList to the grid through a grid helper, and
 * Shown then fills it, checks for records sharing an importance, and shows a notice dialog. Each
 * action that changes data ends by calling Datos, which refills the same list in place. Bulk
 * actions create a progress object, subscribe a completion handler, open a wait form bound to the
 * info grid, and only then start the business-layer call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using static Beltatra.Commons.DvxExtensiones.Exts;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Ensayo;


namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    public partial class MapaDivisionesForm : BaseForm
    {
        #region Variables_
        /// <summary>
        /// Grid helper that wraps gridView1 and Listado. It raises the open, single-selection and
        /// multi-selection-count events and supplies Seleccion and SeleccionadosListado to the
        /// action handlers.
        /// </summary>
        MapaDivisionesFormGridTools Gt;

        /// <summary>
        /// The one list instance bound to the grid. Datos clears and refills it instead of
        /// replacing it, so the binding source, Gt and u.c.MapDivLst keep pointing at the data on
        /// screen.
        /// </summary>
        BindingList<MapaDivisionVO> Listado;

        MapaDivisionesBLL bll;
        #endregion


        #region Constructor
        public MapaDivisionesForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();

            //Tag  Necesario para el permiso
            Tag = Forms.Admin.Personal.PesonaVentanaEn.Mapa_Divisiones;
        }
        #endregion


        /// <summary>
        /// Order matters here: Listado must exist and be bound before Gt.Ini receives it, because
        /// the helper keeps that reference. The handlers wired below route a double-click or enter
        /// to Entrar and mirror the focused row and the selection count into the status bar.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            bll = new MapaDivisionesBLL();
            this.Listado = new BindingList<MapaDivisionVO>();
            bindingSourceListado.DataSource = this.Listado;

            Gt = new MapaDivisionesFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, false, "");

            Gt.Ini2(gridControl1);
            Gt.AlEntrar += _O => { Entrar(_O.Id); };
            Gt.AlSeleccionar += _O => { barStaticItemSID.Caption = _O.Id.ToString(); barStaticItemSCadena.Caption = _O.Nombre; };
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };

            Gt.Colores();
        }

        /// <summary>
        /// Runs once the form is displayed. It takes the first control found under that name inside
        /// the grid, casts it to the find control, and focuses its editor so typing filters at
        /// once. Data loading and the importance check happen here rather than in Load.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (gridView1.IsFindPanelVisible)
            {
                var fc = gridView1.GridControl.Controls.Find(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(53960), true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                fc.FindEdit.Focus();
            }

            Datos();

            ErroresImportanciaCompartida();

            //- Aviso ---------------------------------------------------------- 
            var frm1 = new AvisoForm();
            frm1.Owner = this;
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.ShowDialog();
        }

        /// <summary>
        /// On a failed fetch it shows the error and returns, leaving Listado as it was. On success
        /// it sorts ascending by Importancia before adding rows. For example, rows with importances
        /// 5, 1 and 3 are added as 1, 3, 5, and rows with equal importance keep the order bll
        /// returned. GridInfoLeer and GridInfoPoner bracket the Clear and Add loop.
        /// </summary>
        void Datos()
        {

            ResultVO<BindingList<MapaDivisionVO>> ro = new ResultVO<BindingList<MapaDivisionVO>>();
            using (var dlg = new WaitCursor(this))
            {
                Gt.ColoresZonas();
                ro = bll.Listado();
            }
            if (!ro.Ok)
            {
                ro.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114005));
                return;
            }

            //- Poner ------------------------------
            ro.Value = new BindingList<MapaDivisionVO>(ro.Value.OrderBy(x => x.Importancia).ToList());
            
            Gt.GridInfoLeer();

            Listado.Clear();
            for (var i = 0; i < ro.Value.Count; i++) Listado.Add(ro.Value[i]);

            Gt.GridInfoPoner();

            u.c.MapDivLst = Listado;
        }

        /// <summary>
        /// The error form opens only when the check returns two or more records, such as two
        /// divisions that share importance 4. With zero or one record, the information box appears
        /// only when the caller passes true, which the Revisar errores button does and Shown does
        /// not.
        /// </summary>
        void ErroresImportanciaCompartida(bool _NotificarQueNoHayErrores = false)
        {
            ResultVO<BindingList<MapaDivisionVO>> ro = new ResultVO<BindingList<MapaDivisionVO>>();
            using (var dlg = new WaitCursor(this))
            {
                ro = bll.MapaDivisionErroresImportanciaCompartida();
            }
            if (!ro.Ok)
            {
                ro.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114005));
                return;
            }
            if (ro.Value.Count > 1) //Hay errores.. se notifica..
            {
                var frm = new MapaDivisionErroresImportanciaForm();
                frm.Owner = this;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Ini(ro.Value);
                frm.ShowDialog();
                return;
            }
            else
            {
                if (_NotificarQueNoHayErrores)
                    XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(504946), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(210564), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Events_
        /// <summary>
        /// The context menu opens only when the right-click lands on a data row. Clicks on headers,
        /// the find panel or empty space show nothing.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow == true)
                popupMenu1.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// An id of 0 opens the editor for a new record, which both Nuevo paths use. The list is
        /// reloaded only when the editor returns OK, so a cancel leaves the grid untouched.
        /// </summary>
        void Entrar(long _Id)
        {
            var frm = new MapaDivisionForm();
            frm.Ini(_Id);
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }
        /// <summary>
        /// Does nothing with no focused row or a row whose Id is below 1, so an unsaved row is
        /// never opened as an existing one.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Gt.Seleccion == null) return;
            if (Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id);
        }

        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Entrar(0);
        }

        public override void Nuevo()
        {
            Entrar(0);
        }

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
            XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90007), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90007), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// After confirmation it deletes every record and then inserts the default set. It stops at
        /// the first step whose result is not Ok and shows that message. Datos runs only when both
        /// steps succeed.
        /// </summary>
        private void barButtonItemPredeterminada_ItemClick(object sender, ItemClickEventArgs e)
        {
            string smsg = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(504975);
            if (XtraMessageBox.Show(this, smsg, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(336013),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            //- Borrar todo ------------------------------------
            var ro = bll.BorrarTodo();
            if (!ro.Ok)
            {
                XtraMessageBox.Show(this, ro.Message, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //- Poner los predeterminados ----------------------
            var ro2 = EnsayoDAL.MapaDivisionPrimeraVez();
            if (!ro2.Ok)
            {
                XtraMessageBox.Show(this, ro2.Message, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(505177), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(210564), MessageBoxButtons.OK, MessageBoxIcon.Information);

            Datos();
        }

        /// <summary>
        /// Shows the information message and then reloads the list.
        /// </summary>
        private void barButtonItemImportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90007), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
            Datos();
        }

        /// <summary>
        /// Acts only while the main grid has focus. The confirmation text includes the number of
        /// selected rows. The Fin handler is attached before the wait form opens and before the
        /// bulk delete starts, so completion reloads the list and closes the wait form if it is
        /// still visible.
        /// </summary>
        public override void Borrar()
        {
            if (!gridControl1.Focused) return;
            string smsg = string.Format(
                A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(505298),
                Gt.SeleccionadosListado().Count
                );
            if (XtraMessageBox.Show(this, smsg, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125387),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            var pro = u.c.ProIni();
            pro.Fin += () =>
            {
                Datos();
                if (splashScreenManager1.IsSplashFormVisible)
                    this.SCWC(bindingSourceInfo);
            };
            this.SCWF(pro, bindingSourceInfo);
            bll.BorradoMasivoPorId(Gt.SeleccionadosListado(), pro);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new MapaDivisionProbarForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Ini(Listado);
            frm.ShowDialog();
        }

        /// <summary>
        /// The flag separates "no importance chosen" from "chose 0". Closing the dialog without the
        /// event firing leaves it false, and nothing changes.
        /// </summary>
        private void barButtonItemImportanciaCambiar_ItemClick(object sender, ItemClickEventArgs e)
        {
            int iImportancia = 0;
            bool bImportanciaElegida = false;
            var frm1 = new MapaDivisionImportanciaCambiarForm();
            frm1.Owner = this;
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.AlImportaciaCambiar += (_o) =>
            {
                iImportancia = _o;
                bImportanciaElegida = true;
            };
            frm1.ShowDialog();

            if (!bImportanciaElegida) return;
            ImportanciaCambiar(iImportancia);
        }

        /// <summary>
        /// The handler runs from inside the open dialog each time it raises AlImportaciaCambiar.
        /// Each run starts its own progress object and a zone-wide importance change, and reloads
        /// the list on completion.
        /// </summary>
        private void barButtonItemArreglar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm2 = new MapaDivisionArreglarForm();
            frm2.Owner = this;
            frm2.StartPosition = FormStartPosition.CenterParent;
            frm2.AlImportaciaCambiar += (_o) =>
            {
                var pro = u.c.ProIni();
                pro.Fin += () =>
                {
                    Datos();
                    if (splashScreenManager1.IsSplashFormVisible)
                        this.SCWC(bindingSourceInfo);
                };
                this.SCWF(pro, bindingSourceInfo);
                bll.ImportanciaCambiarPorZona(_o, pro);
            };
            frm2.ShowDialog();
        }

        /// <summary>
        /// Same guard and progress sequence as Borrar, applied to the selected rows with the chosen
        /// importance.
        /// </summary>
        public void ImportanciaCambiar(int _Importancia)
        {
            if (!gridControl1.Focused) return;
            string smsg = string.Format(
                A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(505353),
                Gt.SeleccionadosListado().Count
                );
            if (XtraMessageBox.Show(this, smsg, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(402448),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            var pro = u.c.ProIni();
            pro.Fin += () =>
            {
                Datos();
                if (splashScreenManager1.IsSplashFormVisible)
                    this.SCWC(bindingSourceInfo);
            };
            this.SCWF(pro, bindingSourceInfo);
            bll.ImportanciaCambiar(Gt.SeleccionadosListado(), _Importancia, pro);
        }

        private void barButtonItemErroresRevisar_ItemClick(object sender, ItemClickEventArgs e)
        {
            ErroresImportanciaCompartida(true);
        }
        #endregion

        #region SplashScreenWaitForm
        /// <summary>
        /// Opens the wait form with the parent locked, binds the info grid to the progress lines,
        /// and forwards every property change on the progress object to the wait form as an
        /// Informacion command.
        /// </summary>
        void SCWF(ProgresoVO _p1)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += delegate { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
        }


        #endregion

        /// <summary>
        /// v starts as a fresh record and is replaced only if the dialog raises AlAceptar. The
        /// change proceeds only when the returned PaisCodigo is not blank. The confirmation shows
        /// the selected-row count and that code, and the update then follows the same progress and
        /// reload sequence as the other bulk actions.
        /// </summary>
        private void barButtonItemPaisCambiar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!gridControl1.Focused) return;

            var v = new MapaDivisionVO();
            var frm1 = new PaisCambiarForm();
            frm1.Owner = this;
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.AlAceptar += (_o) =>
            {
                v = _o;
            };
            frm1.ShowDialog();

            if (string.IsNullOrWhiteSpace(v.PaisCodigo)) return;
            string smsg = string.Format(
                A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(505430),
                Gt.SeleccionadosListado().Count,v.PaisCodigo
                );
            if (XtraMessageBox.Show(this, smsg, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(402448),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            var pro = u.c.ProIni();
            pro.Fin += () =>
            {
                Datos();
                if (splashScreenManager1.IsSplashFormVisible)
                    this.SCWC(bindingSourceInfo);
            };
            this.SCWF(pro, bindingSourceInfo);
            bll.PaisCambiar(Gt.SeleccionadosListado(), v, pro);
        }
    }
}
