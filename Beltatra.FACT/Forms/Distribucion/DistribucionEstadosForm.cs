/*
 * A dialog in which the user picks a state from a lookup list, a date (today by default) and a
 * detail text, then presses Grabar to raise AlCambiar with those three values and close with OK.
 * On load, the lookup is filled from Herramientas.EstadosEnvioListado and its first row is
 * selected. Each selection change copies the row's Enumerado into EstadoSeleccionado, and that
 * field is what the event sends.
 */
namespace Beltatra.FACT.Forms.Distribucion
{
    public class DistribucionEstadosForm : Beltatra.FACT.DvxBase.BaseForm
    {
        public DevExpress.XtraEditors.SimpleButton buttonCambioManual;

        private System.Windows.Forms.BindingSource bindingSource1;

        private DevExpress.XtraEditors.LookUpEdit lookUpEditEstados;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.DateEdit dateEditFecha;

        private DevExpress.XtraEditors.MemoEdit memoEditDetalle;

        private DevExpress.XtraEditors.LabelControl labelControl4;

        private DevExpress.XtraEditors.LabelControl labelControl6;

        private Beltatra.FACT.VO.EstadoPropioEn EstadoSeleccionado;

        private System.ComponentModel.IContainer components;

        public event System.Action<Beltatra.FACT.VO.EstadoPropioEn, System.DateTime, string> AlCambiar;

        public DistribucionEstadosForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            // This initial value is what AlCambiar receives if no EnumVO row is ever picked.
            EstadoSeleccionado = (Beltatra.FACT.VO.EstadoPropioEn)250;
            InitializeComponent();
            Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Distribucion;
            // Set after InitializeComponent, because that method resets EditValue to null.
            dateEditFecha.EditValue = System.DateTime.Now;
        }

        private void TransitoForm_Load(object sender, System.EventArgs e)
        {
            bindingSource1.DataSource = Beltatra.FACT.Tools.Herramientas.EstadosEnvioListado();
            lookUpEditEstados.ItemIndex = 0;
            lookUpEditEstados.Focus();
        }

        private void buttonGrabar_Click(object sender, System.EventArgs e)
        {
            if (this.AlCambiar != null)
            {
                // Subscribers run before DialogResult is set, so if one throws, the dialog stays
                // open.
                this.AlCambiar(EstadoSeleccionado, dateEditFecha.DateTime, memoEditDetalle.Text);
            }
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void lookUpEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            object selectedDataRow = lookUpEditEstados.GetSelectedDataRow();
            if (selectedDataRow == null)
            {
                return;
            }
            // An exact type match is required, so a subclass row is ignored and the previous state
            // is kept.
            if (selectedDataRow.GetType() != typeof(Beltatra.Commons.VO.EnumVO))
            {
                return;
            }
            Beltatra.Commons.VO.EnumVO enumVO = (Beltatra.Commons.VO.EnumVO)selectedDataRow;
            EstadoSeleccionado = (Beltatra.FACT.VO.EstadoPropioEn)enumVO.Enumerado;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            buttonCambioManual = new DevExpress.XtraEditors.SimpleButton();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            lookUpEditEstados = new DevExpress.XtraEditors.LookUpEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            memoEditDetalle = new DevExpress.XtraEditors.MemoEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditEstados.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditDetalle.Properties).BeginInit();
            SuspendLayout();
            buttonCambioManual.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonCambioManual.Image = Beltatra.FACT.Properties.Resources.Grabar16;
            buttonCambioManual.Location = new System.Drawing.Point(385, 187);
            buttonCambioManual.Name = "buttonCambioManual";
            buttonCambioManual.Size = new System.Drawing.Size(77, 23);
            buttonCambioManual.TabIndex = 84;
            buttonCambioManual.Text = "Grabar";
            buttonCambioManual.Click += new System.EventHandler(buttonGrabar_Click);
            lookUpEditEstados.Location = new System.Drawing.Point(84, 18);
            lookUpEditEstados.Name = "lookUpEditEstados";
            lookUpEditEstados.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12f);
            lookUpEditEstados.Properties.Appearance.Options.UseFont = true;
            lookUpEditEstados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            lookUpEditEstados.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "Nombre", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)
            });
            lookUpEditEstados.Properties.DataSource = bindingSource1;
            lookUpEditEstados.Properties.DisplayMember = "Nombre";
            lookUpEditEstados.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lookUpEditEstados.Properties.ValueMember = "Id";
            lookUpEditEstados.Size = new System.Drawing.Size(378, 26);
            lookUpEditEstados.TabIndex = 85;
            lookUpEditEstados.EditValueChanged += new System.EventHandler(lookUpEdit1_EditValueChanged);
            labelControl1.Location = new System.Drawing.Point(45, 26);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(33, 13);
            labelControl1.TabIndex = 86;
            labelControl1.Text = "Estado";
            dateEditFecha.EditValue = null;
            dateEditFecha.Location = new System.Drawing.Point(84, 49);
            dateEditFecha.Name = "dateEditFecha";
            dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            dateEditFecha.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dateEditFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEditFecha.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dateEditFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dateEditFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            dateEditFecha.Size = new System.Drawing.Size(176, 20);
            dateEditFecha.TabIndex = 93;
            memoEditDetalle.Location = new System.Drawing.Point(84, 76);
            memoEditDetalle.Name = "memoEditDetalle";
            memoEditDetalle.Properties.MaxLength = 500;
            memoEditDetalle.Size = new System.Drawing.Size(378, 96);
            memoEditDetalle.TabIndex = 95;
            labelControl4.Location = new System.Drawing.Point(14, 52);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(64, 13);
            labelControl4.TabIndex = 88;
            labelControl4.Text = "Fecha Origen";
            labelControl6.Location = new System.Drawing.Point(45, 78);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(33, 13);
            labelControl6.TabIndex = 88;
            labelControl6.Text = "Detalle";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(474, 222);
            Controls.Add(memoEditDetalle);
            Controls.Add(dateEditFecha);
            Controls.Add(labelControl6);
            Controls.Add(labelControl4);
            Controls.Add(labelControl1);
            Controls.Add(lookUpEditEstados);
            Controls.Add(buttonCambioManual);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DistribucionEstadosForm";
            Text = "Estados";
            Load += new System.EventHandler(TransitoForm_Load);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditEstados.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditFecha.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditFecha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditDetalle.Properties).EndInit();
            ResumeLayout(performLayout: false);
            PerformLayout();
        }
    }
}
