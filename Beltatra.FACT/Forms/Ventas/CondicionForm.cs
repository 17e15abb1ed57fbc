/*
 * Edits one condition record in a modal dialog. Ini stores the record, creates the business layer
 * and the error provider, and copies the record into the controls through Poner. When the form is
 * shown, Cntrls registers the number and text editors with the Ct controller and hooks its events.
 * Grabar stops on field errors, then runs Validar, which copies the screen back with Leer and
 * checks the number for duplicates, before passing the same object to the business layer. The
 * Notas button opens a notes dialog for the record.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.Forms;
using Beltatra.FACT.DvxBase;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms.Ventas
{
    /// <summary>
    /// Modal dialog that edits one condition object in place. It reports a successful save through
    /// DialogResult.OK.
    /// </summary>
    public class CondicionForm : BaseForm
    {
        /// <summary>
        /// Business layer for the duplicate check and the save. It is created in Ini, so Validar
        /// and Grabar would throw a null reference if Ini was never called.
        /// </summary>
        TarifaOrfetaCondicionesBLL Bl;
        /// <summary>
        /// Marks the number editor when Validar finds a duplicate number.
        /// </summary>
        DXErrorProvider EP;
        /// <summary>
        /// The record under edit, set by Ini. Poner reads from it and Leer writes the screen back
        /// into it.
        /// </summary>
        TarifaOrfetaCondicionVO p;

        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.LabelControl LabelNombre;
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
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
        private DevExpress.XtraEditors.MemoEdit memoEditInformacion;
        private DevExpress.XtraEditors.SpinEdit spinEditNumero;
        private System.ComponentModel.IContainer components = null;

        public CondicionForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Ofertas;
        }
        /// <summary>
        /// Must be called before the form is shown. It sets the record, business layer and error
        /// provider that later steps use. The caller's object is the one edited, so its fields
        /// change when the form reads the screen, even if the save fails.
        /// </summary>
        public void Ini(TarifaOrfetaCondicionVO _Id)
        {
            p = _Id;
            Bl = new TarifaOrfetaCondicionesBLL();
            EP = new DXErrorProvider();
            Datos();
        }
        private void ImpuestoForm_Load(object sender, EventArgs e)
        {
        }
        void Datos()
        {
            Poner();
        }
        public override void Grabar()
        {
            // Field-level errors from Ct stop the save before the duplicate check and the
            // business-layer call run.
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, Msg.TituloAdvertencia, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!Validar()) return;
            // Validar has already copied the screen into p, so Leer here sends the same values
            // again.
            var r = Bl.Grabar(Leer());
            if (r.Ok)
            {
                // Setting DialogResult closes the form when it was opened with ShowDialog.
                DialogResult = DialogResult.OK;
            }
            else r.MsgE("");
        }
        void Poner()
        {
            // A saved record (Id above zero) keeps its number, so only new records can choose one.
            if (p.Id > 0) spinEditNumero.Properties.ReadOnly = true;
            // This label is filled only here, so it keeps the number the record had on opening
            // while the spin editor changes.
            labelControlCodigo.Text = p.CondicionNumero.ToString();
            barStaticItemId.Caption = p.Id.ToString();
            // HH gives a 24-hour clock, so a time is shown as 14:05 rather than 02:05.
            barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy HH:mm");
            barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm");
            spinEditNumero.EditValue = p.CondicionNumero;
            memoEditInformacion.Text = p.CondicionInformacion;
            barCheckItemActivo.Checked = p.Activo;
        }
        TarifaOrfetaCondicionVO Leer()
        {
            // The spin range is 1 to 100. The cast drops any fractional part.
            p.CondicionNumero = (int)spinEditNumero.Value;
            p.CondicionInformacion = memoEditInformacion.Text;
            p.Activo = barCheckItemActivo.Checked;
            return p;
        }
        bool Validar()
        {
            // Stays true unless a duplicate number is found.
            bool res = true;
            // Reads the screen first, so the duplicate check uses the number as it is shown.
            Leer();

            // Passing the record's own Id keeps it from matching itself. A non-zero Id in the
            // result means another record already holds the number.
            var r = Bl.Existe(p.CondicionNumero, p.Id);
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, Msg.TituloAdvertencia, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return res;
            }
            else
            {
                if (r.Value.Id != 0)
                {
                    // For number 5 the message reads "Ya existe 5".
                    var errorDesc = string.Format("Ya existe {0}", p.CondicionNumero);
                    EP.SetError(spinEditNumero, errorDesc);
                    res = false;
                }
                else
                {
                    // An empty text removes a mark left by an earlier failed check.
                    EP.SetError(spinEditNumero, "");
                }
            }

            return res;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(spinEditNumero, 0, "", true, "dd/MM/yyyy hh:mm", 1, Beltatra.Commons.Dvx.TipoEn.Texto, true);
            Ct.Add(memoEditInformacion, 1, "", true, "dd/MM/yyyy hh:mm", 1, Beltatra.Commons.Dvx.TipoEn.Texto, true);

            // Shows the description of the field being edited in the last status-bar item.
            Ct.AlDescribirCampo += (_Descripcion) =>
            {
                barStaticItemCampo.Caption = _Descripcion;
            };
            Ct.AlSerUltimo += (_c) =>
            {
                // After the last field, focus moves to the first main-bar button, Grabar.
                barManager1.Bars[0].ItemLinks[0].Focus();
            };
            // Because Validar calls Leer, leaving any field also writes the screen values into p.
            Ct.AlSalir += (_c, _Descripcion) =>
            {
                // Leaving a field re-runs the duplicate check, so the error shows before saving.
                Validar();
            };
            Ct.AlErroresEncontrar += (_d) =>
            {
            };
            Ct.Foco();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than in Ini, so Ct sets focus on a form that is already
            // visible.
            Cntrls();
        }

        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Notes are tied to the record by its GUID.
            var f = new NotaForm();
            f.Ini(p.GUID);
            // Owner together with CenterParent places the notes dialog over this one, and
            // ShowDialog blocks until it closes.
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The bar manager was created with this container, so disposing the container also
            // releases the bars.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Grabar is the first link in bar1, which the AlSerUltimo handler relies
        /// on when it focuses ItemLinks[0]. The spin editor starts at 1 within a range of 1 to 100,
        /// and the memo holds at most 1024 characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            LabelNombre = new DevExpress.XtraEditors.LabelControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            spinEditNumero = new DevExpress.XtraEditors.SpinEdit();
            memoEditInformacion = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditNumero.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditInformacion.Properties).BeginInit();
            SuspendLayout();
            // 
            // LabelCodigo
            // 
            LabelCodigo.Location = new System.Drawing.Point(33, 60);
            LabelCodigo.Name = "LabelCodigo";
            LabelCodigo.Size = new System.Drawing.Size(37, 13);
            LabelCodigo.TabIndex = 31;
            LabelCodigo.Text = "Número";
            // 
            // LabelNombre
            // 
            LabelNombre.Location = new System.Drawing.Point(13, 84);
            LabelNombre.Name = "LabelNombre";
            LabelNombre.Size = new System.Drawing.Size(57, 13);
            LabelNombre.TabIndex = 32;
            LabelNombre.Text = "Información";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1, bar3 });
            barManager1.DockControls.Add(barDockControl1);
            barManager1.DockControls.Add(barDockControl2);
            barManager1.DockControls.Add(barDockControl3);
            barManager1.DockControls.Add(barDockControl4);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barStaticItem1, barStaticItemId, barStaticItem3, barStaticItemCreado, barStaticItem5, barStaticItemModificado, barCheckItemActivo, barButtonItemGrabar, barStaticItemCampo, barButtonItemNotas });
            barManager1.MainMenu = bar1;
            barManager1.MaxItemId = 11;
            barManager1.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Main menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Main menu";
            // 
            // barButtonItemGrabar
            // 
            barButtonItemGrabar.Caption = "Grabar";
            barButtonItemGrabar.Glyph = Resources.Grabar16;
            barButtonItemGrabar.Id = 8;
            barButtonItemGrabar.Name = "barButtonItemGrabar";
            barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemNotas
            // 
            barButtonItemNotas.Caption = "Notas";
            barButtonItemNotas.Glyph = Resources.Notas16;
            barButtonItemNotas.Id = 10;
            barButtonItemNotas.Name = "barButtonItemNotas";
            barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNotas_ItemClick);
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItemId),
                new DevExpress.XtraBars.LinkPersistInfo(barCheckItemActivo),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItem3),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCreado),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItem5),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItemModificado),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCampo)});
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Id:";
            barStaticItem1.Id = 0;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            barStaticItemId.Caption = "0";
            barStaticItemId.Id = 1;
            barStaticItemId.Name = "barStaticItemId";
            barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            barCheckItemActivo.Caption = "Activo";
            barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            barCheckItemActivo.Id = 7;
            barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            barStaticItem3.Caption = "Creado:";
            barStaticItem3.Id = 3;
            barStaticItem3.Name = "barStaticItem3";
            barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            barStaticItemCreado.Caption = "-";
            barStaticItemCreado.Id = 4;
            barStaticItemCreado.Name = "barStaticItemCreado";
            barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            barStaticItem5.Caption = "Modificado:";
            barStaticItem5.Id = 5;
            barStaticItem5.Name = "barStaticItem5";
            barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            barStaticItemModificado.Caption = "-";
            barStaticItemModificado.Id = 6;
            barStaticItemModificado.Name = "barStaticItemModificado";
            barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            barStaticItemCampo.Caption = " ";
            barStaticItemCampo.Id = 9;
            barStaticItemCampo.Name = "barStaticItemCampo";
            barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Size = new System.Drawing.Size(586, 24);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 378);
            barDockControl2.Size = new System.Drawing.Size(586, 25);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 24);
            barDockControl3.Size = new System.Drawing.Size(0, 354);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(586, 24);
            barDockControl4.Size = new System.Drawing.Size(0, 354);
            // 
            // labelControlCodigo
            // 
            labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControlCodigo.Location = new System.Drawing.Point(76, 38);
            labelControlCodigo.Name = "labelControlCodigo";
            labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            labelControlCodigo.TabIndex = 79;
            labelControlCodigo.Text = "0";
            // 
            // spinEditNumero
            // 
            spinEditNumero.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditNumero.Location = new System.Drawing.Point(76, 57);
            spinEditNumero.MenuManager = barManager1;
            spinEditNumero.Name = "spinEditNumero";
            spinEditNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinEditNumero.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinEditNumero.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditNumero.Size = new System.Drawing.Size(63, 20);
            spinEditNumero.TabIndex = 84;
            // 
            // memoEditInformacion
            // 
            memoEditInformacion.Location = new System.Drawing.Point(76, 83);
            memoEditInformacion.MenuManager = barManager1;
            memoEditInformacion.Name = "memoEditInformacion";
            memoEditInformacion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            memoEditInformacion.Properties.Appearance.Options.UseFont = true;
            memoEditInformacion.Properties.MaxLength = 1024;
            memoEditInformacion.Size = new System.Drawing.Size(490, 288);
            memoEditInformacion.TabIndex = 85;
            // 
            // CondicionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(586, 403);
            Controls.Add(memoEditInformacion);
            Controls.Add(spinEditNumero);
            Controls.Add(labelControlCodigo);
            Controls.Add(LabelNombre);
            Controls.Add(LabelCodigo);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CondicionForm";
            Text = "Condición";
            Load += new EventHandler(ImpuestoForm_Load);
            Shown += new EventHandler(Form_Shown);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditNumero.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditInformacion.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
