/*
 * Event handlers for a form that edits a tariff and turns it into a customer offer. Toolbar
 * buttons save the tariff's lines and local charges in place or under a new code, and reload its
 * data. Two price-adjustment buttons feed MCET: one passes every line of ArticulosListado, the
 * other only the lines whose article and origin-destination zone are checked in the two lists.
 * MCET then rewrites each price through ValAmp while logging to p1. ATodo is set by the
 * whole-tariff button before it calls MCET and is cleared when MCET ends, which switches MCET's
 * messages. Generating the offer first runs Validar, then hands p, the header fields and
 * p1.Listado to a configuration dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Events;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Forms.Admin.Tarifas;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin;

namespace Beltatra.FACT.Forms.Ventas
{
    public partial class VentasGenerarOfertaForm : BaseForm
    {
        private void gridViewArticulos_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The article menu opens at the current mouse position only when the right-click lands
            // on a row; clicks on headers or empty grid space do not show it.
            if (e.HitInfo.InRow)
            {
                popupMenuArticulos.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        private void gridViewTramosPrecios_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Same rule as the article grid: the tiers menu appears only for a click on a row.
            if (e.HitInfo.InRow)
            {
                popupMenuTramos.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        #region Tarifa
        private void barButtonItemTarGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is saved when p is null or its Id is below 1.
            if (p == null || p.Id < 1) return;
            string Info = "Los cambios hechos en una TARIFA revisada se verán sólo en las posteriores ofertas que se generen, en ofertas generadas anteriormente, la TARIFA se verá como fue enviada originalmente.\n\n";
            Info += string.Format("Esta operación queda reflejada en TARIFAS MODIFICADAS con fecha {0} por usuario {1} y en el LOG de TARIFAS y sus LÍNEAS.", u.c.Usuario.Usuario, p.Codigo);
            var f = new AvisoPreguntaForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            f.Ini("Tarifa", "Grabar Tarifa",string.Format("Va a Grabar la Tarifa {0}:\n\n", p.Codigo) + Info);
            // Any result other than OK, including closing the dialog, leaves everything unsaved.
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            ProgresoVO pg = u.c.ProIni();
            pg.Fin += () =>
            {
            };
            using (new WaitCursor(this))
            {
                // The progress log gets one entry naming the user and the tariff code, in the form
                // "Articulos: user @ code".
                string Campos = "Articulos: " + u.c.Usuario.Usuario + " @ " + p.Codigo;
                pg.InfoAdd(Campos);
                // Lines are updated before local charges. Both report through the same progress
                // object, and the wait cursor covers both calls.
                TaLBll.ActualizarTarifaLineas(p.Lineas, pg);
                TLCBll.ActualizarLocalesCargos(LocalCargosListado, pg);
            }
        }

        private void barButtonItemGrabarComo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (p == null || p.Id < 1) return;
            string TarifaCodigo = string.Empty;
            string TarifaNombre = string.Empty;
            var f = new TarifaNuevaCodigoForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // The dialog reports the chosen code and name only through this callback, so the two
            // locals stay empty if it is closed without accepting.
            f.AlAceptar += (codigo, nombre) =>
            {
                TarifaCodigo = codigo;
                TarifaNombre = nombre;
            };
            f.ShowDialog();
            // An empty or whitespace code means nothing was accepted, so no copy is made.
            if (string.IsNullOrWhiteSpace(TarifaCodigo)) return;
            // Existe is asked about the new code with 0 as second argument. A result that is not
            // Ok carries the message shown to the user and stops the copy.
            ResultVO<TarifaVO> rv = TarBll.Existe(TarifaCodigo, 0);
            if (!rv.Ok)
            {
                System.Windows.Forms.MessageBox.Show(rv.Message, "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }
            // The header is saved with Id 0 and the new code and name. Only when Grabar succeeds
            // are the returned Id and the code written back to p, so later saves work on the new
            // tariff.
            TarifaVO tv = p;
            tv.Id = 0;
            tv.Codigo = TarifaCodigo;
            tv.Nombre = TarifaNombre;
            var v = TarBll.Grabar(tv);
            if (!v.Ok)
            {
                System.Windows.Forms.MessageBox.Show(v.Message, "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }
            p.Id = v.Value.Id;
            p.Codigo = TarifaCodigo;

            ProgresoVO pg = u.c.ProIni();
            pg.Fin += () =>
            {
            };
            using (new WaitCursor(this))
            {
                // Lines and local charges are written under TarifaCodigo, and only after the
                // header save has succeeded.
                TaLBll.GrabarTarifaLineas(p.Lineas, TarifaCodigo, pg);
                TLCBll.GrabarLocalesCargos(LocalCargosListado, TarifaCodigo, pg);
            }
        }

        private void barButtonItemTarActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the tariff from whatever code is currently in codigosCtrlTarifa.
            TarifaDatos(codigosCtrlTarifa.Valor);
        }

        private void barButtonItemTarVer_ItemClick(object sender, ItemClickEventArgs e)
        {           
        }

        private void barButtonItemTarImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItemTarImportarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Todavía no implementado", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void barButtonItemTarExportarExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Todavía no implementado", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        #endregion

        #region Artículos
        private void barButtonItemArtAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gtArt.Seleccion == null) return;
            if (gtArt.Seleccion.Id < 1) return;
        }

        private void barButtonItemArtActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the article lines for the current tariff code.
            DatosArticulos(p.Codigo);
        }

        private void barButtonItemArtVer_ItemClick(object sender, ItemClickEventArgs e)
        {           
        }

        private void barButtonItemArtImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion

        #region Tramos Precios
        private void barButtonItemTraAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (p == null) return;
            if (p.Id < 1) return;
            if (gtArt.Seleccion == null) return;
            if (gtArt.Seleccion.Id < 1) return;
        }

        private void barButtonItemTraActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads the price tiers for the article currently selected in gtArt.
            DatosTramosPrecios(gtArt.Seleccion);
        }
        #endregion

        /// <summary>
        /// Todo
        /// </summary>
        private void simpleButtonTodoAplicar_Click(object sender, EventArgs e)
        {
            // A zero amount returns before anything else. The operator text picks the mode:
            // "Porcentaje" for percentage, "Sumar" for addition and "-" for subtraction. Any other
            // text returns without changes.
            decimal por = spinEditPorcentaje0.Value;
            if (por == 0) return;
            // ATodo must be true when MCET runs so its messages describe the whole tariff; MCET
            // clears it at the end.
            ATodo = true;
            string s = this.comboBoxEditOperadorTodo.Text;
            OperEn o = OperEn.Porcentaje;
            if (s == "Porcentaje")
            {
                o = OperEn.Porcentaje;
            }
            else if (s == "Sumar")
            {
                o = OperEn.Suma;
            }
            else if (s == "-")
            {
                o = OperEn.Resta;
            }
            else return;
            // A null or empty article list only shows a warning, and no price is touched.
            if (ArticulosListado == null || ArticulosListado.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "La Tarifa seleccionada para este cliente no tiene artículos.", "TARIFAS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
                MCET(ArticulosListado, por, checkEditCargosIncluir0.Checked, checkEditLocalIncluir0.Checked, o);
        }

        /// <summary>
        /// Applies one operation to every line in _Listado. With _CargosIncluir, each additional
        /// charge whose code is set gets its price changed, and every weight tier price of each
        /// line is always changed. With _LocalesIncluir, every entry of LocalCargosListado changes
        /// too. The line loop stops when p1.EsCancelar turns true, leaving earlier lines already
        /// changed, and the local charge pass still runs afterwards.
        /// </summary>
        private void MCET(BindingList<TarifaLineaVO> _Listado, decimal _Por, bool _CargosIncluir, bool _LocalesIncluir, OperEn _O)
        {
            string Info = string.Empty;
            string Info2 = string.Empty;
            switch (_O)
            {
                case OperEn.Porcentaje:
                    Info += string.Format("Se incrementa en un {0} % los valores de", _Por);
                    break;
                case OperEn.Suma:
                    Info += string.Format("Se incrementa en {0} €,los valores de", _Por);
                    break;
                case OperEn.Resta:
                    Info += string.Format("Se decrementa en {0} €,los valores de", _Por);
                    break;
                default:
                    Info += string.Format("Se incrementa en un {0} % los valores de", _Por);
                    break;
            }
            // Info holds the operation text only. Info2 adds which charge groups are included and
            // is logged once, while Info alone is logged per line when ATodo is false.
            if (ATodo)
                Info += " la Tarifa en su totalidad, incluyendo Zonas y Artículos";
            Info2 = Info;
            if (_CargosIncluir)
            {
                Info2 += "\n\nCargos Adicionales (KM, Recogida, Devolución, Retorno...)" ;
            }
            else
            {
                Info2 += "\n\nSin cargos adicionales (KM, Recogida, Devolución, Retorno...)";
            }
            if (_LocalesIncluir)
            {
                Info2 += "\n\nGastos locales";
            }
            else
            {
                Info2 += "\n\nSin gastos locales.";
            }
            if (!ATodo) Info2 += ", serán incluídos";
            p1.InfoAdd(Info2.Trim());
            p1.Fin += () =>
            {

            };
            using (new WaitCursor(this))
            {
                // The progress counters are reset and the maximum is set to the line count, so
                // progress moves one step per line: 40 lines give Maximo 40 and Contador runs from
                // 1 to 40.
                p1.Porcentaje = 0;
                p1.Contador = 0;
                p1.Maximo = _Listado.Count;
                for (int a = 0; a < _Listado.Count; a++)
                {
                    if (p1.EsCancelar)
                    {
                        break;
                    }
                    p1.Contador++;
                    TarifaLineaVO tv = _Listado[a];
                    if (_CargosIncluir)
                    {
                        // A charge is adjusted only when its code is non-empty. A line with no
                        // SabadoCodigo, for example, keeps its SabadoPrecio untouched.
                        if (!string.IsNullOrEmpty(tv.ExcesoCodigo)) tv.ExcesoPrecio = ValAmp(tv.ExcesoPrecio, _Por, _O);
                        if (!string.IsNullOrEmpty(tv.ReexpedicionCodigo)) tv.ReexpedicionPrecio = ValAmp(tv.ReexpedicionPrecio, _Por, _O);
                        if (!string.IsNullOrEmpty(tv.KilometrosCodigo)) tv.KilometrosPrecio = ValAmp(tv.KilometrosPrecio, _Por, _O);
                        if (!string.IsNullOrEmpty(tv.RecogidaFueraPlazaCodigo)) tv.RecogidaFueraPlazaPrecio = ValAmp(tv.RecogidaFueraPlazaPrecio, _Por, _O);
                        if (!string.IsNullOrEmpty(tv.RecogidaCodigo)) tv.RecogidaPrecio = ValAmp(tv.RecogidaPrecio, _Por, _O);
                        if (!string.IsNullOrEmpty(tv.SabadoCodigo)) tv.SabadoPrecio = ValAmp(tv.SabadoPrecio, _Por, _O);
                        if (!string.IsNullOrEmpty(tv.InterciudadCodigo)) tv.InterciudadPrecio = ValAmp(tv.InterciudadPrecio, _Por, _O);
                    }
                    for (int b = 0; b < tv.Pesos.Count; b++)
                    {
                        // In the selected-lines path each line logs a single entry, built from its
                        // first tier's article, zones and transit plus Info. Lines with no tiers
                        // log nothing.
                        if(!ATodo && b == 0)
                        {
                            p1.InfoAdd(string.Format("{0} - {1}-{2} - {3}: {4}", tv.Pesos[0].ArticuloCodigo, tv.Pesos[0].ZonaOrigenCodigo,
                                tv.Pesos[0].ZonaDestinoCodigo, tv.Pesos[0].Transito,Info).Trim());
                        }
                        tv.Pesos[b].Precio = ValAmp(tv.Pesos[b].Precio, _Por, _O);
                    }
                }
                // Local charges are not filtered by the article or zone selection: the whole
                // LocalCargosListado is adjusted whenever _LocalesIncluir is set.
                if (_LocalesIncluir)
                {
                    for (int c = 0; c < LocalCargosListado.Count; c++)
                    {
                        LocalCargosListado[c].Precio = ValAmp(LocalCargosListado[c].Precio, _Por, _O);
                    }
                }
                p1.Final();
            }
            // Cleared so that a later call from the selection button gets the per-line messages.
            ATodo = false;
        }

        /// <summary>
        /// Returns _Valor changed by the operation and rounded to decimalesRedondeo places, with
        /// halves rounded away from zero. No lower bound is applied, so subtracting 20 from 13.64
        /// gives -6.36. Any OperEn value other than the three handled leaves d at zero, so the
        /// result is 0.
        /// </summary>
        private decimal ValAmp(decimal _Valor, decimal _Porcentaje, OperEn _O)
        {
            decimal d = new decimal();
            if (_O == OperEn.Porcentaje)
            {
                // Worked example with decimalesRedondeo at 2: 12.40 at 10 percent gives 12.40 +
                // 124.0 / 100 = 13.64. A negative percentage lowers the value instead.
                d = (_Valor + (_Valor * _Porcentaje) / 100);
            }
            else if (_O == OperEn.Suma)
            {
                // Adding 0.005 to 13.64 gives 13.645, which rounds to 13.65.
                d = (_Valor + _Porcentaje);
            }
            else if (_O == OperEn.Resta)
            {
                d = (_Valor - _Porcentaje);
            }
            return Math.Round(d, decimalesRedondeo, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Artículos y Zonas
        /// </summary>
        private void simpleButtonAM_Click(object sender, EventArgs e)
        {
            // These four buttons check or uncheck every entry in the article list or the zone
            // list. The entries are read only when the selection apply button is clicked.
            checkedListBoxControlArticulos.CheckAll();
        }

        private void simpleButtonAD_Click(object sender, EventArgs e)
        {
            checkedListBoxControlArticulos.UnCheckAll();
        }

        private void simpleButtonZM_Click(object sender, EventArgs e)
        {
            checkedListBoxControlZonas.CheckAll();
        }

        private void simpleButtonZD_Click(object sender, EventArgs e)
        {
            checkedListBoxControlZonas.UnCheckAll();
        }

        /// <summary>
        /// Articulos y Zona: Ok, cliqued en este botón 
        /// </summary>
        private void simpleButtonTodoAplicarArticuloZona_Click(object sender, EventArgs e)
        {
            // The four lists are rebuilt on every click, before the amount and operator are
            // checked. They are therefore replaced even when the click then applies nothing.
            ArticulosMarcados = new List<CodDescVO>();
            ZonasMarcadas = new List<CodDescVO>();
            ArticulosMarcadosListado = new BindingList<TarifaLineaVO>();
            ArticulosZonasMarcadosListado = new BindingList<TarifaLineaVO>();
            foreach (CodDescVO an in checkedListBoxControlArticulos.CheckedItems)
            {
                ArticulosMarcados.Add(an);
            }
            foreach (CodDescVO zn in checkedListBoxControlZonas.CheckedItems)
            {
                ZonasMarcadas.Add(zn);
            }
            // Two filters run in turn: first the lines whose ArticuloCodigo matches a checked
            // article, then, among those, the lines whose origin-destination pair matches a
            // checked zone. A line must pass both.
            for (int z = 0; z < ArticulosListado.Count; z++)
            {
                if (ArtEsta(ArticulosListado[z], ArticulosMarcados))
                    ArticulosMarcadosListado.Add(ArticulosListado[z]);
            }
            for (int x = 0; x < ArticulosMarcadosListado.Count; x++)
            {
                if (ZonEsta(ArticulosMarcadosListado[x], ZonasMarcadas))
                    ArticulosZonasMarcadosListado.Add(ArticulosMarcadosListado[x]);
            }

            // Same amount and operator rules as the whole-tariff button, read from the second set
            // of controls. ATodo stays false, so MCET logs one entry per line.
            decimal por = spinEditPorcentaje1.Value;
            if (por == 0) return;
            string s = this.comboBoxEditOperadorArtZon.Text;
            OperEn o = OperEn.Porcentaje;
            if (s == "Porcentaje")
            {
                o = OperEn.Porcentaje;
            }
            else if (s == "Sumar")
            {
                o = OperEn.Suma;
            }
            else if (s == "-")
            {
                o = OperEn.Resta;
            }
            else return;
            if (ArticulosZonasMarcadosListado == null || ArticulosZonasMarcadosListado.Count < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "No hay artículos seleccionados.", "TARIFAS", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
                MCET(ArticulosZonasMarcadosListado, por, checkEditCargosIncluir1.Checked, checkEditLocalIncluir1.Checked, o);
        }

        /// <summary>
        /// Linear scan by exact code equality. An empty checked list returns false, so nothing
        /// passes the filter.
        /// </summary>
        bool ArtEsta(TarifaLineaVO _t, List<CodDescVO> _a)
        {
            for (int a = 0; a < _a.Count; a++)
            {
                if (_a[a].Codigo == _t.ArticuloCodigo)
                    return true;
            }
            return false;
        }

        bool ZonEsta(TarifaLineaVO _t, List<CodDescVO> _z)
        {
            for (int z = 0; z < _z.Count; z++)
            {
                // Zone entries are coded as origin and destination joined by a hyphen. A line with
                // origin "28" and destination "08" matches only the entry coded "28-08".
                if (_z[z].Codigo == _t.ZonaOrigenCodigo + "-" + _t.ZonaDestinoCodigo)
                    return true;
            }
            return false;
        }

        private void simpleButtonGenerarOferta_Click(object sender, EventArgs e)
        {
            // Validar runs first, so invalid fields are marked even when p is null.
            if (!Validar()) return;
            if (p == null) return;
            var f = new TarifaOfertaPostConfigForm();
            f.Owner = this;
            f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // The dialog receives p, company, contact, date, the p1 log list, this form and false,
            // and is shown modally.
            f.Ini(p, textEditEmpresa.Text, textEditContacto.Text, dateEditFecha.DateTime, p1.Listado, this, false);
            f.ShowDialog();
        }

        private bool Validar()
        {
            // Every check runs, so all invalid fields are marked at once. Each valid field gets an
            // empty message, which removes a mark left by an earlier attempt.
            bool v = true;
            // The error provider is created on the first validation and reused afterwards.
            if (Ep == null) Ep = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            // Company and contact need at least three characters: "ab" fails and "abc" passes.
            // Spaces count toward the length.
            if (textEditEmpresa.Text.Length < 3)
            {
                Ep.SetError(textEditEmpresa, "Debes rellenar el campo empresa");
                v = false;
            }
            else
            {
                Ep.SetError(textEditEmpresa, "");
            }
            if (textEditContacto.Text.Length < 3)
            {
                Ep.SetError(textEditContacto, "Debes rellenar el campo contacto");
                v = false;
            }
            else
            {
                Ep.SetError(textEditContacto, "");
            }
            // Only the date part is compared, so any time today passes and any time yesterday
            // fails.
            if (dateEditFecha.DateTime.Date < DateTime.Now.Date)
            {
                Ep.SetError(dateEditFecha, "Debe ser mayor o igual a la fecha de hoy");
                v = false;
            }
            else
            {
                Ep.SetError(dateEditFecha, "");
            }
            return v;
        }
        #region Cntrls
        public override void Cntrls()
        {
            // After the base setup, Mayuscula is set and six controls are added to Ct with indexes
            // 0 to 5 and labels: tariff, client, percentage, local, charges and the apply button.
            // Foco is called last.
            base.Cntrls();
            Ct.Mayuscula = true;
            Ct.Add(codigosCtrlTarifa.TextBoxCodigo, 0, "Tarifa");
            Ct.Add(codigosCtrlCliente.TextBoxCodigo, 1, "Código de Cliente");
            Ct.Add(spinEditPorcentaje0, 2, "Porcentaje");
            Ct.Add(checkEditLocalIncluir0, 3, "Incluir local");
            Ct.Add(checkEditCargosIncluir0, 4, "Incluir cargos");
            Ct.Add(simpleButtonTodoAplicar0, 5, "Descargar");
            Ct.Foco();
        }
        #endregion        
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
