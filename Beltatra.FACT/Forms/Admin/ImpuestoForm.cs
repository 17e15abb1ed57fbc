/*
 * Edits one tax record. A caller sets the id with Ini(long), and on Load the form reads the record
 * through ImpuestosBLL into p, snapshots it into Clon and copies it into the editors and status
 * bar. Saving runs the Ct helper's error list, then Validar, then sends the record to the business
 * layer and refreshes the snapshot. On closing, the editors are copied into p and compared with
 * Clon to decide whether to ask about unsaved changes. p is shared mutable state: Leer, Validar
 * and OnClosing all write the current editor values into it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin
{
    public class ImpuestoForm : BaseForm
    {
        /// <summary>
        /// Created on Load, so nothing that calls the business layer can run before the form has
        /// loaded.
        /// </summary>
        private ImpuestosBLL Bl;
        private long IdActual = 0;
        /// <summary>
        /// Null until a read succeeds. Validar, the Notas button and OnClosing each stop early
        /// while it is null.
        /// </summary>
        private ImpuestoVO p;
        private ImpuestoVO Clon;
        private LabelControl LabelCodigo;
        private LabelControl LabelNombre;
        private LabelControl LabelValor;
        private TextEditCodigo textEditCodigo;
        private TextEdit textEditNombre;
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
        private SpinEdit spinEditValor;
        private BarButtonItem barButtonItemNotas;
        private TextEdit textEditCuentaContable;
        private LabelControl labelControl1;
        private IContainer components = null;
        /// <summary>
        /// Only builds the controls. No data is read until the Load event.
        /// </summary>
        public ImpuestoForm() : base(DvxFormTipoEn.Complejo) => this.InitializeComponent();

        /// <summary>
        /// Must be called before the form is shown, because Load reads IdActual. It defaults to 0.
        /// </summary>
        public void Ini(long _Id) => this.IdActual = _Id;

        /// <summary>
        /// Calls the private parameterless Ini overload, not the public Ini(long) that stores the
        /// id.
        /// </summary>
        private void ImpuestoForm_Load(object sender, EventArgs e) => this.Ini();

        private void Ini()
        {
            this.Bl = new ImpuestosBLL();
            // The allowed code characters come from configuration and are set before Datos fills
            // in the code.
            this.textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
            this.Datos();
        }

        private void Datos()
        {
            // Requests IdActual as it stands, which is 0 if Ini(long) was never called.
            ResultVO<ImpuestoVO> resultVo = this.Bl.BuscarPorId(this.IdActual);
            // p and the snapshot are set only when the read succeeds.
            if (resultVo.Ok)
            {
                this.p = resultVo.Value;
                this.Clonar(this.p);
                this.Poner();
            }
            else
                resultVo.MsgE("No se pudo leer los datos");
        }

        public override void Grabar()
        {
            // Errors collected by the Ct helper block saving before any field rules are checked.
            if (this.Ct.ErroresListado.Count > 0)
            {
                int num = (int) XtraMessageBox.Show(this.Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (!this.Validar())
                    return;
                // Validar has already called Leer. The second Leer here writes the same editor
                // values into p again.
                ResultVO<ImpuestoVO> resultVo = this.Bl.Grabar(this.Leer());
                if (resultVo.Ok)
                {
                    // Refreshing the snapshot before setting DialogResult means the close that
                    // follows finds no pending changes and does not prompt again.
                    this.p = resultVo.Value;
                    this.Clonar(this.p);
                    // On a form shown modally, setting DialogResult closes it, which runs
                    // OnClosing against the refreshed snapshot.
                    this.DialogResult = DialogResult.OK;
                }
                else
                    resultVo.MsgE("No se pudo grabar la ficha");
            }
        }

        /// <summary>
        /// Copies p into the controls. The dates use day/month/year with a 24-hour clock, for
        /// example 05/03/2024 14:07:09.
        /// </summary>
        private void Poner()
        {
            this.barStaticItemId.Caption = this.p.Id.ToString();
            this.barStaticItemCreado.Caption = this.p.Creado.ToString("dd/MM/yyyy HH:mm:ss");
            this.barStaticItemModificado.Caption = this.p.Modificado.ToString("dd/MM/yyyy HH:mm:ss");
            this.textEditCodigo.Text = this.p.Codigo;
            this.textEditNombre.Text = this.p.Nombre;
            // The value must fall within the 0 to 9999 range set on the editor in Cntrls.
            this.spinEditValor.Value = this.p.Valor;
            this.barCheckItemActivo.Checked = this.p.Activo;
            this.textEditCuentaContable.Text = this.p.CuentaContable;
        }

        /// <summary>
        /// Writes into the same p instance and returns it, so p always holds the latest editor
        /// values, saved or not.
        /// </summary>
        private ImpuestoVO Leer()
        {
            this.p.Codigo = this.textEditCodigo.Text;
            this.p.Nombre = this.textEditNombre.Text;
            this.p.Valor = this.spinEditValor.Value;
            this.p.Activo = this.barCheckItemActivo.Checked;
            this.p.CuentaContable = this.textEditCuentaContable.Text;
            return this.p;
        }

        /// <summary>
        /// Every field is checked even after one fails, so each invalid editor gets its marker and
        /// each valid one has its old marker cleared.
        /// </summary>
        private bool Validar()
        {
            bool flag = true;
            if (this.p == null)
                return false;
            this.Leer();
            if (string.IsNullOrWhiteSpace(this.p.Codigo))
            {
                u.c.Ep.SetError((Control) this.textEditCodigo, "Este campo no puede quedar vacío");
                flag = false;
            }
            else
                u.c.Ep.SetError((Control) this.textEditCodigo, "");
            // Nombre is read from the editor rather than from p. Both hold the same text because
            // Leer ran just before.
            if (string.IsNullOrWhiteSpace(this.textEditNombre.Text))
            {
                u.c.Ep.SetError((Control) this.textEditNombre, "Este campo no puede quedar vacío");
                flag = false;
            }
            else
                u.c.Ep.SetError((Control) this.textEditNombre, "");
            // For example, -0.01 fails and 0 passes. The editor's MinValue normally keeps Valor
            // from going below 0.
            if (this.spinEditValor.Value < new Decimal(0))
            {
                u.c.Ep.SetError((Control) this.spinEditValor, "Este campo no puede ser negativo");
                flag = false;
            }
            else
                u.c.Ep.SetError((Control) this.spinEditValor, "");
            return flag;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e) => this.Grabar();

        /// <summary>
        /// Registers Código, Nombre and Valor with the Ct helper, which checks them and collects
        /// the errors Grabar reads. Upper-casing follows the user setting.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            this.Ct.Mayuscula = u.s.MayusculasTodo;
            this.Ct.Limpiar = true;
            this.Ct.Add((BaseControl) this.textEditCodigo, 0, "Codigo", true, "Código", 1u, TipoEn.Texto, true);
            this.Ct.Add((BaseControl) this.textEditNombre, 1, "Nombre", true, "Nombre", 1u, TipoEn.Texto, true);
            this.Ct.Add((BaseControl) this.spinEditValor, 2, "Valor", false, "Valor", 0, 9999, TipoEn.Decimal, true);
            // Field descriptions raised by Ct are received and ignored.
            this.Ct.AlDescribirCampo += (Action<string>) (_Descripcion => { });
            // Bars[0] is bar1, whose first link is the Grabar button, so leaving the last field
            // moves focus to Grabar.
            this.Ct.AlSerUltimo += (Action<BaseControl>) (_c => this.barManager1.Bars[0].ItemLinks[0].Focus());
            // Focus is set only after all three editors are registered and the last-field handler
            // is attached.
            this.Ct.Foco();
            // Limits Valor to the range 0 to 9999.
            this.spinEditValor.Properties.MaxValue = new Decimal(9999);
            this.spinEditValor.Properties.MinValue = new Decimal(0);
            // Any negative value that reaches the editor is reset to 0.
            this.spinEditValor.ValueChanged += (EventHandler) ((a, b) =>
                                                               {
                                                                   if (!(this.spinEditValor.Value < new Decimal(0)))
                                                                       return;
                                                                   this.spinEditValor.Value = new Decimal(0);
                                                               });
        }

        private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is created before the null check, so it is built even when no record has
            // loaded.
            NotaForm notaForm = new NotaForm();
            // Notes are keyed by the record's GUID and open as a modal dialog centred on this
            // form.
            if (this.p == null)
                return;
            notaForm.Ini(this.p.GUID);
            notaForm.Owner = (Form) this;
            notaForm.StartPosition = FormStartPosition.CenterParent;
            notaForm.ShowDialog();
        }

        /// <summary>
        /// Runs only when the user setting asks for a warning on unsaved changes; otherwise the
        /// form closes without checks.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios || this.p == null)
                return;
            // Leer copies the editors into p, so the comparison below sees the current edits
            // against the snapshot from the last load or save.
            this.Leer();
            // A non-Ok result is treated as meaning p and the snapshot differ.
            ResultVO resultVo = Beltatra.Commons.Tools.Util.ComparacionBaseVO((object) this.p, (object) this.Clon);
            if (!resultVo.Ok)
            {
                // Answering No closes the form and discards the edits. Answering Yes keeps the
                // form open if validation or saving fails.
                if (XtraMessageBox.Show(100244.T(), 100279.T(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                if (!this.Validar())
                    e.Cancel = true;
                else
                {
                    // Grabar can stop without saving, either because of Ct errors or because the
                    // business layer rejects the record. The comparison that follows catches both
                    // cases: after a successful save Clon equals p and the close goes on,
                    // otherwise the close is cancelled.
                    this.Grabar();
                    if (!Beltatra.Commons.Tools.Util.ComparacionBaseVO((object) this.p, (object) this.Clon).Ok)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// This snapshot is the baseline OnClosing compares against. It is taken only after a
        /// successful read or save.
        /// </summary>
        private void Clonar(ImpuestoVO _p) => this.Clon = (ImpuestoVO) _p.Clone();

        /// <summary>
        /// Frees the designer container, which owns barManager1, then lets BaseForm dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Codigo accepts at most 5 characters, Nombre 32 and CuentaContable 14.
        /// Equal minimum and maximum sizes keep the window at 501 by 238. Bar item ids run from 0
        /// to 9, under MaxItemId 10. bar1 is added first, which makes it Bars[0] for the last-field
        /// focus handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer) new Container();
            this.LabelCodigo = new LabelControl();
            this.LabelNombre = new LabelControl();
            this.LabelValor = new LabelControl();
            this.textEditCodigo = new TextEditCodigo();
            this.textEditNombre = new TextEdit();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barButtonItemGrabar = new BarButtonItem();
            this.barButtonItemNotas = new BarButtonItem();
            this.bar3 = new Bar();
            this.barStaticItem1 = new BarStaticItem();
            this.barStaticItemId = new BarStaticItem();
            this.barCheckItemActivo = new BarCheckItem();
            this.barStaticItem3 = new BarStaticItem();
            this.barStaticItemCreado = new BarStaticItem();
            this.barStaticItem5 = new BarStaticItem();
            this.barStaticItemModificado = new BarStaticItem();
            this.barDockControl1 = new BarDockControl();
            this.barDockControl2 = new BarDockControl();
            this.barDockControl3 = new BarDockControl();
            this.barDockControl4 = new BarDockControl();
            this.spinEditValor = new SpinEdit();
            this.textEditCuentaContable = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.textEditCodigo.Properties.BeginInit();
            this.textEditNombre.Properties.BeginInit();
            this.barManager1.BeginInit();
            this.spinEditValor.Properties.BeginInit();
            this.textEditCuentaContable.Properties.BeginInit();
            this.SuspendLayout();
            this.LabelCodigo.Location = new Point(79, 53);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new Size(33, 13);
            this.LabelCodigo.TabIndex = 31;
            this.LabelCodigo.Text = "Código";
            this.LabelNombre.Location = new Point(75, 79);
            this.LabelNombre.Name = "LabelNombre";
            this.LabelNombre.Size = new Size(37, 13);
            this.LabelNombre.TabIndex = 32;
            this.LabelNombre.Text = "Nombre";
            this.LabelValor.Location = new Point(88, 105);
            this.LabelValor.Name = "LabelValor";
            this.LabelValor.Size = new Size(24, 13);
            this.LabelValor.TabIndex = 33;
            this.LabelValor.Text = "Valor";
            this.textEditCodigo.Location = new Point(128, 50);
            this.textEditCodigo.Mascara = "";
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 5;
            this.textEditCodigo.Size = new Size(77, 20);
            this.textEditCodigo.TabIndex = 0;
            this.textEditNombre.Location = new Point(128, 76);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.MaxLength = 32;
            this.textEditNombre.Size = new Size(272, 20);
            this.textEditNombre.TabIndex = 1;
            this.barManager1.Bars.AddRange(new Bar[2]
                                         {
                                             this.bar1,
                                             this.bar3
                                         });
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = (Control) this;
            this.barManager1.Items.AddRange(new BarItem[9]
                                          {
                                              this.barStaticItem1,
                                              this.barStaticItemId,
                                              this.barStaticItem3,
                                              this.barStaticItemCreado,
                                              this.barStaticItem5,
                                              this.barStaticItemModificado,
                                              this.barCheckItemActivo,
                                              (BarItem) this.barButtonItemGrabar,
                                              (BarItem) this.barButtonItemNotas
                                          });
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            this.bar1.BarName = "Herramientas";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[2]
                                              {
                                                  new LinkPersistInfo(BarLinkUserDefines.PaintStyle,
                                                                      (BarItem) this.barButtonItemGrabar,
                                                                      BarItemPaintStyle.CaptionGlyph),
                                                  new LinkPersistInfo(BarLinkUserDefines.PaintStyle,
                                                                      (BarItem) this.barButtonItemNotas,
                                                                      BarItemPaintStyle.CaptionGlyph)
                                              });
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Herramientas";
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = (Image) Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick +=
                new ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            this.barButtonItemNotas.Caption = "Notas";
            this.barButtonItemNotas.Glyph = (Image) Properties.Resources.Notas16;
            this.barButtonItemNotas.Id = 9;
            this.barButtonItemNotas.Name = "barButtonItemNotas";
            this.barButtonItemNotas.ItemClick +=
                new ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
            this.bar3.BarName = "Estado";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[7]
                                              {
                                                  new LinkPersistInfo((BarItem) this.barStaticItem1),
                                                  new LinkPersistInfo((BarItem) this.barStaticItemId),
                                                  new LinkPersistInfo((BarItem) this.barCheckItemActivo),
                                                  new LinkPersistInfo((BarItem) this.barStaticItem3),
                                                  new LinkPersistInfo((BarItem) this.barStaticItemCreado),
                                                  new LinkPersistInfo((BarItem) this.barStaticItem5),
                                                  new LinkPersistInfo((BarItem) this.barStaticItemModificado)
                                              });
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Estado";
            this.barStaticItem1.Caption = "Id:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = StringAlignment.Near;
            this.barStaticItemId.Caption = "0";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = StringAlignment.Near;
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            this.barStaticItem3.Caption = "Creado:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = StringAlignment.Near;
            this.barStaticItemCreado.Caption = "00-00-0000 00:00:00";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = StringAlignment.Near;
            this.barStaticItem5.Caption = "Modificado:";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = StringAlignment.Near;
            this.barStaticItemModificado.Caption = "00-00-0000 00:00:00";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = StringAlignment.Near;
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = DockStyle.Top;
            this.barDockControl1.Location = new Point(0, 0);
            this.barDockControl1.Size = new Size(485, 24);
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = DockStyle.Bottom;
            this.barDockControl2.Location = new Point(0, 174);
            this.barDockControl2.Size = new Size(485, 25);
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = DockStyle.Left;
            this.barDockControl3.Location = new Point(0, 24);
            this.barDockControl3.Size = new Size(0, 150);
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = DockStyle.Right;
            this.barDockControl4.Location = new Point(485, 24);
            this.barDockControl4.Size = new Size(0, 150);
            this.spinEditValor.EditValue = (object) new Decimal(new int[4]
                                                              {
                                                                  0,
                                                                  0,
                                                                  0,
                                                                  0
                                                              });
            this.spinEditValor.Location = new Point(128, 102);
            this.spinEditValor.Name = "textEditImporte";
            this.spinEditValor.Properties.Buttons.AddRange(new EditorButton[1]
                                                         {
                                                             new EditorButton(
                                                                              ButtonPredefines
                                                                                 .Combo)
                                                         });
            this.spinEditValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditValor.Properties.Mask.EditMask = "n2";
            this.spinEditValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditValor.Size = new Size(100, 20);
            this.spinEditValor.TabIndex = 39;
            this.textEditCuentaContable.Location = new Point(128, 128);
            this.textEditCuentaContable.Name = "textEditCuentaContable";
            this.textEditCuentaContable.Properties.MaxLength = 14;
            this.textEditCuentaContable.Size = new Size(100, 20);
            this.textEditCuentaContable.TabIndex = 44;
            this.labelControl1.Location = new Point(31, 131);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(81, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "Cuenta Contable";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(485, 199);
            this.Controls.Add((Control) this.textEditCuentaContable);
            this.Controls.Add((Control) this.labelControl1);
            this.Controls.Add((Control) this.spinEditValor);
            this.Controls.Add((Control) this.textEditNombre);
            this.Controls.Add((Control) this.textEditCodigo);
            this.Controls.Add((Control) this.LabelValor);
            this.Controls.Add((Control) this.LabelNombre);
            this.Controls.Add((Control) this.LabelCodigo);
            this.Controls.Add((Control) this.barDockControl3);
            this.Controls.Add((Control) this.barDockControl4);
            this.Controls.Add((Control) this.barDockControl2);
            this.Controls.Add((Control) this.barDockControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(501, 238);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(501, 238);
            this.Name = "ImpuestoForm";
            this.Text = "Impuesto";
            this.Load += new EventHandler(this.ImpuestoForm_Load);
            this.textEditCodigo.Properties.EndInit();
            this.textEditNombre.Properties.EndInit();
            this.barManager1.EndInit();
            this.spinEditValor.Properties.EndInit();
            this.textEditCuentaContable.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
