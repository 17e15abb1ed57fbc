/*
 * Edits the optional surcharges of a rate record held in the public field p, which the constructor
 * creates empty. Each surcharge row has a check edit, and its CheckedChanged handler turns that
 * row's code picker and spin edits on or off; every row starts disabled. When Grabar runs, Leer
 * copies only the checked rows into p. If the control list Ct reports errors, a message is shown
 * and the form stays open; otherwise DialogResult is set to OK and p holds the edited values.
 * Cntrls registers the input controls with Ct in a fixed sequence that sets their numbering and
 * what happens after the last one.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaCambiosForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Runs once when the form loads, before the user can interact with it.
        /// </summary>
        private void TarifaForm_Load(object sender, EventArgs e)
        {
            // The bottom dock control is the one that holds the status bar, which shows the id,
            // dates and current field description, so this hides that bar.
            barDockControlBottom.Visible = false;
            // Initialises the priority control. It stays disabled until checkEditPrioridad is
            // ticked.
            prioridad4NCtrl1.Go("");
        }

        /// <summary>
        /// Save path, reached from the Grabar bar button and also available to callers through the
        /// override. It never writes to storage itself; it only fills p and closes the dialog with
        /// OK.
        /// </summary>
        public override void Grabar()
        {
            // Fills p before the error check. The returned reference is p itself, so it is
            // discarded.
            Leer();
            // Errors gathered by Ct block closing; the user sees the combined message and can
            // correct the fields.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (!Validar(true)) return;
                // Closing with OK signals the caller that p now holds the edited rate.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Rebuilds the optional part of p from the current state of the controls. It mutates p in
        /// place and returns the same instance, so calling it twice gives the same result.
        /// </summary>
        private Beltatra.FACT.VO.TarifaVO Leer()
        {
            // Every code is cleared first, so a row whose check edit is off ends up with a null
            // code. Percentages, limits and prices of unchecked rows are not touched and keep
            // whatever p already held.
            p.RecargoFijoPieFacturaCodigo = null;
            p.ReembolsoComisionCodigo = null;
            p.ValorDeclaradoSeguroCodigo = null;
            p.PortesSeguroCodigo = null;
            p.AnticiposComisionCodigo = null;
            p.CombustibleCodigo = null;
            p.CargoLibreAdicionalCodigo = null;
            p.MercanciaAltoValorCodigo = null;
            p.MercanciaBajoValorCodigo = null;
            p.MercanciaT2LFCodigo = null;
            p.AcuseCodigo = null;
            p.EscaneoCodigo = null;
            p.GestionOrigenCodigo = null;
            p.GestionDestinoCodigo = null;
            p.EnvioControlCodigo = null;
            p.CargoLibreFijoCodigo = null;
            p.AnticiposFacturarCodigo = null;
            // Cleared together with the codes because the priority value is also only set when its
            // check edit is ticked.
            p.PesosMedidasPrioridad = null;

            // Each checked row copies its code from the picker's Valor and its numbers from the
            // spin edits' Value. For the four-value rows the order in p is percentage, maximum,
            // minimum.
            if (checkEditRecargoFijo.Checked)
            {
                p.RecargoFijoPieFacturaCodigo = ccRecargoFijo.Valor;
                p.RecargoFijoPieFacturaPorcentaje = seRecargoFijoPorcentaje.Value;
                p.RecargoFijoPieFacturaMaximo = seRecargoFijoMaximo.Value;
                p.RecargoFijoPieFacturaMinimo = seRecargoFijoMinimo.Value;
            }
            if (checkEditReembolsoComision.Checked)
            {
                p.ReembolsoComisionCodigo = ccReembolsoComision.Valor;
                p.ReembolsoComisionPorcentaje = seReembolsoComisionPorcentaje.Value;
                p.ReembolsoComisionMaximo = seReembolsoComisionMaximo.Value;
                p.ReembolsoComisionMinimo = seReembolsoComisionMinimo.Value;
            }
            if (checkEditValorDeclarado.Checked)
            {
                p.ValorDeclaradoSeguroCodigo = ccSeguroValorDeclarado.Valor;
                p.ValorDeclaradoSeguroPorcentaje = seSeguroValorDeclaradoPorcentaje.Value;
                p.ValorDeclaradoSeguroMaximo = seSeguroValorDeclaradoMaximo.Value;
                p.ValorDeclaradoSeguroMinimo = seSeguroValorDeclaradoMinimo.Value;
            }
            if (checkEditPortes.Checked)
            {
                p.PortesSeguroCodigo = ccSeguroPortes.Valor;
                p.PortesSeguroPorcentaje = seSeguroPortesPorcentaje.Value;
                p.PortesSeguroMaximo = seSeguroPortesMaximo.Value;
                p.PortesSeguroMinimo = seSeguroPortesMinimo.Value;
            }
            if (checkEditAnticipoComision.Checked)
            {
                p.AnticiposComisionCodigo = ccAnticipoComision.Valor;
                p.AnticiposComisionPorcentaje = seAnticipoComisionPorcentaje.Value;
                p.AnticiposComisionMaximo = seAnticipoComisionMaximo.Value;
                p.AnticiposComisionMinimo = seAnticipoComisionMinimo.Value;
            }
            // Example: with Combustible ticked, code X chosen and 5 typed as percentage, while the
            // limits are left at their designer defaults, p gets CombustibleCodigo X,
            // CombustiblePorcentaje 5, CombustibleMaximo 99999 and CombustibleMinimo 0.
            if (checkEditCombustible.Checked)
            {
                p.CombustibleCodigo = ccCombustible.Valor;
                p.CombustiblePorcentaje = seCombustiblePorc.Value;
                p.CombustibleMaximo = seCombustibleMaxi.Value;
                p.CombustibleMinimo = seCombustibleMini.Value;
            }
            if (checkEditCargoLibreAdicional.Checked)
            {
                p.CargoLibreAdicionalCodigo = ccCargoLibreAdicional.Valor;
                p.CargoLibreAdicionalPorcentaje = seCargoLibreAdicionalPorcentaje.Value;
                p.CargoLibreAdicionalMaximo = seCargoLibreAdicionalMaximo.Value;
                p.CargoLibreAdicionalMinimo = seCargoLibreAdicionalMinimo.Value;
            }
            // The three goods rows carry a single price each instead of percentage and limits.
            if (checkEditMercanciaAltoValor.Checked)
            {
                p.MercanciaAltoValorCodigo = ccMercanciaAltoValor.Valor;
                p.MercanciaAltoValorPrecio = seMercanciaAltoValor.Value;
            }
            if (checkEditMercanciaBajoValor.Checked)
            {
                p.MercanciaBajoValorCodigo = ccMercanciaBajoValor.Valor;
                p.MercanciaBajoValorPrecio = seMercanciaBajoValor.Value;
            }
            if (checkEditMercanciaT2LF.Checked)
            {
                p.MercanciaT2LFCodigo = ccMercanciaT2LF.Valor;
                p.MercanciaT2LFPrecio = seMercanciaT2LF.Value;
            }
            // Acuse, Escaneo, GestionOrigen, GestionDestino and ConControl store a code plus a
            // single minimum.
            if (checkEditAcuse.Checked)
            {
                p.AcuseCodigo = ccAcuse.Valor;
                p.AcuseMinimo = seAcuseMini.Value;
            }
            if (checkEditEscaneo.Checked)
            {
                p.EscaneoCodigo = ccEscaneo.Valor;
                p.EscaneoMinimo = seEscaneoMini.Value;
            }
            if (checkEditGestionOrigen.Checked)
            {
                p.GestionOrigenCodigo = ccGestionOrigen.Valor;
                p.GestionOrigenMinimo = seGestionOrigenMinimo.Value;
            }
            if (checkEditGestionDestino.Checked)
            {
                p.GestionDestinoCodigo = ccGestionDestino.Valor;
                p.GestionDestinoMinimo = seGestionDestinoMinimo.Value;
            }
            // The ConControl row feeds the EnvioControl fields of p.
            if (checkEditConControl.Checked)
            {
                p.EnvioControlCodigo = ccConControl.Valor;
                p.EnvioControlMinimo = seConControlMini.Value;
            }
            // The LibreFijo row feeds the CargoLibreFijo fields of p.
            if (checkEditLibreFijo.Checked)
            {
                p.CargoLibreFijoCodigo = ccLibreFijo.Valor;
                p.CargoLibreFijoPrecio = seLibreFijo.Value;
            }
            // This row has a code only, with no spin edit.
            if (checkEditAnticipoFacturar.Checked)
            {
                p.AnticiposFacturarCodigo = ccAnticipoFacturar.Valor;
            }
            // The priority control is read only when ticked; otherwise PesosMedidasPrioridad stays
            // null from the reset above.
            if (checkEditPrioridad.Checked)
                p.PesosMedidasPrioridad = prioridad4NCtrl1.Valor();
            return p;
        }

        /// <summary>
        /// Calls Leer again and then returns the flag it was given. With the call from Grabar,
        /// which passes true, the result is true.
        /// </summary>
        private bool Validar(bool Ok = true)
        {
            Leer();
            return Ok;
        }

        /// <summary>
        /// Only event wired to the main menu button; it delegates to Grabar.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Registers the editable controls with Ct after the base class has set up its own
        /// controls. The counter a gives each one a sequential index, 0 for the first and 46 for
        /// the last, in row order from top to bottom.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            // The upper-case setting is copied onto Ct before any control is added.
            Ct.Mayuscula = u.s.MayusculasTodo;
            int a = 0;
            // For code pickers the inner code text box is registered, not the picker itself. The
            // four-value rows go in the order code, percentage, minimum, maximum.
            Ct.Add(ccRecargoFijo.TextBoxCodigo, a++, "", true);
            Ct.Add(seRecargoFijoPorcentaje, a++, "", true);
            Ct.Add(seRecargoFijoMinimo, a++, "", true);
            Ct.Add(seRecargoFijoMaximo, a++, "", true);
            Ct.Add(ccReembolsoComision.TextBoxCodigo, a++, "", true);
            Ct.Add(seReembolsoComisionPorcentaje, a++, "", true);
            Ct.Add(seReembolsoComisionMinimo, a++, "", true);
            Ct.Add(seReembolsoComisionMaximo, a++, "", true);
            Ct.Add(ccSeguroValorDeclarado.TextBoxCodigo, a++, "", true);
            Ct.Add(seSeguroValorDeclaradoPorcentaje, a++, "", true);
            Ct.Add(seSeguroValorDeclaradoMinimo, a++, "", true);
            Ct.Add(seSeguroValorDeclaradoMaximo, a++, "", true);
            Ct.Add(ccSeguroPortes.TextBoxCodigo, a++, "", true);
            Ct.Add(seSeguroPortesPorcentaje, a++, "", true);
            Ct.Add(seSeguroPortesMinimo, a++, "", true);
            Ct.Add(seSeguroPortesMaximo, a++, "", true);
            Ct.Add(ccAnticipoComision.TextBoxCodigo, a++, "", true);
            Ct.Add(seAnticipoComisionPorcentaje, a++, "", true);
            Ct.Add(seAnticipoComisionMinimo, a++, "", true);
            Ct.Add(seAnticipoComisionMaximo, a++, "", true);
            Ct.Add(ccCombustible.TextBoxCodigo, a++, "", true);
            Ct.Add(seCombustiblePorc, a++, "", true);
            Ct.Add(seCombustibleMini, a++, "", true);
            Ct.Add(seCombustibleMaxi, a++, "", true);
            Ct.Add(ccCargoLibreAdicional.TextBoxCodigo, a++, "", true);
            Ct.Add(seCargoLibreAdicionalPorcentaje, a++, "", true);
            Ct.Add(seCargoLibreAdicionalMinimo, a++, "", true);
            Ct.Add(seCargoLibreAdicionalMaximo, a++, "", true);
            // From here on the rows have two controls each, a code and one value, which fills
            // indices 28 to 45.
            Ct.Add(ccMercanciaAltoValor.TextBoxCodigo, a++, "", true);
            Ct.Add(seMercanciaAltoValor, a++, "", true);
            Ct.Add(ccMercanciaBajoValor.TextBoxCodigo, a++, "", true);
            Ct.Add(seMercanciaBajoValor, a++, "", true);
            Ct.Add(ccMercanciaT2LF.TextBoxCodigo, a++, "", true);
            Ct.Add(seMercanciaT2LF, a++, "", true);
            Ct.Add(ccAcuse.TextBoxCodigo, a++, "", true);
            Ct.Add(seAcuseMini, a++, "", true);
            Ct.Add(ccEscaneo.TextBoxCodigo, a++, "", true);
            Ct.Add(seEscaneoMini, a++, "", true);
            Ct.Add(ccGestionOrigen.TextBoxCodigo, a++, "", true);
            Ct.Add(seGestionOrigenMinimo, a++, "", true);
            Ct.Add(ccGestionDestino.TextBoxCodigo, a++, "", true);
            Ct.Add(seGestionDestinoMinimo, a++, "", true);
            Ct.Add(ccConControl.TextBoxCodigo, a++, "", true);
            Ct.Add(seConControlMini, a++, "", true);
            Ct.Add(ccLibreFijo.TextBoxCodigo, a++, "", true);
            Ct.Add(seLibreFijo, a++, "", true);
            // The last registered control, index 46. The priority control and the check edits are
            // not registered with Ct.
            Ct.Add(ccAnticipoFacturar.TextBoxCodigo, a++, "", true);
            // Shows the description of the focused field in the status bar item Campo.
            Ct.AlDescribirCampo += new Action<string>((string _Descripcion) =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            });
            // After the last registered control, focus moves to the first link of the first bar.
            // That bar is bar2, whose only link is the Grabar button.
            Ct.AlSerUltimo += new Action<BaseControl>((BaseControl _c) =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            });
            Ct.AlErroresEncontrar += new Action<string>((string _d) =>
            {
            });
            // Called after the handlers are attached, so they are already in place when focus is
            // first set.
            Ct.Foco();
        }

        /// <summary>
        /// Ties the Combustible code picker and its three spin edits to the check state. The row's
        /// label keeps the disabled state the designer gave it.
        /// </summary>
        private void checkEditCombustible_CheckedChanged(object sender, EventArgs e)
        {
            ccCombustible.Enabled = checkEditCombustible.Checked;
            seCombustiblePorc.Enabled = checkEditCombustible.Checked;
            seCombustibleMini.Enabled = checkEditCombustible.Checked;
            seCombustibleMaxi.Enabled = checkEditCombustible.Checked;
        }

        /// <summary>
        /// Same pattern for the RecargoFijo row: picker plus percentage, minimum and maximum.
        /// </summary>
        private void checkEditRecargoFijo_CheckedChanged(object sender, EventArgs e)
        {
            ccRecargoFijo.Enabled = checkEditRecargoFijo.Checked;
            seRecargoFijoPorcentaje.Enabled = checkEditRecargoFijo.Checked;
            seRecargoFijoMinimo.Enabled = checkEditRecargoFijo.Checked;
            seRecargoFijoMaximo.Enabled = checkEditRecargoFijo.Checked;
        }

        private void checkEditReembolsoComision_CheckedChanged(object sender, EventArgs e)
        {
            ccReembolsoComision.Enabled = checkEditReembolsoComision.Checked;
            seReembolsoComisionPorcentaje.Enabled = checkEditReembolsoComision.Checked;
            seReembolsoComisionMinimo.Enabled = checkEditReembolsoComision.Checked;
            seReembolsoComisionMaximo.Enabled = checkEditReembolsoComision.Checked;
        }

        private void checkEditValorDeclarado_CheckedChanged(object sender, EventArgs e)
        {
            ccSeguroValorDeclarado.Enabled = checkEditValorDeclarado.Checked;
            seSeguroValorDeclaradoPorcentaje.Enabled = checkEditValorDeclarado.Checked;
            seSeguroValorDeclaradoMinimo.Enabled = checkEditValorDeclarado.Checked;
            seSeguroValorDeclaradoMaximo.Enabled = checkEditValorDeclarado.Checked;
        }

        private void checkEditPortes_CheckedChanged(object sender, EventArgs e)
        {
            ccSeguroPortes.Enabled = checkEditPortes.Checked;
            seSeguroPortesPorcentaje.Enabled = checkEditPortes.Checked;
            seSeguroPortesMinimo.Enabled = checkEditPortes.Checked;
            seSeguroPortesMaximo.Enabled = checkEditPortes.Checked;
        }

        private void checkEditAnticipoComision_CheckedChanged(object sender, EventArgs e)
        {
            ccAnticipoComision.Enabled = checkEditAnticipoComision.Checked;
            seAnticipoComisionPorcentaje.Enabled = checkEditAnticipoComision.Checked;
            seAnticipoComisionMinimo.Enabled = checkEditAnticipoComision.Checked;
            seAnticipoComisionMaximo.Enabled = checkEditAnticipoComision.Checked;
        }

        private void checkEditCargoLibreAdicional_CheckedChanged(object sender, EventArgs e)
        {
            ccCargoLibreAdicional.Enabled = checkEditCargoLibreAdicional.Checked;
            seCargoLibreAdicionalPorcentaje.Enabled = checkEditCargoLibreAdicional.Checked;
            seCargoLibreAdicionalMinimo.Enabled = checkEditCargoLibreAdicional.Checked;
            seCargoLibreAdicionalMaximo.Enabled = checkEditCargoLibreAdicional.Checked;
        }

        /// <summary>
        /// Two-control rows from here on toggle only the picker and its single spin edit.
        /// </summary>
        private void checkEditMercanciaAltoValor_CheckedChanged(object sender, EventArgs e)
        {
            ccMercanciaAltoValor.Enabled = checkEditMercanciaAltoValor.Checked;
            seMercanciaAltoValor.Enabled = checkEditMercanciaAltoValor.Checked;
        }

        private void checkEditMercanciaBajoValor_CheckedChanged(object sender, EventArgs e)
        {
            ccMercanciaBajoValor.Enabled = checkEditMercanciaBajoValor.Checked;
            seMercanciaBajoValor.Enabled = checkEditMercanciaBajoValor.Checked;
        }

        private void checkEditMercanciaT2LF_CheckedChanged(object sender, EventArgs e)
        {
            ccMercanciaT2LF.Enabled = checkEditMercanciaT2LF.Checked;
            seMercanciaT2LF.Enabled = checkEditMercanciaT2LF.Checked;
        }

        private void checkEditAcuse_CheckedChanged(object sender, EventArgs e)
        {
            ccAcuse.Enabled = checkEditAcuse.Checked;
            seAcuseMini.Enabled = checkEditAcuse.Checked;
        }

        private void checkEditEscaneo_CheckedChanged(object sender, EventArgs e)
        {
            ccEscaneo.Enabled = checkEditEscaneo.Checked;
            seEscaneoMini.Enabled = checkEditEscaneo.Checked;
        }

        private void checkEditGestionOrigen_CheckedChanged(object sender, EventArgs e)
        {
            ccGestionOrigen.Enabled = checkEditGestionOrigen.Checked;
            seGestionOrigenMinimo.Enabled = checkEditGestionOrigen.Checked;
        }

        private void checkEditGestionDestino_CheckedChanged(object sender, EventArgs e)
        {
            ccGestionDestino.Enabled = checkEditGestionDestino.Checked;
            seGestionDestinoMinimo.Enabled = checkEditGestionDestino.Checked;
        }

        private void checkEditConControl_CheckedChanged(object sender, EventArgs e)
        {
            ccConControl.Enabled = checkEditConControl.Checked;
            seConControlMini.Enabled = checkEditConControl.Checked;
        }

        private void checkEditLibreFijo_CheckedChanged(object sender, EventArgs e)
        {
            ccLibreFijo.Enabled = checkEditLibreFijo.Checked;
            seLibreFijo.Enabled = checkEditLibreFijo.Checked;
        }

        /// <summary>
        /// This row has only a picker to toggle.
        /// </summary>
        private void checkEditAnticipoFacturar_CheckedChanged(object sender, EventArgs e)
        {
            ccAnticipoFacturar.Enabled = checkEditAnticipoFacturar.Checked;
        }

        /// <summary>
        /// Enables the priority control so its value can be edited. Leer reads it only while this
        /// box is ticked.
        /// </summary>
        private void checkEditPrioridad_CheckedChanged(object sender, EventArgs e)
        {
            prioridad4NCtrl1.Enabled = checkEditPrioridad.Checked;
        }
    }
}
