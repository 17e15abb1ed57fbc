/*
 * Edits one article record. Ini creates the business helpers, fills the type combo and loads the
 * record by id in Datos, which keeps a clone and shows the values through Poner. Leer copies the
 * controls back into the same object p. Validar checks the code and name and asks the business
 * layer whether another article already uses the code. Grabar saves and re-clones. OnClosing
 * compares p with the clone to offer saving pending changes. The other methods rely on the state
 * Ini sets up, since p, Bl and EnLst are null before it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Articulos
{
    public partial class ArticuloForm : BaseForm
    {
        /// <summary>
        /// Types offered in the combo. These same instances are added to the combo, so Poner can
        /// find the selected item by reference with IndexOf.
        /// </summary>
        private List<EnumVO> EnLst;
        ArticulosPuentesBLL Bl;
        ImpuestosBLL ImpBl;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        /// <summary>
        /// Id of the article being edited; 0 asks the business layer for a new record.
        /// </summary>
        private long IdActual = 0;
        /// <summary>
        /// The record being edited. Leer writes control values into it, and Grabar replaces it with
        /// the object returned by the save.
        /// </summary>
        private ArticuloVO p;
        /// <summary>
        /// Copy taken after loading and after each successful save; OnClosing compares p against it
        /// to detect unsaved edits.
        /// </summary>
        private ArticuloVO Clon;

        public ArticuloForm() : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Tag = Forms.Admin.Personal.PesonaVentanaEn.Articulos;
        }

        /// <summary>
        ///     Id = 0 si es nuevo, o el número de articulo
        /// </summary>
        /// <param name="_Id"></param>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            if (Bl == null) Bl = new ArticulosPuentesBLL();
            if (ImpBl == null) ImpBl = new ImpuestosBLL();
            if (EP == null) EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            CodigosGestorImpuestos.TipoListado = CualEn.Impuestos;
            codigosCtrlFamilia.TipoListado = CualEn.FamiliaArticulo;

            //Cargar enumerados
            EnLst = Herramientas.Enum2ListEnumVO<ArticuloTipoEn>().Where(x => x.Valor != (int)ArticuloTipoEn.Obrador && x.Valor != (int)ArticuloTipoEn.Palet).ToList();
            comboBoxEditTipo.Properties.Items.AddRange(EnLst);
            // On the first call p is still null, so the SelectedIndexChanged handler returns
            // early; Poner makes the real selection later.
            comboBoxEditTipo.SelectedIndex = 0;
            textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;

            Datos();
        }

        private void ArticuloForm_Load(object sender, EventArgs e)
        {

        }

        private void Datos()
        {
            ResultVO<ArticuloVO> o = Bl.BuscarPorId(IdActual);
            // If the read fails the message is shown and p stays unset, so on a first load
            // OnClosing skips its change check.
            if (!o.Ok)
            {
                o.MsgE(@"Datos no leidos");
                return;
            }

            p = o.Value;
            // Id 0 marks a new record, whose option flags all start unchecked.
            if (p.Id == 0)
            {
                p.AplicarDescuento = false;
                p.AplicarSeguro = false;
                p.CobrarCombustible = false;
                p.RepercutirEnCostes = false;
                p.MostrarEnListaRapida = false;
            }

            // Clonar
            Clonar(p);

            // Cloning happens before Poner, so any later change to p made by control events counts
            // as an unsaved change.
            Poner();
        }

        public override void Grabar()
        {
            Leer();
            // Field errors collected by Ct block saving. Otherwise Validar, which reads the
            // controls again, must pass before Bl.Grabar is called.
            if (Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(this, Ct.CMsg, @"Artículos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (!Validar()) return;

                ResultVO<ArticuloVO> o = Bl.Grabar(p);
                if (!o.Ok)
                {
                    o.MsgE(@"Datos no grabados");
                    return;
                }

                // On success the saved object replaces p and is cloned, so OnClosing finds no
                // pending changes. Setting DialogResult then closes a modal dialog with OK.
                p = o.Value;

                // Clonar
                Clonar(p);

                this.DialogResult = DialogResult.OK;
            }
        }

        void Poner()
        {
            // Título
            labelControlCodigo.Text = p.Nombre;
            // Existing articles lock the code. A new one starts with the general tax code from
            // configuration, because only existing records overwrite the tax and family values
            // below.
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
            if (p.Id > 0)
            {
                CodigosGestorImpuestos.Valor = p.ImpuestoCodigo;
                codigosCtrlFamilia.Valor = p.Familia;
            }

            checkBoxAplicaSeguro.Checked = p.AplicarSeguro;      // Aplicar o no el seguro al articulo
            checkEditAplicarDescuento.Checked = p.AplicarDescuento;
            checkEditCobrarCombustible.Checked = p.CobrarCombustible;
            TextBoxCuentaContable.Text = p.CuentaContable;
            checkEditRapido.Checked = p.MostrarEnListaRapida;
            checkEditRepercutirEnCoste.Checked = p.RepercutirEnCostes;

            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString(@"dd/MM/yyyy HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString(@"dd/MM/yyyy HH:mm");

            // If p.Tipo is not in EnLst, for example Obrador, e stays a fresh EnumVO and IndexOf
            // finds nothing. Selecting the index fires the combo handler, which runs after the
            // quick-list checkbox is set and may uncheck it.
            EnumVO e = new EnumVO();
            for (int i = 0; i < EnLst.Count; i++)
            {
                if (EnLst[i].Valor == (int)p.Tipo)
                {
                    e = EnLst[i];
                    break;
                }
            }
            comboBoxEditTipo.SelectedIndex = comboBoxEditTipo.Properties.Items.IndexOf(e);
        }

        ArticuloVO Leer()
        {
            p.Codigo = textEditCodigo.Text;
            p.Nombre = textEditNombre.Text;
            // The tax code is taken from the control's inner text box, while the family comes from
            // Valor.
            p.ImpuestoCodigo = CodigosGestorImpuestos.TextBoxCodigo.Text;
            p.Familia = codigosCtrlFamilia.Valor;
            p.AplicarSeguro = checkBoxAplicaSeguro.Checked;
            p.AplicarDescuento = checkEditAplicarDescuento.Checked;
            p.CobrarCombustible = checkEditCobrarCombustible.Checked;
            p.RepercutirEnCostes = checkEditRepercutirEnCoste.Checked;
            p.MostrarEnListaRapida = checkEditRapido.Checked;
            p.CuentaContable = TextBoxCuentaContable.Text;
            p.Activo = barCheckItemActivo.Checked;
            // The type changes only when an EnumVO is selected; otherwise p keeps its previous
            // type.
            object o = comboBoxEditTipo.SelectedItem;
            if (o != null)
            {
                if (o.GetType() == typeof(EnumVO))
                {
                    p.Tipo = (ArticuloTipoEn)((EnumVO)o).Valor;
                }
            }

            return p;
        }

        bool Validar()
        {
            bool salida = true;
            // Leer is called here so that Validar also works when invoked from OnClosing or the
            // field-exit event.
            Leer();

            // An empty code or name marks that field. Passing an empty string clears the mark.
            if (textEditCodigo.Text.EsNada())
            {
                EP.SetError(textEditCodigo, @"Código vacío");
                salida = false;
            }
            else
            {
                EP.SetError(textEditCodigo, @"");
            }

            if (textEditNombre.Text.EsNada())
            {
                EP.SetError(textEditNombre, @"Nombre algún");
                salida = false;
            }
            else
            {
                EP.SetError(textEditNombre, @"");
            }

            //Validar si lo sben
            if (salida)
            {
                //Comprobar que no exsita ya
                ResultVO<ArticuloVO> o = Bl.Existe(p.Codigo, p.Id);
                if (!o.Ok)
                {
                    XtraMessageBox.Show(this, o.Message, @"Artículos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // When the lookup fails, the message is shown and salida is returned, which is
                    // true at this point, so Grabar goes on to save.
                    return salida;
                }
                else
                {
                    if (o.Value.Id != 0)
                    {
                        string m = string.Format("Código en uso por {0} ({1})\nsu tipo es {2}", o.Value.Codigo, o.Value.Nombre, o.Value.Tipo);
                        EP.SetError(textEditCodigo, m);
                        salida = false;
                    }
                    else
                    {
                        EP.SetError(textEditCodigo, @"");
                    }
                }
            }
            
            return salida;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            // c numbers the registered fields from 0 to 9 in the order they are added.
            int c = 0;

            Ct.Add(textEditCodigo, c++, @"F0055", true, @"DatosLectura", true);
            Ct.Add(textEditNombre, c++, @"F0055", true, @"RenombrarArticulo", true);
            Ct.Add(CodigosGestorImpuestos.TextBoxCodigo, c++, @"F0055", true);
            Ct.Add(codigosCtrlFamilia.TextBoxCodigo, c++, @"F0055", true, @"CamboFamilia", true);
            Ct.Add(checkBoxAplicaSeguro, c++, @"F0055", true);
            Ct.Add(checkEditAplicarDescuento, c++, @"F0055", true);
            Ct.Add(checkEditCobrarCombustible, c++, @"F0055", true);
            Ct.Add(checkEditRapido, c++, @"F0055", true);
            Ct.Add(checkEditRepercutirEnCoste, c++, @"F0055", true);
            Ct.Add(TextBoxCuentaContable, c++, @"F0055", true);
            Ct.AlDescribirCampo += _Descripcion => { barStaticItemCampo.Caption = _Descripcion; };
            // After the last field, focus moves to the first link of the main menu bar, which is
            // the Grabar button.
            Ct.AlSerUltimo += a => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            // Each time a field is left, Validar runs and refreshes the error marks.
            Ct.AlSalir += (a, b) =>
            {
                Validar();
            };
            Ct.Foco();
        }

        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NotaForm f = new NotaForm();
            // The notes are keyed by the article's GUID, so p must already be loaded.
            f.Ini(p.GUID);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The check is skipped when the user setting turns the warning off or no record was
            // loaded.
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios || p == null) return;

            Leer();
            // A result that is not Ok means p and Clon differ, so there are unsaved edits.
            ResultVO vr = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon);
            if (!vr.Ok)
            {
                if (XtraMessageBox.Show(this, "Existen cambios en el articulo.\n¿Desea grabar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Validar datos
                    if (!Validar())
                    {
                        // Closing is cancelled when validation or saving fails, which keeps the
                        // form open with the error marks showing.
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                    // Grabar re-clones only after a successful save. If p still differs from Clon,
                    // the save failed and the close is cancelled.
                    if (!Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon).Ok) e.Cancel = true;
                }
            }
        }

        /// <summary>
        ///     Guarda una copia del artículo para poder detectar los cambios sin grabar.
        /// </summary>
        /// <param name="_p"></param>
        private void Clonar(ArticuloVO _p)
        {
            Clon = (ArticuloVO)_p.Clone();
        }

        private void comboBoxEditTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips events fired while Ini fills the combo, before any record is loaded.
            if (p == null) return;

            object o = comboBoxEditTipo.SelectedItem;
            if (o != null)
            {
                if (o.GetType() == typeof(EnumVO))
                {
                    p.Tipo = (ArticuloTipoEn)((EnumVO)o).Valor;
                }
            }


            // Only Producto articles may appear in the quick list. Any other type clears and
            // disables that option.
            if (p.Tipo != ArticuloTipoEn.Producto)
            {
                checkEditRapido.Checked = false;
                checkEditRapido.Enabled = false;
            }
            else
            {
                checkEditRapido.Enabled = true;
            }
        }


    }
}
