/*
 * Loads routes, tariffs and clients from the business layer and merges routes that have a cost
 * tariff into the client list as extra entries. It then counts how many clients use each tariff
 * and binds the lists to the grids. Selecting a tariff fills the local-charges and article grids,
 * and when the combine option is on, the rows of several selected tariffs are joined. An article
 * line's weight-price tranches can be loaded into their grid or onto the line alone. Menu handlers
 * open modal editors, deletion reloads everything from a progress object's completion handler, and
 * the Shown handler positions toolbars, hooks the find panels and performs the first load.
 */
namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    using DevExpress.Pdf;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraRichEdit.Model;
    using SkiaSharp;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using Beltatra.Commons.BLL;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.DvxExtensiones;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.VO;

    public partial class TarifasForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Loads the three lists in order and returns the first failing result as it is, so the
        /// later lists and all bindings keep their previous values. On success the grids are
        /// rebound and the three detail grids are cleared, because any earlier selection no longer
        /// refers to the new lists.
        /// </summary>
        ResultVO CargarDatos()
        {
            var resRutas = RutBll.Listado();
            if (!resRutas.Ok) return resRutas;
            RutasListado = resRutas.Value;

            var resTarifas = TarBll.Listado();
            if (!resTarifas.Ok) return resTarifas;
            TarifasListado2 = resTarifas.Value;

            var resClientes = CliBll.ListadoSoloDatosTarifa();
            if (!resClientes.Ok) return resClientes;
            ClientesListado2 = resClientes.Value;

            // Each route with a cost tariff code is appended as a ClienteVO so it appears in the
            // client grid and counts toward tariff usage. Routes without a cost tariff are left
            // out.
            foreach (var r in RutasListado)
            {
                if (!string.IsNullOrEmpty(r.TarifaCostesCodigo))
                {
                    ClienteVO rr = new ClienteVO();
                    // The custom format pads the route code with leading zeros to six digits, so
                    // route 42 becomes "R000042"; a code above 999999 keeps all its digits.
                    rr.Codigo = "R" + r.RutaCodigo.ToString("000000");
                    rr.RazonSocial = "RUTA " + r.Nombre;
                    rr.TarifaCodigo = r.TarifaCostesCodigo;
                    ClientesListado2.Add(rr);
                }

            }

            // GUID holds the number of clients whose TarifaCodigo matches this tariff, as a
            // string, e.g. two clients and one route on a tariff give "3". It must run after the
            // routes are merged or route usage would not be counted. TarifaPortesDebidoCodigo is
            // not counted.
            foreach (var item in TarifasListado2)
            {
                item.GUID = ClientesListado2.Count(e => e.TarifaCodigo == item.Codigo).ToString();
            }

            bindingSourceTarifas.DataSource = TarifasListado2;
            bindingSourceClientes.DataSource = ClientesListado2;
            // Detail grids are emptied because they belonged to a tariff from the previous load.
            bindingSourceLocalCargos.DataSource = null;
            bindingSourceTramosPesos.DataSource = null;
            bindingSourceArticulos.DataSource = null;
            labelControlAviso1.Visible = false;
            labelControlAviso2.Visible = true;
            labelControlAviso2.Text = "Al pulsar sobre una de las tarifas AZULES, se pasa a unir esa tarifa con el cliente de color GRIS.";

            return new ResultVO(true, "", 0, ResultVoTipoEn.Ninguno);
        }
        /// <summary>
        /// Collects the codes of the selected tariff rows. Rows that don't yield a TarifaVO are
        /// skipped, duplicates are removed, and an empty selection gives an empty list.
        /// </summary>
        List<string> TarifasSeleccionadas()
        {
            List<string> r = new List<string>();

            foreach (int c in gridViewTarifas.GetSelectedRows())
            {
                var rng = gridViewTarifas.GetRow(c) as TarifaVO;
                if (rng == null) continue;

                r.Add(rng.Codigo);
            }

            return r.Distinct().ToList();
        }
        /// <summary>
        /// Same pattern for the client grid. DatosArticulos uses the first code returned to name
        /// the selected client.
        /// </summary>
        List<string> ClientesSeleccionados()
        {
            List<string> r = new List<string>();

            foreach (int c in gridViewClientes.GetSelectedRows())
            {
                var cli = gridViewClientes.GetRow(c) as ClienteVO;
                if (cli == null) continue;

                r.Add(cli.Codigo);
            }

            return r.Distinct().ToList();
        }
        /// <summary>
        /// Adds both the normal and the carriage-due tariff code of each selected client, ignoring
        /// blank ones, so one client can contribute two codes; codes shared between clients appear
        /// once.
        /// </summary>
        List<string> TarifasClientesSeleccionados()
        {
            List<string> r = new List<string>();

            foreach (int c in gridViewClientes.GetSelectedRows())
            {
                var cli = gridViewClientes.GetRow(c) as ClienteVO;
                if (cli == null) continue;

                if (!string.IsNullOrWhiteSpace(cli.TarifaCodigo)) r.Add(cli.TarifaCodigo);
                if (!string.IsNullOrWhiteSpace(cli.TarifaPortesDebidoCodigo)) r.Add(cli.TarifaPortesDebidoCodigo);
            }

            return r.Distinct().ToList();
        }
        #region Local Cargos

        /// <summary>
        /// Fills the local-charges grid. When _TarifaCodigo.EsNada() holds, TarifaActual and the
        /// grid are cleared. With the combine option checked and more than one tariff row selected,
        /// the argument is not used and the charges of every selected tariff are concatenated in
        /// selection order.
        /// </summary>
        private void DatosLocalCargos(string _TarifaCodigo)
        {
            if (_TarifaCodigo.EsNada())
            {
                TarifaActual = null;
                bindingSourceLocalCargos.DataSource = null;
            }
            else
            {
                // A fresh list on each call keeps combined results from piling up across
                // selections.
                LocalCargosListado = new BindingList<TarifaLocalCargoVO>();
                if (barCheckItemCombinarDatosTarifas.Checked && gridViewTarifas.SelectedRowsCount > 1)
                {
                    foreach (int c in gridViewTarifas.GetSelectedRows())
                    {
                        var tar = gridViewTarifas.GetRow(c) as TarifaVO;
                        if (tar == null) continue;

                        string codigo = tar.Codigo;
                        ResultVO<BindingList<TarifaLocalCargoVO>> resz = TLCBll.ListadoPorTarifaCodigoValoresYNombre(codigo);
                        if (resz.Ok)
                        {
                            LocalCargosListado.AddRange(resz.Value);
                        }
                        else
                        {
                            // On the first failure the message is shown and the method returns
                            // before rebinding, so the grid keeps its previous source while
                            // LocalCargosListado holds only the tariffs read so far.
                            resz.MsgE();
                            return;
                        }
                    }

                    bindingSourceLocalCargos.DataSource = LocalCargosListado;
                }
                else
                {
                    // Single-tariff path; on failure the grid stays bound to whatever it showed
                    // before.
                    ResultVO<BindingList<TarifaLocalCargoVO>> res = TLCBll.ListadoPorTarifaCodigoValoresYNombre(_TarifaCodigo);
                    if (res.Ok)
                    {
                        LocalCargosListado = res.Value;

                        bindingSourceLocalCargos.DataSource = LocalCargosListado;
                    }
                    else
                    {
                        res.MsgE();
                    }
                }
            }
        }

        #endregion
        #region Articulos

        /// <summary>
        /// Fills the article-line grid and the two notice labels. Both labels are hidden first and
        /// only the branches that explain an empty state show them again. With no tariff code, the
        /// first notice names the first selected client or says that none is selected.
        /// </summary>
        private void DatosArticulos(string _TarifaCodigo)
        {
            labelControlAviso1.Visible = false;
            labelControlAviso2.Visible = false;
            if (_TarifaCodigo.EsNada())
            {
                TarifaActual = null;
                bindingSourceArticulos.DataSource = null;
                bindingSourceTramosPesos.DataSource = null;
                labelControlAviso1.Visible = true;

                string cliCodigo = ClientesSeleccionados().FirstOrDefault();
                if (cliCodigo.EsNada())
                {
                    labelControlAviso1.Visible = true;
                    labelControlAviso1.Text = "No hay ningún cliente seleccionado";
                }
                else
                {
                    labelControlAviso1.Visible = true;
                    labelControlAviso1.Text = "El cliente seleccionado es " + cliCodigo + " y no tiene ninguna tarifa asignada";
                    // DataRowCount counts the rows the tariff grid currently shows, so when
                    // filtering leaves exactly one tariff, the second notice names it.
                    if(gridViewTarifas.DataRowCount == 1)
                    {
                        var rngrow = gridViewTarifas.GetRow(0) as TarifaVO;
                        if (rngrow == null) return;

                        labelControlAviso2.Visible = true;
                        labelControlAviso2.Text = "La única tarifa disponible es la " + rngrow.Codigo+ " y se puede asignar a ";
                    }
                }
            }
            else
            {
                // Combined mode works like the local charges: each selected tariff's lines are
                // appended under a wait cursor. The first failure shows its message and returns
                // without rebinding.
                ArticulosListado = new BindingList<TarifaLineaVO>();

                if (barCheckItemCombinarDatosTarifas.Checked && gridViewTarifas.SelectedRowsCount > 1)
                {
                    using (new WaitCursor(this))
                    {
                        foreach (int c in gridViewTarifas.GetSelectedRows())
                        {
                            var tar = gridViewTarifas.GetRow(c) as TarifaVO;
                            if (tar == null) continue;

                            string codigo = tar.Codigo;
                            ResultVO<BindingList<TarifaLineaVO>> resrt = TaLBll.ListadoPorTarifaCodigo(codigo);
                            if (resrt.Ok)
                            {
                                ArticulosListado.AddRange(resrt.Value);
                            }
                            else
                            {
                                resrt.MsgE();
                                return;
                            }
                        }
                    }

                    bindingSourceArticulos.DataSource = ArticulosListado;
                }
                else
                {
                    // The tariff is looked up first. A returned value with Id 0 is treated as an
                    // empty tariff: the article and tranche grids are cleared and a notice is
                    // shown instead of loading lines.
                    ResultVO<TarifaVO> tarcon = TarBll.BuscarPorCodigo(_TarifaCodigo);
                    if(!tarcon.Ok)
                    {
                        tarcon.MsgE();
                        return;
                    }

                    if(tarcon.Value.Id==0)
                    {
                        TarifaActual = null;
                        bindingSourceArticulos.DataSource = null;
                        bindingSourceTramosPesos.DataSource = null;
                        labelControlAviso1.Visible = true;
                        labelControlAviso1.Text = "La tarifa seleccionada es " + _TarifaCodigo + " y está vacía";
                        if (gridViewTarifas.DataRowCount == 1)
                        {
                            var rng = gridViewTarifas.GetRow(0) as TarifaVO;
                            if (rng == null) return;

                            labelControlAviso2.Visible = true;
                            labelControlAviso2.Text = "La única tarifa disponible es la " + rng.Codigo + " y se puede asignar a ";
                        }
                        return;
                    }

                    ResultVO<BindingList<TarifaLineaVO>> res = TaLBll.ListadoPorTarifaCodigo(_TarifaCodigo);
                    if (res.Ok)
                    {
                        ArticulosListado = res.Value;

                        bindingSourceArticulos.DataSource = ArticulosListado;
                    }
                    else
                    {
                        res.MsgE();
                    }
                }
            }
        }

        #endregion
        #region Tramos

        /// <summary>
        /// Loads the weight-price tranches of a line and stores them only in the line's Pesos,
        /// leaving the tranche grid untouched. A null line does nothing, and a failure shows the
        /// message and keeps the old Pesos.
        /// </summary>
        private void DatosTramosPreciosCargar(TarifaLineaVO _TarifaLine)
        {
            if(_TarifaLine == null) return;

            ResultVO<BindingList<PesoPrecioVO>> res = TPPBll.ListadoPorTarifaLinea(_TarifaLine);
            if (res.Ok)
            {
                _TarifaLine.Pesos = res.Value;
            }
            else
            {
                res.MsgE();
            }
        }

        /// <summary>
        /// Same query, but the result is also bound to the tranche grid. The same list instance
        /// goes to TramoPreciosListado and to the line's Pesos, so rows edited in the grid are the
        /// line's rows.
        /// </summary>
        private void DatosTramosPrecios(TarifaLineaVO _TarifaLine)
        {
            if (_TarifaLine == null) return;

            ResultVO<BindingList<PesoPrecioVO>> res = TPPBll.ListadoPorTarifaLinea(_TarifaLine);
            if (res.Ok)
            {
                TramoPreciosListado = res.Value;

                bindingSourceTramosPesos.DataSource = TramoPreciosListado;

                _TarifaLine.Pesos = res.Value;
            }
            else
            {
                res.MsgE();
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// When the client grid's find panel is visible, its edit box gets the focus. If no
        /// FindControl can be found, the handler returns at once and skips the toolbar layout, the
        /// click hooks and the first CargarDatos call.
        /// </summary>
        private void TarifasForm2_Shown(object sender, EventArgs e)
        {
            if (gridViewClientes.IsFindPanelVisible)
            {
                if (gridViewClientes.GridControl.Controls.Find("FindControl", true).Length > 0)
                {
                    var lue = gridViewClientes.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                    lue.FindEdit.Focus();
                }
                else
                    return;
            }

            // Aligns each toolbar with the left edge of its grid or tab control; the tranche bar
            // starts after the width of the articles grid. Any exception is caught and only its
            // message is kept in a local.
            try
            {
                barTarifas.Offset = gridControlClientes.Location.X;
                barLocal.Offset = xtraTabControl1.Location.X;
                barArticulos.Offset = xtraTabControl1.Location.X;
                barTramos.Offset = xtraTabControl1.Location.X + gridControlArticulos.Width;
            }
            catch (Exception ex)
            {
                var mensaje = ex.Message;
            }

            //cerrar el filtro si hay un click

            List<Control> chs = ExtraerControles2(gridControlClientes.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault());
            // Each leaf control of the client grid's find panel gets a click handler that rebinds
            // the client source to the full ClientesListado2. The handlers are added again on
            // every Shown.
            foreach (Control c in chs)
            {
                c.Click += (a, b) =>
                {
                    bindingSourceClientes.DataSource = ClientesListado2;
                };
            }

            // Same hook for the tariff grid's find panel, rebinding the full TarifasListado2.
            List<Control> chs2 = ExtraerControles2(gridControlTarifas.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault());
            foreach (Control c in chs2)
            {
                c.Click += (a, b) =>
                {
                    bindingSourceTarifas.DataSource = TarifasListado2;
                };
            }

            // The first load runs only after the handlers are attached. AjustarTamaños is set only
            // once the data is in place.
            CargarDatos();

            AjustarTamaños = true;
        }

        /// <summary>
        /// Recursively flattens a ControlContainer into one shared list: nested containers are
        /// descended into and not added themselves, and every other child is added.
        /// </summary>
        List<Control> ExtraerControles(ControlContainer cc, List<Control> l = null)
        {
            if (l == null) l = new List<Control>();

            foreach (Control c in cc.Controls)
            {
                var c2 = c as ControlContainer;
                if (c2 != null)
                {
                    ExtraerControles(c2, l);
                }
                else
                {
                    var c3 = c as Control;
                    if (c3 != null)
                    {
                        l.Add(c3);
                    }
                }
            }

            return l;
        }

        /// <summary>
        /// Collects the leaf controls under any control: a child that has children is recursed into
        /// instead of being added. A null root returns an empty list, which is what Shown gets when
        /// a grid has no find control. For example, a panel holding a text box and a sub-panel with
        /// two buttons yields the text box and both buttons.
        /// </summary>
        List<Control> ExtraerControles2(Control cc, List<Control> l = null)
        {
            if (l == null) l = new List<Control>();

            if (cc == null) return l;

            foreach (Control c in cc.Controls)
                if (c.Controls != null && c.Controls.Count > 0) ExtraerControles2(c, l);
                    else
                        l.Add(c);

            return l;
        }


        #endregion
        #region Tarifa
        /// <summary>
        /// Opens the tariff editor modally for _Id; the new-tariff button passes 0. The form is
        /// disposed after it closes.
        /// </summary>
        void TarifaEntrar(long _Id)
        {
            TarifaForm frm = new TarifaForm();
            frm.Ini(_Id);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Owner = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {

            }
            frm.Dispose();
        }
        #endregion
        #region LocalCargo
        /// <summary>
        /// Opens the local-charge editor for a charge of the given tariff, passing 0 as its second
        /// argument, and disposes it after it closes.
        /// </summary>
        void LocalCargoEntrar(string _tarifaCodigo, long _Id)
        {
            var frm = new LocalCargoForm();
            frm.Ini(_Id, 0, _tarifaCodigo);
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.AlCambiar += (_hubo) =>
            {
                if (_hubo)
                {
                }
            };
            frm.AlAceptar += (_hubo) =>
            {
                if (_hubo)
                {
                }
            };

            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion
        #region Articulo
        /// <summary>
        /// The tariff code comes from the current gtTarifa selection, which must not be null
        /// because Codigo is read without a check. On OK the articles of that tariff and the
        /// tranches of the selected article are reloaded.
        /// </summary>
        void ArticuloZonaEntrar(long _TarifaLineaId, long _TarifaId)
        {
            var frm = new ArticuloZonaForm2();
            frm.Ini(_TarifaLineaId, 0, gtTarifa.Seleccion.Codigo);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Owner = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DatosArticulos(gtTarifa.Seleccion.Codigo);
                DatosTramosPrecios(gtArt.Seleccion);
            }
            frm.Dispose();
        }
        #endregion
        #region PesoPrecio
        /// <summary>
        /// The editor gets the price id and the article line currently selected in gtArt.
        /// </summary>
        void PesoPreciosEntrar(long _Id)
        {
            var frm = new PesoPreciosForm();
            frm.Go(_Id, gtArt.Seleccion);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Owner = this;
            frm.Cambio += (_hubo) =>
            {
                if (_hubo)
                {
                }
            };
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region Revisar
        /// <summary>
        /// Each grid's context menu opens at the mouse position only when the click hit a row, so
        /// right-clicks on headers or empty space show nothing.
        /// </summary>
        private void gridViewTarifas_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenuTarifas.ShowPopup(Control.MousePosition);
            }
        }

        private void gridViewLocalCargo_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenuLocalCargos.ShowPopup(Control.MousePosition);
            }
        }

        private void gridViewArticulos_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenuArticulos.ShowPopup(Control.MousePosition);
            }
        }

        private void gridViewTramosPrecios_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                popupMenuTramos.ShowPopup(Control.MousePosition);
            }
        }
        #endregion

        #region Tarifas
        /// <summary>
        /// Only existing tariffs are opened: a missing selection or an Id below 1 does nothing.
        /// </summary>
        private void barButtonItemTarAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtTarifa.Seleccion == null) return;
            if (gtTarifa.Seleccion.Id < 1) return;
            TarifaEntrar(gtTarifa.Seleccion.Id);
        }

        private void barButtonItemTarNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            TarifaEntrar(0);
        }
        /// <summary>
        /// The confirmation names the current user and either the count of selected tariffs or the
        /// single code. Cancelling the dialog stops before any deletion.
        /// </summary>
        private void barButtonItemTarBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtTarifa.Seleccion == null) return;
            var cod = gtTarifa.Seleccion.Codigo;
            var tot = gtTarifa.SeleccionadosListado().Count;

            string cli = "";
            if (tot > 1) cli = string.Format("Se borrarán también los clientes del Usuario {0} que hagan referencia a esa/s {1} tarifas.", u.c.Usuario.Usuario, gtTarifa.SeleccionadosListado().Count);
            else cli = string.Format("Se borrarán también los clientes correspondientes a la tarifa del Usuario {0} {1}.", u.c.Usuario.Usuario, gtTarifa.Seleccion.Codigo);

            var frm = new AvisoPreguntaForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterScreen;

            string s = "";
            if (tot > 1) s = string.Format("Borrar {0} tarifas.", tot) + cli;
            else s = "¿Seguro que desea borrar la tarifa " + cod + "?." + cli;

            frm.Ini("Borrar tarifa/s", "Atención", s);
            
            if (frm.ShowDialog() != DialogResult.OK) return;

            // The Fin handler is registered before any deletion and before p.Final() at the end.
            // It reloads all lists and passes the info source and the four data sources to SCWC.
            ProgresoVO p = u.c.ProIni(null, null);
            p.Fin +=()=> 
            { 
                CargarDatos();
                SCWC(bindingSourceInfo, new BindingSource[] { bindingSourceArticulos, bindingSourceLocalCargos, bindingSourceTarifas, bindingSourceTramosPesos }); 
            };
            SCWF(p, bindingSourceInfo);
            // Each selected tariff is deleted by code through BorradoCompleto2, sharing the one
            // progress object.
            foreach (TarifaVO tar in gtTarifa.SeleccionadosListado())
            {
                TarBll.BorradoCompleto2(tar.Codigo, p);
            }
            p.Final();
        }

        /// <summary>
        /// Reloads all lists and clears the detail grids through CargarDatos.
        /// </summary>
        private void barButtonItemTarActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Opens the tariff offer form for the selected tariff; the third argument is false here
        /// and true in the print handler, which is the only difference between the two.
        /// </summary>
        private void barButtonItemTarVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtTarifa.Seleccion == null) return;
            var frm = new Forms.Ventas.TarifaOfertaPostConfigForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Ini(gtTarifa.Seleccion.Codigo, this, false);
            frm.ShowDialog();
        }

        private void barButtonItemTarImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtTarifa.Seleccion == null) return;
            var frm = new Forms.Ventas.TarifaOfertaPostConfigForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Ini(gtTarifa.Seleccion.Codigo, this, true);
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows an information message box and does nothing else.
        /// </summary>
        private void barButtonItemTarCopiar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Copiar Tarifa a portapapeles. Todos los artículos, con zonas y precios por peso", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void barButtonItemTarPegar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Copiar Tarifa a portapapeles. Todos los artículos, con zonas y precios por peso", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion
    }
}
