/*
 * Manages discount rows (DescuentoArticuloZonaVO) grouped by a code picked in the left grid. On
 * Shown the left list of code/description/count rows is loaded; selecting one of them reloads the
 * right grid with the discount rows for that code. Opening or creating a row goes through a modal
 * edit form, and the right grid reloads when that form returns OK. Bulk delete and bulk save are
 * handed to the business layer with a ProgresoVO, and its Fin event also reloads the right grid.
 * Load must run first, because it creates the lists, bl and both grid helpers that every other
 * handler uses.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using u = Beltatra.FACT.u;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Forms.Admin.Personal;
using DevExpress.XtraSplashScreen;

namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    public partial class DescuentosArticulosZonasForm : BaseForm
    {
        /// <summary>
        /// Helper for the left grid; its Seleccion is the code that filters the right grid and is
        /// stamped on new rows.
        /// </summary>
        GridToolsBase<CodDescCantVO> GtA;
        BindingList<CodDescCantVO> ListadoA;
        DescuentosArticulosZonasFormGridTools GtB;
        /// <summary>
        /// Filled in place by InfoB and never replaced, because bindingSourceB and GtB were both
        /// given this same instance in Load.
        /// </summary>
        BindingList<DescuentoArticuloZonaVO> ListadoB;
        DescuentoArticuloZonasBLL bl;

        public DescuentosArticulosZonasForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        #region PROPIEDADES EVENTOS

        /// <summary>
        /// Shown fires after Load, so GtA's selection handlers are already wired when the first
        /// left list arrives.
        /// </summary>
        private void DireccionesHabitualesForm_Shown(object sender, EventArgs e)
        {
            InfoA();
        }

        private void DireccionesHabitualesForm_Load(object sender, EventArgs e)
        {
            ListadoA = new BindingList<CodDescCantVO>();
            ListadoB = new BindingList<DescuentoArticuloZonaVO>();
            bindingSourceB.DataSource = ListadoB;
            bl = new DescuentoArticuloZonasBLL();

            GtA = new GridToolsBase<CodDescCantVO>();
            GtA.Ini(gridViewA, ListadoA, u.c.AdminGrdiCopiar, false);
            // Entering a left row and selecting it both reload the right grid. Selection also
            // shows the code and description in the status bar.
            GtA.AlEntrar += _O => InfoB();
            GtA.AlSeleccionar += _O =>
            {
                barStaticItemCodigo.Caption = _O.Codigo.ToString();
                barStaticItemECadena.Caption = _O.Descripcion.ToString();
                InfoB();
            };
            // The left and right grids both write to barStaticItemSeleccionados, so it shows
            // whichever grid changed its selection last.
            GtA.AlSeleccionarVarios += _Os =>
            {
                barStaticItemSeleccionados.Caption = _Os.Count.ToString();
            };

            GtB = new DescuentosArticulosZonasFormGridTools();
            GtB.Ini(gridViewB, ListadoB, u.c.AdminGrdiCopiar, false, "");
            GtB.Colores();
            GtB.AlEntrar += _O =>
            {
                Entrar(_O);
            };
            GtB.AlSeleccionar += _O =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.ClienteCodigo.ToString();
            };
            GtB.AlSeleccionarVariosCantidad += _Os =>
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };

        }
        #endregion

        #region METODOS FUNCIONES

        private void Entrar(DescuentoArticuloZonaVO _O)
        {
            DescuentoArticuloZonaForm Form = new DescuentoArticuloZonaForm();
            // Entrar dereferences GtA.Seleccion, so callers need a left row to be selected. The
            // edit form gets the row Id and the left code, not the row object.
            Form.Ini(_O.Id, GtA.Seleccion.Codigo);
            Form.StartPosition = FormStartPosition.CenterParent;
            Form.Owner = this;
            if (Form.ShowDialog() == DialogResult.OK)
            {
                InfoB();
            }
        }

        void InfoA()
        {
            // Guards the case where InfoA runs before Load has created bl.
            if (bl == null) bl = new DescuentoArticuloZonasBLL();
            ResultVO<BindingList<CodDescCantVO>> R = new ResultVO<BindingList<CodDescCantVO>>();
            using (new WaitCursor(this))
            {
                R = bl.DescuentoArticuloCantidadListado();
            }
            if (!R.Ok)
            {
                R.MsgE(H.traduceConAcentos(114005));
            }
            else
            {
                // Unlike ListadoB, this list reference is replaced and then rebound to
                // bindingSourceA.
                ListadoA = R.Value;
                bindingSourceA.DataSource = ListadoA;
            }
        }

        void InfoB()
        {
            // GridInfoLeer runs before the list changes. GridInfoPoner runs only after a
            // successful refill, so on a failed load the old rows stay and GridInfoPoner is
            // skipped.
            GtB.GridInfoLeer();
            if (GtA.Seleccion == null || string.IsNullOrWhiteSpace(GtA.Seleccion.Codigo))
            {
                // With no left selection, or a blank or whitespace code, the right grid is emptied
                // without calling the business layer.
                ListadoB.Clear();
            }
            else
            {
                ResultVO<BindingList<DescuentoArticuloZonaVO>> R = new ResultVO<BindingList<DescuentoArticuloZonaVO>>();
                using (new WaitCursor(this))
                {
                    R = bl.ListadoDescuentoPorClienteCodigo(GtA.Seleccion.Codigo);
                }
                if (!R.Ok)
                {
                    R.MsgE(H.traduceConAcentos(114005));
                }
                else
                {
                    // Items are copied one by one into the existing list so the grid's binding
                    // stays attached to the same BindingList.
                    ListadoB.Clear();
                    for (int i = 0; i < R.Value.Count; i++)
                    {
                        ListadoB.Add(R.Value[i]);
                    }
                    GtB.GridInfoPoner();
                }
            }
        }

        private void gridViewB_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (GtB.Seleccion == null) return;
            // Ids below 1 are ignored here, so Abrir works only on rows that carry a positive Id.
            if (GtB.Seleccion.Id < 1) return;
            Entrar(GtB.Seleccion);
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Nuevo();
        }

        public override void Nuevo()
        {
            if (GtA.Seleccion == null) return;
            DescuentoArticuloZonaVO O = new DescuentoArticuloZonaVO();
            // The new row only gets the left code before it goes to the edit form; that form fills
            // in the rest.
            O.ClienteCodigo = GtA.Seleccion.Codigo;
            Entrar(O);
        }

        #endregion

        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Borrar();
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InfoB();
        }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, H.traduceConAcentos(90007), H.traduceConAcentos(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, H.traduceConAcentos(90007), H.traduceConAcentos(8749), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public override void Borrar()
        {
            BindingList<DescuentoArticuloZonaVO> Listado = GtB.SeleccionadosListado();
            string Info = string.Format(H.traduceConAcentos(510116), Listado.Count);
            // The prompt shows the number of selected rows; answering No cancels before any
            // progress object is created.
            if (XtraMessageBox.Show(this, Info, H.traduceConAcentos(510177), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            ProgresoVO ProBorrado = u.c.ProIni();
            // The reload is attached to Fin before the bulk call starts, so it is already in place
            // if the business layer raises Fin during that call.
            ProBorrado.Fin += () =>
            {
                InfoB();
            };
            SCWF(ProBorrado, bindingSourceInfo);
            bl.BorradoMasivoPorId(Listado, ProBorrado);
        }

        private void barButtonItemCombinaciones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (GtA.Seleccion == null) return;
            DescuentosArticulosZonasCombinacionesForm F = new DescuentosArticulosZonasCombinacionesForm();
            F.Ini(GtA.Seleccion.Codigo);
            F.Owner = this;
            F.StartPosition = FormStartPosition.CenterParent;
            F.AlAceptar += (_o, _p) =>
            {
                // The bulk save runs only when the dialog reports true and passes a non-null list.
                if (_p && _o != null)
                {
                    GrabadoMasivo(_o);
                }
            };
            // AlAceptar is attached before ShowDialog because the modal call blocks until the
            // dialog closes.
            F.ShowDialog();
        }

        private void GrabadoMasivo(BindingList<DescuentoArticuloZonaVO> _o)
        {
            ProgresoVO Pro = u.c.ProIni();
            Pro.Fin += () =>
            {
                InfoB();
            };
            SCWF(Pro, bindingSourceInfo);
            bl.GrabadoMasivo(_o, Pro);
        }

        void SCWF(ProgresoVO _p1)
        {
            // Opens the WaitFormInfo splash and binds the bottom info grid to the progress
            // object's message list. Every PropertyChanged on the progress object sends it to the
            // splash with the Informacion command. This method does not close the splash.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true);
            bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (a, b) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

    }
    
}
