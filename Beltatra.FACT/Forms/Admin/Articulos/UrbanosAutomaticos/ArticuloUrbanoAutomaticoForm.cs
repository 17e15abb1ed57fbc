/*
 * Loads one article record by id, shows it in the editors, copies the edited values back,
 * validates them and saves them through ArticulosPuentesBLL. Ini must run first: it creates the
 * service objects and calls Datos, which loads the record into p, snapshots it into Clon and fills
 * the controls through Poner. Grabar checks the Ct control errors, then runs Validar, which calls
 * Leer to copy the controls into p before checking required fields, a duplicate code and the tax
 * code. On a successful save, p and Clon are replaced with the saved record. OnClosing compares p
 * with Clon to detect unsaved edits.
 */
namespace Beltatra.FACT.Forms.Admin.Articulos.UrbanosAutomaticos
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.DvxExtensiones;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.Ctrls;
    using Beltatra.FACT.DvxBase;
    using Beltatra.FACT.Forms.Admin.Personal;
    using Beltatra.FACT.Plataformas;
    using Beltatra.FACT.VO;

    public partial class ArticuloUrbanoAutomaticoForm : BaseForm
    {
        /// <summary>
        /// Created in Ini. Datos, Grabar and Validar call it, so they depend on Ini having run.
        /// </summary>
        private ArticulosPuentesBLL Bl;
        private ImpuestosBLL ImpBl;
        private DXErrorProvider EP;
        /// <summary>
        /// Snapshot of p, retaken after each load and each successful save. OnClosing compares
        /// against it to spot unsaved changes.
        /// </summary>
        private ArticuloVO Clon;
        /// <summary>
        /// Record being edited. Leer writes the control values into this same instance and returns
        /// it, so edits change p in place.
        /// </summary>
        private ArticuloVO p;
        private LabelControl LabelCodigo;
        private LabelControl LabelNombre;
        private TextEditCodigo textEditCodigo;
        private TextEdit textEditNombre;
        private LabelControl label1;
        private CodigosCtrl CodigosGestorImpuestos;
        private LabelControl label2;
        private TextEdit TextBoxCuentaContable;
        private CheckEdit checkBoxNoAplicaSeguro;
        private BarManager barManager1;
        private Bar bar1;
        
        private BarButtonItem barButtonItemGrabar;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemId;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItemCreado;
        private BarStaticItem barStaticItem5;
        private BarStaticItem barStaticItemModificado;
        private BarCheckItem barCheckItemActivo;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private LabelControl labelControlCodigo;
        private CheckEdit checkEditNoAplicarDescuento;
        private BarStaticItem barStaticItemCampo;
        private CheckEdit checkEditNoCobrarCombustible;
        /// <summary>
        /// Id passed to Ini and looked up by Datos. Poner treats p.Id &gt; 0 as an existing record.
        /// </summary>
        private long IdActual = 0;
        private System.ComponentModel.IContainer components = null;

        public ArticuloUrbanoAutomaticoForm() : base(DvxFormTipoEn.Complejo)
        {
            this.InitializeComponent();
            this.Tag = PesonaVentanaEn.Articulos;
        }

        /// <summary>
        /// The null checks mean repeated calls reuse the existing service and error-provider
        /// instances and only reload the data.
        /// </summary>
        public void Ini(long _Id)
        {
            this.IdActual = _Id;
            this.CodigosGestorImpuestos.TipoListado = CualEn.Impuestos;
            

            if (this.Bl == null) this.Bl = new ArticulosPuentesBLL();
            if (this.ImpBl == null) this.ImpBl = new ImpuestosBLL();
            if (this.EP == null) this.EP = new DXErrorProvider();

            // Replaces the "[0-9]" mask set in InitializeComponent with the configured allowed
            // characters.
            this.textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            this.Datos();
        }
        private void ArticuloForm_Load(object sender, EventArgs e)
        {
        }

        private void Datos()
        {
            var rpta = this.Bl.BuscarPorId(this.IdActual);
            // On failure the message is shown and p is left unchanged, which is null on the first
            // load. Validar then returns false and OnClosing skips its check.
            if (rpta.Ok == false)
            {
                rpta.MsgE("Error al buscar el tipo de complemento => ");
            }
            else
            {
                this.p = rpta.Value;
                // The clone is taken before Poner, so the snapshot matches the loaded record
                // exactly.
                this.Clonar(this.p);
                this.Poner();
            }

        }

        public override void Grabar()
        {
            // Pending Ct control errors block saving before any validation or service call runs.
            if (this.Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(this.Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.Validar() == false) return;

            // Leer returns p itself, so the service receives the instance being edited.
            var rpta = this.Bl.Grabar(this.Leer());

            if (rpta.Ok == false)
            {
                rpta.MsgE("Error al grabar registro => ");
            }
            else
            {
                // The returned record becomes p and the snapshot is retaken, so OnClosing then
                // sees no difference. Setting DialogResult closes a modal form with OK.
                this.p = rpta.Value;
                this.Clonar(this.p);
                this.DialogResult = DialogResult.OK;
            }
        }

        private void Poner()
        {
            this.labelControlCodigo.Text = $"{p.Nombre}";
            // Existing records (Id > 0) lock the code. New ones default the tax to the configured
            // general tax code.
            if (p.Id > 0)
            {
                this.textEditCodigo.ReadOnly = true;
            }
            else
            {
                this.CodigosGestorImpuestos.Valor = u.c.ImpuestoGeneral.Codigo;
            }

            this.textEditCodigo.Text = p.Codigo;
            this.textEditNombre.Text = p.Nombre;
            // Only existing records overwrite the tax; a new record keeps the default set above.
            if (this.p.Id > 0) this.CodigosGestorImpuestos.Valor = p.ImpuestoCodigo;
            this.checkBoxNoAplicaSeguro.Checked = p.NoAplicarSeguro;
            this.checkEditNoAplicarDescuento.Checked = p.NoAplicarDescuento;
            this.checkEditNoCobrarCombustible.Checked = p.NoCobrarCombustible;
            this.TextBoxCuentaContable.Text = p.CuentaContable;
            this.barCheckItemActivo.Checked = p.Activo;
            this.barStaticItemId.Caption = p.Id.ToString();
            // Timestamps are shown as year-month-day and time with milliseconds.
            this.barStaticItemCreado.Caption = p.Creado.ToString("yyyy-MM-dd HH:mm:ss.fff");
            this.barStaticItemModificado.Caption = p.Modificado.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        private ArticuloVO Leer()
        {
            this.p.Codigo = this.textEditCodigo.Text;
            this.p.Nombre = this.textEditNombre.Text;
            // The tax code is read from the control's inner TextBoxCodigo, not from Valor.
            this.p.ImpuestoCodigo = this.CodigosGestorImpuestos.TextBoxCodigo.Text;
            this.p.NoAplicarSeguro = this.checkBoxNoAplicaSeguro.Checked;
            this.p.NoAplicarDescuento = this.checkEditNoAplicarDescuento.Checked;
            this.p.NoCobrarCombustible = this.checkEditNoCobrarCombustible.Checked;
            this.p.CuentaContable = this.TextBoxCuentaContable.Text;
            this.p.Activo = this.barCheckItemActivo.Checked;
            // Tipo is always set to Guia, whatever the loaded record held.
            p.Tipo = ArticuloTipoEn.Guia;
            return p;
        }

        private bool Validar()
        {
            bool rpta = true;
            // Leer runs next so that p holds the current control values; the later lookups use p,
            // not the controls.
            if (this.p == null) return false;

            //valores
            Leer();

            //obligatorio - codigo
            if (this.textEditCodigo.Text.EsNada())
            {
                // Passing an empty message to SetError clears an earlier error on the same
                // control.
                this.EP.SetError(this.textEditCodigo, "Te falta ingresar el código");
                rpta = false;
            }
            else
            {
                this.EP.SetError(this.textEditCodigo, "");
            }

            //obligatorio - nombre
            if (this.textEditNombre.Text.EsNada())
            {
                this.EP.SetError(this.textEditNombre, "Te falta ingresar el Nombre");
                rpta = false;
            }
            else
            {
                this.EP.SetError(this.textEditNombre, "");
            }

            //existe
            if (rpta)
            {
                // Existe receives the code and the record's own Id. A result with a non-zero Id is
                // reported on the code field as an existing code, showing its name and type.
                var _e = this.Bl.Existe(p.Codigo, p.Id);
                if (_e.Ok == false)
                {
                    XtraMessageBox.Show(_e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (_e.Value.Id != 0)
                {
                    string _msg = string.Format(@"El código [{0}] existe con el nombre [{1}] y de tipo [{2}]",
                        _e.Value.Codigo,
                        _e.Value.Nombre,
                        _e.Value.Tipo
                    );
                    this.EP.SetError(this.textEditCodigo, _msg);
                    rpta = false;
                }
                else
                {
                    this.EP.SetError(this.textEditCodigo, "");
                }

                //impuestos
                var _i = this.ImpBl.BuscarPorCodigo(p.ImpuestoCodigo);
                // When the tax lookup fails, the message is shown and the current rpta is returned
                // without marking the tax field.
                if (_i.Ok == false)
                {
                    XtraMessageBox.Show(_i.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return rpta;
                }

                // An Id below 1 means no tax was found for the code.
                if (_i.Value.Id < 1)
                {
                    string _msg = string.Format(@"Impuesto [{0}] no existe",
                       p.ImpuestoCodigo
                    );
                    this.EP.SetError(this.CodigosGestorImpuestos.TextBoxCodigo, _msg);
                    rpta = false;
                }
                else
                {
                    this.EP.SetError(this.CodigosGestorImpuestos.TextBoxCodigo, "");
                }
            }

            //fin
            return rpta;
        }

        #region Eventos
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Grabar();
        } 
        #endregion

        #region Controles
        /// <summary>
        /// Registers the editors with Ct in navigation order 0 to 6 and wires its events. Ct.Foco
        /// is called last, after every control is registered.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            // Ct turns text to upper case only when the MayusculasTodo setting is on.
            this.Ct.Mayuscula = u.s.MayusculasTodo;
            this.Ct.Limpiar = true;

            this.Ct.Add(this.textEditCodigo, 0, "Codigo", true, "Código del artículo", true);
            this.Ct.Add(this.textEditNombre, 1, "Nombre", true, "Nombre del artículo", true);
            this.Ct.Add(this.CodigosGestorImpuestos.TextBoxCodigo, 2, "Impuesto", true, "Código del impuesto", true);
            this.Ct.Add(this.checkBoxNoAplicaSeguro, 3, "No aplica seguro", true);
            this.Ct.Add(this.checkEditNoAplicarDescuento, 4, "No aplicar descuento", true);
            this.Ct.Add(this.checkEditNoCobrarCombustible, 5, "No cobrar combustible", true);
            this.Ct.Add(this.TextBoxCuentaContable, 6, "CuentaContable", true);

            this.Ct.AlDescribirCampo += (string _Descripcion) =>
            {
                this.barStaticItemCampo.Caption = _Descripcion;
            };
            // Leaving the last control moves focus to the first link of the top bar, the Grabar
            // button.
            this.Ct.AlSerUltimo += (BaseControl a) =>
            {
                this.barManager1.Bars[0].ItemLinks[0].Focus();
            };
            this.Ct.AlSalir += (BaseControl a, string b) =>
            {
                // Revalidates on every control exit, so error marks stay current while typing.
                this.Validar();
            };
            this.Ct.Foco();
        }
        #endregion Controles

        #region Sobreescritura
        protected override void OnClosing(CancelEventArgs e)
        {
            // No prompt when the setting is off or nothing was loaded.
            if (u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios == false) return;
            if (this.p == null) return;

            this.Leer();
            // A result with Ok false is taken to mean p differs from the snapshot.
            var rpta = Util.ComparacionBaseVO(this.p, this.Clon);
            if (rpta.Ok == false)
            {
                if (
                XtraMessageBox.Show(
                    "Hay cambios sin grabar. ¿Desea grabarlos antes de salir?",
                    "Información",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                ) == DialogResult.Yes)
                {
                    if (this.Validar() == false)
                    {
                        // Invalid data cancels the close so the user can correct it.
                        e.Cancel = true;
                        return;
                    }

                    this.Grabar();
                    // Grabar refreshes Clon only on success. If p still differs, the save did not
                    // complete and the form stays open.
                    if (Util.ComparacionBaseVO(this.p, this.Clon).Ok == false) e.Cancel = true;
                }
            }
        } 
        #endregion

        #region Utilidades
        private void Clonar(ArticuloVO _p)
        {
            // Clone gives the snapshot that OnClosing later compares with p, so later edits to p
            // are detected against it.
            this.Clon = (ArticuloVO)_p.Clone();
        }
        #endregion
    }
}
