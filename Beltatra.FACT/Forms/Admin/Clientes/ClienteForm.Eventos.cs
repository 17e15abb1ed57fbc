/*
 * Event handlers and helpers of the client edit form. CntrlsTarifas registers the tariff and
 * surcharge editors with Crt in a fixed numbered order. Small handlers keep paired controls in
 * step and keep the billing checkboxes mutually exclusive. The delete methods act only on the grid
 * that has focus, ask for confirmation, delete each selected row through its BLL class, log the
 * outcome in u.r and reload the grid. Other handlers load or clear the logo and open the notes and
 * discount-combination dialogs. OnClosing saves the window size and position and detaches every
 * AlGrabar subscriber.
 */
using Beltatra.Commons;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Comunicaciones;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Descuentos;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>Cliente</summary>
    public partial class ClienteForm : DvxBase.BaseForm
    {
        public void CntrlsTarifas()
        {
            // Cntrls() runs before any Crt setting or Add call below, so everything registered
            // here follows whatever it sets up.
            Cntrls();

            // Upper-casing follows the user setting, and Limpiar is forced on for every field
            // registered after it.
            Crt.Mayuscula = u.s.MayusculasTodo;
            Crt.Limpiar = true;

            // k is post-incremented on every Add, so the controls get consecutive indices in call
            // order. The 35 calls use 0 to 34, and inserting or moving a line renumbers every
            // control after it.
            int k = 0;

            Crt.Add(codigosCtrlTarifa.TextBoxCodigo, k++, "Tarifa", true);
            Crt.Add(codigosCtrlTarifaPortesDebido.TextBoxCodigo, k++, "Tarifa", true);

            // Each charge block registers its code box, then its percentage, minimum and maximum
            // editors, with the label text given as the third argument.
            Crt.Add(cargosAdicionalesCtrl1.ccRecargoFijo     .TextBoxCodigo, k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seRecargoFijoPorcentaje,          k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seRecargoFijoMinimo,              k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seRecargoFijoMaximo,              k++, "Gestión origen", true);

            Crt.Add(cargosAdicionalesCtrl1.ccReembolsoComision            .TextBoxCodigo,k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seReembolsoComisionPorcentaje,    k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seReembolsoComisionMinimo,        k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seReembolsoComisionMaximo,        k++, "Gestión origen", true);

            Crt.Add(cargosAdicionalesCtrl1.ccSeguroValorDeclarado           .TextBoxCodigo,k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seSeguroValorDeclaradoPorcentaje, k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seSeguroValorDeclaradoMinimo,     k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seSeguroValorDeclaradoMaximo,     k++, "Gestión origen", true);

            Crt.Add(cargosAdicionalesCtrl1.ccSeguroPortes                 .TextBoxCodigo, k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seSeguroPortesPorcentaje,         k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seSeguroPortesMinimo,             k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seSeguroPortesMaximo,             k++, "Gestión origen", true);

            Crt.Add(cargosAdicionalesCtrl1.ccCargoLibreAdicional          .TextBoxCodigo, k++, "Cargo libre", true);
            Crt.Add(cargosAdicionalesCtrl1.seCargoLibreAdicionalPorcentaje,  k++, "Cargo libre", true);
            Crt.Add(cargosAdicionalesCtrl1.seCargoLibreAdicionalMinimo,      k++, "Cargo libre", true);
            Crt.Add(cargosAdicionalesCtrl1.seCargoLibreAdicionalMaximo,      k++, "Cargo libre", true);

            // The origin and destination handling blocks and the label block register only a code
            // and a minimum editor, not a percentage or a maximum.
            Crt.Add(cargosAdicionalesCtrl1.ccGestionOrigen               .TextBoxCodigo, k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seGestionOrigenMinimo,            k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.ccGestionDestino              .TextBoxCodigo, k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.seGestionDestinoMinimo,           k++, "Gestión origen", true);
            Crt.Add(cargosAdicionalesCtrl1.ccConControl                  .TextBoxCodigo, k++, "Etiqueta"      , true);
            Crt.Add(cargosAdicionalesCtrl1.seConControlMini,                 k++, "Etiqueta"      , true);

            Crt.Add(cargosAdicionalesCtrl1.ccAnticipoComision            .TextBoxCodigo, k++, "Anticipo"      , true);
            Crt.Add(cargosAdicionalesCtrl1.seAnticipoComisionPorcentaje,     k++, "Anticipo"      , true);
            Crt.Add(cargosAdicionalesCtrl1.seAnticipoComisionMinimo,         k++, "Anticipo"      , true);
            Crt.Add(cargosAdicionalesCtrl1.seAnticipoComisionMaximo,         k++, "Anticipo"      , true);
            Crt.Add(cargosAdicionalesCtrl1.ccAnticipoFacturar            .TextBoxCodigo, k++, "Anticipo FT"   , true);

            Crt.Add(cargosAdicionalesCtrl1.ccAcuse                       .TextBoxCodigo, k++, "Acuse recibo"  , true);
            Crt.Add(cargosAdicionalesCtrl1.seAcuseMini,                      k++, "Acuse recibo"  , true);

            // The three handlers subscribe with empty bodies, so describing a field, reaching the
            // last control and finding errors cause nothing on this form.
            Crt.AlDescribirCampo += delegate(string _Descripcion) { };

            Crt.AlSerUltimo += delegate(DevExpress.XtraEditors.BaseControl _c)
            {
            };

            Crt.AlErroresEncontrar += delegate(string _d)
            {
            };
            // Foco is called only after all 35 controls are registered.
            Crt.Foco();
        }

        private void simpleButtonRaz2Com_Click(object sender, EventArgs e)
        {
            // Copies the legal name and the fiscal address into the Fenlarexl name and address,
            // overwriting what was there.
            TextBoxNombreFenlarexl.Text = TextBoxRazonSocial.Text;
            direccionCtrlFenlarexl.Valor(direccionCtrlFiscal.Valor());
        }

        private void buttonCambiarLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog Abrir = new OpenFileDialog();
            var r = Abrir.ShowDialog();

            // Returns when the dialog is cancelled, leaving the current logo and LogoCambio
            // untouched.
            if (r != DialogResult.OK) return;
            var i = Abrir.FileName;
            Abrir.Dispose();

            try
            {
                var ims = File.OpenRead(i);
                var im = System.Drawing.Image.FromStream(ims);
                // An image over 600 pixels in either dimension goes through BitMapScale with a 600
                // by 600 bound, so a 1200x400 file is scaled and a 600x600 one is not. Smaller
                // images are copied into a new Bitmap, because GDI+ needs the source stream kept
                // open for an image read with FromStream, and the stream is closed just below.
                if (im.Width > 600 || im.Height > 600) pictureEditLogo.Image = SB2.Commons.Tools.Winforms.UtilWF.BitMapScale(im, 600, 600);
                else pictureEditLogo.Image = new System.Drawing.Bitmap(im);
                ims.Close();
                // LogoCambio is set only after the image has loaded and the stream is closed. Any
                // exception from the open, decode or scale steps goes to the message box instead.
                LogoCambio = true;
            }
            catch (Exception er)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, er.Message, "Error al cargar el logo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkBoxFacturaSinDepartamentos_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the other box to false re-enters its handler, but every handler in this
            // group acts only when its own box becomes checked, so the changes cannot loop.
            if (checkBoxFacturaSinDepartamentos.Checked) checkBoxFacturaPorDepartamento.Checked = false;
        }

        private void checkBoxFacturaPorDepartamento_CheckedChanged(object sender, EventArgs e)
        {
            // Per-department billing clears both the no-department box and the per-cost-centre
            // box, so the two per-X options can never both be checked.
            if (checkBoxFacturaPorDepartamento.Checked)
            {
                checkBoxFacturaSinDepartamentos.Checked = false;
                checkEditFacturaPorCecos.Checked = false;
            }
        }

        private void checkEditFacturaPorCecos_CheckedChanged(object sender, EventArgs e)
        {
            // Per-cost-centre billing is the mirror case: it clears the no-cost-centre box and the
            // per-department box.
            if (checkEditFacturaPorCecos.Checked)
            {
                checkEditFacturaSinCecos.Checked = false;
                checkBoxFacturaPorDepartamento.Checked = false;
            }
        }

        private void checkEditFacturaSinCecos_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditFacturaSinCecos.Checked) checkEditFacturaPorCecos.Checked = false;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Clears the logo and sets LogoCambio, so removing the logo counts as a change in the
            // same way as loading a new one.
            LogoCambio = true;
            pictureEditLogo.Image = null;
        }

        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The notes dialog opens modally for the current record's GUID and centred on this
            // form.
            NotaForm F = new NotaForm();
            F.Ini(p.GUID);
            F.Owner = this;
            F.StartPosition = FormStartPosition.CenterParent;
            F.ShowDialog();
        }

        private void barButtonItemDescFacBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DescuentosFacturacionBorrar();
        }

        private void barButtonItemDescuArtZoBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DescuentoArticuloZonaBorrar();
        }

        /// <summary>Con diálogos</summary>
        public void DescuentosFacturacionBorrar()
        {
            // Does nothing unless the billing-discount grid has focus and the current row has an
            // Id of 1 or more.
            if (!DataGridDescuentosFacturacion.Focused) return;
            if (GtDF.Seleccion == null || GtDF.Seleccion.Id < 1) return;

            string n = "";
            var Sels = GtDF.SeleccionadosListado();
            // With more than one selected row the prompt shows only the count. With one row it
            // shows the text from DescFactBLL.Msg.
            if (Sels.Count > 1) n = "Va a borrar " + Sels.Count + " regs, ¿Está usted seguro?";
            else n = DescFactBLL.Msg(GtDF.Seleccion);

            string msg = string.Format("¿ Desea borrar el registro " + n + " ?");
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, msg, "Descuento facturación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // The selection list is read again here rather than reusing Sels. Each row is deleted
            // on its own: a failure is logged with its description, shown in a message box and
            // skipped, so the other rows are still tried.
            foreach (var S in GtDF.SeleccionadosListado())
            {
                var ms = DescFactBLL.Msg(S);
                ResultVO r = DescFactBLL.BorrarPorId(S.Id);
                if (r.Ok == false)
                {
                    u.r.ErrorAdd(r.Message + " [" + ms);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, r.Message, "Error al borrar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                u.r.InfoAdd(ms + " se ha borrado");
                // The grid is reloaded after every successful delete, so deleting 3 rows reloads
                // it up to 3 times.
                InfoDescuentosFacturacion();
            }
        }

        /// <summary>Con diálogos</summary>
        public void DescuentoArticuloZonaBorrar()
        {
            // Follows the same steps as DescuentosFacturacionBorrar, except that the loop uses the
            // Sels list taken before the prompt.
            if (!DataGridDescuentosArticulosZonas.Focused) return;

            if (GtDAZ.Seleccion == null || GtDAZ.Seleccion.Id < 1) return;

            string n = "";
            var Sels = GtDAZ.SeleccionadosListado();
            if (Sels.Count > 1) n = "Va a borrar " + Sels.Count + " regs, ¿Está usted seguro?";
            else n = DescArZtBLL.Msg(GtDAZ.Seleccion);

            string msg = string.Format("¿ Desea borrar el registro " + n + " ?");
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, msg, "Descuento artículos | zonas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            foreach (var S in Sels)
            {
                var ms = DescArZtBLL.Msg(S);
                ResultVO r = DescArZtBLL.BorrarPorId(S.Id);
                if (r.Ok == false)
                {
                    // The row description is appended to the error message with no separator,
                    // unlike the billing version, which adds " [".
                    u.r.ErrorAdd(r.Message + ms);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, r.Message, "Error al borrar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                u.r.InfoAdd(ms + " se ha borrado");
                InfoDescuentosArticulosZonas();
            }
        }

        /// <summary>Fenlarexl y jefe de ventas</summary>
        public void FenlarexlJefeVentasBorrar()
        {
            // Both the Fenlarexl grid and the sales-manager grid store their rows through
            // ClntCmrclTrfBLL. Only the current row of whichever grid has focus is deleted, and
            // its description gets a prefix naming the grid.
            if (!gridControlFenlarexl.Focused && !gridControlJefeVentas.Focused) return;

            string n = string.Empty;
            long id = 0;
            if (gridControlFenlarexl.Focused)
            {
                if (GtCom.Seleccion == null || GtCom.Seleccion.Id < 1) return;
                n = "Fenlarexl: " + ClntCmrclTrfBLL.Msg(GtCom.Seleccion);
                id = GtCom.Seleccion.Id;
            }
            else if (gridControlJefeVentas.Focused)
            {
                if (GtJVe.Seleccion == null || GtJVe.Seleccion.Id < 1) return;
                n = "Jefe de ventas: " + ClntCmrclTrfBLL.Msg(GtJVe.Seleccion);
                id = GtJVe.Seleccion.Id;
            }
            else
            {
                // nada
            }
            // After the guard at the top, one of the two branches above has always set n and id
            // before the prompt is shown.
            string msg = "¿ Desea borrar el registro " + n + " ?";
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, msg, "Cliente fenlarexles", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // A single delete by id. A failure is shown and logged, and a success is logged and
            // reloads the Fenlarexl data through InfoFenlarexles.
            var r = ClntCmrclTrfBLL.BorrarPorId(id);
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, r.Message, "Error al borrar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                u.r.ErrorAdd(r.Message + n);
            }
            else
            {
                u.r.InfoAdd(n + " se ha borrado");
                InfoFenlarexles();
            }
        }

        void SiSoloHayUnaSociedad()
        {
            SociedadesBLL b = new SociedadesBLL();
            // The company is filled in only when exactly one active company is listed. With zero
            // or several companies, p.SociedadCodigo and the control keep their values.
            var rx = b.ListadoReducidoActivos(null);
            if (rx.Value.Count == 1)
            {
                p.SociedadCodigo = rx.Value[0].Codigo;
                codigosCtrlSociedades.Valor = p.SociedadCodigo;
            }
        }

        private void textEditIdentificacionFiscal2_EditValueChanged(object sender, EventArgs e)
        {
            // Each fiscal ID text box and type combo has a twin, and each pair copies its value
            // both ways, so the two controls show the same value whichever one is edited.
            textEditIdentificacionFiscal.EditValue = textEditIdentificacionFiscal2.EditValue;
        }

        private void comboBoxEditIdFiscal2_EditValueChanged(object sender, EventArgs e)
        {
            comboBoxEditIdFiscal.EditValue = comboBoxEditIdFiscal2.EditValue;
        }

        private void TextBoxIdentificacionFiscal_EditValueChanged(object sender, EventArgs e)
        {
            textEditIdentificacionFiscal2.EditValue = textEditIdentificacionFiscal.EditValue;
        }

        private void comboBoxEditIdFiscal_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxEditIdFiscal2.EditValue = comboBoxEditIdFiscal.EditValue;
        }

        private void barButtonItemFenlarexlAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The focused grid picks the record and the flag passed to FenlarexlJefeVentas: false
            // for the Fenlarexl grid, true for the sales-manager grid. With neither grid focused
            // nothing opens.
            if (gridControlFenlarexl.Focused)
            {
                FenlarexlJefeVentas(GtCom.Seleccion, false);
            }
            else if (gridControlJefeVentas.Focused)
            {
                FenlarexlJefeVentas(GtJVe.Seleccion, true);
            }
            else
            {
                // nada
            }
        }

        private void barButtonItemFenlarexlNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new record is created with this client's code, and its JefeVentas flag matches the
            // boolean passed along. When neither grid has focus the record is created but not
            // used.
            var bb = new ClienteFenlarexlTarifaVO();
            bb.ClienteCodigo = this.p.Codigo;

            if (gridControlFenlarexl.Focused)
            {
                bb.JefeVentas = false;
                FenlarexlJefeVentas(bb, false);
            }
            else if (gridControlJefeVentas.Focused)
            {
                bb.JefeVentas = true;
                FenlarexlJefeVentas(bb, true);
            }
            else
            {
                // nada
            }
        }

        private void barButtonItemFenlarexlBorrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FenlarexlJefeVentasBorrar();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The window size and position are stored in the user settings and saved with
            // SettingsGrabar before the form closes.
            u.s.VenCliente.Tamano = this.Size;
            u.s.VenCliente.Ubicacion = this.Location;

            BeltatraApp.SettingsGrabar();

            // VistoContadorObtener is called only when the client has a code.
            if (!string.IsNullOrEmpty(Cli.Codigo)) Bl.VistoContadorObtener(Cli.Codigo);
            
            // Borrar los clientes al cerrar esta ventana (al borrar los deja con eventos que sacan error)
            if (AlGrabar != null) foreach (var d in AlGrabar.GetInvocationList()) { AlGrabar -= (Action<ClienteVO>)d; }
        }

        /// <summary>Clonar</summary>
        void Clonar(ClienteVO _p)
        {
            // The client's address and Fenlarexl address are cloned separately into DirClon and
            // DirComerClon, next to the cloned client.
            Clon = (ClienteVO)_p.Clone();
            DirClon = (CliDireccionVO)_p.Direccion.Clone();
            DirComerClon = (CliDireccionVO)_p.DireccionFenlarexl.Clone();
        }

        private void barButtonItemCombinacionesDescuentos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Beltatra.FACT.Forms.Admin.Descuentos.DescuentosArticulosZonasCombinacionesForm F = new Beltatra.FACT.Forms.Admin.Descuentos.DescuentosArticulosZonasCombinacionesForm();

            F.Ini(Cli.Codigo);
            F.Owner = this;
            F.StartPosition = FormStartPosition.CenterParent;

            // The combinations dialog reports the edited list and a saved flag. The bulk save runs
            // only when the flag is true and the list is not null, so cancelling changes nothing
            // here.
            F.AlAceptar += delegate (BindingList<DescuentoArticuloZonaVO> _o, bool _p)
            {
                if (_p && _o != null)   // Si ha grabado, recarga la cuadrícula
                {
                    GrabadoMasivo(_o);
                }
            };

            F.ShowDialog();
        }

        private void GrabadoMasivo(BindingList<DescuentoArticuloZonaVO> _o)
        {
            // ProIni gives the progress object that is passed to both SCWF and the bulk save. SCWF
            // and SCWC bracket the save on the article-zone binding source, and the grid is
            // reloaded afterwards.
            var Pro = u.c.ProIni(null, null);
            SCWF(Pro, bindingSourceDescuentoArticuloZona);
            DescArZtBLL.GrabadoMasivo(_o, Pro);
            SCWC(bindingSourceDescuentoArticuloZona);
            InfoDescuentosArticulosZonas();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit Dispose call, before the
            // base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
