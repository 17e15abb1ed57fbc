/*
 * Edit form for one article of type CargoManual: code, name, tax code, three exclusion flags,
 * accounting account and active flag. Ini(long) loads a stored record through Datos, which shows
 * it with Poner and keeps a clone, while Ini(CargoEquivalenciaVO) starts an empty record prefilled
 * from an equivalence. Grabar runs the Ct input checks and Validar, saves what Leer gathers
 * through the BLL, refreshes the clone and raises AlGrabar. OnClosing compares the screen values
 * with the clone to offer saving before the window closes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Articulos.CargosManuales
{
    public partial class ArticuloCargoManualForm : BaseForm
    {
        /// <summary>
        /// Bl saves and looks up the articles, ImpBl checks that the tax code exists, and EP marks
        /// the fields that fail validation.
        /// </summary>
        ArticulosCargoManualBLL Bl;
        ImpuestosBLL ImpBl;
        UbConvert Uc;
        DXErrorProvider EP;
        /// <summary>
        /// Leer writes into this same instance, so p always holds the latest screen values once
        /// Leer has run.
        /// </summary>
        ArticuloVO p;   //Registro a Poner en Pantalla
        /// <summary>
        /// Snapshot taken at load and after each successful save; OnClosing treats any difference
        /// from p as pending changes.
        /// </summary>
        ArticuloVO Clon; //Clon del Registro
        public event Action<ArticuloVO, bool> AlGrabar;

        /// <summary>
        /// Id read by Datos; stays 0 when the form is opened with Ini(CargoEquivalenciaVO).
        /// </summary>
        long IdActual = 0;

        public ArticuloCargoManualForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Articulos;
            // Set after InitializeComponent, which leaves the list type as SinDeterminar, so the
            // control lists taxes.
            CodigosGestorImpuestos.TipoListado = CualEn.Impuestos;
            if (Uc == null) Uc = new UbConvert();
            if (Bl == null) Bl = new ArticulosCargoManualBLL();
            if (ImpBl == null) ImpBl = new ImpuestosBLL();
            if (EP == null) EP = new DXErrorProvider();
        }

        /// <summary>
        /// Loads the record with this Id and puts it on screen.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Datos();
        }

        /// <summary>
        /// Prepares a new record whose code and name come from the equivalence, marked active and
        /// with "save and continue" checked; it neither calls Poner nor takes a clone.
        /// </summary>
        public void Ini(CargoEquivalenciaVO _v)
        {
            p = new ArticuloVO();
            this.textEditCodigo.Text = _v.RutaArticuloCodigo;
            this.textEditNombre.Text = _v.RutaArticuloNombre;
            this.barCheckItemActivo.Checked = true;
            this.barCheckItemGrabarContinuar.Checked = true;
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            // Restricts the characters the code field accepts to those allowed by the
            // configuration.
            textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
        }
        /// <summary>
        /// On a failed lookup only the message is shown; p and the clone keep their previous
        /// values.
        /// </summary>
        private void Datos()
        {
            var r = Bl.BuscarPorId(IdActual);
            if (!r.Ok)
            {
                r.MsgE("No se pudo traer el registro");
                return;
            }
            p = r.Value;
            Clonar(p);
            Poner();
        }
        public override void Grabar()
        {
            // A non-empty list means a control registered with Ct rejected its input; its message
            // is shown and nothing is saved.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "Código no aceptado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Validar()) return;

            var r = Bl.Grabar(Leer());
            if (r.Ok)
            {
                // The record returned by the BLL replaces p and is cloned again, so OnClosing sees
                // no pending changes afterwards.
                p = r.Value;
                Clonar(p);

                // The second argument tells the listener whether "save and continue" is checked.
                AlGrabar?.Invoke(r.Value, barCheckItemGrabarContinuar.Checked);
                DialogResult = DialogResult.OK;
            }
            else
            {
                r.MsgE("No se pudo grabar la ruta de desplazamiento");
            }
        }

        /// <summary>
        /// For a stored record (Id above 0) the code becomes read-only and its own tax code is
        /// shown; a new record gets the general tax code from the configuration.
        /// </summary>
        private void Poner()
        {
            this.labelControlCodigo.Text = p.Nombre;
            if (p.Id > 0)
            {
                textEditCodigo.ReadOnly = true;
            }
            else
            {
                CodigosGestorImpuestos.Valor = u.c.ImpuestoGeneral.Codigo;
            }
            this.textEditCodigo.Text = p.Codigo;
            this.textEditNombre.Text = p.Nombre;
            if (p.Id > 0)
                this.CodigosGestorImpuestos.Valor = p.ImpuestoCodigo;
            this.checkBoxNoAplicaSeguro.Checked = p.NoAplicarSeguro;
            this.checkEditNoAplicarDescuento.Checked = p.NoAplicarDescuento;
            this.checkEditNoCobrarCombustible.Checked = p.NoCobrarCombustible;
            this.textEditCuentaContable.Text = p.CuentaContable;
            this.barCheckItemActivo.Checked = p.Activo;
            this.barStaticItemId.Caption = p.Id.ToString();
            this.barStaticItemCreado.Caption = p.Creado.ToString(Variables.FhGuion);
            this.barStaticItemModificado.Caption = p.Modificado.ToString(Variables.FhGuion);
        }
        /// <summary>
        /// Copies every control into p and forces Tipo to CargoManual; the tax code comes from the
        /// inner text box of the code control.
        /// </summary>
        private ArticuloVO Leer()
        {
            p.Codigo = this.textEditCodigo.Text;
            p.Nombre = this.textEditNombre.Text;
            p.ImpuestoCodigo = this.CodigosGestorImpuestos.TextBoxCodigo.Text;
            p.NoAplicarSeguro = this.checkBoxNoAplicaSeguro.Checked;
            p.NoAplicarDescuento = checkEditNoAplicarDescuento.Checked;
            p.NoCobrarCombustible = checkEditNoCobrarCombustible.Checked;
            p.CuentaContable = this.textEditCuentaContable.Text;
            p.Activo = barCheckItemActivo.Checked;
            p.Tipo = ArticuloTipoEn.CargoManual;
            return p;
        }
        /// <summary>
        /// Each check sets the field's error mark or clears it with an empty string, so marks from
        /// an earlier attempt are removed once the field is correct.
        /// </summary>
        private bool Validar()
        {
            bool okCampos = true;
            // Leer runs first so the checks below see the current screen values in p.
            Leer();
            if (string.IsNullOrWhiteSpace(p.Codigo))
            {
                EP.SetError(this.textEditCodigo, "Debe indicar un código alfanumérico");
                okCampos = false;
            }
            else
            {
                EP.SetError(this.textEditCodigo, "");
            }
            if (string.IsNullOrWhiteSpace(this.textEditNombre.Text))
            {
                EP.SetError(this.textEditNombre, "Debe indicar un nombre de la ruta");
                okCampos = false;
            }
            else
            {
                EP.SetError(this.textEditNombre, "");
            }

            // Verificar que no se repitan los registros
            if (okCampos)
            {
                // Runs only when code and name are filled; the record's own Id is passed along
                // with the code. A non-zero Id in the result means the code already belongs to
                // another article.
                var rb = Bl.Existe(p.Codigo, p.Id);
                if (!rb.Ok)
                {
                    MessageBox.Show(rb.Message, "Validar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // If the lookup fails, the message is shown and the current result is returned
                    // without checking the tax code.
                    return okCampos;
                }
                else
                {
                    if (rb.Value.Id != 0)
                    {
                        string msg = string.Format("El código '{0}' está asignado a {1} (ID={2}), por favor indique otro código", rb.Value.Codigo, rb.Value.Nombre, rb.Value.Tipo);
                        EP.SetError(this.textEditCodigo, msg);
                        okCampos = false;
                    }
                    else
                    {
                        EP.SetError(this.textEditCodigo, "");
                    }
                }
            }
            // A tax Id below 1 means no tax has that code.
            var rd = ImpBl.BuscarPorCodigo(p.ImpuestoCodigo);
            if (!rd.Ok)
            {
                XtraMessageBox.Show(rd.Message, "Validar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return okCampos;
            }
            else
            {
                if (rd.Value.Id < 1)
                {
                    string msg = string.Format("El código de Impuesto '{0}' no está asignado, por favor indique otro código de Impuesto", p.ImpuestoCodigo);
                    EP.SetError(this.CodigosGestorImpuestos.TextBoxCodigo, msg);
                    okCampos = false;
                }
                else
                {
                    EP.SetError(this.CodigosGestorImpuestos.TextBoxCodigo, "");
                }
            }
            return okCampos;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Registers the editable controls with Ct in tab order 0 to 6 and shows the description of
        /// the focused field in the status bar.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(this.textEditCodigo, 0, "Código del Cargo Manual", true, Variables.CodigoMsg, true);//Mayusculas debe de ser true
            Ct.Add(this.textEditNombre, 1, "Nombre del Cargo Manual", true, Variables.NombreMsg, true);
            Ct.Add(this.CodigosGestorImpuestos.TextBoxCodigo, 2, "Código del Impuesto", true, "[Buscar]", true);
            Ct.Add(checkBoxNoAplicaSeguro, 3, "No aplicar Seguro", true);
            Ct.Add(checkEditNoAplicarDescuento, 4, "No aplicar Descuentos", true);
            Ct.Add(checkEditNoCobrarCombustible, 5, "No cobrar Combustible", true);
            Ct.Add(this.textEditCuentaContable, 6, "Cuenta Contable", true);
            Ct.AlDescribirCampo += _Descripcion => { barStaticItemCampo.Caption = _Descripcion; };
            // Bars[0] is bar1, whose first link is the Grabar button, so leaving the last field
            // moves focus to Save.
            Ct.AlSerUltimo += a => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            Ct.Foco();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Nothing is checked when the setting is off or no record was loaded.
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios || p == null) return;
            Leer();
            var r = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon);

            if (!r.Ok)
            {
                if (XtraMessageBox.Show("¿Hay Cambios Pendientes, Desea Grabarlos?", "Atención ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If the fields fail validation, the close is cancelled so the dialog stays
                    // open with the error marks showing. Otherwise Grabar runs and the form
                    // closes only if the record was saved.
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                    // Grabar takes a new clone only on success, so a remaining difference means
                    // the save failed and the form stays open.
                    if (!Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon).Ok)
                        e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Keeps a separate copy, so later edits to p through Leer do not change the snapshot.
        /// </summary>
        private void Clonar(ArticuloVO _p)
        {
            Clon = _p.Clone() as ArticuloVO;
        }
    }
}
