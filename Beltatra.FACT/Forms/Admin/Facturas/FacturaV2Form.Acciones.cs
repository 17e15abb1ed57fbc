/*
 * Fills the invoice editor's labels, grids and status bar from a FacturaVO, and runs the invoice's
 * actions: undoing consolidation, adding or extracting delivery notes (albaranes), recalculating,
 * previewing or printing, and opening one delivery note for editing. Each action that changes data
 * calls a business-layer method inside a WaitCursor and shows the result's message if it fails.
 * Most of them then recalculate, reload through Datos and set HaCambiado. On closing, the form
 * saves its size and position, raises AlCambiar with the invoice number if HaCambiado is set, and
 * saves the settings. The field f, set by Poner, is the invoice that every other method reads.
 */
using DevExpress.XtraEditors;
using SB2.Commons.Tools.Winforms;
using System;
using System.Linq;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Dvx;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.BLL.Core;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.Forms.ImprimirCorreos;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    public partial class FacturaV2Form : Beltatra.FACT.DvxBase.BaseForm
    {
        #region configuracion pantalla

        /// <summary>
        /// Stores _p in f, then derives totals that FacturaVO does not carry directly. Example:
        /// sub-summaries with Importe 100 (DescuentoPorcentaje 10, DescuentoFactura 10) and Importe
        /// 50 (DescuentoPorcentaje 0) give a subtotal of 150, discounts of 10 and 100 subject to
        /// discount.
        /// </summary>
        private void Poner(FacturaVO _p)
        {
            TelmedorLog.Trace();
            f = _p;

            decimal importeDescuentos = 0;
            decimal importeSubTotal = 0;
            decimal importeSujetosaDescuento = 0;
            // Only rows with a positive DescuentoPorcentaje count towards the amount subject to
            // discount, while every row adds to the subtotal and the discount sum.
            foreach (var r in f.SubResumenes)
            {
                importeDescuentos += r.DescuentoFactura;
                importeSubTotal += r.Importe;
                if (r.DescuentoPorcentaje > 0)
                    importeSujetosaDescuento += r.Importe;
            }

            decimal importeAnticipo = 0;

            foreach (var a in f.Anticipos)
            {
                importeAnticipo += a.Total;
            }

            // Every money label uses the same pattern: the amount formatted with
            // Exts.FormatoMoneda, then a space, then the suffix from Exts.k.
            labelControlTotAnticipos.Text =
                importeAnticipo.ToString(Exts.FormatoMoneda) + " " +
                Exts.k("~").ToString();

            // This total is rebuilt from BaseImponible, Impuesto and Exento rather than read from
            // f.Total, which labelTotal shows further down.
            labelControlTotalFactura.Text =
                   (f.BaseImponible + f.Impuesto + f.Exento).ToString(Exts.FormatoMoneda) + " " +
                   Exts.k("~").ToString();

            labelControlTotSujDesc.Text =
                    importeSujetosaDescuento.ToString(Exts.FormatoMoneda) + " " +
                    Exts.k("~").ToString();

            barEditItemNumero.EditValue = f.Numero.ToString(u.FacturaString);

            labelFacturaNumero.Text = f.Numero.ToString(u.FacturaString);

            labelFecha.Text = f.Fecha.ToString("dd/MM/yyyy");


            labelSociedadNombre.Text = f.SociedadCodigo + "/" + f.SociedadNombre;
            labelSociedadDireccion.Text = f.SociedadDireccion;
            labelSociedadCiudad.Text = f.SociedadCiudad;
            labelSociedadCodigoPostal.Text = f.SociedadCodigoPostal;
            labelSociedadNIF.Text = f.SociedadNIF;
            labelFacturaPrefijo.Text = f.FacturaPrefijo;
            labelControlSociedadZona.Text = f.SociedadZona;

            labelClienteNombre.Text = f.ClienteCodigo + "/" + f.ClienteNombre;
            labelClienteDireccion.Text = f.ClienteDireccion;
            labelClienteCiudad.Text = f.ClienteCiudad;
            labelClienteCodigoPostal.Text = f.ClienteCodigoPostal;
            labelClienteNIF.Text = f.ClienteNIF;
            labelControlClienteZona.Text = f.ClienteZona;

            labelCliReferencia.Text = f.ClienteReferencia;

            labelDptoCodigo.Text = f.DptoCodigo + "/" + f.DptoNombre;
            labelCecoCodigo.Text = f.CecoCodigo + "/" + f.CecoNombre;

            labelPagoFormaCodigo.Text = f.PagoFormaCodigo + "/" + f.PagoFormaNombre;

            // The fixed invoice surcharge is taken out of the summed amounts. For example, a
            // summed 150 with RecargoFijoFactura 5 shows 145.
            labelSubTotal.Text =
                (importeSubTotal - f.RecargoFijoFactura).ToString(Exts.FormatoMoneda) + " " +
                Exts.k("~").ToString();

            // DescuentoNombre must not be null, since ToUpperInvariant would throw. An empty
            // result falls back to a fixed text, and the discount amount is put in front only when
            // DescuentoImporte is above zero.
            labelDescuentoCodigo.Text = f.DescuentoNombre.ToUpperInvariant().Replace(Exts.k("m"), "");
            if (String.IsNullOrEmpty(labelDescuentoCodigo.Text)) labelDescuentoCodigo.Text = Exts.k("m");
            if (f.DescuentoImporte > 0) labelDescuentoCodigo.Text = "( " + f.DescuentoImporte.ToString(Exts.FormatoMoneda) + Exts.k("f") + labelDescuentoCodigo.Text;

            labelBaseImponible.Text =
                            f.BaseImponible.ToString(Exts.FormatoMoneda) + " " +
                            Exts.k("~").ToString();

            labelTotal.Text = f.Total.ToString(Exts.FormatoMoneda) + " " +
                 Exts.k("~").ToString();

            labelRetencionIRPFValor.Text = "( " + f.RetencionIRPFImporte.ToString(Exts.FormatoMoneda) +
                Exts.k("~~") + f.RetencionIRPFPorcentaje.ToString(Exts.FormatoMoneda) + Exts.k("su");

            // The IRPF caption and value are hidden together when the percentage is zero, so a
            // zero retention shows nothing.
            if (f.RetencionIRPFPorcentaje == 0)
            {
                labelRetencionIRPFCaption.Visible = false;
                labelRetencionIRPFValor.Visible = false;
            }
            else
            {
                labelRetencionIRPFCaption.Visible = true;
                labelRetencionIRPFValor.Visible = true;
            }

            labelControlImpuestos.Text =
                f.Impuesto.ToString(Exts.FormatoMoneda) + " " +
                Exts.k("~").ToString();

            labelControlExento.Text =
              f.Exento.ToString(Exts.FormatoMoneda) + " " +
              Exts.k("~").ToString();

            labelControlTotDesc.Text = importeDescuentos.ToString(Exts.FormatoMoneda) + " " +
              Exts.k("~").ToString();

            // RecargoFijoFacturaNombre must not be null either. Unlike the discount label, the
            // amount prefix here depends only on the text being non-empty, not on the surcharge
            // being positive.
            labelControlRecargoFijo.Text = f.RecargoFijoFacturaNombre.ToUpperInvariant().Replace(Exts.k("5"), "");
            if (String.IsNullOrEmpty(labelControlRecargoFijo.Text)) labelControlRecargoFijo.Text = Exts.k("m");
            if (!String.IsNullOrEmpty(labelControlRecargoFijo.Text)) labelControlRecargoFijo.Text = f.RecargoFijoFactura.ToString(Exts.FormatoMoneda) + Exts.k("f") + labelControlRecargoFijo.Text;


            // The grid's scroll position and focused row are saved before the binding source is
            // replaced and restored afterwards, so the user's place in the list survives a reload.
            var topRowIndex = gridViewAlbaranes.TopRowIndex;
            var focusedRowHandle = gridViewAlbaranes.FocusedRowHandle;

            // The Albaranes property is also what Extraer compares its selection count against.
            this.Albaranes = _p.Albaranes;
            bindingSourceAlbaranes.DataSource = Albaranes;


            gridViewAlbaranes.FocusedRowHandle = focusedRowHandle;
            gridViewAlbaranes.TopRowIndex = topRowIndex;

            bindingSourceDescuentos.DataSource = _p.Descuentos;
            bindingSourceSeguros.DataSource = _p.Seguros;
            bindingSourceResumen.DataSource = _p.SubResumenes;
            bindingSourceAnticipos.DataSource = _p.Anticipos;


            // The status bar shows the active flag, the Id and the creation and modification
            // timestamps with seconds.
            barCheckItemActivo.Checked = _p.Activo;
            barStaticItemId.Caption = _p.Id.ToString();
            barStaticItemCreado.Caption = _p.Creado.ToString("dd/MM/yyyy  HH:mm:ss");
            barStaticItemModificado.Caption = _p.Modificado.ToString("dd/MM/yyyy  HH:mm:ss");
        }

        /// <summary>
        /// Asks reciBLL how many receipts exist for this invoice number and company. If the query
        /// fails, an error is shown and LecturaSolo is left as it was. If there is any receipt, the
        /// user is told and LecturaSolo is set, which makes EntrarNacional and EntrarLocal open
        /// delivery notes in SoloLectura mode.
        /// </summary>
        private void RecibosTiene()
        {
            var r = reciBLL.CantidadRecibosPorFacturaSociedad(f.Numero, f.SociedadCodigo);
            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (r.Value > 0)
            {
                XtraMessageBox.Show(Exts.k("nn") + r.Value.ToString() + Exts.k("~+"),
                    Exts.k("~*"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LecturaSolo = true;
            }
        }
        #endregion

        #region Metodos relacionados al ListadoSeleccion

        /// <summary>
        /// After a Yes/No confirmation, sends the invoice's number and company code as a one-item
        /// IdCodVO list to Bl.BorrarPoFacturasPorListado, together with the object from u.c.ProIni.
        /// </summary>
        private void Desconsolidar()
        {
            TelmedorLog.Trace();

            if (XtraMessageBox.Show(Exts.k("hh"), Exts.k("hi"),
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // This local list shadows the Albaranes property and holds invoice keys, not delivery
            // notes.
            BindingList<IdCodVO> Albaranes = new BindingList<IdCodVO>();
            IdCodVO a = new IdCodVO();
            a.Id = f.Numero;
            a.Codigo = f.SociedadCodigo;
            Albaranes.Add(a);

            ResultVO<BindingList<IdCodVO>> r = new ResultVO<BindingList<IdCodVO>>();

            var Ps = u.c.ProIni();

            // The Fin handler captures the variable r, not its value, so it reads whichever result
            // r holds at the moment Fin fires.
            Ps.Fin += () =>
            {
                if (r.Ok) Exts.MsgI(Exts.k("~6n"));
            };

            using (new WaitCursor(this))
            {
                r = Bl.BorrarPoFacturasPorListado(Albaranes, Ps);
            }

            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // HaCambiado is set only on success, so a failed attempt does not raise AlCambiar
                // when the form closes.
                HaCambiado = true;
            }
        }

        /// <summary>
        /// Opens FacturaAgregarAlbaranesForm for the current invoice. Each AlSeleccionarVarios
        /// event replaces LstAgregar with the chosen ids, and only a DialogResult.OK leads to
        /// AlbaranesAgregar.
        /// </summary>
        private void Agregar()
        {
            TelmedorLog.Trace();

            BindingList<long> LstAgregar = new BindingList<long>();
            FacturaAgregarAlbaranesForm frm = new FacturaAgregarAlbaranesForm();
            frm.Ini(f);
            frm.AlSeleccionarVarios += (_seleccionados) =>
            {
                LstAgregar = _seleccionados;
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                FacturacionesV2_2BLL bll = new FacturacionesV2_2BLL(u.FacturaString);
                using (new WaitCursor(this))
                {
                    ResultVO<FacturaVO> r = bll.AlbaranesAgregar(f, LstAgregar);
                    // After an error is shown, execution carries on to recalculate, set HaCambiado
                    // and reload, the same as on success.
                    if (!r.Ok)
                    {
                        r.MsgE();
                    }
                    barButtonRecalcular_ItemClick(null, null);
                    HaCambiado = true;
                    Datos();
                }
            }
        }

        /// <summary>
        /// Builds a list of the Albaran numbers of the rows selected through gtAlb, confirms, then
        /// calls AlbaranesExtraer for f.
        /// </summary>
        private void Extraer()
        {
            TelmedorLog.Trace();
            BindingList<long> Seleccionados = new BindingList<long>();
            foreach (var _a in gtAlb.SeleccionadosListado())
            {
                Seleccionados.Add(_a.Albaran);
            }

            // Selecting every delivery note is refused with a warning, so at least one stays on
            // the invoice. This check runs before the empty check, so an invoice with no delivery
            // notes and no selection also gets the warning.
            if (Seleccionados.Count == this.Albaranes.Count)
            {
                XtraMessageBox.Show(Exts.k("lh"), Exts.k("lj"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Seleccionados.Count < 1) return;

            // The selected count is inserted into the format string from Exts.k.
            string msg = string.Format(Exts.k("~="), Seleccionados.Count.ToString());

            if (XtraMessageBox.Show(msg, Exts.k("lj"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            FacturacionesV2_2BLL bll = new FacturacionesV2_2BLL(u.FacturaString);
            ResultVO<FacturaVO> r = new ResultVO<FacturaVO>();
            using (new WaitCursor(this))
            {
                r = bll.AlbaranesExtraer(f, Seleccionados);
            }
            // On failure the method returns before recalculating, so neither Datos nor HaCambiado
            // runs.
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }
            // The invoice is recalculated before it is reloaded with Datos.
            barButtonRecalcular_ItemClick(null, null);
            Datos();
            HaCambiado = true;
        }

        #endregion Metodos relacionados al ListadoSeleccion

        #region Recalcular Factura

        /// <summary>
        /// Runs RecalcularFactura on f with null as the second argument. Only a successful result
        /// sets HaCambiado and reloads through Datos.
        /// </summary>
        private void ActualizarYRecalcular()
        {
            TelmedorLog.Trace();
            FacturacionesV2_2BLL bll = new FacturacionesV2_2BLL(u.FacturaString);

            ResultVO r = new ResultVO();
            using (new WaitCursor(this))
            {
                r = bll.RecalcularFactura(f, null);
            }
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }

            HaCambiado = true;
            Datos();
        }
        #endregion Recalcular Factura

        #region Menu seleccionado
        /// <summary>
        /// Opening only shows an informational message; no form is opened.
        /// </summary>
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace();
            XtraMessageBox.Show(Exts.k("66"), Exts.CaptionInformacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemExtraer_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace();
            Extraer();
        }


        private void barButtonItemAgregar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace();
            Agregar();
        }


        private void barButtonItemDesconsolidar_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace();
            Desconsolidar();
        }

        /// <summary>
        /// Agregar, Extraer, EntrarNacional and EntrarLocal call this handler directly with null
        /// arguments, which it does not use.
        /// </summary>
        private void barButtonRecalcular_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace();
            ActualizarYRecalcular();
        }
        /// <summary>
        /// Starts from the default ImprimirBLL configuration and shows FacturaImprimirForm in Ver
        /// mode. The AlImprimir event sets Continuar and replaces config, so closing the dialog
        /// without that event cancels. Otherwise the report is produced with the chosen
        /// configuration.
        /// </summary>
        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace();
            bool Continuar = false;
            var config = ImprimirBLL.Configuracion();
            FacturaImprimirForm frm = new FacturaImprimirForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;

            frm.Ini(FacturaAccionEn.Ver);

            frm.AlImprimir += (_v) =>
            {
                Continuar = true;
                config = _v;
            };

            frm.ShowDialog();
            if (!Continuar) return;
            var prog = u.c.ProIni();

            var r = ImprimirBLL.ImprimirVerReportSeleccion(f, this, FacturaAccionEn.Ver, config, prog);

            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as Ver, but FacturaAccionEn.Imprimir is passed both to the dialog and to
        /// ImprimirVerReportSeleccion.
        /// </summary>
        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            TelmedorLog.Trace();
            bool Continuar = false;
            var config = ImprimirBLL.Configuracion();

            FacturaImprimirForm frm = new FacturaImprimirForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Ini(FacturaAccionEn.Imprimir);
            frm.AlImprimir += (_v) =>
            {
                Continuar = true;
                config = _v;
            };
            frm.ShowDialog();
            if (!Continuar) return;
            var prog = u.c.ProIni();

            var r = ImprimirBLL.ImprimirVerReportSeleccion(f, this, FacturaAccionEn.Imprimir, config, prog);

            if (!r.Ok)
            {
                XtraMessageBox.Show(r.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Size and location are written into the settings before BeltatraApp.SettingsGrabar, so
        /// their order matters. AlCambiar is raised only if some action set HaCambiado.
        /// </summary>
        private void FacturaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            TelmedorLog.Trace();
            u.s.VenFactura.Tamano = Size;
            u.s.VenFactura.Ubicacion = Location;
            if (HaCambiado) AlCambiar?.Invoke(f.Numero);
            BeltatraApp.SettingsGrabar();
        }
        #endregion Menu seleccionado

        /// <summary>
        /// If AlbFrm is already open, it is brought to the front instead of opening a second
        /// editor. Ids below 1 return without opening anything.
        /// </summary>
        private void EntrarNacional(long _Id, long _Albaran)
        {
            TelmedorLog.Trace();

            if (AlbFrm != null)
            {
                AlbFrm.BringToFront();
                return;
            }

            FormularioModoEn md = FormularioModoEn.Nuevo;

            if (_Id < 1) return;
            md = FormularioModoEn.FacturaModificar;
            if (LecturaSolo) md = FormularioModoEn.SoloLectura;
            AlbFrm = new AlbaranFormV2();
            // NoDep is true only when the invoice has no department code and Cli does not invoice
            // by department; NoCec follows the same rule for cost centres.
            bool NoDep = String.IsNullOrEmpty(f.DptoCodigo) && !Cli.FacturaPorDepartamento;
            bool NoCec = String.IsNullOrEmpty(f.CecoCodigo) && !Cli.FacturaPorCecos;
            AlbFrm.Ini(md, _Id, 0, null, null, null, null, NoDep, NoCec, false, false);
            // On accept, the returned delivery note goes through ValorarSeleccion. Any error is
            // shown, and the invoice is recalculated either way, which sets HaCambiado and reloads
            // if the recalculation succeeds.
            AlbFrm.AlAceptar += (_a, _grabarYCont, _grabarYContDep) =>
            {
                var esde = ValorarSeleccion(new BindingList<AlbaranVO>() { _a }, u.c.ProIni());
                if (!esde.Ok) XtraMessageBox.Show(esde.Message, Exts.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                barButtonRecalcular_ItemClick(null, null);
            };

            AlbFrm.ShowDialog();
            // Clearing AlbFrm after the modal dialog closes lets the next call open a new editor.
            AlbFrm = null;
        }

        /// <summary>
        /// Same guard and mode rules as EntrarNacional, but for AlbaranLocalFormV2. On accept, this
        /// one recalculates, sets HaCambiado and reloads without valuing the delivery note first.
        /// </summary>
        private void EntrarLocal(long _Id, long _Albaran)
        {
            TelmedorLog.Trace();

            if (AlbLocFrm != null)
            {
                AlbLocFrm.BringToFront();
                return;
            }

            FormularioModoEn md = FormularioModoEn.Nuevo;

            if (_Id < 1) return;
            md = FormularioModoEn.FacturaModificar;
            if (LecturaSolo) md = FormularioModoEn.SoloLectura;
            AlbLocFrm = new AlbaranLocalFormV2();
            bool NoDep = String.IsNullOrEmpty(f.DptoCodigo) && !Cli.FacturaPorDepartamento;
            bool NoCec = String.IsNullOrEmpty(f.CecoCodigo) && !Cli.FacturaPorCecos;

            AlbLocFrm.Ini(md, _Id, NoDep, NoCec, null, null, null, false, false);
            AlbLocFrm.AlAceptar += (_a, _grabarYCont, _grabarYContDep) =>
            {
                barButtonRecalcular_ItemClick(null, null);
                HaCambiado = true;
                Datos();
            };

            AlbLocFrm.ShowDialog();
            // Clearing AlbLocFrm after the dialog closes lets the next call create a new local
            // editor.
            AlbLocFrm = null;
        }
    }
}
