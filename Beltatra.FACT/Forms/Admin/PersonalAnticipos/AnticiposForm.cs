/*
 * Shows personnel advances (PersonaAnticipoVO) for a date range and a set of people in the upper
 * grid, and the collections (PersonaAnticipoCobroVO) of the selected advance in the lower grid.
 * Form1_Load builds the BLL objects, the bound lists and the grid helpers. Form1_Shown then runs
 * the first Datos load. Selecting an advance drives Datos2, which fills the collections grid. The
 * edit dialogs report changes through AlCambiar, and GridActualizar patches those changes into
 * Listado in place. Bulk delete and mark-as-collected run with a ProgresoVO: its lines are bound
 * to the info grid, and its Fin handler reloads the lists.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Articulos;
using static Beltatra.Commons.DvxExtensiones.Exts;
using static Beltatra.FACT.Forms.Imprimir.ImprimirBLL;
using c = Beltatra.Commons.T.UtilTAB;

namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    public partial class AnticiposForm : BaseForm
    {
        /// <summary>
        /// Grid helpers for the two grids. Their Seleccion (the focused row) and
        /// SeleccionadosListado (the selected rows) decide what most actions below work on.
        /// </summary>
        AnticiposGridTools aGt;
        AnticiposCobrosGridTools gtC;
        /// <summary>
        /// Created once in Form1_Load and bound to the grids. Refreshes clear and refill these same
        /// instances, so the binding sources and the grid helpers keep pointing at the live lists.
        /// </summary>
        BindingList<PersonaAnticipoVO> Listado;
        BindingList<PersonaAnticipoCobroVO> Cobros;
        PersonaAnticipoCobrosBLL AcBll;
        PersonaAnticiposBLL ABll;

        public AnticiposForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            TelmedorLog.Trace("");

            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            TelmedorLog.Trace("");

            // The saved grid layout is restored only when the setting is on and the file exists.
            // FacturasForm_FormClosing saves it under the same setting.
            if (u.s.GridGrabarAjustes)
                if (System.IO.File.Exists(u.c.PersonaAnticiposGridCnfg))
                    gridViewRecibos.RestoreLayoutFromXml(u.c.PersonaAnticiposGridCnfg);

            // The BLL objects are created before any Datos call. Datos first runs from
            // Form1_Shown, which fires after Load, so ABll and AcBll are already set by then.
            AcBll = new PersonaAnticipoCobrosBLL();
            ABll = new PersonaAnticiposBLL();

            Listado = new BindingList<PersonaAnticipoVO>();
            bindingSourceListado.DataSource = Listado;

            Cobros = new BindingList<PersonaAnticipoCobroVO>();
            bindingSourceCobros.DataSource = Cobros;

            aGt = new AnticiposGridTools();
            // The helper receives the same BindingList that bindingSourceListado shows, so its
            // selection maps onto these objects.
            aGt.Ini(gridViewRecibos, Listado, u.c.AdminGrdiCopiar);
            aGt.AlEntrar += (PersonaAnticipoVO _O) =>
            {
                EntrarAnticipo(_O);
            };
            // Focusing an advance writes its Id and description to the status bar and loads its
            // collections into the lower grid.
            aGt.AlSeleccionar += (PersonaAnticipoVO _O) =>
            {
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Descripcion;

                Datos2(_O);
            };
            aGt.AlSeleccionarVariosCantidad += (long _o) =>
            {
                barStaticItemSeleccionados.Caption = _o.ToString();
            };
            aGt.Colores();

            gtC = new AnticiposCobrosGridTools();
            gtC.Ini(gridViewCobros, Cobros, u.c.AdminGrdiCopiar);
            gtC.AlEntrar += (PersonaAnticipoCobroVO _O) =>
            {
                // A collection is always opened with the currently selected advance as its parent.
                EntrarCobro(aGt.Seleccion, _O);
            };
            gtC.AlSeleccionar += (PersonaAnticipoCobroVO _O) =>
            {
            };
            gtC.AlSeleccionarVariosCantidad += (long _o) =>
            {
                barStaticItemCobrosSeleccionados.Caption = _o.ToString();
            };
            gtC.Colores();

            // The default range runs from six months before now up to now. Picking a range,
            // pressing Enter on the end date and the one-day action all reload the advances.
            fechasCtrl1.Valor(DateTime.Now.AddMonths(-6), DateTime.Now);
            fechasCtrl1.AlSeleccionar += (DateTime a, DateTime b) =>
            {
                Datos();
            };
            fechasCtrl1.AlFechaFinEnter += (DateTime a, DateTime b) =>
            {
                Datos();
            };
            fechasCtrl1.AlUnDia += (DateTime a, DateTime b) =>
            {
                Datos();
            };
        }

        private void FacturasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TelmedorLog.Trace("");

            if (u.s.GridGrabarAjustes)
                gridViewRecibos.SaveLayoutToXml(u.c.PersonaAnticiposGridCnfg);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            TelmedorLog.Trace("");

            // When the find panel is shown, this looks up its child control named FindControl and
            // focuses its editor, so the user can type a search at once.
            if (((ColumnView)gridViewRecibos).IsFindPanelVisible)
            {
                DevExpress.XtraGrid.Controls.FindControl ceb = gridViewRecibos.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                ceb.FindEdit.Focus();
            }

            // The first load runs here, after the layout has been restored and every handler
            // wired.
            Datos();
        }

        /// <summary>
        /// Reads the start date (index 0) and end date (index 1) from fechasCtrl1 and the chosen
        /// people from gruposPersonasCtrl1, then queries the advances under a wait cursor. If the
        /// query fails, a message is shown and Listado keeps its old rows.
        /// </summary>
        private void Datos()
        {
            TelmedorLog.Trace("");

            var Fechas = fechasCtrl1.Valor();

            var r = new ResultVO<BindingList<PersonaAnticipoVO>>();

            using (new WaitCursor(this))
            {
                r = ABll.ListadoPorFechasPersonas(Fechas[0], Fechas[1], gruposPersonasCtrl1.Valores());
            }

            if (!r.Ok)
            {
                r.MsgE("Personas");
                return;
            }

            // The rows are cleared and added one at a time rather than assigning a new list, so
            // the bound grid and aGt keep the same collection.
            Listado.Clear();

            for (int i = 0; i < r.Value.Count; i++)
            {
                Listado.Add(r.Value[i]);
            }
        }

        /// <summary>
        /// Skips a null advance or one with an Id below 1, such as a new unsaved advance with Id 0.
        /// Otherwise it loads the collections matching the advance's PersonaCodigo and
        /// AnticipoNumero.
        /// </summary>
        private void Datos2(PersonaAnticipoVO _c)
        {
            if (_c == null) return;
            if (_c.Id < 1) return;

            TelmedorLog.Trace("");

            var r = new ResultVO<BindingList<PersonaAnticipoCobroVO>>();

            using (new WaitCursor(this))
            {
                r = AcBll.ListadocPorPersonaCodigoAnticipoNumero(_c.PersonaCodigo, _c.AnticipoNumero);
            }

            if (!r.Ok)
            {
                r.MsgE("Personas");
                return;
            }

            Cobros.Clear();

            for (int i = 0; i < r.Value.Count; i++)
            {
                Cobros.Add(r.Value[i]);
            }
        }

        private void gridViewAnticipos_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            TelmedorLog.Trace("");

            // The custom menu appears only when the right-click hits a row. Clicks on headers or
            // empty space show no menu.
            if (e.HitInfo.InRow)
            {
                popupMenuRecibos.ShowPopup(MousePosition);
            }
        }


        private void gridViewCobros_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            TelmedorLog.Trace("");

            if (e.HitInfo.InRow)
            {
                popupMenuCobros.ShowPopup(MousePosition);
            }
        }



        /// <summary>
        /// Opens CobroForm modally for collection _C.Id; a new empty collection passes the default
        /// Id. After a change, the parent advance is read again by AnticipoNumero, so its row shows
        /// the stored values.
        /// </summary>
        private void EntrarCobro(PersonaAnticipoVO _F, PersonaAnticipoCobroVO _C)
        {
            TelmedorLog.Trace("");

            CobroForm f = new CobroForm();
            f.Ini(_F, _C.Id);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlCambiar += (PersonaAnticipoCobroVO _c) =>
            {
                GridActualizar2(_c.AnticipoNumero);
            };
            f.ShowDialog();
        }


        /// <summary>
        /// Opens AnticipoForm modally for _v.Id. The Nuevo button passes an empty VO, so the dialog
        /// gets the default Id.
        /// </summary>
        private void EntrarAnticipo(PersonaAnticipoVO _v)
        {
            if (_v == null) return;

            AnticipoForm f = new AnticipoForm();

            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;

            f.Ini(_v.Id);
            f.AlCambiar += (PersonaAnticipoVO _o) =>
            {
                if (_o == null) return;

                GridActualizar(_o);
            };

            f.FormClosed += (object a, FormClosedEventArgs b) =>
            {
            };

            if (f.ShowDialog() == DialogResult.OK) { }
        }

        /// <summary>
        /// Replaces the first row whose Id matches. Assigning through the BindingList indexer
        /// raises a change notification, which refreshes that grid row. If no row matches, for
        /// example for a newly created advance, the object is appended.
        /// </summary>
        private void GridActualizar(PersonaAnticipoVO _o)
        {
            if (_o == null) return;

            for (int i = 0; i < Listado.Count; i++)
            {
                if (Listado[i].Id == _o.Id)
                {
                    Listado[i] = _o;
                    return;
                }
            }

            Listado.Add(_o);
        }

        /// <summary>
        /// If the lookup fails, nothing changes and no message is shown.
        /// </summary>
        private void GridActualizar2(long _AnticipoNumero)
        {
            var r = ABll.BuscarPorAnticipoNumero(_AnticipoNumero);
            if (r.Ok)
            {
                GridActualizar(r.Value);
            }
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("");

            // Requires a focused advance with a positive Id and a positive AnticipoNumero, plus a
            // focused collection, before opening it.
            if (aGt.Seleccion == null) return;
            if (aGt.Seleccion.Id < 1) return;
            if (aGt.Seleccion.AnticipoNumero < 1) return;
            if (gtC.Seleccion == null) return;

            EntrarCobro(aGt.Seleccion, gtC.Seleccion);
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Actualizar();
        }

        private void barButtonItemExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("");

            // Exportar returns the open-after-export preference, which is stored back for the next
            // export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControlAnticipos, this, c.TituloBase + "-ANTICIPOS-", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonActualizar_Click(object sender, EventArgs e)
        {
            Actualizar();
        }

        /// <summary>
        /// Reloads only the advances list; the collections grid keeps its rows until another
        /// advance is selected.
        /// </summary>
        public override void Actualizar()
        {
            TelmedorLog.Trace("");

            Datos();
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarCobro(aGt.Seleccion, new PersonaAnticipoCobroVO());
        }

        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CobroBorrar();
        }

        /// <summary>
        /// Acts only while the collections grid has focus and at least one collection is selected,
        /// and only after the user answers Yes. On Fin, both the advances and the selected
        /// advance's collections are reloaded.
        /// </summary>
        public void CobroBorrar()
        {
            if (!gridControlCobros.Focused) return;

            var Seleccionados = gtC.SeleccionadosListado();
            if (Seleccionados.Count < 1) return;

            string a = string.Format("Borrar {0} cobrosVO", Seleccionados.Count);
            DialogResult r = XtraMessageBox.Show(this, a, c.TituloPrograma, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (r == DialogResult.No) return;

            var Pro = u.c.ProIni();
            Pro.Fin += () =>
            {
                Datos();
                Datos2(aGt.Seleccion);
            };

            // The progress lines are bound to the info grid before the deletion starts, so
            // messages added during the run appear there.
            SCWF(Pro, bindingSourceInfo);

            AcBll.BorradoMasivoPorId(Seleccionados, Pro);
        }

        private void barButtonItemAnticiposBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AnticiposBorrar();
        }

        /// <summary>
        /// Same flow as CobroBorrar, but it needs focus on the advances grid and acts on the
        /// selected advances. Fin reloads only the advances.
        /// </summary>
        public void AnticiposBorrar()
        {
            if (!gridControlAnticipos.Focused) return;

            var Seleccionados = aGt.SeleccionadosListado();
            if (Seleccionados.Count < 1) return;

            string a = string.Format("Borrar {0} cobrosVO", Seleccionados.Count);
            DialogResult r = XtraMessageBox.Show(this, a, c.TituloPrograma, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (r == DialogResult.No) return;

            var Pro = u.c.ProIni();
            Pro.Fin += () =>
            {
                Datos();
            };

            SCWF(Pro, bindingSourceInfo);

            ABll.BorradoMasivoPorId(Seleccionados, Pro);
        }

        /// <summary>
        /// Points the info grid at the progress object's line list.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            TelmedorLog.Trace("");

            bindingSourceInfo.DataSource = _p1.Listado;
        }


        private void barButtonItemCobrado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cobrado();
        }

        /// <summary>
        /// The concept and date arrive only through the dialog's AlAceptar event. The locals start
        /// empty and at 1900-01-01, so closing the dialog without accepting leaves values that the
        /// guards below reject.
        /// </summary>
        public void Cobrado()
        {
            string ConceptoCobro = string.Empty;
            DateTime FechaCobro = new DateTime(1900, 1, 1);

            if (!gridControlAnticipos.Focused) return;

            var Seleccionados = aGt.SeleccionadosListado();
            if (Seleccionados.Count < 1) return;

            CobradoForm f = new CobradoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(Seleccionados.Count);
            f.AlAceptar += (string _a, DateTime _f) =>
            {
                ConceptoCobro = _a;
                FechaCobro = _f;
            };
            f.ShowDialog();

            if (string.IsNullOrWhiteSpace(ConceptoCobro)) return;
            // Any date before year 2000 stops the operation, for example 1999-12-31. A date of
            // 2000-01-01 or later passes.
            if (FechaCobro.Year < 2000) return;

            var Pro = u.c.ProIni();
            Pro.Fin += () =>
            {
                Datos();
            };

            SCWF(Pro, bindingSourceInfo);

            // Marks every selected advance as collected with the same concept and date. Fin then
            // reloads the advances list.
            AcBll.CobradosMasivosPorFactura(Seleccionados, ConceptoCobro, FechaCobro, Pro);
        }

        private void barButtonItemAnticipo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarAnticipo(new PersonaAnticipoVO());
        }

        /// <summary>
        /// Passes true to PersonaAnticiposImprimir, while the print button passes false for the
        /// same selection. On failure the message is added to Pro and shown in a box.
        /// </summary>
        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("");

            var Seleccionados = aGt.SeleccionadosListado();
            if (Seleccionados.Count < 1) return;

            ResultVO r = new ResultVO();
            ProgresoVO Pro = u.c.ProIni();
            Pro.Fin += () =>
            {
            };

            using (new WaitCursor(this))
            {
                r = PersonaAnticiposImprimir(Seleccionados, true, this);
            }

            if (!r.Ok)
            {
                Pro.ErrorAdd(r.Message);
                XtraMessageBox.Show(this, r.Message, c.TituloPrograma, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("");

            var Seleccionados = aGt.SeleccionadosListado();
            if (Seleccionados.Count < 1) return;

            ResultVO r = new ResultVO();
            ProgresoVO Pro = u.c.ProIni();
            Pro.Fin += () =>
            {
            };

            using (new WaitCursor(this))
            {
                r = PersonaAnticiposImprimir(Seleccionados, false, this);
            }

            if (!r.Ok)
            {
                Pro.ErrorAdd(r.Message);
                XtraMessageBox.Show(this, r.Message, c.TituloPrograma, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemCobroVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("");

            var Seleccionados = gtC.SeleccionadosListado();
            if (Seleccionados.Count < 1) return;

            ResultVO r = new ResultVO();
            ProgresoVO Pro = u.c.ProIni();
            Pro.Fin += () =>
            {
            };

            using (new WaitCursor(this))
            {
            }

            if (!r.Ok)
            {
                Pro.ErrorAdd(r.Message);
                XtraMessageBox.Show(this, r.Message, c.TituloPrograma, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemCobroImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TelmedorLog.Trace("");

            var Seleccionados = gtC.SeleccionadosListado();
            if (Seleccionados.Count < 1) return;

            ResultVO r = new ResultVO();
            ProgresoVO Pro = u.c.ProIni();
            Pro.Fin += () =>
            {
            };

            using (new WaitCursor(this))
            {
            }

            if (!r.Ok)
            {
                Pro.ErrorAdd(r.Message);
                XtraMessageBox.Show(this, r.Message, c.TituloPrograma, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the focused advance. EntrarAnticipo returns at once when nothing is selected.
        /// </summary>
        private void barButtonItemReciboAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarAnticipo(aGt.Seleccion);
        }
    }
}
