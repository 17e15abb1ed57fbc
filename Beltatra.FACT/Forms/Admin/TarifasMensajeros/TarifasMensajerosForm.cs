/*
 * Shows messenger rates in a left grid and, for the selected rate, its national and urban lines in
 * two side grids. Selecting a rate raises MenGt.AlSeleccionar, which reloads both line grids by
 * the rate's TarifaCodigo; opening a row shows a modal editor. The line editors send saved rows
 * back through AlGrabar, which patches the bound list in place. Bulk actions (delete, combine,
 * paste, duplicate, rate delete) all follow one order: create a ProgresoVO, hook its Fin event to
 * reload the affected grids, pass it to SCWF, then hand it to the BLL call. Load must run before
 * Shown, because Shown's first reload uses the lists and BLLs that Load creates.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.Tools.Memoria;
using Beltatra.FACT.VO;
using u = Beltatra.FACT.u;
using Telmedor.Tools;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    public partial class TarifasMensajerosForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Created once in Load and bound to the binding sources; every reload calls Clear and Add
        /// on these same instances instead of replacing them, so the grids stay bound to them.
        /// </summary>
        BindingList<PersoTarfVO> TarifasListado;
        BindingList<TarifaMensajeroNacionalLineaVO> NacLineas;
        BindingList<TarifaMensajeroUrbanoLineaVO> UrbLineas;

        /// <summary>
        /// Grid helpers for the three views; their Seleccion and SeleccionadosListado supply the
        /// rows that every action here works on. MenGt.Seleccion is the rate that gives context to
        /// each line operation.
        /// </summary>
        GridToolsBase3<PersoTarfVO> MenGt;
        TarifasMensajerosNacionalLineasFormGridTools NacGt;
        TarifasMensajerosUrbanosLineasFormGridTools UrbGt;

        TarifaMensajerosBLL Bll;
        TarifaMensajeroUrbanoLineasBLL UrbBll;
        TarifaMensajeroNacionalLineasBLL NacBll;

        ArticulosMensajeroBLL ArtUrBll;
        ArticulosBLL ArtBll;

        /// <summary>
        /// Copy buffers filled by the copy buttons and read by the paste buttons. They stay null
        /// until the first copy; the designer starts both paste buttons disabled, and the copy
        /// handlers enable them only once a copy holds at least one row.
        /// </summary>
        BindingList<TarifaMensajeroUrbanoLineaVO> MensajeroUrbanosCopiar;
        BindingList<TarifaMensajeroNacionalLineaVO> MensajeroNacionalCopiar;

        /// <summary>
        /// Replaced by a new instance on each duplicate click, then overwritten with the full rate
        /// loaded from the BLL before it is passed to TarifaMensajeroDuplicar.
        /// </summary>
        TarifaMensajeroVO MensajeroTarifaDuplicar;

        public TarifasMensajerosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // Tag holds the window's PesonaVentanaEn value.
            Tag = PesonaVentanaEn.Tarifas_Mensajero;
        }

        private void TarifasMensajerosForm_Shown(object sender, EventArgs e)
        {
            // The first load runs on Shown, after Load has created Bll and TarifasListado that
            // DatosMensajeros uses.
            DatosMensajeros();
        }

        private void TarifasMensajerosForm_Load(object sender, EventArgs e)
        {
            // Only the urban grid's layout is restored, and only when the setting is on and the
            // file exists; FormClosing saves to the same path under the same setting.
            if (u.s.GridGrabarAjustes)
                if (System.IO.File.Exists(u.c.TarifaMensajerosArticulosGridCnfg))
                    gridViewUrbanos.RestoreLayoutFromXml(u.c.TarifaMensajerosArticulosGridCnfg);

            // The BLLs and lists are created before the bindings and grid-tool handlers below,
            // since those handlers call into them.
            Bll = new TarifaMensajerosBLL();
            ArtBll = new ArticulosBLL();
            UrbBll = new TarifaMensajeroUrbanoLineasBLL();
            NacBll = new TarifaMensajeroNacionalLineasBLL();
            ArtUrBll = new ArticulosMensajeroBLL();

            TarifasListado = new BindingList<PersoTarfVO>();
            UrbLineas = new BindingList<TarifaMensajeroUrbanoLineaVO>();
            NacLineas = new BindingList<TarifaMensajeroNacionalLineaVO>();

            // Replaces the designer's typeof data sources with the live lists, so the grids show
            // whatever these lists hold.
            bindingSourceCliTar.DataSource = TarifasListado;
            bindingSourceUrbanos.DataSource = UrbLineas;
            bindingSourceNacionales.DataSource = NacLineas;

            // Double-click or enter on a rate opens its editor. A selection change writes the rate
            // code and name to the status bar and reloads both line grids.
            MenGt = new GridToolsBase3<PersoTarfVO>();
            MenGt.Ini(gridViewTarifas, TarifasListado, u.c.AdminGrdiCopiar, false, "");
            MenGt.AlEntrar += delegate (PersoTarfVO _O)
            {
                EntrarTarifa(_O);
            };
            MenGt.AlSeleccionar += delegate (PersoTarfVO _O)
            {
                barStaticItemCodigo.Caption = _O.TarifaCodigo.ToString();
                barStaticItemECadena.Caption = _O.TarifaNombre.ToString();
                // Each line grid gets its own BLL call under a wait cursor, so a selection change
                // costs two round trips.
                DatosNacional();
                DatosUrbanos();
            };
            MenGt.AlSeleccionarVariosCantidad += delegate (long _Os)
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };

            // AlEntrar opens NacGt.Seleccion rather than the event argument. The selection
            // handlers do nothing, so choosing national lines leaves the status bar unchanged.
            NacGt = new TarifasMensajerosNacionalLineasFormGridTools();
            NacGt.Ini(gridViewNacionales, NacLineas, u.c.AdminGrdiCopiar, false, "");
            NacGt.AlEntrar += delegate (TarifaMensajeroNacionalLineaVO _O)
            {
                EntrarNacLin(NacGt.Seleccion);
            };
            NacGt.AlSeleccionar += delegate (TarifaMensajeroNacionalLineaVO _O)
            {
            };
            NacGt.AlSeleccionarVariosCantidad += delegate (long _Os)
            {
            };

            // Urban selection writes the line Id to barStaticItemSID. It also writes the selected
            // count to barStaticItemSeleccionados, which the rate grid uses too, so that panel
            // shows whichever grid reported last.
            UrbGt = new TarifasMensajerosUrbanosLineasFormGridTools();
            UrbGt.Ini(gridViewUrbanos, UrbLineas, u.c.AdminGrdiCopiar, false, "");
            UrbGt.AlEntrar += delegate (TarifaMensajeroUrbanoLineaVO _O)
            {
                EntrarUrbLin(_O);
            };
            UrbGt.AlSeleccionar += delegate (TarifaMensajeroUrbanoLineaVO _O)
            {
                barStaticItemSID.Caption = _O.Id.ToString();
            };
            UrbGt.AlSeleccionarVariosCantidad += delegate (long _Os)
            {
                barStaticItemSeleccionados.Caption = _Os.ToString();
            };

            // Each toolbar's offset is set to its grid's X so its buttons sit above that grid.
            // With the designer positions this gives offsets of 12, 459 and 980 for the rate,
            // national and urban bars.
            barTarifas.OptionsBar.DrawDragBorder = false;
            barTarifas.Offset = gridControlTarifas.Location.X;

            barNacional.OptionsBar.DrawDragBorder = false;
            barNacional.Offset = gridControlNacionales.Location.X;

            barUrbanos.OptionsBar.DrawDragBorder = false;
            barUrbanos.Offset = gridControlUrbanos.Location.X;
        }

        private void TarifasMensajerosForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the urban grid layout to the file that Load restores from.
            if (u.s.GridGrabarAjustes)
                gridViewUrbanos.SaveLayoutToXml(u.c.TarifaMensajerosArticulosGridCnfg);
        }

        void DatosMensajeros()
        {
            // The list is cleared before the call, so on failure the grid stays empty after MsgE
            // reports the error.
            TarifasListado.Clear();
            ResultVO<BindingList<PersoTarfVO>> Rs = Bll.MensajerosTarifasReducidoListado(null);
            if (!Rs.Ok)
            {
                Rs.MsgE();
                return;
            }
            // Rows are added one by one into the bound list instead of swapping the list, which
            // keeps bindingSourceCliTar's DataSource unchanged.
            for (int i = 0; i < Rs.Value.Count; i++)
            {
                TarifasListado.Add(Rs.Value[i]);
            }
        }

        void DatosNacional()
        {
            // Clears first, so with no selected rate, or a rate whose TarifaCodigo is null or
            // whitespace, the national grid ends empty and no BLL call is made.
            NacLineas.Clear();
            if (MenGt.Seleccion == null || string.IsNullOrWhiteSpace(MenGt.Seleccion.TarifaCodigo))
            {
                return;
            }
            ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>> Rs = new ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>>(); 
            // The placeholder ResultVO is replaced inside the using block; the wait cursor covers
            // only the BLL call.
            using (new WaitCursor(this)) { Rs = NacBll.ListadoPorTarifaCodigoConNombres(MenGt.Seleccion.TarifaCodigo, null); }
            if (!Rs.Ok)
            {                
                // A failed load leaves the grid empty and shows the error with the "¡Actualizar
                // Enlaces!" text.
                Rs.MsgE("¡Actualizar Enlaces!");
                return;
            }
            for (int i = 0; i < Rs.Value.Count; i++)
            {
                NacLineas.Add(Rs.Value[i]);
            }
        }

        void DatosUrbanos()
        {
            // Same steps as DatosNacional, for the urban lines: clear, guard on the selected
            // rate's code, load under a wait cursor, then copy the rows in.
            UrbLineas.Clear();
            if (MenGt.Seleccion == null || string.IsNullOrWhiteSpace(MenGt.Seleccion.TarifaCodigo))
            {
                return;
            }
            ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> Rs = new ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>>();
            using (new WaitCursor(this)) { Rs = UrbBll.ListadoPorTarifaCodigoConNombres(MenGt.Seleccion.TarifaCodigo, null); }
            if (!Rs.Ok)
            {                
                Rs.MsgE("¡Actualizar Enlaces!");
                return;
            }
            for (int i = 0; i < Rs.Value.Count; i++)
            {
                UrbLineas.Add(Rs.Value[i]);
            }
        }
        /// <summary>
        /// Wired only to the urban grid view. The menu opens only when the right-click hits a row,
        /// and it holds the rate-level buttons; its Abrir entry opens the selected urban line
        /// through barButtonItemUrbanoAbrir_ItemClick.
        /// </summary>
        private void gridViewB_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Keeps barUrbanos aligned when the layout moves the urban grid; BeginUpdate and EndUpdate
        /// wrap the offset change so the bar is redrawn once.
        /// </summary>
        private void gridControlArticulos_Move(object sender, EventArgs e)
        {
            barUrbanos.BeginUpdate();
            barUrbanos.Offset = gridControlUrbanos.Location.X;
            barUrbanos.EndUpdate();
        }

        /// <summary>
        /// Keeps barTarifas aligned with the rate grid after a move.
        /// </summary>
        private void gridControlTarifas_Move(object sender, EventArgs e)
        {
            barTarifas.BeginUpdate();
            barTarifas.Offset = gridControlTarifas.Location.X;
            barTarifas.EndUpdate();
        }

        /// <summary>
        /// Keeps barNacional aligned with the national grid after a move.
        /// </summary>
        private void gridControlNacionales_Move(object sender, EventArgs e)
        {
            barNacional.BeginUpdate();
            barNacional.Offset = gridControlNacionales.Location.X;
            barNacional.EndUpdate();
        }

        /// <summary>
        /// Opens the rate editor modally, owned by and centered on this form, with the row's Id.
        /// Only DialogResult.OK reloads the rate list.
        /// </summary>
        void EntrarTarifa(PersoTarfVO _O)
        {
            if (_O == null) return;
            TarifaMensajeroForm V = new TarifaMensajeroForm();
            V.Ini(_O.Id);
            V.Owner = this;
            V.StartPosition = FormStartPosition.CenterParent;
            if (V.ShowDialog() == DialogResult.OK)
            {
                DatosMensajeros();
            }
        }

        /// <summary>
        /// Same as the PersoTarfVO overload; TarifaNueva uses this one with a freshly built
        /// TarifaMensajeroVO.
        /// </summary>
        void EntrarTarifa(TarifaMensajeroVO _O)
        {
            if (_O == null) return;
            TarifaMensajeroForm V = new TarifaMensajeroForm();
            V.Ini(_O.Id);
            V.Owner = this;
            V.StartPosition = FormStartPosition.CenterParent;
            if (V.ShowDialog() == DialogResult.OK)
            {
                DatosMensajeros();
            }
        }

        private void barButtonItemUrbanoAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Despite its name on the rate toolbar, this Abrir handler opens the selected urban
            // line.
            EntrarUrbLin(UrbGt.Seleccion);
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaNueva();
        }

        void TarifaNueva()
        {
            TarifaMensajeroVO O = new TarifaMensajeroVO();
            // The new rate carries the selected rate's code, when one is selected, into the editor.
            // It is opened through the TarifaMensajeroVO overload of EntrarTarifa.
            O.TarifaMensajeroCodigo = MenGt.Seleccion?.TarifaCodigo;
            EntrarTarifa(O);
        }

        public override void Nuevo()
        {
            // The rate grid's focus decides the branch. Any other focus, including the national
            // grid, creates an urban line.
            if (gridControlTarifas.Focused)
            {
                TarifaNueva();
            }
            else
            {
                TarifaMensajeroLineaNuevo();
            }
        }

        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Borrar();
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DatosMensajeros();
        }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            VerImprimir(true);
        }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            VerImprimir(false);
        }

        void VerImprimir(bool _Ver)
        {
            ResultVO<TarifaMensajeroVO> Rs = new ResultVO<TarifaMensajeroVO>();
            // MenGt.Seleccion is used to fetch the full rate by code; a failed lookup shows its
            // message in an information box and stops.
            using (new WaitCursor(this)) { Rs = Bll.BuscarPorTarifaCodigoCompleta(MenGt.Seleccion.TarifaCodigo); }
            if (!Rs.Ok)
            {
                XtraMessageBox.Show(this, Rs.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // _Ver is passed straight to ImprimirTools: the Ver button sends true, Imprimir sends
            // false.
            ResultVO R = ImprimirTools.TarifaMensajeroImprimir(Rs.Value, _Ver, this);
            if (!R.Ok)
            {
                XtraMessageBox.Show(this, R.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        public override void Borrar()
        {
            // Nothing happens without a selected rate with Id of at least 1.
            if (MenGt.Seleccion == null || MenGt.Seleccion.Id < 1)
                return;
            
            // The confirmation text names the rate twice, once in the question and once in the
            // detail block with the current user.
            string Pr1 = "Se borrará la siguiente tarifa: " + MenGt.Seleccion.TarifaCodigo + " - " + MenGt.Seleccion.TarifaNombre + ".\n¿Desea hacerlo?";
            string Pr2 = "";
            Pr2 += "Usuario: " + u.c.Usuario.Usuario;
            Pr2 += "\nTarifa seleccionada: " + MenGt.Seleccion.TarifaCodigo + " - " + MenGt.Seleccion.TarifaNombre;

            AvisoPreguntaForm O = new AvisoPreguntaForm();

            O.Owner = this;
            O.StartPosition = FormStartPosition.CenterScreen;
            O.Ini("¡ Borrar Tarifa !", "¿Desea borrar la tarifa?", Pr1 + "\n\n" + Pr2);

            if (O.ShowDialog() != DialogResult.OK)
                return;

            // The Fin handler and SCWF are set up before the BLL receives Pr, the same order every
            // bulk action here uses. Fin reloads only the rate list.
            ProgresoVO Pr = u.c.ProIni();
            Pr.Fin += delegate () { DatosMensajeros(); };
            SCWF(Pr, bindingSourceInfo);
            Bll.BorrarTarifaCompleta(MenGt.Seleccion, Pr);
        }

        void TarifaMensajeroLineaNuevo()
        {
            // Needs a selected rate, whose code seeds the new urban line before its editor opens.
            if (MenGt.Seleccion == null) return;
            TarifaMensajeroUrbanoLineaVO O = new TarifaMensajeroUrbanoLineaVO();
            O.TarifaCodigo = MenGt.Seleccion.TarifaCodigo;
            EntrarUrbLin(O);
        }

        private void barButtonItemNuevaUrbanoLinea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TarifaMensajeroLineaNuevo();
        }

        private void barButtonItemAbrirUrbanoLinea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntrarUrbLin(UrbGt.Seleccion);
        }

        void EntrarUrbLin(TarifaMensajeroUrbanoLineaVO _O)
        {
            // The editor gets the line Id and the selected rate's code. Saved rows come back
            // through AlGrabar and are merged into the grid; the dialog result itself is not used.
            if (_O == null) return;
            TarifaMensajeroUrbanoLineaForm V = new TarifaMensajeroUrbanoLineaForm();
            V.Go(_O.Id, MenGt.Seleccion.TarifaCodigo);
            V.Owner = this;
            V.StartPosition = FormStartPosition.CenterParent;
            V.AlGrabar += delegate (TarifaMensajeroUrbanoLineaVO _o)
            {
                GridUrbanoActualizar(_o);
            };
            if (V.ShowDialog() == DialogResult.OK)
            { }
        }

        void GridUrbanoActualizar(TarifaMensajeroUrbanoLineaVO _o)
        {
            // Replaces the first row with the same Id, else appends. Example: with Ids 5 and 7 in
            // the list, a saved line with Id 7 replaces index 1, and one with Id 9 is added at the
            // end. Setting an item on a BindingList raises ItemChanged, so the grid redraws that
            // row.
            for (int i = 0; i < UrbLineas.Count; i++)
            {
                if (UrbLineas[i].Id == _o.Id)
                {
                    UrbLineas[i] = _o;
                    return;
                }
            }

            UrbLineas.Add(_o);
        }

        void EntrarNacLin(TarifaMensajeroNacionalLineaVO _O)
        {
            // National counterpart of EntrarUrbLin: Id plus the rate code, with AlGrabar merging
            // saves.
            if (_O == null) return;
            TarifaMensajeroNacionalLineaForm V = new TarifaMensajeroNacionalLineaForm();
            V.Go(_O.Id, MenGt.Seleccion.TarifaCodigo);
            V.Owner = this;
            V.StartPosition = FormStartPosition.CenterParent;
            V.AlGrabar += delegate (TarifaMensajeroNacionalLineaVO _o)
            {
                GridNacionalActualizar(_o);
            };
            if (V.ShowDialog() == DialogResult.OK)
            { }
        }

        void GridNacionalActualizar(TarifaMensajeroNacionalLineaVO _o)
        {
            // Same replace-or-append rule as GridUrbanoActualizar, applied to NacLineas.
            for (int i = 0; i < NacLineas.Count; i++)
            {
                if (NacLineas[i].Id == _o.Id)
                {
                    NacLineas[i] = _o;
                    return;
                }
            }
            NacLineas.Add(_o);
        }

        private void barButtonItemUrbanoBorraLinea_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts only while the urban grid has focus, and the prompt gives the number of
            // selected rows. Answering No cancels; Fin reloads the urban lines.
            if (!gridControlUrbanos.Focused)
                return;
            BindingList<TarifaMensajeroUrbanoLineaVO> Listado = UrbGt.SeleccionadosListado();
            string Msg = $"Se borrarán {Listado.Count} registros. ¿Desea hacerlo?";
            if (XtraMessageBox.Show(this, Msg, "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            ProgresoVO Pr = u.c.ProIni();
            Pr.Fin += delegate ()
            {
                DatosUrbanos();
            };
            SCWF(Pr, bindingSourceInfo, bindingSourceUrbanos);
            UrbBll.BorradoMasivoPorId(Listado, Pr);

        }

        private void barButtonItemUrbanoCombinar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // lst starts as an empty list and is replaced only if the combine form raises
            // AlCombinar. Without that callback, an OK still reaches the prompt, which then
            // reports 0 records.
            List<TarifaMensajeroUrbanoLineaVO> lst = new List<TarifaMensajeroUrbanoLineaVO>();
            TarifaMensajerosCombinarForm frm = new TarifaMensajerosCombinarForm();
            frm.Owner = this; frm.StartPosition = FormStartPosition.CenterParent;
            // The combine form is given the selected rate's Id.
            frm.Ini(MenGt.Seleccion.Id);
            frm.AlCombinar += delegate (object snd, List<TarifaMensajeroUrbanoLineaVO> _lst)
            {
                lst = _lst;
            };
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            string Pr = $"Si continua, se combinarán {lst.Count} registros.\n¿Desea continuar?";
            if (XtraMessageBox.Show(this, Pr, "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            // GrabarMasivo receives the list delivered by the combine form; Fin reloads the urban
            // lines.
            ProgresoVO P = u.c.ProIni();
            P.Fin += delegate ()
            {
                DatosUrbanos();
            };
            SCWF(P, bindingSourceInfo, bindingSourceUrbanos);
            UrbBll.GrabarMasivo(lst, P);
        }

        private void barButtonItemTarifaCopiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItemTarifaPegar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItemTarifaDuplicar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog's result is not checked. The step continues only if Nuevo.Codigo is not
            // blank after the form closes, that is, only when AlDuplicar delivered a code.
            MensajeroTarifaDuplicar = new TarifaMensajeroVO();
            CodDescVO Nuevo = new CodDescVO();
            TarifaMensajerosDuplicarForm frm = new TarifaMensajerosDuplicarForm();
            frm.AlDuplicar += delegate (object sndr, CodDescVO _o)
            {
                Nuevo = _o;
            };            
            frm.Owner = this; frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            if (string.IsNullOrWhiteSpace(Nuevo.Codigo))
                return;

            ResultVO<TarifaMensajeroVO> Rs = new ResultVO<TarifaMensajeroVO>();
            // The source is the selected rate, loaded in full by code; a failed lookup shows an
            // error box and stops.
            using (new WaitCursor(this)) { Rs = Bll.BuscarPorTarifaCodigoCompleta(MenGt.Seleccion.TarifaCodigo); }
            if (!Rs.Ok)
            {
                XtraMessageBox.Show(this, Rs.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MensajeroTarifaDuplicar = Rs.Value;
            ProgresoVO Pr = u.c.ProIni();
            // Fin reloads the rates and both line grids, then calls SCWC with the same binding
            // sources that were passed to SCWF.
            Pr.Fin += delegate () {
                DatosMensajeros();
                DatosNacional();
                DatosUrbanos();
                SCWC(bindingSourceInfo, bindingSourceUrbanos);
            };
            SCWF(Pr, bindingSourceInfo, bindingSourceUrbanos);
            Bll.TarifaMensajeroDuplicar(MensajeroTarifaDuplicar, Nuevo, Pr);
        }

        private void barButtonItemElementoCopiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each selected urban line is copied property by property into a new instance through
            // Comparar.CopiarPropiedades. The buffer is rebuilt on every click, replacing any
            // earlier copy.
            Comparar Gcom = new Comparar();
            MensajeroUrbanosCopiar = new BindingList<TarifaMensajeroUrbanoLineaVO>();
            using(new WaitCursor(this))
            {
                for (int i = 0; i < UrbGt.SeleccionadosListado().Count; i++)
                {
                    TarifaMensajeroUrbanoLineaVO R = new TarifaMensajeroUrbanoLineaVO();
                    Gcom.CopiarPropiedades<TarifaMensajeroUrbanoLineaVO, TarifaMensajeroUrbanoLineaVO>(UrbGt.SeleccionadosListado()[i], R);
                    MensajeroUrbanosCopiar.Add(R);
                }
            }

            if (MensajeroUrbanosCopiar.Count > 0)
                barButtonItemUrbanoElementoPegar.Enabled = true;
        }

        private void barButtonItemElementoPegar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The target is the rate selected at paste time, so lines copied from one rate can be
            // pasted into another. Fin reloads both line grids.
            if (MensajeroUrbanosCopiar.Count > 0)
            {
                ProgresoVO Pr = u.c.ProIni();
                Pr.Fin += delegate ()
                {
                    DatosNacional();
                    DatosUrbanos();
                    SCWC(bindingSourceInfo, bindingSourceUrbanos);
                };
                SCWF(Pr, bindingSourceInfo, bindingSourceUrbanos);
                UrbBll.ElementosGrabar(MensajeroUrbanosCopiar, MenGt.Seleccion.TarifaCodigo, Pr);
            }
        }

        private void barButtonItemNacionalNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs a selected rate, whose code seeds the new national line.
            if (MenGt.Seleccion == null) return;
            TarifaMensajeroNacionalLineaVO O = new TarifaMensajeroNacionalLineaVO();
            O.TarifaCodigo = MenGt.Seleccion.TarifaCodigo;
            EntrarNacLin(O);
        }

        private void barButtonItemNacionalAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the national grid's current row, or does nothing when there is none.
            EntrarNacLin(NacGt.Seleccion);
        }

        private void barButtonItemNacionalBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts only while the national grid has focus; the prompt shows the selected count,
            // and Fin reloads the national lines.
            if (!gridControlNacionales.Focused)
                return;
            BindingList<TarifaMensajeroNacionalLineaVO> Listado = NacGt.SeleccionadosListado();
            string Msg = $"Se borrarán {Listado.Count} registros. ¿Desea hacerlo?";
            if (XtraMessageBox.Show(this, Msg, "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            ProgresoVO Pr = u.c.ProIni();
            Pr.Fin += delegate ()
            {
                DatosNacional();
            };
            SCWF(Pr, bindingSourceInfo, bindingSourceUrbanos);
            NacBll.BorradoMasivoPorId(Listado, Pr);
        }

        private void barButtonItemXmlImportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The file must be chosen with OK, be non-blank and exist; otherwise the import
            // returns silently.
            OpenFileDialog D = new System.Windows.Forms.OpenFileDialog();
            D.Filter = "Archivo XML (*.xml)|*.xml";
            D.FileName = "";
            D.Title = "Mensajero Nacional";

            if (D.ShowDialog() != DialogResult.OK)
                return;

            if (string.IsNullOrWhiteSpace(D.FileName))
                return;
            if (!System.IO.File.Exists(D.FileName))
                return;
            // This local Bll hides the field, so the save below must use this.Bll.
            TarifaMensajeroXMLBLL Bll = new TarifaMensajeroXMLBLL();
            ResultVO<TarifaMensajeroVO> Rs = Bll.Leer(D.FileName);
            if (Rs.Ok)
            {
                ResultVO R = new ResultVO();
                // GrabarDeImportar stores the rate read from the XML. Success shows a confirmation
                // and reloads the rate list; failure shows the error and leaves the list as it is.
                using (new WaitCursor(this)) { R = this.Bll.GrabarDeImportar(Rs.Value, null); }
                if (!R.Ok)
                {
                    XtraMessageBox.Show(this, R.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show(this, "Archivo importado correctamente.", "Finalizado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DatosMensajeros();
                }
            }
            else
            {
                Rs.MsgE();
            }
        }

        private void barButtonItemXmlExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The full rate is loaded by the selected code before any dialog opens; failure shows
            // a message box and stops.
            ResultVO<TarifaMensajeroVO> RsT = Bll.BuscarPorTarifaCodigoCompleta(MenGt.Seleccion.TarifaCodigo);
            if (!RsT.Ok)
            {
                MessageBox.Show(this, RsT.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            TarifaMensajeroVO Lin = RsT.Value;

            // The default name is "Tarifa Mensajero_", then the code, an underscore, the name, an
            // underscore and the current date as yyyyMMdd. Example: code M01 and name Base give
            // Tarifa Mensajero_M01_Base_ followed by eight date digits.
            string Nombre = "Tarifa Mensajero_" 
                + Lin.TarifaMensajeroCodigo + "_" + Lin.TarifaMensajeroNombre + "_" + DateTime.Now.ToString("yyyyMMdd");

            SaveFileDialog D = new SaveFileDialog();
            D.Filter = "Archivo XML (*.xml)|*.xml";
            D.FileName = Nombre;
            D.Title = "Tarifa Mensajero";

            if (D.ShowDialog() != DialogResult.OK)
                return;

            TarifaMensajeroXMLBLL T = new TarifaMensajeroXMLBLL();
            // TarifaMensajeroXMLBLL writes the rate to the chosen path; its result decides between
            // the confirmation and MsgE.
            ResultVO<TarifaMensajeroVO> Rs = T.Grabar(Lin, D.FileName);
            if (Rs.Ok)
            {
                XtraMessageBox.Show(this, "Archivo exportado correctamente.", "Finalizado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                Rs.MsgE();
            }
        }


        /*Nacionales*/
        private void barButtonItemNacionalLineaCopiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // National counterpart of the urban copy: each selected line is copied into a new
            // instance, and the buffer is rebuilt on each click.
            Comparar Gcom = new Comparar();
            MensajeroNacionalCopiar = new BindingList<TarifaMensajeroNacionalLineaVO>();
            using (new WaitCursor(this))
            {
                for (int i = 0; i < NacGt.SeleccionadosListado().Count; i++)
                {
                    TarifaMensajeroNacionalLineaVO R = new TarifaMensajeroNacionalLineaVO();
                    Gcom.CopiarPropiedades<TarifaMensajeroNacionalLineaVO, TarifaMensajeroNacionalLineaVO>(NacGt.SeleccionadosListado()[i], R);
                    MensajeroNacionalCopiar.Add(R);
                }
            }

            if (MensajeroNacionalCopiar.Count > 0)
                barButtonItemNacionalLineaPegar.Enabled = true;
        }

        private void barButtonItemNacionalLineaPegar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pastes the buffer into the currently selected rate's code; Fin reloads the national
            // lines and calls SCWC on the info and national binding sources.
            if (MensajeroNacionalCopiar.Count > 0)
            {
                ProgresoVO Pr = u.c.ProIni();
                Pr.Fin += delegate ()
                {
                    DatosNacional();
                    DatosNacional();
                    SCWC(bindingSourceInfo, bindingSourceNacionales);
                };
                SCWF(Pr, bindingSourceInfo, bindingSourceNacionales);
                NacBll.ElementosGrabar(MensajeroNacionalCopiar, MenGt.Seleccion.TarifaCodigo, Pr);
            }
        }

        private void barButtonItemNacionalCombinar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as the urban combine: the list comes only from AlCombinar, OK and a Yes
            // answer are both required, and Fin reloads the national lines.
            List<TarifaMensajeroNacionalLineaVO> lst = new List<TarifaMensajeroNacionalLineaVO>();
            TarifaMensajeroNacionalCombinarForm frm = new TarifaMensajeroNacionalCombinarForm();
            frm.Owner = this; frm.StartPosition = FormStartPosition.CenterParent;
            frm.Ini(MenGt.Seleccion.Id);
            frm.AlCombinar += delegate (object snd, List<TarifaMensajeroNacionalLineaVO> _lst)
            {
                lst = _lst;
            };
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            string Pr = $"Si continua, se combinarán {lst.Count} registros.\n¿Desea continuar?";
            if (XtraMessageBox.Show(this, Pr, "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            ProgresoVO P = u.c.ProIni();
            P.Fin += delegate ()
            {
                DatosNacional();
            };
            SCWF(P, bindingSourceInfo, bindingSourceNacionales);
            NacBll.GrabarMasivo(lst, P);
        }
    }
}
