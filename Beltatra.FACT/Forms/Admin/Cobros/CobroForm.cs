/*
 * Shows one payment linked to a receipt and saves it. Ini creates the business objects and stores
 * the receipt F and the payment p. Datos then either builds a new payment from the receipt or
 * reloads the stored one by Id. Poner copies values into the mostly read-only fields, and Datos2
 * looks up the receipts for the same invoice and company to set the pending amount and the cap on
 * the entered amount. Grabar rebuilds p from the fields through Leer, hands it to the payments
 * business object, and on success raises AlCambiar and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using System.Drawing;
namespace Beltatra.FACT.Forms.Admin.Cobros
{
    /// <summary>
    /// Dialog for entering or viewing one payment against a receipt. Ini must be called before the
    /// form is used.
    /// </summary>
    public class CobroForm : BaseForm
    {
        /// <summary>
        /// Created in Ini. It supplies BuscarPorId for reloading an existing payment and Grabar for
        /// saving, so it must exist before Datos runs.
        /// </summary>
        private CobrosBLL Bl;
        /// <summary>
        /// Used only by Datos2, to list the receipts that share the payment's invoice number and
        /// company.
        /// </summary>
        private RecibosBLL Rbll;
        private UbConvert Uc;
        /// <summary>
        /// The receipt passed to Ini. Poner, Leer and Datos read from it the values the user cannot
        /// edit, so it must stay set for the life of the form.
        /// </summary>
        private ReciboVO F;
        /// <summary>
        /// The payment being edited. Datos replaces it with a fresh object or with the loaded copy,
        /// so the object a caller passed to Ini is not necessarily the one that is saved or sent
        /// through AlCambiar.
        /// </summary>
        private CobroVO p;
        private DXErrorProvider EP;
        private DevExpress.XtraEditors.TextEdit textEditFacturaNumero;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditFormaPago;
        private DevExpress.XtraEditors.TextEdit textEditCliente;
        private DevExpress.XtraEditors.TextEdit textEditDpto;
        private DevExpress.XtraEditors.TextEdit textEditFecha;
        /// <summary>
        /// The only editable amount. Leer reads its Value into p.Importe, and ReciboPoner lowers
        /// its MaxValue to the pending amount.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditImporte;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControlImporte;
        private DevExpress.XtraEditors.TextEdit textEditConcepto;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        /// <summary>
        /// Read-only display of the receipt's Importe, set by Poner.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditTotal;
        private DevExpress.XtraEditors.LabelControl labelControlTotal;
        private DevExpress.XtraEditors.TextEdit textEditFormaPagoNombre;
        /// <summary>
        /// Read-only display of the chosen receipt's Pendiente, set by ReciboPoner. It stays 0 when
        /// Datos2 picks no receipt.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit spinEditPendiente;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Cntrls hands its TextBoxCodigo to Ct.Add, not the composite control itself.
        /// </summary>
        private CodigosCtrl codigosCtrlSociedad;
        private DevExpress.XtraEditors.LabelControl lblCntrlSociedadCodigo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControlRemesa;
        private DevExpress.XtraEditors.TextEdit textEditRemesa;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds the designer controls; loading data is left to Ini.
        /// </summary>
        public CobroForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Raised only after Bl.Grabar reports success.
        /// </summary>
        public event Action<CobroVO> AlCambiar;
        private void CobroForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Order matters here: the business objects must exist before Datos calls Bl and Rbll, and
        /// Validar runs last so that p already reflects the fields Poner filled.
        /// </summary>
        public void Ini(ReciboVO _F, CobroVO _C)
        {
            Uc = new UbConvert();
            Bl = new CobrosBLL();
            Rbll = new RecibosBLL();
            EP = new DXErrorProvider();
            // F and p must be set before Datos, which reads both.
            F = _F;
            p = _C;
            // Set before Datos, because Poner assigns the company code to this control.
            codigosCtrlSociedad.TipoListado = CualEn.Sociedades;
            Datos();
            Validar();
        }
        private void Datos()
        {
            // An Id below 1 means a new payment. It is built from the receipt's invoice number,
            // company and date rather than from the object passed in.
            if (p.Id < 1)
            {
                // Only the three values below are copied from F. Every other property is whatever
                // a new CobroVO holds.
                p = new CobroVO();
                p.FacturaNumero = F.FacturaNumero;
                p.SociedadCodigo = F.SociedadCodigo;
                p.Fecha = F.Fecha;
                Poner();
                Datos2();
            }
            else
            {
                // An existing payment is reloaded by Id. The stored copy replaces p, so the
                // caller's object is used only for its Id.
                ResultVO<CobroVO> r = Bl.BuscarPorId(p.Id);
                if (r.Ok)
                {
                    p = r.Value;
                    Poner();
                    Datos2();
                    // A loaded payment is made read-only only when its remittance number is
                    // positive. This check runs after Poner and Datos2, so the fields are filled
                    // before they are locked.
                    if (p.RemesaNumero>0) this.LecturaSolo = true;
                }
                else
                {
                    // On a failed load, p stays as passed and Poner is never called, so the fields
                    // keep their designer values.
                    r.MsgE("@114005");
                }
            }
        }
        /// <summary>
        /// Picks which receipt supplies the pending amount and the cap on Importe. With no
        /// receipts, or several and none with Pendiente above zero, both keep their designer
        /// values: pending 0 and a cap of 999999999.
        /// </summary>
        private void Datos2()
        {
            // Receipts are matched by the payment's invoice number and company. For a new payment,
            // Datos copied both from F.
            ResultVO<System.ComponentModel.BindingList<ReciboVO>> r = Rbll.ListadoPorFacturaSociedad(p.FacturaNumero, p.SociedadCodigo);
            if (!r.Ok)
            {
                r.MsgE("@114005");
                return;
            }
            if (r.Value.Count < 1)
            {
                return;
            }
            else if (r.Value.Count == 1)
            {
                // A single receipt is used even when its pending amount is zero.
                ReciboPoner(r.Value[0]);
            }
            else
            {
                // With several receipts, the first in list order with a positive pending amount
                // wins, and later receipts are ignored even if they also have a balance. For
                // example, pending amounts of 0, 80 and 50 pick 80.
                for (int i = 0; i < r.Value.Count; i++)
                {
                    if (r.Value[i].Pendiente > 0)
                    {
                        ReciboPoner(r.Value[i]);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The display and the cap come from the same receipt, so they always agree.
        /// </summary>
        private void ReciboPoner(ReciboVO _i)
        {
            spinEditPendiente.EditValue = _i.Pendiente;
            // The amount cannot exceed what is still owed. For example, with 150.00 pending,
            // entries are capped at 150.00.
            spinEditImporte.Properties.MaxValue = _i.Pendiente;
        }
        /// <summary>
        /// Runs from the save button. It passes three gates in order: errors held by Ct, then
        /// Validar, then the result of Bl.Grabar. The dialog closes only when all three pass.
        /// </summary>
        public override void Grabar()
        {
           
                // Field errors collected by Ct block the save before Leer runs.
                if (Ct.ErroresListado.Count > 0)
                    XtraMessageBox.Show(Ct.CMsg, "@8749", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                {
                    if (!Validar()) return;
                    // Leer refreshes p from the fields immediately before the save, so edits made
                    // after Ini are included.
                    ResultVO<CobroVO> r = Bl.Grabar(Leer());                   
                    if (r.Ok)
                    {
                        // Subscribers receive p as filled by Leer, not the r.Value returned by
                        // Grabar. The dialog closes with OK only after a successful save.
                        AlCambiar?.Invoke(p);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        r.MsgE("@114022");
                    }
                }
            
        }
        /// <summary>
        /// Payment method, client and department come from F. Invoice number, company, date,
        /// concept and amount come from p.
        /// </summary>
        private void Poner()
        {
            textEditFormaPago.Text = F.PagoFormaCodigo;
            textEditFormaPagoNombre.Text = F.PagoFormaNombre;

            textEditCliente.Text = F.ClienteCodigo;
            textEditDpto.Text = F.DptoCodigo;
            textEditFacturaNumero.Text = p.FacturaNumero.ToString();
            codigosCtrlSociedad.Valor = p.SociedadCodigo;
            // Short format with the day first and a two-digit year. The field is read-only and
            // Leer takes the date from F, so this text is never parsed back.
            textEditFecha.Text = p.Fecha.ToString("dd/MM/yy");
            textEditConcepto.Text = p.Concepto;
            spinEditImporte.EditValue = p.Importe;

            // Display-only. The saved Activo does not come from this checkbox.
            barCheckItemActivo.Enabled = false;
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString("dd 'de' MMMM 'de' yyyy");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd 'de' MMMM 'de' yyyy");
            // A new payment starts at the receipt's full amount. Datos2 applies the pending cap
            // after this default has been set.
            if (p.Id<1) {
                spinEditImporte.EditValue = F.Importe;
            }
            // Total shows the receipt's amount for new and loaded payments alike.
            spinEditTotal.EditValue = F.Importe;

            // Any nonzero remittance number reveals the remittance field. A value of -3 is shown
            // but leaves the form editable, because Datos locks the form only when the number is
            // above zero.
            if (p.RemesaNumero != 0)
            {
                textEditRemesa.Text = p.RemesaNumero.ToString();
                textEditRemesa.Visible = true;
                labelControlRemesa.Visible = true;
            }

        }
        /// <summary>
        /// Writes into the existing p and returns it rather than building a new object. The Id,
        /// GUID and creation values that Datos loaded are therefore kept.
        /// </summary>
        private CobroVO Leer()
        {
            // Invoice number, company, date and receipt id always come from F, so the form cannot
            // change them. Activo is forced to true on every save.
            p.FacturaNumero= F.FacturaNumero;
            p.SociedadCodigo = F.SociedadCodigo;
            p.Fecha = F.Fecha;
            p.ReciboId = F.Id;
            p.Concepto = textEditConcepto.Text;
            // Value reads the spin editor's decimal, which ReciboPoner has bounded by the pending
            // amount.
            p.Importe = spinEditImporte.Value;
            p.Activo = true;

            return p;
        }
        private bool Validar()
        {
            bool ok = true;
            // Called from Ini so that p holds the form values and ReciboId before any save. It
            // returns true on every path.
            Leer();
            return ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Opens the notes dialog modally, owned by this form and centred on it.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NotaForm frm = new NotaForm();
            // Notes are looked up by the payment's GUID.
            frm.Ini(p.GUID);
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }
        /// <summary>
        /// Of the nine registrations, only concept and amount are editable in the designer; the
        /// first seven point at read-only fields. The second argument runs from 0 to 8 in the order
        /// the fields are added.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(textEditFacturaNumero, 0, "@467093", true);
            Ct.Add(codigosCtrlSociedad.TextBoxCodigo, 1, "@138858", true);
            Ct.Add(textEditFecha, 2, "@127880", true);
            Ct.Add(textEditCliente, 3, "@66819", true);
            Ct.Add(textEditDpto, 4, "@116600", true);
            Ct.Add(textEditFormaPago, 5, "@169140", true);
            Ct.Add(textEditFormaPagoNombre, 6, "@169140", true);
            Ct.Add(textEditConcepto, 7, "@432773", true, "@492177", 5, TipoEn.Texto, true);
            Ct.Add(spinEditImporte, 8, "@434780", true, "@492629", -99999999, 99999999, TipoEn.Decimal, true);
           

            // Puts the description passed for the current field into the status bar.
            Ct.AlDescribirCampo += new Action<string>((String _Descripcion) =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            });

            Ct.AlSerUltimo += new Action<BaseControl>((BaseControl a) =>
            {
                // After the last field, focus moves to the first link of the top bar, which is the
                // save button.
                this.barManager1.Bars[0].ItemLinks[0].Focus();
            });
            Ct.AlSalir += new Action<BaseControl, string>((BaseControl _c, string _Descripcion) =>
            {


            });
            // Focus starts on the concept field, the first editable field in the list above.
            textEditConcepto.Focus();
        }

        /// <summary>
        /// Disposing the designer container also disposes barManager1, which was created inside it.
        /// Base disposal follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout. AlSerUltimo relies on the save button being the first link in
        /// bar1. The remittance label and field start hidden, and Total and Pendiente are
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CobroForm));
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditFacturaNumero = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.textEditFecha = new DevExpress.XtraEditors.TextEdit();
            this.textEditDpto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditFormaPago = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditImporte = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlImporte = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditConcepto = new DevExpress.XtraEditors.TextEdit();
            this.spinEditTotal = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTotal = new DevExpress.XtraEditors.LabelControl();
            this.textEditFormaPagoNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPendiente = new DevExpress.XtraEditors.SpinEdit();
            this.codigosCtrlSociedad = new CodigosCtrl();
            this.lblCntrlSociedadCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new Panel();
            this.labelControlRemesa = new DevExpress.XtraEditors.LabelControl();
            this.textEditRemesa = new DevExpress.XtraEditors.TextEdit();

            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFormaPagoNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPendiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemesa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "@467093";
            // 
            // textEditFacturaNumero
            // 
            this.textEditFacturaNumero.Location = new System.Drawing.Point(100, 56);
            this.textEditFacturaNumero.Name = "textEditFacturaNumero";
            this.textEditFacturaNumero.Properties.Mask.EditMask = "00000";
            this.textEditFacturaNumero.Properties.Mask.MaskType = MaskType.RegEx;
            this.textEditFacturaNumero.Properties.Mask.ShowPlaceHolders = false;
            this.textEditFacturaNumero.Properties.MaxLength = 5;
            this.textEditFacturaNumero.Properties.ReadOnly = true;
            this.textEditFacturaNumero.Size = new System.Drawing.Size(139, 20);
            this.textEditFacturaNumero.TabIndex = 1;
            this.textEditFacturaNumero.TabStop = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItemId,
            this.barStaticItem3,
            this.barStaticItemCreado,
            this.barStaticItem5,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barButtonItemGrabar,
            this.barButtonItemNotas,
            this.barStaticItemCampo,
            this.barButtonItemImprimir});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 12;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "@65815";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "@6841";
            this.barButtonItemImprimir.Id = 11;
            this.barButtonItemImprimir.ImageOptions.Image = Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            // 
            // barButtonItemNotas
            // 
            this.barButtonItemNotas.Caption = "@130229";
            this.barButtonItemNotas.Id = 9;
            this.barButtonItemNotas.ImageOptions.Image = Resources.Notas16;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "@62650";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "barStaticItemId";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "@86237";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "@113772";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "barStaticItemCreado";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "@113804";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "barStaticItemModificado";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "@492389";
            this.barStaticItemCampo.Id = 10;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(590, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 312);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(590, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 288);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(590, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 288);
            // 
            // textEditFecha
            // 
            this.textEditFecha.Location = new System.Drawing.Point(291, 56);
            this.textEditFecha.Name = "textEditFecha";
            this.textEditFecha.Properties.Mask.EditMask = "00000";
            this.textEditFecha.Properties.Mask.MaskType = MaskType.RegEx;
            this.textEditFecha.Properties.Mask.ShowPlaceHolders = false;
            this.textEditFecha.Properties.MaxLength = 5;
            this.textEditFecha.Properties.ReadOnly = true;
            this.textEditFecha.Size = new System.Drawing.Size(79, 20);
            this.textEditFecha.TabIndex = 1;
            this.textEditFecha.TabStop = false;
            // 
            // textEditDpto
            // 
            this.textEditDpto.Location = new System.Drawing.Point(215, 108);
            this.textEditDpto.Name = "textEditDpto";
            this.textEditDpto.Properties.MaxLength = 30;
            this.textEditDpto.Properties.ReadOnly = true;
            this.textEditDpto.Size = new System.Drawing.Size(70, 20);
            this.textEditDpto.TabIndex = 2;
            this.textEditDpto.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(182, 111);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "@125870";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(256, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "@127880";
            // 
            // textEditFormaPago
            // 
            this.textEditFormaPago.Location = new System.Drawing.Point(370, 108);
            this.textEditFormaPago.Name = "textEditFormaPago";
            this.textEditFormaPago.Properties.Mask.EditMask = "00000";
            this.textEditFormaPago.Properties.Mask.MaskType = MaskType.RegEx;
            this.textEditFormaPago.Properties.Mask.ShowPlaceHolders = false;
            this.textEditFormaPago.Properties.MaxLength = 5;
            this.textEditFormaPago.Properties.ReadOnly = true;
            this.textEditFormaPago.Size = new System.Drawing.Size(39, 20);
            this.textEditFormaPago.TabIndex = 1;
            this.textEditFormaPago.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(292, 111);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 13);
            this.labelControl4.TabIndex = 32;
            this.labelControl4.Text = "@169140";
            // 
            // textEditCliente
            // 
            this.textEditCliente.Location = new System.Drawing.Point(100, 108);
            this.textEditCliente.Name = "textEditCliente";
            this.textEditCliente.Properties.MaxLength = 30;
            this.textEditCliente.Properties.ReadOnly = true;
            this.textEditCliente.Size = new System.Drawing.Size(70, 20);
            this.textEditCliente.TabIndex = 2;
            this.textEditCliente.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(61, 111);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(33, 13);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "@66819";
            // 
            // spinEditImporte
            // 
            this.spinEditImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditImporte.Location = new System.Drawing.Point(353, 217);
            this.spinEditImporte.Name = "spinEditImporte";
            this.spinEditImporte.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.spinEditImporte.Properties.Appearance.Options.UseFont = true;
            this.spinEditImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditImporte.Properties.Mask.EditMask = "<string>";
            this.spinEditImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditImporte.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditImporte.Size = new System.Drawing.Size(120, 24);
            this.spinEditImporte.TabIndex = 84;
            // 
            // labelControlImporte
            // 
            this.labelControlImporte.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.labelControlImporte.Appearance.Options.UseFont = true;
            this.labelControlImporte.Location = new System.Drawing.Point(356, 193);
            this.labelControlImporte.Name = "labelControlImporte";
            this.labelControlImporte.Size = new System.Drawing.Size(53, 18);
            this.labelControlImporte.TabIndex = 32;
            this.labelControlImporte.Text = "@434780";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(33, 158);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 18);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "@432773";
            // 
            // textEditConcepto
            // 
            this.textEditConcepto.Location = new System.Drawing.Point(100, 155);
            this.textEditConcepto.MenuManager = this.barManager1;
            this.textEditConcepto.Name = "textEditConcepto";
            this.textEditConcepto.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.textEditConcepto.Properties.Appearance.Options.UseFont = true;
            this.textEditConcepto.Properties.MaxLength = 128;
            this.textEditConcepto.Size = new System.Drawing.Size(448, 24);
            this.textEditConcepto.TabIndex = 90;
            // 
            // spinEditTotal
            // 
            this.spinEditTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTotal.Location = new System.Drawing.Point(100, 217);
            this.spinEditTotal.Name = "spinEditTotal";
            this.spinEditTotal.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.spinEditTotal.Properties.Appearance.Options.UseFont = true;
            this.spinEditTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTotal.Properties.Mask.EditMask = "<string>";
            this.spinEditTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTotal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditTotal.Properties.ReadOnly = true;
            this.spinEditTotal.Size = new System.Drawing.Size(120, 24);
            this.spinEditTotal.TabIndex = 84;
            this.spinEditTotal.TabStop = false;
            // 
            // labelControlTotal
            // 
            this.labelControlTotal.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.labelControlTotal.Appearance.Options.UseFont = true;
            this.labelControlTotal.Location = new System.Drawing.Point(100, 193);
            this.labelControlTotal.Name = "labelControlTotal";
            this.labelControlTotal.Size = new System.Drawing.Size(33, 18);
            this.labelControlTotal.TabIndex = 32;
            this.labelControlTotal.Text = "@131403";
            // 
            // textEditFormaPagoNombre
            // 
            this.textEditFormaPagoNombre.Location = new System.Drawing.Point(415, 108);
            this.textEditFormaPagoNombre.Name = "textEditFormaPagoNombre";
            this.textEditFormaPagoNombre.Properties.Mask.EditMask = "00000";
            this.textEditFormaPagoNombre.Properties.Mask.MaskType = MaskType.RegEx;
            this.textEditFormaPagoNombre.Properties.Mask.ShowPlaceHolders = false;
            this.textEditFormaPagoNombre.Properties.MaxLength = 5;
            this.textEditFormaPagoNombre.Properties.ReadOnly = true;
            this.textEditFormaPagoNombre.Size = new System.Drawing.Size(133, 20);
            this.textEditFormaPagoNombre.TabIndex = 1;
            this.textEditFormaPagoNombre.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(227, 193);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 18);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "@466849";
            // 
            // spinEditPendiente
            // 
            this.spinEditPendiente.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPendiente.Location = new System.Drawing.Point(227, 217);
            this.spinEditPendiente.Name = "spinEditPendiente";
            this.spinEditPendiente.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.spinEditPendiente.Properties.Appearance.Options.UseFont = true;
            this.spinEditPendiente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPendiente.Properties.Mask.EditMask = "<string>";
            this.spinEditPendiente.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPendiente.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.spinEditPendiente.Properties.ReadOnly = true;
            this.spinEditPendiente.Size = new System.Drawing.Size(120, 24);
            this.spinEditPendiente.TabIndex = 84;
            this.spinEditPendiente.TabStop = false;
            // 
            // codigosCtrlSociedad
            // 
            this.codigosCtrlSociedad.ClienteCodigoFiltro = null;
            this.codigosCtrlSociedad.CodigoRuta = 0;
            this.codigosCtrlSociedad.CompletarConCeros = null;
            this.codigosCtrlSociedad.EnMayuscula = false;
            this.codigosCtrlSociedad.EstadoTipo = VO.EstadosTiposEn.Activo;
            this.codigosCtrlSociedad.FormularioPadre = null;
            this.codigosCtrlSociedad.Location = new System.Drawing.Point(100, 82);
            this.codigosCtrlSociedad.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlSociedad.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlSociedad.Name = "codigosCtrlSociedad";
            this.codigosCtrlSociedad.Size = new System.Drawing.Size(448, 20);
            this.codigosCtrlSociedad.SoloLectura = false;
            this.codigosCtrlSociedad.TabIndex = 96;
            this.codigosCtrlSociedad.TipoListado = Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlSociedad.Valor = "";
            // 
            // lblCntrlSociedadCodigo
            // 
            this.lblCntrlSociedadCodigo.Location = new System.Drawing.Point(49, 86);
            this.lblCntrlSociedadCodigo.Name = "lblCntrlSociedadCodigo";
            this.lblCntrlSociedadCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCntrlSociedadCodigo.TabIndex = 95;
            this.lblCntrlSociedadCodigo.Text = "@138858";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Arial", 11F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(52, 220);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(42, 18);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "@460076";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Location = new System.Drawing.Point(351, 215);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(124, 28);
            this.panel1.TabIndex = 101;
            // 
            // labelControlRemesa
            // 
            this.labelControlRemesa.Location = new System.Drawing.Point(431, 132);
            this.labelControlRemesa.Name = "labelControlRemesa";
            this.labelControlRemesa.Size = new System.Drawing.Size(42, 13);
            this.labelControlRemesa.TabIndex = 108;
            this.labelControlRemesa.Text = "@512890";
            this.labelControlRemesa.Visible = false;
            // 
            // textEditRemesa
            // 
            this.textEditRemesa.Location = new System.Drawing.Point(478, 129);
            this.textEditRemesa.Name = "textEditRemesa";
            this.textEditRemesa.Properties.MaxLength = 30;
            this.textEditRemesa.Properties.ReadOnly = true;
            this.textEditRemesa.Size = new System.Drawing.Size(70, 20);
            this.textEditRemesa.TabIndex = 107;
            this.textEditRemesa.TabStop = false;
            this.textEditRemesa.Visible = false;
            // 
            // CobroForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 334);
            this.Controls.Add(this.labelControlRemesa);
            this.Controls.Add(this.textEditRemesa);
            this.Controls.Add(this.codigosCtrlSociedad);
            this.Controls.Add(this.lblCntrlSociedadCodigo);
            this.Controls.Add(this.textEditConcepto);
            this.Controls.Add(this.spinEditPendiente);
            this.Controls.Add(this.spinEditTotal);
            this.Controls.Add(this.spinEditImporte);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControlTotal);
            this.Controls.Add(this.labelControlImporte);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditFormaPagoNombre);
            this.Controls.Add(this.textEditFormaPago);
            this.Controls.Add(this.textEditCliente);
            this.Controls.Add(this.textEditDpto);
            this.Controls.Add(this.textEditFecha);
            this.Controls.Add(this.textEditFacturaNumero);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CobroForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("CobroForm.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CobroForm";
            this.Text = "@494243";
            this.Load += new System.EventHandler(this.CobroForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFormaPagoNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPendiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemesa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
