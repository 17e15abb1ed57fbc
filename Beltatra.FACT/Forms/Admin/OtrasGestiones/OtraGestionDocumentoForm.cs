/*
 * Edits one payment-settlement record held in p, and can show or print it once it has been saved.
 * An Ini overload must run first: one reloads an existing record by its Id, the other starts a new
 * record whose amount is the sum of a list of entries. Poner copies p into the editors and Leer
 * copies the editors back into p. Grabar validates through Ct, saves through bll, raises AlGrabar
 * and closes the form. Changing the payment form relabels the code field and can replace the
 * description with a template built from p.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Sociedad;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    public partial class OtraGestionDocumentoForm : BaseForm
    {
        #region Internas
        /// <summary>
        /// The record being edited. Every method reads or writes this same instance, and it is what
        /// AlGrabar hands out after a save.
        /// </summary>
        private FACT.VO.OtrasGestionDocumentoVO p;
        /// <summary>
        /// Created on first use in Datos or Ini2, so Grabar needs an Ini call to have run before
        /// it.
        /// </summary>
        private FACT.BLL.OtrasGestionDocumentosBLL bll;
        /// <summary>
        /// Payment-form entries built from the enum. These same instances are added to the combo,
        /// which lets Poner find a combo item by its Valor.
        /// </summary>
        private List<EnumVO> Lfp;
        #endregion
        #region Contructores
        public OtraGestionDocumentoForm()
            : base(DvxFormTipoEn.Complejo)
        {
            this.InitializeComponent();
        }
        #endregion
        #region Manejadores de Eventos
        /// <summary>
        /// Raised only after bll.Grabar succeeds, with the record that was just saved, before the
        /// form closes.
        /// </summary>
        public event Action<OtrasGestionDocumentoVO> AlGrabar;
        #endregion
        #region Manejadores de Eventos HERENCIA
        private void OtraGestionForm_Load(object sender, EventArgs e)
        {
        }
        #endregion
        #region PublicFunctions
        /// <summary>
        /// Reloads the record by _p.Id. If the lookup fails, an error is shown and the passed
        /// object is still edited.
        /// </summary>
        public void Ini(OtrasGestionDocumentoVO _p)
        {
            this.p = _p;
            Datos();
            Ini2();
        }
        /// <summary>
        /// Starts a new record whose Importe is the sum of AlbaranImporte over lst. For example,
        /// entries of 100.00 and 25.50 give 125.50. An empty list gives 0.
        /// </summary>
        internal void Ini(BindingList<OtrasGestionVO> lst)
        {
            p = new OtrasGestionDocumentoVO();
            p.Importe = lst.Sum(x => x.AlbaranImporte);
            Ini2();
        }
        #endregion
        #region PrivateFunctions
        /// <summary>
        /// Fills the combo, selects the first entry, then lets Poner pick the entry matching
        /// p.PagoForma.
        /// </summary>
        private void Ini2()
        {
            if (bll == null) bll = new FACT.BLL.OtrasGestionDocumentosBLL();
            Lfp = Tools.Herramientas.Enum2ListEnumVO<FACT.VO.OtraGestionPagoFormaEn>();
            comboBoxEditPagoForma.Properties.Items.AddRange(Lfp);
            comboBoxEditPagoForma.SelectedIndex = 0;

            Poner();

            // Subscribed only after Poner has set the selection, so filling the form does not run
            // Cambio or its confirmation prompt.
            comboBoxEditPagoForma.SelectedIndexChanged += (sender, e) => { Cambio(sender, e); };
        }
        private void Datos()
        {
            if (bll == null) bll = new FACT.BLL.OtrasGestionDocumentosBLL();

            // The second argument is passed as null here, as it is in the call to bll.Grabar.
            var r = bll.BuscarPorId(p.Id, null);
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "Oooppss...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            p = r.Value;
        }
        private void Poner()
        {
            // An Id below 1 is treated as unsaved: it gets today's date, the company's bank if a
            // company is set, and a template description.
            if (p.Id < 1)
            {
                p.Fecha = DateTime.Now;

                if (u.c.Sociedad != null)
                {
                    p.Banco = u.c.Sociedad.Direccion.BancoNombre;
                }

                // Banco is set first because DescripcionPredeterminada builds the text from p's fields. On a new record
                // CodigoNumero is whatever p already holds, often nothing.
                p.Descripcion = DescripcionPredeterminada(p.PagoForma);
            }

            barStaticItemId.Caption = p.Id.ToString();
            dateEditFecha.EditValue = p.Fecha;
            spinEditImporte.EditValue = p.Importe;
            memoEditDescripcion.Text = p.Descripcion;
            EnumVO ev = new EnumVO();
            // Linear search by Valor. If nothing matches, ev stays a new EnumVO that was never
            // added to the combo.
            for (int i = 0; i < Lfp.Count; i++)
            {
                if (Lfp[i].Valor == (int)p.PagoForma)
                {
                    ev = Lfp[i];
                    break;
                }
            }
            comboBoxEditPagoForma.SelectedIndex = comboBoxEditPagoForma.Properties.Items.IndexOf(ev);

            textEditDocumentoId.EditValue = p.Id.ToString();
            barStaticItemDocumentoId.Caption = p.Id.ToString();
            textEditBanco.Text = p.Banco;
            textEditCodigoNumero.Text = p.CodigoNumero;

            // Creation and modification stamps are shown to the minute.
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm");
            barCheckItemActivo.Checked = p.Activo;

            // Refreshes the character counter for the text just loaded.
            Contar();
        }
        private void Leer()
        {
            // Inverse of Poner: text fields are trimmed before being stored in p.
            p.Fecha = dateEditFecha.DateTime;
            p.Importe = spinEditImporte.Value;
            p.Descripcion = memoEditDescripcion.Text.Trim();
            var b = comboBoxEditPagoForma.SelectedItem;
            if (b != null)
            {
                // An exact type check, so only plain EnumVO items update PagoForma. Without a
                // selection, p keeps its previous value.
                if (b.GetType() == typeof(EnumVO))
                {
                    p.PagoForma = (FACT.VO.OtraGestionPagoFormaEn)((EnumVO)b).Valor;
                }
            }
            p.Banco = textEditBanco.Text.Trim();
            p.CodigoNumero = textEditCodigoNumero.Text.Trim();
        }
        public override void Cntrls()
        {
            base.Cntrls();
            // Tab order follows the numbers 1 to 5. The status-bar item barStaticItemCampo shows
            // the description of the current field.
            Ct.Mayuscula = true;
            Ct.Add(this.dateEditFecha, 1, "Fecha", true);
            Ct.Add(this.comboBoxEditPagoForma, 2, "Pago forma", true);
            Ct.Add(this.textEditBanco, 3, "Banco", true);
            Ct.Add(this.textEditCodigoNumero, 4, "Código o número", true);
            Ct.Add(this.memoEditDescripcion, 5, "Descripción", true);

            Ct.AlDescribirCampo += (_Descripcion) => { barStaticItemCampo.Caption = _Descripcion; };
            Ct.AlSerUltimo += (_c) => { };
            Ct.AlErroresEncontrar += (_d) => { };
            Ct.Foco();
        }
        public override void Grabar()
        {
            Leer();

            // Leer runs first so p holds the editors' values, but nothing is saved while Ct
            // reports errors.
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, "Oooppss...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var r = bll.Grabar(p, null);
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "Oooppss...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Subscribers run before Close, while the form still exists.
            if (AlGrabar != null) AlGrabar(p);
            Close();
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #region ManejadoresDeEventosForm
        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }
        private void Cambio(object sender, EventArgs e)
        {
            // Keeps p.PagoForma in step with the combo right away, so the label and the template
            // use the new choice.
            var o = comboBoxEditPagoForma.SelectedItem;
            if (o != null)
            {
                if (o.GetType() == typeof(EnumVO))
                {
                    p.PagoForma = (FACT.VO.OtraGestionPagoFormaEn)((EnumVO)o).Valor;
                    CodigoNumeroEtiquetaPoner(p.PagoForma);
                    // An empty description is replaced silently. Text already present is only
                    // replaced if the user answers Yes. On No, the method returns before Contar,
                    // and the text is left unchanged.
                    if (string.IsNullOrWhiteSpace(memoEditDescripcion.Text))
                    {
                        memoEditDescripcion.Text = DescripcionPredeterminada(p.PagoForma);
                    }
                    else
                    {
                        var m = String.Format("Desea cambiar la descripción por el \n\"In\" predeterminado {0}?", "");
                        var dr = DevExpress.XtraEditors.XtraMessageBox.Show(m, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr != DialogResult.Yes) return;
                        memoEditDescripcion.Text = DescripcionPredeterminada(p.PagoForma);
                    }
                }
            }
            Contar();
        }
        private void CodigoNumeroEtiquetaPoner(FACT.VO.OtraGestionPagoFormaEn _x)
        {
            // Payment forms not listed here leave the label text unchanged. Poner does not call
            // this method, so the label only changes after a combo change.
            switch (_x)
            {
                case VO.OtraGestionPagoFormaEn.Transferencia: labelControlCodigoNumero.Text = "Código"; break;
                case VO.OtraGestionPagoFormaEn.Cheque: labelControlCodigoNumero.Text = "Número"; break;
                case VO.OtraGestionPagoFormaEn.Domiciliacion: labelControlCodigoNumero.Text = "Nro.cheque"; break;
                case VO.OtraGestionPagoFormaEn.Tarjeta: labelControlCodigoNumero.Text = "Número"; break;
            }
        }
        private string DescripcionPredeterminada(FACT.VO.OtraGestionPagoFormaEn _x)
        {
            // All four templates are built from p, not from the editors, so values typed since
            // Poner are not included. The one exception is a bank chosen with the Bancos button,
            // which is copied into p.Banco.
            var s1 = "El próximo día a convenir al domiciliar el importe en la cuenta " + p.CodigoNumero + " por importe de " + p.Importe.ToString("N2") + "€, en el Banco " + p.Banco + ".";

            var s2 = "Cheque del Banco " + p.CodigoNumero + " de fecha " + p.Fecha.ToString("dd/MM/yyyy") + " con fecha Hoy " + System.DateTime.Now.ToString("dd/MM/yyyy") + " por importe de " + p.Importe.ToString("N2") + "€.";
            var s3 = "Se cobrará a través de Transferencia bancaria, por importe de " + p.Importe.ToString("N2") + "€, desde el " + p.Fecha.ToString("dd/MM/yyyy") + " al Banco " + p.Banco + ".";
            // Example: with Tarjeta, CodigoNumero "0001" and Importe 50, this gives "…Tarjeta nº
            // 0001 por importe de 50.00€." (with the current culture's separators).
            var s4 = "Este importe se cobrará a través de la Tarjeta nº " + p.CodigoNumero + " por importe de " + p.Importe.ToString("N2") + "€.";

            // Any payment form without a case below gets an empty description.
            var r = string.Empty;
            switch (_x)
            {
                case VO.OtraGestionPagoFormaEn.Transferencia: r = s3; break;
                case VO.OtraGestionPagoFormaEn.Cheque: r = s2; break;
                case VO.OtraGestionPagoFormaEn.Domiciliacion: r = s1; break;
                case VO.OtraGestionPagoFormaEn.Tarjeta: r = s4; break;
            }
            return r;
        }
        private void memoEditDescripcion_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            Contar();
        }
        private void Contar()
        {
            var a1 = this.memoEditDescripcion.Text.Length;
            labelControlCaracteres.Text = String.Format("{0} Caracteres", a1);
        }
        private void memoEditDescripcion_Leave(object sender, EventArgs e)
        {
            // 256 is also the editor's MaxLength. Longer text, for example 300 characters, is cut
            // to its first 256 when focus leaves, and the counter is then updated.
            if (this.memoEditDescripcion.Text.Length <= 256) return;
            this.memoEditDescripcion.Text = this.memoEditDescripcion.Text.Substring(0, 256);
            Contar();
        }
        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a saved record (Id 1 or more) can be printed.
            if (p.Id < 1) return;

            TelmedorLog.Trace("Imprimir", null);

            ResultVO r = new ResultVO();
            ProgresoVO pr = u.c.ProIni();

            // Differs from the "Ver" handler below only in the third argument, false here and true
            // there.
            r = ImprimirBLL.OtrasGestionLiquidacionImprimir(p.Id, u.c.Sociedad, false, this);
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "Oooppss...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard and call as the Imprimir handler, but with true as the third argument.
            if (p.Id < 1) return;

            TelmedorLog.Trace("Imprimir", null);

            ResultVO r = new ResultVO();
            ProgresoVO pr = u.c.ProIni();

            r = ImprimirBLL.OtrasGestionLiquidacionImprimir(p.Id, u.c.Sociedad, true, this);
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, "Oooppss...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void simpleButtonBancos_Click(object sender, EventArgs e)
        {
            // Opens the company list modally, centered on this form.
            var f = new SociedadesListadoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlEntrar += (_o) =>
            {
                // Takes the bank name from the chosen company's address.
                textEditBanco.Text = _o.Direccion.BancoNombre;
                // p.Banco is kept in step with the editor at once, so a later DescripcionPredeterminada call uses the
                // chosen bank.
                p.Banco = textEditBanco.Text;
            };
            f.ShowDialog();
        }
        #endregion
    }
}
