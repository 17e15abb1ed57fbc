/*
 * Lists route rules in a grid sorted by ascending priority and lets the user open, create, delete,
 * reorder and bulk-assign them. Load creates the BLL, the bound list and the grid helper. Shown
 * then loads data through Datos, which refills that same BindingList. Editing goes through a modal
 * ReglaRutasForm, and an OK result reloads the list. Priority moves swap two adjacent rows through
 * the BLL and reload. Bulk assignment gathers clients and a rule from two dialogs, then runs the
 * BLL with a progress object whose completion reloads the grid.
 */
using Telmedor.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.BLL;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class ReglasRutaForm : BaseForm
    {
        /// <summary>
        /// The base form receives DvxFormTipoEn.Nada; InitializeComponent must run here so the
        /// grid, bars and binding sources exist before Load fires.
        /// </summary>
        public ReglasRutaForm():
            base(DvxFormTipoEn.Nada)
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Datos and every handler depend on bll, Listado and Gt, which are created only here, so
        /// Load has to complete before Shown loads data.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            bll = new ReglasRutaBLL();
            Listado = new BindingList<ReglaRutaVO>();
            Gt = new GridToolsBase<ReglaRutaVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true);
            // Entering a row through the grid helper opens the editor for that rule's Id.
            Gt.AlEntrar += _O => Entrar(_O.Id);
            Gt.AlSeleccionar += _O =>
            {
                // The status bar mirrors the focused rule's Id and name.
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Nombre;
            };
            // Shows how many rows are currently selected.
            Gt.AlSeleccionarVarios += _Os => barStaticItemSeleccionados.Caption = _Os.Count.ToString();
        }

        void Form1_Shown(object sender, EventArgs e)
        {
            // Moves keyboard focus into the find panel's editor so the user can type a search at
            // once; data is loaded afterwards.
            if (gridView1.IsFindPanelVisible)
            {
                if (gridView1.GridControl.Controls.Find("FindControl", true)[0] is FindControl findControl)
                    findControl.FindEdit.Focus();
            }

            Datos();
        }

        private void Datos()
        {
            ResultVO<BindingList<ReglaRutaVO>> res;

        
            // The using block limits the wait cursor to the BLL call and ends it even if the call
            // throws.
            using (new WaitCursor(this))
            {
                res = bll.Listado();
            }

            // On failure the error is shown and the grid keeps its previous contents.
            if (!res.Ok)
            {
                res.MsgE("Han habido problemas recuperando el listado de Reglas de Ruta...");
                return;
            }
            // The existing BindingList is cleared and refilled rather than replaced, so the
            // instance handed to Gt in Load stays the one the grid shows.
            Listado.Clear();
            for (int i = 0; i < res.Value.Count; i++)
            {
                Listado.Add(res.Value[i]);
            }

            bindingSourceListado.DataSource = Listado;

        }

        /// <summary>
        /// Id 0 is passed for a new rule and a positive Id for an existing one. Only an OK result
        /// from the dialog triggers a reload; cancelling leaves the grid as it is.
        /// </summary>
        private void Entrar(long _Id)
        {
           ReglaRutasForm frm = new ReglaRutasForm();
            frm.Ini(_Id);
            frm.StartPosition = FormStartPosition.CenterParent;
           frm.Owner = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing without a focused rule, or when that rule has an Id below 1.
            if (Gt.Seleccion == null) return;
            if (Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id);
        }

        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Entrar(0);
        }

        /// <summary>
        /// Entry point used by the base form; it behaves the same as the Nuevo button.
        /// </summary>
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
            XtraMessageBox.Show("Función no Programada", "Avisos und...", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Función no Programada", "Avisos und...", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// Acts only when the grid has focus and a saved rule (Id ≥ 1) is focused. The prompt names
        /// that rule, or gives the count when more than one is selected. Answering No cancels
        /// everything.
        /// </summary>
        public override void Borrar()
        {
          
            if (!gridControl1.Focused) return;
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            string s = string.Format("¿Estás seguro que deseas borrar la configuración {0}?", Gt.Seleccion.Nombre);
            if (Gt.Seleccionados.Count > 1) s = string.Format("¿Estás seguro que deseas borrar las {0} configuraciones?", Gt.Seleccionados.Count);
            if (XtraMessageBox.Show(s, "Atención und...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            foreach (ReglaRutaVO R in Gt.Seleccionados)
            {
                // Rules are deleted one at a time; a failed delete reports its message and moves
                // to the next rule.
                ResultVO R2 = bll.BorrarPorId(R.Id);
                if(!R2.Ok)
                {
                    XtraMessageBox.Show(R2.Message, "Avisos und...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }

                // Each successful delete is followed by a priority renumbering. A failure there is
                // reported, but the reload still runs.
                R2 = bll.PrioridadesRenumerar();
                if (!R2.Ok)
                {
                    XtraMessageBox.Show(R2.Message, "Avisos und...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    
                }
                Datos();
            }
        }

        /// <summary>
        /// Shows a wait form that locks this form and binds the progress lines to the lower info
        /// grid. Each property change on the progress object is then forwarded to the wait form as
        /// an Informacion command.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
           
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (a, b) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridHitInfo info = e.HitInfo;
            // The context menu opens only over a data row, not over headers, the find panel or
            // empty space.
            if (info.InRow)
            {
                popupMenu1.ShowPopup(Control.MousePosition);

            }
        }

      
        /// <summary>
        /// Opened non-modally; the FormClosed handler clears the local reference.
        /// </summary>
        private void barButtonItemCanalizarPrueba_ItemClick(object sender, ItemClickEventArgs e)
        {
            CanalizarPruebaForm frm = new CanalizarPruebaForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.FormClosed += (_s1, _e1) => frm = null;
            frm.Show();


        }

        private void barButtonItemCallejeroPrueba_ItemClick(object sender, ItemClickEventArgs e)
        {
            CallejeroProvinciaPaisListaForm frm2 = new CallejeroProvinciaPaisListaForm();
            frm2.Owner = this;
            frm2.StartPosition = FormStartPosition.CenterParent;
            frm2.FormClosed += (_s1, _e1) => frm2 = null;
            frm2.Ini("", "", "");
            frm2.Show();

        }

        /// <summary>
        /// Requires grid focus and exactly one selected row that is not the first. The view is
        /// sorted by Prioridad, so row handle 3 swaps priorities with row 2. The list reloads
        /// whether or not the swap succeeded.
        /// </summary>
        private void barButtonItemSubirPrioridad_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!gridControl1.Focused) return;
            int[] i2 = gridView1.GetSelectedRows();
            if (i2.Length != 1) return;
            int i = i2[0];
            if (i == 0) return;
            ReglaRutaVO U = gridView1.GetRow(i) as ReglaRutaVO;
            ReglaRutaVO U2 = gridView1.GetRow(i-1) as ReglaRutaVO;
            if (U2 == null || U == null) return;
            ResultVO Res = bll.PrioridadIntercambiar(U, U2);
            if (!Res.Ok)
            {
                XtraMessageBox.Show(Res.Message, "Avisos und...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Datos();

        }

        private void barButtonItemBajarPrioridad_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!gridControl1.Focused) return;
            if (!gridControl1.Focused) return;
            int[] i2 = gridView1.GetSelectedRows();
            if (i2.Length != 1) return;
            int i = i2[0];
            // Stops at the last row: with RowCount 10, selecting row 9 returns because 9 + 1 ==
            // 10.
            if (i + 1 == gridView1.RowCount) return;
            ReglaRutaVO U = gridView1.GetRow(i) as ReglaRutaVO;
            ReglaRutaVO U2 = gridView1.GetRow(i+1) as ReglaRutaVO;
            if (U2 == null || U == null) return;
            ResultVO Res = bll.PrioridadIntercambiar(U, U2);
            if (!Res.Ok)
            {
                XtraMessageBox.Show(Res.Message, "Avisos und...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            Datos();
        }

        /// <summary>
        /// Step one collects the clients from a multi-select dialog through AlSeleccionarMultiple.
        /// Step two gets the rule from ReglaRutasForm, started with Ini(-1) in bulk mode, through
        /// AlAceptar. Cancelling either dialog or choosing no clients ends without changes.
        /// </summary>
        private void barButtonItemClientesAsignacionMasiva_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            BindingList<Cli2VO> Lst = new BindingList<Cli2VO>();
            VO.ReglaRutaVO RRes = new VO.ReglaRutaVO();
            ClientesListadoMini2Form frm = new ClientesListadoMini2Form();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Ini();
            frm.SeleccionMultiple(true);
            frm.AlSeleccionarMultiple += _Lst1 => Lst = _Lst1;
            if (frm.ShowDialog() != DialogResult.OK) return;
            if (Lst == null || Lst.Count < 1) return;
            ReglaRutasForm frm2 = new ReglaRutasForm();
            frm2.Owner = this;
            frm2.StartPosition = FormStartPosition.CenterParent;
            frm2.Ini(-1);
            frm2.RestriccionAsignacionMasiva(true);
            frm2.AlAceptar += _o => RRes = _o;
            if (frm2.ShowDialog() != DialogResult.OK) return;
            RestriccionAsignacionMasiva(Lst, RRes);

        }

        /// <summary>
        /// Returns silently on an empty client list or a null rule, and asks for confirmation
        /// showing the client count.
        /// </summary>
        public void RestriccionAsignacionMasiva(BindingList<Cli2VO> _Lst, ReglaRutaVO _RRe)
        {
            if (_Lst == null || _Lst.Count < 1) return;
            if (_RRe == null) return;
            string s = $"Estás Seguro/a que desas aplicar esta asignación a los {_Lst.Count} clientes seleccionados? ";
            if (XtraMessageBox.Show(s, "Atención und...", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;

            var p = u.c.ProIni();
            // The reload is attached to the progress object's Fin event before the BLL call
            // starts, so the grid refreshes when the assignment reports completion.
            p.Fin += () =>
            {
                Datos();
            };
            // The wait display and the info binding are prepared before AsignacionMasiva runs, so
            // progress is visible from its first update.
            SCWF(p, bindingSourceInfo);
            bll.AsignacionMasiva(_Lst, _RRe, p);

        }
    }
}
