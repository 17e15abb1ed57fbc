/*
 * Edits one urban article record and saves it. Ini stores the id and creates the business-logic
 * helpers and error provider, then Datos loads the record, keeps a clone of it and fills the
 * controls through Poner. Grabar checks the Ct field errors, runs Validar (which copies the
 * controls into the record with Leer and checks code, name, code uniqueness and tax code), saves,
 * refreshes the clone and ends the dialog with OK. OnClosing reads the controls again and compares
 * the record with the clone to warn about unsaved changes. Ini must run before the form is used,
 * because Bl, ImpBl and EP are only created there.
 */
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using Beltatra.Commons.DvxExtensiones;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.Model;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.Commons.BLL;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.Forms.Articulos.Urbanos
{
    public partial class ArticuloUrbanoForm : BaseForm
    {
        private long IdActual = 0;
        private ArticulosPuentesBLL Bl;
        private ImpuestosBLL ImpBl;
        private DXErrorProvider EP;
        /// <summary>
        /// Snapshot taken after loading and after each successful save; OnClosing compares p
        /// against it to detect edits.
        /// </summary>
        private ArticuloVO Clon;
       
        /// <summary>
        /// Leer writes into this same object, so after any Leer it mirrors the controls and Clon
        /// holds the last loaded or saved state.
        /// </summary>
        ArticuloVO p;
        public ArticuloUrbanoForm()
            : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Articulos;
        }
        /// <summary>
        /// The null checks let Ini be called again with another id without recreating the helpers.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            CodigosGestorImpuestos.TipoListado = CualEn.Impuestos;
            if (Bl == null) Bl = new Beltatra.FACT.BLL.ArticulosPuentesBLL();
            if (ImpBl == null) ImpBl = new ImpuestosBLL();
         
      
            if (EP == null) EP = new DXErrorProvider();
            this.textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            Datos();
        }
       
        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// If the lookup fails, p is left as it was (null on the first load), so Validar returns
        /// false and OnClosing skips the unsaved-changes check.
        /// </summary>
        private void Datos()
        {
          
            var ResultBuscarPorId = Bl.BuscarPorId(IdActual);
            if (!ResultBuscarPorId.Ok)
            {
                ResultBuscarPorId.MsgE("Buscar por id");
                return;
            }
            p = ResultBuscarPorId.Value;
            Clonar(p);
            Poner();
        }
        public override void Grabar()
        {
            // Field-level errors gathered by Ct block saving before any further validation.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!Validar()) return; //si no es valido nada no seguimos
          
         
            
            // Leer already ran inside Validar; calling it again passes the same updated p to the
            // save.
            var ResultGrabar = Bl.Grabar(Leer());
            if (!ResultGrabar.Ok)
            {
                ResultGrabar.MsgE("Grabar");
                return;
            }
            // Replacing p with the saved result and recloning makes p and Clon equal, so OnClosing
            // finds no pending changes. If the save fails, DialogResult is not set and the form
            // stays open.
            p = ResultGrabar.Value;
            Clonar(p);
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// A record with Id 0 keeps the code editable and starts with the general tax code; an
        /// existing record locks the code and shows its own tax code.
        /// </summary>
        private void Poner()
        {
            labelControlCodigo.Text = p.Nombre;
            if (p.Id > 0) textEditCodigo.ReadOnly = true;
            else
            {
                CodigosGestorImpuestos.Valor = u.c.ImpuestoGeneral.Codigo;
            }
            textEditCodigo.Text = p.Codigo;
            textEditNombre.Text = p.Nombre;
            if (p.Id>0) CodigosGestorImpuestos.Valor = p.ImpuestoCodigo;
            checkBoxNoAplicaSeguro.Checked = p.NoAplicarSeguro;
            checkEditNoAplicarDescuento.Checked = p.NoAplicarDescuento;
            checkEditNoCobrarCombustible.Checked = p.NoCobrarCombustible;
            TextBoxCuentaContable.Text = p.CuentaContable;
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm");
        }
        /// <summary>
        /// Fills p in place and returns that same object. The tax code is taken from the control's
        /// inner code text box, not from Valor.
        /// </summary>
        private ArticuloVO Leer()
        {
            p.Codigo = textEditCodigo.Text;
            p.Nombre = textEditNombre.Text;
            p.ImpuestoCodigo = CodigosGestorImpuestos.TextBoxCodigo.Text;
            p.NoAplicarSeguro = checkBoxNoAplicaSeguro.Checked;
            p.NoAplicarDescuento = checkEditNoAplicarDescuento.Checked;
            p.NoCobrarCombustible = checkEditNoCobrarCombustible.Checked;
            p.CuentaContable = TextBoxCuentaContable.Text;
            p.Activo = barCheckItemActivo.Checked;
            p.Tipo = ArticuloTipoEn.Urbanos; //muy importante porque es el formulario de los artículos urbanos
            return p;
        }

        /// <summary>
        /// Error texts are cleared by setting an empty string. The database lookups run only when
        /// both code and name are filled, and a failed lookup shows a message and returns false at
        /// once.
        /// </summary>
        private bool Validar()
        {
            bool Ok = true;
            if (p == null) return false;
            
            Leer();
            if (textEditCodigo.Text.EsNada())
            {
                EP.SetError(textEditCodigo, "Este campo no puede quedar vacío");
                Ok = false;
            }
            else
            {
                EP.SetError(textEditCodigo, "");
            }
            if (textEditNombre.Text.EsNada())
            {
                EP.SetError(textEditNombre, "Maestros activo");
                Ok = false;
            }
            else
            {
                EP.SetError(textEditNombre, "");
            }
          
           
           
            

            if (Ok)
            {
                var ResultExisteCodigo = Bl.Existe(p.Codigo, p.Id);
                if (!ResultExisteCodigo.Ok)
                {
                    XtraMessageBox.Show(ResultExisteCodigo.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // A nonzero Id in the result is treated as a clash: for example, editing Id 15
                // with a code that Id 20 already uses returns Id 20, and its code, name and type
                // are shown on the code field.
                if (ResultExisteCodigo.Value.Id != 0)
                {
                    string msg = string.Format("Código {0}, Nombre {1}, Tipo {2}", ResultExisteCodigo.Value.Codigo, ResultExisteCodigo.Value.Nombre, ResultExisteCodigo.Value.Tipo);
                    EP.SetError(this.textEditCodigo, msg);
                    Ok = false;
                }
                else
                {
                    EP.SetError(this.textEditCodigo, "");
                }

                var ResultImpuestoPorCodigo = ImpBl.BuscarPorCodigo(p.ImpuestoCodigo);
                if (!ResultImpuestoPorCodigo.Ok)
                {
                    XtraMessageBox.Show(ResultImpuestoPorCodigo.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // An Id below 1 means no tax exists with the typed code.
                if (ResultImpuestoPorCodigo.Value.Id < 1)
                {
                    var msg = String.Format("Al impuesto con código {0}, no le corresponde ningún impuesto existente, por favor ponga uno válido", p.ImpuestoCodigo);
                    EP.SetError(this.CodigosGestorImpuestos.TextBoxCodigo, msg);
                    Ok = false;
                }
                else
                {
                    EP.SetError(this.CodigosGestorImpuestos.TextBoxCodigo, "");
                }

            }
            return Ok;
        }
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Controls are registered in tab order 0 to 6. Leaving any field re-runs Validar so error
        /// marks update as the user moves, and after the last field focus jumps to the first
        /// toolbar link, the Grabar button.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            Ct.Add(textEditCodigo, 0, "Código", true, "No puede ser nulo", true);
            Ct.Add(textEditNombre, 1, "Nombre", true, "No puede ser nulo", true);
            Ct.Add(CodigosGestorImpuestos.TextBoxCodigo, 2, "Impuesto", true, "Código de impuesto", true);
            Ct.Add(checkBoxNoAplicaSeguro, 3, "No aplicar seguro", true);
            Ct.Add(checkEditNoAplicarDescuento, 4, "No aplicar descuento", true);
            Ct.Add(checkEditNoCobrarCombustible, 5, "No cobrar combustible", true);
            Ct.Add(TextBoxCuentaContable, 6, "Cuenta contable", true);
            


            Ct.AlDescribirCampo += (string _Descripcion) => { barStaticItemCampo.Caption = _Descripcion; };
            Ct.AlSerUltimo += (BaseControl _Control) => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            Ct.AlSalir += (BaseControl _Control, string _Mensaje) => { Validar(); };
            Ct.Foco();
        }

        /// <summary>
        /// Closing goes on at once when the warning setting is off or no record was loaded.
        /// Answering No closes and discards the edits.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios) return;
            if (p == null) return;
            Leer();
            var Resultado = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon);
            if (!Resultado.Ok)
            {
                if (XtraMessageBox.Show("Hay cambios sin grabar\n\n¿Desea grabar los cambios antes de salir?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // An invalid record cancels the close so the user can correct it.
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                    // Grabar reports a failed save only by message, so a second comparison is what
                    // tells whether the save happened; if the record still differs from the clone,
                    // the close is cancelled.
                    if (!Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon).Ok) e.Cancel = true;
                }
            }
        }
        private void Clonar(ArticuloVO _p)
        {
            Clon = (ArticuloVO)_p.Clone();
          
           
        }
    }
}
