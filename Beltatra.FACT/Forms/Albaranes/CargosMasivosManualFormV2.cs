/*
 * Builds one charge line to apply to several delivery notes at once. Ini takes the notes, creates
 * the valuation and item services and a blank line, and sets up the item lookup. After that, every
 * change of item, quantity or price goes through Cambio, which reads the controls into Lin through
 * Leer and then replaces Lin with the line returned by ValBll.AlbaranLineaCalcular. Lin, X and
 * ValBll are shared across these methods, and Cambio does nothing until Ini has created Lin, so
 * Ini must run before edits take effect. The accept button checks field errors and the item code,
 * reads the line once more, raises AlAceptar with it and the two manual valuation options, and
 * then closes. Two check boxes change the layout: the rate option hides and zeros the price, and
 * manual valuation reveals the recalculation option.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.VO;
using Exts = Beltatra.Commons.DvxExtensiones.Exts;
using TipoEn = Beltatra.Commons.Dvx.DvxFormTipoEn;
using dv = Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Dialog that builds one charge line from the chosen item, description, quantity and price,
    /// and hands it to AlAceptar for the caller to apply to the selected delivery notes.
    /// </summary>
    public class CargosMasivosManualFormV2 : BaseForm
    {
        /// <summary>
        /// Set from the identified item's type by the AlCambiar handler added in Nuevo_Ini, and
        /// reset to empty by Ini.
        /// </summary>
        private string ArtTipo = string.Empty;
        /// <summary>
        /// Passed as the exemption flag to every item lookup; it is never reassigned, so the
        /// lookups always receive false.
        /// </summary>
        private bool ExentoImpuestos = false;
        /// <summary>
        /// ValBll is created by Ini and used by Calcular to value the line, so Calcular must not
        /// run before Ini.
        /// </summary>
        private ValoracionesBLL ValBll; private AlbaranLineasBLL AlbLinBll;
        private ArticulosBLL ArtBll;
        private ClientesBLL cliBLL;
        /// <summary>
        /// The line being edited; it stays null until Ini succeeds, Leer fills it in place from the
        /// controls, and Calcular replaces it with the object the valuation returns.
        /// </summary>
        private AlbaranLineaVO Lin;
        /// <summary>
        /// The last item found by Identificar; a failed lookup leaves the previous one here.
        /// </summary>
        private Articulo2VO X;
        /// <summary>
        /// Never assigned in this class, so it keeps the enum's default value, and that value alone
        /// decides the branch taken in Nuevo_Ini and Modificar_Ini.
        /// </summary>
        private AlbaranCoberturaEn AlTip;
        private Dictionary<string, ClienteVO> Diccli;      
        /// <summary>
        /// Only builds the controls; the change handlers are attached at Load and the line exists
        /// only after Ini, so both must happen before edits are calculated.
        /// </summary>
        public CargosMasivosManualFormV2()
            : base(TipoEn.Complejo)
        {
            InitializeComponent();

            Tag = PesonaVentanaEn.Albaranes;
        }


        /// <summary>
        /// Arguments are the line read from the controls, the manual valuation check and the
        /// insurance and fuel recalculation check, in that order.
        /// </summary>
        public event Action<AlbaranLineaVO, bool, bool> AlAceptar;

        /// <summary>
        /// Load fires once, so Eventos attaches the quantity, price and code handlers a single time
        /// for the form's lifetime.
        /// </summary>
        private void CargosMasivosManualForm_Load(object sender, EventArgs e)
        {
            // In the designer there is no data to bind, so events are not wired.
            if (Site != null && Site.DesignMode) return;

            Eventos();
        }
        private static int decimalesRedondeo = 2;
        // + Inicializar
        public ResultVO Ini(BindingList<AlbaranVO> _albs)
        {
            // An empty list returns before anything is created, leaving Lin null.
            if (_albs.Count == 0) return new ResultVO(false, "ALBARAN_ANULADO");

            // Only the count is used; the notes themselves are not kept by the form.
            labelControlCantidad.Text = $"Albaranes a modificar: {_albs.Count}";
            ValBll = new ValoracionesBLL(u.AlbaranString);
            AlbLinBll = new AlbaranLineasBLL();
            ArtBll = new ArticulosBLL();
            // Clearing ArtTipo keeps a type from an earlier Ini call out of the new line.
            ArtTipo = string.Empty;

            // A new empty line is created on every call, so values from a previous Ini are
            // dropped; Nuevo_Ini must come after this because its Local branch hands Lin to Poner.
            Lin = new AlbaranLineaVO();
            Nuevo_Ini();

            // Administrators return early, so the new item button keeps its designer state, which
            // is enabled.
            if (u.c.Usuario.Administrador) return new ResultVO(true);

            if (u.c.Usuario.Administrador == false)
            {

                for (int i = 0; i < u.c.PersonaPrivilegios.Count; i++)
                {

                    // The button follows the read right of the privilege entry for window 190.
                    // With no such entry it stays as it is, and with several the last one wins.
                    if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Articulos)
                    {
                        simpleButtonArticuloNuevo.Enabled = u.c.PersonaPrivilegios[i].Leer;

                    }
                }
            }
            // Non-administrators also get true; the privilege loop only adjusts the button and
            // never makes Ini fail.
            return new ResultVO(true);
        }


        #region + Identificar: artículo
        /// <summary>
        /// Looks the code up with the exemption flag and stores the result in X. It returns false
        /// after showing the lookup's message when the lookup fails, and true otherwise.
        /// </summary>
        private bool Identificar(string _ArticusloIdentificar, bool _exento)
        {
            bool Valido = false;
            var xi = ArtBll.ArticuloMasIVA_Buscar(_ArticusloIdentificar, _exento);
            if (!xi.Ok)
            {
                xi.MsgE();
                return Valido;
            }
            X = xi.Value;

            // The item name is only copied into an empty description, so text the user typed is
            // kept.
            if (string.IsNullOrWhiteSpace(TextBoxDescripcion.Text))
                TextBoxDescripcion.Text = X.Nombre;


            Valido = true;
            return Valido;
        }
        #endregion

        #region - Ini
        /// <summary>
        /// Prepares the item box for a new line. The Local branch limits the box to manual charge
        /// items and pushes the blank line into the controls. Any other branch lists all items and
        /// subscribes to code changes, so the line takes its flags from the chosen item.
        /// </summary>
        private void Nuevo_Ini()
        {
            if (AlTip == AlbaranCoberturaEn.Local)
            {
                Ini_Local();
                Lin.Nivel = AlbaranLineaNivelEn.Normal;
                Poner(Lin);
            }
            else
            {

                codigosCtrlCargos.TipoListado = CualEn.ArticulosTodos;

                // Each call to Nuevo_Ini adds another handler, so calling Ini more than once on
                // the same form identifies the item that many times per change.
                codigosCtrlCargos.AlCambiar += (_Cod, _Desc) =>
                {
                    // On a failed lookup, X keeps the previous item and the line flags are left as
                    // they were.
                    if (!Identificar(_Cod, ExentoImpuestos)) return;
                    switch (X.Tipo)
                    {
                        case ArticuloTipoEn.KilometrajeFijo:
                            // Leer runs only while the line has no item code yet, which means only
                            // on the first identification. Nivel is then forced back to Normal
                            // after Leer has set it.
                            ArtTipo = "KILOMETROS"; if (Lin.ArticuloCodigo.Length == 0) Leer(); Lin.Nivel = AlbaranLineaNivelEn.Normal; break;
                        case ArticuloTipoEn.Presupuesto:
                            ArtTipo = "COCHE"; if (Lin.ArticuloCodigo.Length == 0) Leer(); Lin.Nivel = AlbaranLineaNivelEn.Normal; break;
                        case ArticuloTipoEn.ExcesoParaAmortizacio:
                            ArtTipo = "ESTO ES EXCESO"; Lin.Nivel = AlbaranLineaNivelEn.KilometrajeExceso; break;
                        case ArticuloTipoEn.NormalViaPublica:
                            ArtTipo = "ESTO ES BASE"; Lin.Nivel = AlbaranLineaNivelEn.KilometrajeBase; break;
                            // Fuel items leave Nivel unchanged, and types not listed keep the
                            // previous ArtTipo and Nivel.
                            case ArticuloTipoEn.Combustible:
                            ArtTipo = "ESTO ES COMBUSTIBLE"; break;
                    }


                    // The line flags are the inverse of the item's No flags: an item with
                    // NoAplicarSeguro true gives a line with LineaAplicaSeguro false.
                    Lin.LineaAplicaSeguro = !X.NoAplicarSeguro;
                    Lin.LineaAplicaDescuentos = !X.NoAplicarDescuento;
                    Lin.LineaAplicaCombustible = !X.NoCobrarCombustible;
                    // A line counts as tax exempt when the item has no tax code, whether that code
                    // is null or empty.
                    Lin.LineaExtentaImpuestos = string.IsNullOrEmpty(X.ImpuestoCodigo);


                };

            }
        }
        #endregion

        #region + Modificar
        /// <summary>
        /// Identifies the item first and stops if that fails; only then does it narrow the item
        /// list by coverage, and for national coverage by the line's current level.
        /// </summary>
        private void Modificar_Ini(string _ArticusloIdentificar)
        {
            if (!Identificar(_ArticusloIdentificar, ExentoImpuestos)) return;
            // Coverage values outside these three cases leave the item list unchanged.
            switch (AlTip)
            {
                case AlbaranCoberturaEn.Nacional:
                    // The three level checks are separate, but Nivel holds one value, so at most
                    // one applies; the Manual and MesesTrabajo levels, which Leer sets, match none
                    // of them and keep the current list.
                    if (Lin.Nivel == AlbaranLineaNivelEn.KilometrajeBase) Ini_Nacional_Base();//'Le mandan los artículos para las lineasBASE de un presupuesto nacional.
                    if (Lin.Nivel == AlbaranLineaNivelEn.KilometrajeExceso) Ini_Nacional_Exceso();//'Le mandan los artículos para las lineas AUTOMATICAS, es decir, los excesos de Kms/
                    if (Lin.Nivel == AlbaranLineaNivelEn.Normal) Ini_Nacional_Resto();//'Le mandan los artículos para las lineas de albaranes con carga manual seleccionada, como las cargas por retrasos.

                    break;
                case AlbaranCoberturaEn.Local:
                    Ini_Local();//'Le mandan los artículos por el caso local.
                    break;
                case AlbaranCoberturaEn.Internacional:

                    Ini_Internacional();//'Le mandan los artículos por el caso internacional.

                    break;
            }
        }

        /// <summary>
        /// Base national lines and international lines use the same ArticulosPuente list, while
        /// Local and the remaining national lines share ArticulosCargoManual.
        /// </summary>
        private void Ini_Nacional_Base()//'Podemos incluir o no Seguros y los artículos deben ser del tipo NormalViaPublica
        {
            codigosCtrlCargos.TipoListado = CualEn.ArticulosPuente;
        }
        private void Ini_Nacional_Exceso()//'No puede incluir seguros y el tipo de los artículos deber ser ExcesoParaAmortizacion
        {

            codigosCtrlCargos.TipoListado = CualEn.ArticulosCargoAutomatico;
        }
        private void Ini_Nacional_Resto()//'Podemos incluir seguro y el tipo es resto
        {
            codigosCtrlCargos.TipoListado = CualEn.ArticulosCargoManual;
        }
        private void Ini_Local()//'Podemos incluir o no Seguros y admiten el Resto de Tipos. Se elegiran los asientos SIN plataformas.
        {
            codigosCtrlCargos.TipoListado = CualEn.ArticulosCargoManual;
        }
        private void Ini_Internacional()//'No puede incluir seguro y el tipo debe ser NormalViaPublica
        {
            codigosCtrlCargos.TipoListado = CualEn.ArticulosPuente;

        }
        #endregion

        #region + Eventos
        /// <summary>
        /// Called once from Load. The code box then has this handler as well as the one from
        /// Nuevo_Ini, and both run on each change in the order they were added.
        /// </summary>
        private void Eventos()
        {

            // The code and description passed by the event are ignored; only a recalculation is
            // triggered.
            codigosCtrlCargos.AlCambiar += (string a, string b) => { Cambio(this, new EventArgs()); };


            // Value changes and leaving the box both recalculate, so an edit followed by leaving
            // the field calculates twice.
            spinEditCantidad.ValueChanged += Cambio;
            spinEditPrecioUnitario.ValueChanged += Cambio;

            spinEditCantidad.Leave += Cambio;
            spinEditPrecioUnitario.Leave += Cambio;

        }
        private void Cambio(object sender, EventArgs e)
        {
            // Ini creates ValBll before Lin, so a non-null Lin also means ValBll exists. Change
            // events raised before Ini, or after Ini failed on an empty list, stop here.
            if (Lin == null) return;
            Console.WriteLine("Cambio: " + Lin.ArticuloCodigo);
           
            Calcular();
        }

        #endregion

        // + Poner
        private void Poner(AlbaranLineaVO _p)
        {
            Console.WriteLine("Poner: " + _p.ArticuloCodigo);
            Console.WriteLine("Poner: " + this.codigosCtrlCargos.TipoListado.ToString());
            Console.WriteLine("Poner: " + this.codigosCtrlCargos.Descripcion);



            // Lin is assigned before the controls, so the change events raised by setting the spin
            // values already see a non-null line.
            Lin = _p;

            codigosCtrlCargos.Valor = Lin.ArticuloCodigo;
            TextBoxDescripcion.Text = Lin.Descripcion;
            // Setting a spin value raises ValueChanged when the value changes. Once Eventos has
            // attached Cambio, each assignment here recalculates, and Leer refills Lin from the
            // controls before the next line reads it.
            spinEditCantidad.Value = Lin.Cantidad;
            spinEditPrecioUnitario.Value = Lin.Precio;
            // The base box is read-only, so this and Calcular are the only places that fill it.
            spinEditBaseImponible.Value = Lin.BaseImponible;
            // Quantity is raised to at least 1 here, although the box itself accepts values down
            // to 0.01.
            if (spinEditCantidad.Value < 1)
            {
                spinEditCantidad.Value = 1;
            }
        }
        // - Leer
        private AlbaranLineaVO Leer()
        {
            // Copies the controls into the existing Lin object and returns that same object, so
            // the caller's result and the Lin field are one instance.
            Lin.ArticuloCodigo = codigosCtrlCargos.Valor;
            Console.WriteLine("Leer: " + Lin.ArticuloCodigo);
            Lin.Descripcion = TextBoxDescripcion.Text;
            // The quantity is rounded to 2 decimals before it is used in the base, so 1.005
            // becomes 1.01.
            Lin.Cantidad = Math.Round(spinEditCantidad.Value, 2, MidpointRounding.AwayFromZero);
            Lin.Precio = spinEditPrecioUnitario.Value;
            // Price and amounts start at zero; with the rate option checked they stay zero here
            // and the typed price is ignored.
            Lin.BaseImponible = 0;
            Lin.Precio = 0;
            Lin.PrecioConDescuentos = 0;
            Lin.Activo = true;
            Lin.Nivel = AlbaranLineaNivelEn.Manual;            
            if (checkEditCalcularSegunTarifa.Checked == false)
            {
                // A fixed price gives MesesTrabajo instead of Manual. The base is rounded to 2
                // decimals away from zero: 12.345 x 3 = 37.035 gives 37.04, and since the price
                // box accepts negatives, -12.345 x 3 gives -37.04.
                Lin.Nivel = AlbaranLineaNivelEn.MesesTrabajo;
                Lin.Precio = spinEditPrecioUnitario.Value;
                Lin.BaseImponible = Math.Round(spinEditPrecioUnitario.Value*Lin.Cantidad, 2, MidpointRounding.AwayFromZero);
                Lin.PrecioConDescuentos = Lin.BaseImponible;
            }

            // The discount box starts checked and hidden, and nothing in this class changes it, so
            // this flag normally comes out true.
            Lin.ManualPermiteDescuentos = checkEditAplicarDescuentosTarifa.Checked;
            return Lin;
        }
        // - Calcular
        private void Calcular()
        {
            Console.WriteLine("Calcular: " + Lin.ArticuloCodigo);
            // Leer must run first so the valuation sees the current control values; the returned
            // line then replaces Lin.
            Leer();
            // The second argument is always true here; afterwards Lin refers to whatever line
            // object the valuation returns.
            Lin = ValBll.AlbaranLineaCalcular(Lin, true);
            // The base is written even while the rate option hides this box.
            spinEditBaseImponible.Value = Lin.BaseImponible;

        }

        #region ControlesVisuales
        /// <summary>
        /// Calls the base version first, then passes the seven input controls to Ct.Add in tab
        /// order; n is incremented after each use, so they receive 0 through 6 in the order listed.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;

            int n = 0;
            Ct.Add(codigosCtrlCargos.TextBoxCodigo, n++, "FORM_ALBARANES_AC_ARTICULO__CUADRO_CONT__ETIQ__", true, "FORM_ALBARANES_AC__LINEA_DE_IMPUTACION_CA", 1, dv.TipoEn.Texto, true);
            Ct.Add(TextBoxDescripcion, n++, "FORM_ALBARANES_AC_DESCRIPCION__CUADRO_CONT__ETIQ__", true, "FORM_ALBARANES_AC__LINEA_DE_IMPUTACION_CA", 3, dv.TipoEn.Texto, true);
            Ct.Add(spinEditCantidad, n++, "FORM_ALBARANES_AC_CANTIDAD__CUADRO_CONT__ETIQ__", true);
            Ct.Add(spinEditPrecioUnitario, n++, "FORM_ALBARANES_AC_PRECIO_UNITARIO__CUADRO_CONT__ETIQ__", true);
            Ct.Add(checkEditCalcularSegunTarifa, n++, "FORM_ALBARANES_AC_CERO_CARGO__CUADRO_CONT__ETIQ__", true);

            Ct.Add(checkEditActivarValoracionManual, n++, "FORM_ALBARANES_AC_ACTIVAR_VAL_MANUAL__CUADRO_CONT__ETIQ__", true);
            Ct.Add(checkEditRecalcularSeguroCombustible, n++, "FORM_ALBARANES_AC_RECALCULAR_SEGURO_CARGO__CUADRO_CONT__ETIQ__", true);

            Ct.AlDescribirCampo += _d =>
            {
            };
            Ct.AlSerUltimo += (a) =>
            {
                simpleButtonAceptar.Focus();
                return;
            };
            Ct.AlErroresEncontrar += _d =>
            {
            };

            Ct.Foco();
        }


        #endregion


        #region - Controles
        /// <summary>
        /// Validation runs in order: entries in Ct.ErroresListado first, then the item code. Only
        /// when both pass is the line read, handed to subscribers and the dialog closed.
        /// </summary>
        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            // Field errors are reported before the item code is validated, and only one message is
            // shown per click.
            if (Ct.ErroresListado.Count > 0)
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, u.sMsgFac, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (!codigosCtrlCargos.Validar())
                DevExpress.XtraEditors.XtraMessageBox.Show("BUSQUEDA_CODITODESC_ARTPROD1" + codigosCtrlCargos.TextBoxCodigo.Text + "BUSQUEDA_CODITODESC_ARTPROD2", u.sMsgFac, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The line is read again but not revalued, so with the rate option it carries zero
                // price and base.
                AlbaranLineaVO linea = Leer();

                // The recalculation flag can only be true while manual valuation is on, because
                // toggling manual valuation always clears it.
                AlAceptar?.Invoke(linea, checkEditActivarValoracionManual.Checked, checkEditRecalcularSeguroCombustible.Checked);
                // Subscribers to AlAceptar have already run when Close is called, so they see the
                // form still open and can read its state.
                Close();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the item editor modally, owned by and centred on this dialog; nothing from it is
        /// read back into the line here.
        /// </summary>
        private void simpleButtonArticuloNuevo_Click(object sender, EventArgs e)
        {
            ArticuloForm articuloForm = new ArticuloForm();        
            articuloForm.Ini(0);
            articuloForm.StartPosition = FormStartPosition.CenterParent;
            articuloForm.Owner = this;
            articuloForm.ShowDialog();
        }

        /// <summary>
        /// Wired to checkEditCalcularSegunTarifa. Checking it hides the price, the base and their
        /// labels and shows the notice label, and unchecking reverses each of these.
        /// </summary>
        private void checkEditIntroducirPrecioManual_CheckedChanged(object sender, EventArgs e)
        {
            // Zeroing the hidden price raises ValueChanged, so the line is recalculated without
            // the typed price.
            if (checkEditCalcularSegunTarifa.Checked)
            {
                this.labelPrecioUnitario.Visible = false;
                this.labelSubtotal.Visible = false;
                this.labelControlAvisoPrecio.Visible = true;
                this.spinEditPrecioUnitario.Visible = false;
                this.spinEditBaseImponible.Visible = false;
                this.spinEditPrecioUnitario.ReadOnly = true;
                this.spinEditPrecioUnitario.Value = 0;
            }
            else
            {
                this.labelPrecioUnitario.Visible = true;
                this.labelSubtotal.Visible = true;
                this.labelControlAvisoPrecio.Visible = false;
                this.spinEditPrecioUnitario.Visible = true;
                this.spinEditBaseImponible.Visible = true;
                this.spinEditPrecioUnitario.ReadOnly = false;
                // Unchecking does not restore the price that was zeroed when the box was checked,
                // so the price box reopens at 0 with focus for a new entry.
                this.spinEditPrecioUnitario.Focus();
            }
        }

        /// <summary>
        /// Shows and enables the recalculation option only while manual valuation is checked, and
        /// hides and disables it otherwise.
        /// </summary>
        private void checkEditActivarValManual_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditActivarValoracionManual.Checked)
            { 
                checkEditRecalcularSeguroCombustible.Visible = true;
                checkEditRecalcularSeguroCombustible.Enabled = true;
                // The recalculation option is cleared in both states, so turning manual valuation
                // on or off always starts with it unchecked.
                checkEditRecalcularSeguroCombustible.Checked = false;
            }
            else
            {
                checkEditRecalcularSeguroCombustible.Visible = false;
                checkEditRecalcularSeguroCombustible.Enabled = false;
                checkEditRecalcularSeguroCombustible.Checked = false;
            }
        }
        #endregion

        #region Diseñador
        /// <summary>
        /// InitializeComponent never assigns components, so Dispose skips its own disposal and only
        /// calls the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton simpleButtonArticuloNuevo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCargos;
        private DevExpress.XtraEditors.SpinEdit spinEditBaseImponible;
        private DevExpress.XtraEditors.TextEdit TextBoxDescripcion;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl labelSubtotal;
        private DevExpress.XtraEditors.SpinEdit spinEditCantidad;
        private DevExpress.XtraEditors.LabelControl labelCantidad;
        private DevExpress.XtraEditors.SpinEdit spinEditPrecioUnitario;
        private DevExpress.XtraEditors.LabelControl labelPrecioUnitario;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.LabelControl labelControlCantidad;
        private DevExpress.XtraEditors.CheckEdit checkEditCambiosSobreManuales;
        private DevExpress.XtraEditors.CheckEdit checkEditCalcularSegunTarifa;
        private DevExpress.XtraEditors.LabelControl labelControlAvisoPrecio;
        private DevExpress.XtraEditors.CheckEdit checkEditAplicarDescuentosTarifa;
        private DevExpress.XtraEditors.CheckEdit checkEditActivarValoracionManual;
        private DevExpress.XtraEditors.CheckEdit checkEditRecalcularSeguroCombustible;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with their starting values: quantity starts at 1 with a 0.01
        /// minimum, price starts at 0 and may be negative, the base box is read-only, and the
        /// recalculation, discount and changes-over-manual options are hidden. Each editor's
        /// Properties setup sits between BeginInit and EndInit, and the Load, accept, new item and
        /// two CheckedChanged handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CargosMasivosManualFormV2));
            this.simpleButtonArticuloNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCargos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.spinEditBaseImponible = new DevExpress.XtraEditors.SpinEdit();
            this.TextBoxDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.labelSubtotal = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelCantidad = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPrecioUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.labelPrecioUnitario = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCantidad = new DevExpress.XtraEditors.LabelControl();
            this.checkEditCambiosSobreManuales = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCalcularSegunTarifa = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAvisoPrecio = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAplicarDescuentosTarifa = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditActivarValoracionManual = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecalcularSeguroCombustible = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCambiosSobreManuales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCalcularSegunTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAplicarDescuentosTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivarValoracionManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecalcularSeguroCombustible.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonArticuloNuevo
            // 
            this.simpleButtonArticuloNuevo.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.simpleButtonArticuloNuevo.Location = new System.Drawing.Point(586, 47);
            this.simpleButtonArticuloNuevo.Name = "simpleButtonArticuloNuevo";
            this.simpleButtonArticuloNuevo.Size = new System.Drawing.Size(69, 23);
            this.simpleButtonArticuloNuevo.TabIndex = 141;
            this.simpleButtonArticuloNuevo.Text = "";
            this.simpleButtonArticuloNuevo.Click += new System.EventHandler(this.simpleButtonArticuloNuevo_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(17, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 18);
            this.labelControl2.TabIndex = 140;
            this.labelControl2.Text = "";
            // 
            // codigosCtrlCargos
            // 
            this.codigosCtrlCargos.ClienteCodigoFiltro = null;
            this.codigosCtrlCargos.CodigoRuta = 0;
            this.codigosCtrlCargos.CompletarConCeros = null;
            this.codigosCtrlCargos.EnMayuscula = false;
            this.codigosCtrlCargos.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlCargos.FormularioPadre = null;
            this.codigosCtrlCargos.Location = new System.Drawing.Point(81, 50);
            this.codigosCtrlCargos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCargos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCargos.Name = "codigosCtrlCargos";
            this.codigosCtrlCargos.Size = new System.Drawing.Size(499, 20);
            this.codigosCtrlCargos.SociedadCodigoFiltro = null;
            this.codigosCtrlCargos.SoloLectura = false;
            this.codigosCtrlCargos.TabIndex = 129;
            this.codigosCtrlCargos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCargos.Valor = "";
            // 
            // spinEditBaseImponible
            // 
            this.spinEditBaseImponible.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditBaseImponible.Location = new System.Drawing.Point(482, 151);
            this.spinEditBaseImponible.Name = "spinEditBaseImponible";
            this.spinEditBaseImponible.Properties.Appearance.Font = new System.Drawing.Font("", 11F);
            this.spinEditBaseImponible.Properties.Appearance.Options.UseFont = true;
            this.spinEditBaseImponible.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditBaseImponible.Properties.DisplayFormat.FormatString = "";
            this.spinEditBaseImponible.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditBaseImponible.Properties.Mask.EditMask = "";
            this.spinEditBaseImponible.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBaseImponible.Properties.ReadOnly = true;
            this.spinEditBaseImponible.Size = new System.Drawing.Size(119, 24);
            this.spinEditBaseImponible.TabIndex = 138;
            this.spinEditBaseImponible.TabStop = false;
            // 
            // TextBoxDescripcion
            // 
            this.TextBoxDescripcion.Location = new System.Drawing.Point(81, 100);
            this.TextBoxDescripcion.Name = "TextBoxDescripcion";
            this.TextBoxDescripcion.Properties.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDescripcion.Properties.Appearance.Options.UseFont = true;
            this.TextBoxDescripcion.Properties.MaxLength = 80;
            this.TextBoxDescripcion.Size = new System.Drawing.Size(574, 24);
            this.TextBoxDescripcion.TabIndex = 130;
            // 
            // label12
            // 
            this.label12.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Appearance.Options.UseFont = true;
            this.label12.Location = new System.Drawing.Point(81, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(177, 18);
            this.label12.TabIndex = 135;
            this.label12.Text = "";
            // 
            // labelSubtotal
            // 
            this.labelSubtotal.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSubtotal.Appearance.Options.UseFont = true;
            this.labelSubtotal.Location = new System.Drawing.Point(482, 130);
            this.labelSubtotal.Name = "labelSubtotal";
            this.labelSubtotal.Size = new System.Drawing.Size(59, 18);
            this.labelSubtotal.TabIndex = 132;
            this.labelSubtotal.Text = "";
            // 
            // spinEditCantidad
            // 
            this.spinEditCantidad.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditCantidad.Location = new System.Drawing.Point(81, 151);
            this.spinEditCantidad.Name = "spinEditCantidad";
            this.spinEditCantidad.Properties.Appearance.Font = new System.Drawing.Font("", 11F);
            this.spinEditCantidad.Properties.Appearance.Options.UseFont = true;
            this.spinEditCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCantidad.Properties.Mask.EditMask = "";
            this.spinEditCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditCantidad.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.spinEditCantidad.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 131072 });
            this.spinEditCantidad.Size = new System.Drawing.Size(119, 24);
            this.spinEditCantidad.TabIndex = 136;
            // 
            // labelCantidad
            // 
            this.labelCantidad.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCantidad.Appearance.Options.UseFont = true;
            this.labelCantidad.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCantidad.Location = new System.Drawing.Point(81, 130);
            this.labelCantidad.Name = "labelCantidad";
            this.labelCantidad.Size = new System.Drawing.Size(119, 18);
            this.labelCantidad.TabIndex = 134;
            this.labelCantidad.Text = "FORM_ALBARANES_AC_CANTIDAD__CUADRO_CONT__ETIQ__";
            // 
            // spinEditPrecioUnitario
            // 
            this.spinEditPrecioUnitario.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditPrecioUnitario.Location = new System.Drawing.Point(246, 150);
            this.spinEditPrecioUnitario.Name = "spinEditPrecioUnitario";
            this.spinEditPrecioUnitario.Properties.Appearance.Font = new System.Drawing.Font("", 11F);
            this.spinEditPrecioUnitario.Properties.Appearance.Options.UseFont = true;
            this.spinEditPrecioUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPrecioUnitario.Properties.DisplayFormat.FormatString = "";
            this.spinEditPrecioUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPrecioUnitario.Properties.Mask.EditMask = "";
            this.spinEditPrecioUnitario.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPrecioUnitario.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.spinEditPrecioUnitario.Properties.MinValue = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.spinEditPrecioUnitario.Size = new System.Drawing.Size(119, 24);
            this.spinEditPrecioUnitario.TabIndex = 137;
            // 
            // labelPrecioUnitario
            // 
            this.labelPrecioUnitario.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrecioUnitario.Appearance.Options.UseFont = true;
            this.labelPrecioUnitario.Location = new System.Drawing.Point(246, 130);
            this.labelPrecioUnitario.Name = "labelPrecioUnitario";
            this.labelPrecioUnitario.Size = new System.Drawing.Size(98, 18);
            this.labelPrecioUnitario.TabIndex = 133;
            this.labelPrecioUnitario.Text = "";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Grabar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(580, 245);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAceptar.TabIndex = 146;
            this.simpleButtonAceptar.Text = "";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // labelControlCantidad
            // 
            this.labelControlCantidad.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlCantidad.Appearance.Options.UseFont = true;
            this.labelControlCantidad.Location = new System.Drawing.Point(222, 12);
            this.labelControlCantidad.Name = "labelControlCantidad";
            this.labelControlCantidad.Size = new System.Drawing.Size(263, 18);
            this.labelControlCantidad.TabIndex = 135;
            this.labelControlCantidad.Text = "";
            // 
            // checkEditCambiosSobreManuales
            // 
            this.checkEditCambiosSobreManuales.Location = new System.Drawing.Point(144, 284);
            this.checkEditCambiosSobreManuales.Name = "checkEditCambiosSobreManuales";
            this.checkEditCambiosSobreManuales.Properties.Caption = "";
            this.checkEditCambiosSobreManuales.Size = new System.Drawing.Size(371, 20);
            this.checkEditCambiosSobreManuales.TabIndex = 147;
            this.checkEditCambiosSobreManuales.Visible = false;
            // 
            // checkEditCalcularSegunTarifa
            // 
            this.checkEditCalcularSegunTarifa.Location = new System.Drawing.Point(81, 181);
            this.checkEditCalcularSegunTarifa.Name = "checkEditCalcularSegunTarifa";
            this.checkEditCalcularSegunTarifa.Properties.Caption = "";
            this.checkEditCalcularSegunTarifa.Size = new System.Drawing.Size(175, 20);
            this.checkEditCalcularSegunTarifa.TabIndex = 149;
            this.checkEditCalcularSegunTarifa.CheckedChanged += new System.EventHandler(this.checkEditIntroducirPrecioManual_CheckedChanged);
            // 
            // labelControlAvisoPrecio
            // 
            this.labelControlAvisoPrecio.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlAvisoPrecio.Appearance.Options.UseFont = true;
            this.labelControlAvisoPrecio.Location = new System.Drawing.Point(232, 153);
            this.labelControlAvisoPrecio.Name = "labelControlAvisoPrecio";
            this.labelControlAvisoPrecio.Size = new System.Drawing.Size(369, 18);
            this.labelControlAvisoPrecio.TabIndex = 150;
            this.labelControlAvisoPrecio.Text = "";
            this.labelControlAvisoPrecio.Visible = false;
            // 
            // checkEditAplicarDescuentosTarifa
            // 
            this.checkEditAplicarDescuentosTarifa.EditValue = true;
            this.checkEditAplicarDescuentosTarifa.Location = new System.Drawing.Point(521, 284);
            this.checkEditAplicarDescuentosTarifa.Name = "checkEditAplicarDescuentosTarifa";
            this.checkEditAplicarDescuentosTarifa.Properties.Caption = "";
            this.checkEditAplicarDescuentosTarifa.Size = new System.Drawing.Size(161, 20);
            this.checkEditAplicarDescuentosTarifa.TabIndex = 151;
            this.checkEditAplicarDescuentosTarifa.Visible = false;
            // 
            // checkEditActivarValoracionManual
            // 
            this.checkEditActivarValoracionManual.Location = new System.Drawing.Point(81, 209);
            this.checkEditActivarValoracionManual.Name = "checkEditActivarValoracionManual";
            this.checkEditActivarValoracionManual.Properties.Caption = "";
            this.checkEditActivarValoracionManual.Size = new System.Drawing.Size(161, 20);
            this.checkEditActivarValoracionManual.TabIndex = 152;
            this.checkEditActivarValoracionManual.CheckedChanged += new System.EventHandler(this.checkEditActivarValManual_CheckedChanged);
            // 
            // checkEditRecalcularSeguroCombustible
            // 
            this.checkEditRecalcularSeguroCombustible.Enabled = false;
            this.checkEditRecalcularSeguroCombustible.Location = new System.Drawing.Point(246, 207);
            this.checkEditRecalcularSeguroCombustible.Name = "checkEditRecalcularSeguroCombustible";
            this.checkEditRecalcularSeguroCombustible.Properties.Caption = "";
            this.checkEditRecalcularSeguroCombustible.Size = new System.Drawing.Size(239, 20);
            this.checkEditRecalcularSeguroCombustible.TabIndex = 153;
            this.checkEditRecalcularSeguroCombustible.Visible = false;
            // 
            // CargosMasivosManualFormV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 304);
            this.Controls.Add(this.checkEditRecalcularSeguroCombustible);
            this.Controls.Add(this.checkEditActivarValoracionManual);
            this.Controls.Add(this.checkEditAplicarDescuentosTarifa);
            this.Controls.Add(this.labelControlAvisoPrecio);
            this.Controls.Add(this.checkEditCalcularSegunTarifa);
            this.Controls.Add(this.checkEditCambiosSobreManuales);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.simpleButtonArticuloNuevo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.codigosCtrlCargos);
            this.Controls.Add(this.spinEditBaseImponible);
            this.Controls.Add(this.TextBoxDescripcion);
            this.Controls.Add(this.labelControlCantidad);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.labelSubtotal);
            this.Controls.Add(this.spinEditCantidad);
            this.Controls.Add(this.labelCantidad);
            this.Controls.Add(this.spinEditPrecioUnitario);
            this.Controls.Add(this.labelPrecioUnitario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CargosMasivosManualFormV2";
            this.Text = "";
            this.Load += new System.EventHandler(this.CargosMasivosManualForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecioUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCambiosSobreManuales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCalcularSegunTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAplicarDescuentosTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditActivarValoracionManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecalcularSeguroCombustible.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
