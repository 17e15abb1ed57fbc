/*
 * Edits one messenger article record. Ini stores the id, creates the helpers and loads the record
 * through Datos, which keeps a clone as the unchanged baseline and fills the editors through
 * Poner. Grabar validates, copies the editor values back into the same object through Leer, saves
 * through the business layer and refreshes the clone when the save succeeds. On closing, if the
 * user setting asks for it, the current values are compared with the clone and the user may save
 * before leaving. Ini must run before Grabar or Validar, because Bl, EP and ImpBl are created
 * there.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Articulos.Mensajeros
{
    public partial class ArticuloMensajeroForm : BaseForm
    {
        /// <summary>
        /// Id passed to BuscarPorId. Once a record is loaded, Poner treats an Id of 0 or less as a
        /// new record.
        /// </summary>
        long IdActual = 0;
        ArticulosMensajeroBLL Bl;
        
        UbConvert Uc;

        private ErrorProvider EP;

        /// <summary>
        /// Copy taken after each successful load or save. OnClosing compares p against it to detect
        /// unsaved edits.
        /// </summary>
        private ArticuloVO Clon;
        /// <summary>
        /// Record being edited. Leer writes the editors into this same instance, so after any Leer
        /// it holds what is on screen.
        /// </summary>
        private ArticuloVO p;
        private ImpuestosBLL ImpBl;

        public ArticuloMensajeroForm()
                : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Articulos;
            
            
        }

        /// <summary>
        /// Datos uses Bl, so the helpers must be created before the load call at the end.
        /// </summary>
        public void Ini(long _Id )
        {
            IdActual = _Id;
            CodigosGestorImpuestos.TipoListado = CualEn.Impuestos;
            Uc = new UbConvert();
            Bl = new ArticulosMensajeroBLL();
            EP = new ErrorProvider();
            ImpBl = new ImpuestosBLL();
            
            textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            Datos();
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {

        }
        void Datos()
        {
            // If the lookup fails, p stays null, and OnClosing then skips its unsaved-changes
            // check.
            ResultVO<ArticuloVO> Res = Bl.BuscarPorId(IdActual);
            if (Res.Ok)
            {
                p = Res.Value;
                Clonar(p);
                Poner();
            }
            else
            {
                Res.MsgE("No se ha encontrado el artículo.");
            }
        }

        public override void Grabar()
        {
            if (!Validar())
                return;

            // Validar has already run Leer, and Leer runs again here so that p and the saved
            // object are the same current instance.
            ResultVO<ArticuloVO> Res = Bl.Grabar(Leer());
            if (Res.Ok)
            {
                p = Res.Value;
                // Refreshing the baseline means the close check sees no pending changes. Setting
                // DialogResult to OK closes the form when it is shown modally.
                Clonar(p);

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                Res.MsgE("No se ha grabado el re");
            }
        }

        void Poner()
        {
            labelControlCodigo.Text = p.Nombre;

            // Existing records lock their code. New records start with the general tax code from
            // configuration, because the tax code is assigned again below only when Id > 0.
            if (p.Id > 0)
            {
              
                textEditCodigo.ReadOnly = true;
            }
            else
            {
                CodigosGestorImpuestos.Valor = u.c.ImpuestoGeneral.Codigo;
            }
            
            textEditCodigo.Text = p.Codigo;
            textEditNombre.Text = p.Nombre;
            if (p.Id > 0) CodigosGestorImpuestos.Valor = p.ImpuestoCodigo;
            checkBoxNoAplicaSeguro.Checked = p.NoAplicarSeguro;
            checkEditNoAplicarDescuento.Checked = p.NoAplicarDescuento;
            TextBoxCuentaContable.Text = p.CuentaContable;

            barCheckItemActivo.Checked = p.Activo;

            barStaticItemId.Caption = p.Id.ToString();
            // Both timestamps show milliseconds after a colon, not a dot.
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yy HH:mm:ss:fff");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yy HH:mm:ss:fff");

        }

        /// <summary>
        /// Fills p from the editors and returns that same instance. Tipo is always forced to
        /// Concepto. The tax code is read from the selector's inner text box, not from Valor.
        /// </summary>
        ArticuloVO Leer()
        {
            p.Codigo = textEditCodigo.Text;
            p.Nombre = textEditNombre.Text;
            p.ImpuestoCodigo = CodigosGestorImpuestos.TextBoxCodigo.Text;
            p.NoAplicarSeguro = checkBoxNoAplicaSeguro.Checked;
            p.NoAplicarDescuento = checkEditNoAplicarDescuento.Checked;
            p.CuentaContable = TextBoxCuentaContable.Text;

            p.Tipo = ArticuloTipoEn.Concepto;

            p.Activo = barCheckItemActivo.Checked;
            return p;
        }
        /// <summary>
        /// Each problem is flagged on its own editor through EP. Fields that pass get their error
        /// cleared with an empty string.
        /// </summary>
        bool Validar()
        {
            bool Ok = true;
            Leer();

            if (string.IsNullOrWhiteSpace(p.Codigo))
            {
                EP.SetError(textEditCodigo, "Falta código.");
                Ok = false;
            }
            else
            {
                EP.SetError(textEditCodigo, "");
            }

            if (string.IsNullOrWhiteSpace(textEditNombre.Text))
            {
                EP.SetError(textEditNombre, "Falta nombre.");
                Ok = false;
            }
            else
            {
                EP.SetError(textEditNombre, "");
            }

            if (Ok)
            {
                // The duplicate check runs only if code and name are present. A nonzero Id in the
                // result counts as another article already using this code.
                ResultVO<ArticuloVO> Res = Bl.Existe(p.Codigo, ArticuloTipoEn.Concepto, p.Id);
                if (!Res.Ok)
                {
                    // When the lookup fails, the message is shown and validation ends with the
                    // current result, which is true at this point, so the tax check is skipped.
                    MessageBox.Show(Res.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return Ok;
                }
                if (Res.Value.Id != 0)
                {
                    string Error = string.Format("Ya existe el artículo {0} {1}.", Res.Value.Codigo, Res.Value.Nombre, Res.Value.Tipo);
                    EP.SetError(textEditCodigo, Error);
                    Ok = false;
                }
                else
                {
                    EP.SetError(textEditCodigo, "");
                }
            }

            // This runs even when earlier checks failed, so a tax error appears together with the
            // other errors.
            ResultVO<ImpuestoVO> Res1 = ImpBl.BuscarPorCodigo(p.ImpuestoCodigo);
            if (!Res1.Ok)
            {
                XtraMessageBox.Show(Res1.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Ok;
            }
            
            // An Id below 1 is treated as "tax code not found".
            if (Res1.Value.Id < 1)
            {
                string Error = string.Format("El código {0} de impuesto no existe.", p.ImpuestoCodigo);
                EP.SetError(CodigosGestorImpuestos.TextBoxCodigo, Error);
                Ok = false;
            }
            else
            {
                EP.SetError(CodigosGestorImpuestos.TextBoxCodigo, "");
            }

            return Ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Registers the editors with Ct in navigation order; index 5 is unused. The status bar
        /// shows the description of the focused field. After the last field, focus moves to the
        /// first link of the main bar, the Grabar button.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;
            Ct.Add(textEditCodigo, 0, "Código", true, "", true);
            Ct.Add(textEditNombre, 1, "Nombre", true, "", true);
            Ct.Add(CodigosGestorImpuestos.TextBoxCodigo, 2, "Código de impuesto", true, "", true);
            Ct.Add(checkBoxNoAplicaSeguro, 3, "No aplicar seguro", true);
            Ct.Add(checkEditNoAplicarDescuento, 4, "No aplicar descuento", true);
            Ct.Add(TextBoxCuentaContable, 6, "Cuenta contable", true);

            Ct.AlDescribirCampo += (string _Descripcion) => { barStaticItemCampo.Caption = _Descripcion; };
            Ct.AlSerUltimo += (BaseControl _c) => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            
            Ct.Foco();

            

        }

        /// <summary>
        /// Leer updates p before the comparison. Answering No closes the form and discards the
        /// edits. An invalid record cancels the close. After Grabar, if p still differs from Clon,
        /// the save did not refresh the baseline, so the close is cancelled.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios || p == null) return;
            Leer();
            ResultVO Res = Util.ComparacionBaseVO(p, Clon);
            if (!Res.Ok)
            {
                if (XtraMessageBox.Show("Se han modificado algunos campos en este artículo. Si no los graba ahora, perderá los cambios. ¿Grabar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    
                    Grabar();
                    if (!Util.ComparacionBaseVO(p, Clon).Ok)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Clone returns object, so it is cast back to ArticuloVO.
        /// </summary>
        private void Clonar(ArticuloVO _p)
        {
            Clon = (ArticuloVO)_p.Clone();
        }
    }
}
