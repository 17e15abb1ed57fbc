namespace Beltatra.FACT.Forms.Albaranes
{
    partial class EstadosForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControlEstado = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditEstado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlFecha = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControlDetalle = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDetalle = new DevExpress.XtraEditors.MemoEdit();
            this.buttonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlEstado
            // 
            this.labelControlEstado.Location = new System.Drawing.Point(12, 15);
            this.labelControlEstado.Name = "labelControlEstado";
            this.labelControlEstado.Text = "Estado";
            // 
            // comboBoxEditEstado
            // 
            this.comboBoxEditEstado.Location = new System.Drawing.Point(90, 12);
            this.comboBoxEditEstado.Name = "comboBoxEditEstado";
            this.comboBoxEditEstado.Size = new System.Drawing.Size(260, 20);
            this.comboBoxEditEstado.TabIndex = 0;
            // 
            // labelControlFecha
            // 
            this.labelControlFecha.Location = new System.Drawing.Point(12, 41);
            this.labelControlFecha.Name = "labelControlFecha";
            this.labelControlFecha.Text = "Fecha";
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.Location = new System.Drawing.Point(90, 38);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Size = new System.Drawing.Size(160, 20);
            this.dateEditFecha.TabIndex = 1;
            // 
            // labelControlDetalle
            // 
            this.labelControlDetalle.Location = new System.Drawing.Point(12, 67);
            this.labelControlDetalle.Name = "labelControlDetalle";
            this.labelControlDetalle.Text = "Detalle";
            // 
            // memoEditDetalle
            // 
            this.memoEditDetalle.Location = new System.Drawing.Point(90, 64);
            this.memoEditDetalle.Name = "memoEditDetalle";
            this.memoEditDetalle.Size = new System.Drawing.Size(260, 70);
            this.memoEditDetalle.TabIndex = 2;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(194, 144);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 3;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Location = new System.Drawing.Point(275, 144);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelar.TabIndex = 4;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // EstadosForm
            // 
            this.ClientSize = new System.Drawing.Size(364, 179);
            this.Controls.Add(this.labelControlEstado);
            this.Controls.Add(this.comboBoxEditEstado);
            this.Controls.Add(this.labelControlFecha);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.labelControlDetalle);
            this.Controls.Add(this.memoEditDetalle);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Name = "EstadosForm";
            this.Text = "Estado";
            this.Load += new System.EventHandler(this.EstadosForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlEstado;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditEstado;
        private DevExpress.XtraEditors.LabelControl labelControlFecha;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControlDetalle;
        private DevExpress.XtraEditors.MemoEdit memoEditDetalle;
        private DevExpress.XtraEditors.SimpleButton buttonAceptar;
        private DevExpress.XtraEditors.SimpleButton buttonCancelar;
    }
}
