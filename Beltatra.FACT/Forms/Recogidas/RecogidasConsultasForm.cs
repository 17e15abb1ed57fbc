/*
 * Lists pickup records (RecogidaVO) for a date range or a search, and runs bulk actions on the
 * rows selected in the grid. Load builds the shared state: the BLL object, the Listado binding
 * list behind bindingSourceListado, and a RecogidasConsultasFormGridTools helper whose events open
 * a record or update the status bar. Shown and every reload go through Datos, which refills
 * Listado in place so the grid keeps its binding. Most bulk actions start a progress object from
 * ProIni, show it in the info grid through SCWF, pass the selected rows and the progress to a BLL
 * call, then close with SCWC and often reload. Grid layout is restored on Load and saved on
 * closing when the GridGrabarAjustes setting is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Recogidas
{
    public partial class RecogidasConsultasForm : BaseForm
    {

        /// <summary>
        /// Grid helper set up in Load with gridViewRecogidas and Listado; its Seleccion and
        /// SeleccionadosListado give the rows each action works on.
        /// </summary>
        private RecogidasConsultasFormGridTools Gt;
        /// <summary>
        /// Single list instance bound to the grid for the form's lifetime; reloads clear it and add
        /// rows rather than replacing it, so the binding and the helper keep pointing at the same
        /// object.
        /// </summary>
        private BindingList<RecogidaVO> Listado;


        /// <summary>
        /// Interacción con la BD
        /// </summary>
        private Beltatra.FACT.BLL.RecogidasBLL bll;
        /// <summary>
        /// Created in the constructor; the transmit handler builds its own PlataformaBLL instead of
        /// using this one.
        /// </summary>
        private PlataformaBLL PlBll;
        private Beltatra.FACT.BLL.AlbaranesBLL aBll;
        private Beltatra.FACT.BLL.ClientesBLL cliBll;

        /// <summary>
        /// Client code to client record cache, filled lazily by ClientesNombres and read by
        /// ClienteNombre to fill in names.
        /// </summary>
        private Dictionary<string, CodDescVO> ClientesLst;
        /// <summary>
        /// Created on first use in Canalizar and reused by later calls.
        /// </summary>
        private RecogidasCanalizarBLL CanBll;

        /// <summary>
        /// Only the designer controls and two BLL objects are built here; bll, Listado and the grid
        /// helper are created in Form1_Load, so Datos and the action handlers depend on Load having
        /// run first.
        /// </summary>
        public RecogidasConsultasForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Recogidas;
            PlBll = new PlataformaBLL();
            aBll = new AlbaranesBLL();
        }

        /// <summary>
        /// Builds the shared state in dependency order: layout, dates, bll and Listado, then the
        /// grid helper, which needs Listado, and only then the events that call Datos.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (u.s.GridGrabarAjustes)
            {
                // Restores the column layout only when the setting is on and the file exists; the
                // file is written by the FormClosing handler.
                if (System.IO.File.Exists(u.c.RecogidasGridCnfg)) gridViewRecogidas.RestoreLayoutFromXml(u.c.RecogidasGridCnfg);
            }
            // Default range is today through seven days ahead, e.g. opening on the 10th selects
            // the 10th to the 17th, both taken at midnight.
            fechasCtrl1.Valor(DateTime.Now.Date, DateTime.Now.AddDays(7).Date);

            bll = new RecogidasBLL();
            Listado = new BindingList<RecogidaVO>();
            // Replaces the design-time typeof(RecogidaVO) source with the live list, so later
            // Clear and Add calls show up in the grid.
            bindingSourceListado.DataSource = Listado;

            Gt = new RecogidasConsultasFormGridTools();
            Gt.Ini(gridViewRecogidas, Listado, u.c.AdminGrdiCopiar, false);
            // Entering a row opens the edit dialog for that record's Id.
            Gt.AlEntrar += (r) => { Entrar(r.Id); };
            // Shows the Id and the pickup expedition of the selected row in the status bar.
            Gt.AlSeleccionar += (_O) => { barStaticItemSID.Caption = _O.Id.ToString(); barStaticItemSCadena.Caption = _O.ExpedicionRecogida; };
            Gt.AlSeleccionarVariosCantidad += (_Os) => { barStaticItemSeleccionados.Caption = _Os.ToString(); };

            Gt.Colores();


            // Both date events reload at once, so the user does not have to press Consultar after
            // changing the range.
            fechasCtrl1.AlFechaFinEnter += (a, b) => { Datos(); };
            fechasCtrl1.AlSeleccionar += (a, b) => { Datos(); };

            ArticulosCambiarBotones();

            // Search modes offered by the side search control; each one must have a case in
            // BuscarListaCtrl1_AlBuscar, which otherwise returns a failed result.
            var vs = new List<BuscarPorEn>();
            vs.Add(BuscarPorEn.Linea);
            vs.Add(BuscarPorEn.ExpedicionRecogida);
            vs.Add(BuscarPorEn.Expedicion);
            vs.Add(BuscarPorEn.Referencia1);
            vs.Add(BuscarPorEn.Referencia2);
            vs.Add(BuscarPorEn.CodigoSeguimiento);
            buscarListaCtrl1.Ini(vs);
            this.buscarListaCtrl1.AlBuscar += new System.Action<string[], BuscarPorEn>(this.BuscarListaCtrl1_AlBuscar);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the find panel's text box; the lookup takes the first control
            // named FindControl and would throw if none were found while the panel reports itself
            // visible.
            if (gridViewRecogidas.IsFindPanelVisible)
            {
                FindControl fce = (FindControl)gridViewRecogidas.GridControl.Controls.Find("FindControl", true)[0];
                fce.FindEdit.Focus();
            }
            // The first load happens here rather than in Load, so the form is already on screen
            // while the query runs.
            Datos();
        }

        /// <summary>
        /// Reloads the grid from the date range; on a failed query it shows the error and leaves
        /// the current rows untouched.
        /// </summary>
        private void Datos()
        {
            // GridInfoLeer and GridInfoPoner bracket the refill; the search handler uses the same
            // pair.
            Gt.GridInfoLeer();

            var rlb = new ResultVO<BindingList<RecogidaVO>>();
            var f = fechasCtrl1.Valor();

            // The wait cursor is disposed by the using block even if the query throws.
            using (var wc = new WaitCursor(this))
            {
                // The third argument is passed as null, so only the two dates from the date
                // control filter the query.
                rlb = bll.ListadocPorFechas(f[0], f[1], null);
            }

            if (!rlb.Ok)
            {
                rlb.MsgE("Datos");
                return;
            }

            // Rows are replaced one by one on the same list, each passing through ClienteNombre so
            // the client name column is filled.
            Listado.Clear();
            for (int i = 0; i < rlb.Value.Count; i++)
            {
                Listado.Add(ClienteNombre(rlb.Value[i]));
            }

            Gt.GridInfoPoner();

        }

        /// <summary>
        /// The context menu opens only when the right click lands on a data row; clicks on headers,
        /// footer or empty space show nothing.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }

        }


        #region Funciones

        /// <summary>
        /// Opens the edit dialog; Id 0 is used for a new record. The AlGrabar callback patches
        /// Listado instead of running a full reload.
        /// </summary>
        private void Entrar(long _Id)
        {
            var dlg = new RecogidaForm();
            dlg.Ini(_Id);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.Owner = this;
            dlg.AlGrabar += (_o) =>
            {
                // Matches on the Recogida value, not on Id: a saved record replaces the first row
                // with the same Recogida, and only when none matches, as for a new one, is it
                // appended.
                for (int i = 0; i < Listado.Count; i++)
                {
                    if (Listado[i].Recogida == _o.Recogida)
                    {
                        Listado[i] = ClienteNombre(_o);
                        // This return leaves the callback only, after the row has been replaced.
                        return;
                    }
                }
                Listado.Add(ClienteNombre(_o));
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // no hay nada que hacer, dlg se cierra por el alGrabar
            }
        }

        #endregion


        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing when no row is focused or the focused row has no stored Id (below 1).
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id);
        }

        private void barButtonItemNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Entrar(0);
        }

        /// <summary>
        /// Same entry point as the Nuevo button, a new record with Id 0, reached through the base
        /// form.
        /// </summary>
        public override void Nuevo()
        {
            Entrar(0);
        }

        /// <summary>
        /// Deletes every selected row after a confirmation that shows the count and the current
        /// user's name.
        /// </summary>
        private void barButtonItemBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The guard looks only at the focused row; the deletion itself uses the whole
            // selection.
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;

            var Lst = Gt.SeleccionadosListado();

            var sa1 = string.Format("¿Seguro que quiere borrar {0} Recogida/as?", Lst.Count);
            var sa2 = "Se borrarán definitivamente." + Environment.NewLine;
            sa2 += string.Format("Esta operación quedará reflejada que ha sido {0} quien las ha borrado, junto con el número de rutas ({1})", u.c.Usuario.Usuario, Lst.Count);
            var dlg = new AvisoPreguntaForm();
            dlg.Owner = this; dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.Ini("Estás seguro de borrar un registro", "Borrar", sa1 + ". " + sa2);
            if (dlg.ShowDialog() != DialogResult.OK) return;

            var s2 = u.c.ProIni();

            // The Fin handler is attached before the delete starts; it reloads and closes the
            // progress display once the progress reports its end, rather than right after the call
            // returns.
            s2.Fin += () =>
            {
                Datos();
                SCWC(bindingSourceInfo);
            };
            SCWF(s2, bindingSourceInfo);
            this.bll.BorradoMasivoPorId(Lst, s2);

        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Datos(); }

        private void barButtonItemVer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ImprimirVer(false); }

        private void barButtonItemImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ImprimirVer(); }

        /// <summary>
        /// Saves the column layout only when the setting is on, pairing with the restore in
        /// Form1_Load.
        /// </summary>
        private void RecogidasConsultasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (u.s.GridGrabarAjustes)
            {
                gridViewRecogidas.SaveLayoutToXml(u.c.RecogidasGridCnfg);
            } 
        }

        private void simpleButtonConsultar_Click(object sender, EventArgs e)
        {
            this.Datos();
        }

        private void barButtonItemFechaHorariosCambiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.FechaHorariosCambiar();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Canalizar();
        }
        /// <summary>
        /// Transmits the selected rows with progress; an empty selection returns before any
        /// progress is shown.
        /// </summary>
        private void barButtonItemTransmitir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)


        {
            var _p = new PlataformaBLL();
            var l = this.Gt.SeleccionadosListado();
            if (l.Count == 0) return;


            var s2 = u.c.ProIni();
            this.SCWF(s2, this.bindingSourceInfo);

            var r = _p.RecogidasTransmitir(l, s2);
            this.SCWC(this.bindingSourceInfo);

            // Three outcomes: a failed result shows its message, errors logged in the progress
            // give a warning, and otherwise a success note. The list is reloaded in every case.
            if (!r.Ok) XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (s2.ErroresCantidad() > 0) XtraMessageBox.Show(this, "Se han producido algunos errores en el proceso. Revise los detalles.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else XtraMessageBox.Show(this, "Las recogidas seleccionadas han sido transmitidas sin problemas. Si desea realizar nuevas comprobaciones tiene la función <Plataformas><Herramintas varias><FTP de recogidas>", "Datos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.Datos();
        }

        /// <summary>
        /// Opens the separate transmit dialog modally; its AlFinalizar event reloads the grid, and
        /// the dialog is disposed once it closes.
        /// </summary>
        private void simpleButtonTransmitir_Click(object sender, EventArgs e)
        {
            var d = new RecogidasTransmitirForm(); d.Owner = this;
            d.StartPosition = FormStartPosition.CenterParent;
            d.AlFinalizar += () =>
            {
                Datos();
            };
            d.ShowDialog();
            d.Dispose();
        }

        /// <summary>
        /// Duplicates the selection with a new pickup date chosen in a dialog; one selected row
        /// uses the single-record overload, several use the list overload.
        /// </summary>
        private void barButtonItemRecogidaDuplicar_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(this, "Al duplicar una Recogida se creará un nuevo registro (con nueva fecha de recogida) con todo los datos necesarios.", "Datos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Placeholder date, replaced by the dialog's AlAceptar before an OK result continues.
            var Fec = new DateTime(1900, 1, 1);

            var dlg = new DuplicarPeguntaForm();
            dlg.Owner = this; dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.AlAceptar += (_Fec) => { Fec = _Fec; };
            if (dlg.ShowDialog() != DialogResult.OK) return;

            var ps = u.c.ProIni();

            // With zero rows selected neither branch runs and nothing is duplicated.
            if (Gt.SeleccionadosListado().Count == 1)
            {
                var r = bll.Duplicar(Gt.Seleccion.Recogida, Fec, ps);
                if (!r.Ok)
                {
                    XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    this.Datos();
                }
            }
            if (Gt.SeleccionadosListado().Count > 1)
            {
                var r = bll.Duplicar(Gt.SeleccionadosListado(), Fec, ps);
                if (!r.Ok)
                {
                    XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    this.Datos();
                }
            }

        }



        /// <summary>
        /// Builds the pickup request report for the focused row only; the default true prints it,
        /// false opens a preview.
        /// </summary>
        private void ImprimirVer(bool _Imprimir = true)
        {
            var rep = new RecogidaSolicitudDobleReport();
            var r1 = rep.Ini(this.Gt.Seleccion);

            if (r1.Ok)
            {
                var r = new ReportPrintTool(rep);
                if (_Imprimir)
                {
                    // With no paper printer name in settings the print dialog is shown; otherwise
                    // it prints straight to that printer.
                    if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
                    {
                        r.PrintDialog();
                    }
                    else
                    {
                        try
                        {
                            // Any exception from direct printing is swallowed, as the existing
                            // comment says, so the user gets no message.
                            r.Print(u.s.ImpresoraPapelNombre);
                        }
                        catch (Exception)
                        {
                            // Lo más normal es que no tengamos la impresora disponible ahora mismo
                        }
                    }

                }

                else
                {
                    r.ShowPreview();
                }
            }
            else r1.MsgE();
        }

        /// <summary>
        /// Runs the chosen search mode over the entered texts and replaces the grid content with
        /// the result; a failed result shows its message and keeps the current rows.
        /// </summary>
        private void BuscarListaCtrl1_AlBuscar(string[] arg1, BuscarPorEn sl)
        {
            var r1 = new ResultVO<BindingList<RecogidaVO>>();

            // Preset failure result, so a mode without a case reports itself rather than leaving
            // r1 empty.
            r1 = new ResultVO<BindingList<RecogidaVO>>(false, "sl es " + sl.ToString() + " por lo que no entro en el case", 0);
            switch (sl)
            {
                case BuscarPorEn.Linea:
                    // Line mode converts the entered texts to numbers before querying by pickup
                    // number; the other modes pass the texts unchanged.
                    var rt = Beltatra.FACT.Tools.Herramientas.Texto2AlbaranesNumeros(arg1);
                    r1 = bll.ListadoPorNumerosDeRecogida(rt);
                    break;
                case BuscarPorEn.Expedicion:
                    r1 = bll.ListadoPorExpedicionDeEnvio(arg1);
                    break;
                case BuscarPorEn.ExpedicionRecogida:
                    r1 = bll.ListadoPorExpedicionDeRecogida(arg1);
                    break;
                case BuscarPorEn.Referencia1:
                    r1 = bll.ListadoPorReferencia1(arg1);
                    break;
                case BuscarPorEn.Referencia2:
                    r1 = bll.ListadoPorReferencia2(arg1);
                    break;
                case BuscarPorEn.CodigoSeguimiento:
                    r1 = bll.ListadoPorCodigoSeguimiento(arg1);
                    break;
                default:
                    r1 = new ResultVO<BindingList<RecogidaVO>>(false, "sl es " + sl.ToString() + " por lo que no entro en el case", 0);
                    break;
            }


            if (r1.Ok)
            {
                Gt.GridInfoLeer();

                // Rows are added as returned, without the ClienteNombre step that Datos applies.
                Listado.Clear();
                for (int i = 0; i < r1.Value.Count; i++)
                {
                    Listado.Add(r1.Value[i]);
                }

                Gt.GridInfoPoner();
            }
            else r1.MsgE("Clientes");
        }

        private void ArticulosCambiarBotones()
        {
            var sa = u.s.ArticulosMasUtilizados.Split(' ');

            var b1 = new DevExpress.XtraBars.BarButtonItem();
            b1.Caption = "Ver todos...";
            b1.ItemClick += ArticulosCambiar;
            barSubItemArticuloCambiar.AddItem(b1);

            // Each entry's caption is the article code itself; ArticulosCambiar reads it back from
            // the caption.
            for (int i = 0; i < sa.Length; i++)
            {
                var b2 = new DevExpress.XtraBars.BarButtonItem();
                b2.Caption = sa[i];
                b2.ItemClick += ArticulosCambiar;
                barSubItemArticuloCambiar.AddItem(b2);
            }

        }

        /// <summary>
        /// Changes the article of every selected row to the one named by the clicked entry, or to
        /// one picked from the full list.
        /// </summary>
        private void ArticulosCambiar(object sender, ItemClickEventArgs e)
        {
            var Articulo = "";
            // Empty captions, which consecutive spaces in the setting produce, are ignored here.
            if (string.IsNullOrWhiteSpace(e.Item.Caption)) return;

            Articulo = e.Item.Caption;

            // The catch-all entry opens the generic code picker; if it closes without a choice,
            // Articulo stays empty and the next check returns.
            if (e.Item.Caption == "Ver todos...")
            {
                Articulo = string.Empty;
                var cc = new Ctrls.CodigosCtrl();
                cc.TipoListado = Ctrls.CualEn.ArticulosPuente;

                cc.AlCambiar += (_Codigo, _Descripcion) => { Articulo = _Codigo; };
                cc.FormularioGenericoAbrir();
            }

            if (string.IsNullOrWhiteSpace(Articulo)) return;


            var Lst = Gt.SeleccionadosListado();

            var s1 = "";
            s1 = string.Format("¿Cambiar {0} registro/s al artículo {1}? [NO PODRÁ REVERTIR EL PROCESO]", Lst.Count, Articulo);
            // Only an explicit No cancels; the message warns that the change cannot be undone.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(s1, "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            var s2 = u.c.ProIni();
            this.SCWF(s2, this.bindingSourceInfo);
            // The reload and closing run when the progress signals Fin, after the change has
            // finished.
            s2.Fin += () =>
            {
                Datos();
                this.SCWC(this.bindingSourceInfo, this.bindingSourceListado);
            };
            bll.ArticuloCambiar(Lst, Articulo, s2);
        }

        /// <summary>
        /// Shared by two menu entries; always opens the vehicle picker, then applies the chosen
        /// code to every selected row after confirmation.
        /// </summary>
        private void VehiculoCambiar(object sender, ItemClickEventArgs e)
        {
            var Vehiculo = "";

            Vehiculo = string.Empty;
            var cc = new Ctrls.CodigosCtrl();
            cc.TipoListado = Ctrls.CualEn.Vehiculos;

            cc.AlCambiar += (_Codigo, _Descripcion) => { Vehiculo = _Codigo; };
            cc.FormularioGenericoAbrir();


            if (string.IsNullOrWhiteSpace(Vehiculo)) return;


            var Lst = Gt.SeleccionadosListado();

            var s1 = "";
            s1 = string.Format("¿Cambiar {0} registro/s al vehículo {1}? [NO PODRÁ REVERTIR EL PROCESO]", Lst.Count, Vehiculo);
            if (DevExpress.XtraEditors.XtraMessageBox.Show(s1, "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            var s2 = u.c.ProIni();
            this.SCWF(s2, this.bindingSourceInfo);
            s2.Fin += () =>
            {
                Datos();
                this.SCWC(this.bindingSourceInfo, this.bindingSourceListado);
            };
            bll.VehiculoCambiar(Lst, Vehiculo, s2);
        }

        /// <summary>
        /// Collects a new date and two time windows from a dialog and applies them to every
        /// selected row.
        /// </summary>
        private void FechaHorariosCambiar()
        {
            var fh = new RecogidaVO();

            var d1 = new FechaHorariosCambiarForm();
            // fh starts as an empty record and takes the dialog's values through AlCambiar before
            // an OK result.
            d1.AlCambiar += (_o) => { fh = _o; };
            d1.Owner = this; d1.StartPosition = FormStartPosition.CenterParent;
            if (d1.ShowDialog() != DialogResult.OK) return;

            var Lst = Gt.SeleccionadosListado();

            // Date shown in short date format ("d") and the four times in short time format ("t"),
            // so the user sees the exact values about to be written.
            var s1 = string.Format(
                "Por favor, confirme que quiere cambiar los datos de fecha y horarios de {0} Recogidas\r\nNueva fecha de recogidas: {1}\r\nHorarios de recogida: {2} - {3}  |  {4} - {5}\r\nLos datos cambiarán y NO POERÁ VOLVER A VER los valores anteriores.",
                Lst.Count,
                fh.FechaRecogida.ToString("d"),
                fh.HoraMinima.ToString("t"),
                fh.HoraMaxima.ToString("t"),
                fh.HoraMinima2.ToString("t"),
                fh.HoraMaxima2.ToString("t"));
            if (XtraMessageBox.Show(s1, "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            var s2 = u.c.ProIni();

            this.SCWF(s2, this.bindingSourceInfo);
            s2.Fin += () =>
            {
                Datos();
                this.SCWC(this.bindingSourceInfo, this.bindingSourceListado);
            };
            bll.FechaHorariosCambiar(Lst, fh, s2);


        }

        /// <summary>
        /// Sends the selection to the channelling routine with the method and route chosen in a
        /// dialog; Simulacion and an empty route are the defaults until AlAceptar sets them.
        /// </summary>
        private void Canalizar()
        {
            var met = CanalizarMetodoEn.Simulacion;
            var rut = new RutaVO();

            var dlg = new CanalizarMetodoForm();
            dlg.AlAceptar += (_met, _rut, _o) => { met = _met; rut = _rut; };
            dlg.Owner = this; dlg.StartPosition = FormStartPosition.CenterParent;
            if (dlg.ShowDialog() != DialogResult.OK) return;

            var Ls = Gt.SeleccionadosListado();
            if (CanBll == null) CanBll = new RecogidasCanalizarBLL();

            var p1 = u.c.ProIni();
            this.SCWF(p1, this.bindingSourceInfo);

            // Fin only closes the progress display; unlike the other bulk actions, no reload
            // follows.
            p1.Fin += () =>
            {
                this.SCWC(this.bindingSourceInfo, this.bindingSourceListado);
            };

            CanBll.Canalizar(Gt.SeleccionadosListado(), met, rut, p1);
        }

        /// <summary>
        /// Fills ClienteNombre from the cached client list, only while that column is visible;
        /// unknown codes leave the name as it came.
        /// </summary>
        private RecogidaVO ClienteNombre(RecogidaVO _p)
        {
            if (!colClienteNombre.Visible) return _p;
            ClientesNombres();
            if (ClientesLst != null && ClientesLst.Count > 0)
            {
                // Dictionary lookup by ClienteCodigo, so the code must not be null here.
                if (ClientesLst.ContainsKey(_p.ClienteCodigo)) _p.ClienteNombre = ClientesLst[_p.ClienteCodigo].Descripcion;
            }
            return _p;
        }
        /// <summary>
        /// Loads the reduced client list once; an empty or failed result leaves the cache empty, so
        /// the load is tried again on the next row.
        /// </summary>
        private void ClientesNombres()
        {
            if (ClientesLst == null || ClientesLst.Count < 1)
            {
                if (cliBll == null) cliBll = new ClientesBLL();
                var r2 = cliBll.ListadoReducido();
                if (r2.Ok)
                {
                    // ToDictionary keyed on Codigo throws if two clients share a code.
                    ClientesLst = (from m in r2.Value select m).ToDictionary(m => m.Codigo);
                }
            }
        }

        /// <summary>
        /// Shows the info wait form with the parent locked, binds the info grid to the progress
        /// listing, and forwards each property change of the progress to the wait form while it is
        /// open.
        /// </summary>
        private void SCWF(ProgresoVO _p1)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, DevExpress.XtraSplashScreen.ParentFormState.Locked);
            this.bindingSourceInfo.DataSource = _p1.Listado;
            _p1.PropertyChanged += (a, b) =>
            {
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null) DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
            };
        }

        /// <summary>
        /// Applies a chosen status, detail and date to every selected row, stamping the current
        /// user's code.
        /// </summary>
        private void barButtonItemCambiarEstados_ItemClick(object sender, ItemClickEventArgs e)
        {
            var et = new EstadoVO();

            var dlg = new Albaranes.EstadosForm();
            dlg.Owner = this; dlg.StartPosition = FormStartPosition.CenterParent;
            if (dlg.ShowDialog() != DialogResult.OK) return;

            et.Estado = dlg.EstadoSeleccionado;
            et.EstadoDetalle = dlg.DetalleEstado;
            et.EstadoFecha = dlg.FechaEstado;
            // The central status field is always written as "0" by this action.
            et.EstadoCentral = "0";
            et.UsuarioCodigo = u.c.Usuario.Codigo;
            var p = u.c.ProIni();
            // Unlike the Fin-based actions, the progress display is closed right after the BLL
            // call returns.
            SCWF(p, this.bindingSourceInfo, this.bindingSourceListado);
            this.bll.RecogidasEstadoActualizar(Gt.SeleccionadosListado(), et, p);
            SCWC(this.bindingSourceInfo, this.bindingSourceListado);
        }

        /// <summary>
        /// Both label buttons print labels for the whole current selection in the same way.
        /// </summary>
        private void barButtonItemEtiquetas2_ItemClick(object sender, ItemClickEventArgs e)
        {
            Beltatra.FACT.Tools.ImprimirTools.EtiquetaImprimir(Gt.SeleccionadosListado());
        }

        private void barButtonItemEtiquetas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Beltatra.FACT.Tools.ImprimirTools.EtiquetaImprimir(Gt.SeleccionadosListado());
        }

        /// <summary>
        /// Updates statuses in passes: each call returns the rows still pending, and the next pass
        /// retries only those.
        /// </summary>
        private void barButtonItemActualizarEstados_ItemClick(object sender, ItemClickEventArgs e)
        {
            var p = u.c.ProIni();

           
            SCWF(p, this.bindingSourceInfo, this.bindingSourceListado);

            var Lista = this.Gt.SeleccionadosListado();

            var n1 = 0; // para controlar que la llamada recursiva no es infinita

            do
            {
                n1 = Lista.Count;

                var r = Beltatra.FACT.Tools.Herramientas.RecogidasActualizarEstadosMasivamente(Lista, p, null);
                // On failure the progress is finished and the display closed before returning, the
                // same closing steps as a normal end.
                if (!r.Ok)
                {
                    XtraMessageBox.Show(r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    p.Final();
                    this.SCWC(this.bindingSourceInfo, this.bindingSourceListado);
                    return;
                }

                Lista = r.Value;
            }
            while (Lista.Count > 0 && Lista.Count < n1 && !p.EsCancelar);

            p.Final();
            this.SCWC(this.bindingSourceInfo, this.bindingSourceListado);
        }

        /// <summary>
        /// Opens the re-channelling dialog on the selection, giving it the info binding source;
        /// when it is not accepted, the info grid filter is cleared.
        /// </summary>
        private void barButtonItemCanalizar2020_ItemClick(object sender, ItemClickEventArgs e)
        {
            BindingList<RecogidaVO> ls = Gt.SeleccionadosListado();
            var d1 = new Albaranes.RecanalizarRecForm(ls, this.bindingSourceInfo); d1.Owner = this; d1.StartPosition = FormStartPosition.CenterParent;
            var i = d1.ShowDialog();
            if (i != DialogResult.OK) this.QuitarFiltroInfo();
        }


        private void QuitarFiltroInfo()
        {
            // An empty filter string removes any filter on the info grid.
            gridViewInfo.ActiveFilterString = "";
        }

        /// <summary>
        /// Shared by two menu entries; applies the options from the dialog to every selected row,
        /// with progress shown during the call.
        /// </summary>
        private void barButtonItemOpcionesDeRecogida_ItemClick(object sender, ItemClickEventArgs e)
        {
            var VL = new OpcionesRecogidaVO();
            var dlg = new FACT.Forms.Recogidas.OpcionesDeRecogidaForm();

            dlg.Owner = this; dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.AlAceptar += (_o) => { VL = _o; };
            if (dlg.ShowDialog() != DialogResult.OK) return;


            var ps = u.c.ProIni();
            SCWF(ps, this.bindingSourceInfo, this.bindingSourceListado);
            this.bll.OpcionesRecogidaCambiar(Gt.SeleccionadosListado(), VL, ps);
            SCWC(this.bindingSourceInfo, this.bindingSourceListado);
        }

        /// <summary>
        /// Shared by two menu entries; the courier code comes from the dialog's Cambio event and is
        /// applied to all selected rows.
        /// </summary>
        private void barButtonItemCambiarMensajero_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Mensajero = "";

            var dlg = new FACT.Forms.Recogidas.MensajeroForm();
            dlg.Owner = this; dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.Cambio += (_o) => { Mensajero = _o; };
            if (dlg.ShowDialog() != DialogResult.OK) return;

            var ps = u.c.ProIni();
            SCWF(ps, this.bindingSourceInfo, this.bindingSourceListado);
            this.bll.MensajeroCambiar(Gt.SeleccionadosListado(), Mensajero, ps);
            SCWC(this.bindingSourceInfo, this.bindingSourceListado);


        }

        /// <summary>
        /// Creates linked delivery notes from the selected pickups after a Yes to the notice.
        /// </summary>
        private void barButtonItemGenerarAlbaranes_ItemClick(object sender, ItemClickEventArgs e)
        {
            var Consolidar = false;
            var SeparaPorArt = false;
            var SeparaPorDep = false;
            if (XtraMessageBox.Show(this, "Se generarán Albaranes asociados por cada recogida.\r\nEstarán vinculados", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The consolidate and split-by-article or by-department options are asked only for
            // more than one row; a single row keeps all three false.
            if (Gt.SeleccionadosListado().Count > 1)
            {
                var d1 = new FACT.Forms.Recogidas.RecogidasGenerarEnviosPanelForm(); d1.Owner = this; d1.StartPosition = FormStartPosition.CenterParent;
                d1.AlAceptar += (_Consolidar, _SeparaPorArt, _SeparaPorDep) => { Consolidar = _Consolidar; SeparaPorArt = _SeparaPorArt; SeparaPorDep = _SeparaPorDep; };
                var dr1 = d1.ShowDialog();
                if (dr1 != DialogResult.OK) return;
            }

            var ps = u.c.ProIni();
            SCWF(ps, this.bindingSourceInfo);
            // The grid is reloaded before the progress display is closed.
            this.bll.GenerarEnviosAsociados(Gt.SeleccionadosListado(), Consolidar, SeparaPorArt,SeparaPorDep, ps);
            this.Datos();
            SCWC(this.bindingSourceInfo);
        }
    }
}
