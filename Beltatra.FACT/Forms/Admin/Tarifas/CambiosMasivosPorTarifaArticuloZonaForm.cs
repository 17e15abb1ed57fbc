/*
 * Lets a user apply one set of charge values in bulk to the tariff lines picked out by four filter
 * codes: tariff, article, origin zone and destination zone. Each charge group on the form has a
 * leading check box. While that box is checked, the group's editors are disabled and reset, and
 * Leer leaves that group out of the TarifaLineaCambiosVO. Grabar, reached from the apply button,
 * asks TarifaLineasBLL how many lines would change, has the user confirm that count, runs the bulk
 * change, and compares the two counts. Load must run before Grabar because Load creates the BLL
 * instance.
 */
namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.DvxExtensiones;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.Ctrls;
    using Beltatra.FACT.DvxBase;
    using Beltatra.FACT.VO;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;


    public partial class CambiosMasivosPorTarifaArticuloZonaForm : BaseForm
    {

        /// <summary>
        /// Created in ArticuloZonaForm_Load and used by Grabar for both the count call and the
        /// update call, so Grabar relies on the form having loaded first.
        /// </summary>
        private TarifaLineasBLL tlBLL;

        /// <summary>
        /// InitializeComponent builds the controls, starts every group check box as checked with
        /// its editors disabled and zeroed, and wires the CheckedChanged, Click, Load and Shown
        /// handlers in this class.
        /// </summary>
        public CambiosMasivosPorTarifaArticuloZonaForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        private void ArticuloZonaForm_Load(object sender, EventArgs e)
        {
            // Sets up the four filter pickers. The tariff picker lists tariffs, the article picker
            // uses the ArticulosPuente listing, and both zone pickers list zones. All four take
            // their upper-case setting from Exts.MayusculasTodo and get TodasLasOpciones set.
            this.codigosGestorTarifas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Tarifas;
            this.codigosGestorTarifas.EnMayuscula = Exts.MayusculasTodo;
            this.codigosGestorTarifas.TodasLasOpciones = true;
            this.codigosGestorArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosPuente;
            this.codigosGestorArticulos.EnMayuscula = Exts.MayusculasTodo;
            this.codigosGestorArticulos.TodasLasOpciones = true;
            this.codigosGestorZonasOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.Zonas;
            this.codigosGestorZonasOrigen.EnMayuscula = Exts.MayusculasTodo;
            this.codigosGestorZonasOrigen.TodasLasOpciones = true;
            this.codigosGestorZonasDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.Zonas;
            this.codigosGestorZonasDestino.EnMayuscula = Exts.MayusculasTodo;
            this.codigosGestorZonasDestino.TodasLasOpciones = true;

            // Built at load time rather than in the constructor, so the BLL instance exists only
            // after the form has loaded.
            this.tlBLL = new TarifaLineasBLL();
        }

        private void ArticuloZonaForm_Shown(object sender, EventArgs e)
        {
            // Clears all four filters each time the form is shown, so every showing starts
            // unfiltered. Grabar later compares these same four values against "" to decide
            // whether to ask for a second confirmation.
            this.codigosGestorTarifas.Valor = "";
            this.codigosGestorArticulos.Valor = "";
            this.codigosGestorZonasOrigen.Valor = "";
            this.codigosGestorZonasDestino.Valor = "";
            // Focuses the first child control of the tariff picker, which requires the picker to
            // contain at least one child control at this point.
            this.codigosGestorTarifas.Controls[0].Focus();
        }

        /// <summary>
        /// Builds the change request from the form. The four filter codes are always copied. Each
        /// charge group is copied only when its check box is cleared; otherwise its fields keep
        /// whatever a new TarifaLineaCambiosVO holds. Example: if only checkEditSabado is cleared
        /// and a code and a price of 5 are entered, the VO carries the four filters plus
        /// SabadoCodigo and SabadoPrecio = 5, and nothing from the other groups.
        /// </summary>
        private TarifaLineaCambiosVO Leer()
        {
            TarifaLineaCambiosVO vo = new TarifaLineaCambiosVO();
            vo.TarifaCodigo = this.codigosGestorTarifas.Valor;
            vo.ArticuloCodigo = this.codigosGestorArticulos.Valor;
            vo.ZonaOrigenCodigo = this.codigosGestorZonasOrigen.Valor;
            vo.ZonaDestinoCodigo = this.codigosGestorZonasDestino.Valor;

            // The cubicaje group sends its two spin values and the per-package flag together, and
            // only when its check box is cleared.
            if(!checkEditCubicaje.Checked)
            {
                vo.Cubicaje = this.spinEditCubicaje.Value;
                vo.CubicarDesde = this.spinEditCubicarDesde.Value;
                vo.BultosCobrar = this.checkBoxCobrarPorBulto.Checked;
            }

            if(!checkEditExcesoSobreTramos.Checked)
            {
                vo.ExcesoCodigo = this.codigosCtrlExcesoCodigo.Valor;
                vo.ExcesoPrecio = this.spinEditExcesoPrecio.Value;
                vo.ExcesoMultiplo = this.spinEditExcesoMultiplo.Value;
            }

            // The kilometre group carries its code and price plus both the origin and the
            // destination charging flags.
            if(!checkEditKilometros.Checked)
            {
                vo.KilometrosCodigo = this.codigosCtrlKilometrosCodigo.Valor;
                vo.KilometrosPrecio = this.spinEditKilometrosPrecio.Value;
                vo.CobrarKMEnOrigen = this.checkEditCobrarKMEnOrigen.Checked;
                vo.CobrarKMEnDestino = this.checkEditCobrarKMEnDestino.Checked;
            }

            if (!checkEditSabado.Checked)
            {
                vo.SabadoCodigo = this.codigosCtrlSabadoCodigo.Valor;
                vo.SabadoPrecio = this.spinEditSabadoPrecio.Value;
            }
            if (!checkEditRFP.Checked)
            {
                vo.RecogidaFueraPlazaCodigo = this.codigosCtrlRecogidaFueraDePlazaCodigo.Valor;
                vo.RecogidaFueraPlazaPrecio = this.spinEditRecogidaFueraDePlazaPrecio.Value;
            }
            // Each of the three excess groups (RFP, interciudad and cargo libre 2) copies four
            // values as a unit: code, price, multiple and the CobrarDesde1 flag.
            if (!checkEditExcesoRFP.Checked)
            {
                vo.RecogidaFueraPlazaExcesoCodigo = this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Valor;
                vo.RecogidaFueraPlazaExcesoPrecio = this.spinEditRecogidaFueraDePlazaExcesoPrecio.Value;
                vo.RecogidaFueraPlazaExcesoMultiplo = this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Value;
                vo.RecogidaFueraPlazaExcesoCobrarDesde1 = this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Checked;
            }
            if (!checkEditInterciudad.Checked)
            {
                vo.InterciudadCodigo = this.codigosCtrlInterciudadCodigo.Valor;
                vo.InterciudadPrecio = this.spinEditInterciudadPrecio.Value;
            }
            if (!checkEditExcesoInterciudad.Checked)
            {
                vo.InterciudadExcesoCodigo = this.codigosCtrlInterciudadExcesoCodigo.Valor;
                vo.InterciudadExcesoPrecio = this.spinEditInterciudadExcesoPrecio.Value;
                vo.InterciudadExcesoMultiplo = this.spinEditInterciudadExcesoMultiplo.Value;
                vo.InterciudadExcesoCobrarDesde1 = this.checkEditInterciudadExcesoCobrarDesde1.Checked;
            }
            if (!checkEditCargoLibre1.Checked)
            {
                vo.CargoLibre1Codigo = this.codigosCtrlCargoLibre1Codigo.Valor;
                vo.CargoLibre1Precio = this.spinEditCargoLibre1Precio.Value;
            }
            if (!checkEditCargoLibre2.Checked)
            {
                vo.CargoLibre2Codigo = this.codigosCtrlCargoLibre2Codigo.Valor;
                vo.CargoLibre2Precio = this.spinEditCargoLibre2Precio.Value;
            }
            if (!checkEditExcesoCargoLibre2.Checked)
            {
                vo.CargoLibre2ExcesoCodigo = this.codigosCtrlCargoLibre2ExcesoCodigo.Valor;
                vo.CargoLibre2ExcesoPrecio = this.spinEditCargoLibre2ExcesoPrecio.Value;
                vo.CargoLibre2ExcesoMultiplo = this.spinEditCargoLibre2ExcesoMultiplo.Value;
                vo.CargoLibre2ExcesoCobrarDesde1 = this.checkEditCargoLibre2ExcesoCobrarDesde1.Checked;
            }

            // The fuel surcharge group carries a code and a percentage; the designer caps the
            // percentage editor at 100.
            if (!checkEditRecargoEspecificoDeCombustible.Checked)
            {
                vo.RecargoDeCombustibleCodigo = this.codigosCtrlRecargoCombustibleCodigo.Valor;
                vo.RecargoDeCombustiblePorcentaje = this.spinEditRecargoCombustiblePorcentaje.Value;
            }

            return vo;
        }

        /// <summary>
        /// Applies the change in two BLL calls: ContarCambios to preview how many lines match, then
        /// CambioMasivo to update them. Nothing is written until the user accepts every
        /// confirmation dialog, and cancelling any dialog returns without calling CambioMasivo.
        /// </summary>
        public override void Grabar()
        {
            // Stops before reading the form if Ct.ErroresListado holds any entry, so the count and
            // the update are never requested while it does.
            if (this.Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Corriga los errores primeros antes de Aplicar Cambios.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            TarifaLineaCambiosVO vo = this.Leer();

            ResultVO result = new ResultVO();
            // The wait cursor is scoped to the BLL call alone, so the normal cursor returns before
            // any message box or dialog appears.
            using (new WaitCursor(this))
            {
                result = this.tlBLL.ContarCambios(vo);
            }

            // On a failed count, MsgE is called on the result and the method ends, because the
            // rest of the flow lives in the else branch.
            if (!result.Ok)
            {
                result.MsgE();
            }
            else
            {
                // A count of zero means the filters and values match no line, so the user is
                // warned and the update is never attempted.
                if (result.Procesados == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No se actualizarán registros. Ningún registro se ajusta al filtrado. Revise los datos e inténtelo de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string lbl = "";
                string lbl2 = "";
                var f = new AvisoPreguntaForm();
                f.Owner = this;
                f.StartPosition = FormStartPosition.CenterScreen;
                // When the count result carries a message, that message is appended to the dialog
                // text and the dialog grows from 800x250 to 800x300 to make room for the extra
                // text.
                if (string.IsNullOrEmpty(result.Message))
                {
                    lbl = $"Se actualizarán {result.Procesados} registros. Desea Proceder?";
                    lbl2 = "Revise los cambios antes de pulsar SÍ. Una vez aceptados, no podrá deshacerse.";

                    f.Size = new Size(800, 250);
                }
                else
                {
                    lbl = $"Se actualizarán {result.Procesados} registros. Desea Proceder?";
                    lbl2 = "Revise los cambios antes de pulsar SÍ. Una vez aceptados, no podrá deshacerse." + Environment.NewLine + result.Message;


                    f.Size = new Size(800, 300);
                }

                // The two texts are joined with a blank line between them. Any result other than
                // OK cancels the whole operation before anything is written.
                f.Ini("Actualizar Registros", "COMPROBAR TODOS LOS CAMBIOS", lbl + "\r\n\r\n" + lbl2);
                var res = f.ShowDialog();
                if (res != DialogResult.OK) return;

                // When all four filters are exactly "", nothing narrows the change by tariff,
                // article or zone, so a second, taller dialog must also return OK before the
                // update runs.
                if (vo.TarifaCodigo == "" && vo.ArticuloCodigo == "" && vo.ZonaOrigenCodigo == "" && vo.ZonaDestinoCodigo == "")
                {
                    lbl = $"Subir las tarifas que no tienen valores para cubicajes, kilómetros, sábado, recogidas, exceso, ...";
                    lbl2 = "Revise los cambios antes de pulsar SÍ. Una vez aceptados, no podrá deshacerse.";
                    f = new AvisoPreguntaForm();
                    f.Owner = this;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.Size = new Size(800, 350);
                    f.Ini("Actualizar Registros", "IMPORTANTE", lbl + "\r\n\r\n" + lbl2);
                    res = f.ShowDialog();
                    if (res != DialogResult.OK) return;
                }


                // Holds the UI thread for three seconds under a wait cursor, between the last
                // confirmation and the update; the form does not respond during this pause.
                using (new WaitCursor(this))
                {
                    System.Threading.Thread.Sleep(3000);
                }

                // Keeps the previewed count, because result is overwritten by the update call
                // below. Example: if the preview gave 40 and the update reports 38, the mismatch
                // warning shows 38; if it reports 40, the completion message shows 40.
                long regAnterior = result.Procesados;
                using (new WaitCursor(this))
                {
                    result = this.tlBLL.CambioMasivo(vo);
                }

                if (!result.Ok)
                {
                    result.MsgE();
                }
                else
                {
                    // A difference between the previewed and actual counts only raises a warning,
                    // because by this point CambioMasivo has already run.
                    if (result.Procesados != regAnterior)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show($"Los registro actualizados ({result.Procesados}) no son los esperados. Revise.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show($"Finalizado. Actualizados {result.Procesados} registro/s.", "Cambios", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the editors to Ct.Add in the order listed, and n++ numbers them by that order.
        /// The tariff picker gets 0, the article picker 1, origin zone 2, destination zone 3, and
        /// the cubicaje editors follow from 4. Each call also gives a display name, and the four
        /// filter pickers add a longer description pattern. Moving a line here changes every index
        /// after it.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            this.Ct.Mayuscula = true;

            int n = 0;
            this.Ct.Add(this.codigosGestorTarifas.TextBoxCodigo, n++, "Tarifa Código", true, "Tarifa....: PRCTARIFA - PRCTARIFADESC", true);
            this.Ct.Add(this.codigosGestorArticulos.TextBoxCodigo, n++, "Artículo Código", true, "Artículo.: PRCARTICULOCODIGO - PRCARTICULODESC", true);
            this.Ct.Add(this.codigosGestorZonasOrigen.TextBoxCodigo, n++, "Zona de Origen Código", true, "Z.Origen: PRCZONACOD - PRCZONADESC", true);
            this.Ct.Add(this.codigosGestorZonasDestino.TextBoxCodigo, n++, "Zona de Destino Código", true, "Z.Destino: PRCZONACOD - PRCZONADESC", true);

            this.Ct.Add(this.spinEditCubicaje, n++, "Cubicale (de cada una)", true);
            this.Ct.Add(this.spinEditCubicarDesde, n++, "Cubicar Desde (de cada una)", true);
            this.Ct.Add(this.checkBoxCobrarPorBulto, n++, "Cobrar Por Cada Bulto: SI ó NO", true);

            this.Ct.Add(this.codigosCtrlExcesoCodigo.TextBoxCodigo, n++, "Exceso Sobre Tramos (código)", true);
            this.Ct.Add(this.spinEditExcesoPrecio, n++, "Exceso Sobre Tramos Precio", true);
            this.Ct.Add(this.spinEditExcesoMultiplo, n++, "Exceso Sobre Tramos Múltiplo", true);

            this.Ct.Add(this.codigosCtrlKilometrosCodigo.TextBoxCodigo, n++, "Kilómetros Coste (código)", true);
            this.Ct.Add(this.spinEditKilometrosPrecio, n++, "Kilómetros Precio", true);
            this.Ct.Add(this.checkEditCobrarKMEnOrigen, n++, "¿Cobrar en el Origen?", true);

            this.Ct.Add(this.codigosCtrlSabadoCodigo.TextBoxCodigo, n++, "Sábado (código)", true);
            this.Ct.Add(this.spinEditSabadoPrecio, n++, "Precio para Sábado", true);
            this.Ct.Add(this.codigosCtrlRecogidaFueraDePlazaCodigo.TextBoxCodigo, n++, "Recogidas Circunstancias Especiales (código)", true);
            this.Ct.Add(this.spinEditRecogidaFueraDePlazaPrecio, n++, "Precio Recogidas Circunstancias Especiales", true);

            this.Ct.Add(this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.TextBoxCodigo, n++, "Exceso Sobre Tramos en RFP (código)", true);
            this.Ct.Add(this.spinEditRecogidaFueraDePlazaExcesoPrecio, n++, "Exceso Sobre Tramos en RFP Precio", true);
            this.Ct.Add(this.spinEditRecogidaFueraDePlazaExcesoMultiplo, n++, "Exceso Sobre Tramos en RFP Múltiplo", true);
            this.Ct.Add(this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1, n++, "RFP: ¿Cobrar Exceso desde los 1ros Kg?: SI ó NO", true);

            this.Ct.Add(this.codigosCtrlInterciudadCodigo.TextBoxCodigo, n++, "Cargo Automático Interciudad (código)", true);
            this.Ct.Add(this.spinEditInterciudadPrecio, n++, "Precio Cargo Automático Interciudad", true);

            this.Ct.Add(this.codigosCtrlInterciudadExcesoCodigo.TextBoxCodigo, n++, "Exceso Sobre Tramo Interciudad (código)", true);
            this.Ct.Add(this.spinEditInterciudadExcesoPrecio, n++, "Exceso Sobre Tramo Interciudad Precio", true);
            this.Ct.Add(this.spinEditInterciudadExcesoMultiplo, n++, "Exceso Sobre Tramo Interciudad Múltiplo", true);
            this.Ct.Add(this.checkEditInterciudadExcesoCobrarDesde1, n++, "Interciudad: ¿Cobrar Exceso desde los 1ros Kg?: SI ó NO", true);

            this.Ct.Add(this.codigosCtrlCargoLibre1Codigo.TextBoxCodigo, n++, "Cargo Libre 1 (código)", true);
            this.Ct.Add(this.spinEditCargoLibre1Precio, n++, "Precio Cargo Libre 1", true);

            this.Ct.Add(this.codigosCtrlCargoLibre2Codigo.TextBoxCodigo, n++, "Cargo Libre 2 (código)", true);
            this.Ct.Add(this.spinEditCargoLibre2Precio, n++, "Precio Cargo Libre 2", true);

            this.Ct.Add(this.codigosCtrlCargoLibre2ExcesoCodigo.TextBoxCodigo, n++, "Exceso Sobre Cargo Libre 2 (código)", true);
            this.Ct.Add(this.spinEditCargoLibre2ExcesoPrecio, n++, "Exceso Sobre Cargo Libre 2 Precio", true);
            this.Ct.Add(this.spinEditCargoLibre2ExcesoMultiplo, n++, "Exceso Sobre Cargo Libre 2 Múltiplo", true);
            this.Ct.Add(this.checkEditCargoLibre2ExcesoCobrarDesde1, n++, "Cargo Libre 2: ¿Cobrar Exceso desde los 1ros Kg?: SI ó NO", true);

            this.Ct.Add(this.codigosCtrlRecargoCombustibleCodigo.TextBoxCodigo, n++, "% de Recargo de Combustible (código)", true);
            this.Ct.Add(this.spinEditRecargoCombustiblePorcentaje, n++, "% de Recargo de Combustible Porcentaje", true);

            // The handler for AlDescribirCampo puts the string it receives into the status bar
            // item barStaticItemCampo.
            this.Ct.AlDescribirCampo += (string _Descripcion) =>
            {
                this.barStaticItemCampo.Caption = _Descripcion;
            };

            // When AlSerUltimo fires, focus moves to the apply button, so the user lands on the
            // button that calls Grabar.
            this.Ct.AlSerUltimo += (BaseControl _ctrl) =>
            {
                this.simpleButtonAplicarCambios.Focus();
            };

            // The AlErroresEncontrar handler does nothing. The error check that matters is the one
            // Grabar makes on Ct.ErroresListado.
            this.Ct.AlErroresEncontrar += (string _d) =>
            {
            };

            // Foco is called last, after every Add and every event subscription above.
            this.Ct.Foco();
        }

        private void simpleButtonAplicarCambios_Click(object sender, EventArgs e)
        {
            this.Grabar();
        }

        
        /// <summary>
        /// Checking the box disables the cubicaje group, zeroes both spin values, and unchecks and
        /// disables the per-package flag. Unchecking re-enables them, and both branches zero the
        /// two spin values, so re-enabling always starts from 0 and never from an earlier entry.
        /// </summary>
        private void checkEditCubicaje_CheckedChanged(object sender, EventArgs e)
        {
            if(checkEditCubicaje.Checked)
            {
                this.groupControlCubicaje.Enabled = false;
                this.spinEditCubicaje.Value = (decimal)0;
                this.spinEditCubicarDesde.Value = (decimal)0;
                this.checkBoxCobrarPorBulto.Enabled = false;
                this.checkBoxCobrarPorBulto.Checked = false;
                this.labelCobrarPorBultoInfo.Enabled = false;
            }
            else
            {
                this.groupControlCubicaje.Enabled = true;
                this.spinEditCubicaje.Value = (decimal)0;
                this.spinEditCubicarDesde.Value = (decimal)0;
                this.checkBoxCobrarPorBulto.Enabled = true;
                this.labelCobrarPorBultoInfo.Enabled = true;
            }
            
        }

        /// <summary>
        /// Every group handler from here to the end follows one rule. Checking disables the group's
        /// editors and resets codes to "", numbers to 0 and flags to unchecked. Unchecking only
        /// re-enables them, so the editors show those reset values, or the designer's zero and
        /// empty defaults. This keeps the editors in step with Leer, which skips any checked group.
        /// </summary>
        private void checkEditRecargoEspecificoDeCombustible_CheckedChanged(object sender, EventArgs e)
        {
            if(this.checkEditRecargoEspecificoDeCombustible.Checked)
            {
                this.codigosCtrlRecargoCombustibleCodigo.Enabled = false;
                this.codigosCtrlRecargoCombustibleCodigo.Valor = "";
                this.spinEditRecargoCombustiblePorcentaje.Value = (decimal)0;
                this.spinEditRecargoCombustiblePorcentaje.Enabled = false;
            }
            else
            {
                this.codigosCtrlRecargoCombustibleCodigo.Enabled = true;
                this.spinEditRecargoCombustiblePorcentaje.Enabled = true;
            }
        }
        /// <summary>
        /// Excess over cargo libre 2 has four editors; its CobrarDesde1 flag is both unchecked and
        /// disabled along with the code, price and multiple.
        /// </summary>
        private void checkEditExcesoCargoLibre2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditExcesoCargoLibre2.Checked)
            {
                this.codigosCtrlCargoLibre2ExcesoCodigo.Enabled = false;
                this.codigosCtrlCargoLibre2ExcesoCodigo.Valor = "";
                this.spinEditCargoLibre2ExcesoPrecio.Value = (decimal)0;
                this.spinEditCargoLibre2ExcesoPrecio.Enabled = false;
                this.spinEditCargoLibre2ExcesoMultiplo.Value = (decimal)0;
                this.spinEditCargoLibre2ExcesoMultiplo.Enabled = false;
                this.checkEditCargoLibre2ExcesoCobrarDesde1.Enabled = false;
                this.checkEditCargoLibre2ExcesoCobrarDesde1.Checked = false;
            }
            else
            {
                this.codigosCtrlCargoLibre2ExcesoCodigo.Enabled = true;
                this.spinEditCargoLibre2ExcesoPrecio.Enabled = true;
                this.spinEditCargoLibre2ExcesoMultiplo.Enabled = true;
                this.checkEditCargoLibre2ExcesoCobrarDesde1.Enabled = true;
            }
        }

        /// <summary>
        /// The interciudad excess group uses the same four-editor pattern as the cargo libre 2
        /// excess group above.
        /// </summary>
        private void checkEditExcesoInterciudad_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditExcesoInterciudad.Checked)
            {
                this.codigosCtrlInterciudadExcesoCodigo.Enabled = false;
                this.codigosCtrlInterciudadExcesoCodigo.Valor = "";
                this.spinEditInterciudadExcesoPrecio.Value = (decimal)0;
                this.spinEditInterciudadExcesoPrecio.Enabled = false;
                this.spinEditInterciudadExcesoMultiplo.Value = (decimal)0;
                this.spinEditInterciudadExcesoMultiplo.Enabled = false;
                this.checkEditInterciudadExcesoCobrarDesde1.Enabled = false;
                this.checkEditInterciudadExcesoCobrarDesde1.Checked = false;
            }
            else
            {
                this.codigosCtrlInterciudadExcesoCodigo.Enabled = true;
                this.spinEditInterciudadExcesoPrecio.Enabled = true;
                this.spinEditInterciudadExcesoMultiplo.Enabled = true;
                this.checkEditInterciudadExcesoCobrarDesde1.Enabled = true;
            }
        }

        /// <summary>
        /// The RFP excess group likewise resets and disables its code, price, multiple and
        /// CobrarDesde1 flag as one unit.
        /// </summary>
        private void checkEditExcesoRFP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEditExcesoRFP.Checked)
            {
                this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Enabled = false;
                this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Valor = "";
                this.spinEditRecogidaFueraDePlazaExcesoPrecio.Value = (decimal)0;
                this.spinEditRecogidaFueraDePlazaExcesoPrecio.Enabled = false;
                this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Value = (decimal)0;
                this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Enabled = false;
                this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Enabled = false;
                this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Checked = false;
            }
            else
            {
                this.codigosCtrlRecogidaFueraDePlazaExcesoCodigo.Enabled = true;
                this.spinEditRecogidaFueraDePlazaExcesoPrecio.Enabled = true;
                this.spinEditRecogidaFueraDePlazaExcesoMultiplo.Enabled = true;
                this.checkEditRecogidaFueraDePlazaExcesoCobrarDesde1.Enabled = true;
            }
        }

        /// <summary>
        /// The tramos excess group has no CobrarDesde1 flag, so only its code, price and multiple
        /// are reset and disabled.
        /// </summary>
        private void checkEditExcesoSobreTramos_CheckedChanged(object sender, EventArgs e)
        {
            if(checkEditExcesoSobreTramos.Checked)
            {
                this.codigosCtrlExcesoCodigo.Enabled = false;
                this.codigosCtrlExcesoCodigo.Valor = "";
                this.spinEditExcesoPrecio.Value = (decimal)0;
                this.spinEditExcesoPrecio.Enabled = false;
                this.spinEditExcesoMultiplo.Value = (decimal)0;
                this.spinEditExcesoMultiplo.Enabled = false;
            }
            else
            {
                this.codigosCtrlExcesoCodigo.Enabled = true;
                this.spinEditExcesoPrecio.Enabled = true;
                this.spinEditExcesoMultiplo.Enabled = true;
            }
        }

        /// <summary>
        /// The kilometre group clears and disables both the origin and the destination flags
        /// together with its code and price.
        /// </summary>
        private void checkEditKilometros_CheckedChanged(object sender, EventArgs e)
        {
            if(checkEditKilometros.Checked)
            {
                this.codigosCtrlKilometrosCodigo.Enabled = false;
                this.codigosCtrlKilometrosCodigo.Valor = "";
                this.spinEditKilometrosPrecio.Value = (decimal)0;
                this.spinEditKilometrosPrecio.Enabled = false;
                this.checkEditCobrarKMEnOrigen.Enabled = false;
                this.checkEditCobrarKMEnOrigen.Checked = false;
                this.checkEditCobrarKMEnDestino.Enabled = false;
                this.checkEditCobrarKMEnDestino.Checked = false;
            }
            else
            {
                this.codigosCtrlKilometrosCodigo.Enabled = true;
                this.spinEditKilometrosPrecio.Enabled = true;
                this.checkEditCobrarKMEnOrigen.Enabled = true;
                this.checkEditCobrarKMEnDestino.Enabled = true;
            }

        }

        /// <summary>
        /// Sabado is a two-editor group, so only a code and a price are involved here.
        /// </summary>
        private void checkEditSabado_CheckedChanged(object sender, EventArgs e)
        {
            if(checkEditSabado.Checked)
            {
                this.codigosCtrlSabadoCodigo.Enabled = false;
                this.codigosCtrlSabadoCodigo.Valor = "";
                this.spinEditSabadoPrecio.Value = (decimal)0;
                this.spinEditSabadoPrecio.Enabled = false;
            }
            else
            {
                this.codigosCtrlSabadoCodigo.Enabled = true;
                this.spinEditSabadoPrecio.Enabled = true;
            }
        }

        /// <summary>
        /// The base RFP charge is also two-editor: code and price only, with the excess handled by
        /// its own check box.
        /// </summary>
        private void checkEditRFP_CheckedChanged(object sender, EventArgs e)
        {
            if(checkEditRFP.Checked)
            {
                this.codigosCtrlRecogidaFueraDePlazaCodigo.Enabled = false;
                this.codigosCtrlRecogidaFueraDePlazaCodigo.Valor = "";
                this.spinEditRecogidaFueraDePlazaPrecio.Value = (decimal)0;
                this.spinEditRecogidaFueraDePlazaPrecio.Enabled = false;
            }
            else
            {
                this.codigosCtrlRecogidaFueraDePlazaCodigo.Enabled = true;
                this.spinEditRecogidaFueraDePlazaPrecio.Enabled = true;
            }
        }

        /// <summary>
        /// Cargo libre 1 has no excess group, so its handler touches only the code and the price.
        /// </summary>
        private void checkEditCargoLibre1_CheckedChanged(object sender, EventArgs e)
        {
            if(checkEditCargoLibre1.Checked)
            {
                this.codigosCtrlCargoLibre1Codigo.Enabled = false;
                this.codigosCtrlCargoLibre1Codigo.Valor = "";
                this.spinEditCargoLibre1Precio.Value = (decimal)0;
                this.spinEditCargoLibre1Precio.Enabled = false;
            }
            else
            {
                this.codigosCtrlCargoLibre1Codigo.Enabled = true;
                this.spinEditCargoLibre1Precio.Enabled = true;
            }
        }

        /// <summary>
        /// Cargo libre 2's base charge is toggled separately from its excess group, so each can be
        /// left checked while the other is changed.
        /// </summary>
        private void checkEditCargoLibre2_CheckedChanged(object sender, EventArgs e)
        {
            if(checkEditCargoLibre2.Checked)
            {
                this.codigosCtrlCargoLibre2Codigo.Enabled = false;
                this.codigosCtrlCargoLibre2Codigo.Valor = "";
                this.spinEditCargoLibre2Precio.Value = (decimal)0;
                this.spinEditCargoLibre2Precio.Enabled = false;
            }
            else
            {
                this.codigosCtrlCargoLibre2Codigo.Enabled = true;
                this.spinEditCargoLibre2Precio.Enabled = true;
            }
        }

        /// <summary>
        /// The base interciudad charge, like Sabado, RFP and both cargo libre groups, resets only a
        /// code to "" and a price to 0 when checked.
        /// </summary>
        private void checkEditInterciudad_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditInterciudad.Checked)
            {
                this.codigosCtrlInterciudadCodigo.Enabled = false;
                this.codigosCtrlInterciudadCodigo.Valor = "";
                this.spinEditInterciudadPrecio.Value = (decimal)0;
                this.spinEditInterciudadPrecio.Enabled = false;
            }
            else
            {
                this.codigosCtrlInterciudadCodigo.Enabled = true;
                this.spinEditInterciudadPrecio.Enabled = true;
            }
        }
    }
}
